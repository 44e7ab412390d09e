/*
 * Asset of trigger tag records; GetData scans the list and returns the first one with the ID, or
 * null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace evvaRa.TriggerTag
{
    public class TriggerTagDataObject : ScriptableObject
    {
        public List<TriggerTagData> m_listDatas = new List<TriggerTagData>();

        public TriggerTagData GetData(int id)
        {
            return m_listDatas.Find(data => data.ID == id);
        }
    }
}
