/*
 * Vibrates the device once through Unity's Handheld class.
 */
using UnityEngine;

public static class cOptions
{
	public static void Vibrate()
	{
		Handheld.Vibrate();
	}
}
