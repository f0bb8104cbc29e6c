using UnityEngine;

// Links, rewarded videos and the gem shop.
public class TI
{
	/// <summary>
	/// Gems for each reward: 5 for the free offer, 10 for a video and 100 for a pack, so one of
	/// each gives 115.
	/// </summary>
	public const int GEM_FREE = 5;
	public const int GEM_VIDEO = 10;
	public const int GEM_PACK = 100;

	public static void ClickRate()
	{
		Application.OpenURL("http://store.example/game");
		// The flag is saved on the click, whether or not the page opened.
		PlayerInfo.IS_RATE.SetAndSave(1);
	}
	public static void ClickFace()
	{
		Application.OpenURL("http://facebook.example/game");
		PlayerInfo.IS_FACE.SetAndSave(1);
	}
	public static void ClickBigkool(MainMenu menu)
	{
		Application.OpenURL("http://portal.example");
	}
	public static void TryToShowFreeGem()
	{
		ShowVideo(GEM_FREE);
	}
	public static void TryToShowVideoAds()
	{
		ShowVideo(GEM_VIDEO);
	}
	// Gems are added only for a video watched to the end.
	static void ShowVideo(int gems)
	{
		if (AdService.ShowRewardedVideo())
			PlayerInfo.GEM.PlusAndSave(gems);
		else
			TW.I.AddWarning("Video", "No video is ready, please try again later.", null);
	}
	public static void TryTobuyGem()
	{
		// Gems are added only when Buy returns true; otherwise a warning board opens.
		if (BillingService.Buy("gem_pack"))
			PlayerInfo.GEM.PlusAndSave(GEM_PACK);
		else
			TW.I.AddWarning("Shop", "The purchase did not go through.", null);
	}
}
