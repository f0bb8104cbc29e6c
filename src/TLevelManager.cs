using UnityEngine;

public class TLevelManager : MonoBehaviour
{
    public static int current_level_index;
    /// <summary>
    /// One star digit for each level played, in level order.
    /// </summary>
    public static SuperString STARS_CURRENT = new SuperString("", "lkjstars");
    public TLevelButton[] BUTTONS;

    /// <summary>
    /// Played levels show their stars, the next one is available, the rest are locked.
    /// </summary>
    void Start()
    {
        int played = STARS_CURRENT.STR.Length;
        for (int i = 0; i < BUTTONS.Length; i++)
            BUTTONS[i].Init(i, i > played, i == played);
    }
}
