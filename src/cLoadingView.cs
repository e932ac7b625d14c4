/*
 * Hides the loading view, which it finds in the scene by object name.
 */
using UnityEngine;

public static class cLoadingView
{
	public static void Hide()
	{
		NGUITools.SetActive(GameObject.Find("LoadingView"), false);
	}
}
