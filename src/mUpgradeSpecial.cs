/// <summary>
/// A model type with an empty body and no fields or methods.
/// </summary>
public class mUpgradeSpecial
{
}
