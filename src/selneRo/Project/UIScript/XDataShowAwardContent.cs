/*
 * Holds one root object with its icons and labels for each award kind: item, rune, hero, power,
 * talent, shape frame, weapon, skin and card. It also holds a hero icon mode and a flag for
 * splitting the rune name from the count. Awake passes the type name, without namespace, and
 * GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataShowAwardContent : MonoBehaviour
    {
        public enum HeroIconShowType
        {
            Head,
            HalfBody
        }

        /// <summary>
        /// Head is the enum's zero value, but this field is initialized to HalfBody, so new
        /// components start with half-body icons.
        /// </summary>
        public HeroIconShowType heroIconShowType = HeroIconShowType.HalfBody;
		
		#region frame
		//item
		public GameObject objItemRoot;
        public UISprite sprItemIcon;
        public UISprite sprItemLittleIcon;//小图标
		public UILabel lbItemCount;
		
		//rune
		public GameObject objRuneRoot;
		public UITexture texRuneIcon;
        public UITexture texRuneFrame;
		public UILabel lbRuneName;
		public UILabel lbRuneCount;
        /// <summary>
        /// Defaults to false; the separate lbRuneName and lbRuneCount labels sit alongside it.
        /// </summary>
        public bool SeparateRuneNameAndCount = false;
		
		//hero
		public GameObject objHeroRoot;
		public UITexture texHeroIcon;
		public UILabel lbHeroName;
		
		//power
		public GameObject objPowerRoot;
		public UILabel lbPowerNum;
		
		//talent
		public GameObject objTalentRoot;
		public UITexture texHeroHead;
		public UILabel lbTalentName;
		public UILabel lbTalentNum;
		
		//shap frame
		public GameObject objShapeFrameRoot;
        public UITexture texHeadFrame;
		public GameObject objFrameEffect;
        public UILabel lbShapeFrameName;
		
		//weapon
		public  GameObject objWeaponRoot;
		public UITexture texWeaponIcon;
		public UILabel lbWeaponName;

        //skin
        public GameObject objSkinRoot;
        public UITexture texSkinHeadIcon;
        public UILabel lbSkinName;

        //Card
        public GameObject objCardRoot;
        public UISprite sprCardIcon;
        public UILabel lbCardName;
        public UILabel lbTimeLimit;// 如果时装/卡片 有商品限时的数据，则显示该内容
		#endregion
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
