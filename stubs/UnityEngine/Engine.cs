// Stand-in for the Unity engine's player loop. The host (the example or a test) plays Unity through this
// class: it builds the scene's objects, registers prefabs, sets the mouse and runs frames one at a time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        internal static string pendingLevel;

        /// <summary>The last scene the game asked for with Application.LoadLevel.</summary>
        public static string loadedLevel { get; internal set; }
        /// <summary>Every clip played, as "name" (PlayClipAtPoint and AudioSource.Play), in order.</summary>
        public static readonly List<string> playedClips = new List<string>();

        internal static void Adopt(GameObject go)
        {
            objects.Add(go);
            foreach (Transform child in go.transform.children) Adopt(child.gameObject);
        }

        /// <summary>Empties the scene and every engine setting, for a fresh start.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.ToList()) if (g.transform.parent == null) DestroyNow(g);
            objects.Clear();
            destroyQueue.Clear();
            prefabs.Clear();
            playedClips.Clear();
            pendingLevel = null;
            loadedLevel = null;
            DG.Tweening.TweenRunner.Clear();
            Physics.Reset();
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Input.mousePosition = Vector3.zero;
            Input.buttonDown = false;
        }

        /// <summary>Makes an object a prefab that Resources.Load(name) returns; it leaves the scene.</summary>
        public static void RegisterPrefab(string name, GameObject prefab)
        {
            MarkAsset(prefab);
            prefabs[name] = prefab;
        }

        static void MarkAsset(GameObject go)
        {
            go.isAsset = true;
            objects.Remove(go);
            foreach (Transform child in go.transform.children) MarkAsset(child.gameObject);
        }

        /// <summary>Sets the mouse for the next frame; a press is seen by GetMouseButtonDown during that frame only.</summary>
        public static void SetMouse(Vector3 screenPosition, bool pressed)
        {
            Input.mousePosition = screenPosition;
            Input.buttonDown = pressed;
        }

        /// <summary>The screen point that Camera.main shows the world point at.</summary>
        public static Vector3 ScreenPoint(Vector3 world) { return Camera.WorldToScreen(world); }

        /// <summary>Seeds UnityEngine.Random, for repeatable runs.</summary>
        public static void Seed(int seed) { Random.source = new System.Random(seed); }

        /// <summary>Runs one frame: pending Start calls, Update, tweens, physics, then destroyed objects are removed
        /// and a scene asked for is loaded (every root not kept with DontDestroyOnLoad goes).</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime * Time.timeScale;
            for (int round = 0; round < 10; round++)
            {
                var pending = Behaviours().Where(b => !b.started).ToList();
                if (pending.Count == 0) break;
                foreach (Behaviour b in pending)
                    if (!b.started && Runs(b)) { b.started = true; b.Send("Start"); }
            }
            foreach (Behaviour b in Behaviours())
                if (b.started && Runs(b)) b.Send("Update");
            DG.Tweening.TweenRunner.Advance(Time.deltaTime);
            Physics.Step(Time.deltaTime);
            Input.buttonDown = false;
            EndOfFrame();
        }

        /// <summary>Runs frames of the given length for the given number of seconds.</summary>
        public static void Run(float seconds, float deltaTime)
        {
            for (float t = 0; t < seconds - 1e-4f; t += deltaTime) Frame(deltaTime);
        }

        static bool Runs(Behaviour b)
        {
            return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy && b is MonoBehaviour;
        }

        static IEnumerable<Behaviour> Behaviours()
        {
            return objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToList();
        }

        static void EndOfFrame()
        {
            while (destroyQueue.Count > 0)
            {
                Object o = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                if (o.destroyed) continue;
                if (o is GameObject) DestroyNow((GameObject)o);
                else if (o is Component) DestroyComponent((Component)o);
            }
            if (pendingLevel != null)
            {
                pendingLevel = null;
                foreach (GameObject g in objects.ToList())
                    if (!g.destroyed && g.transform.parent == null && !g.keepOnLoad) DestroyNow(g);
            }
        }

        static void DestroyComponent(Component c)
        {
            var b = c as Behaviour;
            if (b != null && b.enabled && c.gameObject.activeInHierarchy) b.Send("OnDisable");
            if (b != null && b.awoken) b.Send("OnDestroy");
            c.destroyed = true;
            c.gameObject.components.Remove(c);
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            if (go.activeInHierarchy) go.DisableTree();
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            foreach (Component c in go.components)
            {
                var b = c as Behaviour;
                if (b != null && b.awoken) b.Send("OnDestroy");
                c.destroyed = true;
            }
            go.destroyed = true;
            objects.Remove(go);
            if (go.transform.parent != null && !go.transform.parent.destroyed) go.transform.parent.children.Remove(go.transform);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Input
    {
        internal static bool buttonDown;
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }
    }

    public static class Application
    {
        /// <summary>Set by the host: the folder the game saves its configs in.</summary>
        public static string persistentDataPath = System.IO.Path.GetTempPath();

        /// <summary>Records the scene asked for; it loads at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
            Engine.loadedLevel = name;
        }
    }

    public static class Resources
    {
        /// <summary>The prefab the host registered under that name, or a blank placeholder (missing art).</summary>
        public static Object Load(string path)
        {
            GameObject prefab;
            if (Engine.prefabs.TryGetValue(path, out prefab)) return prefab;
            var placeholder = new GameObject(path, false);
            placeholder.isAsset = true;
            placeholder.AddComponent<SpriteRenderer>();
            return placeholder;
        }
    }
}
