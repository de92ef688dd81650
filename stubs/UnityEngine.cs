// Stand-in for the Unity engine (UnityEngine.dll), which can't be had here. It holds only the
// members that Carcontrol calls, and what the example needs to do the engine's part: make named
// objects, add components, give an object a parent, start a scene and empty it. No physics or
// rendering: components only hold their values.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
    }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2,
        FreezePositionY = 4
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Vector3 position;
        public Quaternion rotation;
        public Transform parent { get; private set; }

        public void SetParent(Transform parent)
        {
            this.parent = parent;
            parent.children.Add(this);
        }

        public Transform Find(string name) => children.Find(child => child.gameObject.name == name);
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public bool isKinematic;
        public RigidbodyConstraints constraints;
    }

    public class Camera : Behaviour
    {
        public float farClipPlane = 1000f;
    }

    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Scene.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

        public static GameObject FindWithTag(string tag) => Scene.objects.Find(o => o.activeSelf && o.tag == tag);
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>
    /// The engine's own part: the objects of the open scene, in the order they were made. Start
    /// calls each active script's Start, private or not, as Unity does when a scene opens.
    /// </summary>
    public static class Scene
    {
        public static readonly List<GameObject> objects = new List<GameObject>();

        public static void Start()
        {
            foreach (GameObject o in objects.FindAll(o => o.activeSelf))
                foreach (Component component in o.components.ToArray())
                    if (component is MonoBehaviour script && script.enabled)
                        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }

        public static void Clear() => objects.Clear();
    }
}
