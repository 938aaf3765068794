// Stand-in for the Unity engine (not Unity's code): the scene objects and components the game's scripts use.
// Only the members something calls; the player loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The original is cast to GameObject, so passing a component throws
			// InvalidCastException here. Unity accepts a component and clones its whole
			// GameObject.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.active = source.active;
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component clone = (Component)c.MemberwiseClone();
				copy.Attach(clone);
			}
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// Only GameObjects in the queue are ever removed by the engine at the end of the
			// frame. A destroyed component stays attached here, while Unity removes it.
			if (obj != null) Engine.destroyQueue.Add(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			go.persistent = true;
		}

	}

	public class GameObject : Object
	{
		public bool active = true;
		public Transform transform;
		internal bool persistent;
		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.objects.Add(this);
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			// The name is copied once, when the component is attached. In Unity a component's name
			// is always its GameObject's name, so a later rename would show on both.
			c.name = name;
			components.Add(c);
			if (c is MonoBehaviour) Engine.AddScript((MonoBehaviour)c);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Engine.FillArt(c);
			Attach(c);
			return c;
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			Engine.FillArt(c);
			Attach(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.active && go.name == name) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class Behaviour : Component { }

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine();
			co.owner = this;
			co.routine = routine;
			if (Engine.Step(co)) Engine.coroutines.Add(co);
			return co;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.Invocation inv = new Engine.Invocation();
			inv.owner = this;
			inv.method = methodName;
			inv.next = Engine.time + time;
			inv.rate = repeatRate;
			Engine.invokes.Add(inv);
		}

		public void CancelInvoke()
		{
			Engine.invokes.RemoveAll(i => i.owner == this);
		}

		public void CancelInvoke(string methodName)
		{
			Engine.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return Engine.invokes.Exists(i => i.owner == this && i.method == methodName);
		}
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	// Sound is a device: the stand-in keeps the settings and plays nothing.
	public class AudioSource : Component
	{
		public float volume = 1;
		public void Play() { }
		public void Stop() { }
		public void PlayOneShot(AudioClip clip) { }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
