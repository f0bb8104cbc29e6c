using UnityEngine;

// An int saved in PlayerPrefs under its key.
public class SuperInt
{
	private int default_value;
	private string key;

	public SuperInt(int default_value, string key)
	{
		this.default_value = default_value;
		this.key = key;
	}
	public int Get()
	{
		return PlayerPrefs.GetInt(key, default_value);
	}
	public void SetAndSave(int value)
	{
		PlayerPrefs.SetInt(key, value);
	}
	public void PlusAndSave(int value)
	{
		// This reads and then writes, so an unset key starts from the default: default 3 plus 4
		// saves 7.
		SetAndSave(Get() + value);
	}
}
