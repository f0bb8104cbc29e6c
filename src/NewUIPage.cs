using UnityEngine;

/// <summary>
/// The swipe pager of a picker board: a release more than SWIPE pixels left or right of the press turns
/// the page, a release near it is a tap. Only the top board takes the mouse.
/// </summary>
public class NewUIPage : MonoBehaviour
{
    /// <summary>
    /// The mouse position at the press.
    /// </summary>
    public static Vector3 mouse_old;
    public float SWIPE = 50;

    void Update()
    {
        if (transform.GetSiblingIndex() != transform.parent.childCount - 1)
            return;
        if (Input.GetMouseButtonDown(0))
            mouse_old = Input.mousePosition;
        if (Input.GetMouseButtonUp(0))
        {
            float dx = Input.mousePosition.x - mouse_old.x;
            if (dx < -SWIPE)
                OnNext();
            else if (dx > SWIPE)
                OnPrevious();
            else
                OnTap();
        }
    }
    protected virtual void OnNext() { }
    protected virtual void OnPrevious() { }
    protected virtual void OnTap() { }
}
