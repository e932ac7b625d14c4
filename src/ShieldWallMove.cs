/*
 * Slides the object along its local x at xSpeed units per second until its world x passes targetX,
 * with the sign of xSpeed choosing the direction. Reset returns it to the position recorded in
 * Awake.
 */
using UnityEngine;

public class ShieldWallMove : MonoBehaviour {
	public float 	xSpeed;
	public float 	targetX;
	Vector3			defaultPosition;
	
	// Use this for initialization
	void Awake ()
	{
		defaultPosition = gameObject.transform.position;
	}
	
	// Update is called once per frame
	void FixedUpdate () 
	{
		// Translate moves in local space while the stop test reads world x, so both must point the
		// same way for it to stop.
		if(xSpeed < 0)
		{
			if(transform.position.x > targetX)
			{
				transform.Translate(new Vector3(xSpeed,0,0) * Time.deltaTime);
			}
		}
		else
		{
			if(transform.position.x < targetX)
			{
				transform.Translate(new Vector3(xSpeed,0,0) * Time.deltaTime);
			}
		}
		
	}
	
	public void Reset()
	{
		transform.position = defaultPosition;
	}
}
