using UnityEngine;

/// <summary>
/// The HUD over the table: the coin and potion labels and the rate-us fairy.
/// </summary>
public class cHud : MonoBehaviour
{
	public UILabel coinLbl;
	public UILabel potionLbl;
	public GameObject rateUsFairy;

	static cHud instance;

	void Awake()
	{
		instance = this;
	}

	public static void SetCoinText(string coins)
	{
		instance.coinLbl.text = coins;
	}

	public static void UpdatePotionCount()
	{
		instance.potionLbl.text = cMasterPrefs.Instance.InstantKarmaCount.ToString();
	}

	public static void StartShowingRateUsFairy()
	{
		NGUITools.SetActive(instance.rateUsFairy, true);
	}

	/// <summary>
	/// The fairy's buttons: the answer is cRateUs.AppReviewd, NeverReview or ReviewLater.
	/// </summary>
	public static void RateUsAnswered(string answer)
	{
		cMasterPrefs.Instance.AppReviewed = answer;
		if (answer == cRateUs.ReviewLater)
			cMasterPrefs.Instance.RateUsSessionNumber = cMasterPrefs.Instance.SessionNumber;
		cMasterPrefs.Instance.WriteToDisk();
		NGUITools.SetActive(instance.rateUsFairy, false);
	}
}
