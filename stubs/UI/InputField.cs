// Plain stand-in for the Unity engine.
namespace UnityEngine.UI;

public class InputField : Behaviour
{
	public string text = "";
}
