// Stand-in for Unity's Transform (not the engine's code): a tree of objects, each placed relative
// to its parent by adding positions (no rotation or scale is applied to children).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Vector3 eulerAngles;

		public Transform parent { get { return parentTransform; } }

		public int childCount { get { return children.Count; } }

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		// Keeps the world position, as Unity's SetParent does.
		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			Engine.Reparent(gameObject, newParent);
			position = world;
		}

		public Transform GetChild(int index) { return children[index]; }

		public Transform Find(string n)
		{
			foreach (Transform child in children)
				if (child.gameObject.name == n) return child;
			return null;
		}
	}
}
