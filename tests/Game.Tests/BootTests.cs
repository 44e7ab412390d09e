/*
 * Boots CodeUpdateManager on a fresh host and checks what happens to a holder component named
 * XData plus a suffix. The holder's object should gain exactly one component named by that suffix,
 * whether the holder appears before the code load ends, after it, or on the debug path. The
 * assembly attribute runs tests one at a time because they share singletons and the host.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using selneRo.Project.UIScript;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BootTests : IDisposable
{
    // The manager's update-list load outlives no scene in the game; let it finish before the next test.
    public void Dispose()
    {
        Host.RunUntil(() => cybeZo.TSingleton<AbMgr.ABDependenceDataMgr>.GetInstance().inOk, 20);
    }

    static CodeUpdateManager Boot(bool debug)
    {
        Host.Reset();
        // Clears the static Instance by reflection. Otherwise the new manager would be a second
        // copy, which the last test shows destroys itself.
        typeof(SingletonMonoBehavior<CodeUpdateManager>).GetProperty("Instance").SetValue(null, null);
        GameObject go = new GameObject("CodeUpdateManager");
        // The object stays inactive until LocalCodeForDebug is set, since Unity runs Awake on an
        // added component only once its object is active.
        go.SetActive(false);
        CodeUpdateManager mgr = go.AddComponent<CodeUpdateManager>();
        mgr.LocalCodeForDebug = debug;
        go.SetActive(true);
        return mgr;
    }

    static string[] Logic(GameObject go)
    {
        // Keeps the component type names that equal the object's name without its first five
        // characters: for XDataLoginPanel that is LoginPanel.
        return go.GetComponents<Component>().Select(c => c.GetType().Name).Where(n => n == go.name.Substring(5)).ToArray();
    }

    static GameObject Holder<T>() where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.AddComponent<T>();
        return go;
    }

    [Fact]
    public void HoldersQueuedBeforeLoadAreBoundOnceAfterIt()
    {
        Boot(false);
        GameObject login = Holder<XDataLoginPanel>();
        GameObject pve = Holder<XDataPVEMode>();
        GameObject card = Holder<XDataMonthCardItem_UI>();
        Assert.Empty(Logic(login));

        Assert.True(Host.RunUntil(() => Logic(login).Length > 0, 100));
        Assert.Equal(new[] { "LoginPanel" }, Logic(login));
        Assert.Equal(new[] { "PVEMode" }, Logic(pve));
        Assert.Equal(new[] { "MonthCardItem_UI" }, Logic(card));
        // The bound component is the last one on the object and comes from the selneRo assembly.
        Assert.Equal("selneRo", login.GetComponents<Component>().Last().GetType().Assembly.GetName().Name);
    }

    [Fact]
    public void BattleModeHoldersBindOnceThoughBaseAndOverrideBothBind()
    {
        Boot(false);
        Type[] modes = { typeof(XDataPVEMode), typeof(XDataPVPOneMode), typeof(XDataPVPTwoMode), typeof(XDataPVPThreeMode),
            typeof(XDataGodMode), typeof(XDataTianTiMode), typeof(XDataRoomMode), typeof(XDataModeType) };
        GameObject[] holders = modes.Select(t => { GameObject go = new GameObject(t.Name); go.AddComponent(t); return go; }).ToArray();
        Assert.True(Host.RunUntil(() => Logic(holders[0]).Length > 0, 100));
        Assert.All(holders, go => Assert.Single(Logic(go)));
        Assert.Equal(CombatMapMode.PVEMATCH, holders[0].GetComponent<XDataPVEMode>().mapMode);
        Assert.Equal(CombatPlayerNumberMode.THREE_VS_THREE, holders[3].GetComponent<XDataPVPThreeMode>().playerNum);
    }

    [Fact]
    public void HolderAfterLoadIsBoundAtOnceAndNeverTwice()
    {
        CodeUpdateManager mgr = Boot(false);
        // Two frames finish the load, so the holder made next is bound inside AddComponent with no
        // frames run.
        Host.Frame();
        Host.Frame();
        GameObject light = Holder<XDataDeviceLight>();
        Assert.Equal(new[] { "DeviceLight" }, Logic(light));
        // A repeated bind on a holder that is already bound adds nothing.
        mgr.bind("XDataDeviceLight", light);
        Assert.Single(Logic(light));
    }

    [Fact]
    public void DebugPathBindsFromLoadedAssemblies()
    {
        // The debug path looks among assemblies that are already loaded, so selneRo is loaded
        // first.
        Assembly.Load("selneRo");
        Boot(true);
        GameObject login = Holder<XDataLoginPanel>();
        Assert.True(Host.RunUntil(() => Logic(login).Length > 0, 100));
        Assert.Equal(new[] { "LoginPanel" }, Logic(login));
    }

    [Fact]
    public void SecondManagerDestroysItselfAndLoadsNothing()
    {
        CodeUpdateManager first = Boot(false);
        GameObject second = new GameObject("again");
        second.AddComponent<CodeUpdateManager>();
        Host.Frame();
        // Unity's overloaded == reports a destroyed object as null; one frame is enough for the
        // second manager to remove itself.
        Assert.True(second == null);
        Assert.Same(first, CodeUpdateManager.Instance);
    }
}
