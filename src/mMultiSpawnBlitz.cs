/*
 * Pairs a count with a float time stamp and has no behavior.
 */
using UnityEngine;

public class mMultiSpawnBlitz
{
	public int count;
	public float lastStamp;
}
