using UnityEngine;
using selneRo.Project.Assets.Scripts.DataManager.Combat;

/// <summary>
/// Battle-mode entry that adds grade and promotion objects, grade time labels and promotion time
/// transforms, with the ladder map and three players as defaults.
/// </summary>
public class XDataTianTiMode : XDataBaseBattleMode
{
    public GameObject extraBtn;
    public GameObject grade;
    public GameObject promotion;

    public UILabel gradeTime;
    public UILabel maxGradeTime;
    public Transform[] promotionTime;
    public CombatMapMode mapMode = CombatMapMode.COMBAT_MAP_MODE_LADDER;

    public CombatPlayerNumberMode playerNum = CombatPlayerNumberMode.COMBAT_PLAYER_THREE;

    protected override void Awake()
    {
        // The base bind runs first, and both calls pass XDataTianTiMode as the name.
        base.Awake();
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
