// Stand-in for Unity's physics: colliders with box bounds, rigidbodies whose velocity moves them, raycasts
// from the camera and the trigger and collision messages the engine raises for overlapping colliders.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        [NonSerialized] private bool isEnabled = true;
        /// <summary>Set in the inspector: a trigger raises OnTrigger messages instead of OnCollision ones.</summary>
        public bool isTrigger;
        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }
        internal virtual Vector3 boxCenter { get { return Vector3.zero; } }
        internal virtual Vector3 boxSize { get { return Vector3.one; } }

        internal bool Contains(Vector3 point, bool ignoreZ)
        {
            Vector3 c = transform.position + Vector3.Scale(transform.lossyScale, boxCenter);
            Vector3 s = Vector3.Scale(transform.lossyScale, boxSize);
            return Math.Abs(point.x - c.x) <= Math.Abs(s.x) / 2 && Math.Abs(point.y - c.y) <= Math.Abs(s.y) / 2
                && (ignoreZ || Math.Abs(point.z - c.z) <= Math.Abs(s.z) / 2);
        }

        /// <summary>
        /// Both boxes are compared as axis-aligned boxes, ignoring eulerAngles, whereas Unity's
        /// colliders turn with their transform.
        /// </summary>
        internal bool Overlaps(Collider other, bool ignoreZ)
        {
            Vector3 a = transform.position + Vector3.Scale(transform.lossyScale, boxCenter);
            Vector3 b = other.transform.position + Vector3.Scale(other.transform.lossyScale, other.boxCenter);
            Vector3 sa = Vector3.Scale(transform.lossyScale, boxSize), sb = Vector3.Scale(other.transform.lossyScale, other.boxSize);
            return Math.Abs(a.x - b.x) <= (Math.Abs(sa.x) + Math.Abs(sb.x)) / 2 && Math.Abs(a.y - b.y) <= (Math.Abs(sa.y) + Math.Abs(sb.y)) / 2
                && (ignoreZ || Math.Abs(a.z - b.z) <= (Math.Abs(sa.z) + Math.Abs(sb.z)) / 2);
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
        internal override Vector3 boxCenter { get { return center; } }
        internal override Vector3 boxSize { get { return size; } }
    }

    public class Collider2D : Collider { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal override Vector3 boxSize { get { return new Vector3(size.x, size.y, 1); } }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool freezeRotation;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collision
    {
        internal Collision(Collider other) { collider = other; }
        public Collider collider { get; private set; }
        public GameObject gameObject { get { return collider.gameObject; } }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public static class Physics
    {
        static readonly HashSet<long> ignored = new HashSet<long>();

        public static void IgnoreLayerCollision(int layer1, int layer2) { IgnoreLayerCollision(layer1, layer2, true); }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
        {
            long key = Key(layer1, layer2);
            if (ignore) ignored.Add(key); else ignored.Remove(key);
        }

        static long Key(int a, int b) { return a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a; }

        /// <summary>Hits the enabled 3D collider under the ray's x and y that lies nearest the camera.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            Collider best = null;
            // Every layer is searched here, while Unity's Physics.Raycast without a layer mask
            // skips colliders on the Ignore Raycast layer.
            foreach (Collider c in Live().Where(c => !(c is Collider2D)))
                if (c.Contains(ray.origin, true) && (best == null || c.transform.position.z < best.transform.position.z)) best = c;
            hitInfo.collider = best;
            return best != null;
        }

        internal static void Reset() { ignored.Clear(); contacts.Clear(); }

        static IEnumerable<Collider> Live()
        {
            return Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();
        }

        static HashSet<Tuple<Collider, Collider>> contacts = new HashSet<Tuple<Collider, Collider>>();

        /// <summary>Moves rigidbodies by their velocity, then raises Enter, Stay and Exit messages for each pair of
        /// overlapping colliders of which at least one has a rigidbody.</summary>
        internal static void Step(float deltaTime)
        {
            foreach (GameObject g in Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy).ToList())
            {
                var body = g.GetComponent<Rigidbody>();
                // Only velocity moves a body here; Unity's default Rigidbody and Rigidbody2D also
                // fall under gravity and are pushed apart by solid colliders.
                if (body != null) g.transform.position = g.transform.position + body.velocity * deltaTime;
                var body2D = g.GetComponent<Rigidbody2D>();
                if (body2D != null) g.transform.position = g.transform.position + (Vector3)body2D.velocity * deltaTime;
            }
            var now = new HashSet<Tuple<Collider, Collider>>();
            List<Collider> live = Live().ToList();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    bool flat = a is Collider2D;
                    if (flat != b is Collider2D || a.gameObject == b.gameObject) continue;
                    if (!HasBody(a) && !HasBody(b)) continue;
                    // The same ignored layer pairs also hold for 2D colliders here, whereas in
                    // Unity Physics.IgnoreLayerCollision affects only 3D physics and 2D has its
                    // own setting.
                    if (ignored.Contains(Key(a.gameObject.layer, b.gameObject.layer))) continue;
                    if (a.Overlaps(b, flat)) now.Add(Tuple.Create(a, b));
                }
            foreach (var pair in now)
                Raise(pair.Item1, pair.Item2, contacts.Contains(pair) ? "Stay" : "Enter");
            foreach (var pair in contacts)
                if (!now.Contains(pair) && !pair.Item1.destroyed && !pair.Item2.destroyed) Raise(pair.Item1, pair.Item2, "Exit");
            contacts = now;
        }

        /// <summary>A collider belongs to the rigidbody on its own object or the nearest parent's.</summary>
        static bool HasBody(Collider c)
        {
            for (Transform t = c.transform; t != null; t = t.parent)
                if (t.GetComponent<Rigidbody>() != null || t.GetComponent<Rigidbody2D>() != null) return true;
            return false;
        }

        static void Raise(Collider a, Collider b, string phase)
        {
            bool trigger = a.isTrigger || b.isTrigger;
            bool flat = a is Collider2D;
            string message = (trigger ? "OnTrigger" : "OnCollision") + phase + (flat ? "2D" : "");
            SendAll(a.gameObject, message, trigger ? (object)b : new Collision(b));
            SendAll(b.gameObject, message, trigger ? (object)a : new Collision(a));
        }

        // As in Unity, these messages reach disabled scripts too.
        static void SendAll(GameObject target, string message, object arg)
        {
            foreach (var b in target.components.OfType<MonoBehaviour>().ToList())
                if (!b.destroyed && target.activeInHierarchy) b.Send(message, arg);
        }
    }
}
