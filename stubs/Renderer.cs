// Stand-in for UnityEngine.Renderer (Unity's renderer is not rebuilt here): it holds a material.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
