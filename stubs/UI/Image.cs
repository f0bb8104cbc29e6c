// Plain stand-in for the Unity engine: a UI image; fillAmount stays within 0..1.
namespace UnityEngine.UI;

public class Image : Behaviour
{
	public Sprite sprite;
	float fill = 1;

	public float fillAmount
	{
		get => fill;
		set => fill = value < 0 ? 0 : value > 1 ? 1 : value;
	}
}
