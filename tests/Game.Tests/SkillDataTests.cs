/*
 * Tests skill configuration. SkillDataObjectModifier adds, finds and removes SkillModel and
 * SkillLevel entries in a SkillDataObject. CopyToMap turns that object into a dictionary of models
 * by ID, each holding a level list indexed by level. SkillLevel.LoadFromXML reads one config row.
 * The first test builds the object from the shipped configs/Skill rows through HeroDataTests.Rows;
 * the others use hand-made models and inline XML. The last test checks the interrupt-type test on
 * trigger values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using evvaRa.Skill;
using evvaRa.SkillEffect;
using UnityEngine;
using Xunit;
using IT = evvaRa.SkillEffect.SkillEffectDataDefine.EInterruptType;

namespace Game.Tests
{
    public class SkillDataTests
    {
        readonly SkillDataObjectModifier m_mod = new SkillDataObjectModifier();

        /// <summary>
        /// Parses a one-element XML string and returns its root element, so single rows can be fed
        /// to LoadFromXML.
        /// </summary>
        static XmlNode Node(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Drains an enumerator into a list, because the modifier's getters return IEnumerator
        /// rather than IEnumerable.
        /// </summary>
        static List<T> All<T>(IEnumerator<T> it)
        {
            var list = new List<T>();
            while (it.MoveNext()) list.Add(it.Current);
            return list;
        }

        [Fact]
        public void SkillRowsFromTheShippedXmlBuildModelsWithTheirLevels()
        {
            var so = ScriptableObject.CreateInstance<SkillDataObject>();
            foreach (XmlNode row in HeroDataTests.Rows("configs/Skill"))
            {
                int id = int.Parse(row.Attributes["ID"].Value), lv = int.Parse(row.Attributes["Level"].Value);
                // A row appears once per level of an ID, so the model is added only on the first
                // row for that ID.
                if (!so.HasSkillModel(id)) Assert.True(m_mod.AddSkillModel(so, new SkillModel(id)));
                var level = new SkillLevel(id, lv);
                Assert.True(level.LoadFromXML(row));
                Assert.True(m_mod.AddSkillLevelModel(so, level));
            }
            // Key 9 is pre-filled to show that CopyToMap clears the map: only 2001 and 2002
            // remain.
            var map = new Dictionary<int, SkillModel> { { 9, new SkillModel(9) } };
            so.CopyToMap(map);
            Assert.Equal(new[] { 2001, 2002 }, map.Keys.OrderBy(k => k));

            // Level 1 sits at index 0 and level 2 at index 1, because the list is indexed by level
            // minus one.
            SkillLevel l1 = map[2001].m_lstSkillLv[0], l2 = map[2001].m_lstSkillLv[1];
            Assert.Equal(2, map[2001].m_lstSkillLv.Count);
            Assert.Same(so.GetSkillLevelModel(2001, 2), l2);
            Assert.Equal((8000, 1, 1, 3, 7.5f), (l1.CDTime, l1.Race, l1.LevelUpPoint, l1.LevelUpActorLevel, l1.MaxDistance));
            Assert.Equal((1, 1, 40), ((int)l1.ConsumClass1, l1.ConsumType1, l1.ConsumValue1));
            Assert.Equal(2, l1.SkillEffectCount);
            Assert.True(l1.GetSkillEffect(1, out int e) && e == 30002);
            // Slot 0 of the deactivation effects exists but holds 0.
            Assert.True(l1.GetDeActSkillEffect(0, out int de) && de == 0);
            Assert.Equal(new[] { 0.5f, 0.3f, 0.6f, 0.9f }, l1.GetCommonAttackKeys());
            Assert.Equal((7000, 0, 1, 1), (l2.CDTime, (int)l2.ConsumClass1, (int)l2.ConsumClass2, l2.SkillEffectCount));
            Assert.True(l2.GetPositiveSkillEffect(0, out int pe) && pe == 40001);
            Assert.Single(map[2002].m_lstSkillLv);
        }

        [Fact]
        public void ModifierRefusesDuplicatesKeepsOrderAndFindsByIndex()
        {
            var so = ScriptableObject.CreateInstance<SkillDataObject>();
            // Models are added as 30, 10, 20 but enumerated as 10, 20, 30, so the store keeps them
            // ordered by ID.
            foreach (int id in new[] { 30, 10, 20 }) m_mod.AddSkillModel(so, new SkillModel(id));
            Assert.False(m_mod.AddSkillModel(so, new SkillModel(20)));
            Assert.False(m_mod.AddSkillModel(null, new SkillModel(40)));
            Assert.Equal(new[] { 10, 20, 30 }, All(m_mod.GetModelData(so)).Select(m => m.ID));
            // GetIndexByID is one-based. 20 is the second of 10, 20, 30, so it gives 2, and
            // GetModelByIndex needs 2 - 1. An unknown ID gives 0.
            Assert.Equal(2, m_mod.GetIndexByID(20, so));
            Assert.Equal(20, m_mod.GetModelByIndex(so, m_mod.GetIndexByID(20, so) - 1).ID);
            Assert.Equal(0, m_mod.GetIndexByID(99, so));
            // Index 3 is past the last of three models, so it gives null.
            Assert.Null(m_mod.GetModelByIndex(so, 3));

            m_mod.AddSkillLevelModel(so, new SkillLevel(20, 2));
            m_mod.AddSkillLevelModel(so, new SkillLevel(10, 1));
            m_mod.AddSkillLevelModel(so, new SkillLevel(20, 1));
            Assert.False(m_mod.AddSkillLevelModel(so, new SkillLevel(20, 1)));
            // Levels added as 2 then 1 come back as 1, 2. A repeated (ID, level) pair is refused.
            Assert.Equal(new[] { 1, 2 }, All(m_mod.GetLevels(so, 20)).Select(l => l.Level));

            Assert.False(m_mod.RemoveSkillModel(so, 99));
            Assert.True(m_mod.RemoveSkillModel(so, 20));
            // Removing a model leaves its levels stored; levels are removed by their own calls.
            Assert.False(so.HasSkillModel(20));
            Assert.True(so.HasSkillLevelModel(20, 2));
            Assert.False(m_mod.RemoveSkillLevelModel(so, 20, 3));
            Assert.True(m_mod.RemoveSkillLevelModel(so, 20, 2));
            // Models and levels are cleared separately, so both calls are needed to empty the
            // object.
            m_mod.RemoveAllModel(so);
            m_mod.RemoveAlLevel(so);
            Assert.Null(m_mod.GetModelByIndex(so, 0));
            Assert.Empty(All(m_mod.GetLevels(so, 10)));
        }

        [Fact]
        public void CopyToMapPadsLevelGapsAndDropsBadOrOrphanLevels()
        {
            var so = ScriptableObject.CreateInstance<SkillDataObject>();
            m_mod.AddSkillModel(so, new SkillModel(1001));
            // Levels 4, 0 and 2 go to 1001, and level 1 goes to 1002, which has no model.
            foreach (int lv in new[] { 4, 0, 2 }) m_mod.AddSkillLevelModel(so, new SkillLevel(1001, lv));
            m_mod.AddSkillLevelModel(so, new SkillLevel(1002, 1));
            var map = new Dictionary<int, SkillModel>();
            so.CopyToMap(map);
            Assert.Single(map);
            List<SkillLevel> levels = map[1001].m_lstSkillLv;
            // Level 0 is dropped, level 2 lands at index 1 and level 4 at index 3, with nulls
            // padding indexes 0 and 2. The 1002 level is dropped because no model exists for it.
            Assert.Equal(new int?[] { null, 2, null, 4 }, levels.Select(l => l?.Level));
            Assert.True(m_mod.RemoveSkillLevelModel(so, 1001, 4));
            so.CopyToMap(map);
            // After level 4 is removed, a second copy trims the list to the highest remaining
            // level, 2.
            Assert.Equal(new int?[] { null, 2 }, map[1001].m_lstSkillLv.Select(l => l?.Level));
            // A null map is accepted without throwing.
            so.CopyToMap(null);
        }

        [Fact]
        public void LevelXmlNeedsAnIdAndStopsEffectsAtTheFirstGap()
        {
            var level = new SkillLevel(1, 1);
            // A row without an ID attribute is refused.
            Assert.False(level.LoadFromXML(Node("<L CD='5' />")));
            Assert.True(level.LoadFromXML(Node("<L ID='1' Effect1='-3' Effect2='7' Effect4='8' EffectTriggle1='-1' EffectTriggle2='10' />")));
            // Values absent from the row read as 1.
            Assert.Equal((1, 1, 1, 1), (level.CDTime, level.Race, level.RaceCDTime, level.BasicLevel));
            // Only one effect is counted from these attributes, and index 1 is empty, so
            // GetSkillEffect fails and sets its out value to 0.
            Assert.Equal(1, level.SkillEffectCount);
            Assert.False(level.GetSkillEffect(1, out int v));
            Assert.Equal(0, v);
            // A row without common attack keys gives an empty array, not null.
            Assert.Empty(level.GetCommonAttackKeys());
        }

        [Fact]
        public void InterruptTypeTestsTheBitOfItsValue()
        {
            // 5 is binary 101, so only a type whose bit is one of those two answers true, and the
            // disabling type does not. 1 << 15 sets a single high bit.
            Assert.True(SkillEffectDataDefine.GetSpecificTriggerType(5, IT.EIT_DAMAGE));
            Assert.False(SkillEffectDataDefine.GetSpecificTriggerType(5, IT.EIT_DISABLE_HERO));
            Assert.True(SkillEffectDataDefine.GetSpecificTriggerType(5, IT.EIT_DIZZY));
            Assert.True(SkillEffectDataDefine.GetSpecificTriggerType(1 << 15, IT.EIT_ENABLE_HERO));
            // Type 0 answers false even for -1, where every bit is set.
            Assert.False(SkillEffectDataDefine.GetSpecificTriggerType(-1, (IT)0));
        }
    }
}
