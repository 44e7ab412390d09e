/*
 * Drives the asset-bundle manager through its load paths against bundle folders on disk and checks
 * what callers get. Each test first calls Start to clear the static and singleton state earlier
 * tests leave, then requests data, scene, sound, bundle or model loads and pumps Host frames until
 * callbacks arrive. Assertions look at callback arguments, at what a call returns at once, at the
 * FS.m_ResourceABs slots, at AbCacheInfoMgr entries and at folders copied into WWWCache.
 */
using System.Collections.Generic;
using System.IO;
using AbMgr;
using cybeZo;
using galvaTra.MemCache.GameObjectCachePool;
using UnityEngine;
using Xunit;

public class AbResMgrTests
{
    /// <summary>
    /// Resets before booting: a new AbCacheInfoMgr, no GameObjectCacheMgr singleton, bundle mode on
    /// and no filled FS slots. Passing an earlier persistent path lets a test boot again over files
    /// it wrote.
    /// </summary>
    internal static AbResMgr Start(string localXml = null, string persistent = null)
    {
        AbCacheInfoMgr.Instance = new AbCacheInfoMgr();
        TSingleton<GameObjectCacheMgr>.Destory();
        FS.IS_AB = true;
        FS.ClearResourceABs();
        BundleVersionTests.Boot(localXml, null, persistent);
        return AbResMgr.Instance();
    }

    // Writes a downloaded bundle folder under persistentDataPath/Res holding the given files.
    static void Download(string bundle, params string[] files)
    {
        string dir = Application.persistentDataPath + "/Res/" + bundle + ".unity3d";
        Directory.CreateDirectory(dir);
        foreach (string f in files) File.WriteAllText(dir + "/" + f, "");
    }

    [Fact]
    public void DataBundlesFillFsSlotsThenCallBack()
    {
        AbResMgr mgr = Start();
        List<string> done = new List<string>();
        mgr.LoadDataResAb(p => done.Add(p), false);
        Assert.True(Host.RunUntil(() => done.Count > 0, 20));
        // The callback runs once, and with null rather than a path.
        Assert.Equal(new string[] { null }, done);
        // Slots 0 to 3 hold the data bundles in this order; slot 4 is left empty.
        Assert.Equal(new[] { "Shaders.unity3d", "behaviour.unity3d", "configs.unity3d", "LuaRoot.unity3d" },
            System.Array.ConvertAll(FS.m_ResourceABs[..4], ab => ab.name));
        Assert.Null(FS.m_ResourceABs[4]);
    }

    [Fact]
    public void UpdatedDataBundleIsReadFromTheDownloadFolderWhenThere()
    {
        AbResMgr mgr = Start("<root Ver=\"13\"><res Src=\"Config/configs\" Ver=\"4\"/><res Src=\"Config/LuaRoot\" Ver=\"3\"/></root>");
        Download("Config/configs", "Patched.txt");
        bool done = false;
        mgr.LoadDataResAb(p => done = true, false);
        Assert.True(Host.RunUntil(() => done, 20));
        // Patched exists only in the downloaded configs folder, so slot 2 was read from there.
        Assert.NotNull(FS.m_ResourceABs[2].Load("Patched", typeof(TextAsset)));
        // LuaRoot is also listed as updated but has no downloaded folder, and its slot still holds
        // a bundle that has main.
        Assert.NotNull(FS.m_ResourceABs[3].Load("main", typeof(TextAsset)));
    }

    [Fact]
    public void ScenesRegisterUntilUnloaded()
    {
        AbResMgr mgr = Start();
        List<string> loaded = new List<string>();
        mgr.LoadSceneAb("Map01", loaded.Add, true);
        mgr.LoadSceneAb("Nope", loaded.Add, true);
        Host.RunUntil(() => loaded.Count > 1, 5);
        Assert.Equal(new[] { "Map01" }, loaded);
        Assert.True(mgr.GetSceneAllowActivation("Map01"));
        Assert.False(mgr.GetSceneAllowActivation("Nope"));
        mgr.UnLoadScene("Map01");
        Assert.False(mgr.GetSceneAllowActivation("Map01"));
        FS.IS_AB = false;
        mgr.LoadSceneAb("Map01", loaded.Add, false);
        Assert.Equal(new[] { "Map01", "Map01" }, loaded);
        mgr.UnLoadScene("Map01");
        FS.IS_AB = true;
    }

    [Fact]
    public void UpdatedSceneIsNotServedFromTheShippedCache()
    {
        AbResMgr mgr = Start();
        string persistent = Application.persistentDataPath;
        bool done = false;
        mgr.LoadSceneAb("Map01", p => done = true, true);
        Assert.True(Host.RunUntil(() => done, 5));
        mgr.UnLoadScene("Map01");
        // Marks Map01 as version 2 in the local update list the next boot reads.
        File.WriteAllText(ABDependenceDataMgr.LocalUpdateXml(), "<root Ver=\"13\"><res Src=\"Level/Map01\" Ver=\"2\"/></root>");
        Download("Level/Map01", "Map01.unity", "Portal.prefab");
        mgr = Start(null, persistent);
        done = false;
        mgr.LoadSceneAb("Map01", p => done = true, true);
        Assert.True(Host.RunUntil(() => done, 5));
        // Only the downloaded folder has Portal.prefab, so finding it in the version 2 cache shows
        // the copy came from there.
        Assert.True(File.Exists(persistent + "/WWWCache/2/Map01.unity3d/Portal.prefab"));
        mgr.UnLoadScene("Map01");
    }

    [Fact]
    public void EachSoundCallerGetsItsOwnClip()
    {
        AbResMgr mgr = Start();
        List<string> got = new List<string>();
        mgr.LoadSoundAb("Sound/Ui/click", (p, c) => got.Add(p + "=" + c.name));
        mgr.LoadSoundAb("Sound/Ui/close", (p, c) => got.Add(p + "=" + c.name));
        mgr.LoadSoundAb("Sound/Nope/x", (p, c) => got.Add(p));
        Host.RunUntil(() => got.Count > 2, 5);
        // Each callback gets the clip named after the last part of its own path, and the missing
        // sound never calls back.
        Assert.Equal(new[] { "Sound/Ui/click=click", "Sound/Ui/close=close" }, got);
        mgr.LoadSoundAb("Sound/Ui/click", (p, c) => got.Add(p + "=" + c.name));
        Assert.True(Host.RunUntil(() => got.Count == 3, 5));
    }

    [Fact]
    public void CachedBundleLoadsOnceAndAnswersLaterCallers()
    {
        AbResMgr mgr = Start("<root Ver=\"13\"><res Src=\"UI/Nope\" Ver=\"1\"/></root>");
        List<AssetBundle> got = new List<AssetBundle>();
        List<string> named = new List<string>();
        // The first request starts the load and returns 1; a repeat while it is pending, and a
        // bundle that will fail, return null.
        Assert.Equal(1, mgr.LoadCacheAb("UI/Atlas_Common", got.Add));
        Assert.Null(mgr.LoadCacheAb("UI/Atlas_Common", named.Add));
        Assert.Null(mgr.LoadCacheAb("UI/Nope", named.Add));
        Assert.True(Host.RunUntil(() => got.Count > 0, 5));
        Host.Frame();
        // UI/Nope is listed as updated but has no folder yet, so its load fails and never calls
        // back.
        Assert.Equal(new[] { "UI/Atlas_Common" }, named);
        AssetBundle ab = got[0];
        Assert.Equal("Atlas_Common.unity3d", ab.name);
        mgr.LoadCacheAb("UI/Atlas_Common", got.Add);
        // Once loaded, the bundle goes to an AssetBundle callback at once, and the path overload
        // just returns it without calling back.
        Assert.Equal(new[] { ab, ab }, got);
        Assert.Same(ab, mgr.LoadCacheAb("UI/Atlas_Common", named.Add));
        Assert.Single(named);
        Download("UI/Nope", "Nope.prefab");                 // a failed bundle is loaded again when asked again
        Assert.Null(mgr.LoadCacheAb("UI/Nope", named.Add));
        Assert.True(Host.RunUntil(() => named.Count == 2, 5));

        bool cleared = false;
        mgr.ClearCache(p => cleared = true);
        // Slot 2 is emptied and the local update XML deleted before ClearCache returns; the
        // callback waits until the slots are filled again.
        Assert.Null(FS.m_ResourceABs[2]);
        Assert.False(File.Exists(ABDependenceDataMgr.LocalUpdateXml()));
        Assert.True(Host.RunUntil(() => cleared, 20));
        Assert.NotNull(FS.m_ResourceABs[2]);
        mgr.LoadCacheAb("UI/Atlas_Common", got.Add);
        Assert.Equal(2, got.Count);
        Assert.True(Host.RunUntil(() => got.Count == 3, 5));
        Assert.NotSame(ab, got[2]);
    }

    [Fact]
    public void ModelLoadsAfterItsDependencyIntoThePoolAndReleasesEntries()
    {
        AbResMgr mgr = Start();
        string cache = Application.persistentDataPath + "/WWWCache/";
        List<string> ready = new List<string>();
        bool depFirst = false;
        // The first request returns null; depFirst records whether the dependency's cache folder
        // already existed when the model's callback ran.
        Assert.Null(mgr.LoadCacheModel("Fx/bolt", p => { ready.Add(p); depFirst = Directory.Exists(cache + "1/fx_tex.unity3d"); }));
        Assert.True(Host.RunUntil(() => ready.Count > 0, 10));
        Assert.Equal(new[] { "Fx/bolt" }, ready);
        Assert.True(depFirst);
        // Once the model is ready, neither it nor its dependency is left in AbCacheInfoMgr.
        Assert.Null(AbCacheInfoMgr.Instance.Find("Fx/bolt"));
        Assert.Null(AbCacheInfoMgr.Instance.Find("Common/fx_tex"));
        // A second request returns an instance at once and does not call back.
        GameObject go = mgr.LoadCacheModel("Fx/bolt", ready.Add);
        Assert.StartsWith("bolt", go.name);
        Host.Frame();
        Assert.Single(ready);

        // After ClearResLoadTask(true) the model is loaded again through a callback, even with its
        // dependency bundle loaded by hand first.
        mgr.ClearResLoadTask(true);
        bool dep = false;
        mgr.LoadCacheAb("Common/fx_tex", (AssetBundle ab) => dep = true);
        Assert.True(Host.RunUntil(() => dep, 5));
        Assert.Null(mgr.LoadCacheModel("Fx/bolt", ready.Add));
        Assert.True(Host.RunUntil(() => ready.Count == 2, 10));
    }

    [Fact]
    public void LoadOnlyTaskKeepsItsEntriesUntilCleared()
    {
        AbResMgr mgr = Start();
        List<string> ready = new List<string>();
        mgr.m_BattleHelperTask.SetPreLoadData("Fx/bolt", ready.Add);
        mgr.m_BattleHelperTask.SetPreLoadData("Fx/Nope", ready.Add);
        mgr.m_BattleHelperTask.beginPreLoad();
        Assert.True(Host.RunUntil(() => mgr.m_BattleHelperTask._mainFinished, 10));
        Assert.Equal(new[] { "Fx/bolt" }, ready);
        // A load-only preload keeps the model's entry but not its dependency's, until
        // ClearResLoadTask(false) removes its entries.
        Assert.NotNull(AbCacheInfoMgr.Instance.Find("Fx/bolt"));
        Assert.Null(AbCacheInfoMgr.Instance.Find("Common/fx_tex"));
        Assert.Null(mgr.LoadCacheModel("Fx/bolt", null));
        mgr.ClearResLoadTask(false);
        Assert.Null(AbCacheInfoMgr.Instance.Find("Fx/bolt"));
        Assert.Null(AbCacheInfoMgr.Instance.Find("Fx/Nope"));

        mgr.m_BattleHelperTask.SetPreLoadData("Fx/bolt", ready.Add);
        mgr.m_BattleHelperTask.beginPreLoad();
        mgr.LoadSoundAb("Sound/Skill/fire", (p, c) => ready.Add(p));
        mgr.StopTask(mgr.m_BattleHelperTask);                 // the sound load goes on
        Assert.True(Host.RunUntil(() => ready.Count == 2, 5));
        // ready[1] being the sound shows the stopped preload did not call back first.
        Assert.Equal("Sound/Skill/fire", ready[1]);

        mgr.m_BattleHelperTask.SetPreLoadData("Fx/bolt", null);
        AbCacheInfo bolt = AbCacheInfoMgr.Instance.Find("Fx/bolt");
        AbCacheInfoMgr.Instance.Clear();
        Assert.Null(AbCacheInfoMgr.Instance.Find("Fx/bolt"));
        Assert.Equal(2, bolt.Retain());                      // Clear gave back the map's reference only
    }
}
