/*
 * Holds one hero star entry's icon, star objects, week-free marker, rarity texture and an effect
 * audio ID, and passes its type name to CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

public class XDataHeroStarItem : MonoBehaviour
{
    public int EffectAudionID;
    public UITexture HeroIcon;
    public GameObject[] HeroStars;
    public GameObject objWeekFreeState;
    public UITexture texRareLevel;//稀有度

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
