/*
 * Drives the main menu and its popup boards through GameTest, calling their click handlers
 * directly and stepping frames so that deferred closes and scene loads take effect before each
 * assertion. Each test starts in MainMenu with the player named tester, as the base constructor
 * sets. Results are read from saved PlayerInfo values, from the last board of a type still in the
 * scene, or from the console log. AdService and BillingService flags and Application.isPlaying are
 * static, so the tests that change them set them back before they end.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BoardTests : GameTest
{
	/// <summary>
	/// Reaches an absolute gem count through PlusAndSave by adding the difference, e.g. 3 gems held
	/// and a target of 10 adds 7.
	/// </summary>
	static void SetGem(int gems) => PlayerInfo.GEM.PlusAndSave(gems - PlayerInfo.GEM.Get());

	[Fact]
	public void FirstStartAsksForANameOnce()
	{
		// A saved name of noname is what makes MainMenu show the input board; reloading the menu
		// afterwards checks both that Ann was saved and that the board does not come back.
		PlayerInfo.NAME.SetAndSave("noname");
		Load("MainMenu");
		TWWarningInput board = Find<TWWarningInput>();
		board.ClickYES();
		Frames(1);
		board.input.text = "Ann";
		board.ClickYES();
		Load("MainMenu");
		Assert.Equal("Ann", PlayerInfo.NAME.STR);
		Assert.Null(Find<TWWarningInput>());
	}

	[Fact]
	public void EscapeAsksBeforeQuitting()
	{
		// The first pass answers NO and the game must keep running; the second answers YES, after
		// which isPlaying is false and is set back so later tests still run.
		for (int yes = 0; yes < 2; yes++)
		{
			Assert.Null(Find<TWWarningYN>());
			Input.keyDown = KeyCode.Escape;
			Frames(1);
			Assert.True(Application.isPlaying);
			if (yes == 1) Find<TWWarningYN>().ClickYES(); else Find<TWWarningYN>().ClickNO();
			Frames(1);
		}
		Assert.False(Application.isPlaying);
		Application.isPlaying = true;
	}

	[Fact]
	public void PlayButtonsSetTheMode()
	{
		// Challenge only sets the mode, classic loads GamePlay once a frame passes, and level
		// opens the level picker over the menu.
		MainMenu.I.OnClickPLayChallenge();
		Assert.Equal(GameMode.CHANGELLE, Gameplay.GAMEMODE);
		MainMenu.I.OnClickPLayClassic();
		Frames(1);
		Assert.Equal(GameMode.CLASSIC + " GamePlay", Gameplay.GAMEMODE + " " + Application.loadedLevelName);
		Load("MainMenu");
		MainMenu.I.OnClickPLayLevel();
		Assert.Equal(GameMode.STAGE, Gameplay.GAMEMODE);
		Assert.NotNull(Find<TWSelectLevel>());
	}

	[Fact]
	public void LeaderboardsListTheBestScore()
	{
		// The menu button is expected to open leaderboard 2 listing tester with the saved best of
		// 70, while loading the BXH scene directly opens leaderboard 3.
		PlayerInfo.SCORE_BEST.SetAndSave(70);
		MainMenu.I.OnClickBXH();
		Frames(1);
		Assert.Equal("Leaderboard 2 tester 70\n", Find<TWBoard>().TEXT_TITLE.text + " " + Find<TWBoard>().TEXT_MESSAGE.text);
		Load("BXH");
		Assert.Equal("Leaderboard 3", Find<TWBoard>().TEXT_TITLE.text);
	}

	[Fact]
	public void LinksOpenTheirPages()
	{
		MainMenu.I.OnClickRate();
		MainMenu.I.OnClickFace();
		MainMenu.I.OnClickBigkool();
		MainMenu.I.OnClickALNELIN();
		// Splitting on the logged prefix gives one piece more than the number of links, so 5
		// pieces means each of the four clicks logged one URL; the rate and face flags must then
		// add up to 2.
		Assert.Equal(5, log.ToString().Split("[url] http://").Length);
		Assert.Equal(2, PlayerInfo.IS_RATE.Get() + PlayerInfo.IS_FACE.Get());
	}

	[Fact]
	public void WBuyChargesOrOffersFreeGems()
	{
		SetGem(10);
		WBuy buy = (WBuy)TW.AddTWByName_s("WBuy");
		buy.CURRENTCY_TYPE = CURRENTCY_Type.GEM;
		buy.Init();
		// Gem mode must hide the first icon and show the second.
		Assert.False(buy.ICONS[0].gameObject.activeSelf || !buy.ICONS[1].gameObject.activeSelf);
		buy.value = 4;
		buy.YES = () => PlayerInfo.COIN.SetAndSave(3);
		// With 10 gems a price of 4 leaves 6, the board closes within a frame, and its YES
		// callback sets the 3 coins checked at the end.
		buy.OnclickOK();
		Frames(1);
		Assert.True(buy == null && PlayerInfo.GEM.Get() == 6);
		// This board keeps its default currency type and gets no Init or YES; answering YES to the
		// warning it raises must open the free gem board.
		buy = (WBuy)TW.AddTWByName_s("WBuy");
		buy.value = 4;
		buy.OnclickOK();
		Find<TWWarningYN>().ClickYES();
		Assert.Equal("TWFreeGem", Find<TWBoard>().gameObject.name);
		Assert.Equal(3, PlayerInfo.COIN.Get());
	}

	[Fact]
	public void TryToBuyChargesOnlyWhatThereIs()
	{
		PlayerInfo.COIN.SetAndSave(50);
		SetGem(3);
		// Spending exactly the balance succeeds for both currencies; one more gem then fails,
		// charges nothing and opens the no-money board.
		Assert.True(UserInfo.TryToBuy(Money.COIN, 50) && UserInfo.TryToBuy(Money.GEM, 3));
		Assert.False(UserInfo.TryToBuy(Money.GEM, 1));
		Assert.Equal(0, PlayerInfo.COIN.Get() + PlayerInfo.GEM.Get());
		Assert.NotNull(Find<TWNoMoney>());
	}

	[Fact]
	public void NoMoneyAddsGemsOnlyWhenTheServicesSaySo()
	{
		SetGem(0);
		TW.I.AddTWNoMoney();
		TWNoMoney board = Find<TWNoMoney>();
		// Each handler runs once with the services refusing and once with them agreeing, so the
		// gems must equal exactly one of each reward, and three warning boards are expected to
		// remain.
		for (int paid = 0; paid < 2; paid++)
		{
			AdService.WATCHED = BillingService.PAID = paid == 1;
			board.OnClickFreeGem();
			board.OnClickWatchVideo();
			board.OnClickBuyo();
		}
		AdService.WATCHED = BillingService.PAID = false;
		Assert.Equal(TI.GEM_FREE + TI.GEM_VIDEO + TI.GEM_PACK, PlayerInfo.GEM.Get());
		Assert.Equal(3, GameObject.all.Count(g => g.GetComponent<TWWarning>() != null));
	}

	[Fact]
	public void LoadingClosesWhenFull()
	{
		TWLoading board = (TWLoading)TW.AddTWByName_s("TWLoading");
		bool done = false;
		board.YES = () => done = true;
		// With d_time 1 and frames of 0.1 seconds, five frames fill half the bar; six more pass
		// the full second, so YES runs and the board is gone.
		board.d_time = 1;
		Frames(5);
		Assert.Equal(0.5f, board.image.fillAmount, 2);
		Assert.False(done);
		Frames(6);
		Assert.True(done && board == null);
	}

	[Fact]
	public void WarningsShowTheirTextsAndClose()
	{
		// AddTWNoMoney is passed as the yes/no warning's last callback, so clicking YES on the
		// first warning and then NO must leave the no-money board on top; WMainHouse is closed
		// with NO beforehand.
		TW.I.AddWarning("T", "M", () => TW.I.AddWarningYN("", "Q", null, TW.I.AddTWNoMoney));
		TW.AddTWByName_s("WMainHouse").ClickNO();
		Frames(1);
		TWWarning warning = Find<TWWarning>();
		Assert.Equal("T M", warning.TEXT_TITLE.text + " " + warning.TEXT_MESSAGE.text);
		warning.ClickYES();
		Find<TWWarningYN>().ClickNO();
		Frames(1);
		Assert.Equal("TWNoMoney", Find<TWBoard>().gameObject.name);
	}

	[Fact]
	public void SpaceOpensFreeGems()
	{
		// In BXH, Space is expected to open a board whose YES asks for a rewarded video; with the
		// ad flag false the log records it as not watched.
		Load("BXH");
		Input.keyDown = KeyCode.Space;
		Frames(1);
		Find<TWBoard>().ClickYES();
		Assert.Contains("[ads] rewarded video not watched", log.ToString());
	}
}
