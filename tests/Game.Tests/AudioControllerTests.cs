/*
 * Drives AudioController through SoundScene, which resets the host and the controller singleton
 * and then builds an object tagged SoundController with a given number of AudioSources and an
 * optional AudioControllerDelegate. AssetMode switches FS.IS_AB, and optionally
 * Application.dataPath, for a using block and restores both on Dispose. The tests cover playing
 * and stopping by id, both in the controller's slots and in caller-given sources, bundle loads
 * that finish over later frames, and inputs that play nothing.
 */
using System;
using System.IO;
using AbMgr;
using cybeZo;
using galvaTra.Audio;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Picks where FS reads (Resources or bundles), or an empty data folder; undone on Dispose.
    sealed class AssetMode : IDisposable
    {
        /// <summary>
        /// Both values are read when the object is made, before the constructor changes them, so
        /// Dispose restores what was in force before the using block.
        /// </summary>
        readonly string m_dataPath = Application.dataPath;
        readonly bool m_ab = FS.IS_AB;

        public AssetMode(bool ab, bool emptyData = false)
        {
            FS.IS_AB = ab;
            // An empty temp folder leaves the controller no configuration to read.
            if (emptyData) Application.dataPath = Directory.CreateTempSubdirectory("nodata").FullName;
        }

        public void Dispose()
        {
            Application.dataPath = m_dataPath;
            FS.IS_AB = m_ab;
        }
    }

    public class AudioControllerTests
    {
        internal static AudioSource[] SoundScene(int sources, bool withDelegate = false)
        {
            Host.Reset();
            TSingleton<AudioController>.Destory();
            var go = new GameObject("SoundController") { tag = "SoundController" };
            var list = new AudioSource[sources];
            for (int i = 0; i < sources; i++) list[i] = go.AddComponent<AudioSource>();
            if (withDelegate) go.AddComponent<AudioControllerDelegate>();
            return list;
        }

        [Fact]
        public void SceneObjectGivesTheControllerItsSlotsAndSoundsPlayAndStopById()
        {
            using (new AssetMode(false))
            {
                AudioSource[] slot = SoundScene(4, true);
                AudioController audio = AudioController.GetInstance();
                Assert.True(audio.enabled);
                // There is one slot per AudioSource on the tagged object.
                Assert.Equal(4, audio.SourceCount);

                audio.SoundVolume = 0.8f;
                audio.PlayBackSound(1);
                Assert.Equal(("battle", true, true), (slot[0].clip.name, slot[0].loop, slot[0].isPlaying));
                // With SoundVolume at 0.8 the background slot plays at 0.4, compared to four
                // decimal places.
                Assert.Equal(0.4f, slot[0].volume, 4);

                audio.PlaySystemAudio(2);
                audio.PlayAudio(3);
                Assert.True(slot[1].isPlaying && slot[2].isPlaying);
                Assert.False(slot[3].isPlaying);

                AudioSource own = new GameObject("hero").AddComponent<AudioSource>();
                audio.PlayAudio(4, own);
                Assert.Equal(("wind", true, true), (own.clip.name, own.loop, own.isPlaying));
                // Id 2 does not match the wind clip on this source, so the source keeps playing;
                // only id 4 stops it.
                audio.StopAudioSound(own, 2);
                Assert.True(own.isPlaying);
                audio.StopAudioSound(own, 4);
                Assert.False(own.isPlaying);

                // The plain stop silences slot 2 but leaves slot 1 running. The looping wind clip
                // of id 4 then takes slot 1, and the two stop calls below leave slots 0 and 1
                // silent.
                audio.StopAudioSound();
                Assert.False(slot[2].isPlaying);
                Assert.True(slot[1].isPlaying);
                audio.PlayAudio(4);
                Assert.Equal(("wind", true), (slot[1].clip.name, slot[1].loop));
                audio.StopLoopSound();
                audio.StopBackSound();
                Assert.False(slot[0].isPlaying || slot[1].isPlaying);
            }
        }

        [Fact]
        public void BundleModeLoadsClipsFromSoundBundlesAndServesEachWaitingSource()
        {
            AudioSource[] slot;
            AudioController audio;
            // The controller is built while reading from Resources; bundle mode applies only to
            // the loads that follow.
            using (new AssetMode(false))
            {
                slot = SoundScene(3);
                audio = AudioController.GetInstance();
            }
            using (new AssetMode(true))
            {
                new GameObject("AbResMgr").AddComponent<AbResMgr>();
                AudioSource a = new GameObject("a").AddComponent<AudioSource>(), b = new GameObject("b").AddComponent<AudioSource>();
                audio.PlayAudio(4, a);
                audio.PlayAudio(4, b);
                audio.PlayBackSound(1);
                // Bundle loads finish over later frames, so nothing plays within the calls
                // themselves.
                Assert.Equal((false, false, false), (a.isPlaying, b.isPlaying, slot[0].isPlaying));
                // Two sources waiting on the same clip both receive it once the load completes,
                // within 60 host steps.
                Host.RunUntil(() => a.isPlaying && b.isPlaying && slot[0].isPlaying, 60);
                Assert.Equal(("wind", "wind", "battle"), (a.clip?.name, b.clip?.name, slot[0].clip?.name));

                audio.PlayAudio(3);
                Assert.False(slot[2].isPlaying);
                Assert.True(Host.RunUntil(() => slot[2].isPlaying, 60));
                audio.StopAudioSound();
                // After the first load of id 3, the repeat request plays within the same call with
                // no frames run.
                audio.PlayAudio(3);
                Assert.True(slot[2].isPlaying);
            }
        }

        [Fact]
        public void UnknownIdsGatedOrMutedSoundsAndAMissingSceneOrConfigPlayNothing()
        {
            using (new AssetMode(false))
            {
                AudioSource[] slot = SoundScene(3);
                AudioController audio = AudioController.GetInstance();
                AudioSource own = new GameObject("hero").AddComponent<AudioSource>();
                // Unknown id 999 on every entry point, id 5, a null clip and a disabled own source
                // each leave every source silent.
                audio.PlayBackSound(999);
                audio.PlaySystemAudio(999);
                audio.PlayAudio(999, own);
                audio.PlayAudio(5);
                audio.PlayOnceSound((AudioClip)null);
                own.enabled = false;
                audio.PlayAudio(2, own);
                Assert.DoesNotContain(slot, s => s.isPlaying);
                Assert.False(own.isPlaying);

                // Without the tagged scene object the rebuilt controller is disabled, and
                // PlayBackSound on it must return without throwing.
                Host.Reset();
                TSingleton<AudioController>.Destory();
                Assert.False(AudioController.GetInstance().enabled);
                AudioController.GetInstance().PlayBackSound(1);
            }
            // This time the scene exists but the data folder is empty, and the controller still
            // comes up disabled.
            using (new AssetMode(false, true))
            {
                AudioSource[] slot = SoundScene(3);
                AudioController audio = AudioController.GetInstance();
                Assert.False(audio.enabled);
                audio.PlayBackSound(1);
                Assert.False(slot[0].isPlaying);
            }
        }
    }
}
