using UnityEngine;

/// <summary>
/// Destroys its object destoryTime seconds after Start.
/// </summary>
public class eCannonHit : MonoBehaviour {
	public float destoryTime = 3.0f;

	// Use this for initialization
	void Start () {
		DestroyObject (gameObject, destoryTime);
	}
	
}
