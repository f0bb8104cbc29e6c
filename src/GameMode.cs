public enum GameMode
{
	STAGE,
	CLASSIC,
	/// <summary>
	/// The challenge mode, set by the menu's challenge button.
	/// </summary>
	CHANGELLE
}
