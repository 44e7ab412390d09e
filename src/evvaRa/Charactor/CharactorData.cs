/*
 * Holds one character's configuration as a serializable object and fills it from an XML node.
 * CharactorData keeps display strings, scale and range values, and two integer ID lists. The
 * extra-data list is guarded against duplicates, while the weapon list is exposed directly.
 * CharactorDataHelper.InitFromXML reads attributes with defaults through XMLDataHelper.Parse,
 * builds the model path, converts the scale, and splits pipe-separated ID strings into the two
 * lists. It only appends to those lists, so calling it again merges the new IDs with the existing
 * ones.
 */
#region MemberVariables
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;
using cybeZo.Helper;

namespace evvaRa.Charactor
{
	[Serializable]
	public class CharactorData
	{
		[SerializeField]
		private int						m_iRoleID				= 0;
		[SerializeField]
		private string					m_strName				= string.Empty;
		[SerializeField]
		private string					m_strDes				= string.Empty;
		[SerializeField]
		private string					m_strIcon				= string.Empty;
		[SerializeField]
		private string					m_strHalfBody			= string.Empty;
		[SerializeField]
		private string					m_strBody				= string.Empty;
		[SerializeField]
		private float					m_fScale				= 1.0f;
		[SerializeField]
		private string					m_strDisplayValue		= string.Empty;
		[SerializeField]
		private float					m_fSightRange			= 1.0f;
		[SerializeField]
		private float					m_fAttackRange			= 1.0f;
		[SerializeField]
		private string					m_strModel				= string.Empty;
		[SerializeField]
		private string					m_strShowValue			= string.Empty;
		[SerializeField]
		private int						m_iPositiveSkill		= 0;
		[HideInInspector]
		[SerializeField]
		protected List<int>				m_listExtraData			= new List<int>();
		[HideInInspector]
		[SerializeField]
		protected List<int>				m_listWeaponData		= new List<int>();
		[SerializeField]
		private int						m_iEffectScale			= 0;
		[SerializeField]
		private int						m_iSelectTargetRange	= 0;
		#endregion
		
		#region Contructor/Destructor
		/// <summary>
		/// Leaves RoleID at 0; only derived classes can call it.
		/// </summary>
		protected CharactorData()
		{}
		
		public CharactorData(int iRoleID)
		{
			m_iRoleID = iRoleID;
		}
		#endregion
		
		#region PublicPropertys
		public int RoleID
		{
			get { return m_iRoleID; }
		}

		public string Name
		{
			get { return m_strName; }
			set { m_strName = value; }
		}
		public string Description
		{
			get { return m_strDes; }
			set { m_strDes = value; }
		}

		public string Icon
		{
			get { return m_strIcon; }
			set { m_strIcon = value; }
		}
		public string HalfBody
		{
			get { return m_strHalfBody; }
			set { m_strHalfBody = value; }
		}
		public string Body
		{
			get { return m_strBody; }
			set { m_strBody = value; }
		}
		
		public float Scale
		{
			get { return m_fScale; }
			set { m_fScale = value; }
		}
		public string DisplayValue
		{
			get { return m_strDisplayValue; }
			set { m_strDisplayValue = value; }
		}
		public float SightRange
		{
			get { return m_fSightRange; }
			set { m_fSightRange = value; }
		}
		public float AttackRange
		{
			get { return m_fAttackRange; }
			set { m_fAttackRange = value; }
		}
		public string Model
		{
			get { return m_strModel; }
			set { m_strModel = value; }
		}
		public string ShowValue
		{
			get { return m_strShowValue; }
			set { m_strShowValue = value; }
		}
		public int PositiveSkill
		{
			get { return m_iPositiveSkill; }
			set { m_iPositiveSkill = value; }
		}
		public int EffectScale
		{
			get { return m_iEffectScale; }
			set { m_iEffectScale = value; }
		}
		public int SelectTargetRange
		{
			get { return m_iSelectTargetRange; }
			set { m_iSelectTargetRange = value; }
		}
		#endregion
		
		#region PublicMethods
		//额外攻击技能
		public void GetKeyExtraDataByFun(Predicate<int> finder, List<int> listReturn)
		{
			// Matches are appended to the caller's list without clearing it first. A null
			// predicate returns before touching that list.
			if (null == finder) return;
			for (int i = 0; i < m_listExtraData.Count; ++i)
			{
				if (finder(m_listExtraData[i])) listReturn.Add(m_listExtraData[i]);
			}
		}

		public int GetExtraDataByIndex(int index)
		{
			// An index at or past the end yields -1 instead of throwing, e.g. with 2 entries,
			// index 2 returns -1.
			if (index >= m_listExtraData.Count) return -1;
			return m_listExtraData[index];
		}

		public bool AddExtraData(int iID)
		{
			// Duplicates are refused and reported as false, so the list keeps each ID once.
			if (_HasExtraData(iID)) return false;
			m_listExtraData.Add(iID);
			return true;
		}

		public bool RemoveExtraData(int iID)
		{
			if (!_HasExtraData(iID)) return false;
			m_listExtraData.Remove(iID);
			return true;
		}

		public void ClearExtraData()
		{
			m_listExtraData.Clear();
		}

		public int ExtraDataCount{ get{ return m_listExtraData.Count; } }
		
		//武器配置
		public List<int> WeaponList
		{
			// Returns the live list, not a copy; the setter replaces the whole list.
			get { return m_listWeaponData; }
			set { m_listWeaponData = value; }
		}
		#endregion

		#region Internals
		//额外攻击技能
		private bool _HasExtraData(int iID)
		{
			// Linear scan, so each add or remove costs time proportional to the list length.
			return m_listExtraData.FindIndex(id => (id == iID)) != -1;
		}
		#endregion

	}

	public static class CharactorDataHelper
	{
		/// <summary>
		/// Returns false and changes nothing when either argument is null. Otherwise it overwrites
		/// every scalar field and returns true.
		/// </summary>
		public static bool InitFromXML(CharactorData data, XmlNode node)
		{
			if (null == node || null == data) return false;
			
			// Each Parse result is cast to the type of its default, so the default's type must
			// match the property it fills.
			data.Name 				= (string)XMLDataHelper.Parse(node, "Name"		, string.Empty);
			data.Description 		= (string)XMLDataHelper.Parse(node, "Description"			, string.Empty);
			data.Icon				= (string)XMLDataHelper.Parse(node, "Icon"		, string.Empty);
			data.HalfBody			= (string)XMLDataHelper.Parse(node, "HalfBody"	, string.Empty);
			data.Body				= (string)XMLDataHelper.Parse(node, "FullBody"		, string.Empty);
			
			string strModelPath		= (string)XMLDataHelper.Parse(node, "Model"			, string.Empty);
			// For example, a Model of "Archer" gives "Hero/Animations/Archer/character".
			data.Model				= string.Format("Hero/Animations/{0}/character", strModelPath);
			// Scale is stored in percent, so 150 becomes 1.5; the default 100 yields 1.0.
			data.Scale				= (float)XMLDataHelper.Parse(node, "Scale", 100.0f) / 100.0f;
			data.DisplayValue		= (string)XMLDataHelper.Parse(node, "Value", string.Empty);
			data.SightRange			= (float)XMLDataHelper.Parse(node, "TargetAcquisitionRange", 10.0f);
			data.AttackRange		= (float)XMLDataHelper.Parse(node, "AttackDistance", 2.0f);
			
			// The same Value attribute feeds both DisplayValue and ShowValue.
			data.ShowValue			= (string)XMLDataHelper.Parse(node, "Value", string.Empty);
			data.PositiveSkill		= (int)XMLDataHelper.Parse(node, "PositiveSkill", 0);
			// Unlike Scale, EffectScale stays an integer, default 100, and is not divided.
			data.EffectScale		= (int)XMLDataHelper.Parse(node, "EffectScale", 100);
			data.SelectTargetRange  = (int)XMLDataHelper.Parse(node, "SelectTargetRange", 0);
			
			if (null != node.Attributes["HeroSkill"])
			{
				string rawExtraDate = node.Attributes["HeroSkill"].Value;
				// Splits on '|'. Each piece goes through Convert.ToInt32, which throws
				// FormatException on non-numeric text. For example, "101|0|101|102" adds 101 and
				// 102: zero is skipped and AddExtraData drops the repeat.
				string[] extraDatas = rawExtraDate.Split("|"[0]);
				if (extraDatas.Length > 0)
				{
					for (int i=0; i<extraDatas.Length; i++)
					{
						int extraDateIndex = Convert.ToInt32(extraDatas[i]);
						if (extraDateIndex != 0)
							data.AddExtraData(extraDateIndex);
					}
				}
			}
			
			if (null != node.Attributes["WeaponList"])
			{
				string rawWeaponData = node.Attributes["WeaponList"].Value;
				string[] weaponDatas = rawWeaponData.Split("|"[0]);
				if (weaponDatas.Length > 0)
				{
					for (int i=0; i<weaponDatas.Length; i++)
					{
						int WeaponIndex = Convert.ToInt32(weaponDatas[i]);
						// Zeros and IDs already present are skipped, so "5|5|0|7" appends 5 and 7.
						if (0 != WeaponIndex && !data.WeaponList.Contains(WeaponIndex))
							data.WeaponList.Add(WeaponIndex);
					}
				}
			}
			return true;
		}
	}
}
