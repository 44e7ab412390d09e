/*
 * Keeps a static stack per closed generic type, so each T has one pool shared by all callers;
 * AutoCreate hands out the most recently recycled object first.
 */
using System.Collections.Generic;

namespace cybeZo
{
    public interface IClear
    {
        void Clear();
    }

    /// <summary>
    /// 对象池: AutoCreate取出或新建, Recycle先Clear再放回
    /// </summary>
    public class TPoolClass<T> where T : class, new()
    {
        private static Stack<T> s_pool = new Stack<T>();

        public static T AutoCreate()
        {
            return s_pool.Count > 0 ? s_pool.Pop() : new T();
        }

        public static void Recycle(T obj)
        {
            if (obj == null)
            {
                return;
            }
            // Objects that implement IClear are reset before being stored, so AutoCreate never
            // returns one still holding old state.
            IClear clear = obj as IClear;
            if (clear != null)
            {
                clear.Clear();
            }
            s_pool.Push(obj);
        }
    }
}
