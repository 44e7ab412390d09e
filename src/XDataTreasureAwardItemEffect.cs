/*
 * Holds effect objects for qualities 5, 4 and 3 plus an award item root, and registers with
 * CodeUpdateManager.bind during Awake.
 */
using UnityEngine;

public class XDataTreasureAwardItemEffect : MonoBehaviour
{
    public GameObject Quality5;
    public GameObject Quality4;
    public GameObject Quality3;
    public Transform AwardItemRoot;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
