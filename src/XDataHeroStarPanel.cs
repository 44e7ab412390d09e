/*
 * Holds per-row root Transforms, per-row light-up intervals in the same first-to-last order, and a
 * star item prefab. Awake passes the type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataHeroStarPanel : XDataNGUIBasePanel
{
    public Transform[] Roots;//第一行 --> 最后一行
    public float[] ItemLights;//第一行 --> 最后一行 亮起时间间隔
    public GameObject HeroStarItemPrefab;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
