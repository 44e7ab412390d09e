/*
 * Battle-mode entry with no fields of its own; its Awake binds again after the base one does.
 */
using UnityEngine;

public class XDataRoomMode : XDataBaseBattleMode
{
    protected override void Awake()
    {
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
