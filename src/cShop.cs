/*
 * Runs the in-app purchase shop: it starts the platform store with a fixed list of product ids,
 * lays out the shop screen's tabs, sale flags, prices and bundle offers, and credits currencies
 * when a purchase succeeds. A purchase starts in a Buy* method, which passes a product id and
 * price to Purchase. Purchase stores them in static state and hands off to MSShopManager, whose
 * success, failure and cancel events were subscribed in Initialize. PurchaseComplete matches the
 * returned product id, credits items through the Add* helpers or the bundle handlers, saves prefs,
 * reports analytics and rebuilds the bundle layout. The static refs field holds the screen's UI
 * references from OnOpen until OnClose, so the layout methods need the shop to be open.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DebugUtility;

public static class cShop{

	/// <summary>
	/// Product id of the purchase in progress. Purchase sets it, and the failure and cancel
	/// listeners read it for analytics.
	/// </summary>
	private static string currentPid		= string.Empty;
	/// <summary>
	/// Set by Purchase to the sale or full price the caller chose. PurchaseComplete later passes it
	/// unrounded to BankIAPSuccess.
	/// </summary>
	public static float currentItemPrice	= 0;//Price of the IAP item being purchased
	/// <summary>
	/// Looked up in OnOpen and set back to null in OnClose. RefreshLabels and SnapCameraToTab check
	/// for null so they can be called while the shop screen is closed.
	/// </summary>
	public static pUIShopReferences refs	= null;
	/// <summary>
	/// When true at OnOpen, the screen opens on the free-shop offer wall instead of the purchase
	/// tabs. Initialize and OnClose reset it to false.
	/// </summary>
	public static bool isFreeShopRedirect	= false;
	public static bool isFreeShopOpen		= false;
	
	/// <summary>
	/// GetBundleType compares the player's balances against this table by column in the order
	/// potion count, dollars, spin tokens, gold bars. Row 0 is scanned first, then row 1 with its
	/// larger limits. For example, 0 potions qualifies in row 0, while row 1 accepts up to 5.
	/// </summary>
	public static int[,] itemsCheckValueLst = { {0,10,0,30 },{5,100,5,200}};	// Check For: Coins | Bucks | tokens | potions
	/// <summary>
	/// Amount an IBundle grants for each item type, indexed in the same column order as
	/// itemsCheckValueLst. Index 1 (dollars) gives 15, and index 3 (gold bars) gives 30.
	/// </summary>
	public static int[] itemsValueLst 			= { 3, 15, 8, 30};							// Value of:  Coins | bucks | tokens | potions
	
	/// <summary>
	/// Tells whether a bundle row is shown. AdjustScrollAndPrices and SnapCameraToTab use it to
	/// choose scroll positions and offsets.
	/// </summary>
	public static bool isBundleEnabled		= false;
	/// <summary>
	/// The two items GetBundleType picked for the IBundle offer now on screen. BuyIBundle copies
	/// them into the buy queue.
	/// </summary>
	public static mBundleItems[] bundleItems = null;

	/// <summary>
	/// Tab to scroll to on the next open. SetCameraSnap sets it, and SnapCameraToTab uses it and
	/// then resets it to none.
	/// </summary>
	private static ShopCameraSnapTabs shopCameraSnap = ShopCameraSnapTabs.none;
	/// <summary>
	/// Written by GetItemNamesFromUI as a second result and read right after it by
	/// PurchaseCompletIBundle.
	/// </summary>
	private static int quantityFromUI = 0;

	//////////////////////////////////////////
	// Shop Related

	public static string[] productIds = new string[] 
	{
		gConstants.kPidCoins_d0_v50, 
		gConstants.kPidCoins_d0_v300, 
		gConstants.kPidCoins_d0_v650, 
		gConstants.kPidCoins_d0_v1500, 
		gConstants.kPidCoins_d0_v4000, 
		gConstants.kPidCoins_d20_v50, 
		gConstants.kPidCoins_d20_v300, 
		gConstants.kPidCoins_d20_v650, 
		gConstants.kPidCoins_d20_v1500, 
		gConstants.kPidCoins_d20_v4000, 
		gConstants.kPidPartyBucks_d0_v200, 
		gConstants.kPidPartyBucks_d0_v30, 
		gConstants.kPidPartyBucks_d0_v75, 
		gConstants.kPidPartyBucks_d0_v10, 
		gConstants.kPidPartyBucks_d20_v200, 
		gConstants.kPidPartyBucks_d20_v30, 
		gConstants.kPidPartyBucks_d20_v75, 
		gConstants.kPidSpinTokens_d0_100, 
		gConstants.kPidSpinTokens_d0_15, 
		gConstants.kPidSpinTokens_d0_35, 
		gConstants.kPidSpinTokens_d20_100, 
		gConstants.kPidSpinTokens_d20_15, 
		gConstants.kPidSpinTokens_d20_35, 
		gConstants.kPidBronzeKey, 
		gConstants.kPidPotions_d0_v1, 
		gConstants.kPidPotions_d0_v4, 
		gConstants.kPidPotions_d0_v15, 
		gConstants.kPidPotions_d20_v15, 
		gConstants.kPidGoldBars_d0_v200, 
		gConstants.kPidGoldBars_d20_v200, 
		gConstants.kPidGoldBars_d0_v500, 
		gConstants.kPidGoldBars_d20_v500, 
		gConstants.kPidGoldBars_d0_v1200, 
		gConstants.kPidGoldBars_d20_v1200, 
		gConstants.kPidIBundle, 
		gConstants.kPidEBundle, 
		gConstants.kPidBBundle, 
		gConstants.kPidStarterPack 
	}; // List with product ids to initializate on start


	/// <summary>
	/// Chooses the store backend by platform. iOS, Amazon and Windows Universal get productIds,
	/// Google gets only its key, and WP8 gets neither. On any other platform no store is started,
	/// but the listeners are still subscribed.
	/// </summary>
	public static void Initialize()
	{
		if(gSimulation.platform == gSimulation.Platform.IOS)
			MSShopManager.InitializeIOS(productIds);
		else if(gSimulation.platform == gSimulation.Platform.Google)
			MSShopManager.InitializeGoogle(gSimulation.googleKey);
		else if(gSimulation.platform == gSimulation.Platform.Amazon)
			MSShopManager.InitializeAmazon(productIds);
		else if(gSimulation.platform == gSimulation.Platform.WP8)
			MSShopManager.InitializeWP8();
		else if(gSimulation.platform == gSimulation.Platform.WindowsUniversal)
			MSShopManager.InitializeWindows(productIds);
		
		// These are += subscriptions. If Initialize runs more than once, each handler is added
		// again and then runs once for each call.
		MSShopManager.networkUnavailableListeners	+= NetworkUnavailable;
		MSShopManager.purchasesDisabledListeners	+= PurchasesDisabled;
		MSShopManager.purchaseSuccessListeners		+= PurchaseComplete;
		MSShopManager.purchaseFailedListeners		+= PurchaseFailed;
		MSShopManager.purchaseCanceledListeners		+= PurchaseCanceled;

		isFreeShopRedirect							= false;
	}
	
	public static void  OnOpen(GameObject activeKit)
	{
		// Expects a child named UIShopReferences carrying pUIShopReferences. Every later step in
		// this method works through refs.
		refs = activeKit.transform.FindChild("UIShopReferences").GetComponent<pUIShopReferences>();
		UpdateTabTitlesTextures();
		RefreshLabels();
		Resources.UnloadUnusedAssets();
		cLoadingView.Hide();
	    cAnalyticsInterface.BankOpen();
		
		// Stops the drag object's position tween so the object stays still until SnapCameraToTab
		// restarts the tween.
		refs.dragComp.gameObject.GetComponent<TweenPosition>().enabled = false;
		
		// The free-shop path skips SetBundlesData, so isBundleEnabled keeps the value from the
		// last time the shop opened.
		if(isFreeShopRedirect)
		{
			ShowFreeShopUI();
			isFreeShopOpen = true;
		}
		else
		{
			SetBundlesData();
			isFreeShopOpen = false;
		}
		
		// Must come after the bundle decision, because the layout depends on isBundleEnabled.
		AdjustScrollAndPrices();

		if(shopCameraSnap != ShopCameraSnapTabs.none)
			SnapCameraToTab();

		// SetSale must run before UpdateTabsUI, which reads the isSaleEnabled flags set here to
		// compute the shown prices.
		SetSale();
		UpdateTabsUI();

		cAnalyticsInterface.FTUEShopOpened();
		cAnalyticsInterface.UIOpen("Coin Shop UI Open",null);
	}

	/// <summary>
	/// Only turns sale flags on; it never clears them. If isWeekendSale is 0, only an event sale
	/// counts, and it marks every tab in all five groups. Otherwise a weekend or an event sale
	/// marks part of each group. Players who have never paid get the upper half, and paying players
	/// get the lower part.
	/// </summary>
	public static void SetSale()
	{
		if(cSaleSettings.isWeekendSale==0)
		{
			if(cEventsManager.IsEventSaleValid())
			{
				for(int i=0; i < refs.coinsTabs.Length; i++)
				{
					refs.coinsTabs[i].isSaleEnabled = true;
					refs.coinsTabs[i].buyBtnValues.isSale = true;
				}
				for(int i=0; i < refs.bucksTabs.Length; i++)
				{
					refs.bucksTabs[i].isSaleEnabled = true;
					refs.bucksTabs[i].buyBtnValues.isSale = true;
				}
				for(int i=0; i < refs.potionsTabs.Length; i++)
				{
					refs.potionsTabs[i].isSaleEnabled = true;
					refs.potionsTabs[i].buyBtnValues.isSale = true;
					
				}
				for(int i=0; i < refs.TokensTabs.Length; i++)
				{
					refs.TokensTabs[i].isSaleEnabled = true;
					refs.TokensTabs[i].buyBtnValues.isSale = true;
				}
				for(int i=0; i < refs.goldBarsTabs.Length; i++)
				{
					refs.goldBarsTabs[i].isSaleEnabled = true;
					refs.goldBarsTabs[i].buyBtnValues.isSale = true;
				}
			}
		}
		else
		{
			if(IsWeekend == true || cEventsManager.IsEventSaleValid())
			{
				if(cMasterPrefs.Instance.PaidUserEventSent == false) 
				{
					// Length/2 is integer division. With 5 tabs the loop starts at index 2 and
					// marks indices 2, 3 and 4.
					for(int i=refs.coinsTabs.Length/2; i < refs.coinsTabs.Length; i++)
					{
						refs.coinsTabs[i].isSaleEnabled = true;
						refs.coinsTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=refs.bucksTabs.Length/2; i < refs.bucksTabs.Length; i++)
					{
						refs.bucksTabs[i].isSaleEnabled = true;
						refs.bucksTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=refs.potionsTabs.Length/2; i < refs.potionsTabs.Length; i++)
					{
						refs.potionsTabs[i].isSaleEnabled = true;
						refs.potionsTabs[i].buyBtnValues.isSale = true;
						
					}
					for(int i=refs.TokensTabs.Length/2; i < refs.TokensTabs.Length; i++)
					{
						refs.TokensTabs[i].isSaleEnabled = true;
						refs.TokensTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=refs.goldBarsTabs.Length/2; i < refs.goldBarsTabs.Length; i++)
					{
						refs.goldBarsTabs[i].isSaleEnabled = true;
						refs.goldBarsTabs[i].buyBtnValues.isSale = true;
					}
				}
				else
				{
					// Length/2 is integer division before CeilToInt sees it, so 5 tabs give a
					// bound of 2. Loops using < mark indices 0 and 1, and loops using <= mark
					// indices 0 to 2.
					for(int i=0; i < Mathf.CeilToInt(refs.coinsTabs.Length/2); i++)
					{
						refs.coinsTabs[i].isSaleEnabled = true;
						refs.coinsTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=0; i <= Mathf.CeilToInt(refs.bucksTabs.Length/2); i++)
					{
						refs.bucksTabs[i].isSaleEnabled = true;
						refs.bucksTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=0; i < Mathf.CeilToInt(refs.potionsTabs.Length/2); i++)
					{
						refs.potionsTabs[i].isSaleEnabled = true;
						refs.potionsTabs[i].buyBtnValues.isSale = true;
						
					}
					for(int i=0; i <= Mathf.CeilToInt(refs.TokensTabs.Length/2); i++)
					{
						refs.TokensTabs[i].isSaleEnabled = true;
						refs.TokensTabs[i].buyBtnValues.isSale = true;
					}
					for(int i=0; i <= Mathf.CeilToInt(refs.goldBarsTabs.Length/2); i++)
					{
						refs.goldBarsTabs[i].isSaleEnabled = true;
						refs.goldBarsTabs[i].buyBtnValues.isSale = true;
					}
				}
			}
		}
	}

	public static void SetCameraSnap(ShopCameraSnapTabs snap_)
	{
		// Only stores the tab. The scroll happens in SnapCameraToTab on the next OnOpen.
		shopCameraSnap = snap_;
	}

	public static void SnapCameraToTab()
	{
		// Does nothing unless the shop screen is active and its references exist.
		if (cUI.activeId != cUI.UI.shop || refs == null || refs.tabTitles == null || refs.dragComp == null)
			return;

		// The enum value is used as an index into tabTitles, so any value outside that array's
		// range returns without moving anything.
		int tableId = (int)shopCameraSnap;
		if (tableId < 0 || tableId >= refs.tabTitles.Length)
			return;
		
		Vector3 pos = refs.dragComp.gameObject.transform.position;
		// Vertical offset from the tab title to the target position, larger when no bundle row is
		// shown. With a title at y=1.2 and a bundle shown, the target y is 0.64.
		float shiftY = -0.56f;

		if(!isBundleEnabled)
		{
			shiftY = -0.72f;
		}

		float newPosY = refs.tabTitles[tableId].transform.position.y + shiftY;
		Vector3 newPos = new Vector3(pos.x,newPosY,pos.z);

		// Reset before the tween starts, so each request scrolls only once.
		shopCameraSnap = ShopCameraSnapTabs.none;

		TweenPosition tp = refs.dragComp.gameObject.GetComponent<TweenPosition>();
		tp.from = refs.dragComp.transform.position;
		tp.to = newPos;
		tp.duration = 0.5f;
		tp.worldSpace = true;
		tp.eventReceiver = refs.dragComp.gameObject;
		tp.callWhenFinished = "TweenFinish";
		
		// ResetToBeginning followed by PlayForward restarts the half-second move from the current
		// world position, even if the tween has run before.
		tp.ResetToBeginning();
		tp.PlayForward();
		
	}
	
	public static void TweenFinished()
	{
		// Turns off the drag object's position tween and leaves the object where the tween left
		// it.
		refs.dragComp.gameObject.GetComponent<TweenPosition>().enabled = false;
	}

	private static void UpdateTabsUI()//This function will calculate the Extra amount on items and show it on the tabs
	{
		// For every group, a sale price is 20% below the tab's base price. The "extra" figure
		// compares the tab's quantity with a baseline: a fixed rate per dollar times the price
		// rounded up. The cast to int truncates the result.
		for(int i=0; i < refs.coinsTabs.Length; i++)
		{
			float price = refs.coinsTabs[i].price;
			NGUITools.SetActive(refs.coinsTabs[i].cutPrice, false);
			if(refs.coinsTabs[i].isSaleEnabled == true)
			{
				// For example, a price of 4.99 becomes 4.99 - 0.998 = 3.992, which F2 formats as
				// "$3.99".
				price = price - ((price/100)*20);
				NGUITools.SetActive(refs.coinsTabs[i].cutPrice, true);
			}
			NGUITools.SetActive(refs.coinsTabs[i].saleBanner, refs.coinsTabs[i].isSaleEnabled);
			refs.coinsTabs[i].priceLbl.text = "$"+price.ToString("F2");

			// For 650 coins at 9.99, worth is 50*10 = 500, so (650-500)/500*100 gives "30% Extra".
			// On sale the price is 7.992, worth is 50*8 = 400, and the label reads "62% Extra".
			int worth = 50 * ((int)Mathf.Ceil(price));//1 dollar = 50 coins
			float percentage = (((float)refs.coinsTabs[i].Qunatity - (float)worth)/ worth) * 100;
			refs.coinsTabs[i].percentageExtraLabel.text =((int) percentage ).ToString() +"% Extra";
		}
		for(int i=0; i < refs.bucksTabs.Length; i++)
		{
			float price = refs.bucksTabs[i].price;
			NGUITools.SetActive(refs.bucksTabs[i].cutPrice, false);
			if(refs.bucksTabs[i].isSaleEnabled == true)
			{
				price = price - ((price/100)*20);
				NGUITools.SetActive(refs.bucksTabs[i].cutPrice, true);
			}
			NGUITools.SetActive(refs.bucksTabs[i].saleBanner, refs.bucksTabs[i].isSaleEnabled);
			refs.bucksTabs[i].priceLbl.text = "$"+price.ToString("F2");
			
			int worth = 5 * ((int)Mathf.Ceil(price));//1 dollar = 5 bucks
			// With 75 bucks at 9.99, worth is 5*10 = 50, giving "50% Extra".
			float percentage = (((float)refs.bucksTabs[i].Qunatity - (float)worth)/ worth) * 100;
			refs.bucksTabs[i].percentageExtraLabel.text =((int) percentage ).ToString() +"% Extra";

		}
		for(int i=0; i < refs.TokensTabs.Length; i++)
		{
			float price = refs.TokensTabs[i].price;
			NGUITools.SetActive(refs.TokensTabs[i].cutPrice, false);
			if(refs.TokensTabs[i].isSaleEnabled == true)
			{
				price = price - ((price/100)*20);
				NGUITools.SetActive(refs.TokensTabs[i].cutPrice, true);
			}
			NGUITools.SetActive(refs.TokensTabs[i].saleBanner, refs.TokensTabs[i].isSaleEnabled);

			refs.TokensTabs[i].priceLbl.text = "$"+price.ToString("F2");
			
			int worth = 3 * ((int)Mathf.Ceil(price));//1 dollar = 3 Tokens
			// With 35 tokens at 9.99, worth is 3*10 = 30, giving "16% Extra" after truncating
			// 16.67.
			float percentage = (((float)refs.TokensTabs[i].Qunatity - (float)worth)/ worth) * 100;
			refs.TokensTabs[i].percentageExtraLabel.text =((int) percentage ).ToString() +"% Extra";
			
		}
		for(int i=0; i < refs.potionsTabs.Length; i++)
		{
			float price = refs.potionsTabs[i].price;
			NGUITools.SetActive(refs.potionsTabs[i].cutPrice, false);
			if(refs.potionsTabs[i].isSaleEnabled == true)
			{
				price = price - ((price/100)*20);
				NGUITools.SetActive(refs.potionsTabs[i].cutPrice, true);
			}
			NGUITools.SetActive(refs.potionsTabs[i].saleBanner, refs.potionsTabs[i].isSaleEnabled);

			refs.potionsTabs[i].priceLbl.text = "$"+price.ToString("F2");
			
			int worth = 1 * ((int)Mathf.Ceil(price));//1 dollar = 1 potion
			// With 15 potions at 4.99, worth is 5, giving "200% Extra".
			float percentage = (((float)refs.potionsTabs[i].Qunatity - (float)worth)/ worth) * 100;
			refs.potionsTabs[i].percentageExtraLabel.text =((int) percentage ).ToString() +"% Extra";
		}
		for(int i=0; i < refs.goldBarsTabs.Length; i++)
		{
			float price = refs.goldBarsTabs[i].price;
			NGUITools.SetActive(refs.goldBarsTabs[i].cutPrice, false);
			if(refs.goldBarsTabs[i].isSaleEnabled == true)
			{
				price = price - ((price/100)*20);
				NGUITools.SetActive(refs.goldBarsTabs[i].cutPrice, true);
			}
			NGUITools.SetActive(refs.goldBarsTabs[i].saleBanner, refs.goldBarsTabs[i].isSaleEnabled);

			refs.goldBarsTabs[i].priceLbl.text = "$"+price.ToString("F2");
			
			int worth = 30 * ((int)Mathf.Ceil(price));//1 dollar = 30 goldbars
			// With 500 gold bars at 9.99, worth is 300, giving "66% Extra".
			float percentage = (((float)refs.goldBarsTabs[i].Qunatity - (float)worth)/ worth) * 100;
			refs.goldBarsTabs[i].percentageExtraLabel.text =((int) percentage ).ToString() +"% Extra";
		}
	}

	private static void UpdateTabTitlesTextures()
	{
		string title			= string.Empty;
		string backButtonTitle	= string.Empty;
		
		// The Ocean table returns and leaves the sprites as they are. Jungle sets its title
		// sprite. Any other table id falls through with title still string.Empty, and that value
		// is written to every tab title.
		switch(cMasterPrefs.Instance.TableId)
		{
			case gConstants.TableIdOcean:
				return;
			case gConstants.TableIdJungle:
				title				= "j_main_title_all_four_tabs_bg";
				backButtonTitle		= "back_button_jungle";
				break;
		}
		
		foreach(var t in refs.tabTitles)
		{
			t.GetComponent<UISprite>().spriteName = title;
		}
	}
	
	public static void SetBundlesData()
	{
		// During a weekend or event sale, the fixed EBundle is shown. Otherwise GetBundleType
		// picks two items for the IBundle. If it cannot find two, both bundles are hidden and
		// isBundleEnabled is cleared.
		if(IsWeekend == true || cEventsManager.IsEventSaleValid())
		{
			// set weekend ebundle
			isBundleEnabled = true;
			
			// These labels match what PurchaseCompletEBundle grants (300 coins, 30 bucks, 6
			// potions, 15 tokens) and the price BuyEBundle charges.
			refs.eBundleItemLblCoins.text	= 300.ToString();
			refs.eBundleItemLblBucks.text	= 30.ToString();
			refs.eBundleItemLblPotions.text	= 6.ToString();
			refs.eBundleItemLblTokens.text	= 15.ToString();
			refs.eBundleItemLblPrice.text	= "$"+9.99f.ToString("F2");
			
			NGUITools.SetActive(refs.eBundle, true);
		}
		else
		{
			isBundleEnabled = true;
			bundleItems = GetBundleType();
			if( ( bundleItems != null && bundleItems.Length >= 2 ) && ( bundleItems[ 0 ] != null && bundleItems[ 1 ] != null ) )
			{
				// The IBundle is shown only while the scroll view is active, so it stays hidden
				// while the free shop has the scroll UI turned off.
				NGUITools.SetActive(refs.iBundle, refs.scrollUI.activeSelf);
				refs.iBundleItemLbl2.text	= bundleItems[0].value.ToString();
				refs.iBundleItemLbl3.text	= bundleItems[1].value.ToString();

				string img = string.Empty;
				for(int i=0; i<2; i++)
				{
					// GetItemNamesFromUI reads these sprite names back to work out a grant, so the
					// two lists must keep the same names. A type not listed here keeps the image
					// from the previous pass.
					if(bundleItems[i].itemType == mBundleItems.ItemType.bucks)				img = "bottom_buck_icon";
					else if(bundleItems[i].itemType == mBundleItems.ItemType.goldBars)		img = "goldbar_bottom";
					else if(bundleItems[i].itemType == mBundleItems.ItemType.potion)		img = "potion_bottom";
					else if(bundleItems[i].itemType == mBundleItems.ItemType.spinToken)		img = "bottom_token_icon";
					
					if(i == 0)	refs.iBundleItemImg2.spriteName  = img;
					else		refs.iBundleItemImg3.spriteName = img;
					
				}
				
				// Resizes each sprite to the native size of its new image.
				refs.iBundleItemImg2.MakePixelPerfect();
				refs.iBundleItemImg3.MakePixelPerfect();
				
			}
			else
			{
				isBundleEnabled = false;
				NGUITools.SetActive(refs.iBundle, false);
				NGUITools.SetActive(refs.eBundle, false);
			}
		}
	}

	/// <summary>
	/// Only one purchase is tracked at a time. A second call before the store answers overwrites
	/// currentPid and currentItemPrice, and the listeners then report the newer product.
	/// </summary>
	public static void Purchase( string pid, float price )
	{
		currentItemPrice = price;
		cAnalyticsInterface.BankIAPTry(pid);

		currentItemPrice = price;
		currentPid = pid;
		
		// The waiting indicator stays up until the cancel listener or PurchaseComplete hides it.
		cHudDialogs.EnableWaiter();
		MSShopManager.StartPurchase( pid );
	}

	#region IAP_Listeners
	
	public static void NetworkUnavailable()
	{
		// Called by MSShopManager when the store reports no network.
		cHudDialogs.ShowNetworkDialog();
	}
	
	public static void PurchasesDisabled()
	{
		// Only iOS shows a dialog here. On other platforms this event has no visible effect.
		if(gSimulation.platform == gSimulation.Platform.IOS)
			cHudDialogs.ShowEnableIOSPaymentsDialog();
	}
	
	public static void PurchaseFailed(MSShopTranResult result)
	{
		cAnalyticsInterface.BankIAPFailed(currentPid);
		// Error code 3 shows the Google login error. Every other code shows the generic error
		// dialog.
		if(result.errorCode == 3)
			cHudDialogs.ShowGoogleLoginError();
		else
			cHudDialogs.ShowErrorDialog();
	}

	public static void PurchaseCanceled()
	{
		cAnalyticsInterface.BankIAPCancel(currentPid);
		// Cancelling reports the stored product id and hides the waiting indicator that Purchase
		// showed.
		cHudDialogs.DisableWaiter();
	}

	public static void PurchaseComplete( MSShopTranResult result, string receipt, string signature )
	{
		// A null result is reported to the server and stops here, before the waiter is hidden and
		// before anything is granted or saved.
		bool resultIsNull = System.Object.Equals(result, null);
		if(resultIsNull)
		{
			string logMsg = string.Empty;
			if(resultIsNull) logMsg = "MSShopTranResult object is null";
			Singleton<cServerController>.Instance.SendBadData(gConstants.ErrorCodes.InAppNullExceptionError, logMsg);
			return;
		}
		
		// The pref flag makes the paid-user event fire only once, on the first completed purchase.
		// The flag also decides which half of the tabs SetSale marks later.
		if(cMasterPrefs.Instance.PaidUserEventSent == false) 
		{
			cAnalyticsInterface.UserPaid();
			cMasterPrefs.Instance.PaidUserEventSent = true;
		}
		
		string pid		= result.productId;
		
		cHudDialogs.DisableWaiter();
		
		int itemQuantity = 0;
		
		// The sale (d20) and full-price (d0) ids give the same grant. The price recorded is the
		// full price rounded up, for example 4.99 becomes 5, whichever id was bought.
		if(pid == gConstants.kPidCoins_d0_v50 || pid == gConstants.kPidCoins_d20_v50) 
		{
			itemQuantity = 50;
			AddCoins(50, (int) Math.Ceiling(0.99));
		}
		else if (pid == gConstants.kPidCoins_d0_v300 || pid == gConstants.kPidCoins_d20_v300) 
		{
			itemQuantity = 300;
			AddCoins(300, (int) Math.Ceiling(4.99));
		}
		else if(pid == gConstants.kPidCoins_d0_v650 || pid == gConstants.kPidCoins_d20_v650) 
		{
			itemQuantity = 650;
			AddCoins(650, (int) Math.Ceiling(9.99));
		}
		else if (pid == gConstants.kPidCoins_d0_v1500 || pid == gConstants.kPidCoins_d20_v1500) 
		{
			itemQuantity = 1500;
			AddCoins(1500, (int) Math.Ceiling(19.99));
		}
		else if (pid == gConstants.kPidCoins_d0_v4000 || pid == gConstants.kPidCoins_d20_v4000) 
		{
			itemQuantity = 4000;
			AddCoins(4000, (int) Math.Ceiling(49.99));
			// Bonus items pass a price of 0, so they raise the item counts but not the recorded
			// spend.
			AddPotions(5, 0);
			AddGoldBars(25, 0);
		}
		
		else if(pid == gConstants.kPidPartyBucks_d0_v200 || pid == gConstants.kPidPartyBucks_d20_v200)  
		{
			itemQuantity = 200;
			AddBucks(200, (int) Math.Ceiling(19.99));
			AddPotions(10, 0);
			AddCoins(250, 0);
		}
		else if(pid == gConstants.kPidPartyBucks_d0_v75 || pid == gConstants.kPidPartyBucks_d20_v75)  
		{
			itemQuantity = 75;
			AddBucks(75, (int) Math.Ceiling(9.99));
		}
		else if(pid == gConstants.kPidPartyBucks_d0_v30 || pid == gConstants.kPidPartyBucks_d20_v30)
		{
			itemQuantity = 30;
			AddBucks(30, (int) Math.Ceiling(4.99));
		}
		else if(pid == gConstants.kPidPartyBucks_d0_v10 )
		{
			itemQuantity = 10;
			AddBucks(10, (int) Math.Ceiling(1.99));
		}
		
		else if (pid == gConstants.kPidSpinTokens_d0_100 || pid == gConstants.kPidSpinTokens_d20_100) 
		{
			itemQuantity = 100;
			AddTokens(100, (int) Math.Ceiling(19.99));
			AddPotions(5, 0);
			AddGoldBars(100, 0);
		}
		else if (pid == gConstants.kPidSpinTokens_d0_35 || pid == gConstants.kPidSpinTokens_d20_35) 
		{
			itemQuantity = 35;
			AddTokens(35, (int) Math.Ceiling(9.99));
		}
		else if (pid == gConstants.kPidSpinTokens_d0_15 || pid == gConstants.kPidSpinTokens_d20_15) 
		{
			itemQuantity = 15;
			AddTokens(15, (int) Math.Ceiling(4.99));
		}
		
		else if (pid == gConstants.kPidPotions_d0_v1)	
		{
			itemQuantity = 1;
			AddPotions(1, (int) Math.Ceiling(0.99));
		}
		else if (pid == gConstants.kPidPotions_d0_v4)	
		{
			itemQuantity = 4;
			AddPotions(4, (int) Math.Ceiling(1.99));
		}
		else if (pid == gConstants.kPidPotions_d0_v15 || pid == gConstants.kPidPotions_d20_v15)	
		{
			itemQuantity = 15;
			AddPotions(15, (int) Math.Ceiling(4.99));
		}
		
		else if (pid == gConstants.kPidGoldBars_d0_v200 || pid == gConstants.kPidGoldBars_d20_v200) 
		{
			itemQuantity = 200;
			AddGoldBars(itemQuantity, (int) Math.Ceiling(4.99));
		}
		
		else if (pid == gConstants.kPidGoldBars_d0_v500 || pid == gConstants.kPidGoldBars_d20_v500) 
		{
			itemQuantity = 500;
			AddGoldBars(itemQuantity, (int) Math.Ceiling(9.99));
		}
		
		else if (pid == gConstants.kPidGoldBars_d0_v1200 || pid == gConstants.kPidGoldBars_d20_v1200) 
		{
			itemQuantity = 1200;
			AddGoldBars(itemQuantity, (int) Math.Ceiling(19.99));
			AddPotions(10, 0);
			AddTokens(5, 0);
		}
		
		else if (pid == gConstants.kPidBronzeKey) 
		{
			cQuestCard.isCellPurchased 	=  true;
			int currentCard 			= cMasterPrefs.Instance.CurrentQuestCard;
			cMasterPrefs.Instance.CoinScore = cQuestCard.CoinsRequiredForCellComplete;
			cQuest.OpenCard(currentCard);
		}
		else if (pid == gConstants.kPidIBundle) 
		{
			PurchaseCompletIBundle();
		}
		else if (pid == gConstants.kPidEBundle) 
		{
			PurchaseCompletEBundle();
		}
		else if (pid == gConstants.kPidBBundle) 
		{
			PurchaseCompletBBundle();
		}
		else if (pid == gConstants.kPidStarterPack) 
		{
			PurchaseCompletSBundle();
		}

		// Runs for every product id that reaches here, including ids that match no branch and
		// grant nothing. The prefs are written once after all grants.
		cMasterPrefs.Instance.WriteToDisk();
		Singleton<cServerController>.Instance.SetIAPData(pid);
		cAnalyticsInterface.BankIAPSuccess(result.productId, currentItemPrice, itemQuantity, receipt, signature);	
		cAudio.PlaySound(cAudio.Sound.coinBuyComplete);
		// The grants change the balances that GetBundleType checks, so the bundle offer is picked
		// again.
		RecalculateBundle();
	}

	private static void PurchaseCompletSBundle()
	{
		// Grants the same fixed amounts as PurchaseCompletBBundle, then refreshes whichever screen
		// is showing. The shop gets new labels; the main menu gets its menu dialog or its HUD coin
		// and potion counts.
		DebugUtility.Debug.Log("Hello i am in S purchase complete S bundle");
		
		cData.AddGoldbars(300);
		cData.AddCoins(600);
		cData.AddDollars(50);
		cData.AddPotions(12);
		cData.AddSpinTokens(30);
		
		if (cUI.activeId == cUI.UI.shop)	RefreshLabels();
		
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if(gSimulation.isMenuOpened == true)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}
	
	private static void PurchaseCompletIBundle()
	{
		// Always grants kBundleCoins, then two items. Each item comes from the queue that
		// BuyIBundle filled. If the queue is missing, the item is worked out from the shop's
		// bundle sprites. If neither is available, a default set of all four item types is granted
		// and the loop ends.
		int ibundleCoins = gConstants.kBundleCoins;
		cData.AddCoins(gConstants.kBundleCoins);
		
		for(int i=0; i<2; i++)
		{
			if(gSimulation.bundleItemsInBuyQueue != null  && gSimulation.bundleItemsInBuyQueue[i] != null)
			{
				mBundleItems.ItemType itemType = gSimulation.bundleItemsInBuyQueue[i].itemType;
				// Here the variable holds the queued item's amount, not coins.
				ibundleCoins = gSimulation.bundleItemsInBuyQueue[i].value;
				AwardUserBundleItem( itemType, ibundleCoins);
			}
			else if( cUI.activeId == cUI.UI.shop && refs != null && refs.iBundleItemImg2 != null)
			{
				// GetItemNamesFromUI also sets quantityFromUI, so it must run before
				// AwardUserBundleItem reads that field.
				string imgName = i == 0 ? refs.iBundleItemImg2.spriteName : refs.iBundleItemImg3.spriteName;
				mBundleItems.ItemType itemType = GetItemNamesFromUI(imgName);
				AwardUserBundleItem(itemType, quantityFromUI);
			}
			else
			{
				cData.AddDollars(15);
				cData.AddGoldbars(30);
				cData.AddPotions(5);
				cData.AddSpinTokens(8);
				string s = "Awarding user Default IBundle data. Missed awarding IAP for user:"+cFBStateManager.fbId+" ==name:"+cFBStateManager.fbName;
				RefreshLabels();
				return;
			}
		}
		RefreshLabels();
	}
	
	private static mBundleItems.ItemType GetItemNamesFromUI(string imgName)
	{
		// Reverses the sprite mapping in SetBundlesData and sets quantityFromUI for the type it
		// finds. A name that matches none of them falls back to spin tokens with 8.
		mBundleItems.ItemType itemType = mBundleItems.ItemType.none;

		if(imgName == "bottom_buck_icon")			{itemType = mBundleItems.ItemType.bucks;  quantityFromUI = 15;}
		else if(imgName == "goldbar_bottom")		{itemType = mBundleItems.ItemType.goldBars;  quantityFromUI = 30;}
		else if(imgName == "potion_bottom")			{quantityFromUI = 5;itemType = mBundleItems.ItemType.potion;}
		else if(imgName == "bottom_token_icon")		{quantityFromUI = 8;itemType = mBundleItems.ItemType.spinToken;}
		else { quantityFromUI = 8;itemType = mBundleItems.ItemType.spinToken; }

		return itemType;
	}
	
	private static void AwardUserBundleItem(mBundleItems.ItemType type, int quantity) 
	{
		// Any other type, such as none, grants nothing.
		if(type == mBundleItems.ItemType.bucks)				cData.AddDollars(quantity);
		else if(type == mBundleItems.ItemType.goldBars)		cData.AddGoldbars(quantity);
		else if(type == mBundleItems.ItemType.potion)		cData.AddPotions(quantity);
		else if(type == mBundleItems.ItemType.spinToken)	cData.AddSpinTokens(quantity);
	}

	private static void PurchaseCompletEBundle()
	{
		// Grants the amounts the EBundle labels show in SetBundlesData, then refreshes the current
		// screen the same way as the other fixed bundles.
		cData.AddCoins(300);
		cData.AddDollars(30);
		cData.AddPotions(6);
		cData.AddSpinTokens(15);
		
		if (cUI.activeId == cUI.UI.shop)	RefreshLabels();
		
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if(gSimulation.isMenuOpened == true)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}
	private static void PurchaseCompletBBundle()
	{
		// Grants the same amounts as the starter pack, then refreshes the current screen.
		cData.AddGoldbars(300);
		cData.AddCoins(600);
		cData.AddDollars(50);
		cData.AddPotions(12);
		cData.AddSpinTokens(30);
		
		if (cUI.activeId == cUI.UI.shop)	RefreshLabels();
		
		else if (cUI.activeId == cUI.UI.mainMenu)
		{
			if(gSimulation.isMenuOpened == true)
			{
				cMainMenu.ShowMenuDialog();
				cHud.UpdatePotionCount();
			}
			else
			{
				cHud.UpdatePotionCount();
				cHud.SetCoinText(cMasterPrefs.Instance.Coins.ToString());
			}
		}
	}

	private static void RecalculateBundle()
	{
		// Does nothing unless the shop screen is active, because both calls write through refs.
		if(cUI.activeId == cUI.UI.shop)
		{
			//Reset Bundle Data - Used for all bundles
			SetBundlesData();
			AdjustScrollAndPrices();
		}
	}
	
	#endregion
	
	public static void OnClose()
	{
		// After refs is cleared, RefreshLabels and SnapCameraToTab skip their UI work until the
		// next OnOpen.
		isFreeShopOpen 					= false;
		isFreeShopRedirect				= false;
		cHudDialogs.currentDialogId 	= mHudDialogs.DialogId.none;
		refs = null;
	}


	private static void AdjustScrollAndPrices()
	{
			// Two fixed layouts. With a bundle shown, the bottom bound goes to y=-228 and the drag
			// object to y=290. Without one, they go to -381 and 214. The drag object's x is kept.
			if( isBundleEnabled )
			{
				refs.bottomRightBound.transform.localPosition = new Vector3(258f, -228.0f, 0f);

				refs.dragComp.gameObject.transform.localPosition = new Vector3(refs.dragComp.transform.localPosition.x, 290.0f, 0f);
			}
			else if(isBundleEnabled == false)
			{
				refs.bottomRightBound.transform.localPosition = new Vector3(258, -381f, 0f);
				refs.dragComp.gameObject.transform.localPosition = new Vector3(refs.dragComp.transform.localPosition.x,214f, 0f);
			}
	}

	#region OffersWallFree_Shop_UI

	public static void ShowFreeShopUI()
	{
		// Swaps the purchase scroll for the offer wall: dragging and the scroll detector are
		// turned off, the counts and scroll UI are hidden, and the background and title change
		// before cFreeShop opens.
		isFreeShopOpen = true;

		refs.dragComp.enabled = false;
		refs.scrollDetector.SetActive(false);
		refs.countsGroup.SetActive(false);
		NGUITools.SetActive(refs.offerWallUI, true);
		NGUITools.SetActive(refs.banner20, false);
		NGUITools.SetActive(refs.scrollUI, false);
		refs.camera.GetComponent<Camera>().backgroundColor = new Color(0.85882353f, 0.13333334f, 0.5411765f, 1.0f);
		refs.title.spriteName = "Free_shop_title";
		cFreeShop.OnOpen();
	}
	
	
	public static void HideFreeShopUI()
	{
		// Reverses ShowFreeShopUI. RecalculateBundle picks the bundle offer again and restores the
		// layout, since the free shop skipped that step.
		isFreeShopOpen = false;
		refs.countsGroup.SetActive(true);
		NGUITools.SetActive(refs.offerWallUI, false);
		NGUITools.SetActive(refs.scrollUI, true);
		RecalculateBundle();
		refs.camera.GetComponent<Camera>().backgroundColor = new Color(0.31764707f, 0.03529412f, 0.5058824f);
		refs.dragComp.enabled = true;
		refs.scrollDetector.SetActive(true);
		// Puts the counts row back at a fixed height, y=317.5, keeping its x.
		refs.countsGroup.transform.localPosition = new Vector3(refs.countsGroup.transform.localPosition.x, 317.5f, 0);
		refs.title.spriteName = "title";
	}

	#endregion
	
	public static void RefreshLabels()
	{
		
		// Does nothing outside the shop screen or after OnClose. This lets the Add* helpers call
		// it from any screen.
		if (cUI.activeId == cUI.UI.shop && refs != null && refs.lblBucks != null) 
		{
			
			refs.lblBucks.text 				= cMasterPrefs.Instance.Dollars.ToString();
			refs.lblCoins.text 				= cMasterPrefs.Instance.Coins.ToString();
			refs.lblTokens.text 			= cMasterPrefs.Instance.SpinTokens.ToString();
			refs.lblPotion.text 			= cMasterPrefs.Instance.InstantKarmaCount.ToString();
			refs.lblGoldBars.text 			= cMasterPrefs.Instance.GoldBars.ToString();
			// The free-shop counter shows the same coin balance as lblCoins.
			refs.lblfreeShopCoins.text 		= cMasterPrefs.Instance.Coins.ToString();
		}
	}

	public static void SetFreeShopDefaultBanner(bool enable)
	{
		// Needs refs, so it works only while the shop is open.
		NGUITools.SetActive(refs.freeShopDefaultBanner, enable);
	}
	
	#region Purchase_Functions----

	public static void AddCoins(int amount, int price)
	{
		// Adds the coins, then adds the amount and the price to the coin IAP totals and to
		// TotalIAPCount. On the main menu, the balance returned by cData.AddCoins updates the HUD.
		int coins = cData.AddCoins(amount);
		
		cMasterPrefs.Instance.IapCoinsCount 	+= amount;
		cMasterPrefs.Instance.IapCoinsPrice 	+= price;
		cMasterPrefs.Instance.TotalIAPCount 	+= price;

		if(cUI.activeId == cUI.UI.mainMenu)
		{
			cHud.SetCoinText( coins.ToString());
		}
		RefreshLabels();
	}

	public static void AddBucks(int amount, int price)
	{
		// Same bookkeeping as AddCoins, applied to the bucks totals.
		cData.AddDollars(amount);
		
		cMasterPrefs.Instance.IapBucksCount 	+= amount;
		cMasterPrefs.Instance.IapBucksPrice		+= price;
		cMasterPrefs.Instance.TotalIAPCount 	+= price;
		
		RefreshLabels();
	}

	public static void AddTokens(int amount, int price)
	{
		// Same bookkeeping as AddCoins, applied to the token totals.
		cData.AddSpinTokens(amount);
		
		cMasterPrefs.Instance.IapTokenCount  	+= amount;
		cMasterPrefs.Instance.IapTokenPrice		+= price;
		cMasterPrefs.Instance.TotalIAPCount 	+= price;

		RefreshLabels();
	}

	public static void AddPotions(int amount, int price)
	{
		// On the main menu this also updates the HUD potion count and the karma dialog's buy
		// button. The shop labels refresh only on the shop screen.
		cData.AddPotions(amount);
		
		cMasterPrefs.Instance.IapPotionsCount 	+= amount;
		cMasterPrefs.Instance.IapPotionsPrice	+= price;
		cMasterPrefs.Instance.TotalIAPCount 	+= price;

		if(cUI.activeId == cUI.UI.mainMenu)
		{
			cHud.UpdatePotionCount();
			cHudDialogs.UpdateKarmaDlgBuyBtn();
		}
		if (cUI.activeId == cUI.UI.shop)	RefreshLabels();
		
	}
	
	public static void AddGoldBars(int amount, int price)
	{
		// Same bookkeeping as AddCoins, applied to the gold bar totals.
		cData.AddGoldbars(amount);
		
		cMasterPrefs.Instance.IapGoldbarsCount 	+= amount;
		cMasterPrefs.Instance.IapGoldbarsPrice 	+= price;
		cMasterPrefs.Instance.TotalIAPCount 	+= price;

		RefreshLabels();
	}

	public static void Buy4000Coins(bool isSale)
	{
		// The sale id is charged about 20% less, 39.99 instead of 49.99, in line with the sale
		// price UpdateTabsUI shows.
		if(isSale == true)	
			Purchase( gConstants.kPidCoins_d20_v4000, 39.99f );
		else									
			Purchase( gConstants.kPidCoins_d0_v4000, 49.99f );
	}

	public static void Buy1500Coins(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidCoins_d20_v1500, 15.99f );
		else									
			Purchase( gConstants.kPidCoins_d0_v1500, 19.99f );
	}
	
	public static void Buy650Coins(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidCoins_d20_v650, 7.99f );
		else									
			Purchase( gConstants.kPidCoins_d0_v650, 9.99f );
	}

	public static void Buy300Coins(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidCoins_d20_v300, 3.99f );
		else									
			Purchase( gConstants.kPidCoins_d0_v300, 4.99f );
	}

	public static void Buy50Coins()
	{
		// Only the full-price id is bought here.
		Purchase( gConstants.kPidCoins_d0_v50, 0.99f );
	}

	public static void Buy200Bucks(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidPartyBucks_d20_v200, 15.99f );
		else									
			Purchase( gConstants.kPidPartyBucks_d0_v200, 19.99f );
	}

	public static void Buy75Bucks(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidPartyBucks_d20_v75, 7.99f );
		else									
			Purchase( gConstants.kPidPartyBucks_d0_v75, 9.99f );
	}

	public static void Buy30Bucks(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidPartyBucks_d20_v30, 3.99f );
		else									
			Purchase( gConstants.kPidPartyBucks_d0_v30, 4.99f );
	}

	public static void Buy10Bucks()
	{
		// Only the full-price id is bought here.
		Purchase( gConstants.kPidPartyBucks_d0_v10, 1.99f );
	}

	public static void Buy35Tokens(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidSpinTokens_d20_35, 7.99f );
		else									
			Purchase( gConstants.kPidSpinTokens_d0_35, 9.99f );
	}

	public static void Buy15Tokens(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidSpinTokens_d20_15, 3.99f );
		else									
			Purchase( gConstants.kPidSpinTokens_d0_15, 4.99f );
	}

	public static void Buy100Tokens(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidSpinTokens_d20_100, 15.99f );
		else									
			Purchase( gConstants.kPidSpinTokens_d0_100, 19.99f );
	}

	public static void BuyBronzeKey()
	{
		// The key has a single price and no sale id.
		Purchase( gConstants.kPidBronzeKey, 4.99f );
	}

	public static void Buy15Potions(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidPotions_d20_v15, 3.99f );
		else									
			Purchase( gConstants.kPidPotions_d0_v15, 4.99f );
	}

	public static void Buy4Potions()
	{
		Purchase( gConstants.kPidPotions_d0_v4, 1.99f );
	}

	public static void Buy1Potions()
	{
		// Marks the potion screen as the sender and records a bank-open event before the purchase
		// starts.
		cUI.sender = cUI.UI.potion;
		cAnalyticsInterface.BankOpen();
		Purchase( gConstants.kPidPotions_d0_v1, 0.99f );
	}

	public static void Buy1200GoldeBars(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidGoldBars_d20_v1200, 15.99f );
		else									
			Purchase( gConstants.kPidGoldBars_d0_v1200, 19.99f );
	}

	public static void Buy500GoldeBars(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidGoldBars_d20_v500, 7.99f );
		else									
			Purchase( gConstants.kPidGoldBars_d0_v500, 9.99f );
	}

	public static void Buy200GoldeBars(bool isSale)
	{
		if(isSale == true)	
			Purchase( gConstants.kPidGoldBars_d20_v200, 3.99f );
		else									
			Purchase( gConstants.kPidGoldBars_d0_v200, 4.99f );
	}

	// BUNDLES
	public static void BuyIBundle()
	{
		// Copies the two offered items into new objects in the buy queue, so the grant in
		// PurchaseCompletIBundle uses this offer. If no valid offer exists, the bundles are hidden
		// and the layout is reset instead of buying.
		if( ( bundleItems != null && bundleItems.Length >= 2 ) && ( bundleItems[ 0 ] != null && bundleItems[ 1 ] != null ) )
		{
			mBundleItems[] itemsToBuy = new mBundleItems[2];
			itemsToBuy[0] = new mBundleItems();
			itemsToBuy[0].itemType = bundleItems[0].itemType; 
			itemsToBuy[0].value = bundleItems[0].value;

			itemsToBuy[1] = new mBundleItems();
			itemsToBuy[1].itemType = bundleItems[1].itemType;
			itemsToBuy[1].value = bundleItems[1].value;

			gSimulation.bundleItemsInBuyQueue = itemsToBuy;
			Purchase(gConstants.kPidIBundle, 4.99f );
		}
		else
		{
			isBundleEnabled = false;
			NGUITools.SetActive(refs.iBundle, false);
			NGUITools.SetActive(refs.eBundle, false);
			AdjustScrollAndPrices();
		}
			
	}

	public static void BuyEBundle()
	{
		// The price matches the EBundle price label set in SetBundlesData.
		Purchase( gConstants.kPidEBundle, 9.99f );
	}
	
	public static void BuyBBundle()
	{
		// Records the starter-bundle analytics event before the purchase starts.
		cAnalyticsInterface.StarterBundlePurchased();
		Purchase( gConstants.kPidBBundle, 19.99f );
	}
	
	public static void BuyStarterBundle()
	{
		// Charges 9.99; the grant comes from PurchaseCompletSBundle.
		Purchase( gConstants.kPidStarterPack, 9.99f );
	}

	#endregion

	#region Utily_Functions-----

	public static mBundleItems[] GetBundleType()
	{
		// Returns exactly two items, or null. itemType remembers the last index picked, so an item
		// taken from group 0 is skipped in group 1.
		int itemType = -1;
		int count	 = 0;
		int[] itemsLst = { cMasterPrefs.Instance.InstantKarmaCount, cMasterPrefs.Instance.Dollars, cMasterPrefs.Instance.SpinTokens, cMasterPrefs.Instance.GoldBars };
		mBundleItems.ItemType[] itemEnums = { mBundleItems.ItemType.potion, mBundleItems.ItemType.bucks,  mBundleItems.ItemType.spinToken, mBundleItems.ItemType.goldBars};

		mBundleItems[] items = new mBundleItems[2];//2 itmes
		for(int group =0; group < 2; group++)
		{
			for(int i = 0; i < itemsLst.Length; i ++)
			{
				// Example: 0 potions, 50 dollars, 10 tokens, 40 gold bars. Group 0 picks potions
				// (0<=0), while 50<=10, 10<=0 and 40<=30 all fail. Group 1 skips potions and picks
				// dollars (50<=100), returning {potion 3, bucks 15}.
				if(itemsLst[i] <= itemsCheckValueLst[group,i] && itemType !=i)
				{
					count ++;
					itemType = i;
					items[count -1] = new mBundleItems();
					items[count -1].itemType = itemEnums[i];
					items[count -1].value = itemsValueLst[i];
					
					if( count == items.Length)
						return items;
				}
			}
		}
		// Reached when fewer than two items qualify. SetBundlesData then hides the bundles.
		return null;
	}
	
	#endregion
	
	#region Used to get Weekens Sale checkups

	private static bool IsWeekend
	{
		get
		{
			// Uses the device's local clock: true on Saturday or Sunday.
			return ( System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday || System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday);	
		}
		
	}

	#endregion
}
