// Stands in for UnityEngine.MonoBehaviour and its coroutines (Coroutine, YieldInstruction, WaitForSeconds).
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_started;

        // Awake once, then OnEnable when enabled; the object is live (active, in the scene).
        internal void Wake()
        {
            if (!m_awoken)
            {
                m_awoken = true;
                Host.Call(this, "Awake");
                if (m_destroyed || !m_gameObject.IsLive) return;
            }
            if (enabled) Host.Call(this, "OnEnable");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return StartCoroutine(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Host.FindMessage(GetType(), methodName, value);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine = (IEnumerator)Host.Invoke(m, this, m.GetParameters().Length == 0 ? null : new object[] { value });
            return StartCoroutine(routine, methodName);
        }

        Coroutine StartCoroutine(IEnumerator routine, string methodName)
        {
            // A null routine gives null here, where Unity throws a NullReferenceException.
            if (routine == null) return null;
            if (m_gameObject == null || !m_gameObject.IsLive)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return Host.StartRoutine(this, routine, methodName);
        }

        /// <summary>
        /// Unity also has a StopCoroutine(Coroutine) overload, which this stub lacks.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in Host.s_routines)
            {
                if ((object)c.m_owner == this && c.m_method == methodName) c.m_done = true;
            }
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in Host.s_routines)
            {
                if ((object)c.m_owner == this && c.m_routine == routine) c.m_done = true;
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in Host.s_routines)
            {
                if ((object)c.m_owner == this) c.m_done = true;
            }
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal IEnumerator m_routine;
        internal string m_method;
        internal bool m_done;
        internal object m_wait;
        internal int m_frame;
        internal float m_until;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_seconds;

        public WaitForSeconds(float seconds)
        {
            m_seconds = seconds;
        }
    }
}
