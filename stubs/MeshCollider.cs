// Stand-in for UnityEngine.MeshCollider (Unity's physics is not rebuilt here).
namespace UnityEngine
{
	public class MeshCollider : Collider
	{
	}
}
