// Stand-in for the Unity engine (not the engine): the UI components. Nothing is drawn; graphics
// keep what the scripts set, and a dirty graphic's vertices are rebuilt through OnPopulateMesh on
// the canvas update (Canvas.ForceUpdateCanvases or the end of each tick).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public class Canvas : Behaviour
	{
		internal static readonly HashSet<UI.Graphic> dirty = new HashSet<UI.Graphic>();
		public static void ForceUpdateCanvases()
		{
			foreach (var g in GameObject.all.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<UI.LayoutGroup>().Where(l => l.enabled).ToArray())
			{
				g.CalculateLayoutInputHorizontal();
				g.SetLayoutHorizontal();
				g.CalculateLayoutInputVertical();
				g.SetLayoutVertical();
			}
			foreach (var g in dirty.ToArray()) { dirty.Remove(g); if (g && g.isActiveAndEnabled) g.Rebuild(); }
		}
	}

	/// <summary>Keeps the alpha and the vertices of the last rebuild.</summary>
	public class CanvasRenderer : Component
	{
		float alpha = 1;
		public readonly List<UIVertex> vertices = new List<UIVertex>();
		public readonly List<int> indices = new List<int>();
		public void SetAlpha(float a) { alpha = a; }
		public float GetAlpha() { return alpha; }
	}

	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
		public Vector2 uv0;
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		internal readonly List<UIVertex> verts = new List<UIVertex>();
		internal readonly List<int> indices = new List<int>();
		public void Clear() { verts.Clear(); indices.Clear(); }
		public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { verts.Add(new UIVertex { position = position, color = color, uv0 = uv0 }); }
		public void AddVert(UIVertex v) { verts.Add(v); }
		public void AddTriangle(int a, int b, int c) { indices.Add(a); indices.Add(b); indices.Add(c); }
	}

	[RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
	public class Graphic : UIBehaviour
	{
		static Material s_Default;
		public static Material defaultGraphicMaterial { get { return s_Default ?? (s_Default = new Material(Shader.Find("UI/Default"))); } }
		protected Material m_Material;
		public Color color = Color.white;
		public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
		public virtual Material material { get { return m_Material ?? defaultMaterial; } set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); } }
		public virtual Texture mainTexture { get { return null; } }
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
		public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>(); } }

		protected override void OnEnable() { SetAllDirty(); }
		public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
		/// <summary>
		/// SetLayoutDirty and SetMaterialDirty do nothing here; in Unity they queue a layout or
		/// material rebuild for the next canvas update.
		/// </summary>
		public virtual void SetLayoutDirty() { }
		public virtual void SetVerticesDirty() { Canvas.dirty.Add(this); }
		public virtual void SetMaterialDirty() { }
		public virtual void SetNativeSize() { }

		internal void Rebuild()
		{
			var vh = new VertexHelper();
			OnPopulateMesh(vh);
			var cr = canvasRenderer;
			cr.vertices.Clear(); cr.vertices.AddRange(vh.verts);
			cr.indices.Clear(); cr.indices.AddRange(vh.indices);
		}

		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			var vbo = new List<UIVertex>();
			OnFillVBO(vbo);
			vh.Clear();
			foreach (var v in vbo) vh.AddVert(v);
			if (vbo.Count == 4) { vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0); }
		}

		// The quad of the rect.
		protected virtual void OnFillVBO(List<UIVertex> vbo)
		{
			var r = rectTransform.rect;
			Color32 c = color;
			vbo.Add(new UIVertex { position = new Vector3(r.xMin, r.yMin), color = c, uv0 = new Vector2(0, 0) });
			vbo.Add(new UIVertex { position = new Vector3(r.xMin, r.yMax), color = c, uv0 = new Vector2(0, 1) });
			vbo.Add(new UIVertex { position = new Vector3(r.xMax, r.yMax), color = c, uv0 = new Vector2(1, 1) });
			vbo.Add(new UIVertex { position = new Vector3(r.xMax, r.yMin), color = c, uv0 = new Vector2(1, 0) });
		}
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		Sprite m_Sprite;
		public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
		/// <summary>
		/// Divides by a fixed 100 here, where Unity divides by the canvas's reference pixels per
		/// unit.
		/// </summary>
		public float pixelsPerUnit { get { return (sprite != null ? sprite.pixelsPerUnit : 100f) / 100f; } }
		public override Texture mainTexture { get { return sprite != null ? sprite.texture : null; } }
		public override void SetNativeSize()
		{
			if (sprite == null) return;
			rectTransform.anchorMax = rectTransform.anchorMin;
			rectTransform.sizeDelta = new Vector2(sprite.rect.width / pixelsPerUnit, sprite.rect.height / pixelsPerUnit);
			SetAllDirty();
		}
	}

	public class RawImage : MaskableGraphic
	{
		Texture m_Texture;
		public Texture texture { get { return m_Texture; } set { m_Texture = value; SetVerticesDirty(); } }
		public override Texture mainTexture { get { return m_Texture; } }
	}

	/// <summary>
	/// Text here builds the plain quad of its rect, not one quad per character as Unity's Text
	/// does.
	/// </summary>
	public class Text : MaskableGraphic
	{
		string m_Text = "";
		public virtual string text { get { return m_Text; } set { if (m_Text == value) return; m_Text = value ?? ""; SetVerticesDirty(); } }
	}

	public struct SpriteState
	{
		public Sprite highlightedSprite { get; set; }
		public Sprite pressedSprite { get; set; }
		public Sprite disabledSprite { get; set; }
	}

	public class Selectable : UIBehaviour
	{
		public SpriteState spriteState { get; set; }
		public bool interactable = true;
	}

	public class Button : Selectable, IPointerClickHandler
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
		/// <summary>
		/// eventData is ignored here; Unity's Button reacts only to the left button and also checks
		/// canvas groups.
		/// </summary>
		public virtual void OnPointerClick(PointerEventData eventData) { if (IsActive() && interactable) onClick.Invoke(); }
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent();
		bool m_IsOn;
		public bool isOn { get { return m_IsOn; } set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); } }
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		public SliderEvent onValueChanged = new SliderEvent();
	}

	public class InputField : Selectable
	{
		public class OnChangeEvent : UnityEvent<string> { }
		public OnChangeEvent onValueChanged = new OnChangeEvent();
		string m_Text = "";
		public string text { get { return m_Text; } set { if (m_Text == value) return; m_Text = value ?? ""; onValueChanged.Invoke(m_Text); } }
	}

	public class ScrollRect : UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2> { }
		public RectTransform content;
		public ScrollRectEvent onValueChanged = new ScrollRectEvent();
		Vector2 m_Position;
		/// <summary>
		/// Setting the position only stores it and raises onValueChanged; Unity's ScrollRect also
		/// moves content to match.
		/// </summary>
		public Vector2 normalizedPosition { get { return m_Position; } set { if (m_Position == value) return; m_Position = value; onValueChanged.Invoke(value); } }
		public float verticalNormalizedPosition { get { return m_Position.y; } set { normalizedPosition = new Vector2(m_Position.x, value); } }
	}

	public class RectOffset
	{
		public int left, right, top, bottom;
	}

	[RequireComponent(typeof(RectTransform))]
	public abstract class LayoutGroup : UIBehaviour
	{
		public RectOffset padding = new RectOffset();
		protected RectTransform rectTransform { get { return (RectTransform)transform; } }
		protected List<RectTransform> rectChildren { get { return transform.Children.OfType<RectTransform>().Where(c => c.gameObject.activeInHierarchy).ToList(); } }
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void SetLayoutHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual void SetLayoutVertical() { }
	}

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing;
		// Places the active children one after another along the axis, from the padding.
		protected void SetChildrenAlongAxis(int axis)
		{
			var r = rectTransform.rect;
			float pos = axis == 0 ? r.xMin + padding.left : r.yMax - padding.top;
			foreach (var c in rectChildren)
			{
				var size = c.rect.size[axis];
				var p = c.localPosition;
				if (axis == 0) { p.x = pos + c.pivot.x * size; pos += size + spacing; }
				else { p.y = pos - (1 - c.pivot.y) * size; pos -= size + spacing; }
				c.localPosition = p;
			}
		}
	}

	public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
		public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0); }
	}

	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
		public override void SetLayoutVertical() { SetChildrenAlongAxis(1); }
	}

	public class AspectRatioFitter : UIBehaviour
	{
		public enum AspectMode { None, WidthControlsHeight, HeightControlsWidth, FitInParent, EnvelopeParent }
		AspectMode mode;
		float ratio = 1;
		public AspectMode aspectMode { get { return mode; } set { mode = value; Fit(); } }
		public float aspectRatio { get { return ratio; } set { ratio = value; Fit(); } }
		protected override void OnEnable() { Fit(); }

		// FitInParent: the largest rect of the ratio inside the parent's rect, anchored to stretch.
		void Fit()
		{
			var rt = transform as RectTransform;
			// Only FitInParent acts here and the other modes leave the rect alone, while Unity's
			// fitter handles each mode.
			if (mode != AspectMode.FitInParent || !IsActive() || rt == null) return;
			var pr = (rt.parent as RectTransform)?.rect ?? new Rect();
			var size = pr.height * ratio < pr.width ? new Vector2(pr.height * ratio, pr.height) : new Vector2(pr.width, pr.width / ratio);
			rt.anchorMin = Vector2.zero;
			rt.anchorMax = Vector2.one;
			rt.anchoredPosition = Vector2.zero;
			rt.sizeDelta = size - new Vector2(pr.width, pr.height);
		}
	}
}
