using UnityEngine;

/// <summary>
/// Stand-in for the game server's client (the game server is not rebuilt here): each report it
/// would send is logged.
/// </summary>
public class cServerController : Singleton<cServerController>
{
	public void SetIAPData(string pid)
	{
		Debug.Log("server: IAP " + pid + " for user " + cFBStateManager.fbId);
	}

	public void SendBadData(gConstants.ErrorCodes errorCode, string message)
	{
		Debug.Log("server: bad data " + (int)errorCode + " " + message);
	}
}
