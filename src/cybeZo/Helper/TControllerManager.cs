/*
 * Groups controllers that share one context and forwards update, fixed-update, visibility, reset
 * and dispose calls to them in the order they were added. It also pushes the manager's Context and
 * Enable values down to each member. The manager itself implements IController<T>, so managers can
 * be nested.
 */
using System.Collections.Generic;

namespace cybeZo.Helper
{
	// 控制器管理
	// 给Controller管理提供方案
	// update，Dispose
	// 按照添加顺序管理

	#region Controller
	public class TControllerManager<T> : IController<T>, IDisposable2
	{
		// 指令集合
		protected List<IController<T>> m_listControllers;

		// 数据
		private T m_context = default(T);
		private bool m_bEnable = false;


		public TControllerManager()
		{
			m_listControllers = new List<IController<T>>();

			return;
		}

		#region Data

		public T Context
		{
			set
			{
				m_context = value;
				for(int i = 0; i < m_listControllers.Count; i ++)
				{
					m_listControllers[i].Context = m_context;
				}
			}
			get
			{
				return m_context;
			}
		}

		#endregion

		#region Running/Recycle
		public int Update(float fElpaseTime)
		{
			// When disabled, members get no updates whatever their own Enable says; onCVisible and
			// Reset are forwarded either way.
			if (!Enable)
			{
				return 0;
			}

			for (int i = 0; i < m_listControllers.Count; i++)
			{
				m_listControllers[i].Update(fElpaseTime);
			}

			return 0;
		}

		public int FixedUpdate(float fElpaseTime)
		{
			if (!Enable)
			{
				return 0;
			}

			for (int i = 0; i < m_listControllers.Count; i++)
			{
				m_listControllers[i].FixedUpdate(fElpaseTime);
			}

			return 0;
		}

		public void onCVisible(bool bCVisible)
		{
			for (int i = 0; i < m_listControllers.Count; i++)
			{
				m_listControllers[i].onCVisible(bCVisible);
			}
		}


		//控制是否开启
		public bool Enable
		{
			set
			{
				m_bEnable = value;
				for (int i = 0; i < m_listControllers.Count; i++)
				{
					m_listControllers[i].Enable = value;
				}
			}
			get
			{
				return m_bEnable;
			}
		}

		public void Reset()
		{
			for (int i = 0; i < m_listControllers.Count; i++)
			{
				m_listControllers[i].Reset();
			}
		}

		public void Dispose(bool bShouldRecycle)
		{
			for (int i = 0; i < m_listControllers.Count; i++)
			{
				m_listControllers[i].Dispose(bShouldRecycle);
			}

			m_listControllers.Clear();
		}

		#endregion

		#region 接口方法
		// 添加指令
		public bool AddController(IController<T> controller)
		{
			for (int i = 0; i < m_listControllers.Count; i++)
			{
				// Only one controller per exact runtime type is kept, and a second instance of
				// that type is refused.
				if (m_listControllers[i].GetType() == controller.GetType())
				{
					// 同类型已存在，不重复添加
					return false;
				}
			}

			// 根据参数设置
			controller.Context = m_context;
			// A new member adopts the manager's current context and enable state, so it does not
			// matter whether it is added before or after those are set.
			controller.Enable = Enable;

			m_listControllers.Add(controller);
			return true;
		}

		public void RemoveController(IController<T> controller)
		{
			// Removal neither disposes nor disables the controller.
			m_listControllers.Remove(controller);
		}

		public ReturnT GetController<ReturnT>()
			where ReturnT : class, IController<T>
		{
			for (int i = 0; i < m_listControllers.Count; i++)
			{
				// Also matches subclasses and interfaces, returning the first match in add order.
				if (m_listControllers[i] is ReturnT)
				{
					return m_listControllers[i] as ReturnT;
				}
			}

			return null;
		}
		#endregion

	}
	#endregion
}
