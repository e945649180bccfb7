// Stand-in for the Unity engine (4.x API), which can't be had here: the frames, coroutines, taps,
// physics and the engine's static classes, kept plain. What the engine would do outside the game
// (open a URL, load a scene, play a sound or an animation, quit, save a preference) is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's side: the running scene, its frames and the scenes that the host builds.</summary>
	public static class Engine
	{
		public const float step = 0.02f;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<string> printed = new List<string>();
		public static string scene;
		public static double time;
		public static bool quit;
		internal static string nextScene;
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double due)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		public static void Print(string line)
		{
			printed.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Ends the running scene and has the host build the named one.</summary>
		public static void Load(string name)
		{
			objects.Clear();
			routines.Clear();
			started.Clear();
			touching.Clear();
			scene = name;
			nextScene = null;
			Print("scene " + name);
			scenes[name]();
		}

		/// <summary>One frame in which the mouse button goes down at this screen point.</summary>
		public static void Tap(Vector3 point)
		{
			Input.mousePosition = point;
			Input.down = true;
			Frame();
		}

		public static void Wait(float seconds)
		{
			for (var i = (int)Math.Round(seconds / step); i > 0 && !quit; i--)
				Frame();
		}

		/// <summary>Start on new behaviours, a fixed step while time runs, Update, then the coroutines due.</summary>
		public static void Frame()
		{
			foreach (var b in Behaviours().Where(started.Add))
				Call(b, "Start");
			if (Time.timeScale > 0)
			{
				foreach (var b in Behaviours().Where(started.Contains))
					Call(b, "FixedUpdate");
				Move();
			}
			foreach (var b in Behaviours().Where(started.Contains))
				Call(b, "Update");
			time += step * Time.timeScale;
			foreach (var r in routines.ToList())
			{
				if (!Active(r.owner.gameObject))
					routines.Remove(r);
				else if (time + 1e-6 >= r.due)
				{
					routines.Remove(r);
					Run(r.owner, r.routine);
				}
			}
			Input.down = false;
			if (nextScene != null)
				Load(nextScene);
		}

		static bool Active(GameObject g) => g.activeSelf && objects.Contains(g);

		static List<MonoBehaviour> Behaviours() =>
			objects.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		/// <summary>Calls a behaviour's method by name, as the engine does; one that returns IEnumerator runs as a coroutine.</summary>
		internal static bool Call(MonoBehaviour b, string name, object value = null)
		{
			var method = b.GetType().GetMethod(name);
			if (method == null)
				return false;
			Try(() =>
			{
				if (method.Invoke(b, method.GetParameters().Length == 0 ? null : new[] { value }) is IEnumerator routine)
					b.StartCoroutine(routine);
				return true;
			});
			return true;
		}

		internal static void Run(MonoBehaviour owner, IEnumerator routine)
		{
			if (Try(routine.MoveNext))
				routines.Add((owner, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		/// <summary>As the engine does, an exception in a script is printed and the game goes on.</summary>
		static bool Try(Func<bool> action)
		{
			try
			{
				return action();
			}
			catch (Exception e)
			{
				e = (e as TargetInvocationException)?.InnerException ?? e;
				Print(e.GetType().Name + ": " + e.Message);
				return false;
			}
		}

		/// <summary>Bodies move by their velocity; a body's collider that starts to overlap another sends OnTriggerEnter to both.</summary>
		static void Move()
		{
			var colliders = objects.Where(g => g.activeSelf).Select(g => g.GetComponent<Collider>()).Where(c => c != null && c.enabled).ToList();
			foreach (var body in objects.Where(g => g.activeSelf).Select(g => g.GetComponent<Rigidbody>()).Where(r => r != null).ToList())
			{
				body.transform.position = body.transform.position + body.velocity * step;
				var mine = body.gameObject.GetComponent<Collider>();
				foreach (var other in colliders.Where(c => mine != null && c != mine))
				{
					if (!Overlap(mine, other))
						touching.Remove((mine, other));
					else if (touching.Add((mine, other)))
					{
						body.gameObject.SendMessage("OnTriggerEnter", other, SendMessageOptions.DontRequireReceiver);
						other.gameObject.SendMessage("OnTriggerEnter", mine, SendMessageOptions.DontRequireReceiver);
					}
				}
			}
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 p = a.transform.position, q = b.transform.position;
			return Math.Abs(p.x - q.x) * 2 < a.size.x + b.size.x && Math.Abs(p.y - q.y) * 2 < a.size.y + b.size.y
				&& Math.Abs(p.z - q.z) * 2 < a.size.z + b.size.z;
		}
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

		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => FormattableString.Invariant($"({x:0.0#}, {y:0.0#}, {z:0.0#})");
	}

	public struct Quaternion
	{
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		/// <summary>Hits the nearest active collider ahead (along +z) whose box holds the ray's x and y.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			var o = ray.origin;
			var nearest = Engine.objects.Where(g => g.activeSelf).Select(g => g.GetComponent<Collider>())
				.Where(c => c != null && Math.Abs(c.transform.position.x - o.x) * 2 <= c.size.x
					&& Math.Abs(c.transform.position.y - o.y) * 2 <= c.size.y && c.transform.position.z * 2 + c.size.z >= o.z * 2)
				.OrderBy(c => c.transform.position.z).FirstOrDefault();
			hit = new RaycastHit { transform = nearest?.transform };
			return nearest != null;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}

	public static class Input
	{
		/// <summary>Set by the host: where the screen was tapped, and the phone's tilt.</summary>
		public static Vector3 mousePosition, acceleration;
		internal static bool down;

		public static bool GetMouseButtonDown(int button) => button == 0 && down;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetString(string key, string value) => Set(key, value);
		public static void DeleteAll() => values.Clear();

		static void Set(string key, object value)
		{
			values[key] = value;
			Engine.Print("PlayerPrefs " + key + " = " + value);
		}
	}

	public static class Application
	{
		public static void OpenURL(string url) => Engine.Print("OpenURL " + url);

		/// <summary>The running scene ends at the end of the frame; a name that is no scene loads nothing.</summary>
		public static void LoadLevel(string name)
		{
			if (!Engine.scenes.ContainsKey(name))
			{
				Engine.Print("LoadLevel " + name + ": no such scene, nothing loads");
				return;
			}
			Engine.Print("LoadLevel " + name);
			Engine.nextScene = name;
		}

		public static void Quit()
		{
			Engine.Print("Quit");
			Engine.quit = true;
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Random
	{
		static readonly System.Random draw = new System.Random();

		/// <summary>Between min and max, max left out.</summary>
		public static int Range(int min, int max) => draw.Next(min, max);
	}
}
