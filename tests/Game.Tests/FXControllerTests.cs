/*
 * Drives FXController.PlayEffect with effect ids 3001 to 3006 and FXParam values built by Param.
 * Each test first runs Scene, which sets up the sound scene and destroys the GameObjectCacheMgr
 * and FXController singletons, so pools and the active list start empty. The returned FXActors are
 * then shown, hidden and aged with Update. This checks where their objects attach, how long they
 * stay active, when their audio plays and stops, and how actors are reused.
 */
using cybeZo;
using evvaRa.FX;
using galvaTra.FX;
using galvaTra.MemCache.GameObjectCachePool;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FXControllerTests
    {
        /// <summary>
        /// Records the values sent by SetScale, SetSpeed and OnHUDTextEffect. These methods are
        /// private, so whatever fills the fields reaches them by message name.
        /// </summary>
        public class Probe : MonoBehaviour
        {
            public float scale, speed;
            public string text;
            void SetScale(float s) { scale = s; }
            void SetSpeed(float s) { speed = s; }
            void OnHUDTextEffect(string s) { text = s; }
        }

        static void Scene()
        {
            AudioControllerTests.SoundScene(3);
            TSingleton<GameObjectCacheMgr>.Destory();
            TSingleton<FXController>.Destory();
        }

        static FXParam Param(Transform target, AudioSource source = null)
        {
            FXParam p = FXParam.AutoCreate();
            p.targetTrans = target;
            p.audioSource = source;
            return p;
        }

        static Transform Target(Vector3 at)
        {
            var hero = new GameObject("hero");
            hero.transform.position = at;
            // The tests rely on the 2× scale and the Dummy_head child. Effect 3002 attaches under
            // Dummy_head, and the scale test expects 3 from iScale 150 on this target.
            hero.transform.localScale = new Vector3(2, 2, 2);
            // Dummy_head is child 0, so the first shown effect becomes child 1.
            new GameObject("Dummy_head").transform.parent = hero.transform;
            return hero.transform;
        }

        [Fact]
        public void EffectsPlayBoundPlacedOrOnTheGroundAndRunDownTheirLifetime()
        {
            using (new AssetMode(false))
            {
                Scene();
                FXController fx = FXController.GetInstance();
                Transform hero = Target(new Vector3(5, 0, 3));
                AudioSource voice = hero.gameObject.AddComponent<AudioSource>();
                float time;

                FXActor hit = fx.PlayEffect(3001, Param(hero, voice), out time);
                // Effect 3001 reports 1500 and starts alive, but nothing attaches until SetShow.
                // After SetShow it is the hero's second child at zero local offset, and the voice
                // plays.
                Assert.Equal((1500f, FXActor.EFXState.FX_ACTOR_STATE_ALIVE), (time, hit.State));
                Assert.Equal(1, hero.childCount);
                hit.SetShow();
                Transform shown = hero.GetChild(1);
                Assert.StartsWith("hit", shown.name);
                Assert.Equal(Vector3.zero, shown.localPosition);
                Assert.True(voice.isPlaying);
                // Calling Play and then SetShow again keeps the same shown object active and the
                // voice playing.
                hit.Play(1.5f, false);
                hit.SetShow();
                Assert.True(hero.GetChild(1).gameObject.activeSelf && voice.isPlaying);

                FXActor aura = fx.PlayEffect(3002, Param(hero), out time);
                aura.SetShow();
                GameObject auraObj = hero.Find("Dummy_head").GetChild(0).gameObject;
                aura.SetHide();
                Assert.False(auraObj.activeSelf);
                aura.SetShow();
                Assert.True(auraObj.activeSelf);
                FXActor crack = fx.PlayEffect(3003, Param(hero), out time);
                crack.SetShow();
                Vector3 pos; Quaternion rot;
                crack.GetTransform(out pos, out rot);
                Assert.Equal(hero.position, pos);
                Vector3 spot = new Vector3(1, 0, 2);
                FXParam onGround = Param(null);
                onGround.loc = spot;
                FXActor mark = fx.PlayEffect(3003, onGround, out time);
                mark.GetTransform(out pos, out rot);
                Assert.Equal(spot, pos);
                // 3005 plays nothing at the default FXBaddish level and plays once the level is
                // raised to FXBadd_High.
                Assert.Null(fx.PlayEffect(3005, Param(hero), out time));
                fx.FXBaddish = FXData.FXBadd.FXBadd_High;
                FXActor storm = fx.PlayEffect(3005, Param(hero), out time);
                Assert.Equal(new[] { hit, aura, crack, mark, storm }, fx.GetActiveFX());

                // After two 0.5 updates both 3003 actors are gone. The third update brings the
                // total to 1.5, matching hit's reported 1500, and hit stops, hiding its object and
                // stopping the voice.
                fx.Update(0.5f);
                fx.Update(0.5f);
                Assert.Equal(new[] { hit, aura, storm }, fx.GetActiveFX());
                fx.Update(0.5f);
                Assert.Equal(new[] { aura, storm }, fx.GetActiveFX());
                Assert.Equal(FXActor.EFXState.FX_ACTOR_STATE_STOP, hit.State);
                Assert.False(shown.gameObject.activeSelf);
                Assert.False(voice.isPlaying);
                // Ten more seconds still leave aura active, so it is removed with RemoveLoopEffect
                // before the list is empty.
                fx.Update(10f);
                fx.RemoveLoopEffect(aura);
                Assert.Empty(fx.GetActiveFX());

                // 3006 plays the voice on show and stops it after a one-second update.
                FXActor gust = fx.PlayEffect(3006, Param(hero, voice), out time);
                gust.SetShow();
                Assert.True(voice.isPlaying);
                fx.Update(1f);
                Assert.False(voice.isPlaying);
            }
        }

        [Fact]
        public void ScaleAndSpeedReachTheShownObjectAndTextEffectsGoToTheTarget()
        {
            using (new AssetMode(false))
            {
                Scene();
                var template = new GameObject("hitfx");
                template.AddComponent<Probe>();
                template.AddComponent<Animation>().clip = new AnimationClip { name = "burst" };
                GameObjectCacheMgr.GetInstance().SetObject("Fx/hit", template);
                Transform hero = Target(Vector3.zero);
                hero.gameObject.AddComponent<Probe>();
                FXParam p = Param(hero);
                p.iScale = 150;
                p.fAnimSpeed = 2f;
                float time;
                // The shown copy of the cached template receives scale 3 and speed 2, and its
                // "burst" clip is set to speed 2.
                FXController.GetInstance().PlayEffect(3001, p, out time).SetShow();
                Probe shown = hero.GetChild(1).GetComponent<Probe>();
                Assert.Equal((3f, 2f), (shown.scale, shown.speed));
                Assert.Equal(2f, hero.GetChild(1).GetComponent<Animation>()["burst"].speed);

                // 3004 returns no actor but sends "Crit" to the target's own Probe.
                Assert.Null(FXController.GetInstance().PlayEffect(3004, Param(hero), out time));
                Assert.Equal("Crit", hero.GetComponent<Probe>().text);
            }
        }

        [Fact]
        public void ActorsArePooledPerIdAndARecycledParamCarriesNoOldCallback()
        {
            using (new AssetMode(false))
            {
                Scene();
                FXController fx = FXController.GetInstance();
                Transform hero = Target(Vector3.zero);
                int attached = 0;
                FXParam p = Param(hero);
                // Only a1's param has the callback. The count of 1 shows it ran once on a1's show
                // and not for a2.
                p.onAttachToParent = go => attached++;
                float time;
                FXActor a1 = fx.PlayEffect(3001, p, out time);
                a1.SetShow();
                FXActor a2 = fx.PlayEffect(3001, Param(hero), out time);
                a2.SetShow();
                Assert.NotSame(a1, a2);
                Assert.Equal(1, attached);

                // After two seconds both actors are done. The next 3001 reuses one of them instead
                // of building a third.
                fx.Update(2f);
                Assert.Empty(fx.GetActiveFX());
                FXActor a3 = fx.PlayEffect(3001, Param(hero), out time);
                Assert.Contains(a3, new[] { a1, a2 });
            }
        }

        [Fact]
        public void MissingParamsTargetsIdsOrConfigPlayNothing()
        {
            float time;
            using (new AssetMode(false))
            {
                Scene();
                FXController fx = FXController.GetInstance();
                // A null param, the unknown id 9999 or a param with no target each give null and
                // add nothing to the active list.
                Assert.Null(fx.PlayEffect(3001, null, out time));
                Assert.Null(fx.PlayEffect(9999, Param(Target(Vector3.zero)), out time));
                Assert.Null(fx.PlayEffect(3001, Param(null), out time));
                Assert.Null(fx.GetData(9999));
                Assert.Empty(fx.GetActiveFX());
            }
            // With the second AssetMode flag set, the controller starts disabled and plays
            // nothing. It is destroyed so the next test builds a fresh one.
            using (new AssetMode(false, true))
            {
                Scene();
                Assert.False(FXController.GetInstance().Enable);
                Assert.Null(FXController.GetInstance().PlayEffect(3001, Param(Target(Vector3.zero)), out time));
                TSingleton<FXController>.Destory();
            }
        }
    }
}
