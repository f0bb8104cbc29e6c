using UnityEngine;

// Ints saved in PlayerPrefs, each under its key and its index.
public class SuperArrayInt
{
	private int default_value;
	private string key;

	public SuperArrayInt(int count, int default_value, string key)
	{
		this.default_value = default_value;
		this.key = key;
	}
	public int Get(int index)
	{
		return PlayerPrefs.GetInt(key + index, default_value);
	}
	public void SetAndSave(int index, int value)
	{
		PlayerPrefs.SetInt(key + index, value);
	}
}
