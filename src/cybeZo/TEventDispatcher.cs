/*
 * Keeps two independent tables of multicast EventHandler delegates, one keyed by int and one by
 * string, so ID 5 and "5" never reach the same listeners. Adding chains a handler onto the key's
 * delegate. Raising invokes the chain with the raiser as sender. Removing deletes the key once its
 * chain is empty.
 */
using System;
using System.Collections.Generic;

namespace cybeZo
{
    /// <summary>
    /// TEventDispatcher是一个通用的事件管理器 支持int和string两种消息类型
    /// </summary>
    public class TEventDispatcher<T> : IDisposable
    {
        private Dictionary<int, EventHandler<EventArgs>> m_dicEvents = new Dictionary<int, EventHandler<EventArgs>>();
        private Dictionary<string, EventHandler<EventArgs>> m_strdicEvents = new Dictionary<string, EventHandler<EventArgs>>();

        public TEventDispatcher() { }

        /// <summary>
        /// A key with no listeners is ignored. Handlers run in the order they were added, and an
        /// exception in one stops the rest.
        /// </summary>
        public void RaiseEvent(int eventID, T raiser, EventArgs targetEvent)
        {
            if (m_dicEvents.ContainsKey(eventID))
            {
                m_dicEvents[eventID](raiser, targetEvent);
            }
        }

        public void RaiseEvent(string eventID, T raiser, EventArgs targetEvent)
        {
            if (m_strdicEvents.ContainsKey(eventID))
            {
                m_strdicEvents[eventID](raiser, targetEvent);
            }
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per raise.
        /// </summary>
        public void AddListener(int eventID, EventHandler<EventArgs> func)
        {
            if (m_dicEvents.ContainsKey(eventID))
            {
                m_dicEvents[eventID] = (EventHandler<EventArgs>)EventHandler<EventArgs>.Combine(m_dicEvents[eventID], func);
            }
            else
            {
                m_dicEvents.Add(eventID, func);
            }
        }

        public void AddListener(string eventID, EventHandler<EventArgs> func)
        {
            if (m_strdicEvents.ContainsKey(eventID))
            {
                m_strdicEvents[eventID] = (EventHandler<EventArgs>)EventHandler<EventArgs>.Combine(m_strdicEvents[eventID], func);
            }
            else
            {
                m_strdicEvents.Add(eventID, func);
            }
        }

        /// <summary>
        /// Delegate.Remove takes out the last occurrence of func and returns null when nothing is
        /// left, which is when the key is deleted. A handler that was never added leaves the chain
        /// unchanged.
        /// </summary>
        public void RemoveListener(int eventID, EventHandler<EventArgs> func)
        {
            if (m_dicEvents.ContainsKey(eventID))
            {
                m_dicEvents[eventID] = (EventHandler<EventArgs>)EventHandler<EventArgs>.Remove(m_dicEvents[eventID], func);
                if (m_dicEvents[eventID] == null)
                {
                    m_dicEvents.Remove(eventID);
                }
            }
        }

        public void RemoveListener(string eventID, EventHandler<EventArgs> func)
        {
            if (m_strdicEvents.ContainsKey(eventID))
            {
                m_strdicEvents[eventID] = (EventHandler<EventArgs>)EventHandler<EventArgs>.Remove(m_strdicEvents[eventID], func);
                if (m_strdicEvents[eventID] == null)
                {
                    m_strdicEvents.Remove(eventID);
                }
            }
        }

        public void Dispose()
        {
            m_dicEvents.Clear();
            m_strdicEvents.Clear();
        }
    }
}
