// Plain stand-in for the rewarded-video ad service: no video is watched unless a test sets WATCHED.
public static class AdService
{
	public static bool WATCHED;

	public static bool ShowRewardedVideo()
	{
		System.Console.WriteLine("[ads] rewarded video " + (WATCHED ? "watched" : "not watched"));
		return WATCHED;
	}
}
