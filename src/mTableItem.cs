/// <summary>
/// A model type that has no members of its own.
/// </summary>
public class mTableItem
{
}
