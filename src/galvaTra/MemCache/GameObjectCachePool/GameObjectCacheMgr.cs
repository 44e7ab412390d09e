/*
 * Keeps one pool of hidden, reusable instances per resource path, so scene objects can be handed
 * out and taken back instead of being created and destroyed each time. A pooled get finds the pool
 * by path, pops an instance, records its instance ID against the path in m_dicObjectMap, moves it
 * and activates it. On the first request for a path, the result of FS.Load or FS.LoadUI is
 * instantiated, seeded into a new pool and popped straight back out. RecycleObject uses the
 * recorded ID to push the instance back into its pool and destroys anything it cannot return.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace galvaTra.MemCache.GameObjectCachePool
{
    public class GameObjectCacheMgr : cybeZo.TSingleton<GameObjectCacheMgr>, IDisposable
    {
        public GameObjectCacheMgr() { }

        /// <summary>
        /// Maps the instance ID of every object currently handed out from a pool to that pool's
        /// resource path. An entry is added on each pooled get and removed on recycle. An object
        /// with no entry cannot go back into any pool.
        /// </summary>
        private Dictionary<int, string> m_dicObjectMap = new Dictionary<int, string>();
        /// <summary>
        /// Pools are keyed by the path string exactly as callers pass it, so two spellings of one
        /// resource get separate pools.
        /// </summary>
        Dictionary<string, GameObjectCachPool> m_dicPool = new Dictionary<string, GameObjectCachPool>();
        private int nRecycleFailCount = 0;
        private float fLastGC = 0.0f;

        private List<string> m_listPreCacheList = new List<string>();

        public void Dispose()
        {
            cybeZo.DevDebug.LogError("GameObjectCacheMgr Dispose : count=" + m_dicPool.Count);

            foreach (KeyValuePair<string, GameObjectCachPool> item in m_dicPool)
            {
                item.Value.Dispose();
            }
            m_dicPool.Clear();
            m_dicObjectMap.Clear();

            cybeZo.FS.UnloadUnusedAssets();
            GC.Collect();

            nRecycleFailCount = 0;
        }

        public void WashSome()
        {
            cybeZo.DevDebug.LogError("GameObjectCacheMgr WashSome : count=" + m_dicPool.Count);

            foreach (KeyValuePair<string, GameObjectCachPool> item in m_dicPool)
            {
                item.Value.WashSome();
            }
            cybeZo.FS.UnloadUnusedAssets();
            GC.Collect();
        }

        public GameObject CreatCharactorInstanceByPrefab(GameObject prefab)
        {
            return (GameObject)UnityEngine.Object.Instantiate(prefab);
        }

        public UnityEngine.Object GetObject(string strResPath, Vector3 initPosition, bool bCache)
        {
            return GetObjectImp(strResPath, initPosition, bCache, 0);
        }

        public UnityEngine.Object GetObjectUI(string strResPath, Vector3 initPosition, bool bCache)
        {
            return GetObjectImp(strResPath, initPosition, bCache, 4);
        }

        /// <summary>
        /// An ab of 4 selects FS.LoadUI and any other value selects FS.Load. With bCache false, the
        /// instance is created directly and never tracked. With bCache true, it comes from
        /// _GetObject and is activated here, because pooled instances are stored inactive.
        /// </summary>
        UnityEngine.Object GetObjectImp(string strResPath, Vector3 initPosition, bool bCache, int ab)
        {
            //如果不缓存,那么直接返回这个类型
            if (!bCache)
            {
                UnityEngine.Object prefab = ab != 4 ? cybeZo.FS.Load(strResPath) : cybeZo.FS.LoadUI(strResPath);
                if (prefab != null)
                {
                    return UnityEngine.Object.Instantiate(prefab, initPosition, Quaternion.identity);
                }
                return null;
            }
            //如果需要缓存,那么查找对应的缓存池,如果有,那么先从缓存池中获取一个实例
            //如果缓存池中没有,那么创建一个,加入缓存池中,并且返回这个实例
            GameObjectCachPool pool;
            UnityEngine.Object obj = _GetObject(strResPath, initPosition, out pool, ab);
            if (obj != null)
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    go.SetActive(true);
                }
            }
            return obj;
        }

        public UnityEngine.Object GetPoolObject(string strResPath, Vector3 initPosition, out GameObjectCachPool gcp)
        {
            UnityEngine.Object obj = _GetObject(strResPath, initPosition, out gcp, 0);
            if (obj != null)
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    go.SetActive(true);
                }
            }
            return obj;
        }

        /// <summary>
        /// Builds a pool holding one inactive instance at the origin without handing anything out,
        /// so a later get for this path pops that instance. Returns true without adding a second
        /// instance when a pool already exists. Returns false when FS.Load returns null.
        /// </summary>
        public bool PreCacheObject(string strResPath)
        {
            GameObjectCachPool pool = null;
            UnityEngine.Object obj = null;

            if (m_dicPool.TryGetValue(strResPath, out pool))
            {
                return true;
            }

            obj = cybeZo.FS.Load(strResPath);
            if (null == obj)
            {
                UnityEngine.Debug.LogError(string.Format("查找资源{0}失败", strResPath));
                return false;
            }


            //创建一个实物
            obj = UnityEngine.Object.Instantiate(obj, Vector3.zero, Quaternion.identity);

            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.SetActive(false);
            }

            pool = new GameObjectCachPool();
            pool.Push(obj);
            pool.m_fCollidRadius = cybeZo.Helper.selneRoObjectUtility.GetBoundRaidusAndHeight(obj as GameObject, out pool.m_fcolliderHigh);

            lock (m_dicPool)
            {
                m_dicPool.Add(strResPath, pool);
            }

            return true;
        }

        /// <summary>
        /// Only objects recorded by a pooled get can go back into a pool. Everything else is
        /// destroyed, including instances from the uncached path and from
        /// CreatCharactorInstanceByPrefab. For a Component, its whole GameObject is destroyed.
        /// </summary>
        public void RecycleObject(UnityEngine.Object obj)
        {
            string strResPath = string.Empty;

            if (m_dicObjectMap.TryGetValue(obj.GetInstanceID(), out strResPath))
            {
                lock (m_dicObjectMap)
                {
                    m_dicObjectMap.Remove(obj.GetInstanceID());
                }
                // The map entry is already removed, so if Push refuses the object with false,
                // control falls through and the object is destroyed like an untracked one.
                if (m_dicPool[strResPath].Push(obj))
                {
                    GameObject go = obj as GameObject;
                    if (go != null)
                    {
                        go.transform.position = Vector3.zero;
                        go.transform.parent = null;
                        go.SetActive(false);
                    }
                    return;
                }
            }

            //如果找不到,那么仅仅是destroy这个对象
            if (obj is GameObject)
            {
                UnityEngine.Object.Destroy(obj);
            }
            else if (obj is Component)
            {
                Component C = obj as Component;
                UnityEngine.Object.Destroy(C.gameObject);
            }

            // Collection runs only on the destroy path and at most once per 60 seconds. With
            // fLastGC at 60, a destroy at time 100 skips it. One at 130 collects and moves fLastGC
            // to 130, so the next can only come after 190.
            float curTime = UnityEngine.Time.time;
            if(curTime > fLastGC + 60.0f)
            {
                fLastGC = curTime;
                GC.Collect();
            }
        }

        public bool IsInCachePool(string strResPath)
        {
            if (m_dicPool.ContainsKey(strResPath))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Registers a pool from an object the caller already holds and does nothing if the path
        /// has a pool. A copy is instantiated and pooled, so the caller's own object is not stored.
        /// The collider radius and height are measured on that copy.
        /// </summary>
        public void SetObject(string strResPath, UnityEngine.Object obj)
        {
            if (!m_dicPool.ContainsKey(strResPath))
            {
                GameObjectCachPool pool = new GameObjectCachPool();
                obj = UnityEngine.Object.Instantiate(obj, Vector3.zero, Quaternion.identity);
                pool.m_fCollidRadius = cybeZo.Helper.selneRoObjectUtility.GetBoundRaidusAndHeight(obj as GameObject, out pool.m_fcolliderHigh);
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    go.SetActive(false);
                }
                pool.Push(obj);

                lock (m_dicPool)
                {
                    m_dicPool.Add(strResPath, pool);
                }
            }
        }

        UnityEngine.Object _GetObject(string strResPath, Vector3 initPosition, out GameObjectCachPool pool, int ab)
        {
            // Outside asset bundle mode, ab is forced to 0, so GetObjectUI takes the same FS.Load
            // route as GetObject.
            if (!AbMgr.AbResLoadTask.IsAbMode()) { ab = 0; }
            UnityEngine.Object obj = null;

            if (m_dicPool.TryGetValue(strResPath, out pool))
            {
                // Dictionary.Add below throws if this instance ID is already recorded, so an
                // instance must come back through RecycleObject before the pool hands it out
                // again.
                obj = pool.Pop();

                lock (m_dicObjectMap)
                {
                    m_dicObjectMap.Add(obj.GetInstanceID(), strResPath);
                }

                GameObject go = obj as GameObject;
                if (go != null)
                {
                    go.transform.position = initPosition;
                }

                return obj;
            }

            obj = ab != 4 ? cybeZo.FS.Load(strResPath) : cybeZo.FS.LoadUI(strResPath);
            if (null == obj)
            {
                UnityEngine.Debug.LogError(string.Format("查找资源{0}失败,ab={1}", strResPath, ab));
                return null;
            }

            //创建一个实物
            obj = UnityEngine.Object.Instantiate(obj, initPosition, Quaternion.identity);

            GameObject go1 = obj as GameObject;
            if (go1 != null)
            {
                go1.SetActive(false);
            }

            // The fresh instance is pushed and immediately popped, so it is recorded in
            // m_dicObjectMap exactly like one taken from an existing pool. It stays inactive until
            // GetObjectImp or GetPoolObject activates it.
            pool = new GameObjectCachPool();
            pool.Push(obj);
            pool.m_fCollidRadius = cybeZo.Helper.selneRoObjectUtility.GetBoundRaidusAndHeight(obj as GameObject, out pool.m_fcolliderHigh);

            lock (m_dicPool)
            {
                m_dicPool.Add(strResPath, pool);
            }

            //回传一个实物
            obj = pool.Pop();

            lock (m_dicObjectMap)
            {
                m_dicObjectMap.Add(obj.GetInstanceID(), strResPath);
            }

            return obj;
        }
    }
}
