// Stand-in for the Unity engine (4.x API), which can't be had here: the objects of a scene and their
// components, with only the members that the game's scripts, the example and the tests call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>A clone named "name(Clone)", with copies of the original's components, joins the running scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag, activeSelf = source.activeSelf };
			foreach (var c in source.components.Where(c => !(c is Transform)))
				clone.components.Add(c.Copy(clone));
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		/// <summary>The object leaves the running scene, and its behaviours stop.</summary>
		public static void Destroy(Object obj)
		{
			Engine.objects.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>A new object joins the running scene; the host takes its prefabs out again.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public Animation animation => GetComponent<Animation>();
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public static GameObject Find(string name) => Engine.objects.Find(g => g.activeSelf && g.name == name);
		public static GameObject FindWithTag(string tag) => Engine.objects.Find(g => g.activeSelf && g.tag == tag);

		/// <summary>Calls the method of that name on this object's behaviours, with the value where it takes one.</summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			var found = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				found |= Engine.Call(b, methodName, value);
			if (!found && options == SendMessageOptions.RequireReceiver)
				Engine.Print("SendMessage " + methodName + " has no receiver on " + name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public Collider collider => gameObject.GetComponent<Collider>();
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Animation animation => gameObject.GetComponent<Animation>();
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();

		internal Component Copy(GameObject owner)
		{
			var c = (Component)MemberwiseClone();
			c.gameObject = owner;
			return c;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class MonoBehaviour : Component
	{
		/// <summary>Runs the routine at once up to its first yield; the frames resume it.</summary>
		public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	/// <summary>A box of this size around its object's position; a disabled one triggers nothing.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public void AddForce(Vector3 force) => velocity = velocity + force * Engine.step;
	}

	/// <summary>Every clip lasts one second at speed 1.</summary>
	public class Animation : Component
	{
		public string clip;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		double end;

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();

		public void Play() => Play(clip);

		public void Play(string name)
		{
			if (playing == name && Engine.time < end)
				return;
			playing = name;
			end = Engine.time + 1 / this[name].speed;
			Engine.Print("Animation.Play " + name + " on " + gameObject.name);
		}
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Engine.Print("PlayOneShot " + clip.name);
	}

	public class Camera : Component
	{
		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

		/// <summary>A ray from the camera's position moved by the point's x and y, pointing along +z.</summary>
		public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = transform.position + new Vector3(point.x, point.y, 0) };
	}
}
