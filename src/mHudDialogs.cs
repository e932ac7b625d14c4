/// <summary>
/// Names the HUD dialogs; none means that no dialog is shown.
/// </summary>
public class mHudDialogs
{
	public enum DialogId
	{
		none,
		zombie,
		network,
		enableIOSPayments,
		googleLoginError,
		error,
		menu
	}
}
