// The pager of TWSelectMap, 5 maps a page.
public class NewUIPage1 : NewUIPage
{
	void Start()
	{
		GetComponent<TWSelectMap>().updatethepage(UserInfo.MISSION.Get() / 5);
	}
}
