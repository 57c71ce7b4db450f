// Stand-in for the engine (UnityEngine), which can't be had here: only the members that the scripts and the
// example host call. No physics, rendering or sound device: the host plays the frames and prints what happens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public float magnitude { get { return (float) Math.Sqrt(x * x + y * y + z * z); } }
	public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
}

public enum ForceMode { Force, VelocityChange }

public class Transform {
	public Vector3 position;
	public Vector3 forward { get { return new Vector3(0, 0, 1); } }
	public Vector3 up { get { return new Vector3(0, 1, 0); } }
}

public class GameObject {
	public bool active = true;
	public string tag = "Untagged";
	public Transform transform = new Transform();
	List<Component> components = new List<Component>();

	public Rigidbody rigidbody { get { return (Rigidbody) GetComponents(typeof(Rigidbody)).FirstOrDefault(); } }

	public T AddComponent<T>() where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public Component[] GetComponents(Type type) {
		return components.Where(type.IsInstanceOfType).ToArray();
	}

	// Calls the named method on each script of this object, as the engine calls its messages.
	public void SendMessage(string methodName, object value = null) {
		foreach (Component script in GetComponents(typeof(MonoBehaviour))) {
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
	public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
	public AudioSource audio { get { return (AudioSource) GetComponents(typeof(AudioSource)).FirstOrDefault(); } }
	public Collider collider { get { return (Collider) GetComponents(typeof(Collider)).FirstOrDefault(); } }
	public string tag { get { return gameObject.tag; } }
	public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

	public Component[] GetComponents(Type type) {
		return gameObject.GetComponents(type);
	}
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class GUIText : Component {
	public string text;
}

public class Rigidbody : Component {
	public Vector3 velocity;
	public bool isKinematic;

	// No physics: a force changes the velocity over one fixed step of 0.02 s, mass 1.
	public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) {
		velocity = velocity + (mode == ForceMode.VelocityChange ? force : force * 0.02f);
	}
}

public class AudioClip {
	public string name;
}

public class AudioSource : Component {
	// Each play is kept for the host to print.
	public static List<AudioClip> played = new List<AudioClip>();
	public AudioClip clip;

	public void Play() {
		played.Add(clip);
	}

	public void PlayOneShot(AudioClip clip) {
		played.Add(clip);
	}
}

public class Collision {
	public GameObject gameObject;
	public Vector3 relativeVelocity;
}

public static class Input {
	// The keys that the host says were pressed in this frame.
	public static string[] keys = { };

	public static bool GetKeyDown(string name) {
		return keys.Contains(name);
	}
}

public static class PlayerPrefs {
	static Dictionary<string, int> values = new Dictionary<string, int>();

	public static int GetInt(string key) {
		return values.GetValueOrDefault(key);
	}

	public static void SetInt(string key, int value) {
		values[key] = value;
	}
}

public static class Application {
	// The build index asked for; the host loads it when the frame ends.
	public static int levelAsked = -1;

	public static void LoadLevel(int index) {
		levelAsked = index;
	}
}
