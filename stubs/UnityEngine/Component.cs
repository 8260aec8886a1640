// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour. The engine calls the messages Awake,
// OnEnable, Start, Update, OnDisable and OnDestroy (private ones too) the way Unity does; see Engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] private GameObject owner;
        public GameObject gameObject { get { return owner; } internal set { owner = value; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
    }

    public class Behaviour : Component
    {
        [NonSerialized] private bool isEnabled = true;
        [NonSerialized] internal bool awoken;
        [NonSerialized] internal bool started;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (gameObject == null || !gameObject.activeInHierarchy || gameObject.isAsset) return;
                if (value) Wake(); else Send("OnDisable");
            }
        }

        internal void Wake()
        {
            if (!awoken) { awoken = true; Send("Awake"); }
            if (isEnabled && !destroyed) Send("OnEnable");
        }

        internal void Disable() { Send("OnDisable"); }

        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        /// <summary>Calls the message method of that name, public or private, declared on this type or a base.</summary>
        internal bool Send(string message, params object[] args)
        {
            MethodInfo m = Find(GetType(), message, args.Length);
            if (m == null) return false;
            // An exception thrown inside a message leaves Send with its original stack trace and
            // stops the rest of the frame's calls. Unity instead logs such an exception and goes
            // on calling the other scripts.
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            return true;
        }

        internal static MethodInfo Find(Type type, string message, int argCount)
        {
            string key = type.FullName + "." + message + "/" + argCount;
            MethodInfo m;
            lock (methods)
            {
                if (methods.TryGetValue(key, out m)) return m;
                for (Type t = type; m == null && t != null && t != typeof(Behaviour); t = t.BaseType)
                    foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (candidate.Name == message && candidate.GetParameters().Length == argCount) { m = candidate; break; }
                methods[key] = m;
            }
            return m;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) { Debug.Log(message); }
    }

    public static class Debug
    {
        /// <summary>
        /// The message goes to standard output here, not to the Unity console and log file.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
