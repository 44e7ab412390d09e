/*
 * Panel exposing Background and Loading objects that, on Awake, passes its runtime class name and
 * GameObject to the CodeUpdateManager singleton's bind.
 */
using UnityEngine;
using selneRo.Project.UIScript;
using Instance;

public class XDataLoadingGrayPanel : XDataNGUIBasePanel
{
    public GameObject Background;
    public GameObject Loading;



    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
