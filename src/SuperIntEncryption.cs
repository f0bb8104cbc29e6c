// An int saved in PlayerPrefs under its key, encoded so that the plain number is not stored.
public class SuperIntEncryption
{
	private const int MASK = 0x2F6A91C3;
	private SuperInt saved;

	public SuperIntEncryption(int default_value, string key)
	{
		saved = new SuperInt(default_value ^ MASK, key);
	}
	public int Get()
	{
		return saved.Get() ^ MASK;
	}
	public void PlusAndSave(int value)
	{
		saved.SetAndSave((Get() + value) ^ MASK);
	}
}
