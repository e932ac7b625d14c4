// Stand-in for UnityEngine.Resources (Unity is not rebuilt here): Load reads a text file from the
// Resources folder beside the program, named without its extension, as Unity names them.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		public static T Load<T>(string path) where T : Object
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
				return new TextAsset { name = path, text = File.ReadAllText(file) } as T;
			return null;
		}

		public static void UnloadUnusedAssets()
		{
		}
	}
}
