/*
 * Server list entry that holds name and state labels and an icon texture, and hands its type name
 * to CodeUpdateManager on Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDataServerItem:  MonoBehaviour
{
    public UILabel ServerName;

    public UITexture ServerIcon;

    public UILabel ServerState;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
