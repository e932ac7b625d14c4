/// <summary>
/// A data type with no members; an instance holds no values.
/// </summary>
public class mWheelSlot
{
}
