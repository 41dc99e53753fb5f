// Stand-in for the Unity engine, which can't be had here: the members that src/ calls, plus the
// engine's own work (the frame loop, Invoke in game time, scene loads). What a player would see or
// hear prints one line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	/// <summary>
	/// The engine's player loop: the loaded scene's objects, frames, invokes and scene loads. The
	/// host hands in the builder that makes a scene's objects by name.
	/// </summary>
	public static class Engine {
		public const float frame = 0.05f;
		public static readonly string[] buildOrder = { "MainMenu", "TrainShooter", "busStaion", "Disert" };
		public static List<GameObject> objects = new List<GameObject>();
		public static bool quit;
		internal static int loaded;
		internal static string pending;
		static Action<string> build;
		static double now;
		static readonly List<(MonoBehaviour target, MethodInfo method, double due)> invokes = new List<(MonoBehaviour, MethodInfo, double)>();

		/// <summary>A fresh start: nothing saved, time running, scene 0 loaded.</summary>
		public static void Start (Action<string> builder) {
			build = builder;
			PlayerPrefs.values.Clear();
			Time.timeScale = 1;
			quit = false;
			pending = buildOrder[0];
			Load();
		}

		public static void Frame () {
			var behaviours = objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			// Awake waits for the next Frame after a component is added, whereas Unity runs Awake
			// inside AddComponent on an active object.
			foreach (var c in behaviours.Where(b => !b.awoken)) {
				c.awoken = true;
				Call(c, "Awake");
			}
			// Start is called here even for a disabled behaviour, whereas Unity calls Start only
			// once the script is enabled.
			foreach (var c in behaviours.Where(b => !b.started)) {
				c.started = true;
				Call(c, "Start");
			}
			foreach (var c in behaviours)
				if (c.enabled && c.gameObject.activeSelf)
					Call(c, "Update");
			now += Time.deltaTime;
			foreach (var i in invokes.Where(i => i.due <= now).OrderBy(i => i.due).ToList()) {
				invokes.Remove(i);
				i.method.Invoke(i.target, null);
			}
			if (pending != null)
				Load();
		}

		public static void Wait (float seconds) {
			for (int i = 0; i < Math.Round(seconds / frame); i++)
				Frame();
		}

		internal static void Schedule (MonoBehaviour target, string name, float delay) {
			var method = Method(target, name);
			if (method == null)
				Console.WriteLine("error: Trying to Invoke method: " + target.GetType().Name + "." + name + " couldn't be called.");
			else
				invokes.Add((target, method, now + delay));
		}

		/// <summary>The component's method of that name with no parameters, private or public, as the engine finds it.</summary>
		static MethodInfo Method (MonoBehaviour c, string name) {
			return c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
		}

		static void Call (MonoBehaviour c, string name) {
			Method(c, name)?.Invoke(c, null);
		}

		static void Load () {
			string name = pending;
			pending = null;
			objects = new List<GameObject>();
			invokes.Clear();
			loaded = Array.IndexOf(buildOrder, name);
			Console.WriteLine("scene " + name + " loaded");
			build(name);
		}
	}

	public class GameObject {
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		public readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value) {
			if (active != value)
				Console.WriteLine(name + (value ? " shown" : " hidden"));
			active = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, whereas Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		public void Invoke (string methodName, float time) {
			Engine.Schedule(this, methodName, time);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public Vector3 normalized {
			get {
				float m = MathF.Sqrt(x * x + y * y + z * z);
				return m > 0 ? new Vector3(x / m, y / m, z / m) : this;
			}
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 forward = new Vector3(0, 0, 1);

		public void LookAt (Transform target) {
			forward = (target.position - position).normalized;
		}
	}

	public class Animation : Component {
		public string playing;

		public void CrossFade (string animation) {
			if (playing != animation)
				Console.WriteLine(gameObject.name + " animation " + animation);
			playing = animation;
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
			Console.WriteLine(gameObject.name + " played");
		}

		public void Stop () {
			isPlaying = false;
			Console.WriteLine(gameObject.name + " stopped");
		}
	}

	public static class Time {
		public static float timeScale = 1;
		/// <summary>
		/// deltaTime is a fixed 0.05 s times timeScale, whereas Unity measures each frame's real
		/// duration.
		/// </summary>
		public static float deltaTime { get { return Engine.frame * timeScale; } }
	}

	public static class Application {
		public static int loadedLevel { get { return Engine.loaded; } }

		public static void LoadLevel (string name) {
			Engine.pending = name;
		}

		public static void LoadLevel (int index) {
			Engine.pending = Engine.buildOrder[index];
		}

		public static void OpenURL (string url) {
			Console.WriteLine("URL opened: " + url);
		}

		public static void Quit () {
			Engine.quit = true;
			Console.WriteLine("quit");
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt (string key, int value) {
			values[key] = value;
			Console.WriteLine("PlayerPrefs " + key + " = " + value + " saved");
		}

		public static int GetInt (string key) {
			return values.TryGetValue(key, out int value) ? value : 0;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine("log: " + message);
		}
	}
}
