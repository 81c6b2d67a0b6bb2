// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Math;

namespace UnityEngine;

public record struct Vector3 (float x, float y, float z) {
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
}
public struct Quaternion { public static Quaternion identity; }
public record struct Rect (float x, float y, float width, float height);
public enum KeyCode { None, UpArrow, DownArrow, RightArrow, LeftArrow }
/// <summary>
/// This is a fixed, writable step here, unlike Unity, where deltaTime is the measured, read-only
/// frame time.
/// </summary>
public static class Time { public static float deltaTime = 1f / 60; }
public static class Random {
	public static float Range (float min, float max) => min + System.Random.Shared.NextSingle () * (max - min);
}
public static class Input {
	public static KeyCode key;
	public static bool GetKeyDown (KeyCode code) => code == key;
}
public static class GUI {
	/// <summary>
	/// This stub returns text unchanged, with no editing or maxLength cut, unlike Unity.
	/// </summary>
	public static string TextField (Rect position, string text, int maxLength) => text;
}
public record AudioClip (string name);
public class AudioSource : List<string> {
	public void PlayOneShot (AudioClip clip) => Add (clip.name);
}
public class Transform { public Vector3 position; }
public class Object {
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
		var copy = new GameObject (original.components.Select (c => (Component)c.MemberwiseClone ()).ToArray ()) { tag = original.tag };
		copy.transform.position = position;
		Scene.objects.Add (copy);
		return copy;
	}
	/// <summary>
	/// Removal is immediate here, while Unity destroys at frame end.
	/// </summary>
	public static void Destroy (GameObject obj) => Scene.objects.Remove (obj);
}
public class GameObject {
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new ();
	public AudioSource audio = new ();
	public Component[] components;
	public GameObject (params Component[] components) {
		this.components = components;
		foreach (Component c in components)
			c.gameObject = this;
	}
	public void SetActive (bool value) => activeSelf = value;
}
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => gameObject.audio;
}
public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public static class Scene {
	public static List<GameObject> objects = new ();
	static HashSet<Component> started = new ();
	static HashSet<(Object, Object)> touching = new ();

	public static void Run (int frames, KeyCode key) {
		for (int frame = 0; frame < frames; frame++) {
			Input.key = frame == 0 ? key : KeyCode.None;
			foreach (var c in objects.SelectMany (o => o.components).ToList ()) {
				if (started.Add (c))
					Send (c, "Start");
				Send (c, "Update");
				Send (c, "OnGUI");
			}
			HashSet<(Object, Object)> now = new ();
			var colliders = objects.SelectMany (o => o.components.OfType<Collider2D> ()).ToList ();
			foreach (var a in colliders)
				foreach (var b in colliders) {
					Vector3 p = a.transform.position, q = b.transform.position;
					// Here any pair closer than one unit on x and y triggers, once per direction,
					// on the first overlapping frame.
					if (a != b && Abs (p.x - q.x) < 1 && Abs (p.y - q.y) < 1 && now.Add ((a, b)) && !touching.Contains ((a, b)))
						foreach (var c in a.gameObject.components)
							Send (c, "OnTriggerEnter2D", b);
				}
			touching = now;
		}
	}

	/// <summary>
	/// Only non-public methods are found, unlike Unity, which also calls public ones.
	/// </summary>
	static void Send (Component c, string message, params object[] args) =>
		c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, args);
}
