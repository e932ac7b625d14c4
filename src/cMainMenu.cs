/// <summary>
/// Opens the menu dialog through cHudDialogs, so during an ambush it is queued.
/// </summary>
public static class cMainMenu
{
	public static void ShowMenuDialog()
	{
		cHudDialogs.Show(mHudDialogs.DialogId.menu);
	}
}
