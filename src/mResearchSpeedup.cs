/// <summary>
/// A data type with an empty body and no fields or methods.
/// </summary>
public class mResearchSpeedup
{
}
