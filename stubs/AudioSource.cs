// Stand-in for UnityEngine.AudioSource (no sound device here): it records the clips played.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public static List<string> played = new List<string>();

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			played.Add(clip.name);
		}
	}
}
