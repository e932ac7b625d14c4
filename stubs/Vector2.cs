// Stand-in for UnityEngine.Vector2 (Unity is not rebuilt here).
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public static Vector2 zero { get { return new Vector2(); } }
	}
}
