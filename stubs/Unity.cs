// Plain stand-in for the Unity engine (UnityEngine, TMPro), not Unity itself: only the members that PinDisplay and the example use; no physics, rendering or scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public string name { get; }

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method of that name, private ones included, on each component that has it, as the engine does.
		public void SendMessage(string methodName, params object[] value)
		{
			foreach (MonoBehaviour component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A component without the method is skipped. Unlike Unity, nothing is logged when
				// no component has it.
				method?.Invoke(component, value);
			}
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; }

		public Collision(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace TMPro
{
	public class TextMeshPro : UnityEngine.MonoBehaviour
	{
		public string text { get; set; }
	}
}
