using System;
using System.Collections.Generic;
using UnityEngine;

// The board canvas of each scene: opens the boards by their prefab names.
public class TW : MonoBehaviour
{
	public static TW I;
	void Awake()
	{
		I = this;
	}
	public static TWBoard AddTWByName_s(string name)
	{
		// A TW must have awoken first, because the board is parented to I.
		GameObject board = Instantiate(Resources.Load(name)) as GameObject;
		board.transform.SetParent(I.transform);
		return board.GetComponent<TWBoard>();
	}
	void Add(string name, string title, string message, Action yes, Action no)
	{
		TWBoard board = AddTWByName_s(name);
		board.TITLE = title;
		board.MESSAGE = message;
		board.YES = yes;
		board.NO = no;
	}
	public void AddWarning(string title, string message, Action yes)
	{
		Add("TWWarning", title, message, yes, null);
	}
	public void AddWarningYN(string title, string message, Action yes, Action no = null)
	{
		Add("TWWarningYN", title, message, yes, no);
	}
	public void AddTWNoMoney()
	{
		Add("TWNoMoney", "No money", "You do not have enough. Get more gems?", null, null);
	}
	public void AddFreeGem()
	{
		Add("TWFreeGem", "Free gem", "Watch a video to get free gems?", TI.TryToShowFreeGem, null);
	}
	// Submits the player's best score to that board, then lists the board, best first.
	public void AddLeaderBoard(int board)
	{
		// Every row ends with a newline, and an empty list gives an empty message; one row gives
		// "tester 70" and a newline.
		string rows = "";
		foreach (KeyValuePair<string, int> row in LeaderBoardServer.Submit(board, PlayerInfo.NAME.STR, PlayerInfo.SCORE_BEST.Get()))
			rows += row.Key + " " + row.Value + "\n";
		Add("TWLeaderBoard", "Leaderboard " + board, rows, null, null);
	}
}
