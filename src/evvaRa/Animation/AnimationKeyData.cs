/*
 * Stores, as a Unity ScriptableObject asset, the timed keys of one animation clip. Each key is a
 * percent through the clip plus a type and an action number. After every add or remove,
 * _UpdateKeys stamps each key with the current clip name and rebuilds the list of distinct
 * percents. ResetAnimation takes a new clip's name and length and then either drops all keys or
 * recomputes their times against the new length. Readers get read-only views of the live lists, or
 * a lazy filtered enumeration of them.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace evvaRa.Animation
{
	using IEnumerator = System.Collections.IEnumerator;
	public class AnimationKeyData : ScriptableObject, IDisposable
	{
		#region MemberVariables
		[HideInInspector]
		[SerializeField]
		private string	m_strAnimName	= string.Empty;
		[HideInInspector]
		[SerializeField]
		private float	m_fAnimLength	= 0f;
		[SerializeField][HideInInspector]
		private List<AnimationKeyInfo> m_ListKeyInfos	= new List<AnimationKeyInfo>();
		[HideInInspector]
		[SerializeField]
		private List<float> m_ListKeyPercents			= new List<float>();
		#endregion

        #region Constructor/Destructor
        public AnimationKeyData()
		{ }

		public void Dispose()
		{
			_ClearKeys();
		}
		#endregion

		#region PublicMethods
		/// <summary>
		/// Lazy iterator: the predicate runs only as the caller advances it, against the live list.
		/// A null predicate yields an empty sequence.
		/// </summary>
		public IEnumerator GetKeyInfoByFun(Predicate<AnimationKeyInfo> finder)
		{
			if (null == finder) yield break;
			for (int index = 0; index < m_ListKeyInfos.Count; ++index)
			{
				if (finder.Invoke(m_ListKeyInfos[index]))
					yield return m_ListKeyInfos[index];
			}
		}
		
		public IEnumerator GetKeyInfosByPercent(float fPercent)
		{
			// Matches with exact float equality, so fPercent must equal the stored value exactly;
			// a percent that was clamped on add is stored as 1.
			return GetKeyInfoByFun(info => info.KeyPercent == fPercent);
		}
		
		public IList<float> GetAllKeyPercent()
		{
			// Read-only wrapper over the live list, so later key changes show through it.
			return m_ListKeyPercents.AsReadOnly();
		}
		
		public IList<AnimationKeyInfo> GetAllKeyInfo()
		{
			return m_ListKeyInfos.AsReadOnly();
		}

		public AnimationKeyDefine.AddKeyErrorType AddKey(float fKeyPercent, AnimationKeyDefine.KeyType type, int iAction)
		{
            AnimationKeyDefine.AddKeyErrorType err = _AddKeyToList(m_ListKeyInfos, fKeyPercent, type, iAction);
			// The percent list is rebuilt only when a key was really added; a duplicate leaves
			// both lists untouched.
			if (AnimationKeyDefine.AddKeyErrorType.AddKeySuccess == err) _UpdateKeys();
			return err;
		}

		public AnimationKeyDefine.AddKeyErrorType RemoveKey(float fKeyPercent, AnimationKeyDefine.KeyType type, int iAction)
		{
			// Looks up by exact percent, type and action. Unlike adding, the percent is not
			// clamped here, so a key added with 1.5 (stored as 1) is removed only by passing 1.
			AnimationKeyInfo info = m_ListKeyInfos.Find(curInfo =>
			{ return curInfo.KeyPercent == fKeyPercent && curInfo.KeyType == type && curInfo.KeyAction == iAction;});
			if (null == info) return AnimationKeyDefine.AddKeyErrorType.AddKeyNothingChangeds;
			m_ListKeyInfos.Remove(info);
			_UpdateKeys();
			return AnimationKeyDefine.AddKeyErrorType.AddKeySuccess;
		}
		
		public AnimationKeyDefine.AddKeyErrorType RemoveKey(AnimationKeyInfo info)
		{
			return RemoveKey(info.KeyPercent, info.KeyType, info.KeyAction);
		}
		
		public void Save()
		{
			_UpdateKeys();
		}
		
		public void ResetAnimation(AnimationClip anim, bool bRemoveAllKeys)
		{
			m_strAnimName	= anim.name;
			m_fAnimLength	= anim.length;
			
			// With false, existing keys survive and only their times and names change to fit the
			// new clip.
			if (bRemoveAllKeys) _ClearKeys();
			else _ResetKeysInfo();
		}
		#endregion

		#region NonPublicMethods
		private void _ClearKeys()
		{
			m_ListKeyPercents.Clear();
			m_ListKeyInfos.Clear();
		}
		
		private AnimationKeyDefine.AddKeyErrorType _AddKeyToList(List<AnimationKeyInfo> list, float fKeyPercent, AnimationKeyDefine.KeyType type, int iAction)
		{
			// Only the upper bound is clamped: 1.2 becomes 1, while a negative percent stays as
			// given.
			fKeyPercent	= Mathf.Min(fKeyPercent, 1f);

            AnimationKeyInfo  info = list.Find(curInfo => { return curInfo.KeyPercent == fKeyPercent && curInfo.KeyType == type && curInfo.KeyAction == iAction; });
			if (null != info) return AnimationKeyDefine.AddKeyErrorType.AddKeyErrorAlreadyExis;
            // A zero length is reported by logging the clip name, but the key is still added, with
            // a time of 0.
            if ( m_fAnimLength == 0.0f )
            {
                Debug.LogError(m_strAnimName);
           }
			// Time is percent times clip length, e.g. 0.25 of a 2 s clip gives 0.5 s.
			list.Add(new AnimationKeyInfo(m_strAnimName, fKeyPercent * m_fAnimLength, fKeyPercent, type, iAction));
			return AnimationKeyDefine.AddKeyErrorType.AddKeySuccess;
		}
		
		private void _ResetKeysInfo()
		{
			// Every key is re-added into a fresh list, so its time and name are recomputed from
			// the current length, e.g. a key at 0.5 becomes 1.5 s once the clip is 3 s. Duplicates
			// collapse because each key is checked against the new list. The return value is
			// ignored because a refused key is a duplicate of one already kept.
			List<AnimationKeyInfo> _tmpInfoList = new List<AnimationKeyInfo>();
			for (int iIndex = 0; iIndex < m_ListKeyInfos.Count; ++iIndex)
				_AddKeyToList(_tmpInfoList, m_ListKeyInfos[iIndex].KeyPercent, m_ListKeyInfos[iIndex].KeyType, m_ListKeyInfos[iIndex].KeyAction);

			m_ListKeyInfos.Clear();
			m_ListKeyInfos.AddRange(_tmpInfoList);

			_UpdateKeys();
		}

		private void _UpdateKeys()
		{
			m_ListKeyPercents.Clear();
			for (int iIndex = 0; iIndex < m_ListKeyInfos.Count; ++iIndex)
			{
				if(m_ListKeyInfos[iIndex].AnimationName != m_strAnimName)
				{
					m_ListKeyInfos[iIndex].AnimationName=m_strAnimName;
				}
					
				// Keeps each percent once. The lambda reads iIndex, which is safe because
				// FindIndex finishes before the loop advances.
				if(m_ListKeyPercents.FindIndex((percent)=>
                                               {
                                                   return percent == m_ListKeyInfos[iIndex].KeyPercent;
                                               }) == -1)
				{
		            m_ListKeyPercents.Add(m_ListKeyInfos[iIndex].KeyPercent);					
				}

			}
		}
		#endregion
		
		#region PublicPropertys
		public string AnimName { get { return m_strAnimName; } }
		
		public float AnimLength { get { return m_fAnimLength; } }
		#endregion
	}
}
