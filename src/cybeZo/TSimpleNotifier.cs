/*
 * Wraps one value and calls its listeners on every set, even when the new value equals the old
 * one.
 */
using UnityEngine.Events;

namespace cybeZo
{
    /// <summary>
    /// 每次赋值都通知监听 (新值, 旧值)
    /// </summary>
    public class TSimpleNotifier<T>
    {
        private T m_value;
        private UnityAction<T, T> m_listeners;

        public T Value
        {
            get { return m_value; }
            set
            {
                // The old value is saved before the store; setting 5 over 3 calls the listeners
                // with (5, 3).
                T last = m_value;
                m_value = value;
                if (m_listeners != null)
                {
                    m_listeners(value, last);
                }
            }
        }

        public void AddListener(UnityAction<T, T> listener)
        {
            m_listeners += listener;
        }

        public void RemoveListener(UnityAction<T, T> listener)
        {
            m_listeners -= listener;
        }

        public void RemoveAllListener()
        {
            m_listeners = null;
        }

        /// <summary>
        /// Listeners are dropped before the value is reset, so the reset notifies no one;
        /// RemoveAllListener keeps the value.
        /// </summary>
        public void Clear()
        {
            m_listeners = null;
            m_value = default(T);
        }
    }
}
