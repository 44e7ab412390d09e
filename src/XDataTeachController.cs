/*
 * Stores audio IDs and timing values for a teaching flow as inspector fields, all zero unless set
 * on the component, and registers with CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataTeachController : MonoBehaviour
{
    public int MoveAudioID;
    public int AttackSoldierAudioID;
    public int SwitchSoldierAudioID;
    public int LevelUpAudioID;
    public int UseSkillAudioID;

    public int OpenShopAudioID;
    public int ShowEquipAudioID;
    public int BuyEquipAudioID;
    public int SwitchHeroAudioID;
    public int StartBattleAudioID;
    public int WinReasonAudioID;

    /// <summary>
    /// The Warn IDs form a group separate from the step IDs above.
    /// </summary>
    public int MoveWarnAudioID;
    public int AttackWarnAudioID;
    public int DragDownWarnAudioID;
    public int LevelUpSkillWarnAudioID;
    public int UseSkillWarnAudioID;
    public int DragUpWarnAudioID;

    /// <summary>
    /// These four times have no unit stated in this class, and each stays 0 unless a value is saved
    /// on the component.
    /// </summary>
    public float UnMoveTime;
    public float UnFinishTime;
    public float UnFinishAudioWarnTime;
    public float CrackWallWarnTime;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }
}
