/*
 * Drives one pooled visual effect: Play arms it with a lifetime, a loop flag and optional sound
 * data but creates nothing. The GameObject is fetched from GameObjectCacheMgr, and the sound
 * started, only when SetShow finds no object. The position, parent, scale and speed setters record
 * their values first and apply them at once only if an object exists, so _ImplementPlay can replay
 * them onto a freshly fetched object. Update counts the lifetime down and calls Stop, which
 * returns the object to the cache, stops sound that was actually played, and marks the actor
 * stopped so its owner can pool it.
 */
using System;
using UnityEngine;
using evvaRa.FX;
using evvaRa.Sound;
using galvaTra.Audio;
using galvaTra.MemCache.GameObjectCachePool;
using cybeZo;

namespace galvaTra.FX
{
    public class FXActor : TPoolClassDebug<FXParam>, IClone<FXActor>, IDisposable, IClear
    {
        public enum EFXState
        {
            FX_ACTOR_STATE_ALIVE = 0,
            FX_ACTOR_STATE_STOP = 1,
        }
        private Vector3 m_pos;
        private Quaternion m_rot;
        private Transform m_parent;
        private float m_fScale;
        public FXParam.OnAttachToParent m_AttachToParent = null;
        private string m_strRes = string.Empty;
        private GameObject m_gameObject = null;
        /// <summary>
        /// Remaining life, in the units Update receives; any negative value means it never expires,
        /// and Stop sets it to 0.
        /// </summary>
        private float m_fLifeTime = 0f;
        private EFXState m_state = EFXState.FX_ACTOR_STATE_STOP;
        private int m_iD = 0;
        /// <summary>
        /// When true, Update ignores the lifetime, so only Stop or a new Play ends the effect.
        /// </summary>
        private bool m_bLoop = false;

        private Vector3 m_InitPosition = Vector3.zero;
        private SoundData m_AudioData = null;
        private AudioSource m_AudioSource = null;
        private float m_fSpeed = 1f;
        /// <summary>
        /// These two flags limit work to once per Play: the sound starts once, and the object is
        /// fetched at most once even if SetShow runs again after the fetch returned nothing.
        /// </summary>
        private bool m_AudioPlayed = false;
        private bool m_ObjCreated = false;

        public FXActor()
        {
        }

        public FXActor(int iD, string res, Vector3 position)
        {
            Init(iD, res, position);
        }

        /// <summary>
        /// Sets the identity and spawn position and resets scale and the attach callback; state,
        /// parent, stored transform and loop flag keep their earlier values.
        /// </summary>
        public void Init(int iD, string res, Vector3 position)
        {
            m_iD = iD;
            m_strRes = res;
            m_InitPosition = position;
            m_AudioData = null;
            m_AudioSource = null;

            m_fScale = 1f;
            m_AttachToParent = null;
        }

        public void Clear()
        {

        }
        public EFXState State
        {
            get
            {
                return m_state;
            }
        }

        /// <summary>
        /// The speed is stored even with no object, so _ImplementPlay can apply it later.
        /// </summary>
        public void SetSpeed(float fSpd)
        {
            m_fSpeed = fSpd;
            if (null != m_gameObject)
            {
                Animation[] animations = m_gameObject.GetComponentsInChildren<Animation>();
                for (int i = 0; i < animations.Length; i++)
                {
                    if (null != animations[i].clip)
                    {
                        // The state is looked up by the default clip's name, so only that clip's
                        // playback speed changes; other clips on the same Animation keep theirs.
                        animations[i][animations[i].clip.name].speed = m_fSpeed;
                    }
                }

                // 修改 特效上对应的脚本中的速度
                m_gameObject.SendMessage("SetSpeed", m_fSpeed, SendMessageOptions.DontRequireReceiver);
            }
        }

        public void SetScale(float fScale)
        {
            m_fScale = fScale;
            if (null != m_gameObject)
            {
                // Scale reaches the effect only through a SetScale message to the scripts on its
                // root object; the transform's localScale is not changed here.
                m_gameObject.SendMessage("SetScale", m_fScale, SendMessageOptions.DontRequireReceiver);
            }
        }

        public void BindTo(Transform parent)
        {
            m_parent = parent;

            if (m_gameObject != null)
            {
                // Parenting resets local position, rotation and scale, so the effect sits exactly
                // on the parent's origin.
                m_gameObject.transform.parent = parent;
                m_gameObject.transform.localPosition = Vector3.zero;
                m_gameObject.transform.localRotation = Quaternion.identity;
                m_gameObject.transform.localScale = Vector3.one;

                // The callback runs only once both a parent and an object exist, which for a
                // freshly played actor means inside _ImplementPlay.
                if (null != m_parent && null != m_AttachToParent)
                {
                    m_AttachToParent(m_gameObject);
                }
            }
        }

        public void SetTransform(Vector3 pos, Quaternion rot)
        {
            m_pos = pos;
            m_rot = rot;

            if (m_gameObject != null)
            {
                m_gameObject.transform.position = m_pos;
                m_gameObject.transform.rotation = m_rot;
            }
        }

        /// <summary>
        /// Prefers the live object, then the parent, then the last values given to SetTransform.
        /// </summary>
        public void GetTransform(out Vector3 pos, out Quaternion rot)
        {
            if (m_gameObject != null)
            {
                pos = m_gameObject.transform.position;
                rot = m_gameObject.transform.rotation;
                return;
            }

            if (null != m_parent)
            {
                pos = m_parent.transform.position;
                rot = m_parent.transform.rotation;
                return;
            }

            pos = this.m_pos;
            rot = this.m_rot;
        }

        public int ID
        {
            get
            {
                return m_iD;
            }
        }

        public void Update(float fTime)
        {
            if (m_bLoop)
            {
                return;
            }

            if (m_fLifeTime < 0f)
            {
                return;
            }

            // Example: a lifetime of 1.5 ticked in steps of 0.5 stops on the third call, while a
            // lifetime of -0.001 never counts down.
            m_fLifeTime -= fTime;

            if (m_fLifeTime <= 0f)
            {
                Stop();
            }
        }

        /// <summary>
        /// 隐藏特效
        /// </summary>
        public void SetHide()
        {
            if (null != m_gameObject && m_gameObject.active == true)
            {
                m_gameObject.SetActive(false);
            }

            // Non-looping sound data is dropped on hide, so no later _ImplementPlay starts it;
            // looping data stays cached.
            if (null != m_AudioData && false == m_AudioData.Loop)
            {
                m_AudioData = null;
            }
        }

        /// <summary>
        /// 显示特效
        /// </summary>
        public void SetShow()
        {
            // Object creation is deferred until the first show after Play.
            if (null == m_gameObject)
            {
                // gameObject 为空，手动调用实例化
                _ImplementPlay();
            }

            if (null != m_gameObject && m_gameObject.active == false)
            {
                m_gameObject.SetActive(true);
            }
        }

        public void Stop()
        {
            m_fLifeTime = 0f;
            if (null != m_gameObject)
            {
                GameObjectCacheMgr.GetInstance().RecycleObject(m_gameObject);
                m_gameObject = null;
            }
            // Sound started by SetShow is stopped once, whether or not a GameObject exists.
            if (null != m_AudioSource && m_AudioPlayed && EFXState.FX_ACTOR_STATE_ALIVE == m_state)
            {
                AudioController.GetInstance().StopAudioSound(m_AudioSource, m_AudioData);
            }
            m_state = EFXState.FX_ACTOR_STATE_STOP;
        }

        public bool Play(float fTime, int iSound, bool bLoop, AudioSource source)
        {
            // Stopping first releases any object and sound from an earlier run before the new one
            // is armed.
            Stop();
            m_bLoop = bLoop;
            m_AudioPlayed = false;
            m_ObjCreated = false;

            if (0 != iSound)
            {
                // 仅仅缓存音乐资源数据，不进行音乐播放
                SoundData data = AudioController.GetInstance().GetSoundData(iSound);
                if (null != data)
                {
                    m_AudioSource = source;
                    m_AudioData = data;
                }
            }

            m_fLifeTime = fTime;
            m_state = EFXState.FX_ACTOR_STATE_ALIVE;

            return true;
        }

        /// <summary>
        /// Order matters: sound first, then at most one cache fetch, then activation, the recorded
        /// parent or transform, scale and speed.
        /// </summary>
        private void _ImplementPlay()
        {
            // 播放内部受数据
            if (null != m_AudioData && false == m_AudioPlayed)
            {
                AudioController.GetInstance().PlayAudio(m_AudioData, m_AudioSource);
                m_AudioPlayed = true;
            }

            // 播放内部资源
            if (null == m_gameObject && false == m_ObjCreated)
            {
                // An empty resource path plays only the sound, and the created flag is still set,
                // so no fetch is tried again until the next Play.
                if (m_strRes.Length > 0)
                {
                    m_gameObject = GameObjectCacheMgr.GetInstance().GetObject(m_strRes, m_InitPosition, true) as GameObject;
                }

                m_ObjCreated = true;
            }

            if (null == m_gameObject)
            {
                return;
            }

            m_gameObject.SetActive(true);

            if (null != m_parent)
            {
                this.BindTo(m_parent);
            }
            else
            {
                this.SetTransform(m_pos, m_rot);
            }

            this.SetScale(this.m_fScale);

            this.SetSpeed(this.m_fSpeed);
        }

        /// <summary>
        /// Same as the sound overload, but the cached audio data is kept.
        /// </summary>
        public bool Play(float fTime, bool bLoop)
        {
            Stop();
            m_bLoop = bLoop;
            m_AudioPlayed = false;
            m_ObjCreated = false;
            m_fLifeTime = fTime;
            m_state = EFXState.FX_ACTOR_STATE_ALIVE;

            return true;
        }

        public void Dispose()
        {
            Stop();

            if (null != m_gameObject)
            {
                GameObject.Destroy(m_gameObject);
                m_gameObject = null;
            }
        }

        /// <summary>
        /// Copies only the ID, resource path and spawn position; the copy starts stopped, with
        /// default scale and speed and no sound, parent or object.
        /// </summary>
        public FXActor Clone()
        {
            return new FXActor(m_iD, m_strRes, m_InitPosition);
        }
    }
}
