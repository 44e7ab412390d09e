/*
 * Carries one Inspector-set Speed value and registers its GameObject with the CodeUpdateManager
 * singleton when Awake runs.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.GameEngine.View.Common.Action.Hud;
using selneRo.Project.Assets.Scripts.GameEngine.View.Generic;
using selneRo.Unity.Generic.DataManager;

/// <summary>
/// 靠近目标数据缓存
/// 简单的视图表现
/// </summary>
public class XDataMoveToTarget : MonoBehaviour
{

	#region public variables
    /// <summary>
    /// Defaults to 1; a value saved in the scene or prefab replaces it.
    /// </summary>
    public float Speed = 1;
	#endregion

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }
}
