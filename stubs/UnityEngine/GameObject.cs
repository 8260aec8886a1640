// Stand-in for UnityEngine.GameObject: name, tag, layer, active state, components, Find by name or path.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool ownActive = true;
        [NonSerialized] internal bool keepOnLoad;
        [NonSerialized] internal bool isAsset;
        /// <summary>
        /// Any string can be set as the tag in this stub; Unity throws when the tag is not defined
        /// in the project's tag list.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            var t = new Transform();
            t.gameObject = this;
            components.Add(t);
            if (inScene) Engine.Adopt(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return ownActive; } }
        public bool activeInHierarchy
        {
            get { return ownActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (ownActive == value) return;
            bool parentActive = transform.parent == null || transform.parent.gameObject.activeInHierarchy;
            if (!value && parentActive) DisableTree();
            ownActive = value;
            if (value && parentActive) WakeTree();
        }

        /// <summary>Awake (once) and OnEnable for every enabled behaviour that is now active.</summary>
        internal void WakeTree()
        {
            if (!activeInHierarchy || destroyed || isAsset) return;
            foreach (Component c in components.ToArray()) { var b = c as Behaviour; if (b != null) b.Wake(); }
            foreach (Transform child in transform.children.ToArray()) child.gameObject.WakeTree();
        }

        internal void DisableTree()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToArray()) { var b = c as Behaviour; if (b != null && b.enabled) b.Disable(); }
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DisableTree();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            c.gameObject = this;
            components.Add(c);
            var b = c as Behaviour;
            if (b != null && activeInHierarchy && !isAsset) b.Wake();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (c is T && !c.destroyed) return (T)(object)c;
            return default(T);
        }

        /// <summary>Looks at this object first, then its active children depth first.</summary>
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default(T);
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        /// <summary>A bare name finds any active object of that name; "A/B/C" walks the path from a root object.</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Split('/');
            if (parts.Length == 1)
                return Engine.objects.FirstOrDefault(g => !g.destroyed && g.name == name && g.activeInHierarchy);
            foreach (GameObject root in Engine.objects.Where(g => !g.destroyed && g.transform.parent == null && g.name == parts[0]))
            {
                Transform t = root.transform;
                for (int i = 1; i < parts.Length && t != null; i++)
                    t = t.children.FirstOrDefault(c => !c.destroyed && c.gameObject.name == parts[i]);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            return Engine.objects.FirstOrDefault(g => !g.destroyed && g.tag == tag && g.activeInHierarchy);
        }
    }
}
