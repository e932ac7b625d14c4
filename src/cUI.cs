/*
 * Tracks the screen that is up; opening the shop keeps the screen it replaced in sender.
 */
using UnityEngine;

/// <summary>
/// Which screen is up, and who opened it.
/// </summary>
public static class cUI
{
	public enum UI
	{
		mainMenu,
		shop,
		potion
	}

	public static UI activeId = UI.mainMenu;
	public static UI sender = UI.mainMenu;

	public static void OpenShop(GameObject shopKit)
	{
		sender = activeId;
		activeId = UI.shop;
		NGUITools.SetActive(shopKit, true);
		cShop.OnOpen(shopKit);
	}

	public static void CloseShop(GameObject shopKit)
	{
		cShop.OnClose();
		NGUITools.SetActive(shopKit, false);
		// Closing always returns to the main menu, not to sender.
		activeId = UI.mainMenu;
	}
}
