/*
 * Holds one integer stat whose current value is rebuilt from a base value plus the sum of attached
 * decorators, then clamped into [Min, Max]. The base is either set directly or follows a parent
 * IGetDataValue<int>. setParam subscribes to that parent, and when the parent is another
 * RangedDecoratedData each change rescales the current value proportionally. Writes from the
 * modify methods, from recomputes and from parent changes all pass through _SetCurrentValue, so
 * the range clamp and the parent cap sit in one place. Instances are obtained through AutoCreate
 * and must be Cleared before reuse, which releases the parent subscription and the decorators.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace cybeZo.Generic.DataComponet
{
	public class RangedDecoratedData : TPoolClass<RangedDecoratedData>, System.IDisposable, IGetDataValue<int>, IClear
	{
		// 值
		protected int m_iBaseValue;
		protected int m_iMin;
		protected int m_iMax;
		/// <summary>
		/// Last proportional change computed in _OnParentChanged; Clear resets it to 0.
		/// </summary>
		protected int m_iChangevalue;

		// 修饰容器
		protected List<IGetDataValue<int>> m_listDecorates = new List<IGetDataValue<int>>();

		// 当前结果
		protected TSimpleNotifier<int> m_curData = new TSimpleNotifier<int>();

		// base初始算法，多数是parent
		protected IGetDataValue<int> m_baseParent = null;

		#region 创建/回收

		public RangedDecoratedData()
			: base()
		{
			return;
		}

		/// <summary>
		/// Gets an instance from the parameterless AutoCreate and configures it, so the current
		/// value is already computed on return.
		/// </summary>
		static public RangedDecoratedData AutoCreate(int iBaseValue, int iMin, int iMax, IGetDataValue<int> parent)
		{
			RangedDecoratedData pData = RangedDecoratedData.AutoCreate();
			pData.setParam(iBaseValue, iMin, iMax, parent);
			return pData;
		}

		public void setParam(int iBaseValue, int iMin, int iMax, IGetDataValue<int> parent)
		{
			m_iBaseValue = iBaseValue;
			m_iMin = iMin;
			m_iMax = iMax;

			m_baseParent = parent;
			if(m_baseParent != null)
			{
				// This subscription is undone only in Clear, so an instance must be Cleared before
				// it is configured again.
				m_baseParent.AddDataChangeListener(_OnParentChanged);
			}

			_UpdateValue();
		}

		public void Dispose()
		{
			Clear();
			return;
		}

		public void Clear()
		{
			if (m_baseParent != null)
			{
				m_baseParent.RemoveDataChangeListener(_OnParentChanged);
				m_baseParent = null;
			}

			// 清理Decorate
			for (int i = 0; i < m_listDecorates.Count; i++)
			{
				// Decorators are treated as owned: each is handed to the DataValueComponet pool
				// here and in RemoveDecorator, so a caller should not keep using one after adding
				// it.
				galvaTra.DataComponet.DataValueComponet tempComponet = m_listDecorates[i] as galvaTra.DataComponet.DataValueComponet;
				TPoolClass<galvaTra.DataComponet.DataValueComponet>.Recycle(tempComponet);
			}

			// 清理List
			m_listDecorates.Clear();

			m_curData.Clear();

			m_iChangevalue = 0;
		}
		public int Max
		{
			get { return m_iMax; }
			set
			{
				m_iMax = value;
				// Clamps the cached value directly without re-running _UpdateValue; the next
				// recompute also clamps against the new bound.
				if (m_curData.Value > m_iMax)
				{
					m_curData.Value = m_iMax;
				}
			}
		}
		public int Min
		{
			get { return m_iMin; }
			set
			{
				m_iMin = value;
				if (m_curData.Value < m_iMin)
				{
					m_curData.Value = m_iMin;
				}
			}
		}
		#endregion

		// 获取核心数据
		public int CurrentValue
		{
			get { return GetValue(0, 0); }
		}

		#region Data 得到

		// 不能改变状态,不能外传递
		// 推荐使用CurrentValue
		public int GetValue(int iBaseValue, int curValue)
		{
			// Both arguments are ignored; this returns the value cached by the last
			// _SetCurrentValue.
			return m_curData.Value;
		}

		public int GetValueType()
		{
			return m_baseParent != null ? m_baseParent.GetValueType() : 0;
		}

		public int GetBaseValue()
		{
			// With a parent, the base reported is the parent's current value, not m_iBaseValue.
			if (m_baseParent != null)
			{
				return m_baseParent.GetValue(0, 0);
			}
			return m_iBaseValue;
		}

		#endregion

		#region 数值变化监听
		// 包括计算值的变化和基数的变化

		public void AddDataChangeListener(UnityAction<int, int> fun)
		{
			m_curData.AddListener(fun);
		}

		public void RemoveDataChangeListener(UnityAction<int, int> fun)
		{
			m_curData.RemoveListener(fun);
		}

		#endregion

		#region Data修改
		public int ModifyBaseValue(TCalulatorI1 modifier)
		{
			if (modifier != null)
			{
				// A null modifier leaves the base unchanged and skips the recompute.
				m_iBaseValue = modifier(m_iBaseValue);

				_UpdateValue();
			}
			return m_iBaseValue;
		}

		public int ModifyBaseValue(int value)
		{
			m_iBaseValue = value;
			_UpdateValue();

			return m_iBaseValue;
		}

		public int ModifyCurrentValue(TCalulatorI1 modifier)
		{
			if (modifier != null)
			{
				// The result is clamped like any other write, and a later _UpdateValue rebuilds
				// the value from base and decorators, which overwrites this manual change.
				// 数据纠正
				_SetCurrentValue(modifier(m_curData.Value));
			}
			return m_curData.Value;
		}

		public int ModifyCurrentValue(int value)
		{
			_SetCurrentValue(value);

			return m_curData.Value;
		}

		#endregion

		#region 数据修饰器
		/// <summary>
		/// 添加修饰器
		/// 返回是否添加成功
		/// </summary>
		/// <param name="decorate"></param>
		/// <returns></returns>
		public bool AddDecorator(IGetDataValue<int> decorate)
		{
			if (decorate == null)
				return false;

			// 找到了就代表重复
			int nIndex = FindDecoratesIndex(decorate);
			// Decorators are matched by reference, so the same instance cannot be added twice.
			if (nIndex != -1)
			{
				return false;
			}

			m_listDecorates.Add(decorate);
			_UpdateValue();
			return true;
		}

		/// <summary>
		/// 强制更新修饰器
		/// </summary>
		/// <returns></returns>
		public bool UpdataDecorator()
		{
			if (m_listDecorates == null)
			{
				return false;
			}

			_UpdateValue();

			return true;
		}

		/// <summary>
		/// 移除修饰器
		/// </summary>
		/// <param name="decorate"></param>
		/// <returns></returns>
		public bool RemoveDecorator(IGetDataValue<int> decorate)
		{
			if (decorate == null)
				return false;

			int nIndex = FindDecoratesIndex(decorate);
			if (nIndex == -1)
			{
				// 请求移除的修饰器不存在
				return false;
			}

			galvaTra.DataComponet.DataValueComponet tempComponet = m_listDecorates[nIndex] as galvaTra.DataComponet.DataValueComponet;
			TPoolClass<galvaTra.DataComponet.DataValueComponet>.Recycle(tempComponet);

			m_listDecorates.RemoveAt(nIndex);
			_UpdateValue();

			return true;
		}

		/// <summary>
		/// 返回是否存在特定修饰器
		/// </summary>
		/// <param name="decorate"></param>
		/// <returns></returns>
		public bool FindDecorates(IGetDataValue<int> decorate)
		{
			return !(FindDecoratesIndex(decorate) == -1);
		}

		/// <summary>
		/// 查找装饰器index
		/// </summary>
		/// <param name="decorate"></param>
		/// <returns></returns>
		public int FindDecoratesIndex(IGetDataValue<int> decorate)
		{
			for (int i = 0; i < m_listDecorates.Count; i++)
			{
				if (decorate == m_listDecorates[i])
				{
					return i;
				}
			}

			// -1表示this装饰器没找到
			return -1;
		}
		#endregion

		#region 内部处理
		// 设置当前值
		protected void _SetCurrentValue(int iValue)
		{
			// Clamps into [m_iMin, m_iMax] first; with Min 0 and Max 100, a request of 130 becomes
			// 100.
			if (iValue > m_iMax)
			{
				iValue = m_iMax;
			}

			if (iValue < m_iMin)
			{
				iValue = m_iMin;
			}

			// With a parent, a value above the base is not clamped but rejected: the method
			// returns early and the previous value stays.
			if (m_baseParent != null)
			{
				if (iValue > m_iBaseValue)
				{
					// 有基础值,不允许超过
					return;
				}
			}

			m_curData.Value = iValue;
			return;
		}

		// 更新数值
		protected void _UpdateValue()
		{
			// 添加值计算
			int iExValue = 0;

			//自身加成
			for (int i = 0; i < m_listDecorates.Count; i++)
			{
				// The first pass sums only decorators of type 0, and each receives the base and
				// the current value; decorators of any other type number are ignored in both
				// passes.
				if (m_listDecorates[i].GetValueType() == 0)
				{
					iExValue += m_listDecorates[i].GetValue(m_iBaseValue, m_curData.Value);
				}
			}

			// Committing here, before the type-1 pass, lets those decorators see a current value
			// that already includes the type-0 bonuses.
			_SetCurrentValue(m_iBaseValue + iExValue);

			//全局加成
			for (int i = 0; i < m_listDecorates.Count; i++)
			{
				if (m_listDecorates[i].GetValueType() == 1)
				{
					// The type-1 sum is added on top of the type-0 sum, so the final value is base
					// + type-0 sum + type-1 sum. With base 100, a type-0 decorator returning 20
					// and a type-1 decorator returning 10, the first commit gives 120, the type-1
					// decorator is called with (100, 120), and the final value is 130 if Max
					// allows it.
					iExValue += m_listDecorates[i].GetValue(m_iBaseValue, m_curData.Value);
				}
			}

			_SetCurrentValue(m_iBaseValue + iExValue);
		}

		// 当父节点发生修改后,将修改通知子节点
		protected void _OnParentChanged(int iCur, int iLast)
		{
			m_iBaseValue = iCur;

			// Scales the parent's change by the ratio of this value to the parent's previous
			// value; with current 50 and a parent going from 100 to 120, the change is 50/100*20 =
			// 10.
			m_iChangevalue = iLast != 0 ? (int)((float)m_curData.Value / (float)iLast * (iCur - iLast)) : 0;

			// Only a RangedDecoratedData parent adjusts the range and the current value; any other
			// parent only updates the stored base and the computed change.
			if (m_baseParent is RangedDecoratedData)
			{
				m_iMin = ((RangedDecoratedData)m_baseParent).Min;
				// Max follows the parent's new value, so in the example above the new value of 60
				// stays within the parent's 120.
				m_iMax = iCur;

				_SetCurrentValue(m_iChangevalue + m_curData.Value);
			}
		}

		#endregion
	}
}
