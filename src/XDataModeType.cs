/*
 * Mode entry that holds background, lock and team-mode references plus hidden map and player-count
 * settings, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

public class XDataModeType : MonoBehaviour
{
    public UITexture background;

    public GameObject lockObject;

    public CombatTeamMode teamMode;

    /// <summary>
    /// Hidden from the Inspector but still serialized, so a saved value overrides this initializer.
    /// </summary>
    [HideInInspector, SerializeField]
    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_TWO;
    [HideInInspector, SerializeField]
    public CombatPlayerNumberMode playerNumMode = CombatPlayerNumberMode.COMBAT_PLAYER_ONE;
    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
