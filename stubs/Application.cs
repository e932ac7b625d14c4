// Stand-in for UnityEngine.Application (Unity is not rebuilt here). Unity gives each install its
// own data folder; here the host sets it, and it starts as a folder under the current one.
namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath = "prefs";
	}
}
