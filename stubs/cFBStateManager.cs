// Stand-in for the Facebook sign-in state (the sign-in service is not rebuilt here): no one is
// signed in.
public static class cFBStateManager
{
	public static string fbId = string.Empty;
	public static string fbName = string.Empty;
}
