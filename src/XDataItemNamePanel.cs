/*
 * A panel whose only work is binding its game object to CodeUpdateManager by class name on Awake.
 */
using UnityEngine;

public class XDataItemNamePanel : XDataNGUIBasePanel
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
