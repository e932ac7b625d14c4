/*
 * Plays the aww sound when a prize, coin25 or potion tagged object enters this trigger, unless
 * portal coin collection is on.
 */
using UnityEngine;

public class ePrizeAww : MonoBehaviour {

	void OnTriggerEnter(Collider other)
	{
		if(gSimulation.collectPortalCoins)
			return;
		if(other.gameObject.tag=="prize"||other.gameObject.tag=="coin25"||other.gameObject.tag=="potion")
		{
			cAudio.PlaySound(cAudio.Sound.aww);
		}
	}
}
