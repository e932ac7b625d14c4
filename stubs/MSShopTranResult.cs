// Stand-in for the store plug-in's MSShopTranResult (no store here): what a purchase came back
// with.
public class MSShopTranResult
{
	public string productId;
	public int errorCode;
}
