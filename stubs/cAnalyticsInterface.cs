// Stand-in for the analytics service (not rebuilt here): each event is logged with what it was
// given.
using UnityEngine;

public static class cAnalyticsInterface
{
	static void Send(string evt, params object[] values)
	{
		Debug.Log("analytics " + evt + " " + string.Join(", ", values));
	}

	public static void BankOpen() { Send("BankOpen"); }
	public static void BankIAPTry(string pid) { Send("BankIAPTry", pid); }
	public static void BankIAPFailed(string pid) { Send("BankIAPFailed", pid); }
	public static void BankIAPCancel(string pid) { Send("BankIAPCancel", pid); }
	public static void BankIAPSuccess(string pid, float price, int quantity, string receipt, string signature) { Send("BankIAPSuccess", pid, price, quantity); }
	public static void FTUEShopOpened() { Send("FTUEShopOpened"); }
	public static void UIOpen(string ui, string sender) { Send("UIOpen", ui, sender); }
	public static void UserPaid() { Send("UserPaid"); }
	public static void StarterBundlePurchased() { Send("StarterBundlePurchased"); }
}
