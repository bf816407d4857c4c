// Stand-in for Unity and BepInEx: only what MeleeDeflect calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class Object
	{
		internal static List<Object> made = new();
		public Object() { made.Add(this); }
		public static implicit operator bool(Object o) => o != null;
		public static T FindObjectOfType<T>() => made.OfType<T>().FirstOrDefault();
	}
	public class GameObject : Object
	{
		List<MonoBehaviour> components = new();
		public Transform transform = new();
		public T AddComponent<T>() where T : MonoBehaviour => (T)AddComponent(typeof(T));
		public MonoBehaviour AddComponent(Type type)
		{
			var component = (MonoBehaviour)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			// Unity calls Start later, before the first Update, but this stub runs both Awake and
			// Start at once, inside AddComponent.
			foreach (var name in new[] { "Awake", "Start" }) component.RunByName(name);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Unity also searches children, but this stub does not.
		/// </summary>
		public T GetComponentInChildren<T>() => GetComponent<T>();
		public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
	}
	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public bool enabled = true;
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
		internal object RunByName(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		/// <summary>
		/// Unity resumes a coroutine over later frames, but this stub runs the whole routine at
		/// once and blocks on each wait.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			var routine = (IEnumerator)RunByName(methodName);
			while (routine.MoveNext())
				if (routine.Current is WaitUntil wait) SpinWait.SpinUntil(wait.done);
				else if (routine.Current is WaitForSeconds pause) Thread.Sleep(TimeSpan.FromSeconds(pause.seconds));
		}
	}
	public class Collider : MonoBehaviour { }
	public class Transform { public Vector3 position; }
	public class WaitUntil(Func<bool> predicate) { internal Func<bool> done = predicate; }
	public class WaitForSeconds(float seconds) { internal float seconds = seconds; }
	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;
		public static Vector3 up => new(0, 1, 0);
		public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	}
	public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Resources { public static T[] FindObjectsOfTypeAll<T>() => Object.made.OfType<T>().ToArray(); }
}

namespace UnityEngine.Events { public class UnityEvent { } }

namespace BepInEx
{
	public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
	public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}
