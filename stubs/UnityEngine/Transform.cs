// Stand-in for UnityEngine.Transform: a hierarchy with local position, scale and Euler angles. World
// position follows the parents' positions and scales (rotation is not applied to positions).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();
        [NonSerialized] private Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        /// <summary>
        /// This is kept as given and not combined with the parents' angles, whereas Unity's
        /// eulerAngles is the world rotation and localEulerAngles the local one.
        /// </summary>
        public Vector3 eulerAngles;

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

        internal Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPosition); }
            set { localPosition = parentTransform == null ? value : Divide(value - parentTransform.position, parentTransform.lossyScale); }
        }

        /// <summary>Setting the parent keeps the world position and scale, as in Unity.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Vector3 worldScale = lossyScale;
                SetParentLocal(value);
                position = worldPosition;
                localScale = value == null ? worldScale : Divide(worldScale, value.lossyScale);
            }
        }

        internal void SetParentLocal(Transform value)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = value;
            if (value != null) value.children.Add(this);
        }

        public void Translate(Vector3 translation) { position = position + translation; }

        static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
        }
    }
}
