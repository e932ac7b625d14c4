// Stand-in for UnityEngine.Coroutine (Unity is not rebuilt here): a running IEnumerator that
// waits on WaitForSeconds, or one frame for anything else it yields.
using System.Collections;

namespace UnityEngine
{
	public class Coroutine
	{
		IEnumerator routine;
		internal double resumeAt;

		internal Coroutine(IEnumerator routine)
		{
			this.routine = routine;
		}

		// Runs to the next yield; false once the routine has ended.
		internal bool Advance()
		{
			if (!routine.MoveNext())
				return false;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = Engine.clock + (wait != null ? wait.seconds : 0.0);
			return true;
		}
	}
}
