/*
 * Drives the shop from a new game. The shop is opened with cUI.OpenShop and one second of frames.
 * Purchases are answered through MSShopManager.AnswerPaidForTest with a product id read by field
 * name from gConstants, and the store's other answers are set through MSShopManager's static
 * switches. Assertions read the labels, sprites and active states gathered in Scene.shopRefs, the
 * wallet in cMasterPrefs, the dialog id in cHudDialogs and the sound names in AudioSource.played.
 * Results that depend on the day are checked against Play.IsWeekend, and one test runs the example
 * program as a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// Returns the five tab arrays in a fixed order (coins, bucks, potions, tokens, gold bars). The
	/// expected strings below follow the same order.
	/// </summary>
	static pShopTab[][] Tabs()
	{
		pUIShopReferences r = Scene.shopRefs;
		return new[] { r.coinsTabs, r.bucksTabs, r.potionsTabs, r.TokensTabs, r.goldBarsTabs };
	}

	/// <summary>
	/// Steps one second after opening so that anything the shop does over frames has run before the
	/// assertions.
	/// </summary>
	static void OpenShop()
	{
		cUI.OpenShop(Scene.shopKit);
		Engine.Step(1f);
	}

	/// <summary>
	/// Takes the name of a gConstants field rather than the id itself and reads its value by
	/// reflection, so rows can name products. A misspelt name makes GetField return null, and the
	/// test throws.
	/// </summary>
	static void Pay(string pidField)
	{
		string pid = (string)typeof(gConstants).GetField(pidField).GetValue(null);
		MSShopManager.AnswerPaidForTest(new MSShopTranResult { productId = pid });
	}

	[Fact]
	public void OpeningShowsTheWalletThePricesTheExtraAndTheBundle()
	{
		Play.NewGame(p => { p.Coins = 120; p.GoldBars = 7; });
		// Set after NewGame, which resets it to 1, so that this test sees no weekend sale.
		cSaleSettings.isWeekendSale = 0;

		OpenShop();

		Assert.Equal("120", Scene.shopRefs.lblCoins.text);
		Assert.Equal("7", Scene.shopRefs.lblGoldBars.text);
		// With no event sale open, every item shows its regular price and percentage extra. Tabs
		// are joined by " / " and items by ", ".
		Assert.Equal(
			"$0.99 0% Extra, $4.99 20% Extra, $9.99 30% Extra, $19.99 50% Extra, $49.99 60% Extra / $1.99 0% Extra, $4.99 20% Extra, $9.99 50% Extra, $19.99 100% Extra / $0.99 0% Extra, $1.99 100% Extra, $4.99 200% Extra / $4.99 0% Extra, $9.99 16% Extra, $19.99 66% Extra / $4.99 33% Extra, $9.99 66% Extra, $19.99 100% Extra",
			string.Join(" / ", Tabs().Select(tab => string.Join(", ", tab.Select(t => t.priceLbl.text + " " + t.percentageExtraLabel.text)))));
		Assert.DoesNotContain(Tabs().SelectMany(tab => tab), t => t.saleBanner.activeSelf || t.cutPrice.activeSelf || t.buyBtnValues.isSale);
		// Which bundle shows depends on the day: iBundle on weekdays and eBundle at weekends. That
		// is why iBundle's contents are only checked on weekdays.
		Assert.Equal(!Play.IsWeekend, Scene.shopRefs.iBundle.activeSelf);
		Assert.Equal(Play.IsWeekend, Scene.shopRefs.eBundle.activeSelf);
		if (!Play.IsWeekend)
			Assert.Equal("3 potion_bottom 15 bottom_buck_icon", Scene.shopRefs.iBundleItemLbl2.text + " " + Scene.shopRefs.iBundleItemImg2.spriteName + " " + Scene.shopRefs.iBundleItemLbl3.text + " " + Scene.shopRefs.iBundleItemImg3.spriteName);
		// With either bundle showing, the drag view starts at 290. The no-bundle case in
		// TheIBundleOffersWhatTheWalletLacks expects 214.
		Assert.Equal(290f, Scene.shopRefs.dragComp.transform.localPosition.y);
	}

	// Each tab's items in order: s on sale, . not.
	[Theory]
	[InlineData(1, false, "..sss ..ss .ss .ss .ss")]
	[InlineData(1, true, "ss... sss. s.. ss. ss.")]
	[InlineData(0, false, "sssss ssss sss sss sss")]
	public void AnEventSalePutsItemsOnSaleByTheWeekendSettingAndThePaidUser(int weekendSale, bool paidUser, string onSale)
	{
		// The paid-user flag is preset, the weekend setting is applied after the start, and the
		// event sale is opened from an hour ago to an hour ahead.
		Play.NewGame(p => p.PaidUserEventSent = paidUser);
		cSaleSettings.isWeekendSale = weekendSale;
		Play.OpenEventSale();

		OpenShop();

		// An item counts as "s" only when four sale signals agree. A banner shown without the rest
		// prints "?", which no row expects, so a partial sale state fails the compare.
		Assert.Equal(onSale, string.Join(" ", Tabs().Select(tab => string.Concat(tab.Select(t => t.isSaleEnabled && t.buyBtnValues.isSale && t.saleBanner.activeSelf && t.cutPrice.activeSelf ? "s" : t.saleBanner.activeSelf ? "?" : ".")))));
		pShopTab sold = Scene.shopRefs.coinsTabs[2];
		// The third coin item stays at full price only with weekend sale 1 and a paid user. In
		// every other row it sells at $7.99 with 62% extra.
		Assert.Equal(weekendSale == 1 && paidUser ? "$9.99 30% Extra" : "$7.99 62% Extra", sold.priceLbl.text + " " + sold.percentageExtraLabel.text);
		Assert.True(Scene.shopRefs.eBundle.activeSelf);
		// An open event sale shows eBundle on any day, with the same contents and price in every
		// row.
		Assert.Equal("300 30 6 15 $9.99", string.Join(" ", new[] { Scene.shopRefs.eBundleItemLblCoins, Scene.shopRefs.eBundleItemLblBucks, Scene.shopRefs.eBundleItemLblPotions, Scene.shopRefs.eBundleItemLblTokens, Scene.shopRefs.eBundleItemLblPrice }.Select(l => l.text)));
	}

	/// <summary>
	/// Each row maps a preset wallet to what GetBundleType returns, written as item type and value,
	/// with "none" for null.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 0, 0, "potion 3, bucks 15")]
	[InlineData(0, 50, 5, 100, "spinToken 8, potion 3")]
	[InlineData(40, 200, 50, 300, "none")]
	public void TheIBundleOffersWhatTheWalletLacks(int tokens, int bucks, int potions, int goldBars, string offered)
	{
		Play.NewGame(p => { p.SpinTokens = tokens; p.Dollars = bucks; p.InstantKarmaCount = potions; p.GoldBars = goldBars; });

		mBundleItems[] items = cShop.GetBundleType();
		Assert.Equal(offered, items == null ? "none" : string.Join(", ", items.Select(i => i.itemType + " " + i.value)));

		OpenShop();
		// The layout is only checked when no bundle applies on a weekday, because at weekends
		// eBundle shows anyway.
		if (items == null && !Play.IsWeekend)
		{
			Assert.False(Scene.shopRefs.iBundle.activeSelf || Scene.shopRefs.eBundle.activeSelf);
			// With no bundle row, the bottom bound sits at -381 and the drag view at 214, against
			// 290 when a bundle shows.
			Assert.Equal(-381f, Scene.shopRefs.bottomRightBound.transform.localPosition.y);
			Assert.Equal(214f, Scene.shopRefs.dragComp.transform.localPosition.y);
		}
	}

	[Fact]
	public void AClickAsksTheStoreWhichAnswersUnpaidSoNothingIsAwarded()
	{
		cMasterPrefs prefs = Play.NewGame();
		Play.OpenEventSale();
		OpenShop();

		// The click reaches the buy button as an OnClick message sent to its GameObject, the way
		// NGUI delivers clicks.
		Scene.shopRefs.coinsTabs[3].buyBtnValues.gameObject.SendMessage("OnClick");

		// The store's pending product is the fourth coin item's id. Until a paid answer arrives,
		// the test expects an error dialog and no coins, IAP counts, paid flag or buy sound.
		Assert.Equal(gConstants.kPidCoins_d20_v1500, MSShopManager.pendingPid);
		Assert.Equal(mHudDialogs.DialogId.error, cHudDialogs.currentDialogId);
		Assert.Equal(0, prefs.Coins + prefs.IapCoinsCount + prefs.TotalIAPCount);
		Assert.False(prefs.PaidUserEventSent);
		Assert.DoesNotContain(cAudio.Sound.coinBuyComplete.ToString(), AudioSource.played);

		// A later failure for the same product with error code 3 replaces the dialog with
		// googleLoginError.
		cShop.PurchaseFailed(new MSShopTranResult { productId = MSShopManager.pendingPid, errorCode = 3 });
		Assert.Equal(mHudDialogs.DialogId.googleLoginError, cHudDialogs.currentDialogId);
	}

	/// <summary>
	/// No network on Google gives the network dialog, and disabled payments on iOS give
	/// enableIOSPayments. Disabled payments on Google show no dialog and leave the waiter up. A
	/// cancel shows no dialog and hides the waiter.
	/// </summary>
	[Theory]
	[InlineData(gSimulation.Platform.Google, false, true, false, mHudDialogs.DialogId.network, false)]
	[InlineData(gSimulation.Platform.IOS, true, false, false, mHudDialogs.DialogId.enableIOSPayments, false)]
	[InlineData(gSimulation.Platform.Google, true, false, false, mHudDialogs.DialogId.none, true)]
	[InlineData(gSimulation.Platform.Google, true, true, true, mHudDialogs.DialogId.none, false)]
	public void TheStoresOtherAnswersShowTheirDialogOrHideTheWaiter(gSimulation.Platform platform, bool network, bool enabled, bool cancels, mHudDialogs.DialogId dialog, bool waiter)
	{
		Play.NewGame();
		gSimulation.platform = platform;
		MSShopManager.networkAvailable = network;
		MSShopManager.purchasesEnabled = enabled;
		MSShopManager.userCancels = cancels;

		// Called directly, without opening the shop first.
		cShop.Buy4Potions();

		Assert.Equal(dialog, cHudDialogs.currentDialogId);
		Assert.Equal(waiter, cHudDialogs.isWaiterShown);
	}

	// Expected wallet: coins, bucks, potions, tokens, gold bars.
	[Theory]
	[InlineData("kPidCoins_d20_v300", "300 0 0 0 0")]
	[InlineData("kPidCoins_d0_v4000", "4000 0 5 0 25")]
	[InlineData("kPidPartyBucks_d0_v200", "250 200 10 0 0")]
	[InlineData("kPidSpinTokens_d20_100", "0 0 5 100 100")]
	[InlineData("kPidPotions_d0_v4", "0 0 4 0 0")]
	[InlineData("kPidGoldBars_d20_v1200", "0 0 10 5 1200")]
	[InlineData("kPidEBundle", "300 30 6 15 0")]
	[InlineData("kPidBBundle", "600 50 12 30 300")]
	[InlineData("kPidStarterPack", "600 50 12 30 300")]
	public void APaidPurchaseAwardsItsItemsSavesAndPlaysTheBuySound(string pid, string wallet)
	{
		Play.NewGame();
		OpenShop();

		Pay(pid);

		// Keeps the live instance, then clears Instance so the next read builds a new one from
		// what was saved. The wallet is thus checked after a save, not only in memory.
		cMasterPrefs saved = cMasterPrefs.Instance;
		cMasterPrefs.Instance = null;
		cMasterPrefs loaded = cMasterPrefs.Instance;
		Assert.Equal(wallet, loaded.Coins + " " + loaded.Dollars + " " + loaded.InstantKarmaCount + " " + loaded.SpinTokens + " " + loaded.GoldBars);
		Assert.True(loaded.PaidUserEventSent);
		// The open shop's coin label must already show the live coin count after the award.
		Assert.Equal(saved.Coins.ToString(), Scene.shopRefs.lblCoins.text);
		Assert.Contains(cAudio.Sound.coinBuyComplete.ToString(), AudioSource.played);
	}

	[Fact]
	public void APaidCoinPackCountsItsIapTotals()
	{
		cMasterPrefs prefs = Play.NewGame();
		Pay("kPidCoins_d20_v1500");
		Pay("kPidPotions_d0_v1");

		// After the coin pack and a one-potion pack, the test expects the coin price at 20 and the
		// overall IAP total at 21.
		Assert.Equal(1500, prefs.IapCoinsCount);
		Assert.Equal(20, prefs.IapCoinsPrice);
		Assert.Equal(1, prefs.IapPotionsCount);
		Assert.Equal(21, prefs.TotalIAPCount);
	}

	[Fact]
	public void ThePaidIBundleAwardsTheItemsItWasBoughtWith()
	{
		cMasterPrefs prefs = Play.NewGame(p => p.SpinTokens = 3);
		// The bundle chosen from a wallet with 3 tokens is stored in cShop.bundleItems, which the
		// later paid answer credits.
		cShop.bundleItems = cShop.GetBundleType();
		cShop.BuyIBundle();
		// Asking to buy only raises the store's unpaid error. Coins stay at 0 until Pay answers.
		Assert.Equal(mHudDialogs.DialogId.error, cHudDialogs.currentDialogId);
		Assert.Equal(0, prefs.Coins);

		Pay("kPidIBundle");

		// The credited wallet matches the bundle chosen before payment: 150 coins, 15 bucks, 3
		// potions and 3 more tokens (3 to 6 would be wrong, so the preset 3 was consumed or
		// replaced as the assertion states).
		Assert.Equal("150 15 3 3 0", prefs.Coins + " " + prefs.Dollars + " " + prefs.InstantKarmaCount + " " + prefs.SpinTokens + " " + prefs.GoldBars);
	}

	[Fact]
	public void TheBronzeKeyFillsTheCoinScoreAndOpensTheCurrentQuestCard()
	{
		// Card 5 is current, so the bronze key is expected to raise CoinScore to 180. That is the
		// score at which QuestTests sees the claim appear on card 5 with 4 cells.
		cMasterPrefs prefs = Play.NewGame(p => p.CurrentQuestCard = 5);

		Pay("kPidBronzeKey");

		Assert.Equal(180, prefs.CoinScore);
		Assert.True(cQuestCard.isCellPurchased);
		Assert.True(Scene.questCard.questCardDialog.activeSelf);
		Assert.Equal("MISSION 5", Scene.questCard.headerLbl.text);
	}

	[Fact]
	public void ANullResultIsReportedAndAwardsNothing()
	{
		cMasterPrefs prefs = Play.NewGame();

		// A null result must neither mark the user as paid nor play any sound.
		MSShopManager.AnswerPaidForTest(null);

		Assert.False(prefs.PaidUserEventSent);
		Assert.Empty(AudioSource.played);
	}

	[Fact]
	public void TheFreeShopShowsAndHidesAndClosingResetsTheShop()
	{
		Play.NewGame();
		cShop.isFreeShopRedirect = true;

		OpenShop();
		// With the redirect set, opening shows the offer wall, hides the scroll list, turns
		// dragging off and swaps the title sprite.
		Assert.True(cShop.isFreeShopOpen && Scene.shopRefs.offerWallUI.activeSelf);
		Assert.False(Scene.shopRefs.scrollUI.activeSelf || Scene.shopRefs.dragComp.enabled);
		Assert.Equal("Free_shop_title", Scene.shopRefs.title.spriteName);

		// Hiding the free shop restores the scroll list, dragging and the normal title.
		cShop.HideFreeShopUI();
		Assert.False(cShop.isFreeShopOpen || Scene.shopRefs.offerWallUI.activeSelf);
		Assert.True(Scene.shopRefs.scrollUI.activeSelf && Scene.shopRefs.dragComp.enabled);
		Assert.Equal("title", Scene.shopRefs.title.spriteName);

		// An error dialog is opened first so that closing the shop can be seen to clear it, along
		// with refs and the redirect flag.
		cHudDialogs.ShowErrorDialog();
		cUI.CloseShop(Scene.shopKit);
		Assert.Null(cShop.refs);
		Assert.False(cShop.isFreeShopRedirect || Scene.shopKit.activeSelf);
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
	}

	[Fact]
	public void OnTheJungleTableTheTitlesChangeAndTheCameraSnapsToTheTabGiven()
	{
		Play.NewGame(p => p.TableId = gConstants.TableIdJungle);
		// The snap tab is chosen before opening. After a second, the drag view sits 0.56 below the
		// third tab title (potions), to three decimals.
		cShop.SetCameraSnap(ShopCameraSnapTabs.potions);

		OpenShop();

		// On the jungle table, every tab title uses the jungle background sprite.
		Assert.All(Scene.shopRefs.tabTitles, t => Assert.Equal("j_main_title_all_four_tabs_bg", t.GetComponent<UISprite>().spriteName));
		Assert.Equal(Scene.shopRefs.tabTitles[2].transform.position.y - 0.56f, Scene.shopRefs.dragComp.transform.position.y, 3);
	}

	[Fact]
	public void OnAmazonEveryProductIdCarriesTheAmazonPrefix()
	{
		// Runs the example program from the test's base directory, with Amazon as the platform and
		// a 300-coin buy.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "Example.dll shop --platform Amazon --buy Buy300Coins");
		start.WorkingDirectory = AppContext.BaseDirectory;
		start.RedirectStandardOutput = true;
		Process example = Process.Start(start);
		// Standard output is read to the end before waiting for exit, so a full output pipe cannot
		// stall the child.
		string shown = example.StandardOutput.ReadToEnd();
		example.WaitForExit();

		// The printed lines must name the store, count 38 product ids that all carry the amazon
		// prefix, and show the prefixed id sent to the store.
		Assert.Contains("store Amazon", shown);
		Assert.Contains("product ids: 38, with the amazon prefix 38", shown);
		Assert.Contains("store asked for com.lorrevex.soda.dozer.coin.pusher.amazon.coins_d0_v300", shown);
	}
}
