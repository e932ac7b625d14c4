// Stand-in for UnityEngine.Collision (Unity's physics is not rebuilt here).
namespace UnityEngine
{
	public class Collision
	{
	}
}
