/*
 * Describes one bundle item as a type and an integer amount, defaulting to potion.
 */
using UnityEngine;

public class mBundleItems {
	public enum ItemType
	{
		none,
		potion,
		bucks,
		spinToken,
		goldBars
	}

	public ItemType itemType=ItemType.potion;
	public int value;
}
