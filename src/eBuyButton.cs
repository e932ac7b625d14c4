using System.Reflection;
using UnityEngine;

/// <summary>
/// A shop item's buy button: a click calls its cShop.Buy… method, with isSale where it takes it.
/// </summary>
public class eBuyButton : MonoBehaviour
{
	public bool isSale;
	public string buyFunction;

	void OnClick()
	{
		MethodInfo buy = typeof(cShop).GetMethod(buyFunction);
		buy.Invoke(null, buy.GetParameters().Length == 1 ? new object[] { isSale } : null);
	}
}
