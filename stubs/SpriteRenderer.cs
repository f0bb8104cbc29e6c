// Plain stand-in for the Unity engine: draws a sprite.
namespace UnityEngine
{
    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
    }
}
