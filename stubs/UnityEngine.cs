// Stand-in for the Unity engine: only what src/ and the host call.
namespace UnityEngine;

public class GameObject {
    public bool active = true;
    public Renderer renderer = new();
    public AudioSource audio = new();
    public GUIText guiText = new();
    public Transform transform;

    public GameObject() { this.transform = this.AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };

    /// <summary>
    /// In this stub only this object's flag changes; Unity's SetActiveRecursively also sets every
    /// child.
    /// </summary>
    public void SetActiveRecursively(bool state) => this.active = state;
}

public class Component {
    public GameObject gameObject;
    public Transform transform => this.gameObject.transform;
    public AudioSource audio => this.gameObject.audio;
    public GUIText guiText => this.gameObject.guiText;
}

public class Transform : Component { }
public class MonoBehaviour : Component { }
public class Renderer { public Material material = new(); }
public class Material { public Vector2 mainTextureOffset, mainTextureScale; public Color color; }
public struct Color { public float a; }
public record struct Vector2(float x, float y);
public class AudioClip { }
public class GUIText { public string text; }
public static class Input { public static bool anyKeyDown; }
public static class Time { public static float time; }

public class AudioSource {
    public List<AudioClip> played = new();
    public void PlayOneShot(AudioClip clip) { this.played.Add(clip); }
}

public static class Mathf {
    public static float PingPong(float t, float length) => length - Math.Abs(Math.Abs(t) % (length * 2) - length);
}

/// <summary>
/// This stub keeps each key as a text file under folder, while Unity uses its own per-platform
/// store.
/// </summary>
public static class PlayerPrefs {
    public static string folder = "PlayerPrefs";

    public static float GetFloat(string key) {
        string path = Path.Combine(folder, key);
        return File.Exists(path) ? float.Parse(File.ReadAllText(path)) : 0;
    }

    public static void SetFloat(string key, float value) {
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, key), value.ToString());
    }
}
