/// <summary>
/// Declares no members; an instance holds no values of its own.
/// </summary>
public class mPrizeValues
{
}
