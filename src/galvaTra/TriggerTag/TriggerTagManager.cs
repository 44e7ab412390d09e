/*
 * Keeps a base tag data set loaded at construction and an optional external set that LoadExData
 * swaps in by name and RemoveExData clears. GetData prefers the external set's entry for an id and
 * otherwise uses the base set, returning null when neither has it.
 */
using UnityEngine;
using System;
using cybeZo;
using evvaRa.TriggerTag;

namespace galvaTra.TriggerTag
{
    public class TriggerTagManager : TSingleton<TriggerTagManager>
        , IDisposable
    {
        #region Members
        TriggerTagDataObject m_data = null;
        TriggerTagDataObject m_dataEx = null;
        #endregion

        #region Constructor
        public TriggerTagManager()
        {
            m_data = FS.LoadConfigInstance("configs/TriggerTagDataObject") as TriggerTagDataObject;
        }
        #endregion

        #region IDisposable Member

        public void Dispose()
        {
            UnityEngine.Object.DestroyObject(m_data);
            m_data = null;
            UnityEngine.Object.DestroyObject(m_dataEx);
            m_dataEx = null;
        }

        #endregion

        public void LoadExData(string strFile)
        {
            // The previous external set is destroyed before the new load, so at most one is held
            // at a time.
            UnityEngine.Object.DestroyObject(m_dataEx);
            // For strFile "Level1" this loads configs/Level1_TriggerTagDataObject.
            m_dataEx = FS.LoadConfigInstance(string.Format("configs/{0}_TriggerTagDataObject", strFile)) as TriggerTagDataObject;
        }

        public void RemoveExData()
        {
            UnityEngine.Object.DestroyObject(m_dataEx);
            m_dataEx = null;
        }

        public TriggerTagData GetData(int id)
        {
            // After RemoveExData or Dispose this field is null, so lookups go straight to the base
            // set.
            if (null != m_dataEx)
            {
                TriggerTagData temp = m_dataEx.GetData(id);
                if (null != temp)
                    return temp;
            }

            if (null == m_data)
                return null;

            return m_data.GetData(id);
        }
    }
}
