// Stand-in for the Unity engine's core (UnityEngine), which does not run here: objects, components,
// transforms, frames and coroutines, with only the members the game's scripts call. The host runs
// the frames with engine.step().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {

[AttributeUsage(AttributeTargets.Field)]
public class SerializeField : Attribute {}

public class Object {
	public string name;
	internal bool destroyed;

	/// <summary>
	/// Only a Texture2D or a GameObject can be cloned here. Unity also takes a component and clones
	/// its whole object.
	/// </summary>
	public static T Instantiate<T>(T original) where T : Object {
		Object copy = original is Texture2D tex ? tex.copy() : (original as GameObject).copy_tree();
		copy.name = original.name + "(Clone)";
		return copy as T;
	}
	/// <summary>
	/// Destroys at once, while Unity waits until the end of the current frame.
	/// </summary>
	public static void Destroy(Object obj) {
		if(obj != null) { obj.destroy(); }
	}
	internal virtual void destroy() { destroyed = true; }
}

public sealed class GameObject : Object {
	internal static List<GameObject> all = new List<GameObject>();
	// The scene a root object belongs to; null for assets such as prefabs, made before any scene.
	internal string scene;
	bool active = true;
	internal List<Component> components = new List<Component>();
	public Transform transform { get; private set; }

	public GameObject(string name) {
		this.name = name;
		scene = SceneManager.loading ?? SceneManager.loaded.FirstOrDefault();
		transform = AddComponent<Transform>();
		all.Add(this);
	}

	public bool activeSelf { get { return active; } }
	public bool activeInHierarchy {
		get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
	}
	internal bool in_scene {
		get { return !destroyed && SceneManager.loaded.Contains(transform.root.gameObject.scene); }
	}
	public void SetActive(bool value) { active = value; }
	public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
	public T AddComponent<T>() where T : Component, new() {
		T c = new T();
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	/// <summary>
	/// Matches the plain name only. Unity's Find also takes a path with slashes.
	/// </summary>
	public static GameObject Find(string name) {
		return all.FirstOrDefault(g => g.name == name && g.in_scene && g.activeInHierarchy);
	}

	internal GameObject copy_tree() {
		GameObject copy = new GameObject(name);
		copy.active = active;
		copy.transform.localPosition = transform.localPosition;
		copy.transform.localScale = transform.localScale;
		copy.transform.localRotation = transform.localRotation;
		foreach(Component c in components.Where(c => !(c is Transform))) {
			Component k = c.copy();
			k.gameObject = copy;
			copy.components.Add(k);
		}
		foreach(Transform child in transform) {
			child.gameObject.copy_tree().transform.SetParent(copy.transform);
		}
		return copy;
	}
	internal override void destroy() {
		foreach(Transform child in transform.Cast<Transform>().ToList()) { child.gameObject.destroy(); }
		transform.SetParent(null);
		all.Remove(this);
		base.destroy();
	}
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform { get { return gameObject.transform; } }
	public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	internal virtual Component copy() { return (Component)MemberwiseClone(); }
	internal override void destroy() {
		gameObject.components.Remove(this);
		base.destroy();
	}
}

public class Behaviour : Component {
	public bool enabled = true;
}

public class MonoBehaviour : Behaviour {
	internal bool started;

	// Runs the routine to its first yield now; the engine resumes it after that.
	public void StartCoroutine(IEnumerator routine) {
		coroutine c = new coroutine { owner = this, body = routine };
		c.advance();
		if(!c.done) { engine.routines.Add(c); }
	}
}

public class WaitForSeconds {
	internal float seconds;
	public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

public class WaitForEndOfFrame {}

class coroutine {
	public MonoBehaviour owner;
	public IEnumerator body;
	public object wait;
	public float until;
	public int frame;
	public bool done;

	public void advance() {
		frame = Time.frameCount;
		done = !body.MoveNext();
		wait = done ? null : body.Current;
		// Only null, WaitForSeconds and WaitForEndOfFrame are ever resumed. A yielded nested
		// IEnumerator or other instruction stalls the routine here, where Unity would wait on it.
		if(wait is WaitForSeconds w) { until = Time.time + w.seconds; }
	}
}

public class Transform : Component, IEnumerable {
	Transform parent_value;
	List<Transform> children = new List<Transform>();
	public Vector3 localPosition;
	public Vector3 localScale = new Vector3(1, 1, 1);
	public Quaternion localRotation;

	public Transform parent {
		get { return parent_value; }
		set { SetParent(value); }
	}
	public Transform root { get { return parent_value == null ? this : parent_value.root; } }
	// Local values are kept when the parent changes.
	public void SetParent(Transform p) {
		parent_value?.children.Remove(this);
		parent_value = p;
		p?.children.Add(this);
	}
	Vector3 lossy_scale {
		get { return parent_value == null ? localScale : Vector3.Scale(parent_value.lossy_scale, localScale); }
	}
	public Vector3 position {
		// Ignores rotation, while Unity also turns the offset by the parent's rotation.
		get { return parent_value == null ? localPosition : parent_value.position + Vector3.Scale(parent_value.lossy_scale, localPosition); }
		set {
			if(parent_value == null) { localPosition = value; return; }
			Vector3 s = parent_value.lossy_scale, d = value - parent_value.position;
			localPosition = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
		}
	}
	public Transform FindChild(string name) { return children.FirstOrDefault(c => c.gameObject.name == name); }
	public IEnumerator GetEnumerator() { return children.GetEnumerator(); }
}

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
	public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
}

// Holds the Euler angles alone: nothing here rotates a vector.
public struct Quaternion {
	public Vector3 eulerAngles;
	public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
}

public struct Color {
	public float r, g, b, a;
	public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
}

public static class Time {
	public static int frameCount { get; internal set; }
	/// <summary>
	/// Time follows the frame count at a fixed 60 frames a second, not the clock as in Unity.
	/// </summary>
	public static float time { get { return frameCount / 60f; } }
	public static float deltaTime { get { return 1f / 60f; } }
}

public static class Random {
	static System.Random source = new System.Random();
	public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
	public static int Range(int min, int max) { return source.Next(min, max); }
}

public enum SystemLanguage { English, Japanese }

public static class Application {
	// Set by the environment variable PERSISTENT_DATA_PATH; a test may assign its own folder.
	public static string persistentDataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
		?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game");
	public static int targetFrameRate;
	public static SystemLanguage systemLanguage {
		get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? SystemLanguage.Japanese : SystemLanguage.English; }
	}
}

public static class QualitySettings {
	public static int vSyncCount;
}

// There is no pointer: the host sets where it stands and whether it is pressed.
public static class Input {
	public static Vector3 mousePosition { get; set; }
	public static bool mouse_down;
	public static bool GetMouseButton(int button) { return button == 0 && mouse_down; }
}

// Screen and world share units here.
public class Camera {
	public static Camera main { get; } = new Camera();
	public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
}

// The player loop: what Unity does each frame, at 60 frames a second.
public static class engine {
	internal static List<coroutine> routines = new List<coroutine>();
	static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

	// Each root object of the loaded scenes.
	public static IEnumerable<GameObject> roots() {
		return GameObject.all.Where(g => g.transform.parent == null && g.in_scene).ToList();
	}

	public static void step() {
		Time.frameCount++;
		List<MonoBehaviour> list = GameObject.all.Where(g => g.in_scene).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		foreach(MonoBehaviour b in list.Where(b => runs(b) && !b.started)) {
			b.started = true;
			call(b, "Start");
		}
		foreach(MonoBehaviour b in list.Where(b => b.started)) {
			if(runs(b)) { call(b, "Update"); }
		}
		resume(c => c.wait == null || c.wait is WaitForSeconds && Time.time + 0.0001f >= c.until);
		resume(c => c.wait is WaitForEndOfFrame);
	}

	// Ends every object, scene and routine, as a new start of the player would.
	public static void reset() {
		foreach(GameObject g in GameObject.all.ToList()) { Object.Destroy(g); }
		SceneManager.loaded.Clear();
		routines.Clear();
		Time.frameCount = 0;
		Resources.UnloadUnusedAssets();
	}

	static bool runs(MonoBehaviour b) {
		return !b.destroyed && b.enabled && b.gameObject.in_scene && b.gameObject.activeInHierarchy;
	}
	static void call(MonoBehaviour b, string name) {
		Type t = b.GetType();
		if(!methods.TryGetValue((t, name), out MethodInfo m)) {
			m = methods[(t, name)] = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}
		m?.Invoke(b, null);
	}
	static void resume(Func<coroutine, bool> ready) {
		foreach(coroutine c in routines.ToList()) {
			// A routine ends only when its owner is destroyed or leaves the loaded scenes. Unity
			// also stops it when the object is deactivated.
			if(c.owner.destroyed || !c.owner.gameObject.in_scene) { routines.Remove(c); continue; }
			if(c.frame == Time.frameCount && !(c.wait is WaitForEndOfFrame) || !ready(c)) { continue; }
			c.advance();
			if(c.done) { routines.Remove(c); }
		}
	}
}

}
