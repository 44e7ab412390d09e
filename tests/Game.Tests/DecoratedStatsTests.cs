/*
 * Covers ranged, decorated stats. A RangedDecoratedData keeps a base value and a current value
 * clamped to Min and Max. Its decorators rebuild the current value from the base in passes chosen
 * by each decorator's value type, and a stat can follow a parent stat or decorate another.
 * DecorateDataGroup maps integer keys to stats and forwards calls, while AttributeModifierData and
 * DataCompentHelper turn XML modifier rows into decorators. Stats and decorators come from pools
 * and go back on Recycle, group Clear or removal, so the tests also check state left on recycled
 * objects.
 */
using System.Collections.Generic;
using System.Xml;
using cybeZo;
using cybeZo.Generic.DataComponet;
using galvaTra.DataComponet;
using Xunit;

namespace Game.Tests
{
    public class DecoratedStatsTests
    {
        /// <summary>
        /// The group stores the stat under this key. The XML rows give the same number as their
        /// BasicAttrEffectValue, so their decorators land on this stat.
        /// </summary>
        const int HP = 2401;

        static XmlElement Node(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void ModifiersFromXmlDecorateAStatInAGroup()
        {
            XmlElement root = Node("<Modifiers>" +
                "<M ID='1' BasicAttrType='1' BasicAttrRoleType='1' BasicAttrRoleTypeValue='20' BasicAttrEffectType='1' BasicAttrEffectValue='2401'/>" +
                "<M ID='2' BasicAttrType='1' BasicAttrRoleType='3' BasicAttrRoleTypeValue='10' BasicAttrEffectType='1' BasicAttrEffectValue='2401'/>" +
                "<M ID='3' BasicAttrType='1' BasicAttrRoleType='2' BasicAttrRoleTypeValue='15' BasicAttrEffectType='1' BasicAttrEffectValue='2401'/>" +
                "</Modifiers>");
            DecorateDataGroup grp = DecorateDataGroup.AutoCreate();
            grp.AddData(HP, RangedDecoratedData.AutoCreate(100, 0, 200, null));
            var heard = new List<string>();
            // The listener receives the new value first, then the previous one.
            grp.AddDataChangeListener(HP, (cur, last) => heard.Add(cur + "<-" + last));

            foreach (XmlNode n in root.ChildNodes)
            {
                var mod = new AttributeModifierData();
                Assert.True(mod.LoadFromXMLNode(n));
                // BasicAttrRoleType picks the decorator kind and BasicAttrRoleTypeValue its
                // amount; the decorator is then attached under the effect value.
                DataValueComponet d = DataCompentHelper.CreatDataComponet((int)mod.ModifyType, mod.ModifyTypeValue);
                Assert.True(grp.AddDataDecorate((int)mod.EffectTypeValue, d));
            }

            // base 100 + add 20 (pass 0), then 10% of current 120 and 15% of base 100 (pass 1)
            int v;
            Assert.True(grp.GetValue(HP, out v));
            // 100 + 20 = 120, then 10% of 120 is 12 and 15% of 100 is 15, giving 147; the last
            // notification reports 120 as the previous value.
            Assert.Equal(147, v);
            Assert.Equal("147<-120", heard[heard.Count - 1]);
            Assert.True(grp.GetBaseValue(HP, out v));
            // The base stays at 100 whatever the decorators add.
            Assert.Equal(100, v);
            grp.Dispose();
        }

        [Fact]
        public void CurrentValueIsClampedAndRebuiltFromBase()
        {
            RangedDecoratedData hp = RangedDecoratedData.AutoCreate(100, 10, 200, null);
            // With base 100, Min 10 and Max 200, 500 is clamped to 200.
            Assert.Equal(200, hp.ModifyCurrentValue(500));
            // 200 - 1000 = -800 is clamped up to Min 10, and a null calculator then leaves the
            // value alone.
            Assert.Equal(10, hp.ModifyCurrentValue(x => x - 1000));
            Assert.Equal(10, hp.ModifyCurrentValue((TCalulatorI1)null));
            Assert.Equal(150, hp.ModifyBaseValue(150));
            Assert.Equal(150, hp.CurrentValue);          // a base change overwrites the manual value
            // The base itself is not clamped and becomes 300, but the current value rebuilt from
            // it stops at Max 200.
            Assert.Equal(300, hp.ModifyBaseValue(x => x * 2));
            Assert.Equal(200, hp.CurrentValue);
            hp.Max = 120;
            // Lowering Max pulls the current value down to it; after the value is set to 20,
            // raising Min to 50 lifts it to 50.
            Assert.Equal(120, hp.CurrentValue);
            hp.ModifyCurrentValue(20);
            hp.Min = 50;
            Assert.Equal(50, hp.CurrentValue);
            TPoolClass<RangedDecoratedData>.Recycle(hp);
        }

        [Fact]
        public void ChildFollowsParentProportionallyAndIsCappedAtItsBase()
        {
            RangedDecoratedData parent = RangedDecoratedData.AutoCreate(100, 0, 1000, null);
            RangedDecoratedData child = RangedDecoratedData.AutoCreate(50, 0, 100, parent);
            // The reported base is 100, the parent's value, not the 50 passed in.
            Assert.Equal(100, child.GetBaseValue());
            Assert.Equal(50, child.ModifyCurrentValue(80));   // above its base: rejected
            Assert.Equal(30, child.ModifyCurrentValue(30));

            parent.ModifyBaseValue(120);                       // 30 + 30/100*20
            Assert.Equal(36, child.CurrentValue);
            // The child's Max follows the parent's new base of 120.
            Assert.Equal(120, child.Max);

            child.Clear();                                     // drops the parent subscription
            parent.ModifyBaseValue(500);
            Assert.Equal(120, child.Max);
            Assert.True(parent.AddDecorator(RangedDecoratedData.AutoCreate(7, 0, 100, null)));   // a parentless stat decorates in pass 0
            // 500 + 7 = 507.
            Assert.Equal(507, parent.CurrentValue);
            TPoolClass<RangedDecoratedData>.Recycle(child);
            TPoolClass<RangedDecoratedData>.Recycle(parent);
        }

        [Fact]
        public void DecoratorsAreOwnedAndStatsAndDecoratorsComeBackFromThePool()
        {
            RangedDecoratedData hp = RangedDecoratedData.AutoCreate(100, 0, 1000, null);
            DataValueComponet add = DataCompentHelper.CreatDataComponet(1, 5);
            Assert.False(hp.AddDecorator(null));
            Assert.True(hp.AddDecorator(add));
            // A decorator that is already attached is refused.
            Assert.False(hp.AddDecorator(add));
            Assert.True(hp.AddDecorator(DataValueComponet.AutoCreate((b, c, x) => 1000, 0, 2))); // type 2: no pass sums it
            // Only the add decorator counts: 100 + 5 = 105.
            Assert.Equal(105, hp.CurrentValue);
            Assert.True(hp.RemoveDecorator(add));
            // A second removal fails, and the value returns to the base of 100.
            Assert.False(hp.RemoveDecorator(add));
            Assert.Equal(100, hp.CurrentValue);
            Assert.Same(add, DataValueComponet.AutoCreate((b, c, x) => x, 7, 0)); // recycled on removal

            int heard = 0;
            hp.AddDataChangeListener((cur, last) => heard++);
            Assert.True(hp.AddDecorator(add));
            DecorateDataGroup grp = DecorateDataGroup.AutoCreate();
            grp.AddData(1, hp);
            // Clearing the group recycles the stat it holds, so the next AutoCreate returns the
            // same object with a current value of 0.
            grp.Clear();
            RangedDecoratedData again = RangedDecoratedData.AutoCreate();
            Assert.Same(hp, again);
            Assert.Equal(0, again.CurrentValue);
            again.setParam(10, 0, 100, null);
            Assert.Equal(10, again.CurrentValue);   // decorators and listeners were dropped
            Assert.Equal(2, heard);
            TPoolClass<RangedDecoratedData>.Recycle(again);
        }

        [Fact]
        public void GroupForwardsByKeyAndAnswersFalseForUnknownKeys()
        {
            DecorateDataGroup grp = DecorateDataGroup.AutoCreate();
            RangedDecoratedData atk = RangedDecoratedData.AutoCreate(40, 0, 100, null);
            RangedDecoratedData other = RangedDecoratedData.AutoCreate(1, 0, 100, null);
            grp.AddData(3, atk);
            grp.AddData(3, other);                   // ignored
            Assert.Same(atk, grp.GetData(3));
            int v;
            Assert.True(grp.GetAddValue(3, 3, 5, out v));
            // GetAddValue with second argument 3 and amount 5 gives 40 + 5; with 2 it gives the
            // plain 40.
            Assert.Equal(45, v);
            Assert.True(grp.GetAddValue(3, 2, 5, out v));
            Assert.Equal(40, v);
            Assert.True(grp.ModifyCurrentValue(3, x => x + 100, out v));
            // x + 100 goes past Max 100 and is clamped.
            Assert.Equal(100, v);
            Assert.True(grp.ModifyBaseValue(3, 60));
            DataValueComponet d = DataCompentHelper.CreatDataComponet(1, 1);
            Assert.True(grp.AddDataDecorate(3, d));
            Assert.True(grp.ForceUpdateDecorate(3));
            Assert.True(grp.RemoveDataDecorate(3, d));
            Assert.True(grp.GetValue(3, out v));
            // With the decorator removed, the value is the new base of 60.
            Assert.Equal(60, v);

            // With an unknown key, every call answers false or null, and the out value is 0.
            Assert.False(grp.GetValue(9, out v));
            Assert.Equal(0, v);
            Assert.False(grp.GetAddValue(9, 9, 1, out v));
            Assert.False(grp.GetBaseValue(9, out v));
            Assert.False(grp.ModifyCurrentValue(9, 1));
            Assert.False(grp.ModifyBaseValue(9, x => x));
            Assert.False(grp.AddDataChangeListener(9, (c, l) => { }));
            Assert.False(grp.AddDataDecorate(9, d));
            Assert.False(grp.ForceUpdateDecorate(9));
            Assert.Null(grp.GetData(9));
            Assert.False(grp.HasData(9));
            grp.Dispose();
            TPoolClass<RangedDecoratedData>.Recycle(other);
        }

        [Fact]
        public void ModifierReadingAndDecoratorKinds()
        {
            var mod = new AttributeModifierData();
            Assert.False(mod.LoadFromXMLNode(null));
            // A missing ID and ID 0 are both refused.
            Assert.False(mod.LoadFromXMLNode(Node("<M BasicAttrType='1'/>")));
            Assert.False(mod.LoadFromXMLNode(Node("<M ID='0' BasicAttrType='1'/>")));
            Assert.True(mod.LoadFromXMLNode(Node("<M ID='7' BasicAttrType='1' BasicAttrRoleType='2' BasicAttrRoleTypeValue='abc' BasicAttrEffectType='1' BasicAttrEffectValue='2401'/>")));
            Assert.Equal(AttributeModifierData.MODIFIER_BASICATTR_TYPE.MAINATTR, mod.Type);
            Assert.Equal(AttributeModifierData.MODIFIER_MODIFY_TYPE.BASIC_VALUE_RAT, mod.ModifyType);
            // The unparsable role value abc reads as 0.
            Assert.Equal(0, mod.ModifyTypeValue);
            Assert.Equal(AttributeModifierData.MODIFIER_BASICEFFECT_TYPE.ATTR, mod.EffectType);
            Assert.Equal(2401f, mod.EffectTypeValue);

            Assert.Null(DataCompentHelper.CreatDataComponet(0, 5));
            Assert.Null(DataCompentHelper.CreatDataComponet(9, 5));
            // Kinds 0 and 9 give no decorator, and kind 1 with a third argument of 200 also gives
            // null.
            Assert.Null(DataCompentHelper.CreatDataComponet(1, 5, 200));
            DataValueComponet cur = DataCompentHelper.CreatDataComponet(3, 50);
            Assert.Equal(1, cur.GetValueType());
            // Kind 3 at 50 takes half of the second argument, 7, truncated to 3.
            Assert.Equal(3, cur.GetValue(1000, 7));
            // Value type 0 for kind 1 and 1 for kind 3 match the two passes in the first test.
            Assert.Equal(0, DataCompentHelper.CreatDataComponet(1, 5).GetValueType());

            // each base-ratio decorator keeps the base it was made with
            DataValueComponet a = DataCompentHelper.CreatDataComponet(2, 15, 200);
            DataValueComponet b = DataCompentHelper.CreatDataComponet(2, 15, 1000);
            Assert.Equal(30, a.GetValue(0, 0));
            // 15% of 200 is 30 and 15% of 1000 is 150; the arguments passed to GetValue play no
            // part.
            Assert.Equal(150, b.GetValue(0, 0));
        }
    }
}
