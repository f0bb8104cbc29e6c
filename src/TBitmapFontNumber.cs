/*
 * Holds sprite renderers in SPRITE; every method here, SetInitText included, has an empty body.
 */
using UnityEngine;

public class TBitmapFontNumber : MonoBehaviour {
    public SpriteRenderer[] SPRITE;
    // Use this for initialization
    void Start()
    {
    }

    public void SetInitText(int number)
    {
    }

    void Update()
    {
    }
}
