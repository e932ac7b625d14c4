// Stand-in for UnityEngine.Object (Unity is not rebuilt here): names, Instantiate that copies a
// GameObject with its components and children, Destroy, FindObjectOfType, and the null test that
// treats a destroyed object as null.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a), bNull = IsNull(b);
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here, since any other Object fails this cast. Unity
			// instead clones a component's whole GameObject and returns the copied component.
			GameObject source = (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone = CloneTree(source, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields((Component)pair.Key, (Component)pair.Value, map);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.Wake();
			return clone;
		}

		static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject clone = new GameObject(source.name);
			clone.activeSelf = source.activeSelf;
			clone.tag = source.tag;
			map[source] = clone;
			map[source.transform] = clone.transform;
			clone.transform.localPosition = source.transform.localPosition;
			clone.transform.rotation = source.transform.rotation;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
				if (!(component is Transform))
					map[component] = clone.AddComponentRaw(component.GetType());
			foreach (Transform child in source.transform.children.ToArray())
			{
				GameObject childClone = CloneTree(child.gameObject, map);
				childClone.transform.SetParentLocal(clone.transform, child.localPosition);
			}
			return clone;
		}

		// Public fields are what the editor saves, so they are what a copy takes; references inside
		// the copied tree point at the copies.
		static void CopyFields(Component source, Component clone, Dictionary<Object, Object> map)
		{
			if (source is Behaviour)
				((Behaviour)clone).enabledField = ((Behaviour)source).enabledField;
			// Only public instance fields are copied, so private fields marked [SerializeField],
			// which Unity would carry into the copy, keep their defaults here.
			foreach (FieldInfo field in source.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				field.SetValue(clone, Remap(field.GetValue(source), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
				return map.TryGetValue(o, out Object copy) ? copy : o;
			if (value is System.Array array)
			{
				System.Array copy = (System.Array)array.Clone();
				for (int i = 0; i < copy.Length; i++)
					copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList copy = (IList)System.Activator.CreateInstance(value.GetType());
				foreach (object item in list)
					copy.Add(Remap(item, map));
				return copy;
			}
			return value;
		}

		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.Destroy(obj, t);
		}

		public static void DestroyObject(Object obj, float t)
		{
			Engine.Destroy(obj, t);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Engine.objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component component in go.components)
						if (component is T found)
							return found;
			return null;
		}
	}
}
