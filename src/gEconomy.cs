/*
 * Holds the game's economy tables as process-wide static state: general and wheel settings, plus
 * lookup tables for upgrades, wheel slots, levels, research speedups, prize values per area and
 * quest cards. Every table starts empty and holds entries only after other code adds them, so a
 * read by key before then throws KeyNotFoundException.
 */
using System.Collections.Generic;

public static class gEconomy
{

    public static mGeneralSettings generalSettings = new mGeneralSettings();

    public static Dictionary<string, mUpgradeChip> upgradesChip = new Dictionary<string, mUpgradeChip>();
    public static Dictionary<string, mUpgradeKarma> upgradesKarma = new Dictionary<string, mUpgradeKarma>();
    public static Dictionary<string, mUpgradeSpecial> upgradesSpecial = new Dictionary<string, mUpgradeSpecial>();

    public static mWheelSettings wheelSettings = new mWheelSettings();
    /// <summary>
    /// Standard and mega wheel slots are separate tables keyed by int, so the same key can map to a
    /// different slot in each.
    /// </summary>
    public static Dictionary<int, mWheelSlot> standardWheelSlots = new Dictionary<int, mWheelSlot>();
    public static Dictionary<int, mWheelSlot> megaWheelSlots = new Dictionary<int, mWheelSlot>();


    public static Dictionary<int, mLevel> levels = new Dictionary<int, mLevel>();

    public static Dictionary<int, mResearchSpeedup> researchSpeedups = new Dictionary<int, mResearchSpeedup>();
    public static Dictionary<string, mPrizeValues> prizeValuesOcean = new Dictionary<string, mPrizeValues>();
    public static Dictionary<string, mPrizeValues> prizeValuesJungle = new Dictionary<string, mPrizeValues>();

    public static Dictionary<int, mQuestCard> questCardsList = new Dictionary<int, mQuestCard>();
}
