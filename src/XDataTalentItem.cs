/*
 * Holds one talent cell's highlight, choose frame, icon, lock and star objects. It also holds
 * three alpha levels: cannot-activate 0.2, future 0.3 and locked 0.15. In Awake, it registers its
 * type name and GameObject with CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataTalentItem : MonoBehaviour
{
    public GameObject HightLight;//选中高亮
    public GameObject ChooseFrame;//选中框体
    public UITexture TalentIcon;//天赋图标
    public GameObject Lock;//天赋未解锁
    public GameObject TalentStars;//天赋激活星星

    //alpha 值属性，必须不透明度一致
    public float CannotActivedAlpha = .2f;
    public float FutureActivedAlpha = .3f;
    public float LockAlpha = .15f;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
