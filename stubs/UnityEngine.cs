// Stand-in for the Unity engine: only what the scripts and their host use.
using System.Reflection;

namespace UnityEngine;

public class Object {
	public static implicit operator bool (Object o) => o is not null;
}

public class Component : Object {
	public GameObject gameObject;
}

public class MonoBehaviour : Component {
	public static void print (object message) => Console.WriteLine(message);
}

public class GUITexture : Component {
	public Rect pixelInset;
	public Vector2 position;
	public Rect GetScreenRect () => pixelInset with { x = position.x * Screen.width + pixelInset.x, y = position.y * Screen.height + pixelInset.y };
}

public class GameObject : Object {
	static Dictionary<string, GameObject> scene = new();
	List<Component> components = new();
	public bool activeSelf = true;

	public GameObject (string name) => scene[name] = this;
	public static GameObject Find (string name) => scene.GetValueOrDefault(name);
	public GUITexture guiTexture => (GUITexture)components.Find(c => c is GUITexture);
	public void SetActive (bool value) => activeSelf = value;
	/// <summary>
	/// Only non-public instance methods are called here, unlike Unity, which also calls public
	/// ones.
	/// </summary>
	public void SendMessage (string method) => components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null));
	public T AddComponent<T> () where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
}

public record struct Vector2 (float x, float y);

public record struct Rect (float x, float y, float width, float height) {
	public bool Contains (Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
}

public static class Screen { public static int width, height; }

public static class Time { public static float timeScale = 1; }

public static class Input {
	public static Vector2 mousePosition;
	public static bool buttonHeld;
	/// <summary>
	/// Any button number gives the same held flag here, unlike Unity, which reports the button
	/// asked for.
	/// </summary>
	public static bool GetMouseButton (int button) => buttonHeld;
}

public static class PlayerPrefs {
	static Dictionary<string, int> values = new();
	public static int GetInt (string key) => values.GetValueOrDefault(key);
	public static void SetInt (string key, int value) => values[key] = value;
}

public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel (string name) => loadedLevelName = name;
}
