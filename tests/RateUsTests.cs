/*
 * Checks the rate-us fairy on the HUD. A new game starts with the level, the session count and an
 * earlier answer preset. The fairy must stay hidden at 2.8 s and show by 3.1 s, only when the
 * prompt is due. A second test restarts in the same data folder to see that the answer, the
 * session counts and a purchase persist.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class RateUsTests
{
	static bool FairyShown()
	{
		return Scene.hud.transform.FindChild("RateUsFairy").gameObject.activeSelf;
	}

	/// <summary>
	/// Level 1 needs 4 earlier sessions, while level 10 shows with none. Any answer other than
	/// ReviewLater blocks the fairy, and ReviewLater given at session 6 holds it off at 9 sessions
	/// but not at 10.
	/// </summary>
	[Theory]
	[InlineData(1, 3, "", 0, false)]
	[InlineData(1, 4, "", 0, true)]
	[InlineData(10, 0, "", 0, true)]
	[InlineData(10, 9, cRateUs.AppReviewd, 0, false)]
	[InlineData(10, 9, cRateUs.NeverReview, 0, false)]
	[InlineData(1, 9, cRateUs.ReviewLater, 6, false)]
	[InlineData(1, 10, cRateUs.ReviewLater, 6, true)]
	public void TheFairyShowsThreeSecondsAfterTheStartWhenThePromptIsDue(int level, int sessionsBefore, string answer, int answeredAt, bool shown)
	{
		Play.NewGame(p => { p.Level = level; p.SessionNumber = sessionsBefore; p.AppReviewed = answer; p.RateUsSessionNumber = answeredAt; });

		Engine.Step(2.8f);
		Assert.False(FairyShown());
		Engine.Step(0.3f);
		Assert.Equal(shown, FairyShown());
	}

	[Fact]
	public void TheAnswerAndAPurchaseAreStillThereAfterTheGameStartsAgain()
	{
		string folder = Directory.CreateTempSubdirectory("dozer-test").FullName;
		Play.NewGame(p => p.SessionNumber = 4, folder);
		Engine.Step(3.1f);
		Assert.True(FairyShown());
		cHud.RateUsAnswered(cRateUs.ReviewLater);
		Assert.False(FairyShown());
		MSShopManager.AnswerPaidForTest(new MSShopTranResult { productId = gConstants.kPidCoins_d0_v650 });

		cMasterPrefs prefs = Play.NewGame(null, folder);

		// Sessions go from 4 preset to 5 on the first start and 6 on the restart, and the answer
		// is stored with session 5.
		Assert.Equal(6, prefs.SessionNumber);
		Assert.Equal(cRateUs.ReviewLater, prefs.AppReviewed);
		Assert.Equal(5, prefs.RateUsSessionNumber);
		Assert.Equal(650, prefs.Coins);
		Assert.True(prefs.PaidUserEventSent);
		Engine.Step(3.1f);
		Assert.False(FairyShown());
	}
}
