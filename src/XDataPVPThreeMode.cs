/*
 * Battle-mode entry whose defaults are map mode four with three players; Awake adds its own bind
 * after the base one.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataPVPThreeMode : XDataBaseBattleMode
{
    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_FOUR;

    public CombatPlayerNumberMode playerNum = CombatPlayerNumberMode.COMBAT_PLAYER_THREE;

    protected override void Awake()
    {
        // The base bind runs first, and both calls pass XDataPVPThreeMode as the name.
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
