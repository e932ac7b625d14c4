/// <summary>
/// A model type with no members, so an instance carries no data.
/// </summary>
public class mPrizeStored
{
}
