/*
 * Maps a special coin id to its prefab from the spawner reference data captured at construction;
 * coinIds, lastStamp and index are data for callers.
 */
using System.Collections.Generic;
using UnityEngine;

public class mMultiSpawnSpecial
{
	public List<int> coinIds;
	public float lastStamp;
	public int index;
	public pInactiveReferences prefabs = cSpawner.coinRefData;

	/// <summary>
	/// Checks run in order, so id 0 returns coinSmall even if a chip constant also equals 0, and
	/// any unmatched id falls through to the joker prefab.
	/// </summary>
	public GameObject GetPrefab(int id)
	{
		if (id == 0)
		{
			return prefabs.coinSmall;
		}
		else if (id == gConstants.kChipTypeBonus)
		{
			return prefabs.coinTypeBonus;
		}
		else if (id == gConstants.kChipTypeXP)
		{
			return prefabs.coinTypeXP;
		}
		else if (id == gConstants.kChipTypeMagnet)
		{
			return prefabs.coinTypeMagnet;
		}
		else if (id == gConstants.kChipTypeKarma)
		{
			return prefabs.coinTypeKarma;
		}
		else if (id == gConstants.kChipTypeBlitz)
		{
			return prefabs.coinTypeBlitz;
		}
		else if (id == gConstants.kChipTypeComet)
		{
			return prefabs.coinTypeComet;
		}
		else if (id == gConstants.kChipTypeSidePortal)
		{
			return prefabs.coinTypeSidePortal;
		}
		else if (id == gConstants.kChipTypePrize)
		{
			return prefabs.coinTypePrize;
		}
		else if (id == gConstants.kChipTypePremium)
		{
			return prefabs.coinTypePremium;
		}
		else
		{
			return prefabs.coinTypeJoker;
		}
	}
}
