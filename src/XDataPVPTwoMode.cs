/*
 * Battle-mode entry whose defaults are map mode three with two players; Awake adds its own bind
 * after the base one.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataPVPTwoMode : XDataBaseBattleMode
{
    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_THREE;

    public CombatPlayerNumberMode playerNum = CombatPlayerNumberMode.COMBAT_PLAYER_TWO;

    protected override void Awake()
    {
        // The base bind runs first, and both calls pass XDataPVPTwoMode as the name.
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
