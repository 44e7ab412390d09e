/*
 * Holds two trigger data sets. The base set is loaded once in the constructor, and an optional
 * external set is loaded by name, replaced or removed at runtime. A lookup by id checks the
 * external set first and falls back to the base set.
 */
using UnityEngine;
using System;
using cybeZo;
using evvaRa.TriggerEvent;

namespace galvaTra.TriggerEvent
{
    public class EventTriggerDataManager : TSingleton<EventTriggerDataManager>
        , IDisposable
    {
        #region Properties
        TriggerDataObject m_data = null;
        TriggerDataObject m_dataEx = null;
        #endregion

        public EventTriggerDataManager()
        {
            // Load inner data.
            m_data = FS.LoadConfigInstance("configs/TriggerDataObject") as TriggerDataObject;
        }


        #region IDisposable Member

        public void Dispose()
        {
            UnityEngine.Object.DestroyObject(m_data);
            m_data = null;
            UnityEngine.Object.DestroyObject(m_dataEx);
            m_dataEx = null;
        }

        #endregion
        // Load external data.
        public void LoadExData(string strFile)
        {
            // A second call destroys the current level set and replaces it.
            UnityEngine.Object.DestroyObject(m_dataEx);
            // For strFile "Level1" the path becomes configs/Level1_TriggerDataObject; a loaded
            // object that is not a TriggerDataObject leaves m_dataEx null through the as cast.
            m_dataEx = FS.LoadConfigInstance(string.Format("configs/{0}_TriggerDataObject", strFile)) as TriggerDataObject;
        }

        // Remove external data.
        public void RemoveExData()
        {
            UnityEngine.Object.DestroyObject(m_dataEx);
            m_dataEx = null;
        }

        public TriggerData GetData(int id)
        {
            if (null != m_dataEx)
            {
                TriggerData temp = m_dataEx.GetData(id);
                // A miss in the external set falls through to the base set, so an external entry
                // overrides a base entry only when both have the same id.
                if (null != temp)
                    return temp;
            }

            // Without a base set, ids absent from the external set yield null.
            if (null == m_data)
                return null;

            return m_data.GetData(id);
        }
    }
}
