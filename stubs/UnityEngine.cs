// Stand-in for the Unity engine: only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Empty in this stub, unlike Unity, where it keeps the target alive through scene loads;
		/// here LoadLevel destroys nothing anyway.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
		public bool enabled = true;
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component> ();

		public bool activeSelf = true;

		public T AddComponent<T> () where T : Component
		{
			T component = Activator.CreateInstance<T> ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.Find (c => c is T) as T;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has it.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray ()) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, null);
				}
			}
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		/// <summary>
		/// Only records the name and prints it; Unity also destroys the current scene's objects.
		/// </summary>
		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Console.WriteLine ("Scene loaded: " + name);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("URL opened: " + url);
		}
	}
}
