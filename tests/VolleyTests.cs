/*
 * Tests the umbrella volley of the Pigmy ambush and event: shot order and count, vibrations,
 * dialogs held until the volley ends, follow-up coins from card 41, cleanup on deactivation and
 * when the idle effect restarts. Program.VolleyShots(seconds) gives the labels of the shots fired,
 * which the tests compare in order.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class VolleyTests
{
	/// <summary>
	/// Counts the Umbrella0 to Umbrella2 clones by name; GameObject.Find returns null when no
	/// active object has that name.
	/// </summary>
	static int UmbrellasLeftOnTable()
	{
		int count = 0;
		for (int i = 0; i < 3; i++)
			if (GameObject.Find("Umbrella" + i + "(Clone)") != null)
				count++;
		return count;
	}

	[Fact]
	public void ATapFiresTheUmbrellasLeftAndRightInTurnThenClearsTheAmbush()
	{
		Play.NewGame(p => p.KarmaLevel = 2);

		cTable.StartPigmyAmbush();
		Assert.True(cTable.pigmyAmbush);
		// A dialog asked for during the ambush is held back and shows only after the volley ends.
		cHudDialogs.ShowZombieDialog();
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
		List<string> shots = Program.VolleyShots(10f);

		Assert.Equal(new[] { "umbrella L", "umbrella R", "umbrella L", "umbrella R" }, shots);
		// One vibration per shot.
		Assert.Equal(4, Handheld.vibrations);
		Assert.False(cTable.pigmyAmbush);
		Assert.Equal(mHudDialogs.DialogId.zombie, cHudDialogs.currentDialogId);
		Assert.True(Scene.refs.leftLemon.activeSelf && Scene.refs.rightLemon.activeSelf);
		Assert.Equal(0.8f, Scene.refs.rightLemon.transform.localScale.x, 3);
	}

	[Fact]
	public void FromCard41AsManyCoinsAsUmbrellasFollowFromAlternateSides()
	{
		// At card 41, the three umbrellas of karma level 1 are followed by three coins, starting
		// on the left again.
		Play.NewGame(p => { p.KarmaLevel = 1; p.CurrentQuestCard = 41; });

		cTable.StartPigmyAmbush();
		cHudDialogs.ShowErrorDialog();
		List<string> shots = Program.VolleyShots(3.5f);
		Assert.True(cTable.pigmyAmbush);
		Assert.Equal(mHudDialogs.DialogId.none, cHudDialogs.currentDialogId);
		shots.AddRange(Program.VolleyShots(6f));

		Assert.Equal(new[] { "umbrella L", "umbrella R", "umbrella L", "coin L", "coin R", "coin L" }, shots);
		Assert.Equal(0, PigmeUmbrella.coinsLeft);
		Assert.False(cTable.pigmyAmbush);
		Assert.Equal(mHudDialogs.DialogId.error, cHudDialogs.currentDialogId);
	}

	[Fact]
	public void AnEventVolleyTakesItsCountFromItsLevel()
	{
		Play.NewGame();

		PigmeUmbrella.ActivateEventPigmeUmbrella(4);

		Assert.Equal(6, PigmeUmbrella.umbrellaRemaining);
		Assert.Equal(6, Program.VolleyShots(8f).Count);
	}

	[Fact]
	public void UmbrellasSpawnedByAnActivationDuringAVolleyAreFiredAndLeaveNoneBehind()
	{
		Play.NewGame(p => p.KarmaLevel = 2);
		cTable.StartPigmyAmbush();

		// Activating during an ambush gives seven shots in all, and no umbrella object remains
		// afterwards.
		PigmeUmbrella.ActivateEventPigmeUmbrella(5);
		List<string> shots = Program.VolleyShots(20f);

		Assert.Equal(7, shots.Count);
		Assert.Equal(0, UmbrellasLeftOnTable());
	}

	[Fact]
	public void DeactivatingTakesTheUmbrellaAwayAndClearsTheFlags()
	{
		Play.NewGame();
		cTable.StartPigmyAmbush();
		Assert.Equal(1, UmbrellasLeftOnTable());

		PigmeUmbrella.DeActivatePigme();
		Engine.Step(Engine.frameTime);

		Assert.Equal(0, UmbrellasLeftOnTable());
		Assert.False(PigmeUmbrella.isActivated || PigmeUmbrella.islaunched || cTable.pigmyAmbush);
		// No assertion follows: the volley after deactivation only has to run without throwing.
		Program.VolleyShots(8f);
	}

	[Theory]
	[InlineData(gConstants.TableIdJungle, 80f, 7, true)]
	[InlineData(gConstants.TableIdOcean, 80f, 7, false)]
	[InlineData(gConstants.TableIdJungle, 40f, 7, false)]
	[InlineData(gConstants.TableIdJungle, 80f, 3, false)]
	public void TheIdleEffectRestartsOnlyOnTheJungleTableWithEnoughKarmaOfType7(int table, float karma, int karmaType, bool restarts)
	{
		Play.NewGame(p => p.TableId = table);
		cTableCurrentKarmas.karmaFill[1] = karma;
		cTableCurrentKarmas.karmaType[1] = karmaType;
		PigmeUmbrella.DeActivatePigme();
		Engine.Step(Engine.frameTime);
		// The queued zombie dialog shows within a second in every case, whether or not the effect
		// restarts.
		cTable.quedDlgs.Add(mHudDialogs.DialogId.zombie);

		Scene.table.GetComponent<PigmeUmbrella>().PigmyKarmaEnded();
		Engine.Step(1f);

		Assert.Equal(restarts, PigmeUmbrella.isActivated);
		Assert.Equal(mHudDialogs.DialogId.zombie, cHudDialogs.currentDialogId);
	}
}
