// A stand-in for the Unity engine, which no registry serves: only the members that the scripts
// and their host call, each doing its real work.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Only flips the flag, while Unity also calls OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Only sets gameObject on a new instance, while Unity also attaches the component and
        /// calls its Awake.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
    }

    public class Transform
    {
        public Quaternion rotation = new Quaternion(0f, 0f, 0f, 1f);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x; this.y = y; this.z = z; this.w = w;
        }

        // Degrees; about z, then x, then y, all world axes.
        public static Quaternion Euler(float x, float y, float z)
        {
            return Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);
        }

        private static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            float s = MathF.Sin(degrees * MathF.PI / 360f);
            return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(degrees * MathF.PI / 360f));
        }

        // The Hamilton product: b turns first, then a.
        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
    }

    public struct Vector2
    {
        public float x, y;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        // The touches of the current frame, which the host sets.
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastLoadedScene { get; private set; }
        /// <summary>
        /// Only records the name, while Unity replaces the current scene with the named one.
        /// </summary>
        public static void LoadScene(string sceneName) => lastLoadedScene = sceneName;
    }
}
