/// <summary>
/// The player's wallet and the umbrella count of the karma 7 power.
/// </summary>
public static class cData
{
	public static int AddCoins(int amount)
	{
		cMasterPrefs.Instance.Coins += amount;
		return cMasterPrefs.Instance.Coins;
	}

	public static void AddDollars(int amount)
	{
		cMasterPrefs.Instance.Dollars += amount;
	}

	public static void AddPotions(int amount)
	{
		cMasterPrefs.Instance.InstantKarmaCount += amount;
	}

	public static void AddSpinTokens(int amount)
	{
		cMasterPrefs.Instance.SpinTokens += amount;
	}

	public static void AddGoldbars(int amount)
	{
		cMasterPrefs.Instance.GoldBars += amount;
	}

	/// <summary>
	/// The same "7_" + level key that PigmeUmbrella.ActivateEventPigmeUmbrella builds.
	/// </summary>
	public static int GetUmbrellaForPigme()
	{
		return (int)gEconomy.upgradesKarma[gConstants.kPowerUpCanon + "_" + cMasterPrefs.Instance.KarmaLevel].value1;
	}
}
