// The pager of TWSelectLevel, 20 missions a page.
public class NewUIPageLevel : NewUIPage
{
	void Start()
	{
		GetComponent<TWSelectLevel>().updatethepage(UserInfo.MISSION.Get() / 20);
	}
}
