/// <summary>
/// The shop tabs the camera can snap to; none is -1 and means no tab.
/// </summary>
public enum ShopCameraSnapTabs
{
	none = -1,
	coins,
	bucks,
	potions,
	tokens,
	goldBars
}
