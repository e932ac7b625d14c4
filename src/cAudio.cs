/*
 * Plays a sound effect at the origin unless the player has sound effects turned off.
 */
using UnityEngine;

public static class cAudio
{
	public enum Sound
	{
		cannonShot,
		CannonCoinShoot,
		zombies,
		aww,
		coinBuyComplete
	}

	public static void PlaySound(Sound sound)
	{
		if (!cMasterPrefs.Instance.AfxSoundOn)
			return;
		pAudioReferences audioRefs = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
		// The numeric value of Sound picks the clip, so cannonShot plays sounds[0] and
		// coinBuyComplete plays sounds[4].
		AudioSource.PlayClipAtPoint(audioRefs.sounds[(int)sound], Vector3.zero);
	}
}
