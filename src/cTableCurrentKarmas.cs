/// <summary>
/// The karma fill and karma type of each table.
/// </summary>
public static class cTableCurrentKarmas
{
	public static float[] karmaFill = new float[gConstants.numberOfTables];
	public static int[] karmaType = new int[gConstants.numberOfTables];

	public static float GetKarmaFillForTable(int tableId)
	{
		return karmaFill[tableId];
	}

	public static int GetKarmaTypeForTable(int tableId)
	{
		return karmaType[tableId];
	}
}
