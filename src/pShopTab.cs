using UnityEngine;

/// <summary>
/// One item of a shop tab: its price, quantity, sale state and buy button.
/// </summary>
public class pShopTab : MonoBehaviour
{
	public float price;
	public int Qunatity;
	public bool isSaleEnabled;
	public eBuyButton buyBtnValues;
	public UILabel priceLbl;
	public UILabel percentageExtraLabel;
	public GameObject cutPrice;
	public GameObject saleBanner;
}
