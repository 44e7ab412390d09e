/*
 * Battle-mode entry that adds an extra button and a longAudio value, with the arena map and three
 * players as default settings.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataGodMode : XDataBaseBattleMode
{
    public GameObject extraBtn;

    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_ARENA;

    public CombatPlayerNumberMode playerNum = CombatPlayerNumberMode.COMBAT_PLAYER_THREE;

    public int longAudio;

    protected override void Awake()
    {
        // The base Awake runs first; both binds pass the derived type's name, because GetType() is
        // resolved at runtime.
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
