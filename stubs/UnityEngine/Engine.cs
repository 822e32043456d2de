// Stand-in for the Unity engine's player loop (not the engine's code). It keeps one world: the
// objects of the scene, and prefabs beside it. The start (example/) plays the engine's part through
// the public calls here: load the scene, run frames, press a key, click, drag.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Engine
	{
		public const int FramesPerSecond = 60;

		class Timer
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string method;
			public double at;
		}

		static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static long frame;

		/// <summary>Game time in seconds: frames run at 60 a second.</summary>
		public static double time { get { return (double)frame / FramesPerSecond; } }

		public static IEnumerable<KeyValuePair<string, int>> PlayerPrefsKeys { get { return PlayerPrefs.Saved; } }

		/// <summary>Empties the world: every object of the scene is destroyed, the clock starts again.</summary>
		public static void Reset()
		{
			foreach (GameObject root in roots) MarkDestroyed(root);
			roots.Clear();
			timers.Clear();
			destroys.Clear();
			Input.keys.Clear();
			frame = 0;
		}

		/// <summary>Puts objects into the scene, as loading the launch scene does: Awake and OnEnable run.</summary>
		public static void Load(params GameObject[] objects)
		{
			foreach (GameObject go in objects)
			{
				roots.Add(go);
				if (go.active) Activate(go);
			}
		}

		/// <summary>
		/// One frame: Start, Update, due coroutines and Invokes, then what Destroy asked for. Scripts
		/// made during the frame are started before it ends, so a new screen is ready between frames.
		/// </summary>
		public static void Frame()
		{
			frame++;
			StartNew();
			foreach (MonoBehaviour s in Scripts())
				if (s.started && s.enabled && !s.destroyed && s.gameObject.activeInHierarchy) Send(s, "Update");

			List<Timer> due = timers.FindAll(t => t.at <= time + 1e-6);
			timers.RemoveAll(due.Contains);
			foreach (Timer t in due)
			{
				if (t.owner == null) continue;
				if (t.method != null) Send(t.owner, t.method);
				else if (t.owner.gameObject.activeInHierarchy) Step(t.owner, t.routine);
			}

			List<KeyValuePair<Object, double>> gone = destroys.FindAll(d => d.Value <= time + 1e-6);
			destroys.RemoveAll(gone.Contains);
			foreach (KeyValuePair<Object, double> d in gone) Remove(d.Key);
			StartNew();
			Input.keys.Clear();
		}

		static void StartNew()
		{
			bool started = true;
			while (started)
			{
				started = false;
				foreach (MonoBehaviour s in Scripts())
					if (!s.started && s.enabled && !s.destroyed)
					{
						s.started = started = true;
						Send(s, "Start");
					}
			}
		}

		/// <summary>The key is down for the next frame only.</summary>
		public static void PressKey(KeyCode key) { Input.keys.Add(key); }

		/// <summary>Selects the object and runs its Button's onClick, if the object is active and the Button enabled and interactable.</summary>
		public static bool Click(GameObject go)
		{
			Button button = go.GetComponent<Button>();
			if (!IsLive(go) || button == null || !button.enabled || !button.interactable) return false;
			EventSystem.current.currentSelectedGameObject = go;
			button.onClick.Invoke();
			return true;
		}

		/// <summary>Drags a piece onto another through its enabled drag handlers; dropped there, the two collide.</summary>
		public static bool Drag(GameObject piece, GameObject onto)
		{
			List<Behaviour> handlers = piece.components.ConvertAll(c => c as Behaviour).FindAll(b => b != null && b.enabled && b is IDragHandler);
			if (!IsLive(piece) || handlers.Count == 0) return false;
			PointerEventData data = new PointerEventData();
			foreach (Behaviour h in handlers) Guard(() => ((IBeginDragHandler)h).OnBeginDrag(data), h, "OnBeginDrag");
			Input.mousePosition = onto.transform.position;
			foreach (Behaviour h in handlers) Guard(() => ((IDragHandler)h).OnDrag(data), h, "OnDrag");
			foreach (Component c in piece.components.ToArray()) Send(c, "OnCollisionEnter2D", new Collision2D(onto));
			foreach (Component c in onto.components.ToArray()) Send(c, "OnCollisionEnter2D", new Collision2D(piece));
			foreach (Behaviour h in handlers) Guard(() => ((IEndDragHandler)h).OnEndDrag(data), h, "OnEndDrag");
			return true;
		}

		internal static void Print(string line) { Console.WriteLine(line); }

		// An exception from a script is printed, as Unity's console shows it, and the frame goes on.
		internal static void Guard(Action call, Object target, string method)
		{
			try { call(); }
			catch (Exception e)
			{
				if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Print(e.GetType().Name + ": " + e.Message + " (" + target.GetType().Name + "." + method + ")");
			}
		}

		// Messages are found by name, private ones and those of base classes too.
		internal static void Send(Component target, string method, params object[] args)
		{
			for (Type t = target.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == method && m.GetParameters().Length == args.Length)
					{
						Guard(() => m.Invoke(target, args), target, method);
						return;
					}
		}

		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			bool more = false;
			Guard(() => more = routine.MoveNext(), owner, "coroutine");
			if (!more) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timers.Add(new Timer { owner = owner, routine = routine, at = time + (wait != null ? wait.seconds : 0.5 / FramesPerSecond) });
		}

		internal static void StopCoroutines(MonoBehaviour owner) { timers.RemoveAll(t => t.owner == owner && t.routine != null); }

		internal static void Later(MonoBehaviour owner, string method, float delay)
		{
			timers.Add(new Timer { owner = owner, method = method, at = time + delay });
		}

		internal static void Destroy(Object obj, float delay)
		{
			destroys.Add(new KeyValuePair<Object, double>(obj, time + delay));
		}

		static void Remove(Object obj)
		{
			if (obj is null || obj.destroyed) return;
			if (obj is GameObject go)
			{
				Transform parent = go.transform.parent;
				if (parent != null) parent.children.Remove(go.transform);
				else roots.Remove(go);
				MarkDestroyed(go);
			}
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
		}

		/// <summary>Active objects of the scene, parents before children; prefabs are never among them.</summary>
		internal static List<GameObject> SceneObjects()
		{
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject root in roots.ToArray()) Collect(root, found);
			return found;
		}

		static void Collect(GameObject go, List<GameObject> found)
		{
			if (!go.active || go.destroyed) return;
			found.Add(go);
			foreach (Transform child in go.transform.children) Collect(child.gameObject, found);
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject go in SceneObjects())
				foreach (Component c in go.components)
					if (c is MonoBehaviour s) scripts.Add(s);
			return scripts;
		}

		internal static bool IsLive(GameObject go)
		{
			Transform top = go.transform;
			while (top.parent != null) top = top.parent;
			return go.activeInHierarchy && roots.Contains(top.gameObject);
		}

		internal static void ActiveChanged(GameObject go, bool wasLive)
		{
			bool live = IsLive(go);
			if (live && !wasLive) Activate(go);
			if (wasLive && !live) Deactivate(go);
		}

		internal static void Reparent(GameObject go, Transform newParent)
		{
			bool wasLive = IsLive(go);
			Transform old = go.transform.parent;
			if (old != null) old.children.Remove(go.transform);
			else roots.Remove(go);
			go.transform.parentTransform = newParent;
			newParent.children.Add(go.transform);
			ActiveChanged(go, wasLive);
		}

		static void Activate(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour s) Wake(s);
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.active) Activate(child.gameObject);
		}

		internal static void Wake(MonoBehaviour s)
		{
			if (!s.awoken)
			{
				s.awoken = true;
				Send(s, "Awake");
			}
			if (s.enabled && !s.destroyed) Send(s, "OnEnable");
		}

		static void Deactivate(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour s && s.enabled) Send(s, "OnDisable");
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.active) Deactivate(child.gameObject);
		}

		internal static GameObject Instantiate(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<Component[]> pairs = new List<Component[]>();
			GameObject copy = CloneTree(original, map, pairs);
			copy.name = original.name + "(Clone)";
			foreach (Component[] pair in pairs) CopyFields(pair[0], pair[1], map);
			roots.Add(copy);
			if (copy.active) Activate(copy);
			return copy;
		}

		static GameObject CloneTree(GameObject original, Dictionary<Object, Object> map, List<Component[]> pairs)
		{
			GameObject go = new GameObject(original.name);
			go.active = original.active;
			Transform from = original.transform, to = go.transform;
			map[original] = go;
			map[from] = to;
			to.localPosition = from.localPosition;
			to.localScale = from.localScale;
			to.eulerAngles = from.eulerAngles;
			for (int i = 1; i < original.components.Count; i++)
			{
				Component c = original.components[i];
				Component made = (Component)Activator.CreateInstance(c.GetType(), true);
				go.Attach(made);
				map[c] = made;
				pairs.Add(new[] { c, made });
			}
			foreach (Transform child in from.children)
			{
				GameObject made = CloneTree(child.gameObject, map, pairs);
				made.transform.parentTransform = to;
				to.children.Add(made.transform);
			}
			return go;
		}

		// A script's public fields are copied, the engine's components keep all their state; a
		// reference into the copied tree points at the copy's counterpart.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
			bool script = from is MonoBehaviour;
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (f.IsPublic || !script) f.SetValue(to, Map(f.GetValue(from), map));
		}

		internal static object Map(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
			if (value is UnityEvent e) return e.Copy(map);
			if (value is Object[] array)
			{
				Object[] made = (Object[])array.Clone();
				for (int i = 0; i < made.Length; i++) made[i] = (Object)Map(made[i], map);
				return made;
			}
			if (value is IList list && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
			{
				IList made = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list) made.Add(Map(item, map));
				return made;
			}
			return value;
		}
	}
}
