// Holder base of the message panels (XDataMessageCheckPanel).
using UnityEngine;

public class XDataBaseMessage : XDataNGUIBasePanel
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
