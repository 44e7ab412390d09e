/*
 * Panel with no fields; Awake only hands its type name and GameObject to CodeUpdateManager.
 */
using UnityEngine;

public class XDataModePanel : XDataNGUIBasePanel
{
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
