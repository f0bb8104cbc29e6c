// The pager of TWSelectMap, 5 maps a page.
public class NewUIPageMap : NewUIPage
{
	void Start()
	{
		GetComponent<TWSelectMap>().updatethepage(UserInfo.MISSION.Get() / 5);
	}
}
