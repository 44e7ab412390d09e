/*
 * An XDataNGUIBasePanel that keeps one GameObject reference, OVcamera, and binds itself to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Project.UIScript;

public class XDataWeChatPanel : XDataNGUIBasePanel {
    public GameObject OVcamera;

    private void Awake() {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
