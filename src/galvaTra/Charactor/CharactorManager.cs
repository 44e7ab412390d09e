/*
 * Holds characters of one type in a list for ordered iteration and in a dictionary keyed by
 * InstanceID for lookup. Removal is deferred: RemoveCharactor queues a character, and the next
 * Update fires the remove callback, disposes it and drops it from both collections before updating
 * the others. A character queued during an update loop is therefore handled on the following
 * Update. AddCharactor rejects duplicate IDs and fires the add callback. Dispose disposes queued
 * characters first and then the rest.
 */
using System;
using System.Collections.Generic;
using cybeZo;

namespace galvaTra.Charactor
{
    /// <summary>
    /// 角色管理器
    /// </summary>
    public class CharactorManager<T> : System.IDisposable where T : Charactor
    {
        #region fun type

        /// <summary>
        /// Filter predicate used by GetActorByFilterFun.
        /// </summary>
        public delegate bool TActorFilterFun(T arg0);

        #endregion

        #region fields

        /// <summary>
        /// 角色列表
        /// </summary>
        protected Dictionary<int, Charactor> m_dicCharactors;

        /// <summary>
        /// 角色列表
        /// </summary>
        protected List<T> m_listCharactors;

        /// <summary>
        /// 删除的角色
        /// </summary>
        protected List<T> m_removeCharactor;

        /// <summary>
        /// 角色进入摄像机视野
        /// </summary>
        protected Action<T> m_CallBackAddActor = null;
        /// <summary>
        /// 角色离开摄像机视野
        /// </summary>
        protected Action<T> m_CallBackRemoveActor = null;

        #endregion

        #region pulbic  method

        public CharactorManager()
        {
            m_listCharactors = new List<T>();
            m_removeCharactor = new List<T>();
            m_dicCharactors = new Dictionary<int, Charactor>();
        }

        /// <summary>
        /// 当前角色个数
        /// </summary>
        public int CharactorCount
        {
            get
            {
                return m_listCharactors.Count;
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public virtual void Dispose()
        {
            // remove all
            if (m_removeCharactor.Count > 0)
            {
                // Queued characters leave the list before being disposed, so the loop below does
                // not dispose them twice; the remove callback is not fired here.
                for (int i = 0; i < m_removeCharactor.Count; ++i)
                {
                    m_listCharactors.Remove(m_removeCharactor[i]);
                    T character = m_removeCharactor[i];
                    character.Dispose(true);
                }
                m_removeCharactor.Clear();
            }

            for (int i = 0; i < m_listCharactors.Count; ++i)
            {
                T character = m_listCharactors[i];
                character.Dispose(true);
            }
            m_listCharactors.Clear();
            m_dicCharactors.Clear();
        }

        /// <summary>
        /// 更新
        /// </summary>
        public virtual void Update(float fTime, float fElapseTime)
        {
            // remove all
            for (int i = 0; i < m_removeCharactor.Count; ++i)
            {
                // The callback sees the character before it is disposed.
                T character = m_removeCharactor[i];
                if (m_CallBackRemoveActor != null)
                {
                    m_CallBackRemoveActor(character);
                }
                character.Dispose(true);
                m_dicCharactors.Remove(character.InstanceID);    
                m_listCharactors.Remove(character);
            }
            m_removeCharactor.Clear();

            // Runs after removals, so disposed characters are never updated.
            for (int i = 0; i < m_listCharactors.Count; ++i)
            {
                T character = m_listCharactors[i];
                character.Update(fTime, fElapseTime);
            }
        }

        /// <summary>
        /// 固定时间逻辑更新
        /// </summary>
        public virtual void FixUpdate(float fTime, float fElapseTime)
        {
            // Queued removals are not processed here, so queued characters still receive fixed
            // updates.
            for (int i = 0; i < m_listCharactors.Count; ++i)
            {
                T character = m_listCharactors[i];
                character.FixUpdate(fTime, fElapseTime);
            }
        }

        /// <summary>
        /// 查找对象
        /// </summary>
        public T FindCharactor(int InstanceID)
        {
            // TryGetValue leaves null on a miss, and the cast then yields null.
            Charactor fond;
            m_dicCharactors.TryGetValue(InstanceID, out fond);
            return (T)fond;
        }

        /// <summary>
        /// 使用过虑函数，查找特定的角色s
        /// </summary>
        public void GetActorByFilterFun(TActorFilterFun fun, List<T> findList)
        {
            // Appends without clearing findList and skips characters without a transform.
            List<T>.Enumerator it = m_listCharactors.GetEnumerator();
            while (it.MoveNext())
            {
                T actor = it.Current;
                if (actor.transform == null)
                    continue;

                if (fun(actor))
                {
                    findList.Add(actor);
                }
            }
        }

        /// <summary>
        /// 获取所有角色
        /// </summary>
        public void GetAllCharactors(List<T> findList)
        {
            // Clears the list first, unlike GetActorByFilterFun.
            findList.Clear();
            for (int i = 0; i < m_listCharactors.Count; ++i)
            {
                findList.Add(m_listCharactors[i]);
            }
        }

        /// <summary>
        /// 遍历角色执行指定方法
        /// </summary>
        public void ImplFunForEachCharactor(Action<T> fun)
        {
            for (int i = 0; i < m_listCharactors.Count; ++i)
            {
                fun(m_listCharactors[i]);
            }
        }

        /// <summary>
        /// 获得角色个数
        /// </summary>
        public int GetNumberActor()
        {
            return m_listCharactors.Count;
        }

        public bool AddCharactor(T charactor)
        {
            // A character whose InstanceID is already present is rejected with false, and nothing
            // is added.
            T existing = FindCharactor(charactor.InstanceID);
            if (existing != null) return false;
            m_listCharactors.Add(charactor);
            m_dicCharactors.Add(charactor.InstanceID, charactor);
            if (m_CallBackAddActor != null)
            {
                m_CallBackAddActor(charactor);
            }
            return true;
        }

        public void RemoveCharactor(int instanceID)
        {
            T charactor = FindCharactor(instanceID);
            if (charactor == null) return;
            RemoveCharactor(charactor);
        }

        public void RemoveCharactor(T charactor)
        {
            // A character is queued at most once, and it stays active until the next Update.
            if (charactor == null || m_removeCharactor.Contains(charactor))
                return;
            m_removeCharactor.Add(charactor);
        }

        #endregion
    }
}
