// Stand-in for the Unity engine (not Unity's code): the player loop. One Frame() is one frame of 1/30 s:
// new scripts get Awake, Main and Start; a tap calls OnMouseDown; Update; coroutines and InvokeRepeating by game
// time; one OnGUI pass in the order the scripts were added; then destroys and a level load take effect.
// The levels themselves are registered by the start example (Engine.levels).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float next;
			public float rate;
		}

		public class Error
		{
			public string script;
			public string method;
			public string message;
		}

		public static float deltaTime = 1f / 30f;
		public static float time;
		public static Dictionary<string, Action> levels = new Dictionary<string, Action>();
		public static string loadedLevel;
		public static string pendingLevel;
		public static Rect view;
		public static List<GameObject> objects = new List<GameObject>();
		public static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		public static List<Coroutine> coroutines = new List<Coroutine>();
		public static List<Invocation> invokes = new List<Invocation>();
		public static List<Object> destroyQueue = new List<Object>();
		public static List<Drawn> drawn = new List<Drawn>();
		public static List<Error> errors = new List<Error>();
		public static Vector2? click;
		static List<MonoBehaviour> fresh = new List<MonoBehaviour>();
		static GameObject tapped;

		internal static void AddScript(MonoBehaviour script)
		{
			scripts.Add(script);
			fresh.Add(script);
		}

		// Unassigned art fields get a blank placeholder named after the field, as Unity's serializer would give.
		internal static void FillArt(object script)
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (f.GetValue(script) != null) continue;
				Type t = f.FieldType;
				if (t == typeof(Texture2D)) f.SetValue(script, Named(new Texture2D(64, 64), f.Name));
				else if (t == typeof(Texture) || t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(GUISkin))
					f.SetValue(script, Named((Object)Activator.CreateInstance(t), f.Name));
				else if (t == typeof(GUIStyle)) f.SetValue(script, new GUIStyle());
			}
		}

		static Object Named(Object o, string name)
		{
			o.name = name;
			return o;
		}

		// An object the scene does not hold, as a prefab: only Instantiate copies it into the scene.
		public static GameObject Template(string name)
		{
			GameObject go = new GameObject(name);
			objects.Remove(go);
			return go;
		}

		public static void LoadLevel(string level)
		{
			pendingLevel = null;
			if (!levels.ContainsKey(level))
			{
				Console.WriteLine("Level '" + level + "' couldn't be loaded: the level list does not hold it");
				return;
			}
			PlayerPrefs.Save();
			foreach (GameObject go in objects.ToArray())
				if (!go.persistent) Remove(go);
			loadedLevel = level;
			levels[level]();
		}

		static void Remove(GameObject go)
		{
			objects.Remove(go);
			foreach (Component c in go.components)
			{
				MonoBehaviour m = c as MonoBehaviour;
				if (m == null) continue;
				scripts.Remove(m);
				fresh.Remove(m);
				coroutines.RemoveAll(co => co.owner == m);
				invokes.RemoveAll(i => i.owner == m);
			}
		}

		public static void Click(float x, float y)
		{
			click = new Vector2(x, y);
			Input.mouse = new Vector3(x, Screen.height - y, 0);
		}

		// A tap reaches an active object whose position lies in the level's view, as a click on it would in Unity.
		public static bool Tap(string name)
		{
			GameObject go = GameObject.Find(name);
			if (go == null) return false;
			Vector3 p = go.transform.position;
			if (!view.Contains(new Vector2(p.x, p.y))) return false;
			Input.mouse = new Vector3((p.x - view.x) / view.width * Screen.width, (p.y - view.y) / view.height * Screen.height, 0);
			tapped = go;
			return true;
		}

		public static void Press(float x, float y)
		{
			Input.mouse = new Vector3(x, Screen.height - y, 0);
			Input.held = true;
		}

		public static void Release()
		{
			Input.held = false;
			Input.released = true;
		}

		static bool Active(MonoBehaviour m)
		{
			return m.gameObject.active && objects.Contains(m.gameObject);
		}

		static void Send(MonoBehaviour m, string message)
		{
			for (Type t = m.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method == null) continue;
				try { method.Invoke(m, null); }
				catch (TargetInvocationException e) { Report(m, message, e.InnerException); }
				return;
			}
		}

		static void Report(MonoBehaviour m, string method, Exception e)
		{
			Error error = new Error();
			error.script = m.GetType().Name;
			error.method = method;
			error.message = e.GetType().Name + ": " + e.Message;
			errors.Add(error);
			Console.WriteLine("Exception in " + error.script + "." + method + ": " + error.message);
		}

		// Runs a coroutine to its next yield; false once it has ended.
		internal static bool Step(Coroutine co)
		{
			try
			{
				if (!co.routine.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Report(co.owner, "coroutine", e);
				return false;
			}
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = wait != null ? time + wait.seconds : time + deltaTime / 2;
			return true;
		}

		public static void Frame()
		{
			time += deltaTime;
			List<MonoBehaviour> starting = new List<MonoBehaviour>(fresh);
			fresh.Clear();
			foreach (MonoBehaviour m in starting) { Send(m, "Awake"); Send(m, "Main"); }
			foreach (MonoBehaviour m in starting) Send(m, "Start");
			if (tapped != null)
			{
				GameObject go = tapped;
				tapped = null;
				if (go.active && objects.Contains(go))
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour) Send((MonoBehaviour)c, "OnMouseDown");
			}
			foreach (MonoBehaviour m in scripts.ToArray())
				if (Active(m) && !fresh.Contains(m)) Send(m, "Update");
			foreach (Coroutine co in coroutines.ToArray())
				if (co.resumeAt <= time && coroutines.Contains(co) && !Step(co)) coroutines.Remove(co);
			foreach (Invocation inv in invokes.ToArray())
			{
				while (inv.next <= time && invokes.Contains(inv))
				{
					inv.next += inv.rate > 0 ? inv.rate : float.MaxValue;
					Send(inv.owner, inv.method);
				}
			}
			drawn.Clear();
			foreach (MonoBehaviour m in scripts.ToArray())
				if (Active(m)) Send(m, "OnGUI");
			click = null;
			Input.released = false;
			foreach (Object o in destroyQueue)
			{
				GameObject go = o as GameObject;
				if (go != null) Remove(go);
			}
			destroyQueue.Clear();
			if (pendingLevel != null) LoadLevel(pendingLevel);
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / deltaTime); i++) Frame();
		}
	}
}
