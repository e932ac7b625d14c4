/*
 * Unfreezes the rotation of a prize-tagged body that enters this trigger; any exception along the
 * way is logged instead of thrown.
 */
using UnityEngine;

public class eRotationDefreeze : MonoBehaviour {

	void OnTriggerEnter(Collider other)
	{
        try
        {
        if (other.gameObject.tag == "prize") {
            other.gameObject.GetComponent<Rigidbody>().freezeRotation = false;
        }
        }
        catch(System.Exception E)
        {
            // The exception is only logged, so the trigger event ends without unfreezing anything.
            DebugUtility.Debug.LogError(E.Message);
        }
	}
}
