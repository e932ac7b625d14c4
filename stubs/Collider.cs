// Stand-in for UnityEngine.Collider (Unity's physics is not rebuilt here).
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}
}
