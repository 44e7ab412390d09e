/*
 * Holds an array of award item slots and a hero-to-talent audio ID, and registers via
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataTreasureAwardItem_UI : MonoBehaviour
{
    public XDataTreasureAwardItemType[] AwardItems;
    public int HeroToTalentAudioID;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
