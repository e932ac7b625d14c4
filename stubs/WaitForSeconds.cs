// Stand-in for UnityEngine.WaitForSeconds (Unity is not rebuilt here).
namespace UnityEngine
{
	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
