/// <summary>
/// One quest card: its id, its cell count, its reward, and the coins each cell needs.
/// </summary>
public class mQuestCard
{
	public int id;
	public int questCells;
	public int rewardQuantity;
	public QuestRewardTypes rewardType;
	public int coinsRequiredPerCell;
}
