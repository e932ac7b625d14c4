// Stand-in for the store plug-in's MSShopManager (no store here). It answers every purchase
// unpaid, through the failed listener; a purchase succeeds only through a test's own call to
// AnswerPaidForTest. The host may say that the network or purchases are off, or that the user
// cancels, as a device would.
using System;

public static class MSShopManager
{
	public const int unpaidErrorCode = 1;

	public static Action networkUnavailableListeners;
	public static Action purchasesDisabledListeners;
	public static Action<MSShopTranResult, string, string> purchaseSuccessListeners;
	public static Action<MSShopTranResult> purchaseFailedListeners;
	public static Action purchaseCanceledListeners;

	public static string initializedFor;
	public static string[] initializedIds;
	public static bool networkAvailable = true;
	public static bool purchasesEnabled = true;
	public static bool userCancels = false;
	public static string pendingPid;

	public static void InitializeIOS(string[] productIds) { Initialize("iOS", productIds); }
	public static void InitializeGoogle(string key) { Initialize("Google", null); }
	public static void InitializeAmazon(string[] productIds) { Initialize("Amazon", productIds); }
	public static void InitializeWP8() { Initialize("WP8", null); }
	public static void InitializeWindows(string[] productIds) { Initialize("Windows", productIds); }

	static void Initialize(string store, string[] productIds)
	{
		initializedFor = store;
		initializedIds = productIds;
	}

	public static void StartPurchase(string pid)
	{
		pendingPid = pid;
		if (!networkAvailable)
			networkUnavailableListeners?.Invoke();
		else if (!purchasesEnabled)
			purchasesDisabledListeners?.Invoke();
		else if (userCancels)
			purchaseCanceledListeners?.Invoke();
		else
			purchaseFailedListeners?.Invoke(new MSShopTranResult { productId = pid, errorCode = unpaidErrorCode });
	}

	public static void AnswerPaidForTest(MSShopTranResult result)
	{
		purchaseSuccessListeners?.Invoke(result, "test-receipt", "test-signature");
	}
}
