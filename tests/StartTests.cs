/*
 * Checks that starting a new game loads the economy and tornado tables, numbers the first session
 * 1 and records which store the shop was initialized for.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void StartLoadsTheEconomyFillsTheTornadoesAndCountsTheSession()
	{
		cMasterPrefs prefs = Play.NewGame();

		Assert.Equal(70, gEconomy.questCardsList.Count);
		Assert.Equal(12, gEconomy.questCardsList[12].questCells);
		Assert.Equal(3f, gEconomy.upgradesKarma["7_1"].value1);
		Assert.Equal(50f, gEconomy.generalSettings.minKarma);
		Assert.Equal(3, gTornadoSettings.tornadoList[11].spirtCount);
		Assert.Equal(1, prefs.SessionNumber);
		Assert.Equal("Google", MSShopManager.initializedFor);
	}
}
