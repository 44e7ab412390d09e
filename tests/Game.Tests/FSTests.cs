/*
 * Checks where FS reads from. When FS.IS_AB is true it reads from asset bundles loaded through
 * AbMgr, and when it is false from the Resources folder. Each loader reads its own slot of
 * FS.m_ResourceABs. Loads in the first test happen only after LoadDataResAb's callback has set
 * done, and that test sets the static IS_AB back to true at its end.
 */
using System.IO;
using cybeZo;
using UnityEngine;
using Xunit;

public class FSTests
{
    static string Text(byte[] bytes)
    {
        // A null result stays null, so a missing Lua chunk can be asserted with Assert.Null.
        return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
    }

    [Fact]
    public void LoadsFromDataBundlesInBundleModeAndFromResourcesOtherwise()
    {
        AbMgr.AbResMgr mgr = AbResMgrTests.Start();
        bool done = false;
        mgr.LoadDataResAb(p => done = true, false);
        Assert.True(Host.RunUntil(() => done, 20));
        string shipped = Application.dataPath + "/EditorAb/EditorRes/Config/";
        Assert.IsType<evvaRa.Sound.SoundDataObject>(FS.LoadConfigInstance("configs/Sound/SoundDataObject"));
        Assert.Equal(File.ReadAllText(shipped + "LuaRoot.unity3d/main.lua"), Text(FS.LoadLua("LuaRoot/ui/main")));
        Assert.IsType<GameObject>(FS.Load("Fx/hit"));
        Assert.Null(FS.Load("Fx/nope"));

        // IS_AB is static, so it is reset to true at the end for later tests that expect bundle
        // mode.
        FS.IS_AB = false;
        Assert.Equal(File.ReadAllText(Application.dataPath + "/Resources/LuaRoot/ui/main.lua"), Text(FS.LoadLua("LuaRoot/ui/main")));
        Assert.IsType<GameObject>(FS.Load("Fx/hit"));
        Assert.IsType<evvaRa.Sound.SoundDataObject>(FS.LoadConfigInstance("configs/Sound/SoundDataObject"));
        Assert.Null(FS.LoadLua("LuaRoot/ui/nope"));
        FS.IS_AB = true;
    }

    [Fact]
    public void EachLoaderReadsItsOwnSlotUntilCleared()
    {
        AbResMgrTests.Start();
        string ui = Directory.CreateTempSubdirectory("fs").FullName + "/UIPrefab.unity3d";
        Directory.CreateDirectory(ui);
        File.WriteAllText(ui + "/LoginPanel.prefab", "");
        File.WriteAllText(ui + "/main.lua", "ui");
        // The test fills the slots directly. Slot 4 is read by LoadUI and by Load for UIPrefab
        // paths, and slot 3 by LoadLua.
        FS.m_ResourceABs[4] = new WWW(ui).assetBundle;
        FS.m_ResourceABs[3] = new WWW(Application.dataPath + "/EditorAb/EditorRes/Config/LuaRoot.unity3d").assetBundle;
        Assert.Equal("LoginPanel", FS.LoadUI("UIPrefab/LoginPanel").name);
        Assert.Equal("LoginPanel", FS.Load("UIPrefab/LoginPanel").name);
        // The Lua text comes from slot 3's bundle, not from the main.lua placed in the UI bundle.
        Assert.NotEqual("ui", Text(FS.LoadLua("LuaRoot/main")));
        // Clearing slot 3 alone empties LoadLua; ClearResourceABs then empties every slot, slot 4
        // included.
        FS.ClearResourceAB(3);
        Assert.Null(FS.LoadLua("LuaRoot/main"));
        FS.ClearResourceABs();
        Assert.Null(FS.LoadUI("UIPrefab/LoginPanel"));
    }
}
