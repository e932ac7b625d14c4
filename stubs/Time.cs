// Stand-in for UnityEngine.Time (Unity is not rebuilt here); Engine.Step moves it on.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}
}
