using UnityEngine;

public class pAudioReferences : MonoBehaviour
{
	/// <summary>
	/// One clip for each cAudio.Sound, in its order.
	/// </summary>
	public AudioClip[] sounds;
}
