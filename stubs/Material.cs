// Stand-in for UnityEngine.Material (Unity's renderer is not rebuilt here): it holds a colour.
namespace UnityEngine
{
	public class Material
	{
		public Color color = Color.white;
	}
}
