using System.Collections.Generic;

public static class cTable
{
	public static bool pigmyAmbush = false;

	/// <summary>
	/// Dialogs held back while the ambush runs.
	/// </summary>
	public static List<mHudDialogs.DialogId> quedDlgs = new List<mHudDialogs.DialogId>();

	public static bool IsJungleTable()
	{
		return cMasterPrefs.Instance.TableId == gConstants.TableIdJungle;
	}

	public static void OpenQuedDlgs()
	{
		List<mHudDialogs.DialogId> dialogs = new List<mHudDialogs.DialogId>(quedDlgs);
		quedDlgs.Clear();
		foreach (mHudDialogs.DialogId dialog in dialogs)
			cHudDialogs.Show(dialog);
	}

	/// <summary>
	/// A tap on the table starts the umbrella volley.
	/// </summary>
	public static void StartPigmyAmbush()
	{
		pigmyAmbush = true;
		PigmeUmbrella.launchPigmeUmbrella();
	}
}
