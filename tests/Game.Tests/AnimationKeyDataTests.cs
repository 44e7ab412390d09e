/*
 * Tests how AnimationKeyData keeps keys for one clip: each key has a place given as a fraction of
 * the clip, a type and an action id, and can be found by fraction or by predicate, removed, and
 * moved to a new clip's length on reset. Data makes a fresh instance and binds it to a named clip
 * with ResetAnimation(clip, true), which also clears keys.
 */
using System.Collections.Generic;
using System.Linq;
using evvaRa.Animation;
using UnityEngine;
using Xunit;
using E = evvaRa.Animation.AnimationKeyDefine.AddKeyErrorType;
using K = evvaRa.Animation.AnimationKeyDefine.KeyType;

namespace Game.Tests
{
    public class AnimationKeyDataTests
    {
        static AnimationKeyData Data(string clip, float length)
        {
            var data = ScriptableObject.CreateInstance<AnimationKeyData>();
            data.ResetAnimation(new AnimationClip { name = clip, length = length }, true);
            return data;
        }

        /// <summary>
        /// Drains a key enumerator into a list, casting each item.
        /// </summary>
        static List<AnimationKeyInfo> Found(System.Collections.IEnumerator it)
        {
            var list = new List<AnimationKeyInfo>();
            while (it.MoveNext()) list.Add((AnimationKeyInfo)it.Current);
            return list;
        }

        [Fact]
        public void KeysAreAddedFoundRemovedAndFollowAClipReset()
        {
            AnimationKeyData data = Data("Attack01", 2f);
            Assert.Equal(E.AddKeySuccess, data.AddKey(0.5f, K.AnimKeyFX, 3001));
            Assert.Equal(E.AddKeySuccess, data.AddKey(0.5f, K.AnimKeyAudio, 7));
            Assert.Equal(E.AddKeySuccess, data.AddKey(1.5f, K.AnimKeyAction, 1));
            // The first argument is a fraction: 0.5 of a 2 s clip gives KeyTime 1 below, and 1.5
            // is kept as 1, the clip's end.
            Assert.Equal(new[] { 0.5f, 1f }, data.GetAllKeyPercent());

            List<AnimationKeyInfo> half = Found(data.GetKeyInfosByPercent(0.5f));
            // Both keys at 0.5 come back, as 3001 then 7, the order they were added.
            Assert.Equal(new[] { 3001, 7 }, half.Select(k => k.KeyAction));
            Assert.Equal(1f, half[0].KeyTime);
            Assert.Single(Found(data.GetKeyInfoByFun(k => k.KeyType == K.AnimKeyAction)));

            Assert.Equal(E.AddKeySuccess, data.RemoveKey(half[1]));
            Assert.Equal(2, data.GetAllKeyInfo().Count);

            // Resetting with false keeps the keys and rescales them: fractions 0.5 and 1 of a 4 s
            // clip give times 2 and 4.
            data.ResetAnimation(new AnimationClip { name = "Attack02", length = 4f }, false);
            Assert.Equal(new[] { 2f, 4f }, data.GetAllKeyInfo().Select(k => k.KeyTime));
            Assert.All(data.GetAllKeyInfo(), k => Assert.Equal("Attack02", k.AnimationName));
            Assert.Equal(4f, data.AnimLength);

            data.ResetAnimation(new AnimationClip { name = "Idle", length = 1f }, true);
            Assert.Empty(data.GetAllKeyInfo());
            Assert.Empty(data.GetAllKeyPercent());
        }

        [Fact]
        public void DuplicatesAndUnknownKeysChangeNothing()
        {
            AnimationKeyData data = Data("Attack01", 2f);
            data.AddKey(1f, K.AnimKeyFX, 3001);
            // The same FX key with action 3001 is refused.
            Assert.Equal(E.AddKeyErrorAlreadyExis, data.AddKey(3f, K.AnimKeyFX, 3001));
            Assert.Equal(E.AddKeyNothingChangeds, data.RemoveKey(0.3f, K.AnimKeyFX, 3001));
            Assert.Equal(E.AddKeyNothingChangeds, data.RemoveKey(1f, K.AnimKeyFX, 3002));
            Assert.Single(data.GetAllKeyInfo());
            // A null predicate yields no keys rather than failing.
            Assert.Empty(Found(data.GetKeyInfoByFun(null)));
        }

        [Fact]
        public void PercentsKeptOnceAndRemovedWithTheirLastKey()
        {
            AnimationKeyData data = Data("Run", 1f);
            data.AddKey(0.2f, K.AnimKeyFX, 1);
            data.AddKey(0.2f, K.AnimKeyFX, 2);
            data.AddKey(0.7f, K.AnimLuaFunc, 3);
            data.RemoveKey(0.2f, K.AnimKeyFX, 1);
            // 0.2 stays listed while one key there remains.
            Assert.Equal(new[] { 0.2f, 0.7f }, data.GetAllKeyPercent());
            data.RemoveKey(0.2f, K.AnimKeyFX, 2);
            Assert.Equal(new[] { 0.7f }, data.GetAllKeyPercent());
        }
    }
}
