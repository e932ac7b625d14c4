// Stand-in for UnityEngine.Handheld (no device here): it counts the vibrations asked for.
namespace UnityEngine
{
	public static class Handheld
	{
		public static int vibrations;

		public static void Vibrate()
		{
			vibrations++;
		}
	}
}
