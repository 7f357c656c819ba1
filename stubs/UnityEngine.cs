// Stand-in for the Unity engine: only the members the scripts call; nothing is drawn or heard.
namespace UnityEngine
{
    public class Object
    {
        public static readonly List<Object> Scene = new();
        public Transform transform = new();
        public Object() => Scene.Add(this);
        /// <summary>
        /// Removes the object at once and ignores the delay t, unlike Unity, which destroys it
        /// after t seconds.
        /// </summary>
        public static void Destroy(Object obj, float t) => Scene.Remove(obj);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var copy = (Object)original.MemberwiseClone();
            Scene.Add(copy);
            return copy;
        }
    }

    public class MonoBehaviour : Object
    {
        public T GetComponent<T>() where T : new() => new T();
        public static void print(object message) => Console.WriteLine(message);
    }

    public class GameObject : Object { public int layer; public GameObject gameObject => this; }
    public class Transform { public Vector3 position, forward; }
    public class Rigidbody : Object { public void AddRelativeForce(Vector3 force) { } }
    public class AudioSource : Object { public float volume; public AudioClip clip; public void Play() { } }
    public class AudioClip : Object { }
    public struct Vector3 { public static Vector3 operator *(Vector3 a, float d) => a; }
    public struct Quaternion { public static Quaternion identity; }
    public struct LayerMask { public int value; }
    public struct RaycastHit { }
    public static class Time { public static float time; }

    public static class Physics
    {
        /// <summary>
        /// Ignores both points and returns true whenever any scene GameObject's layer bit is in the
        /// mask, unlike Unity, which traces the segment against colliders.
        /// </summary>
        public static bool Linecast(Vector3 start, Vector3 end, LayerMask layerMask) =>
            Object.Scene.Exists(o => o is GameObject g && (layerMask.value & (1 << g.layer)) != 0);
    }

    public static class PlayerPrefs
    {
        // Stored settings are environment variables.
        public static int GetInt(string key) => int.TryParse(Environment.GetEnvironmentVariable(key), out var value) ? value : 0;
    }
}

namespace UnityEngine.UI { public class Text { public string text; } }
