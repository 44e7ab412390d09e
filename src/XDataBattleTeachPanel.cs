/*
 * In Awake, hands its runtime type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataBattleTeachPanel : XDataNGUIBasePanel
{

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
