/*
 * Registers this panel's runtime type name and GameObject with CodeUpdateManager.bind during
 * Awake.
 */
using UnityEngine;

public class XDataMessageOKPanel : XDataNGUIBasePanel 
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
