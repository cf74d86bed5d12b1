// A stand-in for the Unity engine, which is not rebuilt.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);

	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }
	public class Collider2D : Component { }

	public class Transform
	{
		public Vector2 position;
		/// <summary>
		/// The empty body leaves the transform unchanged in this stub, whereas Unity rotates it by
		/// the given Euler angles.
		/// </summary>
		public void Rotate(Vector3 eulers) { }
	}

	// Drag so heavy that a force is a speed: a 0.02 s step moves by force × 0.02.
	public class Rigidbody2D : Component
	{
		public void AddForce(Vector2 force)
		{
			var p = gameObject.transform.position;
			gameObject.transform.position = new Vector2(p.x + force.x * 0.02f, p.y + force.y * 0.02f);
		}
	}

	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		/// <summary>
		/// An axis that was never set gives 0 here, unlike Unity, which throws an ArgumentException
		/// for an axis that is not set up.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class Application
	{
		public static void Quit() => System.Environment.Exit(0);
	}

	public class GameObject
	{
		public static List<GameObject> all = new();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform = new();
		List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);

		public void SendMessage(string methodName, params object[] args)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
		}
	}
}
