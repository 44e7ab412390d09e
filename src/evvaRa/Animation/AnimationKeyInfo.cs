/*
 * Serializable record of one animation key: the clip it belongs to, its time in seconds, its
 * percent through the clip, its type and an action number.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace evvaRa.Animation
{
	using IEnumerator = System.Collections.IEnumerator;
	
	[Serializable]
	public class AnimationKeyInfo
	{
		#region MemberVariables
		[SerializeField]
		private AnimationKeyDefine.KeyType m_type = AnimationKeyDefine.KeyType.AnimKeyMax;
		[SerializeField]
		private float m_fTime = 0f;
		[SerializeField]
		private float m_fPercent = 0f;
		[SerializeField]
		private int m_iAction = 0;
		[SerializeField]
		private string m_strAnimName = string.Empty;
		#endregion
		public AnimationKeyInfo(string AnimName, float fKeyTime, float fPercent, AnimationKeyDefine.KeyType type, int iAction)
		{
			m_strAnimName	= AnimName;
			m_fTime			= fKeyTime;
			m_fPercent		= fPercent;
			m_type			= type;
			m_iAction		= iAction;
		}
		#region PublicProperty
		public AnimationKeyDefine.KeyType KeyType
		{
			get { return m_type; }
			// Setters are internal, so only code in the same assembly can change a key after
			// construction. AnimationKeyData does this when it renames a key's AnimationName to
			// the current clip.
			internal set { m_type = value; }
		}
		
		public float KeyTime
		{
			get { return m_fTime; }
			internal set { m_fTime = value; }
		}
		
		public float KeyPercent
		{
			get { return m_fPercent; }
			internal set { m_fPercent = value; }
		}
		
		public int KeyAction
		{
			get { return m_iAction; }
			internal set { m_iAction = value; }
		}
		
		public string AnimationName
		{
			get { return m_strAnimName; }
			internal set { m_strAnimName = value; }
		}
		#endregion
	}
}
