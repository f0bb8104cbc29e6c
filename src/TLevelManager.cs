using UnityEngine;

public class TLevelManager : MonoBehaviour
{
	public static int current_level_index;
	// One star digit for each level played, in level order.
	public static SuperString STARS_CURRENT = new SuperString("", "lkjstars");
	public TLevelButton[] BUTTONS;

	// Played levels show their stars, the next one is available, the rest are locked.
	void Start()
	{
		int played = STARS_CURRENT.STR.Length;
		for (int i = 0; i < BUTTONS.Length; i++)
			BUTTONS[i].Init(i, i > played, i == played);
	}
}
