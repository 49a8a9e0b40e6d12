// Stand-in for the Unity engine (not the engine): Transform and RectTransform, a plain 2D
// hierarchy (rotation about z) with UI rects computed from anchors, pivot and size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform parent_;
		internal List<Transform> Children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent { get { return parent_; } set { SetParent(value, true); } }
		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			var world = position;
			bool was = gameObject.activeInHierarchy;
			parent_?.Children.Remove(this);
			parent_ = p;
			p?.Children.Add(this);
			if (worldPositionStays) position = world;
			if (was != gameObject.activeInHierarchy) gameObject.ActiveChanged(!was);
		}
		public Transform root { get { return parent_ == null ? this : parent_.root; } }
		public int childCount { get { return Children.Count; } }
		public Transform GetChild(int i) { return Children[i]; }
		public int GetSiblingIndex() { return parent_ == null ? 0 : parent_.Children.IndexOf(this); }
		/// <summary>
		/// A root object keeps its place here, while Unity reorders it among the scene's root
		/// objects.
		/// </summary>
		public void SetSiblingIndex(int i) { if (parent_ == null) return; parent_.Children.Remove(this); parent_.Children.Insert(Mathf.Clamp(i, 0, parent_.Children.Count), this); }
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

		public Transform Find(string path)
		{
			var t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.Children.FirstOrDefault(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public Quaternion rotation
		{
			get { return parent_ == null ? localRotation : Quaternion.Euler(0, 0, parent_.rotation.eulerAngles.z + localRotation.eulerAngles.z); }
			set { localRotation = parent_ == null ? value : Quaternion.Euler(0, 0, value.eulerAngles.z - parent_.rotation.eulerAngles.z); }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 lossyScale { get { return parent_ == null ? localScale : Vector3.Scale(parent_.lossyScale, localScale); } }
		public Vector3 position
		{
			get { return parent_ == null ? localPosition : parent_.TransformPoint(localPosition); }
			set { localPosition = parent_ == null ? value : parent_.InverseTransformPoint(value); }
		}
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var d = Quaternion.Euler(0, 0, -rotation.eulerAngles.z) * (p - position);
			var s = lossyScale;
			return new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
		}

		internal void ReplaceWith(Transform t)
		{
			t.localPosition = localPosition; t.localScale = localScale; t.localRotation = localRotation;
			t.gameObject = gameObject; t.Children = Children; t.parent_ = parent_;
			foreach (var c in Children) c.parent_ = t;
			if (parent_ != null) parent_.Children[parent_.Children.IndexOf(this)] = t;
		}
		internal override Component Clone(Dictionary<object, object> map)
		{
			var c = (Transform)base.Clone(map);
			c.Children = new List<Transform>();
			c.parent_ = null;
			return c;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchorMin = new Vector2(.5f, .5f), anchorMax = new Vector2(.5f, .5f), pivot = new Vector2(.5f, .5f);
		public Vector2 sizeDelta = new Vector2(100, 100);

		RectTransform parentRect { get { return parent as RectTransform; } }
		public Rect rect
		{
			get
			{
				var pr = parentRect?.rect ?? new Rect();
				float w = pr.width * (anchorMax.x - anchorMin.x) + sizeDelta.x, h = pr.height * (anchorMax.y - anchorMin.y) + sizeDelta.y;
				return new Rect(-pivot.x * w, -pivot.y * h, w, h);
			}
		}
		Vector2 AnchorRef()
		{
			if (parentRect == null) return Vector2.zero;
			var pr = parentRect.rect;
			return new Vector2(pr.x + pr.width * Mathf.LerpUnclamped(anchorMin.x, anchorMax.x, pivot.x), pr.y + pr.height * Mathf.LerpUnclamped(anchorMin.y, anchorMax.y, pivot.y));
		}
		public Vector2 anchoredPosition
		{
			get { return (Vector2)localPosition - AnchorRef(); }
			set { var a = AnchorRef(); localPosition = new Vector3(value.x + a.x, value.y + a.y, localPosition.z); }
		}
		public Vector3 anchoredPosition3D { get { return new Vector3(anchoredPosition.x, anchoredPosition.y, localPosition.z); } set { anchoredPosition = value; localPosition.z = value.z; } }
		public void GetWorldCorners(Vector3[] corners)
		{
			var r = rect;
			corners[0] = TransformPoint(new Vector3(r.xMin, r.yMin));
			corners[1] = TransformPoint(new Vector3(r.xMin, r.yMax));
			corners[2] = TransformPoint(new Vector3(r.xMax, r.yMax));
			corners[3] = TransformPoint(new Vector3(r.xMax, r.yMin));
		}
	}
}
