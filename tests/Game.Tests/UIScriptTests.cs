/*
 * Tests UI scripts. UICenterOnClick moves a clipped scroll panel so the clicked item sits at its
 * centre, either through a SpringPanel or at once. FullSreenScript scales a quad to the main
 * camera's view. HUDRoot publishes itself in static fields when it wakes. The rest check the path
 * and constant values in UIDefine and GlobalDefine. Panel resets the host before building, so each
 * click test starts from an empty scene.
 */
using System;
using System.Linq;
using System.Reflection;
using cybeZo;
using selneRo.Project.Assets.Scripts.DataManager;
using selneRo.Project.UIScript;
using UnityEngine;
using Xunit;

// Jobs 28-31: centring on click, the full-screen quad, the HUD root, UI paths and global constants.
public class UIScriptTests
{
    // A clipped panel at (0, 10) holding an item at (120, 40); the item may sit under a grid.
    static GameObject Panel(UIScrollView.Movement movement, UIDrawCall.Clipping clipping, out GameObject item, bool grid = false)
    {
        Host.Reset();
        GameObject panel = new GameObject("Panel");
        panel.AddComponent<UIPanel>().clipping = clipping;
        panel.AddComponent<UIScrollView>().movement = movement;
        panel.transform.localPosition = new Vector3(0f, 10f, 0f);
        Transform parent = panel.transform;
        if (grid)
        {
            GameObject g = new GameObject("Grid");
            g.transform.SetParent(parent, false);
            // A UICenterOnChild on the grid gives the click a helper to hand off to.
            g.AddComponent<UICenterOnChild>();
            parent = g.transform;
        }
        item = new GameObject("Item");
        item.transform.SetParent(parent, false);
        item.transform.localPosition = new Vector3(120f, 40f, 0f);
        item.AddComponent<UICenterOnClick>();
        return panel;
    }

    [Fact]
    public void ClickSpringsTheClippedPanelOntoTheItem()
    {
        GameObject item;
        GameObject panel = Panel(UIScrollView.Movement.Horizontal, UIDrawCall.Clipping.SoftClip, out item);
        item.SendMessage("OnClick");
        SpringPanel sp = panel.GetComponent<SpringPanel>();
        // For horizontal movement, the target is the panel position shifted by the opposite of the
        // item's x: 0 - 120 on x, with y left at 10.
        Assert.Equal(new Vector3(-120f, 10f, 0f), sp.target);
        Assert.Equal(6f, sp.strength);
        Host.Frame();
        // After one frame the panel has moved part of the way but has not yet arrived.
        Assert.InRange(panel.transform.localPosition.x, -119.9f, -1f);
        Assert.True(Host.RunUntil(() => !sp.enabled, 300));
        Assert.Equal(new Vector3(-120f, 10f, 0f), panel.transform.localPosition);
        Vector2 clip = panel.GetComponent<UIPanel>().clipOffset;
        // When the spring stops, clipOffset has shifted by the opposite of the panel's move, 120
        // on x, so the clip region still frames the same content.
        Assert.Equal(120f, clip.x, 3);
        Assert.Equal(0f, clip.y, 3);
    }

    [Fact]
    public void ClickDefersToAnEnabledCentringHelper()
    {
        GameObject item;
        GameObject panel = Panel(UIScrollView.Movement.Vertical, UIDrawCall.Clipping.SoftClip, out item, true);
        item.SendMessage("OnClick");
        // The hand-off to the helper shows as a spring of strength 8 instead of the 6 used without
        // a grid.
        Assert.Equal(8f, panel.GetComponent<SpringPanel>().strength);
        Host.RunUntil(() => !panel.GetComponent<SpringPanel>().enabled, 300);
        // Vertical movement only: panel y goes from 10 to 10 - 40 = -30 so the item is centred,
        // while x stays 0.
        Assert.Equal(new Vector3(0f, -30f, 0f), panel.transform.localPosition);
        Vector3 centre = panel.transform.TransformPoint(new Vector3(0f, panel.GetComponent<UIPanel>().clipOffset.y, 0f));
        Assert.Equal(centre.y, item.transform.position.y, 3);

        panel = Panel(UIScrollView.Movement.Vertical, UIDrawCall.Clipping.SoftClip, out item, true);
        // With the helper disabled, a click on this vertical panel adds no SpringPanel.
        panel.GetComponentInChildren<UICenterOnChild>().enabled = false;
        item.SendMessage("OnClick");
        Assert.Null(panel.GetComponent<SpringPanel>());
    }

    [Fact]
    public void UnclippedPanelStaysAndImmediateClickJumps()
    {
        GameObject item;
        GameObject panel = Panel(UIScrollView.Movement.Horizontal, UIDrawCall.Clipping.None, out item);
        // Without clipping, neither click adds a SpringPanel.
        item.SendMessage("OnClick");
        item.SendMessage("OnClickImm");
        Assert.Null(panel.GetComponent<SpringPanel>());

        panel = Panel(UIScrollView.Movement.Unrestricted, UIDrawCall.Clipping.SoftClip, out item);
        item.SendMessage("OnClickImm");
        // Unrestricted movement shifts both axes, to (0 - 120, 10 - 40). OnClickImm jumps there
        // and leaves the spring disabled.
        Assert.Equal(new Vector3(-120f, -40f, 0f), panel.transform.localPosition);
        Assert.False(panel.GetComponent<SpringPanel>().enabled);
    }

    [Fact]
    public void QuadCoversTheMainCameraView()
    {
        foreach (float size in new[] { 5f, 3f })
        {
            Host.Reset();
            GameObject cam = new GameObject("Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>().orthographicSize = size;
            GameObject quad = new GameObject("Quad");
            quad.AddComponent<FullSreenScript>();
            Host.Frame();
            Vector3 s = quad.transform.localScale;
            // The view height is twice the orthographic size, so size 5 gives 10, and the width is
            // that height times the screen aspect. Z is fixed at 0.1.
            Assert.Equal(2f * size * Screen.width / Screen.height, s.x, 3);
            Assert.Equal(2f * size, s.y, 3);
            Assert.Equal(0.1f, s.z, 3);
        }

        Host.Reset();
        new GameObject("Camera").AddComponent<Camera>();
        GameObject untagged = new GameObject("Quad");
        untagged.AddComponent<FullSreenScript>();
        Host.Frame();
        // With no camera tagged MainCamera, the quad keeps its unit scale.
        Assert.Equal(Vector3.one, untagged.transform.localScale);
    }

    [Fact]
    public void LastAwakeHudRootIsPublished()
    {
        Host.Reset();
        HUDRoot.go = null;
        HUDRoot.cachedTrans = null;
        GameObject first = new GameObject("HUD");
        first.AddComponent<HUDRoot>();
        // Awake sets both statics, and each later awake replaces them.
        Assert.Same(first, HUDRoot.go);
        Assert.Same(first.transform, HUDRoot.cachedTrans);

        GameObject second = new GameObject("HUD2");
        second.AddComponent<HUDRoot>();
        Assert.Same(second, HUDRoot.go);

        GameObject sleeping = new GameObject("HUD3");
        sleeping.SetActive(false);
        // An inactive object does not run Awake, so the statics keep the second root until this
        // one is activated.
        sleeping.AddComponent<HUDRoot>();
        Assert.Same(second, HUDRoot.go);
        sleeping.SetActive(true);
        Assert.Same(sleeping, HUDRoot.go);
    }

    [Fact]
    public void PathsAndConstantsReadAsTheProgramExpects()
    {
        Assert.Equal("UIPrefab/MainInterface/LoginPanel", UIDefine.LoginPrefab);
        Assert.Equal("UIPrefab/PVEModePanel", UIDefine.PVEModePrefab);
        Assert.Equal(UIDefine.StorePanelPrefab, UIDefine.StorePanel);
        string[] bare = { "HeroHeadAtlas", "SkillIconAtlas", "BattleDynamicAtlas", "BattleLoadingEffect" };
        // Every public static string except the four bare names must start with UIPrefabPath.
        foreach (FieldInfo f in typeof(UIDefine).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string) && !bare.Contains(f.Name)))
        {
            Assert.StartsWith(UIDefine.UIPrefabPath, (string)f.GetValue(null));
        }

        Assert.Equal("ICE", GlobalDefine.LEVEL_BATTLE);
        Assert.Equal("GameHallScene", GlobalDefine.LEVEL_HALL);
        Assert.Equal("Dummy_ground", GlobalDefine.MAP_GROUND_NAME);
        // Reads the private constant of AbMgr.AbResMgr by reflection to check that it matches
        // GlobalDefine's value.
        FieldInfo abKey = typeof(AbMgr.AbResMgr).GetField("GAME_UPDATELIST_VER", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(GlobalDefine.GAME_UPDATELIST_VER, abKey.GetValue(null));

        GlobalDefine g = GlobalDefine.GetInstance();
        Assert.Same(g, GlobalDefine.GetInstance());
        // Destory discards the instance, so the next GetInstance builds a new one.
        GlobalDefine.Destory();
        Assert.NotSame(g, GlobalDefine.GetInstance());
    }
}
