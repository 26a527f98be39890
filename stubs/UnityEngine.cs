// Stand-in for the Unity engine (4.x API): only what is called.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public struct Quaternion { }
public struct RaycastHit { public Collider collider; }

public static class VectorExtensions {
	extension(Vector3 v) { public Vector3 normalized => Vector3.Normalize(v); }
	extension(Vector3) { public static Vector3 one => Vector3.One; }
}

public static class Mathf { public static float Sin(float f) => MathF.Sin(f); }
public static class Time { public static float time, deltaTime; }
/// <summary>
/// The screen is fixed at 800 by 600 here, while Unity reports the real window size.
/// </summary>
public static class Screen { public const int width = 800, height = 600; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class PlayerPrefs {
	static Dictionary<string, int> prefs = new();
	public static int GetInt(string key, int value) => prefs.GetValueOrDefault(key, value);
	public static void SetInt(string key, int value) => prefs[key] = value;
}

public static class Application {
	public static int loadedLevel;
	public static void LoadLevel(int level) { loadedLevel = level; GameObject.scene.ToList().ForEach(g => Object.Destroy(g)); }
}

public static class Input {
	public static (float x, float y)? click; // from the top left
	/// <summary>
	/// The button asked for is ignored here, unlike in Unity.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => click != null;
}

public static class GUI { public static bool Button(Rect r, string text) => Input.click is var (x, y) && r.Contains(x, y); }
/// <summary>
/// Every button gets the same fixed rectangle here, while Unity lays them out in turn.
/// </summary>
public static class GUILayout { public static bool Button(string text) => GUI.Button(new(0, 0, 100, 20), text); }

public class Object {
	public static implicit operator bool(Object o) => GameObject.scene.Contains(o as GameObject ?? (o as Component)?.gameObject);

	/// <summary>
	/// Unity delays destruction until the end of the frame, but here it happens at once.
	/// </summary>
	public static void Destroy(GameObject g, float seconds = 0) {
		if (seconds > 0) g.dieAt = Time.time + seconds;
		else if (g) { g.SendMessage("OnDestroy"); GameObject.scene.Remove(g); }
	}

	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		var g = new GameObject(original.name + "(Clone)") { tag = original.tag, activeSelf = false };
		// Copies are shallow, and child objects and the rotation are ignored, whereas Unity clones
		// the whole hierarchy.
		foreach (var c in original.parts.Skip(1)) g.AddComponent((Component)c.MemberwiseClone());
		g.transform.position = position;
		return g.SetActive(true);
	}
}

public class GameObject : Object {
	public static List<GameObject> scene = new();
	internal List<Component> parts = new();
	HashSet<Component> awake = new();
	internal float dieAt = float.MaxValue;
	public string name, tag;
	public bool activeSelf = true;
	public Transform transform;

	public GameObject(string name) { this.name = name; scene.Add(this); transform = AddComponent(new Transform()); }
	public T AddComponent<T>(T c) where T : Component { parts.Add(c); c.gameObject = this; if (activeSelf) Wake(c); return c; }
	public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
	public ParticleSystem particleSystem => GetComponent<ParticleSystem>();

	public GameObject SetActive(bool on) { if (on && !activeSelf) { activeSelf = true; parts.ToList().ForEach(Wake); } activeSelf = on; return this; }

	void Wake(Component c) { if (awake.Add(c)) Call(c, "Awake"); Call(c, "OnEnable"); }
	public void SendMessage(string method, params object[] args) { foreach (var c in parts.ToArray()) Call(c, method, args); }
	static void Call(Component c, string method, params object[] args) => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string name => gameObject.name;
	public string tag => gameObject.tag;
	public Collider collider => GetComponent<Collider>();
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component {
	public Vector3 position, eulerAngles;
	public Quaternion rotation;
	public Transform parent;
	public void Translate(Vector3 v) => position += v;
}

public class Collider : Component { public float radius = .5f; } // a trigger sphere

public class Rigidbody : Component {
	public Vector3 velocity, angularVelocity;
	/// <summary>
	/// The force is added straight to velocity, ignoring mass and time, unlike Unity's default
	/// force mode.
	/// </summary>
	public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z);
	public void AddTorque(Vector3 torque) => angularVelocity += torque;
}

public class MonoBehaviour : Component { }
/// <summary>
/// Any active camera counts here, while Unity's needs the MainCamera tag.
/// </summary>
public class Camera : Component { public static Camera main => Engine.All<Camera>().FirstOrDefault(); }
public class Animation : Component { public bool isPlaying; public void Play() => isPlaying = true; }
public class ParticleSystem : Animation { }
public class AudioClip : Object { }
public class AudioSource : Component { public List<AudioClip> played = new(); public void PlayOneShot(AudioClip clip) => played.Add(clip); }

public static class Physics {
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance) {
		hit = default;
		foreach (var c in Engine.All<Collider>()) {
			var v = c.transform.position - origin;
			float t = Vector3.Dot(v, direction), d2 = v.LengthSquared(), r2 = c.radius * c.radius, enter = t - MathF.Sqrt(r2 - d2 + t * t);
			if (d2 > r2 && t > 0 && enter <= distance) (distance, hit.collider) = (enter, c);
		}
		return hit.collider;
	}
}

public static class Engine {
	static HashSet<(Collider, Collider)> touching = new();
	static IEnumerable<GameObject> Live() => GameObject.scene.ToArray().Where(g => g && g.activeSelf);
	internal static IEnumerable<T> All<T>() => Live().SelectMany(g => g.parts.OfType<T>());
	static void Send(string method) { foreach (var g in Live()) g.SendMessage(method); }

	public static void Frame(float seconds) {
		Time.time += Time.deltaTime = seconds;
		Send("FixedUpdate");
		var cs = All<Collider>().ToArray();
		var now = cs.SelectMany((a, i) => cs.Skip(i + 1).Where(b => Vector3.Distance(a.transform.position, b.transform.position) <= a.radius + b.radius).Select(b => (a, b))).ToHashSet();
		foreach (var (a, b) in now.Except(touching).SelectMany(p => new[] { p, (p.Item2, p.Item1) }))
			if (a && b) a.gameObject.SendMessage("OnTriggerEnter", b);
		touching = now;
		Send("Update");
		Send("OnGUI");
		// No gravity is applied here, unlike a default Unity Rigidbody.
		foreach (var r in All<Rigidbody>()) r.transform.position += r.velocity * seconds;
		GameObject.scene.Where(g => g.dieAt <= Time.time).ToList().ForEach(g => Object.Destroy(g));
		Input.click = null;
	}
}
