// Plain stand-in for the store's billing: every purchase is unpaid unless a test sets PAID.
public static class BillingService
{
	public static bool PAID;

	public static bool Buy(string product)
	{
		System.Console.WriteLine("[billing] " + product + (PAID ? " paid" : " unpaid"));
		return PAID;
	}
}
