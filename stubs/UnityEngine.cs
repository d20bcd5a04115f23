// A plain stand-in for the Unity engine, with only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class GameObject
	{
		public string tag;
		readonly List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Unlike Unity, which by default logs an error when no component has the method, a missing
		/// method is skipped silently here.
		/// </summary>
		public void SendMessage(string methodName, params object[] args) => components.ForEach(component => Call(component, methodName, args));

		static void Call(Component component, string methodName, params object[] args) =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
	}

	public class Collider2D : Component { }

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class Rigidbody2D : Component
	{
		/// <summary>
		/// Setting velocity only prints it here, and there is no getter, unlike Unity, which reads
		/// it back and moves the body.
		/// </summary>
		public Vector2 velocity { set => Console.WriteLine($"{gameObject.tag} velocity {value}"); }
	}

	public class Animator : Component
	{
		public void SetTrigger(string name) => Console.WriteLine($"Animator trigger {name}");
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine($"AudioSource plays {clip.name}");
	}

	public class Sprite
	{
		public string name;
		public Vector2 size;
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	public class SerializeField : Attribute { }

	public record struct Vector2(float x, float y)
	{
		public static Vector2 operator *(Vector2 v, float d) => new(v.x * d, v.y * d);
	}

	public record struct Color(float r, float g, float b)
	{
		public static Color white => new(1, 1, 1);
		public static Color gray => new(0.5f, 0.5f, 0.5f);
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
		public Color color { set => Console.WriteLine($"Image color {value}"); }

		public void SetNativeSize() => Console.WriteLine($"Image {sprite.name} at {sprite.size}");
	}
}
