// Stand-in for UnityEngine.Camera (Unity's renderer is not rebuilt here): it holds a background
// colour.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Color backgroundColor;
	}
}
