/*
 * Holds three Inspector-assigned health-bar GameObjects for heroes, soldiers and other characters,
 * and on Awake registers its GameObject with the shared CodeUpdateManager.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.GameEngine.View.Mono.HUD;
using selneRo.Project.Assets.Scripts.GameLogic.GameFlow.Generic.Activity;
using selneRo.Unity.Generic.DataManager;

/// <summary>
/// HP的根管理
/// </summary>
[AddComponentMenu("NGUI/Examples/HP Root")]
public class XDataHPRoot : MonoBehaviour
{
	// 英雄血条节点即预制节点
	public GameObject heroGo;
	
	// 士兵血条节点即预制节点
	public GameObject soliderGo;
	
	// 角色血条节点即预制节点
	public GameObject otherGo;
	
	void Awake()
	{
		// The key is the runtime type name, here "XDataHPRoot".
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
	}

    // Use this for initialization
    void Start()
    {

    }
}
