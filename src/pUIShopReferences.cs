/*
 * Holds the shop screen's objects, set in the inspector: the item list of each currency tab, the
 * tab titles, the scrolling and camera parts, the balance labels and two bundle panels.
 */
using UnityEngine;

public class pUIShopReferences : MonoBehaviour
{
	/// <summary>
	/// One array per tab, matching ShopCameraSnapTabs from coins to goldBars.
	/// </summary>
	public pShopTab[] coinsTabs;
	public pShopTab[] bucksTabs;
	public pShopTab[] potionsTabs;
	public pShopTab[] TokensTabs;
	public pShopTab[] goldBarsTabs;

	/// <summary>
	/// One title per tab, in the order of ShopCameraSnapTabs.
	/// </summary>
	public GameObject[] tabTitles;
	public UICamera dragComp;
	public GameObject bottomRightBound;
	public GameObject scrollUI;
	public GameObject scrollDetector;
	public GameObject countsGroup;
	public GameObject camera;
	public UISprite title;
	public GameObject banner20;

	public UILabel lblCoins;
	public UILabel lblBucks;
	public UILabel lblTokens;
	public UILabel lblPotion;
	public UILabel lblGoldBars;
	public UILabel lblfreeShopCoins;

	public GameObject iBundle;
	public UILabel iBundleItemLbl2;
	public UILabel iBundleItemLbl3;
	public UISprite iBundleItemImg2;
	public UISprite iBundleItemImg3;

	/// <summary>
	/// eBundle shows four amounts, for coins, bucks, potions and tokens, plus a price.
	/// </summary>
	public GameObject eBundle;
	public UILabel eBundleItemLblCoins;
	public UILabel eBundleItemLblBucks;
	public UILabel eBundleItemLblPotions;
	public UILabel eBundleItemLblTokens;
	public UILabel eBundleItemLblPrice;

	public GameObject offerWallUI;
	public GameObject freeShopDefaultBanner;
}
