/*
 * Drives AssetBundleManager, which reads a version table and then loads queued bundle packages,
 * reporting each one through the package's assetBundleResponds callback. The constructor copies
 * StreamingAssets into one fixed temp folder and points dataPath there. It also gives
 * persistentDataPath a new, empty temp folder; Dispose deletes that folder and restores both
 * paths. LoadHashtable must run before Load returns any package. Queue records the frame of each
 * answer and a line of key, version and asset names, so the tests can check both order and
 * contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using cybeZo.ResourcePackage;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Works on a copy of Assets/StreamingAssets (Version.xml and its bundles) at one fixed place, since
    // the bundle root is read once; each test gets an empty download cache.
    public class ResourcePackageTests : IDisposable
    {
        static readonly string s_data = Path.Combine(Path.GetTempPath(), "pkg-test-data");
        readonly string m_assets = AppContext.BaseDirectory + "Assets", m_persistent = Application.persistentDataPath;
        readonly List<string> m_got = new List<string>();
        readonly List<int> m_frames = new List<int>();
        readonly AssetBundleManager m_mgr;

        public ResourcePackageTests()
        {
            Host.Reset();
            // Wiping the fixed folder first puts back any bundle an earlier test deleted.
            if (Directory.Exists(s_data)) Directory.Delete(s_data, true);
            foreach (string f in Directory.GetFiles(m_assets + "/StreamingAssets", "*", SearchOption.AllDirectories))
            {
                // Each copied file keeps its path relative to Assets, so it lands under
                // s_data/StreamingAssets.
                string to = Path.Combine(s_data, Path.GetRelativePath(m_assets, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            Application.dataPath = s_data;
            Application.persistentDataPath = Directory.CreateTempSubdirectory("pkg-cache").FullName;
            m_mgr = new GameObject("Packages").AddComponent<AssetBundleManager>();
        }

        public void Dispose()
        {
            Directory.Delete(Application.persistentDataPath, true);
            Application.dataPath = m_assets;
            Application.persistentDataPath = m_persistent;
        }

        void Queue(string key)
        {
            m_mgr.Load(key).assetBundleResponds = p =>
            {
                m_frames.Add(Time.frameCount);
                // A failed load reports a null Bundle, which is written as none.
                m_got.Add(p.Key + " v" + p.Version + ": " + (p.Bundle == null ? "none" : string.Join(",", p.Bundle.LoadAll().Select(o => o.name))));
            };
        }

        [Fact]
        public void QueuedBundlesArriveOneAfterAnother()
        {
            m_mgr.LoadHashtable();
            Queue("ui.unity3d");
            Queue("hero.unity3d");
            Queue("ui.unity3d");
            // Nothing arrives during the Load calls; answers come only as frames run.
            Assert.Empty(m_got);
            Assert.True(Host.RunUntil(() => m_got.Count == 3, 100));
            Assert.Equal(new[] { "ui.unity3d v3: Button,Frame", "hero.unity3d v1: Knight", "ui.unity3d v3: Button,Frame" }, m_got);
            // Each answer lands on a later frame than the one before, so the queue handles one
            // bundle at a time, including the repeated ui key.
            Assert.True(m_frames[0] < m_frames[1] && m_frames[1] < m_frames[2]);
        }

        [Fact]
        public void UnknownKeysGiveNoPackageAndAFailedBundleDoesNotStopTheQueue()
        {
            // Before LoadHashtable no key is known, so Load gives null. Afterwards, only keys
            // listed in the table return a package.
            Assert.Null(m_mgr.Load("ui.unity3d"));
            m_mgr.LoadHashtable();
            Assert.Null(m_mgr.Load("map.unity3d"));
            // Deleting the hero bundle makes its load fail. The ui load queued after it still
            // completes.
            Directory.Delete(s_data + "/StreamingAssets/hero.unity3d", true);
            Queue("hero.unity3d");
            Queue("ui.unity3d");
            Assert.True(Host.RunUntil(() => m_got.Count == 2, 100));
            Assert.EndsWith(": none", m_got[0]);
            Assert.EndsWith(": Button,Frame", m_got[1]);

            GameObject second = new GameObject("Packages2");
            second.AddComponent<AssetBundleManager>();
            // A second AssetBundleManager removes its own GameObject without a frame having to
            // run, leaving the first one as Instance.
            Assert.True(second == null);
            Assert.Same(m_mgr, AssetBundleManager.Instance);
        }
    }
}
