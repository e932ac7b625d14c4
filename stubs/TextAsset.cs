// Stand-in for UnityEngine.TextAsset (Unity is not rebuilt here): a text file from Resources.
namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text;
	}
}
