/*
 * Provides process-wide single instances. TSingleton creates its instance on the first GetInstance
 * call. Destory disposes the instance and clears the field, so the next GetInstance builds a new
 * one. TAutoSingleton creates its instance when the closed type is first initialized, and
 * AutoCreate only returns it.
 */
using System;

namespace cybeZo
{
    /// <summary>
    /// TSingleton类
    /// </summary>
    public class TSingleton<T> where T:IDisposable, new()
    {
        private static T _instance = default(T);

        public static T GetInstance()
        {
            if(_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }

        public static void Destory()
        {
            if(_instance != null)
            {
                _instance.Dispose();
                _instance = default(T);
            }
        }
    }


    /// <summary>
    /// TAutoSingleton类
    /// </summary>
    public class TAutoSingleton<T, Parent> where T : Parent, new()
    {
        private static T _instance = new T();

        public static T AutoCreate()
        {
            return _instance;
        }
    }
}
