using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a new game in a fresh data folder: the player's state is set before the start, as a
/// save from earlier play would hold it, then the example's scene is built around DozerGame.
/// </summary>
public static class Play
{
	public static bool IsWeekend
	{
		get { return System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday || System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday; }
	}

	public static void OpenEventSale()
	{
		cEventsManager.eventSaleStart = System.DateTime.Now.AddHours(-1);
		cEventsManager.eventSaleEnd = System.DateTime.Now.AddHours(1);
	}

	public static cMasterPrefs NewGame(System.Action<cMasterPrefs> saved = null, string folder = null)
	{
		Application.persistentDataPath = folder ?? Directory.CreateTempSubdirectory("dozer-test").FullName;
		cMasterPrefs.Instance = null;
		if (saved != null)
			saved(cMasterPrefs.Instance);
		cTable.pigmyAmbush = false;
		cTable.quedDlgs.Clear();
		cHudDialogs.currentDialogId = mHudDialogs.DialogId.none;
		cUI.activeId = cUI.UI.mainMenu;
		gSimulation.platform = gSimulation.Platform.Google;
		gSimulation.bundleItemsInBuyQueue = null;
		cSaleSettings.isWeekendSale = 1;
		cEventsManager.eventSaleStart = cEventsManager.eventSaleEnd = System.DateTime.MinValue;
		cShop.isFreeShopRedirect = false;
		MSShopManager.networkAvailable = MSShopManager.purchasesEnabled = true;
		MSShopManager.userCancels = false;
		MSShopManager.purchaseSuccessListeners = null;
		MSShopManager.purchaseFailedListeners = null;
		MSShopManager.purchaseCanceledListeners = null;
		MSShopManager.networkUnavailableListeners = null;
		MSShopManager.purchasesDisabledListeners = null;
		AudioSource.played.Clear();
		Handheld.vibrations = 0;
		Scene.Build();
		Engine.Step(Engine.frameTime);
		return cMasterPrefs.Instance;
	}
}
