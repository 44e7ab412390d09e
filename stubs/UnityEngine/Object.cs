// Stands in for UnityEngine.Object: identity, names, destroy/instantiate, and "destroyed equals null".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        internal string m_name;
        internal bool m_destroyed;
        int m_id = ++s_nextId;

        public Object()
        {
        }

        public string name
        {
            get { Component c = this as Component; return c != null && (object)c.m_gameObject != null ? c.m_gameObject.m_name : m_name; }
            set { Component c = this as Component; if (c != null && (object)c.m_gameObject != null) c.m_gameObject.m_name = value; else m_name = value; }
        }

        public int GetInstanceID()
        {
            return m_id;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        static bool IsNull(Object o)
        {
            return (object)o == null || o.m_destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj) && !Host.s_pendingDestroy.Contains(obj)) Host.s_pendingDestroy.Add(obj);
        }

        public static void DestroyObject(Object obj)
        {
            Destroy(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                DestroyGameObject(go);
                return;
            }
            Component c = obj as Component;
            if (c is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + c.name + "'; destroy the GameObject instead.");
                return;
            }
            if (c != null) DestroyComponent(c, c.m_gameObject != null && c.m_gameObject.IsLive);
            else obj.m_destroyed = true;
        }

        static void DestroyGameObject(GameObject go)
        {
            bool live = go.IsLive;
            foreach (Component c in go.m_components.ToArray())
            {
                if (!(c is Transform)) DestroyComponent(c, live);
            }
            Transform t = go.transform;
            foreach (Transform child in t.m_children.ToArray()) DestroyGameObject(child.gameObject);
            if (t.m_parent != null) t.m_parent.m_children.Remove(t);
            t.m_parent = null;
            t.m_destroyed = true;
            go.m_components.Clear();
            Host.s_objects.Remove(go);
            go.m_destroyed = true;
        }

        static void DestroyComponent(Component c, bool live)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                mb.StopAllCoroutines();
                if (mb.m_awoken)
                {
                    if (live && mb.enabled) Host.Call(mb, "OnDisable");
                    Host.Call(mb, "OnDestroy");
                }
            }
            c.m_destroyed = true;
            if (c.m_gameObject != null) c.m_gameObject.m_components.Remove(c);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // No scene loads happen in the stand-in, so every object already survives them.
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in Host.s_objects)
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.m_components)
                {
                    if (type.IsInstanceOfType(c)) found.Add(c);
                }
            }
            return found.ToArray();
        }

        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp == null)
            {
                // MemberwiseClone is shallow, so the copy's reference fields (arrays, lists, other
                // objects) point at the same instances as the original's, whereas Unity's
                // Instantiate of such an object copies its serialized data.
                Object copy = (Object)original.MemberwiseClone();
                copy.m_id = ++s_nextId;
                copy.m_name = original.m_name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(go ?? comp.gameObject, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Value is Component && !(pair.Value is Transform)) CopyFields(pair.Key, pair.Value, map);
            }
            root.m_name = (go ?? comp.gameObject).m_name + "(Clone)";
            foreach (Object o in map.Values)
            {
                if (o is GameObject) Host.s_objects.Add((GameObject)o);
            }
            root.Activate();
            return map[original];
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Instantiate(original);
            GameObject go = copy as GameObject;
            Transform t = go != null ? go.transform : copy is Component ? ((Component)copy).transform : null;
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return copy;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject dst = new GameObject(src.m_name, true);
            dst.m_activeSelf = src.m_activeSelf;
            dst.layer = src.layer;
            dst.tag = src.tag;
            map[src] = dst;
            Transform st = src.transform, dt = dst.transform;
            map[st] = dt;
            dt.m_localPosition = st.m_localPosition;
            dt.m_localRotation = st.m_localRotation;
            dt.m_localScale = st.m_localScale;
            if (parent != null)
            {
                dt.m_parent = parent;
                parent.m_children.Add(dt);
            }
            foreach (Component c in src.m_components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.m_gameObject = dst;
                if (c is Behaviour) ((Behaviour)n).m_enabled = ((Behaviour)c).m_enabled;
                dst.m_components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in st.m_children) CloneTree(child.gameObject, dt, map);
            return dst;
        }

        static readonly Type[] s_coreTypes = { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform) };

        // Copies what Unity would serialize: every field of engine-side types (their held values), and
        // public or [SerializeField] fields of script types. Other fields keep their initial values.
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && Array.IndexOf(s_coreTypes, t) < 0 && t != typeof(object); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    if (!engine && !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                    if (!engine && !Serializable(f.FieldType)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
            }
        }

        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.IsValueType) return t.Assembly == typeof(Object).Assembly || t.IsSerializable;
            return t.IsSerializable && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t);
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            // A null reference stays null in the copy, whereas Unity's serializer gives a null
            // field of a [Serializable] custom class a new default instance.
            if (v == null || v is string || v.GetType().IsValueType) return v;
            Object o = v as Object;
            if (o != null)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Array a = v as Array;
            if (a != null)
            {
                Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            IList list = v as IList;
            if (list != null)
            {
                IList nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in list) nl.Add(CopyValue(e, map));
                return nl;
            }
            if (!Serializable(v.GetType())) return v;
            object n = Activator.CreateInstance(v.GetType(), true);
            CopyFields(v, n, map);
            return n;
        }
    }
}
