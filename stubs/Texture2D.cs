// Stand-in for UnityEngine.Texture2D (Unity's renderer is not rebuilt here).
namespace UnityEngine
{
	public class Texture2D : Object
	{
	}
}
