/*
 * Gathers the talent screen's references: talent items, the hero list panel, and labels for the
 * hero name, talent count, talent name, description and activation cost. It also holds hero star
 * objects with matching effects, four alpha levels, and audio IDs for star activation, failure and
 * the button effect. Awake passes the type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

public class XDataTalentPanel : XDataNGUIBasePanel
{
    public XDataTalentItem[] talentItems;
    public XDataHeroListPanel heroListPanel;
    public UILabel HeroName;//英雄名字
    public UILabel TalentTotalNum;//天赋总数
    public UILabel TalentName;//天赋名称
    public UILabel TalentDesc;//天赋描述
    public UILabel ActiveDepleteNum;//激活消耗精魄数
    public GameObject[] HeroStars;//英雄星级
    public GameObject[] HeroStarsEffect;

    //alpha 值属性，必须不透明度一致
    public float ActivedAlpha = 0.15f;
    /// <summary>
    /// Same defaults as in XDataTalentInfo: the can-activate level 0.8 is the most opaque, and the
    /// activated level 0.15 is the least.
    /// </summary>
    public float CanActivedApha = 0.8f;
    public float FutureActivedAlpha = 0.4f;
    public float LockAlpha = 0.4f;
 
    /// <summary>
    /// These audio IDs have no initializer, so each stays 0 until it is set in the Inspector.
    /// </summary>
    public int ActiveOneStarAudioID;
    public int ActiveTwoStarAudioID;
    public int ActiveThreeStarAudioID;
    public int ActiveFourStarAudioID;
    public int ActiveFiveStarAudioID;
    public int ActiveFailAudioID;
    public int ActiveButtonEffectAudio;
    
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
	
	void Start () 
	{
	}   
}
