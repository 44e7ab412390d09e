/*
 * On Awake, this panel binds its game object to CodeUpdateManager using its class name.
 */
using UnityEngine;

public class XDataHPAlertPanel : XDataNGUIBasePanel
{

    // Use this for initialization
    void Awake()
    {
        CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
    }

    void Start()
    {
    }
}
