// Plain stand-in for the Unity engine: a UI text box.
namespace UnityEngine.UI
{
    public class InputField : Behaviour
    {
        public string text = "";
    }
}
