/*
 * Runs the main menu: Awake stores the instance in the static I, Start asks for a name while the
 * stored name is still "noname", and Escape opens a yes/no quit prompt. The play buttons set
 * Gameplay.GAMEMODE before showing level selection or loading the GamePlay scene, so gameplay can
 * read the chosen mode.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour 
{
    public static MainMenu I;

    void Awake()
    {
        I = this;
    }

    void Start()
    {
        if (PlayerInfo.NAME.STR == "noname")
        {
            NAMEINPUT.RequiredName(this);
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // A yes answer calls doyes to quit the application; no callback is passed for no.
            TW.I.AddWarningYN(string.Empty, "Do you want to quit this game", doyes, null);
        }
    }
    void doyes()
    {
        Application.Quit();
    }

    public void OnClickPLayLevel()
	{
        Gameplay.GAMEMODE = GameMode.STAGE;
        TW.AddTWByName_s("TWSelectLevel");	
	}

    public void OnClickPLayClassic()
    {
        Gameplay.GAMEMODE = GameMode.CLASSIC;
        Application.LoadLevel("GamePlay");
    }

    public void OnClickPLayChallenge()
    {
        Gameplay.GAMEMODE = GameMode.CHANGELLE;
        Application.LoadLevel("GamePlay");
    }
	public void OnClickBXH()
	{
        TW.I.AddLeaderBoard(2);
    }
    public void OnClickRate()
    {
       TI.ClickRate();
    }

    public void OnClickFace()
    {
        TI.ClickFace();
    }

    public void OnClickBigkool()
    {
        TI.ClickBigkool(this);
    }

    public void OnClickALNELIN()
    {
        Application.OpenURL("http://studio.example");
    }

    public void UpdateGemCoinInfo()
    {
        
    }
}
