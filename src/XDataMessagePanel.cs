/*
 * Holds prefabs for mail items and friend-apply items, and passes its type name and GameObject to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataMessagePanel : XDataNGUIBasePanel {

    public GameObject MailItemPrefab;
    public GameObject FriendApplyItemPrefab;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
