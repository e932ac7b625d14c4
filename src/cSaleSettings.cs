public static class cSaleSettings
{
	/// <summary>
	/// 1 puts the weekend sale on; 0 leaves only event sales.
	/// </summary>
	public static int isWeekendSale = 1;
}
