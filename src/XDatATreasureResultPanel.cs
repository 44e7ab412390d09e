/*
 * Passes its own type name and GameObject to CodeUpdateManager's bind in Awake.
 */
using UnityEngine;

public class XDatATreasureResultPanel : XDataNGUIBasePanel
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
