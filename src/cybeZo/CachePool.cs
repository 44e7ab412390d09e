/*
 * Keeps reusable objects of a cloneable type in a list: Push appends any non-null item, Pop takes
 * from the end, and Dispose disposes each entry that implements IDisposable, then empties the
 * list.
 */
using System;
using System.Collections.Generic;

namespace cybeZo
{
    public interface IClone<T>
    {
        T Clone();
    }

    /// <summary>
    /// Slot 0 is a template that is never handed out; Pop clones it when no other entry is left.
    /// </summary>
    public class CachePool<T> : IDisposable where T : class, IClone<T>
    {
        private List<T> m_listPool = new List<T>();

        public void Push(T content)
        {
            if (null != content)
                m_listPool.Add(content);
        }

        public T Pop()
        {
            if (m_listPool.Count < 1)
                return null;

            int iLast = m_listPool.Count - 1;
            // With three entries, Pop returns index 2, then index 1, then a fresh clone of index 0
            // on every later call; an empty pool returns null.
            if (iLast > 0)
            {
                T p = m_listPool[iLast];
                m_listPool.RemoveAt(iLast);
                return p;
            }
            return m_listPool[0].Clone();
        }

        public void Dispose()
        {
            for (int i = 0; i < m_listPool.Count; i++)
            {
                IDisposable d = m_listPool[i] as IDisposable;
                if (null != d)
                    d.Dispose();
            }
            m_listPool.Clear();
        }
    }
}
