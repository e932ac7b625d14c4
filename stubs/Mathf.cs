// Stand-in for UnityEngine.Mathf (Unity is not rebuilt here).
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public static float Min(float a, float b) { return Math.Min(a, b); }
		public static float Ceil(float f) { return (float)Math.Ceiling(f); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
		public static float Clamp01(float f) { return Math.Max(0f, Math.Min(1f, f)); }
	}
}
