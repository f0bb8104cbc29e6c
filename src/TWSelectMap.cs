/*
 * Shows maps in pages of 5 on a strip of 15 buttons, where buttons 5 to 9 are the current page.
 * updatethepage locks or unlocks the strip against UserInfo.MISSION. OnClickNEWUI picks the middle
 * button nearest the stored click, and OnCLickMission stores the chosen index and opens the
 * TWSelectLevel board.
 */
using UnityEngine;
using UnityEngine.UI;

public class TWSelectMap : TWBoard {
    public static TWSelectMap I;
    public TWSelectMapButton[] BUTTONS;
    public Text TEXT_CHAPTER;
    private int i_start;
    void Awake() {
        I = this;
    }
	// Use this for initialization
	void Start () {
        base.Start();
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void OnLickNext()
    {
        updatethepage(i_start / 5 + 1);
    }
    public void OnLickPrevous()
    {
        if (i_start > 0) { updatethepage(i_start / 5 - 1); }
    }
    public void OnClickNEWUI()
    {
        Vector3 mouse_pos = NewUIPageMap.mouse_old;
        float dis_min = 9999999.0f;
        int target_ID = 0;
        for (int i = 5; i < 10; i++)
        {
            RectTransform rt = BUTTONS[i].GetComponent<RectTransform>();
            if (Vector3.Distance(rt.position, mouse_pos) < dis_min)
            {
                dis_min = Vector3.Distance(rt.position, mouse_pos);
                target_ID = i;

            }
        }
        OnCLickMission(i_start + target_ID - 5);
    }
    public void updatethepage(int page)
    {
        // Unlike the level board, the chapter shown equals the zero-based page.
        TEXT_CHAPTER.text = "Chapter " + page;
        i_start = page * 5;
        // For mission 7 on page 1 this is 7-5+5=7: buttons below 7 unlock, 7 gets the arrow and
        // the rest lock.
        int arrowhere = UserInfo.MISSION.Get() - i_start + 5;
        if (arrowhere < 3 * 5 && arrowhere >= 0) { BUTTONS[arrowhere].setarrowhere(); }
        for (int i = 0; i < 15; i++)
        {
            if (i == arrowhere) { continue; }
            if (i < arrowhere) { BUTTONS[i].setunlocked(); }
            else { BUTTONS[i].setlocked(); }
        }
    }
    public void OnCLickMission(int id)
    {
        if (id > UserInfo.MISSION.Get())
        {
            TW.I.AddWarning("a", "You cannot play the locked mission!", null);
            return;
        }
        // Only reached when the index does not exceed progress.
        Gameplay.STATIC_MAP_INDEX = id;
        TW.AddTWByName_s("TWSelectLevel");
    }
}
