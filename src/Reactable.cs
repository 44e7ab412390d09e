using UnityEngine;
using RuleEngine.Generic.AiController.Common.NormalAi;
using RuleEngine.Generic.EngineLogic.HeroAi;
using RuleEngine.Generic.AiController.Common.Tag;

/// <summary>
/// 可反应节点信息
/// 用于存储并传递节点反应链需要的所有逻辑和坐标数据信息
/// </summary>
public class Reactable : ScriptableObject
{
	// Json数据信息
	[HideInInspector]
	public string json;

    // 行为节点数量
    public int FrameNodeCount = 1;
}
