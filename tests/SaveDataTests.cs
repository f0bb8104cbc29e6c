/*
 * Checks the defaults of two hero arrays, that each Super wrapper saves under its key so a fresh
 * wrapper with that key reads the value back, and a rotation helper.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SaveDataTests
{
	[Fact]
	public void SavedValuesReadBack()
	{
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 0 }, Enumerable.Range(0, 8).Select(PlayerInfo.HEROS_LEVEL_T.Get));
		Assert.Equal(new[] { 0, 2, 3, 4, 5 }, Enumerable.Range(0, 5).Select(PlayerInfo.HEROS_ID.Get));
		new SuperInt(3, "t.int").PlusAndSave(4);
		new SuperString("", "t.str").SetAndSave("abc");
		new SuperArrayInt(2, 0, "t.arr").SetAndSave(1, 9);
		Assert.Equal("7 abc 0 9", new SuperInt(0, "t.int").Get() + " " + new SuperString("", "t.str").STR + " " + new SuperArrayInt(2, 0, "t.arr").Get(0) + " " + new SuperArrayInt(2, 0, "t.arr").Get(1));
		// Starting at 5 and adding 37 gives 42, yet the stored int differs, so only the wrapper
		// reads 42.
		new SuperIntEncryption(5, "t.enc").PlusAndSave(37);
		Assert.NotEqual(42, PlayerPrefs.GetInt("t.enc"));
		Assert.Equal(42, new SuperIntEncryption(0, "t.enc").Get());
	}

	[Fact]
	public void Xoay2DTurnsCounterClockwise()
	{
		// Turning (1, 0) by 90 degrees about z gives (0, 1).
		Vector3 v = BulletManager.Xoay2D(new Vector3(1, 0), new Vector3(0, 0, 90));
		Assert.Equal("(0.0, 1.0, 0.0)", v.ToString());
	}
}
