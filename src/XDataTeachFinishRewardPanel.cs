/*
 * Keeps a root Transform for reward items and registers its type name and GameObject through
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataTeachFinishRewardPanel : XDataNGUIBasePanel
{

    //每种稀有度的物品放置根节点
    public Transform RewardRoot;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
