// The engine's part of the example: the scenes and prefabs that the Unity editor holds, built from
// the objects whose scripts they use, their Inspector fields wired as a scene wires them.
// Positions are in pixels of an 800 x 480 overlay canvas; the art is left out.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        Resources.Add("TWWarning", () => Board<TWWarning>("TWWarning").gameObject);
        Resources.Add("TWWarningYN", () => Board<TWWarningYN>("TWWarningYN").gameObject);
        Resources.Add("TWNoMoney", () => Board<TWNoMoney>("TWNoMoney").gameObject);
        Resources.Add("WMainHouse", () => Board<WMainHouse>("WMainHouse").gameObject);
        Resources.Add("TWFreeGem", () => Board<TWBoard>("TWFreeGem").gameObject);
        Resources.Add("TWLeaderBoard", () => Board<TWBoard>("TWLeaderBoard").gameObject);
        Resources.Add("TWWarningInput", () =>
        {
            TWWarningInput b = Board<TWWarningInput>("TWWarningInput");
            b.input = Add<InputField>(b.gameObject, "input", 400, 240);
            return b.gameObject;
        });
        Resources.Add("TWLoading", () =>
        {
            TWLoading b = Board<TWLoading>("TWLoading");
            b.image = Add<Image>(b.gameObject, "bar", 400, 200);
            b.image.fillAmount = 0;
            return b.gameObject;
        });
        Resources.Add("WBuy", () =>
        {
            WBuy b = Board<WBuy>("WBuy");
            b.ICONS = new[] { Add<Image>(b.gameObject, "coin", 350, 240), Add<Image>(b.gameObject, "gem", 350, 240) };
            b.VALUE = Add<Text>(b.gameObject, "value", 430, 240);
            b.MESSAGE = Add<Text>(b.gameObject, "text", 400, 300);
            return b.gameObject;
        });
        Resources.Add("TWSelectLevel", () =>
        {
            TWSelectLevel b = Board<TWSelectLevel>("TWSelectLevel");
            b.TEXT_CHAPTER = Add<Text>(b.gameObject, "chapter", 400, 460);
            b.BUTTONS = new TWSelectLevelButton[60];
            for (int i = 0; i < 60; i++)
            {
                TWSelectLevelButton button = Add<TWSelectLevelButton>(b.gameObject, "Button" + i, (i / 20 - 1) * 800 + 160 + i % 5 * 120, 380 - i % 20 / 5 * 90);
                button.TEXT = button.gameObject.AddComponent<Text>();
                button.g_arrow_active = Child(button.gameObject, "arrow");
                button.g_lock = Child(button.gameObject, "lock");
                b.BUTTONS[i] = button;
            }
            b.gameObject.AddComponent<NewUIPage2>();
            return b.gameObject;
        });
        Resources.Add("TWSelectMap", () =>
        {
            TWSelectMap b = Board<TWSelectMap>("TWSelectMap");
            b.TEXT_CHAPTER = Add<Text>(b.gameObject, "chapter", 400, 460);
            b.BUTTONS = new TWSelectMapButton[15];
            for (int i = 0; i < 15; i++)
            {
                TWSelectMapButton button = Add<TWSelectMapButton>(b.gameObject, "Map" + i, (i / 5 - 1) * 800 + 160 + i % 5 * 120, 240);
                button.g_arrow = Child(button.gameObject, "arrow");
                button.g_not = Child(button.gameObject, "lock");
                b.BUTTONS[i] = button;
            }
            b.gameObject.AddComponent<NewUIPage1>();
            return b.gameObject;
        });
        Resources.Add("Line", () => new GameObject("Line").AddComponent<LineRenderer>().gameObject);
        foreach (string clip in new[] { "click", "match", "win", "lose", "theme" })
            Resources.Add("audioclip/" + clip, () => new AudioClip { name = clip });

        Application.scenes["MainMenu"] = () =>
        {
            Common();
            Child(null, "MainMenu").AddComponent<MainMenu>();
            GameObject theme = Child(null, "SoundTheme");
            theme.AddComponent<AudioSource>().clip = Resources.Load("audioclip/theme") as AudioClip;
            theme.AddComponent<SoundTheme>();
        };
        Application.scenes["GamePlay"] = () =>
        {
            Common();
            Child(null, "Gameplay").AddComponent<Gameplay>();
            Child(null, "LineManager").AddComponent<LineManager>().line_prefab = Resources.Load("Line");
            EndGame end = Add<EndGame>(null, "EndGame", 0, 0);
            end.win = Add<Image>(end.gameObject, "win", 400, 400);
            end.lose = Add<Image>(end.gameObject, "lose", 400, 400);
            end.score = Add<Text>(end.gameObject, "score", 400, 300);
            end.best = Add<Text>(end.gameObject, "best", 400, 250);
            end.next_but = Child(end.gameObject, "next", 600, 100);
            end.gameObject.SetActive(false);
        };
        Application.scenes["BXH"] = () =>
        {
            Common();
            Child(null, "TW_Test").AddComponent<TW_Test>();
        };
        Application.scenes["JoyStick"] = () =>
        {
            Common();
            Child(null, "TJoyStick").AddComponent<TJoyStick>();
            JoyStick_sample sample = Add<JoyStick_sample>(null, "JoyStick_sample", 0, 0);
            sample.t0 = Add<Text>(sample.gameObject, "t0", 100, 400);
            sample.t1 = Add<Text>(sample.gameObject, "t1", 100, 370);
            sample.t2 = Add<Text>(sample.gameObject, "t2", 100, 340);
        };
        Application.scenes["LevelGrid"] = () =>
        {
            Common();
            TLevelManager manager = Add<TLevelManager>(null, "TLevelManager", 0, 0);
            manager.BUTTONS = new TLevelButton[10];
            for (int i = 0; i < 10; i++)
            {
                TLevelButton button = Add<TLevelButton>(manager.gameObject, "Level" + i, 160 + i % 5 * 120, 300 - i / 5 * 120);
                button.STARS = new Image[3];
                for (int s = 0; s < 3; s++)
                    button.STARS[s] = Add<Image>(button.gameObject, "star" + s, s * 20 - 20, -30);
                button.STARS[0].sprite = new Sprite { name = "star" };
                button.STARS[1].sprite = button.STARS[2].sprite = new Sprite { name = "nostar" };
                button.LABEL = Add<Text>(button.gameObject, "label", 0, 0);
                button.LOCK = Add<Image>(button.gameObject, "lock", 0, 0);
                manager.BUTTONS[i] = button;
            }
        };
    }

    // What every scene holds: the board canvas, the camera and the sound effects.
    static void Common()
    {
        Child(null, "TW").AddComponent<TW>();
        Child(null, "Main Camera").AddComponent<Camera>();
        GameObject sound = Child(null, "GameSoundEffect");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<GameSoundEffect>();
    }

    static T Board<T>(string name) where T : TWBoard, new()
    {
        T board = new GameObject(name).AddComponent<T>();
        board.TEXT_TITLE = Add<Text>(board.gameObject, "title", 400, 420);
        board.TEXT_MESSAGE = Add<Text>(board.gameObject, "message", 400, 340);
        return board;
    }

    static GameObject Child(GameObject parent, string name, float x = 0, float y = 0)
    {
        GameObject g = new GameObject(name);
        g.transform.SetParent(parent?.transform);
        g.transform.localPosition = new Vector3(x, y);
        return g;
    }

    static T Add<T>(GameObject parent, string name, float x, float y) where T : Component, new()
    {
        return Child(parent, name, x, y).AddComponent<T>();
    }
}
