/*
 * Keeps up to 16 audio clips by name in a list ordered from least to most recently cached. Adding
 * a seventeenth name drops the oldest entry, and caching a known name again moves it to the end.
 * Lookups search the list linearly and do not change the order.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using cybeZo;

namespace CacheMgr
{
    public class AudioClipCacheMgr
    {
        /// <summary>
        /// Example: after 16 distinct names, caching a new one removes index 0, so the first name
        /// cached is evicted.
        /// </summary>
        private int m_nMaxCacheNum = 16;
        private List<AudioClipData> m_listCache = new List<AudioClipData>();

        private AudioClipCacheMgr()
        {
        }
        private static AudioClipCacheMgr _instance = null;
        public static AudioClipCacheMgr Instance()
        {
            if (_instance == null)
            {
                _instance = new AudioClipCacheMgr();
            }

            return _instance;
        }
        AudioClipData getCacheData(string resName)
        {
            for (int i = 0; i < m_listCache.Count; ++i)
            {
                if (m_listCache[i].resName.Equals(resName))
                {
                    return m_listCache[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Returns null for names not in the cache; a hit does not count as a use for eviction.
        /// </summary>
        public AudioClip GetAudioCip(string resName)
        {
            AudioClipData data = getCacheData(resName);
            if (data != null)
            {
                return data.res;
            }
            return null;
        }
        /// <summary>
        /// For a name already cached, only its position moves to the end; the stored clip is kept
        /// and the res argument is ignored.
        /// </summary>
        public void CacheAudioClip(string resName, AudioClip res)
        {
            AudioClipData data = getCacheData(resName);
            if (data == null)
            {
                data = new AudioClipData();
                data.resName = resName;
                data.res = res;
                m_listCache.Add(data);
                data = null;
                if (m_listCache.Count > m_nMaxCacheNum)
                {
                    // The evicted entry's clip reference is cleared before removal.
                    m_listCache[0].res = null;
                    m_listCache.RemoveAt(0);
                }
            }
            else
            {
                m_listCache.Remove(data);
                m_listCache.Add(data);
                data = null;
            }
        }

        private class AudioClipData
        {
            public string resName;
            public AudioClip res;
        }
    }
}
