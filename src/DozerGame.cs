/*
 * Runs the game's start-up. Awake parses the economy text asset into gEconomy, initializes the
 * tornado settings and the shop, then increments the session count and saves it to disk. Start
 * later asks cRateUs to check its status.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: loads the economy data, sets up the tornadoes and the shop, counts the session, and
/// checks the rate-us prompt.
/// </summary>
public class DozerGame : MonoBehaviour
{
	void Awake()
	{
		// If no TextAsset named economy is found, Load returns null and reading text throws.
		LoadEconomy(Resources.Load<TextAsset>("economy").text);
		gTornadoSettings.initialize();
		cShop.Initialize();
		cMasterPrefs.Instance.SessionNumber++;
		cMasterPrefs.Instance.WriteToDisk();
	}

	void Start()
	{
		Singleton<cRateUs>.Instance.CheckStatus();
	}

	static void LoadEconomy(string data)
	{
		foreach (string line in data.Split('\n'))
		{
			// Splits each line on spaces, tabs and stray carriage returns, so CRLF files parse
			// too; blank lines and lines starting with # are skipped.
			string[] values = line.Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
			if (values.Length == 0 || values[0].StartsWith("#"))
				continue;
			if (values[0] == "minKarma")
			{
				gEconomy.generalSettings.minKarma = float.Parse(values[1], CultureInfo.InvariantCulture);
			}
			else if (values[0] == "karma")
			{
				mUpgradeKarma upgrade = new mUpgradeKarma();
				upgrade.value1 = float.Parse(values[2], CultureInfo.InvariantCulture);
				// A later line with the same key replaces the earlier one; the same holds for card
				// ids below.
				gEconomy.upgradesKarma[values[1]] = upgrade;
			}
			else if (values[0] == "card")
			{
				mQuestCard questCard = new mQuestCard();
				questCard.id = int.Parse(values[1]);
				questCard.questCells = int.Parse(values[2]);
				// The fourth field must match a QuestRewardTypes name exactly, or Enum.Parse
				// throws.
				questCard.rewardType = (QuestRewardTypes)Enum.Parse(typeof(QuestRewardTypes), values[3]);
				questCard.rewardQuantity = int.Parse(values[4]);
				questCard.coinsRequiredPerCell = int.Parse(values[5]);
				gEconomy.questCardsList[questCard.id] = questCard;
			}
		}
	}
}
