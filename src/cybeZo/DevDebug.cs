/*
 * Each static method here has an empty body, so calls to logging or sampling through this class
 * have no effect.
 */
using UnityEngine;

namespace cybeZo
{
    public class DevDebug
    {
        public DevDebug()
        {
        }

        public static void LogError(string msg)
        {
        }
        public static void LogWarning(string msg)
        {
        }
        public static void Log(string msg)
        {
        }
        public static void BeginSample(string strName)
        {
        }
        public static void EndSample()
        {
        }
    }
}
