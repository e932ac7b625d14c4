using UnityEngine;

/// <summary>
/// Tornado settings as a value type, so each copy changes on its own.
/// </summary>
public struct mTornado
{
	public Vector3 sphereScale;
	public Vector3 pushColliderPosition;
	public float shereHeight;
	public float duration;
	public float xRange;
	public float destroytime;
	public Vector3 pushColliderScale;
	public int spirtCount;
}
