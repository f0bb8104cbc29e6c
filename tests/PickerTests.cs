/*
 * Exercises the level and map pickers, the star grid, the end-game board, line drawing, sounds and
 * the joystick sample through simulated mouse swipes and frame steps. Progress is set through
 * UserInfo.MISSION or a saved star string before a picker is built, and each test then reads lock
 * and arrow flags, labels, or the static Gameplay selection that a pick leaves behind. A press and
 * release at the same point acts as a tap, a 30-pixel drag still picks the button under it, and a
 * 200-pixel drag pages.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PickerTests : GameTest
{
	/// <summary>
	/// Moves the saved mission to an absolute value by adding the difference, e.g. from 7 to 25
	/// adds 18.
	/// </summary>
	static void SetMission(int mission) => UserInfo.MISSION.PlusAndSave(mission - UserInfo.MISSION.Get());

	/// <summary>
	/// One frame held at the start point, then one frame released at the end point, which Mouse
	/// turns into a down and an up event.
	/// </summary>
	static void Swipe(Vector3 from, Vector3 to)
	{
		Mouse(true, from);
		Mouse(false, to);
	}

	[Fact]
	public void LevelPickerPagesAndPicks()
	{
		SetMission(25);
		TWSelectLevelButton[] buttons = ((TWSelectLevel)TW.AddTWByName_s("TWSelectLevel")).BUTTONS;
		Frames(1);
		// Mission 25 puts the arrow on button 25, leaves 24 unlocked and locks 26.
		Assert.True(buttons[25].g_arrow_active.activeSelf && !buttons[24].g_lock.activeSelf && buttons[26].g_lock.activeSelf);
		// Dragging 200 pixels left is expected to page to chapter 3, where button 20's label reads
		// 41.
		Swipe(new Vector3(400, 200), new Vector3(200, 200));
		Assert.Equal("Chapter 3 41", TWSelectLevel.I.TEXT_CHAPTER.text + " " + buttons[20].TEXT.text);
		// Back one page, a tap on locked level 27 only raises a warning, which is removed before
		// the next swipe.
		TWSelectLevel.I.OnLickPrevous();
		Swipe(buttons[27].transform.position, buttons[27].transform.position);
		Find<TWWarning>().DeleteMe();
		Frames(1);
		// A 30-pixel drag still picks level 22, loading GamePlay with both the current level and
		// the map set to 22.
		Swipe(buttons[22].transform.position + new Vector3(30, 0), buttons[22].transform.position);
		Assert.Equal("GamePlay 22 22", Application.loadedLevelName + " " + Gameplay.CURRENT_LEVEL_ID + " " + Gameplay.ST_MAP.ID);
		// With mission 200, OnCLickMission(150) on a new picker is expected to leave map ID 100,
		// not 150.
		SetMission(200);
		new TWSelectLevel().OnCLickMission(150);
		Assert.Equal(100, Gameplay.ST_MAP.ID);
	}

	[Fact]
	public void MapPickerWarnsOrOpensTheLevels()
	{
		SetMission(7);
		TWSelectMapButton[] buttons = ((TWSelectMap)TW.AddTWByName_s("TWSelectMap")).BUTTONS;
		Frames(1);
		// Mission 7 marks map 7 with the arrow and shows the not-yet mark only from map 8 on.
		Assert.True(buttons[7].g_arrow.activeSelf && !buttons[6].g_not.activeSelf && buttons[8].g_not.activeSelf);
		// Tapping map 8 warns; tapping map 6 stores index 6 and opens the level picker.
		Swipe(buttons[8].transform.position, buttons[8].transform.position);
		Find<TWWarning>().DeleteMe();
		Frames(1);
		Swipe(buttons[6].transform.position, buttons[6].transform.position);
		Assert.Equal(6, Gameplay.STATIC_MAP_INDEX);
		Assert.NotNull(Find<TWSelectLevel>());
	}

	[Fact]
	public void LevelButtonsFollowTheSavedStars()
	{
		// The saved string "30" is expected to give the first button three stars and the second
		// one, to show the third button's label without stars or lock, and to lock the fourth,
		// whose click leaves the index at 2.
		TLevelManager.STARS_CURRENT.SetAndSave("30");
		Load("LevelGrid");
		TLevelButton[] buttons = Find<TLevelManager>().BUTTONS;
		Assert.Equal("star star star star nostar nostar", string.Join(" ", buttons.Take(2).SelectMany(b => b.STARS).Select(s => s.sprite.name)));
		Assert.True(buttons[2].LABEL.gameObject.activeSelf && !buttons[2].STARS[0].gameObject.activeSelf && !buttons[2].LOCK.gameObject.activeSelf);
		Assert.True(buttons[3].LOCK.gameObject.activeSelf && !buttons[3].LABEL.gameObject.activeSelf);
		buttons[2].OnClick();
		buttons[3].OnClick();
		Assert.Equal(2, TLevelManager.current_level_index);
	}

	[Fact]
	public void EndGameShowsTheScoreAndMovesOn()
	{
		Load("GamePlay");
		PlayerInfo.SCORE_BEST.SetAndSave(40);
		EndGame end = Find<EndGame>();
		// Winning with 50 over a saved best of 40 shows the next button; the later loss at 20
		// shows best 50, so the win saved the new best, and hides next.
		Gameplay.I.SCORE = 50;
		end.Win();
		Assert.True(end.gameObject.activeSelf && end.next_but.activeSelf);
		Gameplay.I.SCORE = 20;
		end.Lose();
		Assert.Equal("SCORE : 20 BEST : 50 False", end.score.text + " " + end.best.text + " " + end.next_but.activeSelf);
		// Next moves map index 3 to 4 and opens the level picker.
		Gameplay.STATIC_MAP_INDEX = 3;
		end.CLickNext();
		Assert.Equal(4, Gameplay.STATIC_MAP_INDEX);
		Assert.NotNull(Find<TWSelectLevel>());
		end.CLickMenu();
		Frames(1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void LineDrawsEveryCellThenGoes()
	{
		Load("GamePlay");
		// The path given by its corners 0, 2 and 4 must expand to all five cells; the ends (i % 4
		// == 0) sit exactly on their cells, while cells 1 to 3 may lie up to 0.29 cell widths
		// away, and four frames later the line is gone.
		Vec2[] cells = { new Vec2(0, 0), new Vec2(1, 0), new Vec2(2, 0), new Vec2(2, 1), new Vec2(2, 2) };
		LineManager.I.AddLine(new LPath(cells[0], cells[2], cells[4]));
		LineRenderer line = Find<LineRenderer>();
		Assert.Equal(5, line.positionCount);
		for (int i = 0; i < 5; i++)
			Assert.InRange((line.GetPosition(i) - Map.GetPosition(cells[i])).magnitude, 0, i % 4 == 0 ? 0 : Map.CELL_WIDTH * 0.29f);
		Frames(4);
		Assert.True(line == null);
	}

	[Fact]
	public void SoundsPlayByTheirRules()
	{
		// Of the four plain plays only click is logged, and LIST keeps null for nothing; with a
		// second argument of 1, win plays but click does not, and PlayEffect_Inside plays at (1,
		// 1) but not at (3, 0).
		GameSoundEffect sound = GameSoundEffect.I;
		foreach (string effect in new[] { "click", "null", "nothing", "nothing" })
			sound.PlayEffect(effect);
		sound.PlayEffect("win", 1);
		sound.PlayEffect("click", 1);
		sound.PlayEffect_Inside("match", new Vector3(1, 1));
		sound.PlayEffect_Inside("click", new Vector3(3, 0));
		Assert.Equal("click win match ", string.Concat(log.ToString().Split('\n').Where(l => l.StartsWith("[sound]")).Select(l => l.Substring(8) + " ")));
		Assert.Null(sound.LIST["nothing"]);
		// Reloading MainMenu must keep exactly one SoundTheme, the same instance, whose
		// AudioSource SetPlay and SetStop switch on and off.
		SoundTheme theme = SoundTheme.I;
		Load("MainMenu");
		Assert.Single(GameObject.all, g => g.GetComponent<SoundTheme>() != null);
		SoundTheme.SetPlay();
		Assert.True(theme == SoundTheme.I && theme.GetComponent<AudioSource>().isPlaying);
		SoundTheme.SetStop();
		Assert.False(theme.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void JoyStickShowsTheDrag()
	{
		Load("JoyStick");
		JoyStick_sample sample = Find<JoyStick_sample>();
		// A 300-pixel drag right reads (1, 0, 0), direction 2 of 4 and 3 of 8; moving down-left of
		// the start gives 8-way 6, and release resets both to 0.
		Mouse(true, new Vector3(100, 100));
		Mouse(true, new Vector3(400, 100));
		Assert.Equal("Vector: (1.0, 0.0, 0.0) 4 WAY : 2 8 WAY : 3", sample.t0.text + " " + sample.t1.text + " " + sample.t2.text);
		Mouse(true, new Vector3(50, 50));
		Assert.Equal("8 WAY : 6", sample.t2.text);
		Mouse(false, new Vector3(50, 50));
		Assert.Equal("4 WAY : 0 8 WAY : 0", sample.t1.text + " " + sample.t2.text);
	}
}
