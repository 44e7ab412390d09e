/*
 * Battle-mode entry whose defaults are map mode one with one player; Awake adds its own bind after
 * the base one.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataPVEMode : XDataBaseBattleMode
{
    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_ONE;

    public CombatPlayerNumberMode playerNum = CombatPlayerNumberMode.COMBAT_PLAYER_ONE;

    protected override void Awake()
    {
        // The base bind runs first, and both calls pass XDataPVEMode as the name.
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
