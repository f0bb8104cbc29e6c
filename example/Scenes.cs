// The engine's part of the example: the scenes and prefabs that the Unity editor holds, built from the
// objects whose scripts they use, wired as the Inspector wires them. Positions are pixels of an
// 800 x 480 overlay canvas; the art is left out.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each board prefab, the line and sound resources, and the five scenes, as the tests load
/// them.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Board<TWWarning>("TWWarning");
		Board<TWWarningYN>("TWWarningYN");
		Board<TWNoMoney>("TWNoMoney");
		Board<WMainHouse>("WMainHouse");
		Board<TWBoard>("TWFreeGem");
		Board<TWBoard>("TWLeaderBoard");
		Board<TWWarningInput>("TWWarningInput", b => b.input = Add<InputField>(b, "input", 400, 240));
		// The bar starts empty, so TWLoading fills it up from zero.
		Board<TWLoading>("TWLoading", b => (b.image = Add<Image>(b, "bar", 400, 200)).fillAmount = 0);
		Board<WBuy>("WBuy", b =>
		{
			b.ICONS = new[] { Add<Image>(b, "coin", 350, 240), Add<Image>(b, "gem", 350, 240) };
			b.VALUE = Add<Text>(b, "value", 430, 240);
			b.MESSAGE = Add<Text>(b, "text", 400, 300);
		});
		// The middle page of buttons is on the canvas, the pages beside it off either edge.
		Board<TWSelectLevel>("TWSelectLevel", b =>
		{
			b.TEXT_CHAPTER = Add<Text>(b, "chapter", 400, 460);
			b.BUTTONS = new TWSelectLevelButton[60];
			for (int i = 0; i < 60; i++)
			{
				// Twenty buttons a page, five a row, 120 px apart and rows 90 px apart: button 27
				// sits at (800 - 640 + 240, 380 - 90) = (400, 290), on the middle page.
				TWSelectLevelButton button = b.BUTTONS[i] = Add<TWSelectLevelButton>(b, "Button" + i, i / 20 * 800 - 640 + i % 5 * 120, 380 - i % 20 / 5 * 90);
				button.TEXT = button.gameObject.AddComponent<Text>();
				button.g_arrow_active = Child(button, "arrow");
				button.g_lock = Child(button, "lock");
			}
			b.gameObject.AddComponent<NewUIPageLevel>();
		});
		Board<TWSelectMap>("TWSelectMap", b =>
		{
			b.TEXT_CHAPTER = Add<Text>(b, "chapter", 400, 460);
			b.BUTTONS = new TWSelectMapButton[15];
			for (int i = 0; i < 15; i++)
			{
				// Five maps a page, all at height 240: map 7 lands at 800 - 640 + 240 = 400, the
				// middle of the canvas.
				TWSelectMapButton button = b.BUTTONS[i] = Add<TWSelectMapButton>(b, "Map" + i, i / 5 * 800 - 640 + i % 5 * 120, 240);
				button.g_arrow = Child(button, "arrow");
				button.g_not = Child(button, "lock");
			}
			b.gameObject.AddComponent<NewUIPageMap>();
		});
		Resources.Add("Line", () => new GameObject("Line").AddComponent<LineRenderer>().gameObject);
		foreach (string clip in new[] { "click", "match", "win", "theme" })
			Resources.Add("audioclip/" + clip, () => new AudioClip { name = clip });

		Application.scenes["MainMenu"] = () =>
		{
			Common().AddComponent<MainMenu>();
			GameObject theme = Child(null, "SoundTheme");
			theme.AddComponent<AudioSource>().clip = Resources.Load("audioclip/theme") as AudioClip;
			theme.AddComponent<SoundTheme>();
		};
		Application.scenes["GamePlay"] = () =>
		{
			Common().AddComponent<Gameplay>();
			Child(null, "LineManager").AddComponent<LineManager>().line_prefab = Resources.Load("Line");
			EndGame end = Add<EndGame>(null, "EndGame", 0, 0);
			end.win = Add<Image>(end, "win", 400, 400);
			end.lose = Add<Image>(end, "lose", 400, 400);
			end.score = Add<Text>(end, "score", 400, 300);
			end.best = Add<Text>(end, "best", 400, 250);
			end.next_but = Child(end, "next");
			// EndGame starts hidden; the tests expect Win or Lose to show it.
			end.gameObject.SetActive(false);
		};
		Application.scenes["BXH"] = () => Common().AddComponent<TW_Test>();
		Application.scenes["JoyStick"] = () =>
		{
			Common().AddComponent<TJoyStick>();
			JoyStick_sample sample = Add<JoyStick_sample>(null, "JoyStick_sample", 0, 0);
			sample.t0 = Add<Text>(sample, "t0", 100, 400);
			sample.t1 = Add<Text>(sample, "t1", 100, 370);
			sample.t2 = Add<Text>(sample, "t2", 100, 340);
		};
		Application.scenes["LevelGrid"] = () =>
		{
			TLevelManager manager = Common().AddComponent<TLevelManager>();
			manager.BUTTONS = new TLevelButton[10];
			for (int i = 0; i < 10; i++)
			{
				TLevelButton button = manager.BUTTONS[i] = Add<TLevelButton>(manager, "Level" + i, 160 + i % 5 * 120, 300 - i / 5 * 120);
				button.STARS = new[] { Add<Image>(button, "star0", -20, -30), Add<Image>(button, "star1", 0, -30), Add<Image>(button, "star2", 20, -30) };
				button.STARS[0].sprite = new Sprite { name = "star" };
				// Both empty stars share one Sprite object.
				button.STARS[1].sprite = button.STARS[2].sprite = new Sprite { name = "nostar" };
				button.LABEL = Add<Text>(button, "label", 0, 0);
				button.LOCK = Add<Image>(button, "lock", 0, 0);
			}
		};
	}

	// Every scene holds the board canvas, the camera and the sound effects; the scene's own script
	// goes on the object returned.
	static GameObject Common()
	{
		Child(null, "TW").AddComponent<TW>();
		Child(null, "Main Camera").AddComponent<Camera>();
		GameObject sound = Child(null, "GameSoundEffect");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<GameSoundEffect>();
		// The object is named after the scene being loaded, such as "GamePlay".
		return Child(null, Application.loadedLevelName);
	}

	// A board prefab: its title and message texts, and what wire adds.
	static void Board<T>(string name, Action<T> wire = null) where T : TWBoard, new()
	{
		Resources.Add(name, () =>
		{
			T board = new GameObject(name).AddComponent<T>();
			board.TEXT_TITLE = Add<Text>(board, "title", 400, 420);
			board.TEXT_MESSAGE = Add<Text>(board, "message", 400, 340);
			// wire runs last, after the title and message texts exist.
			wire?.Invoke(board);
			return board.gameObject;
		});
	}

	static GameObject Child(Component parent, string name, float x = 0, float y = 0)
	{
		GameObject g = new GameObject(name);
		// A null parent leaves the object at the root of the scene.
		g.transform.SetParent(parent?.transform);
		g.transform.localPosition = new Vector3(x, y);
		return g;
	}

	static T Add<T>(Component parent, string name, float x, float y) where T : Component, new()
	{
		return Child(parent, name, x, y).AddComponent<T>();
	}
}
