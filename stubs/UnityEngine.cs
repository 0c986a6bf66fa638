// A plain stand-in for the Unity engine, not Unity itself. It holds only the engine members that the
// scripts in src/ call, plus the host's part that the example and tests use to drive the scripts the
// way Unity does: AddComponent, SendMessage (Start, Update, OnTrigger*/OnCollision* messages) and
// the values the engine would show (Animator.GetInteger, Screen's size).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
	}

	public class GameObject : Object
	{
		// Every GameObject made, oldest first, for Find.
		static readonly List<GameObject> todos = new List<GameObject>();
		readonly List<Component> componentes = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			this.tag = "Untagged";
			this.activeSelf = true;
			this.transform = this.AddComponent<Transform>();
			todos.Add(this);
		}

		public string tag { get; set; }

		public Transform transform { get; }

		public bool activeSelf { get; private set; }

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		/// <summary>
		/// The most recently created active GameObject with that name, else null.
		/// </summary>
		public static GameObject Find(string name)
		{
			for (int i = todos.Count - 1; i >= 0; i--)
			{
				if (todos[i].activeSelf && todos[i].name == name)
				{
					return todos[i];
				}
			}
			return null;
		}

		public Component GetComponent(Type type)
		{
			return this.componentes.Find(type.IsInstanceOfType);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.componentes.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has it, passing the
		/// value where the method takes a parameter.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in this.componentes.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}

		public string tag
		{
			get { return this.gameObject.tag; }
		}

		public override string name
		{
			get { return this.gameObject.name; }
		}

		public Component GetComponent(Type type)
		{
			return this.gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
	}

	public class Rigidbody : Component
	{
		public bool useGravity { get; set; }
		public bool isKinematic { get; set; }
	}

	public class Animator : Component
	{
		readonly Dictionary<string, int> enteros = new Dictionary<string, int>();

		public void SetInteger(string name, int value)
		{
			this.enteros[name] = value;
		}

		public int GetInteger(string name)
		{
			int value;
			this.enteros.TryGetValue(name, out value);
			return value;
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public float pitch { get; set; }

		public void Play()
		{
			this.isPlaying = true;
		}
	}

	public class SpriteRenderer : Component
	{
		public bool enabled { get; set; }
	}

	public static class Random
	{
		static readonly System.Random generador = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)generador.NextDouble() * (max - min);
		}

		/// <summary>
		/// The upper bound is exclusive.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generador.Next(min, max);
		}
	}

	public class AsyncOperation
	{
	}

	public static class Application
	{
		public static string persistentDataPath { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

		public static string loadedLevelName { get; private set; }

		/// <summary>
		/// Records that level as the loaded one.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(string name)
		{
			loadedLevelName = name;
			return new AsyncOperation();
		}
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static bool fullScreen { get; private set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			Screen.fullScreen = fullscreen;
		}
	}
}
