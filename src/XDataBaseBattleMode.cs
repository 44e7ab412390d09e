/*
 * Holds the background, lock and team-mode references shared by battle-mode entries, and hands its
 * type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataBaseBattleMode : MonoBehaviour
{
    public UITexture background;

    public GameObject lockObj;

    public CombatTeamMode teamMode;

    protected virtual void Awake()
    {
        // GetType() returns the runtime subclass, so each derived mode passes its own name here
        // rather than XDataBaseBattleMode.
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
