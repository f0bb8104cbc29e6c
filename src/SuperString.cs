using UnityEngine;

// A string saved in PlayerPrefs under its key.
public class SuperString
{
	private string default_value;
	private string key;

	public SuperString(string default_value, string key)
	{
		this.default_value = default_value;
		this.key = key;
	}
	public string STR
	{
		get { return PlayerPrefs.GetString(key, default_value); }
	}
	public void SetAndSave(string value)
	{
		PlayerPrefs.SetString(key, value);
	}
}
