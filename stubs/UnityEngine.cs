// Stand-in for the 2D game engine (namespace UnityEngine), which can't be had here: only what the
// game's scripts call, and the frames that the player runs. Sounds are printed, not played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public Transform transform;
		public List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		// There are no parents, so an object is active in the hierarchy when it is active itself.
		public bool activeInHierarchy { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
				Engine.scripts.Add((MonoBehaviour)component);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c));
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message)
		{
			Debug.Log(message);
		}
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

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}

	public struct RaycastHit
	{
	}

	// An orthographic camera: orthographicSize is half the screen's height in world units.
	public class Camera : Behaviour
	{
		public static Camera main;
		public float orthographicSize = 4;

		public Vector3 ScreenToWorldPoint(Vector3 point)
		{
			float unit = 2 * orthographicSize / Screen.height;
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (point.x - Screen.width / 2f) * unit, eye.y + (point.y - Screen.height / 2f) * unit, eye.z + point.z);
		}

		public Ray ScreenPointToRay(Vector3 point)
		{
			return new Ray { origin = ScreenToWorldPoint(point), direction = new Vector3(0, 0, 1) };
		}
	}

	// A 1x1 box round the object's position.
	public class Collider : Behaviour
	{
		public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit();
			Vector3 box = transform.position;
			return gameObject.activeInHierarchy && enabled
				&& Math.Abs(ray.origin.x - box.x) <= 0.5f && Math.Abs(ray.origin.y - box.y) <= 0.5f
				&& box.z - 0.5f - ray.origin.z <= maxDistance;
		}
	}

	public class Renderer : Component
	{
		public string sortingLayerName;
	}

	public class Animator : Behaviour
	{
		public string trigger;

		public void SetTrigger(string name)
		{
			trigger = name;
		}
	}

	public class AudioClip
	{
		public string name;

		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		bool playing;

		public void Play()
		{
			playing = true;
			Debug.Log("play " + gameObject.name);
		}

		public void Stop()
		{
			if (playing)
				Debug.Log("stop " + gameObject.name);
			playing = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			Debug.Log("sound " + clip.name);
		}

		/// <summary>
		/// The volume is ignored in this stub; Unity scales the shot's loudness by it.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volume)
		{
			PlayOneShot(clip);
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool held;
		internal static bool down;
		internal static bool up;

		/// <summary>
		/// Only button 0 is ever pressed in this stub; Unity also reports the right and middle
		/// buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && up;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && held;
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	// Ints and floats are kept apart: a key read as the other type gives 0.
	public static class PlayerPrefs
	{
		public static SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int ? (int)value : 0;
		}

		public static float GetFloat(string key)
		{
			return values.TryGetValue(key, out object value) && value is float ? (float)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}
	}

	// A load asked for during a frame happens when the frame ends, by the player.
	public static class Application
	{
		public static string[] levels = new string[0];
		public static int loadedLevel;
		public static string levelToLoad;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void LoadLevel(int index)
		{
			levelToLoad = levels[index];
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Mathf
	{
		public static float Sqrt(float f)
		{
			return (float)Math.Sqrt(f);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		// The top is excluded.
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1400 by 800 screen here; Unity reports the real display size.
		/// </summary>
		public static int width = 1400;
		public static int height = 800;
	}

	// The engine's frames: the scene's scripts in placement order. A frame first starts each
	// enabled script of an active object that has not started, then updates each started one that
	// is still active.
	public static class Engine
	{
		public static List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public static void Frame(Vector3 pointer, bool pressed)
		{
			Input.mousePosition = pointer;
			Input.down = pressed && !Input.held;
			Input.up = !pressed && Input.held;
			Input.held = pressed;
			// Each frame counts a fixed 0.02 s scaled by timeScale; Unity measures the real time
			// between frames.
			Time.deltaTime = 0.02f * Time.timeScale;
			foreach (MonoBehaviour script in scripts.ToArray())
			{
				if (!script.started && script.enabled && script.gameObject.activeSelf)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts.ToArray())
			{
				if (script.started && script.enabled && script.gameObject.activeSelf)
					Call(script, "Update");
			}
		}

		static void Call(MonoBehaviour script, string name)
		{
			MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(script, null);
		}
	}
}
