// Stands in for UnityEngine.Transform: hierarchy and local/world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Transform, this one is not IEnumerable, so a foreach over a transform's
    /// children does not compile against this stub.
    /// </summary>
    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        internal Vector3 m_localPosition;
        internal Quaternion m_localRotation = Quaternion.identity;
        internal Vector3 m_localScale = Vector3.one;

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if ((object)parent == m_parent) return;
            for (Transform p = parent; p != null; p = p.m_parent)
            {
                if ((object)p == this)
                {
                    Debug.LogError("Can't parent '" + name + "' under its own child.");
                    return;
                }
            }
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            Host.ChangeActivation(gameObject, () =>
            {
                if (m_parent != null) m_parent.m_children.Remove(this);
                m_parent = parent;
                if (parent != null) parent.m_children.Add(this);
            });
            if (!worldPositionStays) return;
            position = pos;
            rotation = rot;
            Vector3 ps = parent != null ? parent.lossyScale : Vector3.one;
            m_localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
        }

        static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        public int childCount
        {
            get { return m_children.Count; }
        }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_children.Count) throw new UnityException("Transform child out of bounds");
            return m_children[index];
        }

        // Finds a descendant by a '/'-separated path of child names.
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.m_children)
                {
                    if (c.name == part)
                    {
                        next = c;
                        break;
                    }
                }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Vector3 localPosition
        {
            get { return m_localPosition; }
            set { m_localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_localRotation; }
            set { m_localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_localScale; }
            set { m_localScale = value; }
        }

        public Vector3 position
        {
            get { return m_parent != null ? m_parent.TransformPoint(m_localPosition) : m_localPosition; }
            set { m_localPosition = m_parent != null ? m_parent.InverseTransformPoint(value) : value; }
        }

        public Quaternion rotation
        {
            get { return m_parent != null ? m_parent.rotation * m_localRotation : m_localRotation; }
            set { m_localRotation = m_parent != null ? Quaternion.Inverse(m_parent.rotation) * value : value; }
        }

        // Component-wise product of the scales up the chain (skew from rotated parents is ignored).
        public Vector3 lossyScale
        {
            get { return m_parent != null ? Vector3.Scale(m_parent.lossyScale, m_localScale) : m_localScale; }
        }

        public Vector3 TransformPoint(Vector3 position)
        {
            Vector3 v = m_localPosition + m_localRotation * Vector3.Scale(m_localScale, position);
            return m_parent != null ? m_parent.TransformPoint(v) : v;
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 v = Quaternion.Inverse(m_localRotation) * ((m_parent != null ? m_parent.InverseTransformPoint(position) : position) - m_localPosition);
            return new Vector3(Div(v.x, m_localScale.x), Div(v.y, m_localScale.y), Div(v.z, m_localScale.z));
        }
    }
}
