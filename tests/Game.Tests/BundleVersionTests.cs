/*
 * Boots ABDependenceDataMgr by adding AbResMgr and waits for inOk. The tests then check how the
 * shipped update list under the data path merges with a local update XML in a fresh persistent
 * folder. The current list version is the larger of the two, and a local entry older than the
 * shipped one does not override it. Entries won by the local record are read from DirAbResOut
 * rather than DirAbResIn.
 */
using System.Collections.Generic;
using System.IO;
using AbMgr;
using cybeZo;
using UnityEngine;
using Xunit;

public class BundleVersionTests
{
    static readonly string s_shipped = Path.Combine(System.AppContext.BaseDirectory, "Assets");

    // Starts AbResMgr as CodeUpdateManager.Awake does, on a fresh persistent folder holding localXml (if any).
    internal static ABDependenceDataMgr Boot(string localXml, string dataPath = null, string persistent = null)
    {
        Host.Reset();
        Application.dataPath = dataPath ?? s_shipped;
        Application.persistentDataPath = persistent ?? Directory.CreateTempSubdirectory("abv").FullName;
        // The XML is written only after persistentDataPath points at the fresh folder, so each
        // boot starts from just the given XML.
        if (localXml != null) File.WriteAllText(ABDependenceDataMgr.LocalUpdateXml(), localXml);
        // Dropping the singleton makes the AbResMgr component start a new manager instead of
        // reusing the previous test's.
        TSingleton<ABDependenceDataMgr>.Destory();
        new GameObject("CodeUpdateManager").AddComponent<AbResMgr>();
        ABDependenceDataMgr mgr = TSingleton<ABDependenceDataMgr>.GetInstance();
        Assert.True(Host.RunUntil(() => mgr.inOk, 20));
        return mgr;
    }

    [Fact]
    public void ShippedListMergedWithLocalXml()
    {
        ABDependenceDataMgr mgr = Boot("<root Ver=\"13\"><res Src=\"Config/configs\" crc=\"b\" Ver=\"4\"/><res Src=\"Fx/Fx_new\" Ver=\"1\"/></root>");
        Assert.Equal(13, mgr.CurUpdateListVer);
        Assert.Equal(4, mgr.GetResVer("Config/configs"));
        Assert.True(mgr.NeedUseOutRes("Config/configs"));
        Assert.True(mgr.NeedUseOutRes("Fx/Fx_new"));
        // Fx/Fx_bolt has no local entry, so its shipped version 2 stands and it is read from the
        // in-package folder.
        Assert.Equal(2, mgr.GetResVer("Fx/Fx_bolt"));
        Assert.False(mgr.NeedUseOutRes("Fx/Fx_bolt"));
        Assert.Equal(AbResMgr.Instance().DirAbResOut, BaseAbResLoad.cacheDir("Config/configs"));
        Assert.Equal(AbResMgr.Instance().DirAbResIn, BaseAbResLoad.cacheDir("Fx/Fx_bolt"));

        var fetched = new ABDependenceData { srcRes = "Fx/Fx_new", ver = 2, tag = '\u0003' };
        mgr.UpdateLocalXml(new List<ABDependenceData> { fetched, new ABDependenceData { srcRes = "Fx/Fx_miss", ver = 1 } }, 14, false);
        // With Fx/Fx_miss in the batch the list version stays at 13. A batch holding only the
        // fetched entry raises it to 14 and writes 14 into the local XML.
        Assert.Equal(13, mgr.CurUpdateListVer);
        mgr.UpdateLocalXml(new List<ABDependenceData> { fetched }, 14, false);
        Assert.Equal(14, mgr.CurUpdateListVer);
        Assert.Equal("14", System.Xml.Linq.XElement.Load(ABDependenceDataMgr.LocalUpdateXml()).Attribute("Ver").Value);
    }

    [Fact]
    public void OlderLocalEntriesAndUnknownNamesKeepTheShippedAnswer()
    {
        ABDependenceDataMgr mgr = Boot("<root Ver=\"5\"><res Src=\"Config/LuaRoot\" Ver=\"1\"/><res Src=\"Level/Map01\" Ver=\"1\"/></root>");
        // Local Ver 5 is below the shipped 12, and its version-1 entries lose to the shipped ones.
        Assert.Equal(12, mgr.CurUpdateListVer);
        Assert.Equal(2, mgr.GetResVer("Config/LuaRoot"));
        Assert.False(mgr.NeedUseOutRes("Config/LuaRoot"));
        Assert.False(mgr.NeedUseOutRes("Level/Map01"));
        // A name in neither list has version 0 and is read from the in-package folder.
        Assert.Equal(0, mgr.GetResVer("Nope/none"));
        Assert.False(mgr.NeedUseOutRes("Nope/none"));
        Assert.Equal(AbResMgr.Instance().DirAbResIn, BaseAbResLoad.cacheDir("Nope/none"));
    }

    [Fact]
    public void FirstReleaseWritesEmptyLocalXmlAndCleansCacheOnce()
    {
        ABDependenceDataMgr mgr = Boot(null);
        // With no local XML, boot writes one with Ver 0, while the current version comes from the
        // shipped list.
        Assert.Equal(12, mgr.CurUpdateListVer);
        Assert.Equal("0", System.Xml.Linq.XElement.Load(ABDependenceDataMgr.LocalUpdateXml()).Attribute("Ver").Value);
        string stale = Application.persistentDataPath + "/WWWCache/7/old.unity3d";
        Directory.CreateDirectory(stale);
        mgr.FirstReleaseCheck();
        // While the local XML exists, FirstReleaseCheck keeps WWWCache; once the XML is deleted,
        // the check removes the folder.
        Assert.True(Directory.Exists(stale));
        File.Delete(ABDependenceDataMgr.LocalUpdateXml());
        mgr.FirstReleaseCheck();
        Assert.False(Directory.Exists(stale));
    }

    [Fact]
    public void UnreadableShippedListLeavesOnlyTheLocalRecord()
    {
        ABDependenceDataMgr mgr = Boot(null, Directory.CreateTempSubdirectory("abd").FullName);   // no shipped list at all
        Assert.Equal(0, mgr.GetResVer("Config/configs"));
        string data = Directory.CreateTempSubdirectory("abd").FullName;
        Directory.CreateDirectory(data + "/EditorAb/EditorRes/Update/UpdateList.unity3d");
        File.WriteAllText(data + "/EditorAb/EditorRes/Update/UpdateList.unity3d/UpdateList.xml", "<UpdateList Ver=\"12\"><res");
        mgr = Boot("<root Ver=\"13\"><res Src=\"Config/configs\" Ver=\"4\"/></root>", data);
        // Boot leaves dataPath on the temp folder, so it is put back here for later tests.
        Application.dataPath = s_shipped;
        Assert.Equal(13, mgr.CurUpdateListVer);
        Assert.Equal(4, mgr.GetResVer("Config/configs"));
        // This entry is version 2 when the shipped list parses but 0 here, since only the local
        // record survives.
        Assert.Equal(0, mgr.GetResVer("Fx/Fx_bolt"));
    }
}
