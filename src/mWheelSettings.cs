/// <summary>
/// A settings type that declares no fields or methods.
/// </summary>
public class mWheelSettings
{
}
