// Plain stand-in for the Unity engine: a UI text.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
