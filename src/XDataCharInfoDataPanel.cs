/*
 * Holds a credit label, a detail button and three Inspector-editable colors, and on Awake passes
 * its runtime class name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using SelneRo.Graphic.NGUIExtension;
using selneRo.UI;
using selneRo.Multimedia;
using selneRo.Unity;
using selneRo.Multilingual;
using selneRo.Project.UIScript;
using Instance;

public class XDataCharInfoDataPanel : XDataNGUIBasePanel
{
    public UILabel credit;

    public GameObject detailBtn;

    /// <summary>
    /// The three-argument Color constructor sets alpha to 1, and values set in the Inspector
    /// replace these defaults on serialized instances.
    /// </summary>
    public Color good = new Color(0.07450981f, 0.8980392f, 0.20392157f);
    public Color notBad = new Color(0.93333334f, 0.9647059f, 0.043137256f);
    public Color bad = new Color(0.8509804f, 0f, 0f);

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
