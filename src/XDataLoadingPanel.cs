/*
 * Panel whose Awake passes its runtime class name and GameObject to the CodeUpdateManager
 * singleton's bind; Start is empty.
 */
using UnityEngine;
using selneRo.Project.UIScript;
using Instance;

public class XDataLoadingPanel : XDataNGUIBasePanel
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
