// Stand-in for the offer wall (the ad service is not rebuilt here): opening it is logged.
using UnityEngine;

public static class cFreeShop
{
	public static void OnOpen()
	{
		Debug.Log("offer wall opened");
	}
}
