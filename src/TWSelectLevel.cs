/*
 * Shows missions in pages of 20 on a strip of 60 buttons, where buttons 20 to 39 are the current
 * page and the outer ones carry neighbouring numbers. updatethepage labels the strip and locks or
 * unlocks it from UserInfo.MISSION. OnClickNEWUI maps a click to the nearest middle button, and
 * OnCLickMission loads the GamePlay scene for that mission unless it is beyond progress.
 */
using UnityEngine;
using UnityEngine.UI;

public class TWSelectLevel : TWBoard {
    public static TWSelectLevel I;
    public TWSelectLevelButton[] BUTTONS;
    public Text TEXT_CHAPTER;
    /// <summary>
    /// Zero-based mission index shown on button 20, always page times 20.
    /// </summary>
    private int i_start;
    void Awake(){
        I = this;
    }
	// Use this for initialization
	void Start () {
        base.Start();
	}
	
	// Update is called once per frame
	void Update () {
	}
    public void OnLickNext() {
        updatethepage(i_start / 20 + 1);
    }
    public void OnLickPrevous() {
        if (i_start > 0) { updatethepage(i_start / 20 - 1); }
    }
    public void OnClickNEWUI() {
        Vector3 mouse_pos = NewUIPageLevel.mouse_old;
        float dis_min = 9999999.0f;
        int target_ID = 0;
        // Only the middle buttons count; nearest button 23 on page 2 gives mission 40+23-20=43.
        for (int i = 20; i < 40; i++)
        {
            RectTransform rt = BUTTONS[i].GetComponent<RectTransform>();
            if (Vector3.Distance(rt.position, mouse_pos) < dis_min)
            {
                dis_min = Vector3.Distance(rt.position, mouse_pos);
                target_ID = i;
                
            }
        }
        OnCLickMission(i_start + target_ID - 20);
    }
    public void updatethepage(int page)
    {
        TEXT_CHAPTER.text = "Chapter " + (page + 1);
        i_start = page * 20;
        // For mission 25 on page 1 this is 25; labels run one above the index, so that button
        // reads 26.
        int arrowhere = UserInfo.MISSION.Get() - i_start + 20;
        if (arrowhere >= 0 && arrowhere < 60) { BUTTONS[arrowhere].setarrowhere(); }
        int id = page * 20 - 19;
        for (int i = 0; i < 60; i++)
        {
            BUTTONS[i].TEXT.text = (id + i).ToString();
            if (i == arrowhere) { continue; }
            if (i < arrowhere) { BUTTONS[i].setunlocked(); }
            else { BUTTONS[i].setlocked(); }
        }
    }
    public void OnCLickMission(int id)
    {
        Gameplay.CURRENT_LEVEL_ID = id;
        Debug.Log(id + " " + UserInfo.MISSION.Get());
        int map_id = id;
        if (map_id > 100) map_id = 100;
        Gameplay.ST_MAP = st_mapTable.getst_mapByID(map_id);
        if (id > UserInfo.MISSION.Get())
        {
            TW.I.AddWarning("a", "You cannot play the locked mission!", null);
            return;
        }
        Application.LoadLevel("GamePlay");
    }
}
