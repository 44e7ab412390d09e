using galvaTra.DataComponet;

namespace cybeZo.Generic.DataComponet
{
   /// <summary>
   /// Factory for value components matching the modify kinds of AttributeModifierData.
   /// </summary>
   public class DataCompentHelper
    {
        /// <summary>
        /// Set by the three-argument CreatDataComponet and shared by every component from it, so a
        /// later call changes results for earlier ones.
        /// </summary>
        private static int m_iBaseValue = 0;

        public static int CalulatValueByAdd(int iBaseValue, int iCurrValue, int iCalulatValue)
        {
            return iCalulatValue;
        }

        public static int CalulatBaseValueByBasicRat(int iBaseValue, int iCurrValue, int iCalulatValue)
        { 
           // Uses the stored base, not the argument; with base 200 and a value of 15, 200 * 15 /
           // 100 = 30.
           int iRetValue = m_iBaseValue * iCalulatValue / 100;
           return iRetValue;
        }

        public static int CalulatValueByBasicRat(int iBaseValue, int iCurrValue, int iCalulatValue)
        {
            // Integer maths truncates: base 7 with 50 gives 350 / 100 = 3.
            int iRetValue = iBaseValue * iCalulatValue / 100;
            return iRetValue;
        }

        public static int CaluatValueByCurrRat(int iBaseValue, int iCurrValue,int iCalulatValue)
        {
            // Float maths then truncation toward zero: current 7 with 50 gives 3.5, then 3.
            int iRetValue = (int)(iCurrValue * (iCalulatValue / 100.0f));
            return iRetValue;
        }

        /// <summary>
        /// Returns null for NONE or an unknown type.
        /// </summary>
        public static DataValueComponet CreatDataComponet(int type, int iCalulatValue)
        {
            if (type == (int)AttributeModifierData.MODIFIER_MODIFY_TYPE.ADD_VALUE)
            {
                return DataValueComponet.AutoCreate(CalulatValueByAdd, iCalulatValue, 0);
            }
            if (type == (int)AttributeModifierData.MODIFIER_MODIFY_TYPE.BASIC_VALUE_RAT)
            {
                return DataValueComponet.AutoCreate(CalulatValueByBasicRat, iCalulatValue, 1);
            }
            if (type == (int)AttributeModifierData.MODIFIER_MODIFY_TYPE.CUR_VALUE_RAT)
            {
                return DataValueComponet.AutoCreate(CaluatValueByCurrRat, iCalulatValue, 1);
            }
            return null;
        }

        public static DataValueComponet CreatDataComponet(int type, int iCalulatValue, int iBase)
        {
            m_iBaseValue = iBase;
            if (type == (int)AttributeModifierData.MODIFIER_MODIFY_TYPE.BASIC_VALUE_RAT)
            {
                return DataValueComponet.AutoCreate(CalulatBaseValueByBasicRat, iCalulatValue, 1);
            }
            return null;
        }
    }
}
