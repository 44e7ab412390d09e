/*
 * Asset holding sound records in a list, indexed by ID in a dictionary that Init rebuilds.
 */
using System.Collections.Generic;
using UnityEngine;

namespace evvaRa.Sound
{
    public class SoundDataObject : ScriptableObject
    {
        public List<SoundData> m_listDatas = new List<SoundData>();
        private Dictionary<int, SoundData> m_dicDatas = new Dictionary<int, SoundData>();

        public void Init()
        {
            m_dicDatas.Clear();
            // A repeated ID keeps the later entry in the list.
            foreach (SoundData data in m_listDatas)
                m_dicDatas[data.ID] = data;
        }

        /// <summary>
        /// Returns null before Init runs or for an unknown ID.
        /// </summary>
        public SoundData GetData(int id)
        {
            SoundData data;
            m_dicDatas.TryGetValue(id, out data);
            return data;
        }
    }
}
