// Plain stand-in for the leaderboard server: keeps each board's best score per name in memory.
using System.Collections.Generic;
using System.Linq;

public static class LeaderBoardServer
{
	static readonly Dictionary<int, Dictionary<string, int>> boards = new();

	// Saves the score if it beats the name's row, then returns the board's rows, best first.
	public static List<KeyValuePair<string, int>> Submit(int board, string name, int score)
	{
		if (!boards.TryGetValue(board, out var rows)) boards[board] = rows = new();
		if (!rows.TryGetValue(name, out int best) || score > best) rows[name] = score;
		return rows.OrderByDescending(r => r.Value).ToList();
	}
}
