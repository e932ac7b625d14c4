/*
 * Spins its object about the Y axis at speed degrees per second.
 */
using UnityEngine;

public class eRotateArroundYAxis : MonoBehaviour
{
	public float speed = 90.0f;

	void Update()
	{
		transform.Rotate(new Vector3(0, speed * Time.deltaTime, 0));
	}
}
