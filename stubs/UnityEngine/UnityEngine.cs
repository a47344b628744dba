// Stand-in for the Unity engine, which can't run here: only the members that src/, example/ and tests/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;

	/// <summary>
	/// Unlike Unity, the copy keeps the original's name without "(Clone)", is active even when the
	/// original is not, and gets a fresh transform.
	/// </summary>
	public static GameObject Instantiate(GameObject original)
	{
		var copy = new GameObject { name = original.name, tag = original.tag };
		foreach (var c in original.components)
		{
			var cc = (Component)c.MemberwiseClone();
			cc.gameObject = copy;
			copy.components.Add(cc);
		}
		return copy;
	}

	public static T[] FindObjectsOfType<T>() =>
		GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<T>()).ToArray();
}

public class GameObject : Object
{
	internal static List<GameObject> scene = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	public string tag;
	public Transform transform = new Transform();
	public bool activeSelf = true;

	public GameObject() { scene.Add(this); }

	public void SetActive(bool value) { activeSelf = value; }

	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}

	// Calls the method on each script of the object, private ones too.
	public void SendMessage(string methodName, object value = null)
	{
		foreach (var c in components.ToArray())
		{
			var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	/// <summary>
	/// Looks only at this object's own components, unlike Unity, which also searches children.
	/// </summary>
	public T GetComponentInChildren<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform
{
	public Vector3 position;
	public Quaternion rotation;
}

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public struct Quaternion
{
	public Vector3 eulerAngles;
	public static Quaternion identity => default;
	public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
}

public static class Time
{
	public static float deltaTime;
}

public static class Random
{
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Animator : Component
{
	Dictionary<string, int> ints = new Dictionary<string, int>();
	public void SetInteger(string name, int value) { ints[name] = value; }
	public int GetInteger(string name) => ints[name];
}

public class AudioClip : Object { }

// No sound device here: writes out the clip that it plays, and keeps it.
public class AudioSource : Component
{
	public List<AudioClip> played = new List<AudioClip>();
	public void PlayOneShot(AudioClip clip)
	{
		played.Add(clip);
		System.Console.WriteLine("sound: " + clip.name);
	}
}
