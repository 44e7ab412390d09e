/*
 * Maps integer type keys to RangedDecoratedData stats and forwards reads, writes, listeners and
 * decorators to the stat stored under a key. Every forwarding method looks the key up through
 * _FindData. When the key is missing, the method does nothing and returns false, and any out
 * result is set to 0. The group owns its stats, and Clear and Dispose return all of them through
 * TPoolClass<RangedDecoratedData>.Recycle.
 */
using System;
using System.Collections.Generic;

using UnityEngine.Events;

namespace cybeZo.Generic.DataComponet
{
	public class DecorateDataGroup : TPoolClass<DecorateDataGroup>, System.IDisposable, IClear
	{
		Dictionary<int, RangedDecoratedData> m_dicDatas = new Dictionary<int, RangedDecoratedData>();
 
		public DecorateDataGroup()
			: base()
		{
			return;
		}


		public void Clear()
		{
			foreach (KeyValuePair<int, RangedDecoratedData> pair in m_dicDatas)
			{
				// Because each stat is handed to Recycle here, references obtained through GetData
				// should not be kept after Clear.
				TPoolClass<RangedDecoratedData>.Recycle(pair.Value);
			}

			m_dicDatas.Clear();
		}

		public void Dispose()
		{
			Clear();
			return;
		}

		// 得到核心数据
		public bool GetValue(int type, out int iResult)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				iResult = 0;
				return false;
			}

			iResult = pData.CurrentValue;
			return true;
		}

		public bool GetAddValue(int type, int addtype, int value, out int iResult)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				iResult = 0;
				return false;
			}

			iResult = pData.CurrentValue;
			// The bonus applies only when addtype names this same stat. With current 40, type 3,
			// addtype 3 and value 5 the result is 45, while addtype 2 gives 40. The stored value
			// never changes.
			if (type == addtype)
			{
				iResult += value;
			}

			return true;
		}

		public bool GetBaseValue(int type, out int iResult)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				iResult = 0;
				return false;
			}

			// Returns the parent's current value when the stat follows a parent, otherwise the
			// stat's own base.
			iResult = pData.GetBaseValue();
			return true;
		}

		// 得到对数据的引用
		public RangedDecoratedData GetData(int type)
		{
			// Returns null when the key is absent.
			return _FindData(type);
		}

		// 添加数据
		public void AddData(int type, RangedDecoratedData data)
		{
			// A second stat for an existing key is silently ignored and not recycled, so the
			// caller still owns it.
			if (m_dicDatas.ContainsKey(type))
			{
				// 数值已经重复加入了
				return;
			}

			m_dicDatas.Add(type, data);
		}

		// 是否存在
		public bool HasData(int type)
		{
			return m_dicDatas.ContainsKey(type);
		}

		// 修改数据
		public bool ModifyCurrentValue(int type, TCalulatorI1 modifier)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			// The result is dropped here; the overload with an out parameter returns the clamped
			// value.
			pData.ModifyCurrentValue(modifier);
			return true;
		}

		public bool ModifyCurrentValue(int type, int value)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			pData.ModifyCurrentValue(value);
			return true;
		}

		public bool ModifyCurrentValue(int type, TCalulatorI1 modifier, out int iResult)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				iResult = 0;
				return false;
			}

			iResult = pData.ModifyCurrentValue(modifier);
			return true;
		}

		public bool ModifyBaseValue(int type, TCalulatorI1 modifier)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			pData.ModifyBaseValue(modifier);
			return true;
		}

		public bool ModifyBaseValue(int type, int value)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			pData.ModifyBaseValue(value);
			return true;
		}

		// 数值变化监听
		public bool AddDataChangeListener(int type, UnityAction<int, int> fun)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			pData.AddDataChangeListener(fun);
			return true;
		}

		public void RemoveDataChangeListener(int type, UnityAction<int, int> fun)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return;
			}

			pData.RemoveDataChangeListener(fun);
		}

		// 装饰器
		public bool AddDataDecorate(int type, IGetDataValue<int> decorate)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			// Also returns false when the decorator is null or already attached to this stat.
			return pData.AddDecorator(decorate);
		}

		public bool ForceUpdateDecorate(int type)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			return pData.UpdataDecorator();
		}

		public bool RemoveDataDecorate(int type, IGetDataValue<int> decorate)
		{
			RangedDecoratedData pData = _FindData(type);
			if (pData == null)
			{
				return false;
			}

			return pData.RemoveDecorator(decorate);
		}

		// 内部函数
		private RangedDecoratedData _FindData(int type)
		{
			RangedDecoratedData pData = null;
			if (m_dicDatas.TryGetValue(type, out pData) == false)
			{
				return null;
			}

			return pData;
		}
	}
}
