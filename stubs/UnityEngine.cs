// Stand-in for the part of the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.AI) that the scripts call: one scene that a host runs frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Scene
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(double due, Action action)> timers = new List<(double, Action)>();
        internal static double time;
        public static readonly List<string> Labels = new List<string>();

        internal static IEnumerable<GameObject> Active()
        {
            return objects.Where(o => o.activeSelf && !o.destroyed);
        }

        internal static List<Component> Live()
        {
            return Active().SelectMany(o => o.components).ToList();
        }

        internal static void After(float seconds, Action action)
        {
            timers.Add((time + seconds, action));
        }

        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds;
            foreach (Component c in Live().Where(c => !c.started))
            {
                c.started = true;
                c.Call("Start");
            }
            foreach (Component c in Live().Where(c => c.started))
            {
                c.Call("Update");
            }
            time += seconds;
            var due = timers.Where(t => t.due <= time).ToList();
            timers.RemoveAll(t => t.due <= time);
            due.ForEach(t => t.action());
            Labels.Clear();
            Live().ForEach(c => c.Call("OnGUI"));
        }

        public static void Clear()
        {
            objects.ForEach(o => o.Kill());
            objects.Clear();
            timers.Clear();
            PlayerPrefs.prefs.Clear();
            Labels.Clear();
            time = 0;
        }
    }

    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual void Kill()
        {
            destroyed = true;
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            Scene.After(t, obj.Kill);
        }

        /// <summary>
        /// Empty in this stub; Unity marks the object to survive scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Scene.Live().OfType<T>().FirstOrDefault();
        }

        public static bool operator ==(Object a, Object b)
        {
            return a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            Scene.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Awake runs at once here, even on an inactive object; Unity defers it until the object
        /// becomes active.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            component.Call("Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// A tag that no active object carries gives null here even if the tag is not defined;
        /// Unity throws for undefined tags.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Scene.Active().FirstOrDefault(o => o.tag == tag);
        }

        /// <summary>
        /// A method that no component has is skipped silently here; Unity's SendMessage by default
        /// logs an error when nothing receives it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            components.ToList().ForEach(c => c.Call(methodName, value));
        }

        internal override void Kill()
        {
            destroyed = true;
            components.ForEach(c => c.destroyed = true);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;

        internal void Call(string methodName, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : args);
        }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            Scene.After(time, () =>
            {
                if (!destroyed)
                {
                    Call(methodName);
                }
            });
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed here; Unity reports the real screen or window size.
        /// </summary>
        public const int width = 1280, height = 720;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return prefs.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        /// <summary>
        /// Empty in this stub, so values live only in memory and Scene.Clear wipes them; Unity
        /// writes them to disk.
        /// </summary>
        public static void Save()
        {
        }
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public class SerializeField : Attribute
    {
    }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style)
        {
            Scene.Labels.Add(text);
        }
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public enum TextAnchor
    {
        UpperLeft
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public struct Color
    {
        public Color(float r, float g, float b, float a)
        {
        }
    }

    public struct Color32
    {
        public Color32(byte r, byte g, byte b, byte a)
        {
        }
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }
    }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public float speed = 3.5f;
        Vector3? destination;

        public float remainingDistance
        {
            get
            {
                Vector3 p = gameObject.transform.position, d = destination ?? p;
                return MathF.Sqrt((d.x - p.x) * (d.x - p.x) + (d.y - p.y) * (d.y - p.y) + (d.z - p.z) * (d.z - p.z));
            }
        }

        /// <summary>
        /// Always returns true, and Update then moves in a straight line at speed with no mesh or
        /// acceleration; Unity plans a path and returns false when the request fails.
        /// </summary>
        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }

        void Update()
        {
            float distance = remainingDistance;
            if (distance > 0)
            {
                Vector3 p = gameObject.transform.position, d = destination.Value;
                float k = Math.Min(1, speed * Time.deltaTime / distance);
                gameObject.transform.position = new Vector3(p.x + (d.x - p.x) * k, p.y + (d.y - p.y) * k, p.z + (d.z - p.z) * k);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class CanvasRenderer
    {
        float alpha = 1;

        public void SetAlpha(float alpha)
        {
            this.alpha = alpha;
        }

        public float GetAlpha()
        {
            return alpha;
        }
    }

    public class Image : Component
    {
        public CanvasRenderer canvasRenderer = new CanvasRenderer();
        float target, speed;

        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            target = alpha;
            speed = Math.Abs(alpha - canvasRenderer.GetAlpha()) / duration;
        }

        void Update()
        {
            float alpha = canvasRenderer.GetAlpha();
            float step = speed * Time.deltaTime;
            canvasRenderer.SetAlpha(alpha < target ? Math.Min(target, alpha + step) : Math.Max(target, alpha - step));
        }
    }
}
