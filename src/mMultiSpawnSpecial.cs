using System.Collections.Generic;
using UnityEngine;

public class mMultiSpawnSpecial
{
	public List<int> coinIds;
	public float lastStamp;
	public int index;
	public pInactiveReferences prefabs = cSpawner.coinRefData;

	public GameObject GetPrefab(int id)
	{
		if (id == 0)
		{
			return prefabs.coinSmall;
		}
		else if (id == 1)
		{
			return prefabs.coinTypeBonus;
		}
		else if (id == 2)
		{
			return prefabs.coinTypeXP;
		}
		else if (id == 3)
		{
			return prefabs.coinTypeMagnet;
		}
		else if (id == 4)
		{
			return prefabs.coinTypeKarma;
		}
		else if (id == 5)
		{
			return prefabs.coinTypeBlitz;
		}
		else if (id == 6)
		{
			return prefabs.coinTypeComet;
		}
		else if (id == 7)
		{
			return prefabs.coinTypeSidePortal;
		}
		else if (id == 8)
		{
			return prefabs.coinTypePrize;
		}
		else if (id == 9)
		{
			return prefabs.coinTypePremium;
		}
		else
		{
			return prefabs.coinTypeJoker;
		}
	}
}
