/*
 * Tests EventTriggerDataManager and TriggerTagManager, singletons that hold built-in trigger
 * events and tags by ID. LoadExData lays a level's data over the built-in entries, and
 * RemoveExData takes it off again. Each block destroys both singletons before and after use, so
 * every read comes from an instance built fresh under that block's AssetMode.
 */
using cybeZo;
using galvaTra.TriggerEvent;
using galvaTra.TriggerTag;
using Xunit;

namespace Game.Tests
{
    public class TriggerDataTests
    {
        [Fact]
        public void LevelDataOverridesBuiltInDataUntilRemoved()
        {
            using (new AssetMode(false))
            {
                TSingleton<EventTriggerDataManager>.Destory();
                TSingleton<TriggerTagManager>.Destory();
                EventTriggerDataManager events = EventTriggerDataManager.GetInstance();
                TriggerTagManager tags = TriggerTagManager.GetInstance();
                // Built-in data: event 2's first condition parameter is 10, tag 102 is named
                // BaseBlue, and event 3 does not exist.
                Assert.Equal(10, events.GetData(2).Conditions[0].Params[0]);
                Assert.Equal("BaseBlue", tags.GetData(102).Name);
                Assert.Null(events.GetData(3));

                events.LoadExData("Level1");
                tags.LoadExData("Level1");
                // Level1 replaces event 2 and tag 102 and adds event 3 and tag 103. Event 1 and
                // tag 101 can still be read.
                Assert.Equal(30, events.GetData(2).Conditions[0].Params[0]);
                Assert.Equal(101, events.GetData(3).Actions[0].Params[0]);
                Assert.Equal(3001, events.GetData(1).Actions[0].Params[0]);
                Assert.Equal(("Level1Gate", "Level1Boss", "BaseRed"), (tags.GetData(102).Name, tags.GetData(103).Name, tags.GetData(101).Name));

                // Removing the level data brings back the built-in entries and drops the added
                // ones.
                events.RemoveExData();
                tags.RemoveExData();
                Assert.Equal(10, events.GetData(2).Conditions[0].Params[0]);
                Assert.Null(events.GetData(3));
                Assert.Equal("BaseBlue", tags.GetData(102).Name);
                Assert.Null(tags.GetData(103));
            }
        }

        [Fact]
        public void UnknownLevelsFallBackAndMissingOrDisposedDataGiveNull()
        {
            using (new AssetMode(false))
            {
                TSingleton<EventTriggerDataManager>.Destory();
                TSingleton<TriggerTagManager>.Destory();
                // A level with no data leaves the built-in entries in place.
                EventTriggerDataManager.GetInstance().LoadExData("Level9");
                TriggerTagManager.GetInstance().LoadExData("Level9");
                Assert.Equal(10, EventTriggerDataManager.GetInstance().GetData(2).Conditions[0].Params[0]);
                Assert.Equal("BaseBlue", TriggerTagManager.GetInstance().GetData(102).Name);
                Assert.Null(TriggerTagManager.GetInstance().GetData(999));
                // After Dispose, GetInstance still returns the disposed instances, whose lookups
                // give null until they are destroyed.
                EventTriggerDataManager.GetInstance().Dispose();
                TriggerTagManager.GetInstance().Dispose();
                Assert.Null(EventTriggerDataManager.GetInstance().GetData(2));
                Assert.Null(TriggerTagManager.GetInstance().GetData(102));
                TSingleton<EventTriggerDataManager>.Destory();
                TSingleton<TriggerTagManager>.Destory();
            }
            // Under AssetMode(false, true), freshly built managers hold neither event 1 nor tag
            // 101.
            using (new AssetMode(false, true))
            {
                Assert.Null(EventTriggerDataManager.GetInstance().GetData(1));
                Assert.Null(TriggerTagManager.GetInstance().GetData(101));
                TSingleton<EventTriggerDataManager>.Destory();
                TSingleton<TriggerTagManager>.Destory();
            }
        }
    }
}
