/// <summary>
/// The HUD's dialogs: the one shown is currentDialogId, and one asked for during the umbrella
/// ambush waits in cTable until it ends.
/// </summary>
public static class cHudDialogs
{
	public static mHudDialogs.DialogId currentDialogId = mHudDialogs.DialogId.none;
	public static bool isWaiterShown = false;
	public static int karmaDlgPotionCount = 0;

	public static void Show(mHudDialogs.DialogId dialog)
	{
		if (cTable.pigmyAmbush)
		{
			cTable.quedDlgs.Add(dialog);
			return;
		}
		isWaiterShown = false;
		currentDialogId = dialog;
	}

	public static void ShowZombieDialog()
	{
		Show(mHudDialogs.DialogId.zombie);
	}

	public static void ShowNetworkDialog()
	{
		Show(mHudDialogs.DialogId.network);
	}

	public static void ShowEnableIOSPaymentsDialog()
	{
		Show(mHudDialogs.DialogId.enableIOSPayments);
	}

	public static void ShowGoogleLoginError()
	{
		Show(mHudDialogs.DialogId.googleLoginError);
	}

	public static void ShowErrorDialog()
	{
		Show(mHudDialogs.DialogId.error);
	}

	public static void EnableWaiter()
	{
		isWaiterShown = true;
	}

	public static void DisableWaiter()
	{
		isWaiterShown = false;
	}

	/// <summary>
	/// The karma dialog's buy button shows the potions the player holds.
	/// </summary>
	public static void UpdateKarmaDlgBuyBtn()
	{
		karmaDlgPotionCount = cMasterPrefs.Instance.InstantKarmaCount;
	}
}
