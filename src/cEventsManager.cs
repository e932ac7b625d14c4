using System;

public static class cEventsManager
{
	/// <summary>
	/// The event sale's window; none by default.
	/// </summary>
	public static DateTime eventSaleStart = DateTime.MinValue;
	public static DateTime eventSaleEnd = DateTime.MinValue;

	public static bool IsEventSaleValid()
	{
		return DateTime.Now >= eventSaleStart && DateTime.Now < eventSaleEnd;
	}
}
