// Not Unity's: the stand-in engine's loop. Step runs frames of frameTime seconds, each calling
// Start, FixedUpdate, the due Invokes, Update and the due coroutines of every active behaviour,
// then the due destroys, as Unity's player loop does. Clear empties the scene.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every frame here lasts a fixed 0.02 s and runs FixedUpdate exactly once, unlike Unity,
		/// where deltaTime varies and FixedUpdate can run zero or several times in a frame.
		/// </summary>
		public const float frameTime = 0.02f;
		const double epsilon = 0.0001;
		internal static double clock;
		internal static List<GameObject> objects = new List<GameObject>();
		static List<KeyValuePair<double, Object>> destroys = new List<KeyValuePair<double, Object>>();
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void Step(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / frameTime));
			for (int i = 0; i < frames; i++)
				Frame();
		}

		public static void Clear()
		{
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null)
					DestroyNow(go);
			destroys.Clear();
		}

		static void Frame()
		{
			clock += frameTime;
			Time.time = (float)clock;
			Time.deltaTime = frameTime;
			foreach (MonoBehaviour mb in Live())
				if (mb.enabled && !mb.started && Runs(mb))
				{
					mb.started = true;
					Call(mb, "Start");
				}
			foreach (MonoBehaviour mb in Live())
				if (mb.enabled && mb.started && Runs(mb))
					Call(mb, "FixedUpdate");
			foreach (MonoBehaviour mb in Live())
				foreach (KeyValuePair<double, string> invoke in mb.invokes.ToArray())
					if (invoke.Key <= clock + epsilon && !mb.destroyed)
					{
						mb.invokes.Remove(invoke);
						Call(mb, invoke.Value);
					}
			foreach (MonoBehaviour mb in Live())
				if (mb.enabled && mb.started && Runs(mb))
					Call(mb, "Update");
			// Coroutines on a deactivated object only pause here and resume once it is active
			// again, unlike Unity, which stops them for good when the object is deactivated.
			foreach (MonoBehaviour mb in Live())
				foreach (Coroutine coroutine in mb.coroutines.ToArray())
					if (coroutine.resumeAt <= clock + epsilon && Runs(mb) && !coroutine.Advance())
						mb.coroutines.Remove(coroutine);
			foreach (KeyValuePair<double, Object> entry in destroys.ToArray())
				if (entry.Key <= clock + epsilon)
				{
					destroys.Remove(entry);
					DestroyNow(entry.Value);
				}
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (component is MonoBehaviour mb)
							live.Add(mb);
			return live;
		}

		internal static void Wake(Component component)
		{
			MonoBehaviour mb = component as MonoBehaviour;
			if (mb == null)
				return;
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
			if (mb.enabled && !mb.destroyed)
				Call(mb, "OnEnable");
		}

		// Runs the action on the behaviours of the object and of its active children.
		internal static void ForTree(GameObject go, Func<MonoBehaviour, bool> filter, Action<MonoBehaviour> action)
		{
			foreach (Component component in go.components.ToArray())
				if (component is MonoBehaviour mb && filter(mb))
					action(mb);
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf)
					ForTree(child.gameObject, filter, action);
		}

		// Calls a message by name, as Unity does, whatever its visibility; an exception is logged.
		internal static object Call(MonoBehaviour mb, string methodName, object arg = null)
		{
			string key = mb.GetType().FullName + "." + methodName + (arg == null ? "" : "/1");
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				for (Type type = mb.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
					foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == methodName && m.GetParameters().Length == (arg == null ? 0 : 1))
							method = m;
				methods[key] = method;
			}
			if (method == null)
				return null;
			try
			{
				return method.Invoke(mb, arg == null ? null : new object[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
				return null;
			}
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj)
				destroys.Add(new KeyValuePair<double, Object>(clock + t, obj));
		}

		static void DestroyNow(Object obj)
		{
			if (!obj)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray())
					DestroyNow(child.gameObject);
				if (go.activeInHierarchy)
					ForTree(go, mb => mb.enabled, mb => Call(mb, "OnDisable"));
				foreach (Component component in go.components)
					component.destroyed = true;
				if (go.transform.parent != null)
					go.transform.parent.children.Remove(go.transform);
				objects.Remove(go);
			}
			else if (obj is Component component)
			{
				if (component is MonoBehaviour mb && mb.enabled && component.gameObject.activeInHierarchy)
					Call(mb, "OnDisable");
				component.gameObject.components.Remove(component);
			}
			obj.destroyed = true;
		}
	}
}
