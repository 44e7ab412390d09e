/*
 * Pooled value modifier: AutoCreate takes an instance from the TPoolClass pool and stores a
 * calculator, a fixed operand and a value type. Recycling it through the pool calls Clear, which
 * resets all three before the instance is stored again.
 */
using System;
using cybeZo;
using UnityEngine.Events;

namespace galvaTra.DataComponet
{
    /// <summary>
    /// 修饰器: GetValue = calculator(基础值, 当前值, 计算值)
    /// </summary>
    public class DataValueComponet : TPoolClass<DataValueComponet>, IGetDataValue<int>, IClear
    {
        private Func<int, int, int, int> m_calculator;
        private int m_iCalulatValue;
        private int m_iValueType;

        public static DataValueComponet AutoCreate(Func<int, int, int, int> calculator, int iCalulatValue, int iValueType)
        {
            DataValueComponet pData = TPoolClass<DataValueComponet>.AutoCreate();
            pData.m_calculator = calculator;
            pData.m_iCalulatValue = iCalulatValue;
            pData.m_iValueType = iValueType;
            return pData;
        }

        public int GetValue(int iBaseValue, int iCurrValue)
        {
            // The stored operand is the third argument; with the calculator (b, c, v) => c + v,
            // base 100, current 120 and operand 30 give 150. After Clear the calculator is null,
            // so GetValue throws.
            return m_calculator(iBaseValue, iCurrValue, m_iCalulatValue);
        }

        public int GetValueType()
        {
            return m_iValueType;
        }

        // 计算值创建后不变, 没有变化可通知
        public void AddDataChangeListener(UnityAction<int, int> listener) { }
        public void RemoveDataChangeListener(UnityAction<int, int> listener) { }

        public void Clear()
        {
            m_calculator = null;
            m_iCalulatValue = 0;
            m_iValueType = 0;
        }
    }
}
