// Stand-in for UnityEngine.Transform (Unity is not rebuilt here). A child's world position is its
// parent's plus its local position; rotation and scale are kept per object.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform parentField;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 position
		{
			get { return parentField == null ? localPosition : parentField.position + localPosition; }
			set { localPosition = parentField == null ? value : value - parentField.position; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		// Setting the parent keeps the world position, as Unity does.
		public Transform parent
		{
			get { return parentField; }
			set
			{
				Vector3 world = position;
				SetParentLocal(value, Vector3.zero);
				position = world;
			}
		}

		internal void SetParentLocal(Transform newParent, Vector3 local)
		{
			if (parentField != null)
				parentField.children.Remove(this);
			parentField = newParent;
			if (newParent != null)
				newParent.children.Add(this);
			localPosition = local;
		}

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}

		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}

		public Transform FindChild(string name)
		{
			foreach (Transform child in children)
				if (child.gameObject.name == name)
					return child;
			return null;
		}
	}
}
