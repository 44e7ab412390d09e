/*
 * An ordered list of cache entries in which membership holds one reference: adding an entry
 * retains it, and Clear releases each one before emptying the list. Entries are found by resName
 * with a linear scan.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using cybeZo;

namespace AbMgr
{
    public class AbCacheInfoGroup
    {
        protected  List<AbCacheInfo> m_listCacheInfo = new List<AbCacheInfo>();

        public AbCacheInfoGroup()
        {

        }

        public int Count()
        {
            return m_listCacheInfo.Count;
        }

        public AbCacheInfo Get(int index)
        {
            // Any index at or past the end returns null, which is how autoLoadList stops.
            if (index >= m_listCacheInfo.Count)
            {
                return null;
            }
            return m_listCacheInfo[index];
        }

        public AbCacheInfo findCacheInfo(string key)
        {
            for (int i = 0; i < m_listCacheInfo.Count; i++)
            {
                if (m_listCacheInfo[i].Match(key))
                {
                    return m_listCacheInfo[i];
                }
            }
            return null;
        }

        public void Add(AbCacheInfo info, bool bCheck)
        {
            // With bCheck, an entry already in the list, compared by reference, is neither added
            // again nor retained.
            if (bCheck)
            {
                AbCacheInfo pFound = m_listCacheInfo.Find((AbCacheInfo data) =>
                {
                    return data == info;
                });
                if (pFound != null)
                    return;
            }
            info.Retain();
            m_listCacheInfo.Add(info);
        }

        public void Clear()
        {
            for (int i = 0; i < m_listCacheInfo.Count; i++)
            {
                m_listCacheInfo[i].Release();
            }
            m_listCacheInfo.Clear();
        }

        public AbCacheInfo Add(string resName, bool bCommon, NotifyHandlerString callBackFun, UnityAction<AssetBundle> actionCB)
        {
            // A name already in this group returns its entry without attaching callBackFun or
            // actionCB; only new members get them, through NewCacheAb.
            AbCacheInfo pInfo = findCacheInfo(resName);
            if (pInfo == null)
            {
                pInfo = AbCacheInfo.NewCacheAb(resName, bCommon, callBackFun, actionCB);  //  通过AbCacheInfoMgr.Find(resName) 保证 AbCacheInfo 唯一
                Add(pInfo, false);
            }
            return pInfo;
        }

        /// <summary>
        /// Gathers the commons of every member into pComm, each at most once.
        /// </summary>
        public void BuildCommonList(AbCacheInfoGroup pComm)
        {
            for (int i = 0; i < m_listCacheInfo.Count; i++)
            {
                m_listCacheInfo[i].BuildCommonList(pComm);
            }
        }

        /// <summary>
        /// Adds the callback to each member; a member drops it again once its callbacks have fired.
        /// </summary>
        public void setCB(NotifyHandlerString callBackFun)
        {
            for (int i = 0; i < m_listCacheInfo.Count; i++)
            {
                m_listCacheInfo[i].addCB(callBackFun);
            }
        }
    }
}
