// Stand-in for UnityEngine.CapsuleCollider (Unity's physics is not rebuilt here).
namespace UnityEngine
{
	public class CapsuleCollider : Collider
	{
	}
}
