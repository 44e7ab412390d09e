/*
 * Holds two Inspector strings, a level behaviour script name defaulting to "levelBehaviour" and a
 * battle view UI prefab path, and on Awake registers its GameObject with the CodeUpdateManager
 * singleton. Values saved in the scene or prefab replace these defaults when the component loads.
 */
using RuleEngine.Generic.Component.Ai.LevelAi;
using ScriptRuntime;
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager;
using selneRo.Project.Assets.Scripts.GameEngine.Generic;
using selneRo.Project.Assets.Scripts.GameLogic.GameFlow;
using selneRo.Project.Assets.Scripts.GameLogic.GameStrategy.Generic;
using selneRo.Project.Assets.Scripts.GameLogic.GameView;
using selneRo.Project.Assets.Scripts.LuaScript.Lua;
using selneRo.Project.Assets.Scripts.soonSDK;
using selneRo.Project.Assets.Scripts.UI.GameUI.UiView;
using selneRo.Unity.Generic.DataManager;

namespace selneRo.Project.Assets.Scripts.GameLogic.GameStrategy
{
    /// <summary>
    /// 游戏逻辑总管理类
    /// 用于定义游戏逻辑的流程管理
    /// </summary>
    public class XDataGameLogicMain : MonoBehaviour
    {
        #region 对象变量
        /// <summary>
        /// 角色脚本名称
        /// </summary>
        public string LevelReact = "levelBehaviour";

        /// <summary>
        /// LevelView脚本名称
        /// </summary>
        public string LevelViewUI = "UIPrefab/BattleView0613/BattleViewRoot";
        #endregion
        // end 对象变量

        #region Mono方法

        /// <summary>
        /// 脚本加载时获得初始化时机
        /// </summary>
        void Awake()
	    {
            // The registration key is GetType().Name, the runtime class name, here
            // "XDataGameLogicMain"; the second argument is the GameObject carrying this component.
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
	    }

        // Use this for initialization
        void Start()
        {

        }
        #endregion
        // end Mono方法
	}
}
