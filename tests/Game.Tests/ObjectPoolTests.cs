/*
 * Exercises GameObjectCacheMgr, which hands out GameObjects by resource path, keeps recycled ones
 * in per-path pools and hands them back out. Each test starts from a fresh manager. The
 * constructor resets the host, points Application.dataPath at the Assets folder beside the test
 * binaries, enters AssetMode(false) and destroys any earlier singleton before calling GetInstance.
 * Dispose destroys the singleton and then leaves the mode. The tests cover reuse and reset on
 * recycle, destroying objects fetched outside the pool, the pool's limit, precaching, seeding a
 * pool with SetObject, and clearing by WashSome and Dispose.
 */
using System;
using cybeZo;
using galvaTra.MemCache.GameObjectCachePool;
using selneRo.Project.UIScript;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Pool data: Assets/Resources/Pool/*.prefab, read through FS from Resources.
    public class ObjectPoolTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can end the mode that was entered for the whole test.
        /// </summary>
        readonly AssetMode m_mode;
        readonly GameObjectCacheMgr m_mgr;

        public ObjectPoolTests()
        {
            Host.Reset();
            Application.dataPath = AppContext.BaseDirectory + "Assets";
            m_mode = new AssetMode(false);
            // Destroying the singleton first makes GetInstance build a new manager, so pools
            // filled by an earlier test do not carry over.
            TSingleton<GameObjectCacheMgr>.Destory();
            m_mgr = GameObjectCacheMgr.GetInstance();
        }

        public void Dispose()
        {
            // Runs in the reverse of the constructor's order: the manager goes before the mode it
            // was built under.
            TSingleton<GameObjectCacheMgr>.Destory();
            m_mode.Dispose();
        }

        /// <summary>
        /// Every fetch asks for position (1, 2, 3), so a placed object can be told apart from one
        /// that recycling has reset to the origin. Passing cache false takes the object outside any
        /// pool.
        /// </summary>
        GameObject Get(string path, bool cache = true)
        {
            return (GameObject)m_mgr.GetObject(path, new Vector3(1, 2, 3), cache);
        }

        [Fact]
        public void PooledObjectComesBackAndUncachedOneIsDestroyed()
        {
            GameObject a = Get("Pool/Crate");
            Assert.True(a.activeSelf);
            Assert.Equal(new Vector3(1, 2, 3), a.transform.position);
            // Recycling deactivates the object and moves it back to Vector3.zero.
            m_mgr.RecycleObject(a);
            Assert.False(a.activeSelf);
            Assert.Equal(Vector3.zero, a.transform.position);
            // The same instance comes back, which shows it was reused rather than copied again.
            Assert.Same(a, Get("Pool/Crate"));
            Assert.True(a.activeSelf && m_mgr.IsInCachePool("Pool/Crate"));

            // With cache false no pool is made for the path, and recycling destroys the object
            // instead of keeping it.
            GameObject plain = Get("Pool/Tree", false);
            Assert.False(m_mgr.IsInCachePool("Pool/Tree"));
            m_mgr.RecycleObject(plain);
            // Unity destroys objects at the end of a frame, so one frame runs before the check. A
            // destroyed object compares equal to null through Unity's overloaded ==.
            Host.Frame();
            Assert.True(plain == null);
        }

        [Fact]
        public void PoolHoldsEightSkipsDestroyedAndRefusesUnknownPaths()
        {
            // A path with no prefab yields null and leaves no empty pool behind.
            Assert.Null(m_mgr.GetObject("Pool/None", Vector3.zero, true));
            Assert.False(m_mgr.IsInCachePool("Pool/None"));

            GameObject[] got = new GameObject[9];
            // With nothing recycled between them, nine gets yield nine distinct instances.
            for (int i = 0; i < got.Length; i++) got[i] = Get("Pool/Crate");
            Assert.Equal(9, new System.Collections.Generic.HashSet<GameObject>(got).Count);
            foreach (GameObject go in got) m_mgr.RecycleObject(go);
            Host.Frame();
            // Of the nine recycled, the last two are destroyed. The seventh stays in the pool,
            // inactive.
            Assert.True(got[7] == null && got[8] == null);
            Assert.True(got[6] != null && !got[6].activeSelf);

            // An outside Destroy of a pooled object is skipped on the next take. The take returns
            // got[5], the last live one recycled, and the pool then counts 6.
            UnityEngine.Object.Destroy(got[6]);
            Host.Frame();
            GameObjectCachPool pool;
            Assert.Same(got[5], m_mgr.GetPoolObject("Pool/Crate", Vector3.zero, out pool));
            Assert.Equal(6, pool.Count);
        }

        [Fact]
        public void PreCacheAndSetObjectSeedOnePoolEach()
        {
            // Only the Crate precache and the login UI fetch run under AssetMode(true). The calls
            // after the block run under the fixture's AssetMode(false).
            using (new AssetMode(true))
            {
                Assert.True(m_mgr.PreCacheObject("Pool/Crate"));
                Assert.NotNull(m_mgr.GetObjectUI(UIDefine.LoginPrefab, Vector3.zero, true));
            }
            Assert.True(m_mgr.PreCacheObject("Pool/Tree"));
            // Precaching a path that is already pooled still returns true and does not add a
            // second pool.
            Assert.True(m_mgr.PreCacheObject("Pool/Tree"));
            Assert.False(m_mgr.PreCacheObject("Pool/None"));
            Assert.False(m_mgr.IsInCachePool("Pool/None"));
            GameObjectCachPool pool;
            GameObject tree = (GameObject)m_mgr.GetPoolObject("Pool/Tree", Vector3.zero, out pool);
            Assert.Equal(1, pool.Count);
            Assert.Equal(0.5f, pool.m_fCollidRadius);            // measured when pre-cached: no collider
            Assert.StartsWith("Tree", tree.name);

            GameObject own = new GameObject("Rock");
            own.AddComponent<SphereCollider>().radius = 2f;
            // Registers own as the Rock template. The second SetObject under the same key does not
            // replace it: the copy taken below is named Rock and has the radius 2 collider.
            m_mgr.SetObject("Rock", own);
            m_mgr.SetObject("Rock", new GameObject("Other"));
            GameObject rock = (GameObject)m_mgr.GetPoolObject("Rock", Vector3.zero, out pool);
            // The pool hands out a copy rather than the template itself, and the template stays
            // active.
            Assert.NotSame(own, rock);
            Assert.StartsWith("Rock", rock.name);
            Assert.Equal(2f, pool.m_fCollidRadius);
            Assert.True(own.activeSelf);
        }

        [Fact]
        public void WashSomeKeepsTemplatesAndDisposeDropsPools()
        {
            GameObject a = Get("Pool/Crate"), b = Get("Pool/Crate"), kept = Get("Pool/Tree");
            m_mgr.RecycleObject(a);
            m_mgr.RecycleObject(b);
            // WashSome destroys the idle recycled objects but keeps the pool registered. A later
            // get therefore builds a fresh, active copy.
            m_mgr.WashSome();
            Host.Frame();
            Assert.True(a == null && b == null);
            Assert.True(m_mgr.IsInCachePool("Pool/Crate"));
            GameObject c = Get("Pool/Crate");
            Assert.True(c != null && c.activeSelf);

            // Dispose drops every pool. Kept, fetched before the drop, is destroyed when recycled
            // because no pool is left for it. C, still in use, survives, and the next get makes a
            // new instance.
            m_mgr.Dispose();
            Assert.False(m_mgr.IsInCachePool("Pool/Crate") || m_mgr.IsInCachePool("Pool/Tree"));
            m_mgr.RecycleObject(kept);
            Host.Frame();
            Assert.True(kept == null && c != null);
            Assert.NotSame(c, Get("Pool/Crate"));
        }
    }
}
