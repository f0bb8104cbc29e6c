/*
 * One button on the map strip, set by TWSelectMap to one of three looks: current (arrow shown),
 * unlocked (both markers hidden) or locked (g_not shown).
 */
using UnityEngine;
using UnityEngine.UI;

public class TWSelectMapButton : MonoBehaviour {
    public GameObject g_arrow;
    public GameObject g_not;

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
        g_arrow.SetActive(true);
        g_not.SetActive(false);
    }
    public void setunlocked()
    {
        is_lock = false;
        g_arrow.SetActive(false);
        g_not.SetActive(false);
    }
    /// <summary>
    /// Used for every button past the current one.
    /// </summary>
    public void setlocked()
    {
        is_lock = true;
        g_arrow.SetActive(false);
        g_not.SetActive(true);
    }
    
}
