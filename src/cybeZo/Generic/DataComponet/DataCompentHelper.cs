/*
 * Builds DataValueComponet objects from a modifier type code and a value, pairing each type with a
 * calculation that takes a base value, a current value and the modifier value. A flat add returns
 * the modifier value unchanged, a basic-rate modifier takes a share of the base value in integer
 * arithmetic, and a current-rate modifier takes a share of the current value in float arithmetic,
 * truncated. Unknown type codes give null.
 */
using galvaTra.DataComponet;

namespace cybeZo.Generic.DataComponet
{
   public class DataCompentHelper
    {
        public static int CalulatValueByAdd(int iBaseValue, int iCurrValue, int iCalulatValue)
        {
            return iCalulatValue;
        }

        public static int CalulatValueByBasicRat(int iBaseValue, int iCurrValue, int iCalulatValue)
        {
            // Multiplies before dividing in integer math, so the result truncates toward zero;
            // base 250 and value 15 give 3750 / 100 = 37.
            return iBaseValue * iCalulatValue / 100;
        }

        public static int CaluatValueByCurrRat(int iBaseValue, int iCurrValue,int iCalulatValue)
        {
            // Divides by 100.0f first, so the ratio is a float; current 250 and value 15 give 250
            // * 0.15 = 37.5, and the cast truncates it to 37.
            return (int)(iCurrValue * (iCalulatValue / 100.0f));
        }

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

        /// <summary>
        /// Only BASIC_VALUE_RAT is handled; the other codes return null.
        /// </summary>
        public static DataValueComponet CreatDataComponet(int type, int iCalulatValue, int iBase)
        {
            if (type == (int)AttributeModifierData.MODIFIER_MODIFY_TYPE.BASIC_VALUE_RAT)
            {
                // The lambda captures iBase and ignores the base passed at evaluation time, so the
                // share is always taken from the value given here.
                return DataValueComponet.AutoCreate((b, c, v) => CalulatValueByBasicRat(iBase, c, v), iCalulatValue, 1);
            }
            return null;
        }
    }
}
