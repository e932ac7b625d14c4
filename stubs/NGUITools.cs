// Stand-in for NGUI's NGUITools (NGUI is not rebuilt here).
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		if (go)
			go.SetActive(state);
	}
}
