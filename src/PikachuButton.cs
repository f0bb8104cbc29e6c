using UnityEngine;

/// <summary>
/// Background and foreground sprite layers; this component has no behaviour.
/// </summary>
public class PikachuButton : MonoBehaviour {
    public SpriteRenderer SPRITE_BACKGROUND;
    public SpriteRenderer SPRITE_FORCEGROUND;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
