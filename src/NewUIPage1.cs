/// <summary>
/// The pager of TWSelectMap, 5 maps a page.
/// </summary>
public class NewUIPage1 : NewUIPage
{
    void Start()
    {
        GetComponent<TWSelectMap>().updatethepage(UserInfo.MISSION.Get() / 5);
    }
    protected override void OnNext()
    {
        GetComponent<TWSelectMap>().OnLickNext();
    }
    protected override void OnPrevious()
    {
        GetComponent<TWSelectMap>().OnLickPrevous();
    }
    protected override void OnTap()
    {
        GetComponent<TWSelectMap>().OnClickNEWUI();
    }
}
