/*
 * Purchase confirmation board: Init shows the icon for the chosen currency, and OK either deducts
 * value and closes the board or offers free currency through a yes/no warning.
 */
using UnityEngine;
using UnityEngine.UI;

public class WBuy : TWBoard {
	public CURRENTCY_Type CURRENTCY_TYPE;
	public Text VALUE;
	public Text MESSAGE;
	public Image[] ICONS;
	public int value;
	// Use this for initialization
	void Start () {
		base.Start ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void Init()
	{

		foreach (Image x in ICONS) {
			x.gameObject.SetActive (false);
		}
		// The enum's integer value indexes ICONS, so the array order must match the enum.
		ICONS [(int)CURRENTCY_TYPE].gameObject.SetActive (true);

	}
	public void OnclickOK()
	{
		// There is no default case, so other currency types leave the board open and do nothing.
		switch (CURRENTCY_TYPE) {
		case CURRENTCY_Type.COIN:
			if(value <= PlayerInfo.COIN.Get())
			{
				PlayerInfo.COIN.PlusAndSave(-value);
				onyes();
				DeleteMe();
			}else
			{

				OnNotHaveEnoughCoin();
			}
			break;
		case CURRENTCY_Type.GEM:
			if(value <= PlayerInfo.GEM.Get())
			{
				PlayerInfo.GEM.PlusAndSave(-value);
				onyes();
				DeleteMe();
			}else
			{
				OnNotHaveEnoughGem();
			}
			break;
		}
	}
	public void OnNotHaveEnoughCoin()
	{
		TW.I.AddWarningYN (string.Empty, "Not enough COIN, Do you want to get more free COIN?", ongetmoregem);
	}
	public void OnNotHaveEnoughGem()
	{
		TW.I.AddWarningYN (string.Empty, "Not enough GEM, Do you want to get more free GEM?", ongetmoregem);
	}
	void ongetmoregem()	{
		TW.I.AddFreeGem ();
	}
}
