/*
 * Rank entry that holds a rank position, three rank-type objects (honor, god and ladder), a player
 * icon and animataionDelayTime, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataPlayerRankItem : MonoBehaviour
{
    public PlayerRankPositionDefine rankPosition;

    public GameObject honorRankType;

    public GameObject godRankType;

    public GameObject ladderRankType;

    public UITexture playerIcon;

    public float animataionDelayTime;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
