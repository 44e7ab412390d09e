/*
 * Base component that the task coroutines run on, holding the two static bundle directories.
 */
using System.Collections.Generic;
using UnityEngine;
using cybeZo;


namespace AbMgr
{
    public class BaseAbResLoad:MonoBehaviour
    {
        public delegate void NotifyHandlerAudioClip(string resPath, AudioClip res);
        public delegate void NotifyHandlerTextAsset(TextAsset text, string path); 
        public static string m_dirResOut;
        public static string m_dirResIn;

        protected List<AbResLoadTask> m_AbResLoadTasks = new List<AbResLoadTask>();

        public static string cacheDir(string model)
        {
            // The out directory is used only when ABDependenceDataMgr reports that the model needs
            // it and the directory has been set; otherwise the in directory is used.
            if (TSingleton<ABDependenceDataMgr>.GetInstance().NeedUseOutRes(model) && m_dirResOut != null)
            {
                return m_dirResOut;
            }
            else
            {
                return m_dirResIn;
            }
        }
    }
}
