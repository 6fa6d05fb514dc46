// Stand-in for the game engine, not the engine itself: only the members that src/ calls, doing
// the plainest work that lets the library's code run outside the engine. There are no frames, no
// rendering and no Java runtime here; the Java bridge records each call instead.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        IPhonePlayer,
        Android,
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
    }

    public class Object
    {
        private bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// Marks the object destroyed; it then compares equal to null, as in the engine.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (!ReferenceEquals(obj, null))
            {
                obj.destroyed = true;
            }
        }

        private static bool IsNull(Object obj)
        {
            return ReferenceEquals(obj, null) || obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
            {
                return IsNull(a) && IsNull(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.Attach(this);
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.Attach(this);
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the named method with the value on each component that has it, as the engine
        /// does when native code sends a message to this object.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName);
                if (method != null)
                {
                    method.Invoke(component, new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; private set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal void Attach(GameObject owner)
        {
            gameObject = owner;
            name = owner.name;
        }
    }

    public class Transform : Component
    {
        public Transform parent { get; set; }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine to its end at once: there are no frames to spread it over, so waits
        /// are not kept.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                var nested = routine.Current as IEnumerator;
                if (nested != null)
                {
                    StartCoroutine(nested);
                }
            }
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x;
        public float y;
        public float width;
        public float height;
    }

    public struct Color
    {
        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public float r;
        public float g;
        public float b;
        public float a;

        public static Color green
        {
            get { return new Color(0f, 1f, 0f, 1f); }
        }

        public static Color gray
        {
            get { return new Color(0.5f, 0.5f, 0.5f, 1f); }
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        private readonly Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color)
        {
            pixels[y * width + x] = color;
        }

        public void Apply()
        {
        }
    }

    /// <summary>
    /// Immediate-mode drawing: nothing is drawn here.
    /// </summary>
    public static class GUI
    {
        public static int depth { get; set; }

        public static void DrawTexture(Rect position, Texture image)
        {
        }
    }

    /// <summary>
    /// One call that reached the Java bridge: a construction (method "new") or a method call.
    /// </summary>
    public class AndroidJavaCall
    {
        public string ClassName;
        public string Method;
        public object[] Args;
    }

    /// <summary>
    /// The Java bridge: each call is recorded in Calls; CallStatic&lt;T&gt; answers the value a test
    /// put in StaticResults under "class.method", else default(T).
    /// </summary>
    public class AndroidJavaObject
    {
        public static readonly List<AndroidJavaCall> Calls = new List<AndroidJavaCall>();
        public static readonly Dictionary<string, object> StaticResults = new Dictionary<string, object>();

        protected readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("new", args);
        }

        protected void Record(string method, object[] args)
        {
            lock (Calls)
            {
                Calls.Add(new AndroidJavaCall { ClassName = className, Method = method, Args = args });
            }
        }

        public void Call(string methodName, params object[] args)
        {
            Record(methodName, args);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Record(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Record(methodName, args);
            object result;
            lock (StaticResults)
            {
                return StaticResults.TryGetValue(className + "." + methodName, out result) ? (T)result : default(T);
            }
        }
    }
}
