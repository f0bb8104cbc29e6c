/// <summary>
/// The pager of TWSelectLevel, 20 missions a page.
/// </summary>
public class NewUIPage2 : NewUIPage
{
    void Start()
    {
        GetComponent<TWSelectLevel>().updatethepage(UserInfo.MISSION.Get() / 20);
    }
    protected override void OnNext()
    {
        GetComponent<TWSelectLevel>().OnLickNext();
    }
    protected override void OnPrevious()
    {
        GetComponent<TWSelectLevel>().OnLickPrevous();
    }
    protected override void OnTap()
    {
        GetComponent<TWSelectLevel>().OnClickNEWUI();
    }
}
