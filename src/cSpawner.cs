/*
 * Keeps the scene's inactive references for static use from Awake on, and starts a collected prize
 * floating away.
 */
using UnityEngine;

public class cSpawner : MonoBehaviour
{
	public static pInactiveReferences coinRefData;

	void Awake()
	{
		// Find returns only active objects, so InactiveReferences must be active when this Awake
		// runs.
		coinRefData = GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
	}

	/// <summary>
	/// A collected prize floats away.
	/// </summary>
	public static void PrizeFloatAway(GameObject prize)
	{
		prize.GetComponent<PrizeFloatAway>().enabled = true;
	}
}
