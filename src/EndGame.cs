/*
 * Shows the end-of-level panel as a win or a loss, saves a new best score and handles the panel's
 * buttons. Win and Lose each hide the other state's image, show or hide the next button, activate
 * the panel and then fill in the score texts.
 */
using UnityEngine.UI;
using UnityEngine;

public class EndGame : MonoBehaviour
{
	public Image win;
	public Image lose; 
	public Text score;
	public Text best;
	public GameObject next_but;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Win(){
        lose.gameObject.SetActive(false);
        gameObject.SetActive(true);
		next_but.SetActive (true);
		Settexts ();
	}

	public void Lose(){
		next_but.SetActive (false);
        win.gameObject.SetActive(false);
		gameObject.SetActive(true);
		Settexts ();
	}

	public void Settexts(){
		// Only a strictly higher score is saved, so a tie leaves the best unchanged; the best text
		// is read afterwards and so shows any new value.
		if (Gameplay.I.SCORE > PlayerInfo.SCORE_BEST.Get ()) {
			PlayerInfo.SCORE_BEST.SetAndSave (Gameplay.I.SCORE);
		}

		score.text = "SCORE : " + Gameplay.I.SCORE;
		best.text = "BEST : " + PlayerInfo.SCORE_BEST.Get ();
	}

	public void CLickMenu(){
		Application.LoadLevel ("MainMenu");
	}

	public void CLickReplay(){
		Application.LoadLevel ("GamePlay");
	}
	
	public void CLickNext(){
		// The static map index is raised before TWSelectLevel is added.
		Gameplay.STATIC_MAP_INDEX ++;
		TW.AddTWByName_s ("TWSelectLevel");
	}

	public void CLicBXH(){
		Application.LoadLevel ("BXH");
	}

	public void CLickRate ()
	{
		TI.ClickRate ();
	}
}
