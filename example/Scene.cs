/*
 * Builds the game's object tree in code and keeps static references to its parts, so Program can
 * drive them and read them back. Build must run first. It clears the engine, makes the Prefabs
 * holder that Prefab parents to, then fills the table references, table scripts, HUD, shop, quest
 * card and quest map in that order. Go and Part are the building blocks, and each position they
 * set is local to the given parent. The shop's tabs and buy buttons are generated from the
 * shopTabs table, and NewQuestCard replaces the card between dialogs.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The host's part: builds the scene objects that the game's scripts look up, as the editor's scene
/// would hold them, and adds DozerGame last. Prefabs sit under an inactive holder, so only their
/// copies run.
/// </summary>
public static class Scene
{
	public static pInactiveReferences refs;
	public static pAudioReferences audioRefs;
	public static GameObject table;
	public static GameObject prefabs;
	public static GameObject hud;
	public static GameObject shopKit;
	public static pUIShopReferences shopRefs;
	public static cQuestCardBuilder questCard;
	public static cQuestScroller questMap;
	/// <summary>
	/// questLocks and buyButtons are cleared by BuildQuestMap and BuildShop before being refilled,
	/// so a second Build does not keep the first build's entries.
	/// </summary>
	public static List<cQuestCardLocked> questLocks = new List<cQuestCardLocked>();
	public static List<eBuyButton> buyButtons = new List<eBuyButton>();
	public static GameObject tapHere;

	/// <summary>
	/// One row per shop tab, in the order coins, bucks, potions, tokens, gold bars. Each entry is
	/// "quantity price buyFunction" separated by single spaces. For example, "300 4.99 Buy300Coins"
	/// makes a tab of quantity 300 at price 4.99 whose button calls Buy300Coins.
	/// </summary>
	public static readonly string[][] shopTabs =
	{
		new string[] { "50 0.99 Buy50Coins", "300 4.99 Buy300Coins", "650 9.99 Buy650Coins", "1500 19.99 Buy1500Coins", "4000 49.99 Buy4000Coins" },
		new string[] { "10 1.99 Buy10Bucks", "30 4.99 Buy30Bucks", "75 9.99 Buy75Bucks", "200 19.99 Buy200Bucks" },
		new string[] { "1 0.99 Buy1Potions", "4 1.99 Buy4Potions", "15 4.99 Buy15Potions" },
		new string[] { "15 4.99 Buy15Tokens", "35 9.99 Buy35Tokens", "100 19.99 Buy100Tokens" },
		new string[] { "200 4.99 Buy200GoldeBars", "500 9.99 Buy500GoldeBars", "1200 19.99 Buy1200GoldeBars" },
	};

	public static GameObject Go(string name, Transform parent, float x = 0, float y = 0, float z = 0)
	{
		GameObject go = new GameObject(name);
		// The parent is set before localPosition, so x, y and z are relative to the parent; with a
		// null parent they are world coordinates.
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	public static T Part<T>(string name, Transform parent, float x = 0, float y = 0, float z = 0) where T : Component
	{
		// Returns the added component rather than the object, so callers reach the object through
		// its gameObject or transform.
		return Go(name, parent, x, y, z).AddComponent<T>();
	}

	static GameObject Prefab(string name, params System.Type[] parts)
	{
		// Every prefab is parented under the Prefabs holder, which must already exist; Build
		// creates it before any Prefab call.
		GameObject go = Go(name, prefabs.transform);
		foreach (System.Type part in parts)
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(part).Invoke(go, null);
		return go;
	}

	public static void Build()
	{
		// The engine is cleared before anything is made.
		Engine.Clear();
		prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);

		audioRefs = Part<pAudioReferences>("AudioReferences", null);
		// One clip for each of the first five cAudio.Sound values, named with the enum member's
		// ToString form, the same form VolleyShots compares against.
		audioRefs.sounds = new AudioClip[5];
		for (int i = 0; i < 5; i++)
			audioRefs.sounds[i] = new AudioClip { name = ((cAudio.Sound)i).ToString() };

		table = new GameObject("Table");
		refs = Part<pInactiveReferences>("InactiveReferences", null);
		// The two pigmies mirror each other at x −6 and 6; most left and right reference points
		// follow the same mirroring.
		refs.pigmyMeshLeft = Go("PigmyMeshLeft", table.transform, -6, 1, -9);
		refs.pigmyMeshRight = Go("PigmyMeshRight", table.transform, 6, 1, -9);
		refs.leftLemon = Lemon("TableLemonLeft", -5);
		refs.rightLemon = Lemon("TableLemonRight", 5);
		refs.umbrellas = new GameObject[3];
		for (int i = 0; i < 3; i++)
			refs.umbrellas[i] = Prefab("Umbrella" + i, typeof(Rigidbody));
		refs.leftDummyBalls = new List<GameObject>();
		refs.rightDummyBalls = new List<GameObject>();
		// Three dummy balls per side, all placed at the same spot as that side's umbrella source.
		for (int i = 0; i < 3; i++)
		{
			refs.leftDummyBalls.Add(Go("DummyBallLeft" + i, table.transform, -5, 2, -8));
			refs.rightDummyBalls.Add(Go("DummyBallRight" + i, table.transform, 5, 2, -8));
		}
		refs.umbrellaLeftSource = Go("UmbrellaLeftSource", table.transform, -5, 2, -8);
		refs.umbrellaRightSource = Go("UmbrellaRightSource", table.transform, 5, 2, -8);
		refs.umbrellaLeftMax = Go("UmbrellaLeftMax", table.transform, -3, 0, 2);
		refs.umbrellaRightMax = Go("UmbrellaRightMax", table.transform, 3, 0, 2);
		refs.umbrellaMid = Go("UmbrellaMid", table.transform, 0, 0, 2);
		refs.coinsLeftSource = Go("CoinsLeftSource", table.transform, -4, 2, -9);
		refs.coinsRightSource = Go("CoinsRightSource", table.transform, 4, 2, -9);
		refs.cannonLeftMax = Go("CannonLeftMax", table.transform, -2, 0, 1);
		refs.cannonRightMax = Go("CannonRightMax", table.transform, 2, 0, 1);
		refs.cannonMid = Go("CannonMid", table.transform, 0, 0, 1);
		// The pigmies are the cannons: a coin's recoil is undone with the pigmy's.
		refs.cannonLeftMesh = refs.pigmyMeshLeft;
		refs.cannonRightMesh = refs.pigmyMeshRight;
		refs.cannonCoinFireEffect = Prefab("CannonCoinFire", typeof(eCannonHit));
		refs.coinSmall = Prefab("CoinSmall", typeof(Rigidbody), typeof(MeshCollider));
		refs.coinTypeBonus = Prefab("CoinBonus");
		refs.coinTypeXP = Prefab("CoinXP");
		refs.coinTypeMagnet = Prefab("CoinMagnet");
		refs.coinTypeKarma = Prefab("CoinKarma");
		refs.coinTypeBlitz = Prefab("CoinBlitz");
		refs.coinTypeComet = Prefab("CoinComet");
		refs.coinTypeSidePortal = Prefab("CoinSidePortal");
		refs.coinTypePrize = Prefab("CoinPrize");
		refs.coinTypePremium = Prefab("CoinPremium");
		refs.coinTypeJoker = Prefab("CoinJoker");
		// Ten prize rows with three variants each; row id holds the prefabs named Prize(id+1)_v.
		// For example, refs.prizeThree[1] is Prize3_1.
		GameObject[][] prizes = new GameObject[10][];
		for (int id = 0; id < 10; id++)
		{
			prizes[id] = new GameObject[3];
			for (int v = 0; v < 3; v++)
			{
				prizes[id][v] = Prefab("Prize" + (id + 1) + "_" + v, typeof(Rigidbody), typeof(MeshCollider), typeof(pOriginalPrizeState), typeof(PrizeFloatAway));
				// Every prize prefab is tagged prize, with PrizeFloatAway disabled and rotation
				// frozen; copies start the same way, which the defreeze test in Program reads.
				prizes[id][v].tag = "prize";
				prizes[id][v].GetComponent<PrizeFloatAway>().enabled = false;
				prizes[id][v].GetComponent<Rigidbody>().freezeRotation = true;
			}
		}
		refs.prizeOne = prizes[0];
		refs.prizeTwo = prizes[1];
		refs.prizeThree = prizes[2];
		refs.prizeFour = prizes[3];
		refs.prizeFive = prizes[4];
		refs.prizeSix = prizes[5];
		refs.prizeSeven = prizes[6];
		refs.prizeEight = prizes[7];
		refs.prizeNine = prizes[8];
		refs.prizeTen = prizes[9];
		refs.pfx_prizeCollect = Prefab("PrizeCollectEffect");

		table.AddComponent<PigmeUmbrella>();
		table.AddComponent<cSpawner>();
		ZombieHelper zombies = table.AddComponent<ZombieHelper>();
		zombies.pfx_zombie_smoke = Prefab("ZombieSmoke");
		zombies.pfx_zombie_grab = Prefab("ZombieGrab");
		zombies.zombieWarning = Go("ZombieWarning", table.transform);
		Part<ePrizeAww>("PrizeAwwTrigger", table.transform, 0, 0, 5);
		Part<eRotationDefreeze>("PrizeDefreezeTrigger", table.transform, 0, 0, 3);
		tapHere = Go("TapHere", table.transform);
		// TapHere starts inactive, and its Renderer is added before TapHereAnim.
		tapHere.SetActive(false);
		tapHere.AddComponent<Renderer>();
		tapHere.AddComponent<TapHereAnim>();

		// The HUD, shop, quest card and quest map are built after the table and before DozerGame
		// is added.
		BuildHud();
		BuildShop();
		BuildQuestCard();
		BuildQuestMap();
		new GameObject("Game").AddComponent<DozerGame>();
	}

	static GameObject Lemon(string name, float x)
	{
		// A lemon sits at (x, 1, −8) under the table at scale 0.8, with its capsule collider
		// disabled.
		GameObject lemon = Go(name, table.transform, x, 1, -8);
		lemon.AddComponent<Rigidbody>();
		lemon.AddComponent<CapsuleCollider>().enabled = false;
		lemon.AddComponent<eRotateArroundYAxis>();
		lemon.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		return lemon;
	}

	static void BuildHud()
	{
		hud = new GameObject("Hud");
		// The fairy is built inactive, so it reads as hidden until a script shows it; Program
		// finds it by the name RateUsFairy.
		GameObject fairy = Go("RateUsFairy", hud.transform);
		fairy.SetActive(false);
		cHud hudScript = hud.AddComponent<cHud>();
		hudScript.coinLbl = Part<UILabel>("CoinLabel", hud.transform);
		hudScript.potionLbl = Part<UILabel>("PotionLabel", hud.transform);
		hudScript.rateUsFairy = fairy;
	}

	static void BuildShop()
	{
		shopKit = new GameObject("ShopKit");
		// shopKit starts inactive; Program opens and closes it through cUI.
		shopKit.SetActive(false);
		shopRefs = Part<pUIShopReferences>("UIShopReferences", shopKit.transform);
		Transform t = shopRefs.transform;
		buyButtons.Clear();
		pShopTab[][] tabs = new pShopTab[5][];
		shopRefs.tabTitles = new GameObject[5];
		for (int tab = 0; tab < 5; tab++)
		{
			// Layout puts each tab title at y = −4·tab and item i at y = −4·tab − 0.5·i. For
			// example, tab 2, item 1 sits at y −8.5.
			shopRefs.tabTitles[tab] = Part<UISprite>("TabTitle" + tab, t, 0, -4 * tab, 0).gameObject;
			tabs[tab] = new pShopTab[shopTabs[tab].Length];
			for (int i = 0; i < tabs[tab].Length; i++)
			{
				// Each entry splits into quantity, price and buy function. The price is parsed
				// with the invariant culture, so the dot is read as the decimal point in any
				// locale.
				string[] item = shopTabs[tab][i].Split(' ');
				pShopTab shopTab = Part<pShopTab>(item[2], t, 0, -4 * tab - 0.5f * i, 0);
				shopTab.Qunatity = int.Parse(item[0]);
				shopTab.price = float.Parse(item[1], System.Globalization.CultureInfo.InvariantCulture);
				shopTab.priceLbl = Part<UILabel>("Price", shopTab.transform);
				shopTab.percentageExtraLabel = Part<UILabel>("Extra", shopTab.transform);
				shopTab.cutPrice = Go("CutPrice", shopTab.transform);
				shopTab.saleBanner = Go("SaleBanner", shopTab.transform);
				// Each item's button is stored on the tab and also registered in buyButtons
				// through BuyButton.
				shopTab.buyBtnValues = BuyButton(shopTab.transform, item[2]);
				tabs[tab][i] = shopTab;
			}
		}
		shopRefs.coinsTabs = tabs[0];
		shopRefs.bucksTabs = tabs[1];
		shopRefs.potionsTabs = tabs[2];
		shopRefs.TokensTabs = tabs[3];
		shopRefs.goldBarsTabs = tabs[4];
		shopRefs.dragComp = Part<UICamera>("ShopCamera", t);
		shopRefs.dragComp.gameObject.AddComponent<TweenPosition>().enabled = false;
		shopRefs.bottomRightBound = Go("BottomRightBound", t);
		shopRefs.scrollUI = Go("ScrollUI", t);
		shopRefs.scrollDetector = Go("ScrollDetector", t);
		shopRefs.countsGroup = Go("CountsGroup", t);
		shopRefs.camera = Part<Camera>("Camera", t).gameObject;
		shopRefs.title = Part<UISprite>("Title", t);
		shopRefs.banner20 = Go("Banner20", t);
		shopRefs.lblCoins = Part<UILabel>("LblCoins", t);
		shopRefs.lblBucks = Part<UILabel>("LblBucks", t);
		shopRefs.lblTokens = Part<UILabel>("LblTokens", t);
		shopRefs.lblPotion = Part<UILabel>("LblPotion", t);
		shopRefs.lblGoldBars = Part<UILabel>("LblGoldBars", t);
		shopRefs.lblfreeShopCoins = Part<UILabel>("LblFreeShopCoins", t);
		shopRefs.iBundle = Go("IBundle", t);
		shopRefs.iBundle.SetActive(false);
		shopRefs.iBundleItemLbl2 = Part<UILabel>("Lbl2", shopRefs.iBundle.transform);
		shopRefs.iBundleItemLbl3 = Part<UILabel>("Lbl3", shopRefs.iBundle.transform);
		shopRefs.iBundleItemImg2 = Part<UISprite>("Img2", shopRefs.iBundle.transform);
		shopRefs.iBundleItemImg3 = Part<UISprite>("Img3", shopRefs.iBundle.transform);
		// The bundle buttons are registered in buyButtons only, so Program can click them by
		// BuyIBundle and BuyEBundle.
		BuyButton(shopRefs.iBundle.transform, "BuyIBundle");
		shopRefs.eBundle = Go("EBundle", t);
		shopRefs.eBundle.SetActive(false);
		shopRefs.eBundleItemLblCoins = Part<UILabel>("LblCoins", shopRefs.eBundle.transform);
		shopRefs.eBundleItemLblBucks = Part<UILabel>("LblBucks", shopRefs.eBundle.transform);
		shopRefs.eBundleItemLblPotions = Part<UILabel>("LblPotions", shopRefs.eBundle.transform);
		shopRefs.eBundleItemLblTokens = Part<UILabel>("LblTokens", shopRefs.eBundle.transform);
		shopRefs.eBundleItemLblPrice = Part<UILabel>("LblPrice", shopRefs.eBundle.transform);
		BuyButton(shopRefs.eBundle.transform, "BuyEBundle");
		shopRefs.offerWallUI = Go("OfferWall", t);
		// The offer wall starts inactive; Program prints its state after the free shop is hidden.
		shopRefs.offerWallUI.SetActive(false);
		shopRefs.freeShopDefaultBanner = Go("FreeShopDefaultBanner", t);
	}

	static eBuyButton BuyButton(Transform parent, string buyFunction)
	{
		eBuyButton button = Part<eBuyButton>("BuyButton", parent);
		button.buyFunction = buyFunction;
		buyButtons.Add(button);
		return button;
	}

	// A fresh card dialog in place of the one before, as each dialog opens anew.
	public static void NewQuestCard()
	{
		// Destroy takes effect only after the current frame, so one frame is stepped before a new
		// card with the same name is built.
		if (questCard)
		{
			Object.Destroy(questCard.gameObject);
			Engine.Step(Engine.frameTime);
		}
		BuildQuestCard();
	}

	static void BuildQuestCard()
	{
		// The card's content sits under questCardDialog, which starts inactive. Twelve cells are
		// built under the grid and listed in cellsList, so PrintCard counts at most twelve.
		questCard = new GameObject("QuestCard").AddComponent<cQuestCardBuilder>();
		Transform t = questCard.transform;
		questCard.questCardDialog = Go("QuestCardDialog", t);
		questCard.questCardDialog.SetActive(false);
		Transform d = questCard.questCardDialog.transform;
		questCard.QuestCardGrid = Part<UIGrid>("Grid", d);
		questCard.questCellRefs = questCard.QuestCardGrid.gameObject.AddComponent<pQuestCardReferences>();
		for (int i = 0; i < 12; i++)
			questCard.questCellRefs.cellsList.Add(Go("Cell" + i, questCard.QuestCardGrid.transform));
		questCard.questCardBg = Part<UISprite>("Background", d);
		questCard.LockAlphaBg = Part<UISprite>("LockAlpha", d);
		questCard.LockGroup = Go("LockGroup", d);
		questCard.RewardGroup = Go("RewardGroup", d);
		// The reward group's TweenScale starts disabled; Program reads its scale while the reward
		// animates.
		questCard.RewardGroup.AddComponent<TweenScale>().enabled = false;
		questCard.ClaimRewardBottomNewsFeed = Go("BottomNewsFeed", d);
		questCard.ClaimRewardGroup = Go("ClaimReward", questCard.ClaimRewardBottomNewsFeed.transform);
		questCard.ClaimRewardMsg = Go("ClaimMessage", questCard.ClaimRewardGroup.transform);
		// The claim-reward group and the power-up bar both sit under the bottom news feed.
		questCard.PowerUpProgressBar = Go("PowerUpProgress", questCard.ClaimRewardBottomNewsFeed.transform);
		questCard.ProgressFillBarSprite = Part<UISprite>("Fill", questCard.PowerUpProgressBar.transform);
		questCard.PowerupSprite = Part<UISprite>("PowerUp", questCard.PowerUpProgressBar.transform);
		questCard.headerLbl = Part<UILabel>("Header", d);
		questCard.rewardLbl = Part<UILabel>("RewardLabel", questCard.RewardGroup.transform);
		questCard.rewardImage = Part<UISprite>("RewardImage", questCard.RewardGroup.transform);
		questCard.powerpLbl = Part<UILabel>("PowerUpLabel", questCard.RewardGroup.transform);
	}

	static void BuildQuestMap()
	{
		GameObject map = new GameObject("QuestMap");
		// The map starts inactive; Program activates it in the quest job.
		map.SetActive(false);
		questMap = map.AddComponent<cQuestScroller>();
		questMap.dragComp = Part<UICamera>("MapCamera", map.transform);
		questMap.tabTitles = new GameObject[7];
		questLocks.Clear();
		for (int i = 0; i < 7; i++)
		{
			questMap.tabTitles[i] = Go("World" + (i + 1), map.transform, 0, -10 * i, 0);
			cQuestCardLocked questLock = questMap.tabTitles[i].AddComponent<cQuestCardLocked>();
			// Seven worlds 10 units apart down y. Each lock's questTier is i·10 + 1, giving 1, 11,
			// 21 and so on up to 61.
			questLock.questTier = i * 10 + 1;
			questLock.LockedImage = Go("Lock", questMap.tabTitles[i].transform);
			questLocks.Add(questLock);
		}
	}
}
