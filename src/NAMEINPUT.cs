public class NAMEINPUT
{
	// Asks for the player's name; an empty one leaves the board open.
	public static void RequiredName(MainMenu menu)
	{
		TWWarningInput board = TW.AddTWByName_s("TWWarningInput") as TWWarningInput;
		board.TITLE = "Your name";
		board.MESSAGE = "Please enter your name";
		board.YES = delegate
		{
			if (board.input.text != string.Empty)
			{
				PlayerInfo.NAME.SetAndSave(board.input.text);
				board.DeleteMe();
			}
		};
	}
}
