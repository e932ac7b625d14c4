// Stand-in for UnityEngine.Debug (Unity is not rebuilt here): writes to the console.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine("[log] " + message); }
		public static void LogWarning(object message) { System.Console.WriteLine("[warning] " + message); }
		public static void LogError(object message) { System.Console.WriteLine("[error] " + message); }
	}
}
