/*
 * Asset of trigger records searched linearly by ID; GetData returns the first match or null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace evvaRa.TriggerEvent
{
    public class TriggerDataObject : ScriptableObject
    {
        public List<TriggerData> m_listDatas = new List<TriggerData>();

        public TriggerData GetData(int id)
        {
            return m_listDatas.Find(data => data.ID == id);
        }
    }
}
