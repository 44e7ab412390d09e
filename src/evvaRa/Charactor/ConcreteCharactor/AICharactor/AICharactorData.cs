/*
 * Extends the base character data with settings for an AI-driven object: movement, collision,
 * targeting, effects, halo, fog and team display, plus the enums that type those choices. Every
 * property reads or writes its backing field directly, with no validation and no derived values.
 * Several setters are internal, so only code in the same assembly can change those values. The two
 * skill-effect lists have getters only, so callers edit them in place. Every enum field starts at
 * the zero member of its type.
 */
#region MemberVariables
using UnityEngine;
using System;
using System.Collections.Generic;
using cybeZo.Helper;
namespace evvaRa.Charactor.ConcreteCharactor.AICharactor
{
	[Serializable]
	public class AICharactorData : CharactorData
	{
		[SerializeField]
		private float m_fCollsion = 0.0f;
		/// <summary>
		/// The string fields here have no initializer, so a newly constructed instance holds null
		/// in them, unlike the empty strings in the base class.
		/// </summary>
		[SerializeField]
		private string m_strObjeClassName;
		[SerializeField]
		private float     m_fSpeed;
		[SerializeField]
		private bool	  m_bUseGravity	= false;
		[SerializeField]
		private float	  m_fAngle		= 0.0f;
		[SerializeField]
		private string m_strObjDummy;
		
		[SerializeField]
		private string m_strSelfCollisionDummy;
		
		[SerializeField]
		private AICharactorData.WhereBrithModel m_BrithModel = AICharactorData.WhereBrithModel.Brith_SelfBody;
		[SerializeField]
		private float m_fMaxDist;
		[SerializeField]
		private int m_iStartFX = 0;
		[SerializeField]
		private int m_iLoopFX = 0;
		[SerializeField]
		private int m_iEndFX = 0;
		
		[SerializeField]
		private float m_LoopEffectTime;
		[SerializeField]
		private int m_iEffect;
		[SerializeField]
		private float m_fLifeTime;
		[SerializeField]
		private float m_fFlyingDistance;
		[SerializeField]
		private bool m_bUseNormalAttack = false;
		[SerializeField]
		private int m_iMoveType = 0;
		[SerializeField]
		private int m_iMaxCollCount;
		[SerializeField]
		private int m_iCollisionMask;
		[SerializeField]
		private AICharactorData.CollidTeamType m_eCollidTeamType = AICharactorData.CollidTeamType.CollidTeam_Enmy;
		
		[SerializeField]
		private AICharactorData.DestroyEffectRangeType m_eDestroyRangeType = AICharactorData.DestroyEffectRangeType.DestroyEffectRangeType_Circle;
		
		[SerializeField]
		private float m_fDestroyEffectRange;
		[SerializeField]
		private int m_TargetMaxCounter;
		[SerializeField]
		private int m_TargetMasker;
		[SerializeField]
		private float m_fCollidExtraRange = 0.0f;
		[SerializeField]
		private AICharactorData.CollidRangeType m_eCollidRangeType = AICharactorData.CollidRangeType.Collid_Circle;
		[SerializeField]
		private bool m_bCollidSamePlayer = false;
		[SerializeField]
		private AICharactorData.CollidTeamType m_TargetTeamType = AICharactorData.CollidTeamType.CollidTeam_Enmy;
		[SerializeField]
		private AICharactorData.FristFindTargetRule m_FristTargetRule = AICharactorData.FristFindTargetRule.Target_Self;
		[SerializeField]
		private int m_FindTargetRadius = 0;
		[SerializeField]
		private string m_strLuaPath;
		[SerializeField]
		private AICharactorData.MutuallyAIType m_MutuAItype = AICharactorData.MutuallyAIType.MuTuAlly_None;
		[SerializeField]
		private int m_SameSceneMaxCounter;
		[SerializeField]
		private AICharactorData.AIEffectType m_bHalo = AICharactorData.AIEffectType.Effect_None;
		[SerializeField]
		private float m_fHaloLoopTime;
		[SerializeField]
		private int m_fUniqueAIObjClass = 0;
		[SerializeField]
		private AICharactorData.ShowEffectTeamType m_fShowEffectTeamType = AICharactorData.ShowEffectTeamType.ShowEffect_All;
		[SerializeField]
		private int m_fFeltedMaskType = 0;
		[SerializeField]
		private bool m_fIsOnShowMiniMap = false;
		[SerializeField]
		private bool m_bHaloSamePlayer = false;
		[SerializeField]
		private int m_FogRange = 0;
		#endregion
		
		[SerializeField]
		private List<int> m_ListLoopSkillEffects = new List<int>();
		[SerializeField]
		private List<int> m_ListDestroySkillEffects = new List<int>();
		[SerializeField]
		private AICharactorData.TeamRenderType m_eTeamRender = AICharactorData.TeamRenderType.TeamRender_None;
		
		/// <summary>
		/// The base's protected parameterless constructor runs implicitly, so RoleID stays 0; only
		/// derived classes can use this constructor.
		/// </summary>
		protected AICharactorData()
		{
		}
		
		/// <summary>
		/// Passes the role ID to the base; every other field keeps its declared initial value.
		/// </summary>
		public AICharactorData(int iRoleID) : base(iRoleID)
		{
		}
		
		#region PublicPropertys
		public float Collsion
		{
			get { return m_fCollsion; }
			set { m_fCollsion = value; }
		}
		
		public string ObjectClassName
		{
			get { return m_strObjeClassName; }
			set { m_strObjeClassName = value; }
		}
		
		public float Speed
		{
			get { return m_fSpeed; }
			set { m_fSpeed = value; }
		}
		
		public bool UseGravity
		{
			get { return m_bUseGravity; }
			set { m_bUseGravity = value; }
		}
		
		public float Angle
		{
			get { return m_fAngle; }
			set { m_fAngle = value; }
		}
		
		public string ObjectDummy
		{
			get { return m_strObjDummy; }
			set { m_strObjDummy = value; }
		}
		
		public string SelfCollisionDummy
		{
			get { return m_strSelfCollisionDummy; }
			set { m_strSelfCollisionDummy = value; }
		}
		
		public AICharactorData.WhereBrithModel BrithModel
		{
			get { return m_BrithModel; }
			set { m_BrithModel = value; }
		}
		
		public float MaxDistance
		{
			get { return m_fMaxDist; }
			set { m_fMaxDist = value; }
		}
		
		public int StartFX
		{
			get { return m_iStartFX; }
			set { m_iStartFX = value; }
		}
		public int LoopFX
		{
			get { return m_iLoopFX; }
			set { m_iLoopFX = value; }
		}
		
		public int EndFX
		{
			get { return m_iEndFX; }
			set { m_iEndFX = value; }
		}
		
		/// <summary>
		/// Getter only: the list object stays fixed, and callers add or remove effect IDs on it
		/// directly.
		/// </summary>
		public List<int> LoopSkillEffects
		{
			get { return m_ListLoopSkillEffects; }
		}
		
		public float LoopEffectTime
		{
			get { return m_LoopEffectTime; }
			set { m_LoopEffectTime = value; }
		}

		public int Effect
		{
			get { return m_iEffect; }
			set { m_iEffect = value; }
		}
		
		public float LifeTime
		{
			get { return m_fLifeTime; }
			set { m_fLifeTime = value; }
		}
		
		public float FlyingDistance
		{
			get { return m_fFlyingDistance; }
			set { m_fFlyingDistance = value; }
		}
		
		public bool UseNormalAttack
		{
			get { return m_bUseNormalAttack; }
			set { m_bUseNormalAttack = value; }
		}
		
		public int MoveType
		{
			get { return m_iMoveType; }
			// Internal setter, as with the other collision settings below except TargetMaxCounter
			// and TargetMasker, which are public.
			internal set { m_iMoveType = value; }
		}
		
		public int MaxCollisionCount
		{
			get { return m_iMaxCollCount; }
			internal set { m_iMaxCollCount = value; }
		}
		
		public int CollisionMask
		{
			get { return m_iCollisionMask; }
			internal set { m_iCollisionMask = value; }
		}
		
		public AICharactorData.CollidTeamType CollidTeam
		{
			get { return m_eCollidTeamType; }
			internal set { m_eCollidTeamType = value; }
		}
		
		/// <summary>
		/// Same pattern as LoopSkillEffects: a fixed list that callers edit in place.
		/// </summary>
		public List<int> DestroySkillEffects
		{
			get { return m_ListDestroySkillEffects; }
		}
		
		public AICharactorData.DestroyEffectRangeType DestroyRangeType
		{
			get { return m_eDestroyRangeType; }
			internal set { m_eDestroyRangeType = value; }
		}
		
		public float DestroyEffectRange
		{
			get { return m_fDestroyEffectRange; }
			internal set { m_fDestroyEffectRange = value; }
		}
		
		public int TargetMaxCounter
		{
			get { return m_TargetMaxCounter; }
			set { m_TargetMaxCounter = value; }
		}
		
		public int TargetMasker
		{
			get { return m_TargetMasker; }
			set { m_TargetMasker = value; }
  	  	}

		public float CollidExtraRange
		{
			get { return m_fCollidExtraRange; }
			internal set { m_fCollidExtraRange = value; }
		}
		
		public AICharactorData.CollidRangeType CollidType
		{
			get { return m_eCollidRangeType; }
			internal set { m_eCollidRangeType = value; }
		}
		
		public bool CollidSamePlayer
		{
			get { return m_bCollidSamePlayer; }
			internal set { m_bCollidSamePlayer = value; }
		}
		
		/// <summary>
		/// Reuses CollidTeamType and starts at CollidTeam_Enmy like CollidTeam, but it is stored
		/// separately, so changing one leaves the other unchanged.
		/// </summary>
		public AICharactorData.CollidTeamType TargetTeamType
		{
			get { return m_TargetTeamType; }
			set { m_TargetTeamType = value; }
		}
		
		public AICharactorData.FristFindTargetRule FristTargetRule
		{
			get { return m_FristTargetRule; }
			set { m_FristTargetRule = value; }
		}
		
		/// <summary>
		/// Stored as an int, while CollidExtraRange and DestroyEffectRange are floats, so
		/// fractional values cannot be stored here.
		/// </summary>
		public int FindTargetRadius
		{
			get { return m_FindTargetRadius; }
			set { m_FindTargetRadius = value; }
		}
		
		public string LuaPath
		{
			get { return m_strLuaPath; }
			set { m_strLuaPath = value; }
		}
		
		public AICharactorData.MutuallyAIType MutuAItype
		{
			get { return m_MutuAItype; }
			set { m_MutuAItype = value; }
		}
		
		public int SameSceneMaxCounter
		{
			get { return m_SameSceneMaxCounter; }
			set { m_SameSceneMaxCounter = value; }
		}
		
		/// <summary>
		/// Despite the name, this returns an AIEffectType rather than a bool; it starts at
		/// Effect_None.
		/// </summary>
		public AICharactorData.AIEffectType IsHalo
		{
			get { return m_bHalo; }
			set { m_bHalo = value; }
		}
		
		public float HaloLoopTime
		{
			get { return m_fHaloLoopTime; }
			set { m_fHaloLoopTime = value; }
		}
		
		public int UniqueAIObjClass
		{
			get { return m_fUniqueAIObjClass; }
			set { m_fUniqueAIObjClass = value; }
		}
		
		public AICharactorData.ShowEffectTeamType ShowEffectType
		{
			get { return m_fShowEffectTeamType; }
			set { m_fShowEffectTeamType = value; }
		}
		
		public int FeltedMaskType
		{
			get { return m_fFeltedMaskType; }
			set { m_fFeltedMaskType = value; }
		}
		
		public bool IsOnShowMiniMap
		{
			get { return m_fIsOnShowMiniMap; }
			set { m_fIsOnShowMiniMap = value; }
		}
		
		public AICharactorData.TeamRenderType DifferTeamRenderType
		{
			get { return m_eTeamRender; }
			set { m_eTeamRender = value; }
		}
		
		public bool HaloSamePlayer
		{
			get { return m_bHaloSamePlayer; }
			set { m_bHaloSamePlayer = value; }
		}
		
		public int FogRange
		{
			get { return m_FogRange; }
			set { m_FogRange = value; }
		}
		#endregion

		#region ENUM
		/// <summary>
		/// Each enum numbers its members from 0 in order, and Unity stores serialized enum fields
		/// by that integer. Inserting or reordering members therefore changes the meaning of values
		/// already saved in assets.
		/// </summary>
		public enum AIEffectType
		{
			Effect_None = 0,
			Effect_Halo,
			Effect_Felted,
			Effect_CleanOut
		}
		
		public enum CollidRangeType
		{
			Collid_Circle = 0,
			Collid_Rect,
			Collid_None
		}
		
		/// <summary>
		/// Shared by CollidTeam and TargetTeamType.
		/// </summary>
		public enum CollidTeamType
		{
			CollidTeam_Enmy = 0,
			CollidTeam_Friend,
			CollidTeam_All
		}
		
		public enum DestroyEffectRangeType
		{
			DestroyEffectRangeType_Circle = 0,
			DestroyEffectRangeType_Target,
			DestroyEffectRangeType_Rect
		}
		
		public enum FristFindTargetRule
		{
			Target_Self = 0,
			Target_Hero,
			Target_Solider,
			Target_Tower,
			Target_CloseDistance,
			Target_CurEnemy,
			/// <summary>
			/// Pinned to 8, so the values 6 and 7 have no named member. New members can go before
			/// it without moving it, but it has to keep the value 8 for saved data to keep its
			/// meaning.
			/// </summary>
			Target_None = 8
		}
		public enum MutuallyAIType
		{
			MuTuAlly_None = 0,
			MuTually_SameAll,
			MuTually_SameID,
		}
		
		public enum ShowEffectTeamType
		{
			ShowEffect_All = 0,
			ShowEffect_OnlySelf,
			ShowEffect_OnlyTeam,
			ShowEffect_OnlyEnemy
		}
		
		public enum TeamRenderType
		{
			TeamRender_None = 0,
			TeamRender_Color,
			TeamRender_Visible,
			TeamRender_Max
		}

		/// <summary>
		/// Used by BrithModel. The four Random members follow SelfBody, Mouse, TargetBody and
		/// LocPostion; AfterSelfBody has no random counterpart.
		/// </summary>
		public enum WhereBrithModel
		{
			Brith_SelfBody = 0,
			Brith_Mouse,
			Brith_TargetBody,
			Brith_AfterSelfBody,
			Brith_LocPostion,
			Brith_RandomSelfBodyPostion,
			Brith_RandomMousePostion,
			Brith_RandomTargetBodyPostion,
			Brith_RandomLocPostion
		}
		#endregion

	}
}
