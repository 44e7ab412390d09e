/*
 * Configures one treasure award slot with an award type, which defaults to Other, and a result
 * type, which defaults to ManyAward. It also holds an icon widget, an intro label and a frame
 * texture, and passes its type name and GameObject to CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataTreasureAwardItemType : MonoBehaviour
{
    public TreasureAwardType CurrentType = TreasureAwardType.Other;//为该类型的奖励设置效果
    public TreasureResultType CurrentResultType = TreasureResultType.ManyAward;//为该类型寻宝结果设置出现方式

    public UIWidget Icon;//奖励物品图标
    public UILabel Intro;//奖励物品说明
    public UITexture Frame;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
