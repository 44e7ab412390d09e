/*
 * Stores skill configuration as a Unity asset holding two flat lists: SkillModel entries keyed by
 * ID, and SkillLevel rows keyed by skill ID plus level. SkillDataObjectModifier edits those lists.
 * It adds an entry only when its key is absent and re-sorts after each add, while SkillDataObject
 * looks entries up by linear search over the same lists. CopyToMap builds a runtime dictionary by
 * ID and attaches to each model a level list where level L sits at index L-1. SkillLevel holds one
 * level's values, filled from an XML node by LoadFromXML, which also parses numbered effect-ID
 * attributes and attack timing ratios.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using cybeZo.Helper;
using UnityEngine;
using System.Xml;

namespace evvaRa.Skill
{
    /// <summary>
    /// 技能配置版
    /// 此类设计为Scriptable object,因为技能数据量比较大
    /// </summary>
    public class SkillDataObject : ScriptableObject
    {
		public int Counter = 0;
        /// <summary>
        /// The list is internal so SkillDataObjectModifier can edit it directly. It is kept sorted
        /// by ID and free of duplicate IDs only when entries arrive through AddSkillModel.
        /// </summary>
        [SerializeField, HideInInspector] internal List<SkillModel> m_listDatas = new List<SkillModel>();
        [HideInInspector,SerializeField] internal List<SkillLevel> m_listLevelDatas = new List<SkillLevel>();

        /// <summary>
        /// Runs a linear search through GetSkillModel, so the cost grows with the number of models.
        /// </summary>
        public bool HasSkillModel(int id)
        {
            return null != GetSkillModel(id);
        }

        /// <summary>
        /// A null map returns without changes; otherwise the map is cleared first, so it ends up
        /// holding only this asset's models.
        /// </summary>
        public void CopyToMap(IDictionary<int, SkillModel> map)
        {
            if (null == map)
                return;
            map.Clear();
            //SkillModel
            foreach (SkillModel model in m_listDatas)
            {
                // When two models share an ID, only the first in list order enters the map and has
                // its level list reset. The later duplicate is neither mapped nor reset.
                if (!map.ContainsKey(model.ID))
                {
                    map.Add(model.ID, model);
                    // Levels from an earlier call are dropped; the loop below fills the list anew.
                    model.m_lstSkillLv = null;
                }
            }

            //SkillLevel
            foreach (SkillLevel level in m_listLevelDatas)
            {
                // A row with Level of zero or less would give a negative index, so it is logged as
                // an error and skipped. A row whose skill ID has no model in the map is skipped
                // without a log.
                if (level.Level > 0 && map.ContainsKey(level.SkillID))
                {
                    if (null == map[level.SkillID].m_lstSkillLv)
                        map[level.SkillID].m_lstSkillLv = new List<SkillLevel>();

                    // Level L belongs at index L-1. When the list already has at least L slots,
                    // that slot is overwritten, so a later row with the same skill and level
                    // replaces an earlier one or fills a null gap.
                    int dif = map[level.SkillID].m_lstSkillLv.Count - level.Level;
                    if (dif >= 0)
                    {
                        map[level.SkillID].m_lstSkillLv[level.Level - 1] = level;
                    }
                    else
                    {
                        // The list is padded with nulls so the row lands at index L-1. Example:
                        // count 1 and level 4 give dif = -3. The loop adds nulls at dif -3 and -2,
                        // making count 3, then the row goes in at index 3. Missing levels stay
                        // null.
                        for (; dif < -1; dif++)
                            map[level.SkillID].m_lstSkillLv.Add(null);

                        map[level.SkillID].m_lstSkillLv.Add(level);
                    }
                }
                else if (level.Level <= 0)
                    Debug.LogError(string.Format("SkillLevel error {0} {1}", level.SkillID, level.Level));
            }
        }

        /// <summary>
        /// Returns the first model with the ID, or null when none matches.
        /// </summary>
        public SkillModel GetSkillModel(int id)
        {
            return m_listDatas.Find(data => data.ID == id);
        }

        /// <summary>
        /// Returns the first row matching both skill ID and level, or null.
        /// </summary>
        public SkillLevel GetSkillLevelModel(int id, int level)
        {
            return m_listLevelDatas.Find(leveldata => { return (leveldata.SkillID == id && leveldata.Level == level); });
        }

        public bool HasSkillLevelModel(int id, int level)
        {
            return null != GetSkillLevelModel(id, level);
        }
    }

    /// <summary>
    /// 技能配置-修改器
    /// </summary>
    public class SkillDataObjectModifier
    {
        /// <summary>
        /// Returns false for null arguments or an ID already present. After adding, the whole list
        /// is re-sorted by ID, so list index order matches ID order for GetModelByIndex and
        /// GetIndexByID.
        /// </summary>
        public bool AddSkillModel(SkillDataObject data, SkillModel model)
        {
            if (null == model || null == data)
                return false;
            if (data.HasSkillModel(model.ID))
                return false;
            data.m_listDatas.Add(model);
            data.m_listDatas.Sort((left, right) => { return left.ID.CompareTo(right.ID); });
            return true;
        }

        /// <summary>
        /// Removes only the model. Rows for that skill stay in m_listLevelDatas and would still be
        /// skipped by CopyToMap, since their skill ID is no longer in the map.
        /// </summary>
        public bool RemoveSkillModel(SkillDataObject data, int id)
        {
            if (null == data)
                return false;

            SkillModel modelToDelete = data.GetSkillModel(id);
            if (null == modelToDelete)
                return false;
            return data.m_listDatas.Remove(modelToDelete);
        }

        /// <summary>
        /// Unlike AddSkillModel, there is no null check here, so a null data or level throws. An
        /// existing skill/level pair makes the call return false without adding.
        /// </summary>
        public bool AddSkillLevelModel(SkillDataObject data, SkillLevel level)
        {
            if (data.HasSkillLevelModel(level.SkillID, level.Level))
            {
                return false;
            }
            data.m_listLevelDatas.Add(level);
            // Orders by skill ID and breaks ties by level, so each skill's rows are contiguous in
            // ascending level. Example: (2,3),(1,5),(2,1) sorts to (1,5),(2,1),(2,3).
            data.m_listLevelDatas.Sort((left, right) =>
            {
                int compareResult = left.SkillID.CompareTo(right.SkillID);
                if (compareResult == 0)
                {
                    compareResult = left.Level.CompareTo(right.Level);
                }
                return compareResult;
            });
            return true;
        }

        /// <summary>
        /// There is no null check on data here; a null asset throws from GetSkillLevelModel.
        /// </summary>
        public bool RemoveSkillLevelModel(SkillDataObject data, int id, int level)
        {
            SkillLevel modelToDelete = data.GetSkillLevelModel(id, level);
            if (null == modelToDelete)
                return false;
            return data.m_listLevelDatas.Remove(modelToDelete);
        }

        /// <summary>
        /// Clears only the models. Level rows are cleared separately by RemoveAlLevel.
        /// </summary>
        public void RemoveAllModel(SkillDataObject data)
        {
            if (null == data)
                return;
            data.m_listDatas.Clear();
        }

        /// <summary>
        /// Because this is an iterator method, the null check runs on the first MoveNext rather
        /// than at the call. A null asset then yields nothing.
        /// </summary>
        public IEnumerator<SkillModel> GetModelData(SkillDataObject data)
        {
            if (null == data)
                yield break;
            for (int i = 0; i < data.m_listDatas.Count; i++)
            {
                yield return data.m_listDatas[i];
            }
        }
        /// <summary>
        /// An index at or past the end returns null; a negative index throws from the List indexer.
        /// </summary>
        public SkillModel GetModelByIndex(SkillDataObject data, int index)
        {
            if (null == data)
                return null;
            return (index < data.m_listDatas.Count) ? data.m_listDatas[index] : null;
        }
        /// <summary>
        /// Returns a 1-based position, with 0 meaning not found or null data. Example: a model at
        /// list index 2 gives 3. Note that the ID comes first in the parameter order here.
        /// </summary>
        public int GetIndexByID(int modelID, SkillDataObject data)
        {
            if (null == data)
                return 0;

            for (int i = 0; i < data.m_listDatas.Count; i++)
            {
                if (data.m_listDatas[i].ID == modelID)
                    return i + 1;
            }
            return 0;
        }
        public void RemoveAlLevel(SkillDataObject data)
        {
            if (null == data)
                return;
            data.m_listLevelDatas.Clear();
        }

        /// <summary>
        /// Yields the matching rows in list order, which is ascending level when rows were added
        /// through AddSkillLevelModel.
        /// </summary>
        public IEnumerator<SkillLevel> GetLevels(SkillDataObject data, int skillID)
        {
            if (null == data)
                yield break;

            for (int i = 0; i < data.m_listLevelDatas.Count; i++)
            {
                if (data.m_listLevelDatas[i].SkillID == skillID)
                    yield return data.m_listLevelDatas[i];
            }
        }
    }

    /// <summary>
    /// 技能等级
    /// </summary>
    [Serializable]
    public class SkillLevel
    {
        /// <summary>
        /// All fields are private and serialized by Unity. Their properties have internal setters,
        /// so only code in this assembly, such as LoadFromXML, writes them.
        /// </summary>
        [SerializeField]
        private int m_SkillID = 0;
        [SerializeField]
        private int m_Level = 0;
        [SerializeField]
        private string m_Des = null;
        [SerializeField]
        private string m_ShortReview = null;
        [SerializeField]
        private int m_CDTime = 0;
        [SerializeField]
        private int m_Race = 0;
        [SerializeField]
        private int m_RaceCDTime = 0;
        [SerializeField]
        private int m_ComboTime = 0;
        [SerializeField]
        private int m_Frequency = 0;
        [SerializeField]
        private int m_BasicLevel = 0;
        [SerializeField]
        private int m_LevelUpPoint = 0;
        [SerializeField]
        private int m_LevelUpActorLevel = 0;
        [SerializeField]
        private float m_MaxDistance = 0;
        [SerializeField]
        private float m_HurtSettle = 0;
        [SerializeField]
        private float m_RangeParam1 = 0;
        [SerializeField]
        private float m_RangeParam2 = 0;
        [SerializeField]
        private int m_MaxUseTimes = 0;
        [SerializeField]
        private SkillModelDefine.ConsumClassType m_ConsumClass1;
        [SerializeField]
        private int m_ConsumType1 = 0;
        [SerializeField]
        private int m_ConsumValue1 = 0;
        [SerializeField]
        private SkillModelDefine.ConsumClassType m_ConsumClass2;
        [SerializeField]
        private int m_ConsumType2 = 0;
        [SerializeField]
        private int m_ConsumValue2 = 0;
        [SerializeField]
        private int m_ReleaseSkillEffect = 0;
        [SerializeField]
        private int m_StartEffect = 0;
        [SerializeField]
        private int m_MobileShake = 0;
        /// <summary>
        /// Effect IDs are filled by LoadFromXML in attribute order. This list keeps only positive
        /// IDs, while the other two lists keep every parsed value, zero included.
        /// </summary>
        [HideInInspector,SerializeField]
        internal List<int> m_SkillEffects = new List<int>();
        [HideInInspector,SerializeField]
        internal List<int> m_SkillDeEffects = new List<int>();
        [HideInInspector,SerializeField]
        internal List<int> m_SkillPositiveEffects = new List<int>();

        /// <summary>
        /// Holds ratios filled by _InitCommonAttackKey. The first entry comes from a value divided
        /// by 1000, and the later entries from values divided by 100.
        /// </summary>
        [SerializeField, HideInInspector]
        internal List<float> m_listAttackPercent = new List<float>();

        /// <summary>
        /// Only subclasses can use the parameterless constructor. Other code must supply the skill
        /// ID and level through the public constructor.
        /// </summary>
        protected SkillLevel()
        {
        }
        public SkillLevel(int skillID,int level)
        {
            SkillID = skillID;
            Level = level;
        }
        public int SkillID
        {
            get { return m_SkillID; }
            internal set { m_SkillID = value; }
        }
        public int Level
        {
            get { return m_Level; }
            internal set { m_Level = value; }
        }
        public string Des
        {
            get { return m_Des; }
            internal set { m_Des = value; }
        }
        public string ShortReview
        {
            get { return m_ShortReview; }
            internal set { m_ShortReview = value; }
        }
        public int CDTime
        {
            get { return m_CDTime; }
            internal set { m_CDTime = value; }
        }
        public int Race
        {
            get { return m_Race; }
            internal set { m_Race = value; }
        }
        public int RaceCDTime
        {
            get { return m_RaceCDTime; }
            internal set { m_RaceCDTime = value; }
        }
        public int ComboTime
        {
            get { return m_ComboTime; }
            internal set { m_ComboTime = value; }
        }
        public int Frequency
        {
            get { return m_Frequency; }
            internal set { m_Frequency = value; }
        }
        public int BasicLevel
        {
            get { return m_BasicLevel; }
            internal set { m_BasicLevel = value; }
        }
        public int LevelUpPoint
        {
            get { return m_LevelUpPoint; }
            internal set { m_LevelUpPoint = value; }
        }
        public int LevelUpActorLevel
        {
            get { return m_LevelUpActorLevel; }
            internal set { m_LevelUpActorLevel = value; }
        }
        public float MaxDistance
        {
            get { return m_MaxDistance; }
            internal set { m_MaxDistance = value; }
        }
        public float HurtSettle
        {
            get { return m_HurtSettle; }
            internal set { m_HurtSettle = value; }
        }
        public float RangeParam1
        {
            get { return m_RangeParam1; }
            internal set { m_RangeParam1 = value; }
        }
        public float RangeParam2
        {
            get { return m_RangeParam2; }
            internal set { m_RangeParam2 = value; }
        }
        public int MaxUseTimes
        {
            get { return m_MaxUseTimes; }
            internal set { m_MaxUseTimes = value; }
        }
        public SkillModelDefine.ConsumClassType ConsumClass1
        {
            get { return m_ConsumClass1; }
            internal set { m_ConsumClass1 = value; }
        }
        public int ConsumType1
        {
            get { return m_ConsumType1; }
            internal set { m_ConsumType1 = value; }
        }
        public int ConsumValue1
        {
            get { return m_ConsumValue1; }
            internal set { m_ConsumValue1 = value; }
        }
        public SkillModelDefine.ConsumClassType ConsumClass2
        {
            get { return m_ConsumClass2; }
            internal set { m_ConsumClass2 = value; }
        }
        public int ConsumType2
        {
            get { return m_ConsumType2; }
            internal set { m_ConsumType2 = value; }
        }
        public int ConsumValue2
        {
            get { return m_ConsumValue2; }
            internal set { m_ConsumValue2 = value; }
        }
        public int SkillEffectCount
        {
            get { return m_SkillEffects.Count; }
        }
        public int DeActEffectCount
        {
            get { return m_SkillDeEffects.Count; }
        }
        public int PositiveEffectCount
        {
            get { return m_SkillPositiveEffects.Count; }
        }
        public int ReleaseSkillEffect
        {
            get { return m_ReleaseSkillEffect; }
            internal set { m_ReleaseSkillEffect = value; }
        }
        public int StartEffect
        {
            get { return m_StartEffect; }
            internal set { m_StartEffect = value; }
        }
        public int MobileShake
        {
            get { return m_MobileShake; }
            internal set { m_MobileShake = value; }
        }
        /// <summary>
        /// Only the upper bound is checked. An index at or past the count returns false with value
        /// 0, while a negative index throws from the List indexer. The two getters below follow the
        /// same rule.
        /// </summary>
        public bool GetSkillEffect(int index, out int value)
        {
            if (index >= SkillEffectCount)
            {
                value = 0;
                return false;
            }
            value = m_SkillEffects[index];
            return true;
        }
        public bool GetDeActSkillEffect(int index, out int value)
        {
            if (index >= DeActEffectCount)
            {
                value = 0;
                return false;
            }
            value = m_SkillDeEffects[index];
            return true;
        }
        public bool GetPositiveSkillEffect(int index, out int value)
        {
            if (index >= PositiveEffectCount)
            {
                value = 0;
                return false;
            }
            value = m_SkillPositiveEffects[index];
            return true;
        }
        /// <summary>
        /// The node must carry an ID attribute, but its value is never read. SkillID and Level come
        /// only from the constructor. The third argument of each XMLDataHelper.Parse call is the
        /// value passed as its default.
        /// </summary>
        public bool LoadFromXML(XmlNode node)
        {
            if (null == node.Attributes["ID"])
                return false;
            Des = (string)XMLDataHelper.Parse(node, "Description", string.Empty);
            ShortReview = (string)XMLDataHelper.Parse(node, "ShortReview", string.Empty);
            CDTime = (int)XMLDataHelper.Parse(node, "CD", 1);



            Race = (int)XMLDataHelper.Parse(node, "Race", 1);
            RaceCDTime = (int)XMLDataHelper.Parse(node, "RaceTime", 1);
            ComboTime = (int)XMLDataHelper.Parse(node, "ComboTime", 1);
            Frequency = (int)XMLDataHelper.Parse(node, "Frequency", 0);
            BasicLevel = (int)XMLDataHelper.Parse(node, "BasicLevel", 1);
            LevelUpPoint = (int)XMLDataHelper.Parse(node, "NeedPoint", 0);
            LevelUpActorLevel = (int)XMLDataHelper.Parse(node, "NeedLevel", 0);
            MaxDistance = (float)XMLDataHelper.Parse(node, "MaxDistance", 0f);
            HurtSettle = (float)XMLDataHelper.Parse(node, "HurtSettle", 0f);
            RangeParam1 = (float)XMLDataHelper.Parse(node, "RangeParam1", 0f);
            RangeParam2 = (float)XMLDataHelper.Parse(node, "RangeParam2", 0f);
            // The attribute is read as an int and cast to the enum, so any integer is accepted,
            // including ones with no named member.
            ConsumClass1 = (SkillModelDefine.ConsumClassType)((int)XMLDataHelper.Parse(node, "ConsumeClass1", 1));
            ConsumType1 = (int)XMLDataHelper.Parse(node, "ConsumeType1", 0);
            ConsumValue1 = (int)XMLDataHelper.Parse(node, "ConsumeValue1", 0);
            ConsumClass2 = (SkillModelDefine.ConsumClassType)((int)XMLDataHelper.Parse(node, "ConsumeClass2", 1));
            ConsumType2 = (int)XMLDataHelper.Parse(node, "ConsumeType2", 0);
            ConsumValue2 = (int)XMLDataHelper.Parse(node, "ConsumeValue2", 0);
            ReleaseSkillEffect = (int)XMLDataHelper.Parse(node, "GuideEffect", 0);
            MobileShake = (int)XMLDataHelper.Parse(node, "ShakeEffect", 0);
            StartEffect = (int)XMLDataHelper.Parse(node, "StartEffect", 0);
            MaxUseTimes = (int)XMLDataHelper.Parse(node, "MaxTimes", 0);

            //技能生效效果
            string attr = "Effect";
            // Attributes are read as Effect1, Effect2 and so on, and reading stops at the first
            // missing number. Example: with Effect1, Effect2 and Effect4 present, Effect4 is never
            // read. The lists are appended to and not cleared, so loading twice into one instance
            // doubles the entries.
            int index = 0;
            string indexedValue = string.Format("{0}{1}", attr, index + 1);
            while (null != node.Attributes[indexedValue])
            {
                int seID = (int)XMLDataHelper.Parse(node, indexedValue, 0);
                if (seID > 0)
                    m_SkillEffects.Add(seID);
                index++;
                indexedValue = string.Format("{0}{1}", attr, index + 1);
            }

            //失效效果
            string attr1 = "DeActEffect";
            // Reads DeActEffect1, DeActEffect2 and onward with the same stop rule, but keeps every
            // parsed value, zero or negative included.
            index = 0;
            indexedValue = string.Format("{0}{1}", attr1, index + 1);
            while (null != node.Attributes[indexedValue])
            {
                int seID = (int)XMLDataHelper.Parse(node, indexedValue, 0);
                m_SkillDeEffects.Add(seID);
                index++;
                indexedValue = string.Format("{0}{1}", attr1, index + 1);
            }

            //显示积极被动技能效果
            string attr2 = "PositiveEffect";
            // Reads PositiveEffect1, PositiveEffect2 and onward the same way, also keeping every
            // value.
            index = 0;
            indexedValue = string.Format("{0}{1}", attr2, index + 1);
            while (null != node.Attributes[indexedValue])
            {
                int seID = (int)XMLDataHelper.Parse(node, indexedValue, 0);
                m_SkillPositiveEffects.Add(seID);
                index++;
                indexedValue = string.Format("{0}{1}", attr2, index + 1);
            }

            // Runs last, so attack ratios are appended after all effect lists are filled.
            _InitCommonAttackKey(node);
            return true;
        }

        /// <summary>
        /// Returns a read-only wrapper over the live list, so later additions to the list show
        /// through it.
        /// </summary>
        public IList<float> GetCommonAttackKeys()
        {
            return m_listAttackPercent.AsReadOnly();
        }

        /// <summary>
        /// Reads a chain of attributes. EffectTriggle1 is a single integer divided by 1000.
        /// EffectTriggle2 and then EffectTriggle3 are pipe-separated integers, each divided by 100.
        /// Each later attribute is read only when the earlier one exists. Example: "500" and
        /// "30|60" give 0.5, 0.3, 0.6.
        /// </summary>
        protected void _InitCommonAttackKey(XmlNode node)
        {
            //通用攻击实际用到的位置信息
            if (null == node.Attributes["EffectTriggle1"])
                return;
            // Convert.ToInt32 throws FormatException on a non-numeric value, and nothing here
            // catches it. A negative value stops all parsing before anything is added.
            int uCommonAttackEffectTriggle = System.Convert.ToInt32(node.Attributes["EffectTriggle1"].Value);
            if (uCommonAttackEffectTriggle < 0)
                return;

            float ratio = (float)uCommonAttackEffectTriggle / 1000f;
            m_listAttackPercent.Add(ratio);

            if (null == node.Attributes["EffectTriggle2"])
                return;
            string strCommonAttackAnimationTriggle = node.Attributes["EffectTriggle2"].Value;
            // Each piece is parsed on its own. Unlike EffectTriggle1, negative pieces are not
            // filtered and are added as negative ratios.
            string[] subStrs = strCommonAttackAnimationTriggle.Split(new char[] { '|' });
            if (subStrs.Length < 1)
                return;

            for (int i = 0; i < subStrs.Length; i++)
            {
                uCommonAttackEffectTriggle = System.Convert.ToInt32(subStrs[i]);
                // The divisor here is 100, not 1000 as for EffectTriggle1, so 25 becomes 0.25.
                ratio = (float)uCommonAttackEffectTriggle / 100f;
                m_listAttackPercent.Add(ratio);
            }

            // EffectTriggle3 is read only when EffectTriggle2 exists, and its ratios follow
            // EffectTriggle2's in the list.
            if (null == node.Attributes["EffectTriggle3"])
                return;
            string strCommonAttackAnimationTriggle1 = node.Attributes["EffectTriggle3"].Value;
            string[] subStrs1 = strCommonAttackAnimationTriggle1.Split(new char[] { '|' });
            if (subStrs1.Length < 1)
                return;

            for (int i = 0; i < subStrs1.Length; i++)
            {
                uCommonAttackEffectTriggle = System.Convert.ToInt32(subStrs1[i]);
                ratio = (float)uCommonAttackEffectTriggle / 100f;
                m_listAttackPercent.Add(ratio);
            }
        }
    }
}
