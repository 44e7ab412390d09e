/*
 * XDataNGUIBasePanel subclass that, on Awake, passes its runtime class name and GameObject to the
 * CodeUpdateManager singleton's bind; its Start is empty.
 */
using UnityEngine;
using SelneRo.Graphic.NGUIExtension;
using selneRo.UI;
using selneRo.Multimedia;
using selneRo.Unity;
using selneRo.Multilingual;
using selneRo.Project.UIScript;
using Instance;

public class XDataChangeNamePanel : XDataNGUIBasePanel
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }
}
