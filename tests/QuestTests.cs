/*
 * Checks the quest card dialog and the quest map. Each test starts a new game with quest progress
 * preset through Play.NewGame's callback. It then opens a card with cQuest.OpenCard and reads the
 * builder back from Scene.questCard, or shows the map, and uses Engine.Step where animation or
 * springs need time. Assertions read active states, texts, sprite names, fills and positions of
 * the built objects. The cQuestData counting queries are checked directly against the preset
 * counters.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class QuestTests
{
	/// <summary>
	/// Opens the card through the game's own entry point and returns the builder the scene holds,
	/// so the assertions see the objects OpenCard filled in.
	/// </summary>
	static cQuestCardBuilder Open(int questId)
	{
		cQuest.OpenCard(questId);
		return Scene.questCard;
	}

	/// <summary>
	/// Each row pairs a quest id with the expected background height, lock and reward group heights
	/// and horizontal grid shift. The expected number of active cells comes from gEconomy rather
	/// than a fixed number. CurrentQuestCard 12 puts every listed id at or before the current card.
	/// </summary>
	[Theory]
	[InlineData(1, 500, 350f, 193f, 153f)]
	[InlineData(2, 500, 350f, 193f, 76.5f)]
	[InlineData(5, 680, 260f, 20f, 0f)]
	[InlineData(8, 810, 170f, -110f, 0f)]
	[InlineData(12, 940, 80f, -265f, 0f)]
	public void TheCardIsLaidOutByItsCellCount(int questId, int height, float lockY, float rewardY, float gridShift)
	{
		Play.NewGame(p => p.CurrentQuestCard = 12);

		cQuestCardBuilder card = Open(questId);

		Assert.True(card.questCardDialog.activeSelf);
		Assert.Equal("MISSION " + questId, card.headerLbl.text);
		Assert.Equal(gEconomy.questCardsList[questId].questCells, card.questCellRefs.cellsList.Count(c => c.activeSelf));
		Assert.Equal(height, card.questCardBg.height);
		Assert.Equal(lockY, card.LockGroup.transform.localPosition.y);
		Assert.Equal(rewardY, card.RewardGroup.transform.localPosition.y);
		// The claim row in the news feed is expected at the same height as the reward group.
		Assert.Equal(rewardY, card.ClaimRewardBottomNewsFeed.transform.localPosition.y);
		// Ids 1 and 2 share a height of 500 but differ in grid shift (153 against 76.5), so the
		// shift is checked on its own.
		Assert.Equal(gridShift, card.QuestCardGrid.transform.localPosition.x);
	}

	/// <summary>
	/// With the current card at 23, the current card and earlier ones (12) are open and only a
	/// later id (24) is locked. The lock group and its dimming background must agree.
	/// </summary>
	[Theory]
	[InlineData(23, false)]
	[InlineData(24, true)]
	[InlineData(12, false)]
	public void ACardPastTheCurrentOneIsLocked(int questId, bool locked)
	{
		Play.NewGame(p => p.CurrentQuestCard = 23);

		cQuestCardBuilder card = Open(questId);

		Assert.Equal(locked, card.LockGroup.activeSelf);
		Assert.Equal(locked, card.LockAlphaBg.gameObject.activeSelf);
	}

	/// <summary>
	/// Rows vary the unlocked cells and the coin score of the current card. For card 5 with 4 cells
	/// unlocked, a score of 180 shows the claim and 179 shows the power-up bar. With 5 cells
	/// unlocked the claim shows even at score 0.
	/// </summary>
	[Theory]
	[InlineData(5, 4, 180, "claim, message shown")]
	[InlineData(5, 5, 0, "claim, message shown")]
	[InlineData(2, 1, 120, "claim, message hidden")]
	[InlineData(5, 4, 179, "power-up pharaoh_magic 0.4")]
	[InlineData(5, 3, 500, "power-up pharaoh_magic 0.4")]
	[InlineData(23, 0, 0, "power-up Dozer_wall 0.2")]
	public void TheClaimShowsOnceUnlockedAndReadyCellsFillTheCardElseThePowerUpBar(int current, int unlocked, int coinScore, string shown)
	{
		Play.NewGame(p => { p.CurrentQuestCard = current; p.UnlockedQuestCells = unlocked; p.CoinScore = coinScore; });

		cQuestCardBuilder card = Open(current);

		// The claim group and the power-up bar share the card's bottom and must never be shown
		// together.
		Assert.False(card.ClaimRewardGroup.activeSelf && card.PowerUpProgressBar.activeSelf);
		// Builds one string from whichever group is showing: either the claim message's state, or
		// the power-up sprite name plus its fill at one decimal (for example "pharaoh_magic 0.4").
		string bottom = card.ClaimRewardGroup.activeSelf
			? "claim, message " + (card.ClaimRewardMsg.activeSelf ? "shown" : "hidden")
			: "power-up " + card.PowerupSprite.spriteName + " " + card.ProgressFillBarSprite.fillAmount.ToString("F1");
		Assert.Equal(shown, bottom);
	}

	/// <summary>
	/// Steps AnimateReward in three stretches. After 0.5 s the reward scale is about half, to one
	/// decimal. After 0.6 s more, the claimed card's reward shows. After 1.6 s more, the scale is
	/// back to 1, to three decimals. Card 11 has no item reward, so its power-up label text is
	/// checked and the sprite is skipped.
	/// </summary>
	[Theory]
	[InlineData(3, "You Won :        1", "Potion", true)]
	[InlineData(7, "You Won :        2", "spin_token", true)]
	[InlineData(11, "Congratulations! \n\tNow you can bank more coins by using the Lemon Attack which shoots lemons on your table. ", null, false)]
	public void TheRewardShrinksThenShowsTheCardJustClaimedAndBouncesBack(int current, string text, string sprite, bool rewardShown)
	{
		Play.NewGame(p => p.CurrentQuestCard = current);
		cQuestCardBuilder card = Open(current);

		card.AnimateReward();
		Engine.Step(0.5f);
		Assert.Equal(0.5f, card.RewardGroup.transform.localScale.x, 1);
		Engine.Step(0.6f);
		Assert.Equal(rewardShown, card.rewardLbl.gameObject.activeSelf);
		Assert.Equal(text, rewardShown ? card.rewardLbl.text : card.powerpLbl.text);
		if (rewardShown)
			Assert.Equal(sprite, card.rewardImage.spriteName);
		Engine.Step(1.6f);
		Assert.Equal(1f, card.RewardGroup.transform.localScale.x, 3);
	}

	/// <summary>
	/// Shows the map and lets it move for 3 seconds. The camera's world y is then compared to two
	/// decimals, and the snap tab must end at none. The locks string lists the seven tiers in scene
	/// order, and more of them open as the current card rises.
	/// </summary>
	[Theory]
	[InlineData(5, -0f + 0.46f, "open locked locked locked locked locked locked")]
	[InlineData(20, -10f - 1f, "open open locked locked locked locked locked")]
	[InlineData(21, -20f - 1.5f, "open open open locked locked locked locked")]
	[InlineData(71, -60f - 1.5f, "open open open open open open open")]
	public void TheMapSpringsToTheCurrentWorldAndUnlocksItsTiers(int current, float cameraY, string locks)
	{
		Play.NewGame(p => p.CurrentQuestCard = current);

		Scene.questMap.gameObject.SetActive(true);
		Engine.Step(3f);

		Assert.Equal(cameraY, Scene.questMap.dragComp.transform.position.y, 2);
		Assert.Equal(cQuestScroller.QuestCameraSnapTabs.none, Scene.questMap.currentSnap);
		Assert.Equal(locks, string.Join(" ", Scene.questLocks.Select(l => l.LockedImage.activeSelf ? "locked" : "open")));
	}

	/// <summary>
	/// Card 8, behind current card 9, counts 8 cells. Card 9 counts the preset 4, and card 10,
	/// ahead of it, counts 0.
	/// </summary>
	[Fact]
	public void CellsCountInFullBehindTheCurrentCardAndNoneAheadOfIt()
	{
		Play.NewGame(p => { p.CurrentQuestCard = 9; p.UnlockedQuestCells = 4; });

		Assert.Equal(8, cQuestData.GetUnlockedQuestCellsCount(8));
		Assert.Equal(4, cQuestData.GetUnlockedQuestCellsCount(9));
		Assert.Equal(0, cQuestData.GetUnlockedQuestCellsCount(10));
		Assert.Equal(9, cQuestData.GetCurrentQuestCardInProgressId(1));
		// CurrentQuestCard is changed on the live instance without a new game. The in-progress
		// query then gives ALL_CARDS_REVEALED, and no cells are left ready to unlock.
		cMasterPrefs.Instance.CurrentQuestCard = 71;
		Assert.Equal(gConstants.ALL_CARDS_REVEALED, cQuestData.GetCurrentQuestCardInProgressId(1));
		Assert.Equal(0, cQuestData.GetReadyToUnlockQuestCellsOfCurrentQuest());
	}
}
