using UnityEngine;

// The game scene: the mode and level picked before it loads, and the score.
public class Gameplay : MonoBehaviour
{
	public static Gameplay I;
	public static GameMode GAMEMODE;
	public static int STATIC_MAP_INDEX;
	public static int CURRENT_LEVEL_ID;
	public static st_map ST_MAP;
	public int SCORE;
	void Awake()
	{
		I = this;
	}
}
