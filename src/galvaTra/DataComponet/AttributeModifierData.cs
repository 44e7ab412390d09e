/*
 * Holds one attribute modifier record read from an XML node: what it targets, how its value is
 * applied and what effect it carries. ModifyType and ModifyTypeValue are the type code and value
 * that DataCompentHelper.CreatDataComponet turns into a calculation. The setters are protected, so
 * LoadFromXMLNode is how outside code fills a record.
 */
using System;
using cybeZo.Helper;

namespace galvaTra.DataComponet
{
    public class AttributeModifierData
    {

        public enum MODIFIER_BASICATTR_TYPE
        {
            NONE = 0,           //NONE
            MAINATTR = 1,       //主角属性
            PASSIVE = 2,        //士兵被动
            ONLY_ACTIVE = 3,    //只对士兵主动
            ONLY_PASSIVE = 4,   //只对士兵被动
            ONLY_AUREOLE = 5,   //只对士兵光环
        };
           
        public enum MODIFIER_MODIFY_TYPE
        {
            NONE = 0,           //NONE
            ADD_VALUE = 1,      //增加固定值
            BASIC_VALUE_RAT = 2,//按原始数增加万分比
            CUR_VALUE_RAT = 3,  //按当前数增加万分比
        };

        public enum MODIFIER_BASICEFFECT_TYPE
        { 
            NONE = 0,
            ATTR = 1,           //属性
            SKILL = 2,          //技能
        };

        public int ID
        {
           get;

           protected set;
        }

        public MODIFIER_BASICATTR_TYPE Type
        {
            get;

            protected set;

        }

        public MODIFIER_MODIFY_TYPE ModifyType
        {
            get;

            protected set;
        }

        public int ModifyTypeValue
        {
            get;

            protected set;
        }

        public MODIFIER_BASICEFFECT_TYPE EffectType
        {
            get;

            protected set;
        }

        public float EffectTypeValue
        {
            get;

            protected set;
        }

        /// <summary>
        /// Returns false for a null node or a zero ID, leaving the other properties unchanged.
        /// </summary>
        public bool LoadFromXMLNode(System.Xml.XmlNode node)
        {
            if (node == null)
                return false;

            ID = (int)XMLDataHelper.Parse(node, "ID", 0);
            if (ID == 0)
                return false;

            Type = (MODIFIER_BASICATTR_TYPE)XMLDataHelper.Parse(node, "BasicAttrType", 0);
            // The integer is cast to the enum without a range check, so 2 becomes BASIC_VALUE_RAT
            // and an unlisted code is kept as-is.
            ModifyType = (MODIFIER_MODIFY_TYPE)XMLDataHelper.Parse(node, "BasicAttrRoleType", 0);
            ModifyTypeValue = (int)XMLDataHelper.Parse(node, "BasicAttrRoleTypeValue", 0);
            EffectType = (MODIFIER_BASICEFFECT_TYPE)XMLDataHelper.Parse(node, "BasicAttrEffectType", 0);
            EffectTypeValue = (float)XMLDataHelper.Parse(node, "BasicAttrEffectValue", 0f);
            
            return true;
        }
    }
}
