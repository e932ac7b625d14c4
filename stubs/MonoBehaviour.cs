// Stand-in for UnityEngine.MonoBehaviour (Unity is not rebuilt here): coroutines by IEnumerator
// and by name, and Invoke by name with a delay. The engine calls its messages (Awake, OnEnable,
// Start, Update, FixedUpdate, OnDisable) as Unity does.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		internal List<Coroutine> coroutines = new List<Coroutine>();
		internal List<KeyValuePair<double, string>> invokes = new List<KeyValuePair<double, string>>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(routine);
			if (coroutine.Advance())
				coroutines.Add(coroutine);
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Engine.Call(this, methodName));
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add(new KeyValuePair<double, string>(Engine.clock + time, methodName));
		}
	}
}
