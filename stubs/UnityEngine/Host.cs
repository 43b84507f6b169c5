// A stand-in for the Unity engine: the host side, which does the engine's part for the example
// and the tests. It registers the levels, sets the screen and the frame's touches, runs frames,
// and keeps the log and what the last frame drew.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public class Drawn
		{
			public string kind, text, skin;
			public Rect rect;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<GameObject> pendingDestroy = new List<GameObject>();
		internal static readonly List<string> levelNames = new List<string>();
		static readonly List<Action> builders = new List<Action>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		internal static readonly List<string> log = new List<string>();
		internal static int? pendingLevel;
		internal static bool building, quit;
		static int frame;

		public static List<Drawn> drawn = new List<Drawn>();
		public static bool Quitted { get { return quit; } }
		public static IEnumerable<GameObject> Objects { get { return objects; } }

		// Forgets every object, level and setting, as at the engine's start.
		public static void Reset()
		{
			objects.Clear(); components.Clear(); coroutines.Clear(); pendingDestroy.Clear();
			levelNames.Clear(); builders.Clear(); touching.Clear(); log.Clear(); drawn.Clear(); downAt.Clear();
			pendingLevel = null; quit = false; frame = 0;
			Time.now = 0; Time.timeScale = 1; Time.deltaTime = 0;
			Input.touches = new Touch[0];
			GUI.skin = null;
			SetScreen(1000, 600);
		}

		public static void AddLevel(string name, Action build) { levelNames.Add(name); builders.Add(build); }

		public static void SetTouches(params Touch[] touches) { Input.touches = touches; }

		public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }

		// The log lines written since the last call.
		public static List<string> TakeLog()
		{
			List<string> lines = new List<string>(log);
			log.Clear();
			return lines;
		}

		// Loads a level at once: every object not kept is destroyed, then the level is built and woken.
		public static void Load(int index)
		{
			foreach (GameObject o in objects.ToArray()) if (!o.keep) Remove(o);
			Application.loadedLevel = index;
			log.Add("load " + levelNames[index]);
			building = true;
			try { builders[index](); }
			finally { building = false; }
			WakeAll();
		}

		public static void Frame(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (Touch t in Input.touches) if (t.phase == TouchPhase.Began) downAt[t.fingerId] = t.position;
			foreach (MonoBehaviour b in Behaviours()) if (Runs(b)) Begin(b);
			Triggers();
			foreach (MonoBehaviour b in Behaviours())
				if (Runs(b)) { Begin(b); Send(b, "Update"); }
			foreach (Coroutine c in coroutines.ToArray())
				if (coroutines.Contains(c) && c.frame < frame && Time.now >= c.until) Step(c);
			foreach (Component c in components.ToArray())
			{
				if (c.destroyed || !c.gameObject.active) continue;
				if (c is NavMeshAgent agent && agent.enabled) agent.Move();
				if (c is Animation animation) animation.Advance();
			}
			foreach (Component c in components.ToArray())
				if (c is Camera cam && cam.enabled && !c.destroyed && c.gameObject.active) cam.gameObject.SendMessage("OnPreCull");
			drawn = new List<Drawn>();
			used.Clear();
			foreach (MonoBehaviour b in Behaviours())
				if (Runs(b)) { GUI.skin = null; Send(b, "OnGUI"); }
			foreach (GameObject o in pendingDestroy.ToArray()) Remove(o);
			pendingDestroy.Clear();
			if (pendingLevel is int level) { pendingLevel = null; Load(level); }
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (Component c in components) if (c is MonoBehaviour b) list.Add(b);
			return list;
		}

		// Start runs once, before the behaviour's first Update.
		static void Begin(MonoBehaviour b)
		{
			if (!b.started) { b.started = true; Send(b, "Start"); }
		}

		static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.active; }

		static void Remove(GameObject o)
		{
			o.destroyed = true;
			foreach (Component c in o.components) { c.destroyed = true; components.Remove(c); }
			objects.Remove(o);
			coroutines.RemoveAll(c => c.owner.gameObject == o);
		}

		internal static void Wake(Component c)
		{
			if (c is MonoBehaviour b && !b.awake) { b.awake = true; Send(b, "Awake"); }
		}

		internal static void WakeAll()
		{
			foreach (Component c in components.ToArray())
				if (!c.destroyed && c.gameObject.active) Wake(c);
		}

		// When two live colliders begin to overlap and one is a trigger, each side hears of the other.
		static void Triggers()
		{
			List<Collider> boxes = new List<Collider>();
			foreach (Component c in components) if (c is Collider box && box.Live) boxes.Add(box);
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
					if ((boxes[i].isTrigger || boxes[j].isTrigger) && boxes[i].Overlaps(boxes[j])) now.Add((boxes[i], boxes[j]));
			foreach ((Collider a, Collider b) in now)
			{
				if (touching.Contains((a, b))) continue;
				foreach (Component c in a.gameObject.components.ToArray()) Send(c as MonoBehaviour, "OnTriggerEnter", b);
				foreach (Component c in b.gameObject.components.ToArray()) Send(c as MonoBehaviour, "OnTriggerEnter", a);
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		// Finds a message by name whatever its access, inherited ones included; one that returns
		// IEnumerator runs as a coroutine.
		internal static void Send(MonoBehaviour target, string message, params object[] args)
		{
			if (target == null || target.destroyed) return;
			Type type = target.GetType();
			if (!methods.TryGetValue((type, message), out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == message && m.GetParameters().Length == args.Length) { method = m; break; }
				methods[(type, message)] = method;
			}
			if (method == null) return;
			object result;
			try { result = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null); }
			catch (Exception e) { Error(target, message, e); return; }
			if (result is IEnumerator routine) target.StartCoroutine(routine);
		}

		// As in Unity, a script's exception is logged and the frame goes on.
		static void Error(MonoBehaviour target, string message, Exception e)
		{
			log.Add("error in " + target.GetType().Name + "." + message + ": " + e.GetType().Name);
		}

		internal static void Step(Coroutine c)
		{
			c.frame = frame;
			bool going;
			try { going = c.routine.MoveNext(); }
			catch (Exception e) { Error(c.owner, "coroutine", e); going = false; }
			if (!going) { coroutines.Remove(c); return; }
			c.until = c.routine.Current is WaitForSeconds wait ? Time.now + wait.seconds : 0;
		}

		// GUI: each box and button of the frame is kept; a button is pressed by a touch of this frame
		// that ends inside it and went down inside it (GUI y runs down from the top, touch y up from
		// the bottom), and the touch is then used up, as Unity's GUI uses the event, so that no button
		// drawn after it sees it. Where each finger went down is kept.
		static readonly HashSet<int> used = new HashSet<int>();
		static readonly Dictionary<int, Vector2> downAt = new Dictionary<int, Vector2>();

		static bool Inside(Rect rect, Vector2 point) { return rect.Contains(point.x, Screen.height - point.y); }

		internal static bool Draw(string kind, string text, Rect rect)
		{
			drawn.Add(new Drawn { kind = kind, text = text, skin = GUI.skin ? GUI.skin.name : "", rect = rect });
			if (kind != "button") return false;
			foreach (Touch t in Input.touches)
				if (t.phase == TouchPhase.Ended && Inside(rect, t.position) && downAt.TryGetValue(t.fingerId, out Vector2 down) && Inside(rect, down)
					&& used.Add(t.fingerId)) return true;
			return false;
		}
	}
}
