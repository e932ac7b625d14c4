/// <summary>
/// Gives the coins each cell of the current quest card needs, plus a flag for a bought cell.
/// </summary>
public static class cQuestCard
{
	public static bool isCellPurchased = false;

	public static int CoinsRequiredForCellComplete
	{
		get { return gEconomy.questCardsList[cMasterPrefs.Instance.CurrentQuestCard].coinsRequiredPerCell; }
	}
}
