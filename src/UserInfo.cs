/*
 * Keeps static hero-selection and mission values for normal and boss modes, and a purchase helper
 * that checks and deducts coin or gem balances, refreshing the main menu when it exists.
 */
using UnityEngine;

public class UserInfo{
	public static SuperIntEncryption MISSION;
	public static SuperIntEncryption MISSION_BOSS;
	public static SuperArrayInt HEROSELECTED;
	public static SuperArrayInt HEROSELECTED_BOSS;
	public static Color[] ITEMCOLOR = {Color.white,Color.green, Color.black,new Color(148f / 255f,0f,211f / 255f),Color.red};
	/// <summary>
	/// Takes the value only when the balance covers it: for example, 50 coins and a value of 30
	/// leaves 20 and returns true. A shortfall opens the no-money board, and any other Money value
	/// returns false without a prompt.
	/// </summary>
	public static bool TryToBuy(Money MONEY,int value)
	{
		if (MONEY == Money.COIN) {
			if (PlayerInfo.COIN.Get() >= value) {
				PlayerInfo.COIN.PlusAndSave(-value);
				if (MainMenu.I!=null)
				{
					MainMenu.I.UpdateGemCoinInfo();
				}
				return true;
			} else {
				TW.I.AddTWNoMoney();
				
				return false;
			}
				
		} else if (MONEY == Money.GEM) {
			if (PlayerInfo.GEM.Get() >= value) {
				PlayerInfo.GEM.PlusAndSave(-value);
				if (MainMenu.I!=null)
				{
					MainMenu.I.UpdateGemCoinInfo();
				}
				return true;
			} else {
				TW.I.AddTWNoMoney();
				return false;
			}
		}
		return false;
	}
	public static void OnJustUpdateCoinorGem()
	{
		Debug.Log (PlayerInfo.COIN.Get () + " " + PlayerInfo.GEM.Get ());
	}
	static UserInfo()
	{
		HEROSELECTED =  new SuperArrayInt (2, 1001,"dfmnvd");
		HEROSELECTED_BOSS =  new SuperArrayInt (3, 1001,"kldfjklj");
		MISSION=new SuperIntEncryption(0,"uampgvz");
		MISSION_BOSS=new SuperIntEncryption(0,"dfgdfg");
	}


}
