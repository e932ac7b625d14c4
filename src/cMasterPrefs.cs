/*
 * Keeps the player's progress, wallet, settings and purchase tallies as public fields, which
 * XmlSerializer writes and reads by name. Instance is loaded on first use and every caller shares
 * it until the setter replaces it. Changes stay in memory only until WriteToDisk runs.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// The player's saved state. WriteToDisk saves it as UTF-8 XML in the data folder, and Instance
/// loads that save, or starts a new player.
/// </summary>
public class cMasterPrefs
{
	const string kFileName = "masterPrefs.xml";

	static cMasterPrefs instance;

	public int Level = 1;
	public int SessionNumber = 0;
	public int RateUsSessionNumber = 0;
	public string AppReviewed = string.Empty;
	public bool AfxSoundOn = true;
	public int TableId = gConstants.TableIdOcean;

	public int CurrentQuestCard = 1;
	public int UnlockedQuestCells = 0;
	public int CoinScore = 0;
	public int KarmaLevel = 1;

	public int Coins = 0;
	public int Dollars = 0;
	public int SpinTokens = 0;
	public int InstantKarmaCount = 0;
	public int GoldBars = 0;

	public bool PaidUserEventSent = false;
	public int TotalIAPCount = 0;
	public int IapCoinsCount = 0;
	public int IapCoinsPrice = 0;
	public int IapBucksCount = 0;
	public int IapBucksPrice = 0;
	public int IapTokenCount = 0;
	public int IapTokenPrice = 0;
	public int IapPotionsCount = 0;
	public int IapPotionsPrice = 0;
	public int IapGoldbarsCount = 0;
	public int IapGoldbarsPrice = 0;

	public static cMasterPrefs Instance
	{
		get
		{
			if (instance == null)
				instance = Load();
			return instance;
		}
		set
		{
			instance = value;
		}
	}

	static string SavePath
	{
		get { return Path.Combine(Application.persistentDataPath, kFileName); }
	}

	static cMasterPrefs Load()
	{
		if (!File.Exists(SavePath))
			return new cMasterPrefs();
		XmlSerializer serializer = new XmlSerializer(typeof(cMasterPrefs));
		// A malformed file makes Deserialize throw out of Instance, which leaves instance null, so
		// the next read tries again.
		using (StreamReader reader = new StreamReader(SavePath, Encoding.UTF8))
			return (cMasterPrefs)serializer.Deserialize(reader);
	}

	public void WriteToDisk()
	{
		XmlSerializer serializer = new XmlSerializer(typeof(cMasterPrefs));
		StringWriterWithEncoding writer = new StringWriterWithEncoding(Encoding.UTF8);
		serializer.Serialize(writer, this);
		// CreateDirectory does nothing if the folder already exists, and WriteAllText would fail
		// if it were missing.
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(SavePath, writer.ToString(), Encoding.UTF8);
	}
}
