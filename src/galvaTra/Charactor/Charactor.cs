/*
 * Abstract base for scene characters that wraps a GameObject together with its transform,
 * rigidbody, audio sources and collision size. Subclasses supply fixed-step logic, scene entry and
 * exit, reset and ordering, while the base Update applies a stored velocity each frame through the
 * rigidbody or by moving the transform. setParam must run before use, since it binds the
 * GameObject; Dispose returns that object to the cache pool and clears the references. Sounds only
 * play while the camera-visible flag is set.
 */
using System;
using UnityEngine;
using evvaRa;
using evvaRa.Charactor;
using galvaTra.Audio;
using cybeZo;
using cybeZo.Helper;

namespace galvaTra.Charactor
{
    /// <summary>
    /// 所有角色的基类
    /// </summary>
    public abstract class Charactor : cybeZo.IDisposable2, IComparable
    {
        //角色的静态数据
        protected CharactorData m_staticData = null;
        //角色下的子物体
        protected GameObject m_graphic = null;
        //角色位置
        protected Transform m_trans = null;
        //角色声音
        protected AudioSource[] m_audios = null;
        //刚体
        protected Rigidbody m_physics = null;
        //角色在摄像机视野范围类是否可见
        private bool m_CameraVisible = false;
        //碰撞信息
        protected float m_fCollidRadius = 1.0f;
        protected float m_fcolliderHigh = 0.0f;
        /// <summary>
        /// Velocity stored by SetVelocity and applied in Update.
        /// </summary>
        protected Vector3 m_vVel;

        /// <summary>
        /// Leaves every reference null; setParam must be called before use.
        /// </summary>
        protected Charactor()
        {
        }

        public Charactor(CharactorData staticData, GameObject gameObject)
        {
            setParam(staticData, gameObject, gameObject, null);
        }

        /// <summary>
        /// sourceObj supplies the audio sources, and a non-null pool supplies precomputed collider
        /// sizes.
        /// </summary>
        public void setParam(CharactorData staticData, GameObject gameObject, GameObject sourceObj, MemCache.GameObjectCachePool.GameObjectCachPool gameObjectPool)
        {
            m_staticData = staticData;
            _InitGameObject(gameObject, sourceObj, gameObjectPool);
        }

        /// <summary>
        /// Key under which CharactorManager stores and finds the character, so it must be unique
        /// within one manager.
        /// </summary>
        public int InstanceID
        {
            set; get;
        }

        public bool Enable
        {
            get;
            set;
        }

        public CharactorData staticData
        {
            get { return m_staticData; }
        }

        public Transform transform
        {
            get
            {
                return m_trans;
            }
            private set
            {
                m_trans = value;
            }
        }

        public GameObject gameObject
        {
            get { return m_graphic; }
        }

        /// <summary>
        /// Returns the first idle source, or a random busy one when all are playing; it returns
        /// null when there are none.
        /// </summary>
        public AudioSource audio
        {
            get
            {
                if (m_audios != null)
                {
                    for (int i = 0; i < m_audios.Length; ++i)
                    {
                        if (!m_audios[i].isPlaying)
                        {
                            return m_audios[i];
                        }
                    }
                    if (m_audios.Length > 0)
                    {
                        // Integer Random.Range excludes the upper bound, so idx is always a valid
                        // index.
                        int idx = UnityEngine.Random.Range(0, m_audios.Length);
                        return m_audios[idx];
                    }
                    return null;
                }
                return null;
            }
        }

        public abstract void FixUpdate(float fTime, float fElapseTime);

        public bool IsPhysics()
        {
            return (m_physics != null);
        }

        public void SetConstraint(RigidbodyConstraints constraints)
        {
            if (m_physics != null)
            {
                m_physics.constraints = constraints;
            }
        }

        public void EnableKinematic(bool b)
        {
            if (m_physics != null)
            {
                m_physics.isKinematic = b;
            }
        }

        public void EnableGravity(bool b)
        {
            if (m_physics != null)
            {
                m_physics.useGravity = b;
            }
        }

        /// <summary>
        /// Reads the rigidbody velocity, which can differ from the velocity stored by SetVelocity;
        /// it is zero without a rigidbody.
        /// </summary>
        public Vector3 GetVelocity()
        {
            if (m_physics != null)
            {
                return m_physics.velocity;
            }
            return new Vector3(0.0f, 0.0f, 0.0f);
        }

        /// <summary>
        /// Takes effect on the next Update.
        /// </summary>
        public void SetVelocity(Vector3 v)
        {
            m_vVel = v;
        }

        /// <summary>
        /// Even with a rigidbody, the position is set directly rather than through a force.
        /// </summary>
        public void Move(Vector3 vMove)
        {
            if (m_physics != null)
            {
                m_physics.transform.position = m_physics.transform.position + vMove;
            }
            else
            {
                transform.position = transform.position + vMove;
            }
        }

        public float colliderRaidus
        {
            get { return m_fCollidRadius; }
            protected set { m_fCollidRadius = value; }
        }

        public float colliderHigh
        {
            get { return m_fcolliderHigh; }
            protected set
            {
                m_fcolliderHigh = value;
            }
        }

        /// <summary>
        /// The setter calls onCVisible on every assignment, even when the value has not changed.
        /// </summary>
        public bool CVisible
        {
            set
            {
                m_CameraVisible = value;
                onCVisible(m_CameraVisible);
            }
            get
            {
                return m_CameraVisible;
            }
        }

        protected virtual void onCVisible(bool bCVisible)
        {
        }

        public abstract bool OnAddToSecne(object[] paramters);

        public abstract void OnRemoveFromScene(object[] paramters);

        /// <summary>
        /// A non-kinematic body gets the velocity and physics moves it; otherwise the transform
        /// moves by velocity times elapsed time, so (2,0,0) over 0.5 s moves 1 unit along x.
        /// </summary>
        public virtual void Update(float fTime, float fElapseTime)
        {
            if (m_physics != null)
            {
                if (!m_physics.isKinematic)
                    m_physics.velocity = m_vVel;
                else
                    Move(m_vVel * fElapseTime);
            }
            else
            {
                Move(m_vVel * fElapseTime);
            }
        }

        public abstract int CompareTo(object obj);

        /// <summary>
        /// Recycles the GameObject through the cache manager and drops the component references,
        /// which leaves the character unusable until setParam runs again.
        /// </summary>
        public virtual void Dispose(bool bShouldRecycle)
        {
            if (null != m_graphic)
            {
                m_trans = null;
                m_physics = null;
                m_audios = null;
                TSingleton<MemCache.GameObjectCachePool.GameObjectCacheMgr>.GetInstance().RecycleObject(m_graphic);
                m_graphic = null;
            }
            m_staticData = null;

        }

        public abstract void Reset();

        public void ImplGameObjectFunction(Action<GameObject> fun)
        {
            if (m_graphic != null)
            {
                fun(m_graphic);
            }
        }

        public T GetGameObjectCompoent<T>() where T : Component
        {
            if (null == m_graphic)
                return null;
            return m_graphic.GetComponent<T>();
        }

        public T GetGameObjectCompoentInChildren<T>() where T : Component
        {
            if (null == m_graphic)
                return null;
            return m_graphic.GetComponentInChildren<T>();
        }

        /// <summary>
        /// Checks direct children only, returning the first that has T, whereas Unity's
        /// GetComponentInChildren also checks the object itself and deeper descendants.
        /// </summary>
        public T GetGameObjectCompoentInChild<T>() where T : Component
        {
            if (null == m_graphic)
                return null;

            for (int i = 0; i < m_graphic.transform.childCount; ++i)
            {
                if (m_graphic.transform.GetChild(i).GetComponent<T>() != null)
                    return m_graphic.transform.GetChild(i).GetComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// Needs m_audios to be non-null, so it requires a bound GameObject.
        /// </summary>
        public void SetAudioPriority(int iPriority)
        {
            for (int i = 0; i < m_audios.Length; ++i)
            {
                m_audios[i].priority = iPriority;
            }

        }

        private void _InitGameObject(GameObject gameObject, GameObject soruceObj, MemCache.GameObjectCachePool.GameObjectCachPool gameObjectPool)
        {
            m_graphic = gameObject;
            // With a null object, the other references keep their earlier values.
            if (null == m_graphic)
                return;
            m_trans = m_graphic.transform;

            if (soruceObj != null)
            {
                m_audios = soruceObj.GetComponents<AudioSource>();
            }
            else
            {
                m_audios = m_graphic.GetComponents<AudioSource>();
            }

            m_physics = m_graphic.GetComponent<Rigidbody>();

            if (gameObjectPool != null)
            {
                m_fCollidRadius = gameObjectPool.m_fCollidRadius;
                m_fcolliderHigh = gameObjectPool.m_fcolliderHigh;
            }
            else
            {
                // Without a pool, the radius and height are computed from the object's bounds.
                m_fCollidRadius = selneRoObjectUtility.GetBoundRaidusAndHeight(m_graphic, out m_fcolliderHigh);
            }
        }

        /// <summary>
        /// Plays through the source chosen by the audio getter, and only while the character is
        /// camera-visible.
        /// </summary>
        public void PlayAudio(int audioID)
        {
            if (CVisible)
            {
                TSingleton<AudioController>.GetInstance().PlayAudio(audioID, audio);
            }
        }
    }
}
