/*
 * A panel subclass whose Awake binds its game object to CodeUpdateManager by class name.
 */
using UnityEngine;

public class XDataGMPanel : XDataNGUIBasePanel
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
