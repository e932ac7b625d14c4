/// <summary>
/// Where the player stands on the quest cards: a card is revealed once CurrentQuestCard has
/// reached it, and in progress while it is the current one.
/// </summary>
public static class cQuestData
{
	public static bool IsQuestCardRevealed(int questId)
	{
		return questId <= cMasterPrefs.Instance.CurrentQuestCard;
	}

	public static bool IsQuestCardInProgress(int questId)
	{
		return questId == cMasterPrefs.Instance.CurrentQuestCard;
	}

	public static int GetCurrentQuestCardInProgressId(int tableId)
	{
		int currentQuest = cMasterPrefs.Instance.CurrentQuestCard;
		if (currentQuest > gEconomy.questCardsList.Count)
			return gConstants.ALL_CARDS_REVEALED;
		return currentQuest;
	}

	public static int GetUnlockedQuestCellsCount(int questId)
	{
		if (questId < cMasterPrefs.Instance.CurrentQuestCard)
			return gEconomy.questCardsList[questId].questCells;
		if (questId == cMasterPrefs.Instance.CurrentQuestCard)
			return cMasterPrefs.Instance.UnlockedQuestCells;
		return 0;
	}

	/// <summary>
	/// One cell is ready once the coin score has reached what a cell needs and the current card has
	/// a cell left.
	/// </summary>
	public static int GetReadyToUnlockQuestCellsOfCurrentQuest()
	{
		mQuestCard questCard;
		if (!gEconomy.questCardsList.TryGetValue(cMasterPrefs.Instance.CurrentQuestCard, out questCard))
			return 0;
		if (cMasterPrefs.Instance.CoinScore >= cQuestCard.CoinsRequiredForCellComplete && cMasterPrefs.Instance.UnlockedQuestCells < questCard.questCells)
			return 1;
		return 0;
	}
}
