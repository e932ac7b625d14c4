/*
 * Hides LockedImage once at Start if cQuestData reports questTier as in progress or revealed.
 */
using UnityEngine;

public class cQuestCardLocked : MonoBehaviour {

	public GameObject LockedImage;
	public int questTier;

	void Start () {
		if(cQuestData.IsQuestCardInProgress(questTier) || cQuestData.IsQuestCardRevealed(questTier) )
		{
			LockedImage.SetActive(false);
		}
	}
}
