/// <summary>
/// A settings model that holds only a minimum karma value.
/// </summary>
public class mGeneralSettings
{
	public float minKarma;
}
