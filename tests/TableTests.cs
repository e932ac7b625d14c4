/*
 * Exercises table pieces: zombies grabbing coins, floating prizes, the aww and defreeze triggers,
 * the shield wall and prop, the umbrella, the tap hint and multi-spawn prefab lookup. Each test
 * calls Play.NewGame first, and most then advance time with Engine.Step. Triggers are fired by
 * SendMessage with a collider instead of by physics contact.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TableTests
{
	/// <summary>
	/// Object.Instantiate returns Object, hence the cast; x places each spawn along the x axis.
	/// </summary>
	static GameObject Spawn(GameObject prefab, float x = 0)
	{
		return (GameObject)Object.Instantiate(prefab, new Vector3(x, 0, 0), Quaternion.identity);
	}

	[Fact]
	public void ZombiesTakeTheCoinsOneByOneThenShowTheirDialogOnce()
	{
		Play.NewGame();
		ZombieHelper zombies = Scene.table.GetComponent<ZombieHelper>();
		// Zombify must tolerate the null entry, which stays null, so the checks below filter it
		// out before reading components.
		List<GameObject> coins = new List<GameObject> { Spawn(Scene.refs.coinSmall, 1), null, Spawn(Scene.refs.coinSmall, 2), Spawn(Scene.refs.coinSmall, 3) };

		zombies.Zombify(coins);
		zombies.Zombify(new List<GameObject> { Spawn(Scene.refs.coinSmall, 4) });
		Assert.Equal(new[] { "zombies" }, AudioSource.played);
		Assert.NotNull(GameObject.Find("ZombieGrab(Clone)"));
		// Only the first coin loses its collider at once; the rest are switched off one by one
		// later, giving "off on on".
		Assert.Equal("off on on", string.Join(" ", coins.Where(c => c != null).Select(c => c.GetComponent<MeshCollider>().enabled ? "on" : "off")));
		Assert.NotNull(coins[0].transform.FindChild("ZombieSmoke(Clone)"));

		Engine.Step(1.4f);
		Assert.True(coins.Where(c => c != null).All(c => c && !c.GetComponent<MeshCollider>().enabled));
		Assert.False(ZombieHelper.busy);
		Assert.Equal(mHudDialogs.DialogId.zombie, cHudDialogs.currentDialogId);
		// Clearing the dialog and stepping 0.3 seconds more checks that it is not raised again
		// while every coin gets destroyed; c == null uses Unity's equality, which is true for
		// destroyed objects.
		cHudDialogs.currentDialogId = mHudDialogs.DialogId.none;
		Engine.Step(0.3f);
		Assert.True(coins.All(c => c == null));
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
	}

	[Fact]
	public void ZombiesShowNoDialogWhenTheTapAlreadyShowedIt()
	{
		Play.NewGame();
		// With this flag set, the zombie dialog is skipped and the flag is reset to false.
		gSimulation.isZombiedlgShownOnTap = true;

		Scene.table.GetComponent<ZombieHelper>().Zombify(new List<GameObject> { Spawn(Scene.refs.coinSmall) });
		Engine.Step(0.5f);

		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
		Assert.False(gSimulation.isZombiedlgShownOnTap);
	}

	[Theory]
	[InlineData("prize", true)]
	[InlineData("EventPrefab", false)]
	public void ACollectedPrizeRisesSpinsAndGoesAfterFiveSeconds(string tag, bool physicsOff)
	{
		Play.NewGame();
		GameObject prize = (GameObject)Object.Instantiate(Scene.refs.prizeTwo[0], Vector3.zero, Quaternion.Euler(0, 30, 0));
		prize.tag = tag;
		prize.transform.rotation = Quaternion.Euler(40, 0, 0);

		cSpawner.PrizeFloatAway(prize);
		Assert.Equal(30f, prize.transform.eulerAngles.y, 2);
		Assert.NotNull(prize.transform.FindChild("PrizeCollectEffect(Clone)"));
		Assert.Equal(physicsOff, prize.GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(!physicsOff, prize.GetComponent<MeshCollider>().enabled);
		Engine.Step(1f);
		// Expected height and yaw are the float and rotation speeds times 50 for one second; with
		// a rotation speed of 8 the yaw would be (30 + 400) % 360 = 70.
		Assert.Equal(50 * gSimulation.prizeFloatSpeed, prize.transform.position.y, 2);
		Assert.Equal((30f + 50 * gSimulation.prizeRotSpeed) % 360f, prize.transform.eulerAngles.y, 1);
		// At 4.9 seconds the prize still exists and by 5.1 it is destroyed; Unity's bool
		// conversion is false for destroyed objects.
		Engine.Step(3.9f);
		Assert.True(prize);
		Engine.Step(0.2f);
		Assert.False(prize);
	}

	[Theory]
	[InlineData("prize", false, true)]
	[InlineData("coin25", false, true)]
	[InlineData("potion", false, true)]
	[InlineData("coin", false, false)]
	[InlineData("prize", true, false)]
	public void ThePrizeTriggerSaysAwwForPrizesBigCoinsAndPotions(string tag, bool portalCoins, bool aww)
	{
		Play.NewGame();
		GameObject thing = new GameObject(tag);
		thing.tag = tag;
		gSimulation.collectPortalCoins = portalCoins;

		GameObject.Find("PrizeAwwTrigger").SendMessage("OnTriggerEnter", thing.AddComponent<MeshCollider>());
		// The flag is static, so it is put back at once to keep it out of later tests.
		gSimulation.collectPortalCoins = false;

		Assert.Equal(aww, AudioSource.played.Contains("aww"));
	}

	[Fact]
	public void TheDefreezeTriggerUnfreezesAPrizesRotationAndLeavesACoinsAlone()
	{
		Play.NewGame();
		GameObject prize = Spawn(Scene.refs.prizeOne[0]);
		GameObject coin = Spawn(Scene.refs.coinSmall);
		coin.GetComponent<Rigidbody>().freezeRotation = true;
		GameObject trigger = GameObject.Find("PrizeDefreezeTrigger");

		trigger.SendMessage("OnTriggerEnter", prize.GetComponent<MeshCollider>());
		trigger.SendMessage("OnTriggerEnter", coin.GetComponent<MeshCollider>());

		Assert.False(prize.GetComponent<Rigidbody>().freezeRotation);
		Assert.True(coin.GetComponent<Rigidbody>().freezeRotation);
	}

	[Theory]
	[InlineData(2f, 1f)]
	[InlineData(-2f, -1f)]
	public void TheShieldWallStopsAtItsTargetAndResetPutsItBack(float speed, float target)
	{
		Play.NewGame();
		ShieldWallMove wall = Scene.Part<ShieldWallMove>("ShieldWall", null, 0, 0, 0);
		wall.xSpeed = speed;
		wall.targetX = target;

		Engine.Step(0.2f);
		Assert.Equal(0.4f * System.Math.Sign(speed), wall.transform.position.x, 3);
		Engine.Step(2f);
		float stop = wall.transform.position.x;
		// The wall may miss the target by at most one step's travel, |speed| times frameTime, and
		// then holds there.
		Assert.InRange(System.Math.Abs(stop - target), 0f, System.Math.Abs(speed) * Engine.frameTime);
		Engine.Step(1f);
		Assert.Equal(stop, wall.transform.position.x);

		wall.Reset();
		Assert.Equal(0f, wall.transform.position.x);
	}

	[Fact]
	public void TheShieldPropTurnsAfterItsDelayAndResetSnapsBack()
	{
		Play.NewGame();
		ShieldPropRotate prop = Scene.Part<ShieldPropRotate>("ShieldProp", null);
		prop.rotSpeed = 5f;
		prop.rotTarget = 90f;
		prop.startDelay = 0.5f;
		prop.defaultRotation = 10f;

		// At 0.4 seconds the 0.5 second delay has not run out, so the prop has not turned; by 3
		// seconds it has reached its 90 degree target.
		Engine.Step(0.4f);
		Assert.Equal(0f, prop.transform.eulerAngles.y, 2);
		Engine.Step(2.6f);
		Assert.Equal(90f, prop.transform.eulerAngles.y, 0);

		prop.Reset();
		Assert.Equal(10f, prop.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void TheUmbrellaGrowsToItsLimitAndTheCannonHitGoes()
	{
		Play.NewGame();
		ScaleUmbrella umbrella = Scene.Part<ScaleUmbrella>("ScaleUmbrella", null);
		umbrella.transform.localScale = Vector3.zero;
		GameObject hit = Spawn(Scene.refs.cannonCoinFireEffect);
		hit.GetComponent<eCannonHit>().destoryTime = 1f;
		Engine.Step(Engine.frameTime);
		umbrella.DoScale = true;

		// At about 0.7 per second the scale needs ten seconds to reach 7; after 12 seconds in all
		// it sits exactly at 7, and the hit with a one second destoryTime is already gone.
		Engine.Step(1f);
		Assert.Equal(0.7f, umbrella.transform.localScale.x, 1);
		Assert.False(hit);
		Engine.Step(11f);
		Assert.Equal(7f, umbrella.transform.localScale.x);
	}

	[Fact]
	public void TheTapHintPulsesWhileShownAndItsTweenStopsWhenHidden()
	{
		Play.NewGame();
		Material material = Scene.tapHere.GetComponent<Renderer>().material;

		Scene.tapHere.SetActive(true);
		Engine.Step(0.5f);
		// Half a second after showing, the alpha is partway through its pulse.
		Assert.InRange(material.color.a, 0.2f, 0.8f);
		Scene.tapHere.SetActive(false);
		Engine.Step(Engine.frameTime);

		Assert.Null(Scene.tapHere.GetComponent<iTween>());
	}

	[Fact]
	public void MultiSpawnsTakeTheirPrefabsFromTheScene()
	{
		Play.NewGame();

		mMultiSpawnPrize prizes = new mMultiSpawnPrize();
		// Ids 1 to 10 load prefabs named Prize1 to Prize10, compared on the part before an
		// underscore; GetPrefab ids 0 to 10 give eleven coin prefabs in the listed order.
		prizes.loadPrefabs(Enumerable.Range(1, 10).ToList());
		mMultiSpawnSpecial special = new mMultiSpawnSpecial();

		Assert.Equal(Enumerable.Range(1, 10).Select(id => "Prize" + id), prizes.prizePrefabs.Select(p => p.name.Split('_')[0]));
		Assert.Equal("CoinSmall CoinBonus CoinXP CoinMagnet CoinKarma CoinBlitz CoinComet CoinSidePortal CoinPrize CoinPremium CoinJoker", string.Join(" ", Enumerable.Range(0, 11).Select(id => special.GetPrefab(id).name)));
	}
}
