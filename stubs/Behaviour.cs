// Stand-in for UnityEngine.Behaviour (Unity is not rebuilt here): enabling runs OnEnable and
// OnDisable while the object is active.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool enabledField = true;

		public bool enabled
		{
			get { return enabledField; }
			set
			{
				if (enabledField == value)
					return;
				enabledField = value;
				if (this is MonoBehaviour mb && gameObject.activeInHierarchy && mb.awoken)
					Engine.Call(mb, value ? "OnEnable" : "OnDisable");
			}
		}
	}
}
