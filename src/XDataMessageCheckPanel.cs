/*
 * Extends XDataBaseMessage with a cancel button and its label, and registers its type name and
 * GameObject through CodeUpdateManager.bind in Awake.
 */
using UnityEngine;


public class XDataMessageCheckPanel : XDataBaseMessage
{
    public GameObject ButtonCancel;//取消按钮
    public UILabel CancelLabel;//取消按钮Label

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
