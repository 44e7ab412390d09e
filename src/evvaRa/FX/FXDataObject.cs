/*
 * Asset holding effect records in a list and finding them by ID through a dictionary built in
 * Init.
 */
using System.Collections.Generic;
using UnityEngine;

namespace evvaRa.FX
{
    public class FXDataObject : ScriptableObject
    {
        public List<FXData> m_listDatas = new List<FXData>();
        private Dictionary<int, FXData> m_dicDatas = new Dictionary<int, FXData>();

        public void Init()
        {
            m_dicDatas.Clear();
            // A repeated ID keeps the later entry, since the indexer overwrites.
            foreach (FXData data in m_listDatas)
                m_dicDatas[data.ID] = data;
        }

        /// <summary>
        /// Returns null before Init runs or for an unknown ID.
        /// </summary>
        public FXData GetData(int id)
        {
            FXData data;
            m_dicDatas.TryGetValue(id, out data);
            return data;
        }
    }
}
