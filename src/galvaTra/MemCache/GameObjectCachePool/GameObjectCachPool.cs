/*
 * Keeps up to eight cached Unity objects. Slot 0 acts as a template that is never popped but is
 * cloned when no other entry is left. WashSome trims the pool back to that template.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Object = UnityEngine.Object;

namespace galvaTra.MemCache.GameObjectCachePool
{
	public class GameObjectCachPool: IDisposable
	{
		private List<Object> m_listPool;

		public float m_fCollidRadius = 1.0f;
		public float m_fcolliderHigh = 0.0f;
	
		public GameObjectCachPool()
		{
			m_listPool = new List<Object>();
		}

		public int Count
		{
			get {
				return m_listPool.Count;
			}
		}

		public bool Push(Object content)
		{
			// Unity's null check also rejects destroyed objects, and once eight are held, further
			// pushes return false.
			if (content != null && m_listPool.Count < 8)
			{
				m_listPool.Add(content);
				return true;
			}
			return false;
		}

		public Object Pop()
		{
			if (m_listPool.Count < 1)
			{
				return null;
			}
			else
			{
				int iSize = m_listPool.Count;
				if (iSize > 1)
				{
					// Scans from the end down to index 1, discarding destroyed entries until a
					// live one is found.
					for (int i = iSize - 1; i > 0; i--)
					{
						Object p = m_listPool[i];
						m_listPool.RemoveAt(i);
						if (p != null)
						{
							return p;
						}
					}
				}

				return UnityEngine.GameObject.Instantiate(m_listPool[0]);
			}
		}

		public void Dispose()
		{
			for (int i = 0; i < m_listPool.Count; i ++)
			{
				if(m_listPool[i] is GameObject)
				{
					UnityEngine.GameObject.Destroy(m_listPool[i]);
				}
				m_listPool[i] = null;
			}

			m_listPool.Clear();
		}

		public void WashSome()
		{
			int i = 1;
			for (; i < m_listPool.Count; i ++)
			{
				// Only GameObjects are destroyed; other cached objects are just dropped.
				if (m_listPool[i] is UnityEngine.GameObject)
				{
					Object.Destroy(m_listPool[i]);
				}
				m_listPool[i] = null;
			}

			int iSize1 = m_listPool.Count - 1;
			if (iSize1 > 0)
			{
				m_listPool.RemoveRange(1, iSize1);
			}
		}
	}

	
}
