using UnityEngine;

// An int saved in PlayerPrefs under its key, encoded so that the plain number is not stored.
public class SuperIntEncryption
{
	private const int MASK = 0x2F6A91C3;
	private int default_value;
	private string key;

	public SuperIntEncryption(int default_value, string key)
	{
		this.default_value = default_value;
		this.key = key;
	}
	public int Get()
	{
		return PlayerPrefs.GetInt(key, default_value ^ MASK) ^ MASK;
	}
	public void PlusAndSave(int value)
	{
		PlayerPrefs.SetInt(key, (Get() + value) ^ MASK);
	}
}
