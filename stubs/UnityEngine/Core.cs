// Stand-in for the Unity engine (not the engine): objects, components, the scene and the frame
// tick the host calls. Only the members this project's scripts call, doing the plain work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static void DontDestroyOnLoad(Object target) { ((target as Component)?.gameObject ?? target as GameObject).dontDestroy = true; }

		/// <summary>
		/// Destruction happens at once here, children and components included, where Unity defers
		/// Destroy to the end of the current frame, so code reading the object later in the same
		/// frame already finds it gone.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (ReferenceEquals(obj, null)) return;
			if (obj is GameObject go) go.DestroyNow();
			else if (obj is Component c) c.gameObject.RemoveComponent(c);
			else obj.destroyed = true;
		}
		public static void DestroyImmediate(Object obj) { Destroy(obj); }

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original, null); }
		public static Object Instantiate(Object original) { return Instantiate(original, null); }
		static Object Instantiate(Object original, Transform parent)
		{
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null) return (Object)original.MemberwiseClone();
			var map = new Dictionary<object, object>();
			GameObject copy = src.CloneTree(map);
			copy.name = src.name + "(Clone)";
			foreach (var pair in map) if (pair.Value is Component cc) cc.Remap(map);
			copy.transform.SetParent(parent, false);
			copy.AwakeTree();
			return original is GameObject ? copy : (Object)map[original];
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		internal bool dontDestroy;
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf_ = true;
		internal bool awoken;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			all.Add(this);
			AddComponentNow(typeof(RectTransform).IsAssignableFrom(components.FirstOrDefault() ?? typeof(object)) ? typeof(RectTransform) : typeof(Transform), false);
			awoken = true;
			foreach (var t in components) if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
		}
		internal GameObject(string name, Transform t) { this.name = name; all.Add(this); t.gameObject = this; components.Add(t); }

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelf_; } }
		public bool activeInHierarchy { get { return !destroyed && activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public SceneManagement.Scene scene { get { return new SceneManagement.Scene(); } }

		public void SetActive(bool value)
		{
			if (value == activeSelf_) return;
			bool was = activeInHierarchy;
			activeSelf_ = value;
			if (was != activeInHierarchy) ActiveChanged(!was);
		}
		internal void ActiveChanged(bool nowActive)
		{
			foreach (var c in components.ToArray())
			{
				var b = c as Behaviour;
				if (nowActive) { if (!c.awoken) c.Wake(); else if (b != null && b.enabled) c.Call("OnEnable"); }
				else if (b != null && b.enabled && c.awoken) { c.Call("OnDisable"); if (c is MonoBehaviour mb) mb.StopAllCoroutines(); }
			}
			foreach (Transform child in transform.Children) if (child.gameObject.activeSelf) child.gameObject.ActiveChanged(nowActive);
		}
		internal void AwakeTree()
		{
			if (!activeInHierarchy) return;
			foreach (var c in components.ToArray()) if (!c.awoken) c.Wake();
			foreach (Transform child in transform.Children) child.gameObject.AwakeTree();
		}

		public Component AddComponent(Type type) { return AddComponentNow(type, true); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		internal Component AddComponentNow(Type type, bool wake)
		{
			if (typeof(Transform).IsAssignableFrom(type) && components.Count > 0)
			{
				if (type == typeof(RectTransform) && !(components[0] is RectTransform)) { var rt = new RectTransform(); transform.ReplaceWith(rt); components[0] = rt; return rt; }
				return transform;
			}
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (var rt in new[] { r.m_Type0, r.m_Type1 }) if (rt != null && GetComponent(rt) == null) AddComponent(rt);
			if (wake && activeInHierarchy) c.Wake();
			return c;
		}
		internal void RemoveComponent(Component c)
		{
			if (!components.Remove(c)) return;
			if (c is Behaviour b && b.enabled && c.awoken && activeInHierarchy) c.Call("OnDisable");
			if (c.awoken) c.Call("OnDestroy");
			c.destroyed = true;
		}

		public Component GetComponent(Type type) { return destroyed ? null : components.FirstOrDefault(type.IsInstanceOfType); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, bool inactive, List<T> list)
		{
			if (!inactive && !go.activeInHierarchy) return;
			list.AddRange(go.components.OfType<T>());
			foreach (Transform child in go.transform.Children) Collect(child.gameObject, inactive, list);
		}

		/// <summary>
		/// When no component has the method this returns silently, while Unity's default
		/// SendMessage logs an error for a missing receiver.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool found = false;
			foreach (var c in components.ToArray())
			{
				for (var t = c.GetType(); t != null && !found; t = t.BaseType)
					foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						var ps = m.GetParameters();
						if (m.Name != methodName || ps.Length > 1) continue;
						Frame.Guard(() => m.Invoke(c, ps.Length == 0 ? null : new[] { value }));
						found = true;
						break;
					}
				found = false;
			}
		}


		public static GameObject Find(string path)
		{
			bool rooted = path.StartsWith("/");
			if (rooted) path = path.Substring(1);
			var parts = path.Split('/');
			foreach (var go in all.ToArray())
			{
				if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				var t = go.transform;
				int i = parts.Length - 1;
				while (i > 0 && t.parent != null && t.parent.name == parts[i - 1]) { t = t.parent; i--; }
				if (i == 0 && (!rooted || t.parent == null)) return go;
			}
			return null;
		}
		/// <summary>
		/// Any tag string works here and an unknown tag just finds nothing, while Unity throws for
		/// a tag that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) { return all.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return all.Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }

		internal GameObject CloneTree(Dictionary<object, object> map)
		{
			var go = new GameObject(name, (Transform)transform.Clone(map)) { tag = tag, activeSelf_ = activeSelf_, awoken = true };
			map[this] = go;
			foreach (var c in components.Skip(1)) { var cc = c.Clone(map); cc.gameObject = go; go.components.Add(cc); }
			foreach (Transform child in transform.Children) child.gameObject.CloneTree(map).transform.SetParent(go.transform, false);
			return go;
		}
		internal void DestroyNow()
		{
			if (destroyed) return;
			foreach (Transform child in transform.Children.ToArray()) child.gameObject.DestroyNow();
			foreach (var c in components.ToArray().Reverse()) if (!(c is Transform)) RemoveComponent(c);
			transform.SetParent(null);
			destroyed = true;
			all.Remove(this);
		}
	}

	namespace SceneManagement
	{
		/// <summary>
		/// Every Scene value here stands for the same single scene, so GetRootGameObjects on any of
		/// them lists all root objects not marked DontDestroyOnLoad.
		/// </summary>
		public struct Scene
		{
			public GameObject[] GetRootGameObjects() { return GameObject.all.Where(g => g.transform.parent == null && !g.dontDestroy).ToArray(); }
		}
		public static class SceneManager { public static Scene GetActiveScene() { return new Scene(); } }
	}


	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0, m_Type1;
		public RequireComponent(Type t) { m_Type0 = t; }
		public RequireComponent(Type t, Type t1) { m_Type0 = t; m_Type1 = t1; }
	}
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool awoken;
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }

		internal void Wake()
		{
			awoken = true;
			Call("Awake");
			if (!destroyed && (!(this is Behaviour b) || b.enabled)) Call("OnEnable");
		}
		internal object Call(string method, params object[] args)
		{
			for (var t = GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				var m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) return Frame.Guard(() => m.Invoke(this, args));
			}
			return null;
		}
		/// <summary>
		/// The clone starts as a shallow copy of every field, private and non-serialized ones
		/// included, whereas Unity gives a clone only its serialized values and leaves other fields
		/// as freshly constructed.
		/// </summary>
		internal virtual Component Clone(Dictionary<object, object> map)
		{
			var c = (Component)MemberwiseClone();
			c.awoken = false;
			map[this] = c;
			return c;
		}
		// Points the copy's fields that refer into the copied hierarchy at the copies.
		internal virtual void Remap(Dictionary<object, object> map)
		{
			for (var t = GetType(); t != null && t != typeof(Object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.Name == "<gameObject>k__BackingField" || f.IsInitOnly && f.FieldType.IsValueType) continue;
					var v = f.GetValue(this);
					if (v == null) continue;
					if (v is Delegate) f.SetValue(this, null);
					else if (map.TryGetValue(v, out var copy)) f.SetValue(this, copy);
					else if (v is ICopyOnInstantiate e) f.SetValue(this, e.CopyFor(map));
					else if (v is IList list && v.GetType().IsArray == false && f.FieldType.IsGenericType && typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]))
					{
						var nl = (IList)Activator.CreateInstance(v.GetType());
						foreach (var item in list) nl.Add(item != null && map.TryGetValue(item, out var ic) ? ic : item);
						f.SetValue(this, nl);
					}
					else if (v is Object[] arr)
					{
						var na = (Object[])arr.Clone();
						for (int i = 0; i < na.Length; i++) if (na[i] != null && map.TryGetValue(na[i], out var ic)) na[i] = (Object)ic;
						f.SetValue(this, na);
					}
				}
		}
	}

	// A member value that Instantiate copies into the clone (events keep their persistent calls).
	internal interface ICopyOnInstantiate { object CopyFor(Dictionary<object, object> map); }

	public class Behaviour : Component
	{
		bool enabled_ = true;
		public bool enabled
		{
			get { return enabled_; }
			set
			{
				if (enabled_ == value) return;
				enabled_ = value;
				if (!awoken || !gameObject.activeInHierarchy) return;
				Call(value ? "OnEnable" : "OnDisable");
			}
		}
		public bool isActiveAndEnabled { get { return enabled_ && gameObject != null && gameObject.activeInHierarchy; } }
	}

	public class YieldInstruction { }
	public class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitFor;
		internal bool done;
		internal MonoBehaviour owner;
		internal string name;
	}
	public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public class CustomYieldInstruction : IEnumerator
	{
		public virtual bool keepWaiting { get { return false; } }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var co = new Coroutine { owner = this };
			co.stack.Push(routine);
			Frame.coroutines.Add(co);
			Frame.Step(co);
			return co;
		}
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			var co = StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
			co.name = methodName;
			return co;
		}
		public void StopCoroutine(string methodName) { foreach (var c in Frame.coroutines) if (c.owner == this && c.name == methodName) c.done = true; }
		public void StopAllCoroutines() { foreach (var c in Frame.coroutines) if (c.owner == this) c.done = true; }
		public static void print(object message) { Debug.Log(message); }
	}

	/// <summary>
	/// The host's frame loop: each Tick advances Time, starts and updates live behaviours, steps
	/// coroutines and runs end-of-frame work, as the engine's player loop would.
	/// </summary>
	public static class Frame
	{
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

		/// <summary>
		/// Only Start, Update, LateUpdate, coroutine and end-of-frame steps run, with no
		/// FixedUpdate pass, and deltaTime and unscaledDeltaTime both take the given step, 1/60 s
		/// by default.
		/// </summary>
		public static void Tick(float deltaTime = 1f / 60f)
		{
			Time.deltaTime = deltaTime;
			Time.unscaledDeltaTime = deltaTime;
			Time.time += deltaTime;
			Time.unscaledTime += deltaTime;
			Time.realtimeSinceStartup += deltaTime;
			Time.frameCount++;
			Input.BeginFrame();
			var live = GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.enabled && b.awoken).ToList();
			foreach (var b in live) if (!b.started && !b.destroyed) { b.started = true; b.Call("Start"); }
			foreach (var b in live) if (b.isActiveAndEnabled && !b.destroyed) b.Call("Update");
			foreach (var co in coroutines.ToArray()) if (!(co.waitFor is WaitForEndOfFrame)) Step(co);
			foreach (var b in live) if (b.isActiveAndEnabled && !b.destroyed) b.Call("LateUpdate");
			Canvas.ForceUpdateCanvases();
			foreach (var co in coroutines.ToArray()) if (co.waitFor is WaitForEndOfFrame) { co.waitFor = null; Step(co); }
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Step(Coroutine co)
		{
			while (!co.done)
			{
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; return; }
				var w = co.waitFor;
				if (w is float until) { if (Time.time < until) return; }
				else if (w is Coroutine inner) { if (!inner.done) return; }
				else if (w is CustomYieldInstruction cy) { if (cy.keepWaiting) return; }
				else if (w is WaitForEndOfFrame) return;
				else if (w is NextFrame nf) { if (Time.frameCount <= nf.frame) return; }
				co.waitFor = null;
				var top = co.stack.Peek();
				bool moved = false;
				Guard(() => { moved = top.MoveNext(); return null; });
				if (!moved) { co.stack.Pop(); if (co.stack.Count == 0) co.done = true; continue; }
				var y = top.Current;
				if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { co.stack.Push(nested); continue; }
				// Whatever was yielded, the coroutine goes on in a later frame.
				if (y is WaitForSeconds ws) co.waitFor = Time.time + ws.seconds;
				else if (y == null || y is YieldInstruction && !(y is Coroutine) && !(y is WaitForEndOfFrame)) co.waitFor = new NextFrame { frame = Time.frameCount };
				else co.waitFor = y;
				return;
			}
		}

		internal static object Guard(Func<object> f)
		{
			try { return f(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Debug.LogException(e);
				return null;
			}
		}
	}

	class NextFrame { internal int frame; }
}
