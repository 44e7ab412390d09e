/*
 * Checks the clip cache reached through AudioClipCacheMgr.Instance(). The constructor loads three
 * clips from Resources, and each test stores them under names and reads them back with
 * GetAudioCip, which answers null for a name never cached.
 */
using CacheMgr;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Clip data: Assets/Resources/ClipCache/*.wav.
    public class AudioClipCacheTests
    {
        readonly AudioClip[] m_clips;

        public AudioClipCacheTests()
        {
            Application.dataPath = System.AppContext.BaseDirectory + "Assets";
            // Points dataPath at the test output so Resources.Load finds the clips; ConvertAll
            // keeps order, so the names map to m_clips[0], [1] and [2].
            m_clips = System.Array.ConvertAll(new[] { "jump", "coin", "door" }, n => (AudioClip)Resources.Load("ClipCache/" + n, typeof(AudioClip)));
        }

        [Fact]
        public void CachedClipIsFoundByName()
        {
            AudioClipCacheMgr cache = AudioClipCacheMgr.Instance();
            cache.CacheAudioClip("Sound/Ui/jump", m_clips[0]);
            Assert.Same(m_clips[0], cache.GetAudioCip("Sound/Ui/jump"));
            Assert.Null(cache.GetAudioCip("Sound/Ui/unknown"));
        }

        [Fact]
        public void SeventeenthNameEvictsTheLeastRecentlyCached()
        {
            AudioClipCacheMgr cache = AudioClipCacheMgr.Instance();
            for (int i = 0; i < 16; i++) cache.CacheAudioClip("s" + i, m_clips[i % 3]);
            // s0 keeps its first clip here, yet it is not the one evicted when s16 arrives. s1
            // goes instead, even though it was just read, so reads do not refresh an entry's age.
            cache.CacheAudioClip("s0", m_clips[2]);
            Assert.Same(m_clips[0], cache.GetAudioCip("s0"));
            Assert.NotNull(cache.GetAudioCip("s1"));
            cache.CacheAudioClip("s16", m_clips[1]);
            Assert.Null(cache.GetAudioCip("s1"));
            Assert.Same(m_clips[0], cache.GetAudioCip("s0"));
            Assert.NotNull(cache.GetAudioCip("s2"));
            cache.CacheAudioClip("s17", m_clips[1]);
            Assert.Null(cache.GetAudioCip("s2"));
            Assert.NotNull(cache.GetAudioCip("s3"));
        }
    }
}
