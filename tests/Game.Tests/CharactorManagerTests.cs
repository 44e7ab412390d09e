/*
 * Exercises CharactorManager<Hero> with a minimal Charactor subclass whose graphic comes from a
 * GameObjectCacheMgr pool, built from the first row of configs/Hero. Adding and finding take
 * effect at once. RemoveCharactor waits for the next manager Update, which returns the graphic to
 * its pool inactive and clears the hero's gameObject. A third test drives a single hero's physics
 * and its sounds.
 */
using System.Collections.Generic;
using cybeZo;
using evvaRa.Charactor;
using galvaTra.Audio;
using galvaTra.Charactor;
using galvaTra.MemCache.GameObjectCachePool;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CharactorManagerTests
    {
        // The game code's concrete kinds are not in this source: the smallest one for the manager.
        sealed class Hero : Charactor
        {
            /// <summary>
            /// Counts FixUpdate calls, showing that the manager forwards them.
            /// </summary>
            public int fixedTicks;

            public Hero(int id, CharactorData data, GameObject go, GameObjectCachPool pool)
            {
                setParam(data, go, go, pool);
                InstanceID = id;
            }

            public override void FixUpdate(float fTime, float fElapseTime) { fixedTicks++; }
            public override bool OnAddToSecne(object[] paramters) { return true; }
            public override void OnRemoveFromScene(object[] paramters) { }
            public override int CompareTo(object obj) { return InstanceID.CompareTo(((Hero)obj).InstanceID); }
            public override void Reset() { }
        }

        static Hero Spawn(int id, Vector3 at)
        {
            var data = new CharactorData(1001);
            CharactorDataHelper.InitFromXML(data, HeroDataTests.Rows("configs/Hero")[0]);
            GameObjectCachPool pool;
            // The pool the graphic came from is handed to the hero, so removal can return the
            // object to it.
            var go = (GameObject)GameObjectCacheMgr.GetInstance().GetPoolObject(data.Model, at, out pool);
            return new Hero(id, data, go, pool);
        }

        [Fact]
        public void HeroesAreAddedMovedRemovedOnTheNextUpdateAndTheirGraphicRecycled()
        {
            Host.Reset();
            // A fresh cache singleton keeps pools left by earlier tests from being reused.
            TSingleton<GameObjectCacheMgr>.Destory();
            using (new AssetMode(false))
            {
                var mgr = new CharactorManager<Hero>();
                Hero elf = Spawn(7, new Vector3(1, 0, 0)), elf2 = Spawn(8, Vector3.zero);
                GameObject graphic = elf.gameObject;
                Assert.True(mgr.AddCharactor(elf));
                Assert.True(mgr.AddCharactor(elf2));
                Assert.Same(elf, mgr.FindCharactor(7));

                elf.SetVelocity(new Vector3(2, 0, 0));
                mgr.Update(0f, 0.5f);
                mgr.FixUpdate(0f, 0.5f);
                // Velocity 2 over an elapsed 0.5 moves x from 1 to 2.
                Assert.Equal(2f, graphic.transform.position.x);
                Assert.Equal(1, elf.fixedTicks);

                var found = new List<Hero> { elf2 };
                // Matches are appended without clearing the list: elf2 was already there, and elf
                // at x = 2 joins it. GetAllCharactors then leaves exactly the two heroes.
                mgr.GetActorByFilterFun(h => h.transform.position.x > 1f, found);
                Assert.Equal(new[] { elf2, elf }, found);
                mgr.GetAllCharactors(found);
                Assert.Equal(2, found.Count);

                mgr.RemoveCharactor(7);
                // Removal waits for the next Update, so until then the hero is still found.
                Assert.Same(elf, mgr.FindCharactor(7));
                mgr.Update(0f, 0.5f);
                Assert.Null(mgr.FindCharactor(7));
                Assert.Equal(1, mgr.CharactorCount);
                Assert.Null(elf.gameObject);
                Assert.False(graphic.activeSelf);
                // The cache hands back the very graphic removed above, since both heroes share one
                // model.
                Assert.Same(graphic, GameObjectCacheMgr.GetInstance().GetObject(elf2.staticData.Model, Vector3.zero, true));

                mgr.Dispose();
                Assert.Equal(0, mgr.GetNumberActor());
                // Dispose removes the remaining hero and clears its graphic too.
                Assert.Null(elf2.gameObject);
            }
        }

        [Fact]
        public void DuplicateAndUnknownIdsAreRefusedOrIgnored()
        {
            Host.Reset();
            TSingleton<GameObjectCacheMgr>.Destory();
            using (new AssetMode(false))
            {
                var mgr = new CharactorManager<Hero>();
                Hero elf = Spawn(7, Vector3.zero);
                mgr.AddCharactor(elf);
                // The same id 7 on another hero is refused, while unknown id 8 and a null removal
                // are ignored.
                Assert.False(mgr.AddCharactor(Spawn(7, Vector3.zero)));
                Assert.Null(mgr.FindCharactor(8));
                mgr.RemoveCharactor(8);
                mgr.RemoveCharactor((Hero)null);
                mgr.Update(0f, 0.1f);
                Assert.Equal(1, mgr.CharactorCount);
            }
        }

        [Fact]
        public void BodiesFollowPhysicsAndSoundsPlayOnlyWhenSeen()
        {
            using (new AssetMode(false))
            {
                // The hero's PlayAudio needs a controller with a sound scene.
                AudioControllerTests.SoundScene(3);
                TSingleton<GameObjectCacheMgr>.Destory();
                Hero elf = Spawn(7, Vector3.zero);
                Rigidbody body = elf.gameObject.AddComponent<Rigidbody>();
                AudioSource voice = elf.gameObject.AddComponent<AudioSource>();
                // setParam runs again, with no pool, after the Rigidbody and AudioSource exist, so
                // the hero sees them.
                elf.setParam(elf.staticData, elf.gameObject, elf.gameObject, null);
                elf.SetVelocity(new Vector3(0, 0, 3));
                elf.Update(0f, 1f);
                // With a Rigidbody the velocity goes to the body and the transform stays put; once
                // kinematic, Update moves the transform 3 units over 1 second.
                Assert.Equal((3f, 0f), (body.velocity.z, elf.transform.position.z));
                elf.EnableKinematic(true);
                elf.Update(0f, 1f);
                Assert.Equal(3f, elf.transform.position.z);

                elf.PlayAudio(3);
                // The hero is not visible yet, so nothing plays; once CVisible is set, it plays at
                // the 0.5 ActorVolume.
                Assert.False(voice.isPlaying);
                elf.CVisible = true;
                AudioController.GetInstance().ActorVolume = 0.5f;
                elf.PlayAudio(3);
                Assert.True(voice.isPlaying);
                Assert.Equal(0.5f, voice.volume);
            }
        }
    }
}
