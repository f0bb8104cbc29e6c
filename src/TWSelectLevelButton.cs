/*
 * One mission button on the level strip, set by TWSelectLevel to one of three looks: current
 * (arrow shown), unlocked (arrow and lock hidden) or locked (lock shown).
 */
using UnityEngine;
using UnityEngine.UI;

public class TWSelectLevelButton : MonoBehaviour {
    public GameObject g_arrow_active, g_lock;
    public GameObject[] g_stars;
    /// <summary>
    /// Receives its number from TWSelectLevel.updatethepage.
    /// </summary>
    public Text TEXT;

    public int ID_MISSION;

    private bool is_lock = true;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void OnClick()
    {
        Debug.Log(1);
    }
    public void setarrowhere()
    {
        is_lock = false;
        g_arrow_active.SetActive(true);
        g_lock.SetActive(false);
    }
    public void setunlocked()
    {
        is_lock = false;
        g_arrow_active.SetActive(false);
        g_lock.SetActive(false);
    }
    public void setlocked()
    {
        is_lock = true;
        g_arrow_active.SetActive(false);
        g_lock.SetActive(true);
    }
    
}
