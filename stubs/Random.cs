// Stand-in for UnityEngine.Random (Unity is not rebuilt here): Range over floats takes both ends,
// over ints leaves out the top.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}
}
