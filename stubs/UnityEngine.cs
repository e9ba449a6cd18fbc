// Stand-in for the Unity engine, not Unity itself: only the UnityEngine members that the game
// scripts call, written from their callers. Host runs the frames that Unity would run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        /// <summary>
        /// Destruction here is immediate, unlike Unity, where Object.Destroy takes effect only
        /// after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject tGameObject = obj as GameObject;
            if (tGameObject != null)
            {
                foreach (Component tComponent in tGameObject.components.ToArray())
                {
                    Destroy(tComponent);
                }
            }
            Component tOwned = obj as Component;
            if (tOwned != null)
            {
                tOwned.gameObject.components.Remove(tOwned);
                Host.live.Remove(tOwned as MonoBehaviour);
            }
            obj.destroyed = true;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool tANull = ReferenceEquals(a, null) || a.destroyed;
            bool tBNull = ReferenceEquals(b, null) || b.destroyed;
            return tANull || tBNull ? tANull && tBNull : ReferenceEquals(a, b);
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
        public string name;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T tComponent = new T();
            tComponent.gameObject = this;
            components.Add(tComponent);
            if (tComponent is MonoBehaviour)
            {
                Host.live.Add(tComponent as MonoBehaviour);
            }
            return tComponent;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component tComponent in components)
            {
                if (tComponent is T)
                {
                    return (T)tComponent;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public static class Random
    {
        static System.Random rng = new System.Random();

        public static void InitState(int seed)
        {
            rng = new System.Random(seed);
        }

        // The upper bound is left out, as in Unity's int overload.
        public static int Range(int min, int max)
        {
            return rng.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// The host's part: what Unity's player loop does for the scripts.
    /// </summary>
    public static class Host
    {
        internal static List<MonoBehaviour> live = new List<MonoBehaviour>();
        internal static List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// One frame: Start once on each new MonoBehaviour, then Update on every started one that
        /// still lives, private methods too.
        /// </summary>
        public static void Frame()
        {
            // Only Start and Update are ever called, and only parameterless ones; unlike Unity,
            // this never calls Awake, OnEnable, LateUpdate or FixedUpdate.
            foreach (MonoBehaviour tBehaviour in live.ToArray())
            {
                if (!tBehaviour.destroyed && !tBehaviour.started)
                {
                    tBehaviour.started = true;
                    Call(tBehaviour, "Start");
                }
            }
            foreach (MonoBehaviour tBehaviour in live.ToArray())
            {
                if (!tBehaviour.destroyed && tBehaviour.started)
                {
                    Call(tBehaviour, "Update");
                }
            }
        }

        /// <summary>
        /// Unloads the scene: every GameObject is destroyed.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject tGameObject in objects)
            {
                Object.Destroy(tGameObject);
            }
            objects.Clear();
        }

        static void Call(MonoBehaviour tBehaviour, string tName)
        {
            MethodInfo tMethod = tBehaviour.GetType().GetMethod(tName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (tMethod != null)
            {
                try
                {
                    tMethod.Invoke(tBehaviour, null);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
    }

    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            List<Action> calls = new List<Action>();

            public void AddListener(Action call)
            {
                calls.Add(call);
            }

            public void Invoke()
            {
                foreach (Action tCall in calls.ToArray())
                {
                    tCall();
                }
            }
        }
    }
}
