/*
 * After startDelay seconds, eases the y rotation toward rotTarget on each physics step. Reset
 * snaps it back to defaultRotation and restarts the delay.
 */
using UnityEngine;

public class ShieldPropRotate : MonoBehaviour {
	public float rotSpeed;
	public float rotTarget;
	public float startDelay;
	public float startTime;
	public float defaultRotation;
	
	public void Start()
	{
		startTime = Time.time;
	}
	
	public void FixedUpdate() 
	{
		if(transform.eulerAngles.y != rotTarget && Time.time - startTime > startDelay)
		{
			 Quaternion Target = Quaternion.Euler(transform.eulerAngles.x, rotTarget, transform.eulerAngles.z);
			 // Each step covers the fraction deltaTime × rotSpeed of the remaining angle; with
			 // rotSpeed 5 and a 0.02 s step that is 10%, so the turn slows as it nears the target.
			 transform.rotation = Quaternion.Slerp(transform.rotation, Target, Time.deltaTime * rotSpeed);  
		}
	}
	
	public void Reset()
	{
		startTime = Time.time;
		transform.rotation = Quaternion.Euler(transform.eulerAngles.x, defaultRotation, transform.eulerAngles.z);
	}
}
