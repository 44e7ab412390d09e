/*
 * Holds talent item references, name and description labels, and grid frame widgets. It also holds
 * four alpha levels: activated 0.15, can-activate 0.8, future 0.4 and locked 0.4. Awake passes the
 * type name to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataTalentInfo : MonoBehaviour
{
    public XDataTalentItem[] talentItems;
    public UILabel TalentName;//天赋名称
    public UILabel TalentDesc;//天赋描述
    public UIWidget[] TalentFrames;//天赋格子边框

    //alpha 值属性，必须不透明度一致
    public float ActivedAlpha = 0.15f;
    public float CanActivedApha = 0.8f;
    public float FutureActivedAlpha = 0.4f;
    public float LockAlpha = 0.4f;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
