// Stand-in for the Unity engine, which is not rebuilt: only what the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// The components alive in the scene.
		internal static List<Object> live = new List<Object>();

		public string name;

		public static T FindObjectOfType<T>() where T : Object
		{
			return live.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		// Calls the named method, private ones too, as the engine's messages do.
		internal void Send(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		private List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { name = name };
			components.Add(component);
			live.Add(component);
			component.Send("Awake");
			return component;
		}

		public void SendMessage(string method)
		{
			foreach (Component component in components.ToList())
				component.Send(method);
		}

		/// <summary>
		/// Only the flag changes here; Unity also sends OnEnable or OnDisable.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public static class Application
	{
		public static string loadedLevelName;

		/// <summary>
		/// In Unity, loading a level destroys the old scene's objects; this stub keeps every object
		/// and only sets the name and sends OnLevelWasLoaded.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			foreach (MonoBehaviour behaviour in Object.live.OfType<MonoBehaviour>().ToList())
				behaviour.Send("OnLevelWasLoaded");
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}
	}

	public class AudioListener
	{
		public static bool pause;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class HideInInspector : Attribute
	{
	}
}
