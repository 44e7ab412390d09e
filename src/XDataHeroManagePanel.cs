/*
 * Panel that holds the hero picture, name, rarity texture, star objects, highlights, right panel
 * and left buttons, and hands its type name and GameObject to CodeUpdateManager on Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class XDataHeroManagePanel : XDataNGUIBasePanel
{
    public List<selneRo.Project.UIScript.XDataCommonHighLight> highlights = new List<selneRo.Project.UIScript.XDataCommonHighLight>();

    /// <summary>
    /// Five slots are set on creation; once an array is saved in the Inspector, that array replaces
    /// this one.
    /// </summary>
    public GameObject[] objStarNum = new GameObject[5];

    public UITexture texHeroPicture;

    public UILabel lbHeroName;

    public UITexture texRareLevel;

    public GameObject objRightPanel;

    public List<GameObject> leftButtons = new List<GameObject>();

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    private void Start()
    {
    }
}
