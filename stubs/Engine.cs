// Stand-in for the engine (UnityEngine): not the engine, only a plain frame loop with the objects,
// components and calls that the scripts in src/ make, and the hooks a host needs to run them
// (Engine: scenes, frames, mouse). It draws nothing; sounds, particles, URLs and logs are printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement {
	// cutting_tree names this namespace and calls nothing in it.
	public static class SceneManager {
	}
}

namespace UnityEngine {
	public class Object {
		string objectName;
		public virtual string name { get { return objectName; } set { objectName = value; } }

		// Like the engine, the object goes at the end of the frame.
		public static void Destroy (Object obj) {
			if (obj != null) Engine.doomed.Add (obj);
		}

		public static void DontDestroyOnLoad (Object target) {
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}

		public static T[] FindObjectsOfType<T> () where T : Component {
			return Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<T> ()).ToArray ();
		}
	}

	public sealed class GameObject : Object {
		static int made;
		internal readonly int id = ++made;
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		bool active = true;
		/// <summary>
		/// Any string can be set as a tag here, while Unity throws for a tag not defined in the
		/// project.
		/// </summary>
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>
		/// Only the flag changes here; Unity also sends OnEnable or OnDisable to the object's
		/// scripts.
		/// </summary>
		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			foreach (RequireComponent need in type.GetCustomAttributes (typeof (RequireComponent), true)) {
				if (!components.Any (need.m_Type0.IsInstanceOfType)) AddComponent (need.m_Type0);
			}
			// The new component gets no Awake here, whereas Unity calls Awake and OnEnable before
			// AddComponent returns.
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// Active objects only, as in the engine.
		public static GameObject Find (string name) {
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		// Calls the method on each script of this object; where none has it, nothing happens.
		public void SendMessage (string methodName) {
			Engine.Send (this, methodName);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		internal bool destroyed;

		/// <summary>
		/// Returns nothing, where Unity returns a Coroutine.
		/// </summary>
		public void StartCoroutine (string methodName) {
			Engine.Call (this, methodName);
		}

		public void StartCoroutine (IEnumerator routine) {
			Engine.Run (this, routine);
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	// A 2D transform: position, scale and a z angle, each relative to the parent.
	public class Transform : Component {
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		/// <summary>
		/// The angle is kept as set: -90 reads back as -90, where Unity's localEulerAngles reports
		/// 270.
		/// </summary>
		public Vector3 localEulerAngles;

		// Setting the parent keeps the world position, angle and scale.
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 worldPosition = position, worldScale = lossyScale;
				float worldAngle = angle;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = worldPosition;
				localEulerAngles.z = worldAngle - (value == null ? 0f : value.angle);
				localScale = value == null ? worldScale : new Vector3 (Ratio (worldScale.x, value.lossyScale.x), Ratio (worldScale.y, value.lossyScale.y), worldScale.z);
			}
		}

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint (localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint (value); }
		}

		Vector3 lossyScale {
			get {
				if (parentTransform == null) return localScale;
				var above = parentTransform.lossyScale;
				return new Vector3 (localScale.x * above.x, localScale.y * above.y, localScale.z);
			}
		}

		float angle { get { return localEulerAngles.z + (parentTransform == null ? 0f : parentTransform.angle); } }

		public Transform GetChild (int index) {
			return children[index];
		}

		Vector3 TransformPoint (Vector3 point) {
			var world = Turn (new Vector3 (point.x * localScale.x, point.y * localScale.y, point.z), localEulerAngles.z) + localPosition;
			return parentTransform == null ? world : parentTransform.TransformPoint (world);
		}

		Vector3 InverseTransformPoint (Vector3 point) {
			var local = Turn ((parentTransform == null ? point : parentTransform.InverseTransformPoint (point)) - localPosition, -localEulerAngles.z);
			return new Vector3 (Ratio (local.x, localScale.x), Ratio (local.y, localScale.y), local.z);
		}

		static Vector3 Turn (Vector3 v, float degrees) {
			double r = degrees * Math.PI / 180;
			return new Vector3 ((float)(v.x * Math.Cos (r) - v.y * Math.Sin (r)), (float)(v.x * Math.Sin (r) + v.y * Math.Cos (r)), v.z);
		}

		static float Ratio (float a, float b) {
			return b == 0f ? a : a / b;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z = 0f) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float k) { return new Vector3 (a.x * k, a.y * k, a.z * k); }
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y); }
	}

	// An orthographic camera 600 pixels high and 10 world units high, centred on its object.
	public class Camera : Behaviour {
		const float pixelHeight = 600f, unitsHigh = 10f;
		public float aspect = 1.5f;

		/// <summary>
		/// Takes the first active Camera whatever its tag; Unity's Camera.main is the first enabled
		/// camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return FindObjectsOfType<Camera> ().FirstOrDefault (); } }

		public Vector3 ScreenToWorldPoint (Vector3 point) {
			float k = unitsHigh / pixelHeight;
			var centre = transform.position;
			return new Vector3 ((point.x - pixelHeight * aspect / 2) * k + centre.x, (point.y - pixelHeight / 2) * k + centre.y, point.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 point) {
			float k = pixelHeight / unitsHigh;
			var centre = transform.position;
			return new Vector3 ((point.x - centre.x) * k + pixelHeight * aspect / 2, (point.y - centre.y) * k + pixelHeight / 2, point.z);
		}
	}

	public static class Input {
		/// <summary>
		/// Settable so a host can place the pointer, while in Unity this property is read-only.
		/// </summary>
		public static Vector3 mousePosition { get; set; }
	}

	public static class Cursor {
		public static bool visible { get; set; } = true;
	}

	public static class Debug {
		public static void Log (object message) {
			Engine.Print (message == null ? "Null" : message.ToString ());
		}
	}

	public static class Time {
		/// <summary>
		/// 0.02 on every frame from the first one on; Unity's deltaTime varies from frame to frame.
		/// </summary>
		public static float deltaTime { get; internal set; }
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class Collider : Component {
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider {
		/// <summary>
		/// A 2D size, while Unity's BoxCollider.size is a Vector3.
		/// </summary>
		public Vector2 size = new Vector2 (1f, 1f);
	}

	public class SpriteRenderer : Component {
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
	}

	public class AudioSource : Behaviour {
		public void Play () {
			Engine.Print ("[sound] " + name);
		}
	}

	public class ParticleSystem : Component {
		public void Play () {
			Engine.Print ("[particles] " + name + " play");
		}

		public void Stop () {
			Engine.Print ("[particles] " + name + " stop");
		}
	}

	/// <summary>
	/// Empty here, so nothing animates; Unity's Animator plays animation states.
	/// </summary>
	public class Animator : Behaviour {
	}

	public static class Application {
		// As in the engine, the scene changes at the end of the frame.
		public static void LoadLevel (int index) {
			Engine.levelToLoad = index;
		}

		public static void OpenURL (string url) {
			Engine.Print ("[url] " + url);
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		/// <summary>
		/// Takes one type only, while Unity's RequireComponent also accepts two or three.
		/// </summary>
		public readonly Type m_Type0;

		public RequireComponent (Type requiredComponent) {
			m_Type0 = requiredComponent;
		}
	}

	// The frame loop and the host's hooks: scenes registered by index, one fixed step of game time a
	// frame, the mouse held on one object, and trigger contacts between box colliders.
	public static class Engine {
		public const float FrameTime = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Object> doomed = new List<Object> ();
		internal static int? levelToLoad;
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)> ();
		static GameObject pressed, held;
		static bool releasing;
		static long frame;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public long frame;
			public double wakeAt;
		}

		public static void Print (string text) {
			Console.Out.WriteLine (text);
		}

		public static void Register (int index, Action build) {
			builders[index] = build;
		}

		// Forgets every object, scene and time, for a new run.
		public static void Reset () {
			objects.Clear ();
			doomed.Clear ();
			routines.Clear ();
			builders.Clear ();
			touching.Clear ();
			levelToLoad = null;
			pressed = held = null;
			releasing = false;
			frame = 0;
		}

		// Every object not kept by DontDestroyOnLoad goes, and the scene's builder makes the new one.
		public static void Load (int index) {
			foreach (var root in objects.Where (o => o.transform.parent == null && !o.kept).ToList ()) Remove (root);
			pressed = held = null;
			releasing = false;
			builders[index] ();
			Print ("[scene] " + index);
		}

		public static GameObject FindAny (string name) {
			return objects.FirstOrDefault (o => o.name == name);
		}

		// Presses the mouse on the object next frame; false where it can take no press.
		public static bool Press (GameObject target) {
			var box = target == null ? null : target.GetComponent<BoxCollider> ();
			if (box == null || !box.enabled || !target.activeInHierarchy) return false;
			pressed = target;
			return true;
		}

		public static void Release () {
			releasing = held != null;
		}

		// One frame; the host's UI input, if any, is handled after Start, as the engine's UI does.
		public static void Step (Action input = null) {
			frame++;
			Time.deltaTime = FrameTime;
			foreach (var script in Scripts ().Where (s => !s.started && s.enabled)) {
				script.started = true;
				Call (script, "Start");
			}
			Triggers ();
			if (input != null) input ();
			Mouse ();
			foreach (var script in Scripts ().Where (s => s.started && s.enabled)) {
				if (!script.destroyed && script.gameObject.activeInHierarchy) Call (script, "Update");
			}
			foreach (var routine in routines.ToList ()) {
				if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy) routines.Remove (routine);
				else if (routine.frame < frame && frame * (double)FrameTime >= routine.wakeAt - 1e-9) Advance (routine);
			}
			foreach (var obj in doomed.ToList ()) {
				if (obj is GameObject gone) Remove (gone);
				else if (obj is Component part && part.gameObject.components.Remove (part) && part is MonoBehaviour script) Destroyed (script);
			}
			doomed.Clear ();
			if (levelToLoad != null) {
				int index = levelToLoad.Value;
				levelToLoad = null;
				Load (index);
			}
		}

		static List<MonoBehaviour> Scripts () {
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		static void Remove (GameObject target) {
			objects.Remove (target);
			foreach (var script in target.components.OfType<MonoBehaviour> ()) Destroyed (script);
			foreach (var child in target.transform.children.ToList ()) Remove (child.gameObject);
		}

		// As in the engine, a script that goes gets OnDestroy.
		static void Destroyed (MonoBehaviour script) {
			script.destroyed = true;
			Call (script, "OnDestroy");
		}

		/// <summary>
		/// Nothing is looked up under the pointer; the messages go to the object given to Press,
		/// where Unity raycasts from the mouse position.
		/// </summary>
		static void Mouse () {
			string message = null;
			if (pressed != null) {
				held = pressed;
				pressed = null;
				message = "OnMouseDown";
			} else if (releasing) {
				message = "OnMouseUp";
			} else if (held != null) {
				message = "OnMouseDrag";
			}
			if (message != null && held.activeInHierarchy) {
				Send (held, message);
			}
			if (releasing) {
				held = null;
				releasing = false;
			}
		}

		// OnTriggerEnter goes to the scripts of both objects when two enabled boxes begin to overlap.
		static void Triggers () {
			// No Rigidbody or trigger flag is needed here, while Unity sends OnTriggerEnter only
			// when a collider is a trigger and a Rigidbody is involved.
			var boxes = objects.Where (o => o.activeInHierarchy).Select (o => o.GetComponent<BoxCollider> ()).Where (b => b != null && b.enabled).ToList ();
			var now = new HashSet<(GameObject, GameObject)> ();
			foreach (var a in boxes.Where (b => b.gameObject.components.OfType<MonoBehaviour> ().Any (s => Method (s.GetType (), "OnTriggerEnter") != null))) {
				foreach (var b in boxes) {
					if (a == b || !Overlap (a, b)) continue;
					var pair = a.gameObject.id < b.gameObject.id ? (a.gameObject, b.gameObject) : (b.gameObject, a.gameObject);
					if (!now.Add (pair) || touching.Contains (pair)) continue;
					Send (a.gameObject, "OnTriggerEnter", b);
					Send (b.gameObject, "OnTriggerEnter", a);
				}
			}
			touching = now;
		}

		static bool Overlap (BoxCollider a, BoxCollider b) {
			Vector3 p = a.transform.position, q = b.transform.position;
			return Math.Abs (p.x - q.x) < (a.size.x + b.size.x) / 2 && Math.Abs (p.y - q.y) < (a.size.y + b.size.y) / 2;
		}

		static MethodInfo Method (Type type, string name) {
			if (!methods.TryGetValue ((type, name), out var method)) {
				method = type.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[(type, name)] = method;
			}
			return method;
		}

		internal static void Send (GameObject target, string methodName, params object[] args) {
			foreach (var script in target.components.OfType<MonoBehaviour> ().ToList ()) Call (script, methodName, args);
		}

		// Calls a script's method by name; one that returns IEnumerator runs as a coroutine.
		internal static void Call (MonoBehaviour script, string methodName, params object[] args) {
			var method = Method (script.GetType (), methodName);
			if (method == null || method.GetParameters ().Length != args.Length) return;
			try {
				if (method.Invoke (script, args) is IEnumerator routine) Run (script, routine);
			} catch (TargetInvocationException e) {
				Error (e.InnerException);
			}
		}

		internal static void Run (MonoBehaviour owner, IEnumerator body) {
			Advance (new Routine { owner = owner, body = body });
		}

		static void Advance (Routine routine) {
			bool more;
			try {
				more = routine.body.MoveNext ();
			} catch (Exception e) {
				Error (e);
				more = false;
			}
			if (!more) {
				routines.Remove (routine);
				return;
			}
			var wait = routine.body.Current as WaitForSeconds;
			routine.frame = frame;
			routine.wakeAt = frame * (double)FrameTime + (wait == null ? 0 : wait.seconds);
			if (!routines.Contains (routine)) routines.Add (routine);
		}

		internal static void Error (Exception e) {
			Print ("[error] " + e.GetType ().Name + ": " + e.Message);
		}
	}
}
