// Stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.UI), the host the scripts
// run in. It holds the members the scripts call, and what the engine's part (example/, tests/)
// needs to make objects and send them the engine's messages. Where the engine would play a sound,
// open a page or quit, it writes one line on standard output; print goes to standard error.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		readonly List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject()
		{
			AddComponent<Transform>();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// A Transform added in place of the current one (a RectTransform, say) replaces it.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			if (component is Transform) {
				components.Remove(transform);
				transform = component as Transform;
			}
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components) {
				if (component is T)
					return (T)component;
			}
			return null;
		}

		/// <summary>
		/// Calls the named method, private ones too, on each component that has it, as the engine
		/// calls Awake, Start, Update and OnTriggerEnter.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new object[] { value }, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Console.Error.WriteLine(message);
		}

		/// <summary>
		/// Runs the coroutine through at once; a WaitForSeconds it yields is not waited for.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext()) {
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class RectTransform : Transform
	{
		public Vector3 anchoredPosition3D;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		/// <summary>
		/// Moves current toward target by at most maxDistanceDelta, never past it.
		/// </summary>
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			float part = maxDistanceDelta / distance;
			return new Vector3(current.x + (target.x - current.x) * part, current.y + (target.y - current.y) * part, current.z + (target.z - current.z) * part);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public static class Time
	{
		/// <summary>Seconds the current frame took; set by the engine's part each frame.</summary>
		public static float deltaTime;
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class AudioListener
	{
		public static bool pause;
	}

	public class Collision
	{
	}

	public class Collider : Component
	{
	}

	public class GUISkin
	{
	}

	public class Texture
	{
		public string name;
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	/// <summary>
	/// Keeps its values in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		/// <summary>
		/// Makes the scene the loaded one; the scenes themselves are not here.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>The key pressed in this frame; set by the engine's part.</summary>
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
