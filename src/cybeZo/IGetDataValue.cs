/*
 * Declares an int calculator delegate and a contract for a value source that maps a base and a
 * current value to a result, with change listeners.
 */
using UnityEngine.Events;

namespace cybeZo
{
    public delegate int TCalulatorI1(int iValue);

    /// <summary>
    /// 数值来源: GetValueType 0 自身加成, 1 全局加成
    /// </summary>
    public interface IGetDataValue<T>
    {
        T GetValue(T iBaseValue, T iCurrValue);
        int GetValueType();
        void AddDataChangeListener(UnityAction<T, T> listener);
        void RemoveDataChangeListener(UnityAction<T, T> listener);
    }
}
