/*
 * Turns a list of prize ids into prefab references, choosing one of three random variations per id
 * from the spawner reference data; lastStamp and index are left for callers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class mMultiSpawnPrize
{
	public List<GameObject> prizePrefabs = new List<GameObject>();
	public float lastStamp;
	public int index;
	/// <summary>
	/// Copied from cSpawner.coinRefData when the object is constructed, so a later reassignment of
	/// that static field does not reach existing instances.
	/// </summary>
	public pInactiveReferences prefabs = cSpawner.coinRefData;

	public void loadPrefabs(List<int> prizeIds)
	{
		foreach (int thisId in prizeIds)
		{
			// Integer Range(0,3) excludes 3 and returns 0, 1 or 2, so each prize array needs at
			// least three entries.
			int variation = UnityEngine.Random.Range(0,3);
			// An id that matches none of the ten constants adds nothing, so prizePrefabs can end
			// up shorter than prizeIds. The list is never cleared here, so repeated calls
			// accumulate.
			if (thisId == gConstants.kPrize1)
			{
				prizePrefabs.Add(prefabs.prizeOne[variation]);
			}
			else if (thisId == gConstants.kPrize2)
			{
				prizePrefabs.Add(prefabs.prizeTwo[variation]);
			}
			else if (thisId == gConstants.kPrize3)
			{
				prizePrefabs.Add(prefabs.prizeThree[variation]);
			}
			else if (thisId == gConstants.kPrize4)
			{
				prizePrefabs.Add(prefabs.prizeFour[variation]);
			}
			else if (thisId == gConstants.kPrize5)
			{
				prizePrefabs.Add(prefabs.prizeFive[variation]);
			}
			else if (thisId == gConstants.kPrize6)
			{
				prizePrefabs.Add(prefabs.prizeSix[variation]);
			}
			else if (thisId == gConstants.kPrize7)
			{
				prizePrefabs.Add(prefabs.prizeSeven[variation]);
			}
			else if (thisId == gConstants.kPrize8)
			{
				prizePrefabs.Add(prefabs.prizeEight[variation]);
			}
			else if (thisId == gConstants.kPrize9)
			{
				prizePrefabs.Add(prefabs.prizeNine[variation]);
			}
			else if (thisId == gConstants.kPrize10)
			{
				prizePrefabs.Add(prefabs.prizeTen[variation]);
			}

			
			
		}
	}
}
