// Stand-in for Unity's engine (not Unity's code): the host side that Unity itself would be. It keeps
// the scene, runs the frame loop (Start, Update, coroutines, triggers, destroys, level loads), clones
// prefabs and sends messages. The example and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frame_time = 1f / 60f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object target, double time)> destroys = new List<(Object, double)>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static string level_to_load;
		internal static double now;

		public static int frameCount { get; private set; }
		/// <summary>Set by Application.Quit: the host ends its loop.</summary>
		public static bool quit { get; internal set; }
		public static string loadedLevel { get; private set; }

		/// <summary>Empties the scene and the registered scenes, and reads PlayerPrefs again.</summary>
		public static void Reset()
		{
			foreach (var g in objects) g.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			destroys.Clear();
			scenes.Clear();
			touching.Clear();
			level_to_load = null;
			loadedLevel = null;
			quit = false;
			frameCount = 0;
			now = 0;
			Time.timeScale = 1;
			Time.deltaTime = frame_time;
			Input.Clear();
			PlayerPrefs.Load();
		}

		/// <summary>A prefab: an asset, not in the scene, never found, started or updated.</summary>
		public static GameObject Prefab(string name) => new GameObject(name) { asset = true };

		public static void AddScene(string name, Action build) => scenes[name] = build;

		public static void LoadLevel(string name)
		{
			foreach (var g in objects.ToList())
				if (g.transform.parent == null && g.InScene && !g.kept) DestroyNow(g);
			loadedLevel = name;
			scenes[name]();
		}

		internal static void RequestLevel(string name) => level_to_load = name;

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / frame_time); i > 0 && !quit; i--) Frame();
		}

		/// <summary>Holds the key down for one frame, then lets it go.</summary>
		public static void PressKey(KeyCode key)
		{
			Input.SetKey(key, true);
			Frame();
			Input.SetKey(key, false);
		}

		public static void Frame()
		{
			// Every frame lasts a fixed 1/60 s scaled by timeScale, unlike Unity, which measures
			// the real time between frames.
			Time.deltaTime = frame_time * Time.timeScale;
			for (int pass = 0; pass < 100; pass++)
			{
				var pending = behaviours.Where(b => !b.started && Live(b)).ToList();
				if (pending.Count == 0) break;
				foreach (var b in pending)
					if (!b.started && Live(b))
					{
						b.started = true;
						Call(b, "Start");
					}
			}
			foreach (var b in behaviours.ToList())
				if (b.started && Live(b)) Call(b, "Update");
			foreach (var co in coroutines.ToList())
			{
				if (!coroutines.Contains(co)) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) coroutines.Remove(co);
				else if (frameCount >= co.resume_frame && now + 1e-6 >= co.resume_time) Step(co);
			}
			Triggers();
			foreach (var d in destroys.ToList())
				if (now + 1e-6 >= d.time)
				{
					destroys.Remove(d);
					DestroyNow(d.target);
				}
			if (level_to_load != null)
			{
				var level = level_to_load;
				level_to_load = null;
				LoadLevel(level);
			}
			Input.EndFrame();
			now += Time.deltaTime;
			frameCount++;
		}

		static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.InScene && b.gameObject.activeInHierarchy;

		static MethodInfo Method(Type type, string name, int argc)
		{
			if (methods.TryGetValue((type, name, argc), out var found)) return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argc);
			return methods[(type, name, argc)] = found;
		}

		static void Call(MonoBehaviour b, string name, params object[] args)
		{
			var method = Method(b.GetType(), name, args.Length);
			if (method == null) return;
			object result = null;
			try { result = method.Invoke(b, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
			if (result is IEnumerator routine) StartCoroutine(b, routine);
		}

		internal static bool Send(GameObject g, string name, object[] args)
		{
			bool received = false;
			foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
				if (Method(b.GetType(), name, args.Length) != null)
				{
					received = true;
					Call(b, name, args);
				}
			return received;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = owner };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			if (!co.routine.MoveNext())
			{
				coroutines.Remove(co);
				return;
			}
			co.resume_frame = frameCount + 1;
			co.resume_time = co.routine.Current is WaitForSeconds wait ? now + wait.seconds : 0;
		}

		/// <summary>
		/// Triggers need no rigidbody here, and only OnTriggerEnter and OnTriggerStay are sent; a
		/// pair that stops overlapping just leaves touching with no OnTriggerExit, unlike Unity.
		/// </summary>
		static void Triggers()
		{
			var colliders = objects.Where(g => g.InScene && g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();
			var current = new HashSet<(Collider, Collider)>();
			var messages = new List<(Collider, Collider, string)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					var a = colliders[i];
					var b = colliders[j];
					// Boxes of one hierarchy make one body, as colliders under one rigidbody do.
					if (a.transform.root == b.transform.root || !a.Overlaps(b)) continue;
					current.Add((a, b));
					messages.Add((a, b, touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter"));
				}
			touching = current;
			foreach (var (a, b, message) in messages)
			{
				if (!a.destroyed) Send(a.gameObject, message, new object[] { b });
				if (!b.destroyed) Send(b.gameObject, message, new object[] { a });
			}
		}

		internal static void ScheduleDestroy(Object target, float seconds) => destroys.Add((target, now + seconds));

		static void DestroyNow(Object target)
		{
			if (target.destroyed) return;
			if (target is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				if (c is MonoBehaviour m) behaviours.Remove(m);
				return;
			}
			var g = (GameObject)target;
			g.transform.parent_transform?.children.Remove(g.transform);
			g.transform.parent_transform = null;
			MarkDestroyed(g);
		}

		static void MarkDestroyed(GameObject g)
		{
			g.destroyed = true;
			g.transform.destroyed = true;
			objects.Remove(g);
			foreach (var c in g.components)
			{
				c.destroyed = true;
				if (c is MonoBehaviour m) behaviours.Remove(m);
			}
			foreach (var child in g.transform.children) MarkDestroyed(child.gameObject);
		}

		/// <summary>Clones the whole hierarchy with its components and their public fields; references
		/// that point inside it point at the clone's parts, others (prefabs, assets) stay.</summary>
		internal static Object Clone(Object original)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			var copy = CopyTree(source, map);
			copy.name = source.name + "(Clone)";
			copy.transform.local_position = source.transform.position;
			copy.transform.localRotation = source.transform.rotation;
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform))
					for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
						foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
							if (!f.IsDefined(typeof(NonSerializedAttribute))) f.SetValue(pair.Value, CopyValue(f.GetValue(from), map));
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			var g = new GameObject(source.name) { tag = source.tag, active_self = source.active_self };
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.local_position = source.transform.local_position;
			g.transform.localRotation = source.transform.localRotation;
			g.transform.localScale = source.transform.localScale;
			foreach (var c in source.components) map[c] = g.AddComponent(c.GetType());
			foreach (var child in source.transform.children)
			{
				var copy = CopyTree(child.gameObject, map);
				copy.transform.parent_transform = g.transform;
				g.transform.children.Add(copy.transform);
			}
			return g;
		}

		static object CopyValue(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
			if (value is Array array)
			{
				var copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
				return copy;
			}
			return value;
		}
	}
}
