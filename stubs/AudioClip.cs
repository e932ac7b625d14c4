// Stand-in for UnityEngine.AudioClip (no sound device here): a named clip.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
