// Stand-in for UnityEngine.Rigidbody (Unity's physics is not rebuilt here): it keeps what it is
// given and moves nothing.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool useGravity;
		public bool isKinematic;
		public bool freezeRotation;
		public Vector3 velocity;
	}
}
