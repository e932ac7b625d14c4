/// <summary>
/// A karma upgrade entry; cData truncates value1 to an int umbrella count.
/// </summary>
public class mUpgradeKarma
{
	public float value1;
}
