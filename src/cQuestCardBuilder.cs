/*
 * Lays out and fills a quest card dialog. SetQuestCard reads the card at the given index from
 * gEconomy.questCardsList, writes the header, hides unused cells of the twelve-cell grid, picks
 * one of four size tiers for the background and group positions, and shows the lock overlay for
 * cards beyond the player's current card. The bottom area shows either the claim-reward group or a
 * power-up progress bar, depending on how many cells of the player's current card are unlocked or
 * ready. AnimateReward shrinks RewardGroup over one second; a coroutine then hides it, refills it
 * from the card before cMasterPrefs.Instance.CurrentQuestCard and bounces it back in. The refilled
 * area shows a coin, potion or token reward, a power-up description, a diamond quest text or a
 * fixed message for the first three cards, chosen from the card id and the current card.
 */
using System.Collections;
using UnityEngine;

public class cQuestCardBuilder : MonoBehaviour {

	public const string kDiamondUnlockedText = "Start your quest for ";

	/// <summary>
	/// Horizontal shift for a card with a single cell; a two-cell card shifts by half of it (76.5)
	/// so the cells sit centred.
	/// </summary>
	const float kXCelLength = 153;
	
	public UIGrid QuestCardGrid;
	public pQuestCardReferences questCellRefs;
	public GameObject questCardDialog;
	public UISprite questCardBg;
	public UISprite LockAlphaBg;
	/// <summary>
	/// These three arrays are indexed by size tier 0–3 from SetQuestCardPostions, and the same
	/// index is read from each, so all three must keep four entries in matching order.
	/// </summary>
	int[] HEIGHTOFDIALOG = new int[4] { 500, 680, 810, 940};
	float[] POSITIONYOFLOCKGROUP = new float[4] { 350, 260, 170, 80};
	float[] POSITIONYOFREWARDGROUP = new float[4] {193,20,-110,-265};
	
	public GameObject LockGroup;
	public GameObject RewardGroup;
	public GameObject ClaimRewardGroup;
	public GameObject PowerUpProgressBar;
	public GameObject ClaimRewardMsg;
	public GameObject ClaimRewardBottomNewsFeed;

	public UISprite ProgressFillBarSprite;
	public UISprite PowerupSprite;

	const string kSpinToken = "spin_token";
	const string kCoinIcon = "img_icon_coin";
	const string kPotion = "Potion";


	public UILabel headerLbl;
	
	public UILabel rewardLbl;
	
	public UISprite rewardImage;
	
	public UILabel powerpLbl;
	

	/// <summary>
	/// currentQuest serves three purposes: it is the index into gEconomy.questCardsList, the number
	/// shown in the header, and the value compared against the current card for locking.
	/// </summary>
	public void SetQuestCard(int currentQuest)
	{
		mQuestCard questCard = gEconomy.questCardsList[currentQuest];

		SetHeader(currentQuest);

		SetCells(questCard.questCells);
		SetClaimRewardBottomNewsFeed(questCard.questCells);

	// Cell counts map to tiers in groups of three. For example, 5 cells gives tier 1: dialog
	// height 680, lock group y 260 and reward groups y 20. More than 12 cells only logs an error
	// and keeps the previous layout.
	if(questCard.questCells<=3)
		{
			SetQuestCardPostions(0);
			// Only cards with three or fewer cells shift the grid. The shift is added to the
			// grid's current localPosition, so it accumulates on each call for the same object.
			SetXQuestCells(questCard.questCells);
		}

		else if(questCard.questCells<=6)
		{
			SetQuestCardPostions(1);
		}

		else if(questCard.questCells<=9)
		{
			SetQuestCardPostions(2);
		}

		else if (questCard.questCells<=12 )
		{
			SetQuestCardPostions(3);
		}

		else
		{
			Debug.LogError("Invalid Count of Cells :: "+questCard.questCells);
		}

		LockQuests(currentQuest);
	

	}

	void SetXQuestCells(int questCells)
	{
		if(questCells==1)
		{
			QuestCardGrid.transform.localPosition = new Vector3(QuestCardGrid.transform.localPosition.x+kXCelLength,QuestCardGrid.transform.localPosition.y,QuestCardGrid.transform.localPosition.z);
		}

		else if(questCells==2)
		{
				QuestCardGrid.transform.localPosition = new Vector3(QuestCardGrid.transform.localPosition.x+76.5f,QuestCardGrid.transform.localPosition.y,QuestCardGrid.transform.localPosition.z);
		}
	}

	/// <summary>
	/// Sets the background height and moves LockGroup, ClaimRewardBottomNewsFeed and RewardGroup
	/// vertically, keeping their x and z. The two reward-related groups share one y table. An index
	/// outside 0–3 throws.
	/// </summary>
	void SetQuestCardPostions(int index)
	{
			questCardBg.height = HEIGHTOFDIALOG[index];
			LockGroup.transform.localPosition = new Vector3(LockGroup.transform.localPosition.x,POSITIONYOFLOCKGROUP[index],LockGroup.transform.localPosition.z);
			ClaimRewardBottomNewsFeed.transform.localPosition = new Vector3(ClaimRewardBottomNewsFeed.transform.localPosition.x,POSITIONYOFREWARDGROUP[index],ClaimRewardBottomNewsFeed.transform.localPosition.z);
			RewardGroup.transform.localPosition = new Vector3(RewardGroup.transform.localPosition.x,POSITIONYOFREWARDGROUP[index],RewardGroup.transform.localPosition.z);
	}

	/// <summary>
	/// Deactivates cells from index cells up to 11, and the first cells entries keep whatever
	/// active state they already had. A count of 12 or more deactivates nothing.
	/// </summary>
	void SetCells(int cells)
	{
		for (int i = cells; i < 12; i++) {
			questCellRefs.cellsList[i].SetActive(false);
		}
	}

	/// <summary>
	/// A card is locked only when its index is greater than the player's current quest card, so the
	/// current card and all earlier ones show unlocked.
	/// </summary>
	void LockQuests(int CurrentQuest)
	{
		if (CurrentQuest > cMasterPrefs.Instance.CurrentQuestCard) 
		{
			LockGroup.SetActive(true);
			LockAlphaBg.gameObject.SetActive(true);
		} 
		
		else 
		{
			LockGroup.SetActive(false);
			LockAlphaBg.gameObject.SetActive(false);
		}
	}
	

	/// <summary>
	/// Branch order matters. The fixed texts for cards 1–3 apply only while the current card has
	/// not passed them; otherwise those cards fall through to the plain reward. Ids ending in 0
	/// show a power-up description and ids ending in 1 show a diamond text. For example, id 20
	/// resolves to power-up 2, id 21 to the diamond text for the current card, and id 23 to the
	/// reward.
	/// </summary>
	void SetRewardDetail(mQuestCard questCard)
	{
		ResetClaimRewardBottomNewsFeed ();
		if (questCard.id==1 && cMasterPrefs.Instance.CurrentQuestCard==1) 
		{
			rewardLbl.gameObject.SetActive(false);
			rewardImage.gameObject.SetActive(false);
			powerpLbl.gameObject.SetActive(true);
			powerpLbl.text = "Bank 100 coins to begin the Soda quests.";
		} 
		else if(questCard.id==2 && cMasterPrefs.Instance.CurrentQuestCard<=2)
		{
			rewardLbl.gameObject.SetActive(false);
			rewardImage.gameObject.SetActive(false);
			powerpLbl.gameObject.SetActive(true);
			powerpLbl.text = "Let's go Party. Win once on Soda Slots to proceed.";
		}
		else if(questCard.id==3 && cMasterPrefs.Instance.CurrentQuestCard<=3)
		{
			rewardLbl.gameObject.SetActive(false);
			rewardImage.gameObject.SetActive(false);
			powerpLbl.gameObject.SetActive(true);
			powerpLbl.text = "Collect one Red Farmer before it slips away.";
		}
		else if (questCard.id % 10 == 0) 
		{
			rewardLbl.gameObject.SetActive (false);
			rewardImage.gameObject.SetActive (false);
			powerpLbl.gameObject.SetActive (true);
			SetPowerUpDescription(questCard.id);
		} 
		else if (questCard.id % 10 == 1 && questCard.id!=1) 
		{
			rewardLbl.gameObject.SetActive (false);
			rewardImage.gameObject.SetActive (false);
			powerpLbl.gameObject.SetActive (true);
			SetDiamondDetailText (cMasterPrefs.Instance.CurrentQuestCard);
		}
		
		else 
		{
			rewardLbl.gameObject.SetActive (true);
			rewardImage.gameObject.SetActive (true);
			powerpLbl.gameObject.SetActive (false);
			SetReward (questCard);
		}
	}


	/// <summary>
	/// Takes the power-up from the tens digit: 10 gives 1 and 70 gives 7. Ids below 10 or from 80
	/// up leave the label unchanged. Each power-up shows a teaser until the current card reaches
	/// its gConstants tier, then a congratulation text.
	/// </summary>
	void SetPowerUpDescription(int questId)
	{
		int powerUpId = questId/10;
		if(powerUpId==1)
		{
			powerpLbl.text = "It will fire cannon on your table to bank maximum coins.";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kCanonTier)
			{
				powerpLbl.text = "Congratulations! \n\tNow you can bank more coins by using the Lemon Attack which shoots lemons on your table. ";
			}
		}
		else if(powerUpId==2)
		{
			powerpLbl.text = "Mega Dozer makes your dozer reach out farther on your table. ";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kDozerTier)
			{
				powerpLbl.text = "CONGRATULATIONS! \n\tNow you can make your dozer move to a farther distance.";
			}
		}
		else if(powerUpId==3)
		{
			powerpLbl.text = "It gets the Fences along the sides of your table shielding coins falling off from the sides. ";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kWallsTier)
			{
				powerpLbl.text = "Congratulations! \n\tNow you can use a Soda Wall to save your coins from falling off the sides of the table.";
			}
		}
		else if(powerUpId==4)
		{
			powerpLbl.text = "It makes cannon fired on your table and coins rain on your table. ";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kSuperCannonTier)
			{
				powerpLbl.text = "Congratulations! \n\tNow you can unleash Lemon attack with throwing balls on your table alongside a throw of coins.";
			}
		}
		else if(powerUpId==5)
		{
			powerpLbl.text = "Your Dozer can reach out farther with ability to activate a portal on the sides.";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kSuperMegaDozerTier)
			{
				powerpLbl.text = "CONGRATULATIONS! \n\tNow you can make the dozer reach out farther on your table and activate a portal along the sides.";
			}
		}
		else if(powerUpId==6)
		{
			powerpLbl.text = "It summons a Fence along sides of the table and makes the table move faster.";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kSuperWallsTier)
			{
				powerpLbl.text = "Congratulations! Now you can make the dozer reach out farther on your table and activate Soda Walls along the sides.";
			}
		}
		else if(powerUpId==7)
		{
			powerpLbl.text = "It summons swirling tornado on your table.";
			if(cMasterPrefs.Instance.CurrentQuestCard>=gConstants.kStormTier)
			{
				powerpLbl.text = "Congratulations! Now you can summon a whirling Fruit Wind to bank more coins. ";
			}
		}
	}
		
	/// <summary>
	/// The label reads Reward for the current or later cards and You Won for cards whose id is
	/// below the current card. Reward types other than the three listed keep the previous sprite.
	/// </summary>
	void SetReward(mQuestCard questCard)
	{
		ResetClaimRewardBottomNewsFeed ();
		rewardLbl.text ="  Reward:        " + questCard.rewardQuantity.ToString();
		if(questCard.id < cMasterPrefs.Instance.CurrentQuestCard)
		{
			rewardLbl.text = "You Won :        " + questCard.rewardQuantity.ToString();
		}
		rewardLbl.MakePixelPerfect();
		
		if(questCard.rewardType == QuestRewardTypes.Coins)
			rewardImage.spriteName = kCoinIcon;
		else if(questCard.rewardType == QuestRewardTypes.Potion)
			rewardImage.spriteName = kPotion;
		else if(questCard.rewardType == QuestRewardTypes.Token)
			rewardImage.spriteName = kSpinToken;
		
		rewardImage.MakePixelPerfect();		
	}
	
	
	public void AnimateReward()
	{

		// The condition holds only for current cards above 3 that end in 1, such as 11, 21 or 31,
		// which resolve to power-ups 1, 2 and 3. Only the next call depends on it, because the if
		// has no braces; the tween below always runs.
		if(((cMasterPrefs.Instance.CurrentQuestCard - 1) % 10) < 2
	       	&& cMasterPrefs.Instance.CurrentQuestCard > 3 
            && ((cMasterPrefs.Instance.CurrentQuestCard - 1) % 10) == 0)
		
		SetPowerUpDescription(cMasterPrefs.Instance.CurrentQuestCard);

		// Shrinks RewardGroup from full size to zero over one second, matching the one-second wait
		// in WaitAndRemove before the group is hidden and refilled.
		TweenScale ts = RewardGroup.GetComponent<TweenScale>();
		ts.to = new Vector3(0,0,0);
		ts.style = UITweener.Style.Once;
		ts.from = new Vector3(1,1,1);
		ts.method = UITweener.Method.Linear;
		ts.duration = 1f;
		ts.Play(true);

		StartCoroutine(WaitAndRemove());
	}

	IEnumerator WaitAndRemove()
	{
		yield return new WaitForSeconds(1);
		
		RewardGroup.SetActive(false);
		WaitAndAdd ();
	}
	
	/// <summary>
	/// Current cards up to 4 force the plain reward view for the previous card, skipping the
	/// special texts in SetRewardDetail. Later cards go through SetRewardDetail. The index needs
	/// CurrentQuestCard to be at least 1.
	/// </summary>
	void WaitAndAdd()
	{
		RewardGroup.SetActive(true);
		// Shows the previous card (the list is keyed by id), i.e. the one just claimed.
		mQuestCard  questCard = gEconomy.questCardsList[cMasterPrefs.Instance.CurrentQuestCard-1];

		if(cMasterPrefs.Instance.CurrentQuestCard <=4)
		{
			rewardLbl.gameObject.SetActive (true);
			rewardImage.gameObject.SetActive (true);
			powerpLbl.gameObject.SetActive (false);
			SetReward (questCard);
		}

		else{
				SetRewardDetail(questCard);
		}

		// Reuses the same TweenScale, now running from zero to full size with a bounce over 1.5
		// seconds, so the refilled content pops back in.
		TweenScale ts = RewardGroup.GetComponent<TweenScale>();
		ts.style = UITweener.Style.Once;
		ts.to = new Vector3(1,1,1);
		ts.from = new Vector3(0,0,0);
		ts.method = UITweener.Method.BounceIn;
		ts.duration = 1.5f;
		ts.Play(true);
	}
	
	void SetQuestNumberHeader(int currentQuest)
	{
		if (headerLbl == null) 
		{
			Debug.LogError("Returning due to null :: HeaderLabel");
			return;
		}
		headerLbl.text = currentQuest.ToString ();	
	}

	void SetHeader(int currentQuest)
	{
		if (headerLbl == null) 
		{
			Debug.LogError("Returning due to null :: HeaderLabel");
			return;
		}
		// With supportEncoding off, NGUI renders the text literally without parsing colour codes.
		headerLbl.text = "MISSION " + currentQuest;
		headerLbl.supportEncoding = false;
	}

	/// <summary>
	/// Adds the current card's unlocked cells to those ready to unlock. For example, with
	/// totalCells 6, 4 unlocked plus 2 ready reaches the total and shows the claim group. The
	/// counts come from the player's current card, not from the card whose totalCells is passed in.
	/// </summary>
	void SetClaimRewardBottomNewsFeed(int totalCells)
	{
		int readyToUnlockQuest = cQuestData.GetReadyToUnlockQuestCellsOfCurrentQuest();
		int unlockedQuestCells = cQuestData.GetUnlockedQuestCellsCount(cMasterPrefs.Instance.CurrentQuestCard);
		int gettingCompletedQuestCells = unlockedQuestCells + readyToUnlockQuest;
		
		// Both bottom groups are switched off first so that exactly one of them ends up active
		// below.
		ResetClaimRewardBottomNewsFeed ();
		if(gettingCompletedQuestCells >= totalCells)
		{
			if(cMasterPrefs.Instance.CurrentQuestCard <= 2)
			{
				// For current cards 1 and 2 the claim group is shown without its message.
				ClaimRewardMsg.SetActive(false);
			}
			
			ClaimRewardGroup.SetActive (true);
		}

		else 
		{
			SetKarmaSpite();
			SetKarmaProgressBar();
			PowerUpProgressBar.SetActive(true);
		}
	}

	void ResetClaimRewardBottomNewsFeed()
	{
		ClaimRewardGroup.SetActive (false);
		PowerUpProgressBar.SetActive(false);
	}

	/// <summary>
	/// The fill is the position of the in-progress card within its block of ten. Id 23 gives 3 and
	/// a fill of 0.2. Id 30 gives 0, treated as 10, for a fill of 0.9. Id 31 gives a fill of 0.
	/// </summary>
	void SetKarmaProgressBar()
	{
		int currentQuestCardId = cQuestData.GetCurrentQuestCardInProgressId(1);
		currentQuestCardId = currentQuestCardId % 10;
		if(currentQuestCardId==0)
		{
			currentQuestCardId = 10;
		}
		
		float progressBar = (currentQuestCardId - 1f) / 10f;
		ProgressFillBarSprite.fillAmount = progressBar;
	}

	/// <summary>
	/// Maps the in-progress card to its block of ten (1–10 is 1, 11–20 is 2, up to 61–70 is 7) and
	/// picks that power-up's sprite. Any other id only logs a warning and keeps the old sprite.
	/// </summary>
	void SetKarmaSpite()
	{
		int currentQuestCardId = cQuestData.GetCurrentQuestCardInProgressId(1);
		int currentDiamondId = ((currentQuestCardId - 1) / 10) + 1;

		switch(currentDiamondId)
		{
			case 1:
				PowerupSprite.spriteName = "pharaoh_magic";
				break;
				
			case 2:
				PowerupSprite.spriteName = "mega_dozer";
				break;
			
			case 3:
				PowerupSprite.spriteName = "Dozer_wall";
				break;
			
			case 4:
				PowerupSprite.spriteName = "SuperPharaohMagic";
				break;
			
			case 5:
				PowerupSprite.spriteName = "SuperMegaDozer";
				break;
			
			case 6:
				PowerupSprite.spriteName = "SuperDozerWall";
				break;
			
			case 7:
				PowerupSprite.spriteName = "sand_storm";
				break;
			default:
				Debug.LogWarning("Invalid Quest Id :: "+currentQuestCardId);
				break;
		}
	}
	
	
	/// <summary>
	/// Uses the same blocks of ten with a zero-based index. For example, current card 21 gives
	/// (21-1)/10 = 2, which is SODA WALLS. Outside 0–6 the label is cleared and an error logged.
	/// </summary>
	void SetDiamondDetailText(int currentQuest)
	{
		int powerUpId = (currentQuest - 1) / 10;
		
		if (powerUpId == 0) 
		{
			powerpLbl.text = "Start your quest for LEMON ATTACk"; 
		} 
		else if (powerUpId == 1) 
		{
			powerpLbl.text = "Start your quest for MEGA DOZER";
		} 
		else if (powerUpId == 2) 
		{
			powerpLbl.text = "Start your quest for SODA WALLS";
		} 
		else if (powerUpId == 3) 
		{
			powerpLbl.text = "Start your quest for SUPER LEMON ATTACK";
		} 
		else if (powerUpId == 4) 
		{
			powerpLbl.text = "Start your quest for SUPER MEGA DOZER";
		} 
		else if (powerUpId == 5) 
		{
			powerpLbl.text = "Start your quest for SUPER SODA WALLS";
		}
		else if (powerUpId == 6) 
		{
			powerpLbl.text = "Start your quest for FRUIT WIND";
		}
		else
		{
			powerpLbl.text = string.Empty;
			Debug.LogError("Invalid Quest ID");		
		}
		powerpLbl.supportEncoding = false;
	}
	
}
