/*
 * Checks CharactorDataHelper.InitFromXML against rows of the configs/Hero XML and against
 * hand-written nodes. A CharactorData row fills names, model paths, ranges, extra skill ids and
 * weapons, and an AICharactorData row also fills team and birth mode. Missing or unparsable
 * attributes fall back to defaults, and a null data object or node makes the call return false.
 * The extra-skill list refuses duplicates.
 */
using System.Collections.Generic;
using System.Xml;
using cybeZo;
using evvaRa.Charactor;
using evvaRa.Charactor.ConcreteCharactor.AICharactor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HeroDataTests
    {
        internal static XmlNodeList Rows(string config)
        {
            using (new AssetMode(false))
            {
                var doc = new XmlDocument();
                // The config is loaded as a TextAsset and parsed at once, so the returned nodes
                // remain usable after the using block ends.
                doc.LoadXml(((TextAsset)FS.Load(config)).text);
                return doc.DocumentElement.ChildNodes;
            }
        }

        static XmlNode Node(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void HeroRowsFromTheShippedXmlFillHeroAndAIData()
        {
            XmlNodeList rows = Rows("configs/Hero");
            var elf = new CharactorData(int.Parse(rows[0].Attributes["ID"].Value));
            Assert.True(CharactorDataHelper.InitFromXML(elf, rows[0]));
            Assert.Equal(1001, elf.RoleID);
            Assert.Equal(("Elf", "elf_full", "Hero/Animations/Elf/character"), (elf.Name, elf.Body, elf.Model));
            Assert.Equal((1.5f, 12f, 6.5f), (elf.Scale, elf.SightRange, elf.AttackRange));
            Assert.Equal(("88", "88", 2100, 120, 8), (elf.DisplayValue, elf.ShowValue, elf.PositiveSkill, elf.EffectScale, elf.SelectTargetRange));
            Assert.Equal(new[] { 2001, 2002 }, new[] { elf.GetExtraDataByIndex(0), elf.GetExtraDataByIndex(1) });
            Assert.Equal(2, elf.ExtraDataCount);
            Assert.Equal(new[] { 5, 6 }, elf.WeaponList);

            // Speed and LifeTime are set before parsing; Speed is still 8 afterwards.
            var guard = new AICharactorData(5001) { Speed = 8f, LifeTime = 3f };
            Assert.True(CharactorDataHelper.InitFromXML(guard, rows[1]));
            Assert.Equal(("Guard", "Hero/Animations/Guard/character", 1f, 8f), (guard.Name, guard.Model, guard.Scale, guard.Speed));
            Assert.Equal(AICharactorData.CollidTeamType.CollidTeam_Enmy, guard.CollidTeam);
            Assert.Equal(AICharactorData.WhereBrithModel.Brith_SelfBody, guard.BrithModel);
        }

        [Fact]
        public void MissingOrBadAttributesTakeTheirDefaultsAndNullsAreRefused()
        {
            var data = new CharactorData(1);
            // Scale='big' does not parse and falls back to 1, the same value as the other defaults
            // checked here.
            Assert.True(CharactorDataHelper.InitFromXML(data, Node("<Hero Scale='big' />")));
            Assert.Equal((1f, 10f, 2f, 100), (data.Scale, data.SightRange, data.AttackRange, data.EffectScale));
            Assert.Equal(0, data.ExtraDataCount);
            Assert.Empty(data.WeaponList);
            Assert.False(CharactorDataHelper.InitFromXML(null, Node("<Hero />")));
            Assert.False(CharactorDataHelper.InitFromXML(data, null));
        }

        [Fact]
        public void ExtraSkillsStayUniqueAndOutOfRangeReadsGiveMinusOne()
        {
            var data = new CharactorData(1);
            // '7|8|9' gives three extra ids. Adding 8 again is refused, and removing the absent 4
            // returns false.
            CharactorDataHelper.InitFromXML(data, Node("<Hero HeroSkill='7|8|9' />"));
            Assert.False(data.AddExtraData(8));
            Assert.False(data.RemoveExtraData(4));
            Assert.True(data.RemoveExtraData(7));
            var found = new List<int>();
            data.GetKeyExtraDataByFun(id => id > 8, found);
            Assert.Equal(new[] { 9 }, found);
            // After 7 is removed, only 8 and 9 remain, so index 2 is past the end and gives -1.
            Assert.Equal(-1, data.GetExtraDataByIndex(2));
        }
    }
}
