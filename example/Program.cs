/*
 * Runs one named job against the built scene and prints what the game state and scene objects show
 * afterwards. Main copies the arguments into the shared options list, which Option, Flag and
 * Number read, so it must fill that list before any of them are called. It then picks the data
 * folder and platform, writes the saved state through SetPrefs, builds the scene and steps the
 * engine once before dispatching. Each job calls the game's static entry points, advances time
 * with Engine.Step, and reads results from the objects that Scene keeps references to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The example host: sets the player's saved state and the device from the options, builds the
/// scene, starts DozerGame, plays the player's input that the job names, and prints what the scene
/// then shows. See README.md for the jobs and their options.
/// </summary>
public class Program
{
	/// <summary>
	/// The full argument list, including the job name; Option and Flag search it by exact string,
	/// and IndexOf returns the first match only.
	/// </summary>
	static List<string> options;

	static int Main(string[] argv)
	{
		options = new List<string>(argv);
		// The job is taken from the first argument only when that argument does not start with
		// "--". With no arguments, or with an option first as in "--card 3", the job is start.
		string job = argv.Length > 0 && !argv[0].StartsWith("--") ? argv[0] : "start";
		// Without --prefs, a new folder name under the temp path is used, made unique by a GUID,
		// so runs without --prefs never share a folder.
		Application.persistentDataPath = Option("--prefs") ?? Path.Combine(Path.GetTempPath(), "dozer-" + Guid.NewGuid().ToString("N"));
		// The --platform value must name a gSimulation.Platform member exactly, because Enum.Parse
		// throws on any other text.
		if (Option("--platform") != null)
			gSimulation.platform = (gSimulation.Platform)Enum.Parse(typeof(gSimulation.Platform), Option("--platform"));
		// SetPrefs runs before the scene and DozerGame are created, so the saved values are
		// already in place when start-up code reads them.
		SetPrefs();
		Scene.Build();
		// One step of Engine.frameTime lets the freshly built scene run once before anything is
		// printed or any job begins.
		Engine.Step(Engine.frameTime);
		Console.WriteLine("started: session " + cMasterPrefs.Instance.SessionNumber + ", store " + MSShopManager.initializedFor);
		// initializedIds may be null, so the id count and the prefixed-id count are printed only
		// when the store recorded a list.
		if (MSShopManager.initializedIds != null)
			Console.WriteLine("product ids: " + MSShopManager.initializedIds.Length + ", with the amazon prefix " + MSShopManager.initializedIds.Count(id => id.StartsWith("com.lorrevex.soda.dozer.coin.pusher.amazon.")));
		// An unknown job name prints the list of jobs and returns exit code 1, after the scene has
		// already been built and started; every known job returns 0.
		switch (job)
		{
			case "start": Start(); break;
			case "volley": Volley(); break;
			case "shop": Shop(); break;
			case "quest": Quest(); break;
			case "table": Table(); break;
			default:
				Console.WriteLine("unknown job: " + job + " (start, volley, shop, quest, table)");
				return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns the argument right after the first occurrence of name, or null when name is absent
	/// or is the last argument. For example, with "--card 3", Option("--card") gives "3".
	/// </summary>
	static string Option(string name)
	{
		int i = options.IndexOf(name);
		return i >= 0 && i + 1 < options.Count ? options[i + 1] : null;
	}

	/// <summary>
	/// True when name appears anywhere in the arguments, even as the value of another option.
	/// </summary>
	static bool Flag(string name)
	{
		return options.Contains(name);
	}

	/// <summary>
	/// Parses the option's value as an int, or returns fallback when the option is missing; a value
	/// that is not a number makes int.Parse throw.
	/// </summary>
	static int Number(string name, int fallback)
	{
		return Option(name) != null ? int.Parse(Option(name)) : fallback;
	}

	// The player's saved state, as a save from earlier play would hold it.
	static void SetPrefs()
	{
		// Every numeric option falls back to the value already held in prefs, so only the options
		// that are named change the saved state.
		cMasterPrefs prefs = cMasterPrefs.Instance;
		prefs.CurrentQuestCard = Number("--card", prefs.CurrentQuestCard);
		prefs.UnlockedQuestCells = Number("--cells", prefs.UnlockedQuestCells);
		prefs.CoinScore = Number("--coin-score", prefs.CoinScore);
		prefs.Level = Number("--level", prefs.Level);
		prefs.KarmaLevel = Number("--karma-level", prefs.KarmaLevel);
		prefs.TableId = Number("--table", prefs.TableId);
		// Because of |=, --paid-user can only set the flag; without it, a true value already saved
		// stays true.
		prefs.PaidUserEventSent |= Flag("--paid-user");
		if (Option("--wallet") != null)
		{
			// --wallet takes comma-separated ints in the order coins, dollars, spin tokens,
			// instant karma, gold bars. For example, "100,5,2,1,0" sets Coins to 100 and GoldBars
			// to 0. Values past the fifth are ignored. With fewer than five, the missing index
			// throws, after the earlier fields have already been assigned.
			int[] wallet = Option("--wallet").Split(',').Select(int.Parse).ToArray();
			prefs.Coins = wallet[0];
			prefs.Dollars = wallet[1];
			prefs.SpinTokens = wallet[2];
			prefs.InstantKarmaCount = wallet[3];
			prefs.GoldBars = wallet[4];
		}
	}

	static void Start()
	{
		Console.WriteLine("economy: " + gEconomy.questCardsList.Count + " quest cards, " + gEconomy.upgradesKarma.Count + " karma levels, minKarma " + gEconomy.generalSettings.minKarma);
		// Index 11 must exist in gTornadoSettings.tornadoList, which gTornadoSettings.initialize
		// fills during start-up; a shorter list throws here.
		Console.WriteLine("tornadoList[11].spirtCount " + gTornadoSettings.tornadoList[11].spirtCount);
		// 3.5 s of steps let timed start-up work run before the fairy's state is read.
		Engine.Step(3.5f);
		Console.WriteLine("rate-us fairy " + Shown(cHudObject("RateUsFairy")) + " (answer so far \"" + cMasterPrefs.Instance.AppReviewed + "\", level " + cMasterPrefs.Instance.Level + ")");
		// Only with --answer is the text passed to cHud.RateUsAnswered, and the saved answer and
		// both session numbers printed, so the two can be compared.
		if (Option("--answer") != null)
		{
			cHud.RateUsAnswered(Option("--answer"));
			Console.WriteLine("saved answer \"" + cMasterPrefs.Instance.AppReviewed + "\", rate-us session " + cMasterPrefs.Instance.RateUsSessionNumber + ", in session " + cMasterPrefs.Instance.SessionNumber + "; fairy " + Shown(cHudObject("RateUsFairy")));
		}
	}

	static GameObject cHudObject(string name)
	{
		// Searches the Hud object's children for the name; if no child has that name, FindChild
		// yields null and reading gameObject throws.
		return Scene.hud.transform.FindChild(name).gameObject;
	}

	static string Shown(GameObject go)
	{
		// Uses activeInHierarchy rather than activeSelf, so an object under an inactive parent
		// reads as hidden even if its own flag is on.
		return go.activeInHierarchy ? "shown" : "hidden";
	}

	static void Volley()
	{
		// Clears the recorded sounds and the vibration count, so the totals printed at the end
		// cover only this volley.
		AudioSource.played.Clear();
		Handheld.vibrations = 0;
		// With --event-level, the umbrellas come from the event call at that level. Otherwise the
		// tap path prints cData.GetUmbrellaForPigme with the karma level, and
		// cTable.StartPigmyAmbush begins the ambush.
		if (Option("--event-level") != null)
		{
			PigmeUmbrella.ActivateEventPigmeUmbrella(Number("--event-level", 1));
			Console.WriteLine("event: " + PigmeUmbrella.umbrellaRemaining + " umbrellas at event level " + Option("--event-level") + ", quest card 41 " + (cQuestData.IsQuestCardRevealed(41) ? "revealed" : "not revealed"));
		}
		else
		{
			Console.WriteLine("tap: " + cData.GetUmbrellaForPigme() + " umbrellas at karma level " + cMasterPrefs.Instance.KarmaLevel + ", quest card 41 " + (cQuestData.IsQuestCardRevealed(41) ? "revealed" : "not revealed"));
			cTable.StartPigmyAmbush();
		}
		// The zombie dialog is requested while the ambush is on. The next line prints both the
		// shown dialog id and the count in cTable.quedDlgs, so either outcome is visible.
		cHudDialogs.ShowZombieDialog();
		Console.WriteLine("ambush " + cTable.pigmyAmbush + ", zombie dialog asked for: shown " + cHudDialogs.currentDialogId + ", held back " + cTable.quedDlgs.Count);
		// Only 20 s of frames are recorded; any shot after that is not counted.
		List<string> shots = VolleyShots(20f);
		Console.WriteLine("shots in order: " + string.Join(", ", shots));
		// GroupBy keeps the order in which keys first appear. For example, the shots "coin L",
		// "umbrella R", "coin L" print as "coin L x2, umbrella R x1".
		Console.WriteLine("per side: " + string.Join(", ", shots.GroupBy(s => s).Select(g => g.Key + " x" + g.Count())));
		Console.WriteLine("sounds: " + string.Join(", ", AudioSource.played.GroupBy(s => s).Select(g => g.Key + " x" + g.Count())));
		Console.WriteLine("vibrations: " + Handheld.vibrations);
		Console.WriteLine("ambush at the end " + cTable.pigmyAmbush + "; dialog " + cHudDialogs.currentDialogId + "; umbrellas left " + PigmeUmbrella.umbrellaRemaining + ", coins left " + PigmeUmbrella.coinsLeft);
		Console.WriteLine("base lemons: left " + Shown(Scene.refs.leftLemon) + " scale " + Scene.refs.leftLemon.transform.localScale + ", right " + Shown(Scene.refs.rightLemon) + " scale " + Scene.refs.rightLemon.transform.localScale);
	}

	// Each shot plays its sound and recoils its side's pigmy, which is put back 0.05 s later.
	public static List<string> VolleyShots(float seconds)
	{
		// Index 0 is the left pigmy and index 1 the right throughout. home is read once before any
		// step, so displacement is measured from where the pigmies stood at the call.
		GameObject[] pigmies = { Scene.refs.pigmyMeshLeft, Scene.refs.pigmyMeshRight };
		Vector3[] home = { pigmies[0].transform.localPosition, pigmies[1].transform.localPosition };
		bool[] away = new bool[2];
		List<string> shots = new List<string>();
		// heard starts at the current length, so sounds recorded before the call are not turned
		// into shots.
		int heard = AudioSource.played.Count;
		// Time advances by frameTime per step. With seconds 20 and a frameTime of, say, 0.02, that
		// is about 1000 steps, since float sums can add one more.
		for (float t = 0; t < seconds; t += Engine.frameTime)
		{
			Engine.Step(Engine.frameTime);
			// side stays "?" when no pigmy left its rest position during this step.
			string side = "?";
			for (int i = 0; i < 2; i++)
			{
				// A pigmy counts as away when it is more than 0.01 units from home. Only the step
				// where it changes from home to away marks a side, so a recoil lasting several
				// steps counts as one.
				bool now = (pigmies[i].transform.localPosition - home[i]).magnitude > 0.01f;
				// If both pigmies leave home in the same step, the right one wins, because i = 1
				// is checked last.
				if (now && !away[i])
					side = i == 0 ? "L" : "R";
				away[i] = now;
			}
			// Every sound recorded during this step becomes one shot with this step's side, so two
			// sounds in one step share a side. A CannonCoinShoot name gives "coin"; any other
			// sound gives "umbrella".
			for (; heard < AudioSource.played.Count; heard++)
				shots.Add((AudioSource.played[heard] == cAudio.Sound.CannonCoinShoot.ToString() ? "coin " : "umbrella ") + side);
		}
		return shots;
	}

	static void Shop()
	{
		if (Option("--weekend-sale") != null)
			cSaleSettings.isWeekendSale = Number("--weekend-sale", 1);
		if (Flag("--event"))
		{
			// --event places the current time one hour into a two-hour event sale window, so
			// IsEventSaleValid is checked against a sale in progress.
			cEventsManager.eventSaleStart = DateTime.Now.AddHours(-1);
			cEventsManager.eventSaleEnd = DateTime.Now.AddHours(1);
		}
		if (Option("--snap") != null)
			cShop.SetCameraSnap((ShopCameraSnapTabs)Enum.Parse(typeof(ShopCameraSnapTabs), Option("--snap")));
		// Assigned on every run, so without --free-shop the flag is false whatever it held before.
		cShop.isFreeShopRedirect = Flag("--free-shop");
		Console.WriteLine("today " + DateTime.Now.DayOfWeek + ", weekend sale setting " + cSaleSettings.isWeekendSale + ", event sale " + cEventsManager.IsEventSaleValid() + ", paid user " + cMasterPrefs.Instance.PaidUserEventSent);
		// Opening the shop and then stepping 1 s lets the shop fill its tabs and labels before
		// PrintShop reads them.
		cUI.OpenShop(Scene.shopKit);
		Engine.Step(1f);
		PrintShop();
		if (Option("--buy") != null)
		{
			// These three store switches are set only when buying, so a buy can be tried without
			// network, with purchases off, or with the user cancelling.
			MSShopManager.networkAvailable = !Flag("--no-network");
			MSShopManager.purchasesEnabled = !Flag("--purchases-off");
			MSShopManager.userCancels = Flag("--cancel");
			// Picks the first button whose buyFunction equals --buy exactly. The names available
			// are the third field of each Scene.shopTabs entry, plus BuyIBundle and BuyEBundle.
			eBuyButton button = Scene.buyButtons.FirstOrDefault(b => b.buyFunction == Option("--buy"));
			if (button == null)
			{
				Console.WriteLine("no buy button calls " + Option("--buy"));
				return;
			}
			// Clearing the dialog id before the click means the dialog printed afterwards is the
			// one the click produced.
			cHudDialogs.currentDialogId = mHudDialogs.DialogId.none;
			// The click arrives as an OnClick message on the button's object, in the same way a UI
			// event would reach it.
			button.gameObject.SendMessage("OnClick");
			Console.WriteLine("clicked " + button.buyFunction + " (sale " + button.isSale + "): store asked for " + MSShopManager.pendingPid);
			Console.WriteLine("waiter " + (cHudDialogs.isWaiterShown ? "shown" : "hidden") + ", dialog " + cHudDialogs.currentDialogId);
			Console.WriteLine("wallet: coins " + cMasterPrefs.Instance.Coins + ", bucks " + cMasterPrefs.Instance.Dollars + ", potions " + cMasterPrefs.Instance.InstantKarmaCount + ", tokens " + cMasterPrefs.Instance.SpinTokens + ", gold bars " + cMasterPrefs.Instance.GoldBars);
		}
		// The shop is hidden only when it ended up on its free page, so that the offer wall,
		// scroll and title states can be printed.
		if (cShop.isFreeShopOpen)
		{
			cShop.HideFreeShopUI();
			Console.WriteLine("free shop hidden: offer wall " + Shown(Scene.shopRefs.offerWallUI) + ", scroll " + Shown(Scene.shopRefs.scrollUI) + ", title " + Scene.shopRefs.title.spriteName);
		}
		cUI.CloseShop(Scene.shopKit);
		Console.WriteLine("closed: shop kit " + Shown(Scene.shopKit) + ", screen " + cUI.activeId + ", dialog " + cHudDialogs.currentDialogId);
	}

	static void PrintShop()
	{
		pUIShopReferences r = Scene.shopRefs;
		Console.WriteLine("labels: coins " + r.lblCoins.text + ", bucks " + r.lblBucks.text + ", tokens " + r.lblTokens.text + ", potions " + r.lblPotion.text + ", gold bars " + r.lblGoldBars.text);
		// names, tabs and r.tabTitles share the index i, in the same coins, bucks, potions,
		// tokens, gold bars order that Scene.BuildShop uses.
		string[] names = { "coins", "bucks", "potions", "tokens", "gold bars" };
		pShopTab[][] tabs = { r.coinsTabs, r.bucksTabs, r.potionsTabs, r.TokensTabs, r.goldBarsTabs };
		// Each tab prints its quantity, price text and extra-percentage text. SALE is added when
		// its sale banner is active and "(cut price)" when its cut-price marker is active; a null
		// title sprite name prints as default.
		for (int i = 0; i < tabs.Length; i++)
			Console.WriteLine(names[i] + " (title " + (r.tabTitles[i].GetComponent<UISprite>().spriteName ?? "default") + "): " + string.Join(" | ", tabs[i].Select(tab => tab.Qunatity + " " + tab.priceLbl.text + " " + tab.percentageExtraLabel.text + (tab.saleBanner.activeSelf ? " SALE" : "") + (tab.cutPrice.activeSelf ? " (cut price)" : ""))));
		// The e-bundle is checked first, so if both bundles were active only the e-bundle would be
		// printed.
		if (r.eBundle.activeSelf)
			Console.WriteLine("bundle: e-bundle " + r.eBundleItemLblCoins.text + " coins, " + r.eBundleItemLblBucks.text + " bucks, " + r.eBundleItemLblPotions.text + " potions, " + r.eBundleItemLblTokens.text + " tokens for " + r.eBundleItemLblPrice.text);
		else if (r.iBundle.activeSelf)
			Console.WriteLine("bundle: i-bundle " + r.iBundleItemLbl2.text + " " + r.iBundleItemImg2.spriteName + " + " + r.iBundleItemLbl3.text + " " + r.iBundleItemImg3.spriteName);
		else
			Console.WriteLine("bundle: none");
		// The scroll and the bound are read as local y, while the shop camera is printed in world
		// position.
		Console.WriteLine("scroll at y " + r.dragComp.transform.localPosition.y + ", bottom bound y " + r.bottomRightBound.transform.localPosition.y + ", shop camera " + r.dragComp.transform.position + ", offer wall " + Shown(r.offerWallUI));
	}

	static void Quest()
	{
		// --show takes a comma-separated list of card ids. For example, "3,7" opens card 3, then
		// card 7. Without --show, the saved CurrentQuestCard is shown.
		foreach (string id in (Option("--show") ?? cMasterPrefs.Instance.CurrentQuestCard.ToString()).Split(','))
		{
			// Each id gets a freshly built card, so nothing from the previous card's layout
			// carries over.
			Scene.NewQuestCard();
			cQuest.OpenCard(int.Parse(id));
			PrintCard();
		}
		// --animate samples the reward of the last card opened at 0.5, 1.1 and 2.7 s, which are
		// the running sums of the steps.
		if (Flag("--animate"))
		{
			Scene.questCard.AnimateReward();
			Engine.Step(0.5f);
			Console.WriteLine("reward animation at 0.5 s: scale " + Scene.questCard.RewardGroup.transform.localScale);
			Engine.Step(0.6f);
			Console.WriteLine("at 1.1 s: \"" + Scene.questCard.rewardLbl.text + "\" " + Scene.questCard.rewardImage.spriteName + " shown " + Scene.questCard.rewardLbl.gameObject.activeSelf + ", power-up \"" + Scene.questCard.powerpLbl.text + "\" shown " + Scene.questCard.powerpLbl.gameObject.activeSelf);
			Engine.Step(1.6f);
			Console.WriteLine("at 2.7 s: scale " + Scene.questCard.RewardGroup.transform.localScale);
		}
		// Activating the map and then stepping 3 s lets its camera move before its y and the tier
		// locks are printed.
		Scene.questMap.gameObject.SetActive(true);
		Engine.Step(3f);
		Console.WriteLine("map camera springs to y " + Scene.questMap.dragComp.transform.position.y.ToString("F2") + "; locks: " + string.Join(" ", Scene.questLocks.Select(l => "tier " + l.questTier + (l.LockedImage.activeSelf ? " locked" : " open"))));
	}

	static void PrintCard()
	{
		cQuestCardBuilder c = Scene.questCard;
		// Counts only the active cells among the twelve that Scene builds, then prints the lock,
		// reward and grid positions the card builder set.
		Console.WriteLine(c.headerLbl.text + ": cells " + c.questCellRefs.cellsList.Count(cell => cell.activeSelf) + ", height " + c.questCardBg.height + ", lock " + (c.LockGroup.activeSelf ? "shown" : "hidden") + " at y " + c.LockGroup.transform.localPosition.y + ", reward at y " + c.RewardGroup.transform.localPosition.y + ", grid x " + c.QuestCardGrid.transform.localPosition.x);
		// The claim-reward and power-up lines are printed only while their groups are active.
		if (c.ClaimRewardGroup.activeSelf)
			Console.WriteLine("  claim reward shown, message " + (c.ClaimRewardMsg.activeSelf ? "shown" : "hidden"));
		if (c.PowerUpProgressBar.activeSelf)
			Console.WriteLine("  power-up progress " + c.PowerupSprite.spriteName + " " + c.ProgressFillBarSprite.fillAmount.ToString("F1"));
	}

	static void Table()
	{
		AudioSource.played.Clear();
		List<GameObject> coins = new List<GameObject>();
		// Makes five copies of the small coin prefab, at x = 0 to 4.
		for (int i = 0; i < 5; i++)
			coins.Add((GameObject)UnityEngine.Object.Instantiate(Scene.refs.coinSmall, new Vector3(i, 0, 0), Quaternion.identity));
		ZombieHelper zombies = Scene.table.GetComponent<ZombieHelper>();
		zombies.Zombify(coins);
		// The same coins are handed over a second time in a new list, and the 0.25 s print shows
		// how ZombieHelper handles coins it was already given.
		zombies.Zombify(new List<GameObject>(coins));
		Engine.Step(0.25f);
		// c && … skips coins that were already destroyed, because a destroyed Unity object
		// compares as false.
		Console.WriteLine("zombies at 0.25 s: colliders off " + coins.Count(c => c && !c.GetComponent<MeshCollider>().enabled) + " of 5, busy " + ZombieHelper.busy);
		Engine.Step(2f);
		Console.WriteLine("zombies at 2.25 s: coins left " + coins.Count(c => c) + ", dialog " + cHudDialogs.currentDialogId + ", sounds " + string.Join(", ", AudioSource.played));

		// Takes variant 1 of the third prize row. It spawns at a 45° yaw and is then tilted to
		// (30, 10, 0), so the float-away starts from a tilted prize.
		GameObject prize = (GameObject)UnityEngine.Object.Instantiate(Scene.refs.prizeThree[1], new Vector3(1, 0, 2), Quaternion.Euler(0, 45, 0));
		prize.transform.rotation = Quaternion.Euler(30, 10, 0);
		cSpawner.PrizeFloatAway(prize);
		Engine.Step(1f);
		// Looking up the child named "PrizeCollectEffect(Clone)" tests whether a copy of the
		// collect effect was parented under the prize.
		Console.WriteLine("prize at 1 s: y " + prize.transform.position.y.ToString("F2") + ", kinematic " + prize.GetComponent<Rigidbody>().isKinematic + ", collider " + prize.GetComponent<MeshCollider>().enabled + ", collect effect " + (prize.transform.FindChild("PrizeCollectEffect(Clone)") != null));
		Engine.Step(4.1f);
		Console.WriteLine("prize at 5.1 s: " + (prize ? "still there" : "gone"));

		AudioSource.played.Clear();
		GameObject trigger = GameObject.Find("PrizeAwwTrigger");
		// Each tag gets a new object carrying that tag and a MeshCollider, sent to the aww trigger
		// as an entry; the sounds printed show which tags played one.
		foreach (string tag in new[] { "prize", "coin", "coin25", "potion" })
		{
			GameObject thing = new GameObject(tag);
			thing.tag = tag;
			trigger.SendMessage("OnTriggerEnter", thing.AddComponent<MeshCollider>());
		}
		// collectPortalCoins is switched on for this one prize entry only and turned off straight
		// after.
		gSimulation.collectPortalCoins = true;
		trigger.SendMessage("OnTriggerEnter", Scene.refs.prizeOne[0].GetComponent<MeshCollider>());
		gSimulation.collectPortalCoins = false;
		Console.WriteLine("aww trigger (prize, coin, coin25, potion, prize while portal coins): " + string.Join(", ", AudioSource.played));

		GameObject enteringPrize = (GameObject)UnityEngine.Object.Instantiate(Scene.refs.prizeFive[0], Vector3.zero, Quaternion.identity);
		GameObject enteringCoin = (GameObject)UnityEngine.Object.Instantiate(Scene.refs.coinSmall, Vector3.zero, Quaternion.identity);
		// The prize prefab already has rotation frozen by Scene; the coin is frozen here, so the
		// two lines show which one the defreeze trigger releases.
		enteringCoin.GetComponent<Rigidbody>().freezeRotation = true;
		Console.WriteLine("before the defreeze trigger: prize rotation frozen " + enteringPrize.GetComponent<Rigidbody>().freezeRotation + ", coin " + enteringCoin.GetComponent<Rigidbody>().freezeRotation);
		GameObject defreeze = GameObject.Find("PrizeDefreezeTrigger");
		defreeze.SendMessage("OnTriggerEnter", enteringPrize.GetComponent<MeshCollider>());
		defreeze.SendMessage("OnTriggerEnter", enteringCoin.GetComponent<MeshCollider>());
		Console.WriteLine("after: prize rotation frozen " + enteringPrize.GetComponent<Rigidbody>().freezeRotation + ", coin " + enteringCoin.GetComponent<Rigidbody>().freezeRotation);

		// A null parent puts each part at the root. The wall moves at speed 2 toward x 1, and the
		// prop turns at speed 5 toward 90 after a 0.5 s delay.
		ShieldWallMove wall = Scene.Part<ShieldWallMove>("ShieldWall", null, 0, 0, 0);
		wall.xSpeed = 2f;
		wall.targetX = 1f;
		ShieldPropRotate prop = Scene.Part<ShieldPropRotate>("ShieldProp", null);
		prop.rotSpeed = 5f;
		prop.rotTarget = 90f;
		prop.startDelay = 0.5f;
		ScaleUmbrella umbrella = Scene.Part<ScaleUmbrella>("ScaleUmbrella", null);
		// The umbrella starts at scale zero and is stepped once before DoScale is set, so its
		// growth is measured from zero.
		umbrella.transform.localScale = Vector3.zero;
		Engine.Step(0.02f);
		umbrella.DoScale = true;
		GameObject hit = (GameObject)UnityEngine.Object.Instantiate(Scene.refs.cannonCoinFireEffect, Vector3.zero, Quaternion.identity);
		// The cannon-hit copy gets a 1 s destroy time, shorter than the 3 s covered, so the last
		// line shows whether it was removed.
		hit.GetComponent<eCannonHit>().destoryTime = 1f;
		Engine.Step(0.4f);
		Console.WriteLine("at 0.4 s: wall x " + wall.transform.position.x.ToString("F2") + ", prop y " + prop.transform.eulerAngles.y.ToString("F1"));
		Engine.Step(2.6f);
		Console.WriteLine("at 3 s: wall x " + wall.transform.position.x.ToString("F2") + ", prop y " + prop.transform.eulerAngles.y.ToString("F1") + ", umbrella scale " + umbrella.transform.localScale.x.ToString("F2") + ", cannon hit " + (hit ? "there" : "gone"));
		// Reset is called directly and the positions are printed again to show what it restores.
		wall.Reset();
		prop.Reset();
		Console.WriteLine("reset: wall x " + wall.transform.position.x.ToString("F2") + ", prop y " + prop.transform.eulerAngles.y.ToString("F1"));

		// The tap hint stays active for six 0.25 s steps, 1.5 s in all, with its material alpha
		// sampled after each. After it is hidden and one more frame runs, the line shows whether
		// an iTween is still attached.
		Scene.tapHere.SetActive(true);
		Material material = Scene.tapHere.GetComponent<Renderer>().material;
		List<string> alphas = new List<string>();
		for (int i = 0; i < 6; i++)
		{
			Engine.Step(0.25f);
			alphas.Add(material.color.a.ToString("F2"));
		}
		Scene.tapHere.SetActive(false);
		Engine.Step(Engine.frameTime);
		Console.WriteLine("tap hint alpha every 0.25 s: " + string.Join(" ", alphas) + "; hidden, tween left " + (Scene.tapHere.GetComponent<iTween>() != null));

		mMultiSpawnPrize prizes = new mMultiSpawnPrize();
		// loadPrefabs gets the ids 1, 5 and 10; the printed names show which prize prefabs it
		// chose, beside GetPrefab's pick for each id from 1 to 10.
		prizes.loadPrefabs(new List<int> { 1, 5, 10 });
		mMultiSpawnSpecial special = new mMultiSpawnSpecial();
		Console.WriteLine("multi-spawn prizes: " + string.Join(", ", prizes.prizePrefabs.Select(p => p.name)) + "; special coins 1-10: " + string.Join(", ", Enumerable.Range(1, 10).Select(id => special.GetPrefab(id).name)));
	}
}
