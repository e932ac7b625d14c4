/// <summary>
/// A data type that declares no fields or methods of its own.
/// </summary>
public class mLevel
{
}
