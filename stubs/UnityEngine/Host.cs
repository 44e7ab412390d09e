// Stand-in only: plays the part of Unity's player loop (frames, Start/Update, coroutines, end-of-frame destroys) and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal const float Step = 1f / 30f;
        internal static readonly List<GameObject> s_objects = new List<GameObject>();
        internal static readonly List<Object> s_pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> s_routines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly Dictionary<Type, PropertyInfo> s_isDone = new Dictionary<Type, PropertyInfo>();
        const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void Frame()
        {
            Time.frameCount++;
            // Time advances by a fixed 1/30 s per frame rather than by the clock as in Unity, so
            // frame 3 gives time 0.1.
            Time.time = Time.frameCount * Step;
            bool started = true;
            while (started)
            {
                started = false;
                foreach (MonoBehaviour mb in Running())
                {
                    if (mb.m_started || !Runs(mb)) continue;
                    mb.m_started = started = true;
                    Call(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in Running())
            {
                if (mb.m_started && Runs(mb)) Call(mb, "Update");
            }
            foreach (MonoBehaviour mb in Running())
            {
                if (mb.m_started && Runs(mb)) Call(mb, "LateUpdate");
            }
            // Coroutines resume after LateUpdate in this stub, whereas Unity resumes those waiting
            // on null or WaitForSeconds after Update and before LateUpdate.
            foreach (Coroutine c in s_routines.ToArray())
            {
                if (c.m_done) continue;
                if (c.m_owner.m_destroyed || !c.m_owner.m_gameObject.IsLive) c.m_done = true;
                else if (Due(c)) Resume(c);
            }
            s_routines.RemoveAll(c => c.m_done);
            while (s_pendingDestroy.Count > 0)
            {
                Object[] batch = s_pendingDestroy.ToArray();
                s_pendingDestroy.Clear();
                foreach (Object o in batch) Object.DestroyImmediate(o);
            }
        }

        public static bool RunUntil(Func<bool> done, int maxFrames = 1000)
        {
            for (int i = 0; i < maxFrames && !done(); i++) Frame();
            return done();
        }

        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray())
            {
                if (!go.m_destroyed && go.transform.m_parent == null) Object.DestroyImmediate(go);
            }
            s_objects.Clear();
            s_routines.Clear();
            s_pendingDestroy.Clear();
            Time.frameCount = 0;
            Time.time = 0f;
        }

        static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> all = new List<MonoBehaviour>();
            foreach (GameObject go in s_objects)
            {
                if (!go.IsLive) continue;
                foreach (Component c in go.m_components)
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null) all.Add(mb);
                }
            }
            return all;
        }

        static bool Runs(MonoBehaviour mb)
        {
            return !mb.m_destroyed && mb.m_awoken && mb.enabled && mb.m_gameObject.IsLive;
        }

        // Calls the most-derived parameterless method of that name (any access), as Unity does;
        // an IEnumerator one (e.g. Start) runs as a coroutine.
        internal static void Call(MonoBehaviour mb, string method)
        {
            MethodInfo m;
            Type type = mb.GetType();
            if (!s_methods.TryGetValue((type, method), out m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                {
                    foreach (MethodInfo k in t.GetMethods(Declared))
                    {
                        if (k.Name == method && k.GetParameters().Length == 0 && !k.IsGenericMethodDefinition) m = k;
                    }
                }
                s_methods[(type, method)] = m;
            }
            if (m == null) return;
            IEnumerator routine = Invoke(m, mb, null) as IEnumerator;
            if (routine != null) StartRoutine(mb, routine, method);
        }

        // The most-derived method of that name taking nothing, or taking one argument that value fits.
        internal static MethodInfo FindMessage(Type type, string method, object value)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo k in t.GetMethods(Declared))
                {
                    if (k.Name != method || k.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = k.GetParameters();
                    if (ps.Length == 0 || (ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value))) return k;
                }
            }
            return null;
        }

        internal static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static void ChangeActivation(GameObject root, Action change)
        {
            List<GameObject> all = root.Subtree();
            bool[] before = all.ConvertAll(g => g.IsLive).ToArray();
            change();
            for (int i = 0; i < all.Count; i++)
            {
                if (before[i] && !all[i].IsLive) all[i].SleepSelf();
            }
            for (int i = 0; i < all.Count; i++)
            {
                if (!before[i] && all[i].IsLive) all[i].WakeSelf();
            }
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            Coroutine c = new Coroutine { m_owner = owner, m_routine = routine, m_method = method };
            s_routines.Add(c);
            Resume(c);
            return c;
        }

        // Runs to the next yield and notes what it waits for: null or anything unknown -> next frame;
        // WaitForSeconds -> Time.time; Coroutine or nested IEnumerator -> its end; an object with a
        // public bool isDone (WWW) -> isDone on a later frame.
        static void Resume(Coroutine c)
        {
            object y;
            try
            {
                if (!c.m_routine.MoveNext())
                {
                    c.m_done = true;
                    return;
                }
                y = c.m_routine.Current;
            }
            catch (Exception e)
            {
                c.m_done = true;
                Debug.LogException(e);
                return;
            }
            c.m_frame = Time.frameCount;
            WaitForSeconds w = y as WaitForSeconds;
            if (w != null) c.m_until = Time.time + w.m_seconds;
            else if (y is IEnumerator && !(y is Coroutine) && IsDone(y.GetType()) == null) y = StartRoutine(c.m_owner, (IEnumerator)y, null);
            c.m_wait = y;
        }

        static bool Due(Coroutine c)
        {
            if (Time.frameCount <= c.m_frame) return false;
            object w = c.m_wait;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= c.m_until;
            if (w is Coroutine) return ((Coroutine)w).m_done;
            PropertyInfo p = IsDone(w.GetType());
            return p == null || (bool)p.GetValue(w);
        }

        static PropertyInfo IsDone(Type type)
        {
            PropertyInfo p;
            if (!s_isDone.TryGetValue(type, out p))
            {
                p = type.GetProperty("isDone", BindingFlags.Instance | BindingFlags.Public);
                if (p != null && (p.PropertyType != typeof(bool) || !p.CanRead || p.GetIndexParameters().Length > 0)) p = null;
                s_isDone[type] = p;
            }
            return p;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime
        {
            // Always 1/30 s here, whereas Unity reports the measured length of the last frame.
            get { return Host.Step; }
        }

        public static int frameCount { get; internal set; }
    }
}
