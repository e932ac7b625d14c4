// Stand-in for UnityEngine.GameObject (Unity is not rebuilt here): components, activation, Find,
// and SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; }

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T)AddComponentRaw(typeof(T));
			if (activeInHierarchy)
				Engine.Wake(component);
			return component;
		}

		internal Component AddComponentRaw(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy)
				Wake();
			else if (was && !activeInHierarchy)
				Engine.ForTree(this, b => b.enabled, b => Engine.Call(b, "OnDisable"));
		}

		internal void Wake()
		{
			if (activeInHierarchy)
				Engine.ForTree(this, b => true, Engine.Wake);
		}

		/// <summary>
		/// A message that no behaviour handles is skipped silently here, unlike Unity, where the
		/// default RequireReceiver option logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				if (component is MonoBehaviour)
					Engine.Call((MonoBehaviour)component, methodName, value);
		}
	}
}
