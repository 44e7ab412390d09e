/*
 * A process-wide registry that maps bundle names to their single cache entry; registering an entry
 * retains it and removing it releases it. Clear empties the registry, releases every entry and
 * then calls FS.UnloadUnusedAssets.
 */
using UnityEngine;
using System.Collections.Generic;
using cybeZo;

namespace AbMgr
{
    public class AbCacheInfoMgr
    {
        public static AbCacheInfoMgr Instance = new AbCacheInfoMgr();

        private Dictionary<string, AbCacheInfo> m_dictABs = new Dictionary<string, AbCacheInfo>();  

        public AbCacheInfoMgr()
        {

        }

        public AbCacheInfo Find(string key)
        {
            AbCacheInfo pInfo = null; 
            // Returns null when the name is not registered.
            m_dictABs.TryGetValue(key, out pInfo);

            return pInfo;
        }

        public void Remove(string key)
        {
            // A missing name does nothing. Otherwise the map entry is removed before the Release,
            // so the Remove call that Release can make finds nothing.
            AbCacheInfo pInfo = Find(key);
            if (pInfo != null)
            {
                m_dictABs.Remove(key);
                pInfo.Release();
            }
        }

        public void Add(string key, AbCacheInfo ac)
        {
            ac.Retain();
            // A name that is already registered makes Dictionary.Add throw; NewCacheAb calls Find
            // first.
            m_dictABs.Add(key, ac);
        }

        static void ClearListAbCacheInfo(List<AbCacheInfo> list)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                list[i].Release();
            }
            list.Clear();
        }

        /// <summary>
        /// Values are copied out and the map is emptied before they are released, so the Remove
        /// call that Release makes for itself finds nothing and releases no entry twice.
        /// </summary>
        public void Clear()
        {
            if (m_dictABs.Count > 0)
            {
                List<AbCacheInfo> listCacheInfo = new List<AbCacheInfo>();
                foreach (KeyValuePair<string, AbCacheInfo> kvp in m_dictABs)
                {
                    listCacheInfo.Add(kvp.Value);
                }
                m_dictABs.Clear();
                ClearListAbCacheInfo(listCacheInfo);

                
            }
            FS.UnloadUnusedAssets();
        }

        public void Dump()
        {
        }
    }
}
