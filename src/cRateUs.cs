/*
 * Shows the rate-us prompt after a 3-second delay once the player reaches levelForRateUs or
 * session 5, unless the stored answer is reviewed or never.
 */
using UnityEngine;
using System.Collections;
	
public class cRateUs : Singleton<cRateUs> {

	public int levelForRateUs = 10;
	
	public const string AppReviewd = "reviewed";
	
	public const string NeverReview = "never";
	
	public const string ReviewLater = "later";
	
	const int NextRateUsSessionGap = 5;
	
	const int SessionNoForRateUs = 5;

	public void CheckStatus()
	{
		if(cMasterPrefs.Instance.Level >= levelForRateUs ||
			cMasterPrefs.Instance.SessionNumber >= SessionNoForRateUs ) 
		{
			if( !cMasterPrefs.Instance.AppReviewed.Equals(AppReviewd) && 
				!cMasterPrefs.Instance.AppReviewed.Equals(NeverReview))
			{
				if(cMasterPrefs.Instance.AppReviewed.Equals(ReviewLater))
				{
					// For example, a later answer recorded at session 7 lets the prompt show again
					// from session 12.
					if((cMasterPrefs.Instance.RateUsSessionNumber + NextRateUsSessionGap) <= cMasterPrefs.Instance.SessionNumber)
					{
						StartCoroutine(ShowRateUs());
					}
					
					return;
				}
				StartCoroutine( ShowRateUs() );
			}
		}
	}

	IEnumerator ShowRateUs()
	{
		yield return new WaitForSeconds(3);
		
		cHud.StartShowingRateUsFairy();
		
	}
}
