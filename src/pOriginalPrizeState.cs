using UnityEngine;

/// <summary>
/// Records its object's world rotation as it was at Awake.
/// </summary>
public class pOriginalPrizeState : MonoBehaviour
{
	public Quaternion originalRotation;

	void Awake()
	{
		originalRotation = transform.rotation;
	}
}
