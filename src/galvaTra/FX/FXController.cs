/*
 * Plays configured effects by ID and manages their FXActor instances. The constructor loads the
 * effect table once, and Enable follows whether it loaded. PlayEffectImp looks up the entry,
 * applies the hit-feel threshold and resolves a bind node on the target. It then takes an idle
 * actor from the per-ID pool, creating one on first use, arms and places it, and lists it as
 * active. Update ticks every active actor and moves stopped ones back to their pool;
 * RemoveLoopEffect does the same on demand for actors that never expire. Returned actors have no
 * GameObject until their SetShow is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using evvaRa.FX;
using galvaTra.Actor;
using galvaTra.Audio;
using cybeZo;
using cybeZo.Helper;

namespace galvaTra.FX
{
    public class FXController : TSingleton<FXController>, IDisposable
    {
        private FXDataObject m_data;
        /// <summary>
        /// Actors handed out by PlayEffectImp that have not yet gone back to a pool.
        /// </summary>
        private List<FXActor> m_activeFX = new List<FXActor>();
        /// <summary>
        /// Idle actors per effect ID; a pool is created the first time an ID is played.
        /// </summary>
        private Dictionary<int, CachePool<FXActor>> m_dicPool = new Dictionary<int, CachePool<FXActor>>();
        /// <summary>
        /// Scratch list that lets Update collect stopped actors before _RemoveFX takes them out of
        /// m_activeFX.
        /// </summary>
        private List<FXActor> m_removeList = new List<FXActor>();

        public FXController()
        {
            // A failed load leaves Enable false, and PlayEffectImp then refuses every request.
            m_data = FS.LoadConfigInstance("configs/Fx/FXData") as FXDataObject;
            if (null != m_data)
            {
                m_data.Init();
            }

            if (null == m_data)
            {
                Enable = false;
            }
            else
            {
                Enable = true;
            }
        }

        public bool Enable
        {
            get;
            set;
        }

        /// <summary>
        /// 特效打击感，防止特效播放造成卡顿
        /// </summary>
        public FXData.FXBadd FXBaddish
        {
            get;
            set;
        }

        public FXData GetData(int ID)
        {
            if (null == m_data)
            {
                return null;
            }

            return m_data.GetData(ID);
        }

        public void Update(float fElaseTime)
        {
            // Removal waits for a second pass because _RemoveFX takes items out of m_activeFX,
            // which inside this loop would skip the actor after each removed one.
            for (int i = 0; i < m_activeFX.Count; i++)
            {
                m_activeFX[i].Update(fElaseTime);
                if (m_activeFX[i].State == FXActor.EFXState.FX_ACTOR_STATE_STOP)
                {
                    m_removeList.Add(m_activeFX[i]);
                }
            }

            for (int i = 0; i < m_removeList.Count; i++)
            {
                _RemoveFX(m_removeList[i]);
            }

            m_removeList.Clear();
        }

        public List<FXActor> GetActiveFX()
        {
            // Returns the live list, not a copy, so callers that change it also change what Update
            // ticks.
            return m_activeFX;
        }

        // 播放特效,参数
        // playTime:返回特效持续时间（单位:ms，比如取值1500,303 等）

        /// <summary>
        /// 播放特效
        /// 参数列表
        /// 播放特效ID, 特效参数信息,返回特效持续时间
        /// </summary>
        /// <param name="iEffectID"></param>
        /// <param name="param"></param>
        /// <param name="playTime"></param>
        /// <returns></returns>
        public FXActor PlayEffect(int iEffectID, FXParam param, out float playTime)
        {
            FXActor sfx = PlayEffectImp(iEffectID, param, out playTime); // 返回实例化特效

            // The param goes back to its pool straight after the play, so the caller must not keep
            // using it.
            FXParam.Recycle(param);            // 回收特效参数
            return sfx;
        }

        public FXActor PlayEffectImp(int iEffectID, FXParam param, out float playTime)
        {
            playTime = 0;
            if (false == Enable || null == m_data)
            {
                Debug.LogError("Invalid m_data");
                return null;
            }

            if (null == param)
            {
                Debug.LogError("Invalid effect play param");
                return null;
            }

            // 根据特效 BaseFxID 从数据中取出对应数据
            FXData data = m_data.GetData(iEffectID);
            if (null == data)
            {
                return null;
            }

            // 特效打击感，防止特效播放造成卡顿
            if (data.Baddish > FXBaddish)
            {
                return null;
            }

            if (data.FxType == FXData.EffectType.Type_Font)
            {
                // Text effects make no actor: the entry's name is sent to the target's object, and
                // null is returned.
                param.targetTrans.gameObject.SendMessage("OnHUDTextEffect", data.Name, SendMessageOptions.DontRequireReceiver);// 执行的是 HUDTextEffect 类中OnHUDTextEffect 方法
                return null;
            }

            // 当Info.data配置文件中对应FXID中的BindNodeName != Dummy_ground 且 targetTrans 为空时
            if (data.BindNodeName != "Dummy_ground" && null == param.targetTrans)
            {
                Debug.LogError(string.Format("Invalid actor param {0} during play effect", iEffectID));
                return null;
            }

            // Config value in milliseconds; -1 marks a looping effect.
            playTime = data.PlayTime;

            // 特效位置 或 特效绑点的位置
            Vector3 loc = param.loc;    // 特效坐标
            Transform targetTrans = null;   // 绑点坐标
            if (data.BindNodeName != "Dummy_ground") // 非 Dummy_ground（地底特效）
            {
                // 优先箭头内对应的绑定点
                targetTrans = _FindPlayPosition(data, param.targetTrans); // 寻找绑点坐标
                // For these entries targetTrans is non-null here, because the lookup falls back to
                // the given target when the named node is missing.
                loc = targetTrans.position; // 绑点坐标
            }

            FXActor actor = _FindFX(iEffectID, loc, param.iQuality);   // 取出攻击特效
            if (null == actor)
            {
                Debug.LogError(string.Format("Find {0} fx failed", iEffectID));
                return null;
            }
            // 播放器特效
            if (!actor.Play(playTime / 1000.0f, data.Sound, -1 == data.PlayTime, param.audioSource))
            {
                Debug.LogError(string.Format("Play {0} fx failed", iEffectID));
                _RemoveFX(actor);
                return null;
            }

            // 地底特效
            if (data.BindNodeName == "Dummy_ground") // 配置表中对应特效数据绑点为 Dummy_ground（地底特效）
            {
                // Ground effects use the target's position if one is given, else param.loc.
                targetTrans = _FindPlayPosition(data, param.targetTrans); // 寻找绑点
                actor.SetTransform(null != targetTrans ? targetTrans.position : loc, Quaternion.identity);
            }


            else if (data.FxIsBind)
            {
                // Bound effects follow the node's transform; otherwise the node's position is
                // copied once, with no rotation.
                actor.BindTo(targetTrans);
            }
            else
            {
                actor.SetTransform(targetTrans.position, Quaternion.identity);
            }

            // Data.Scale and iScale are both percentages: 100 and 100 with a lossy x scale of 2
            // give 2.0. A ground effect with no target takes a lossy scale of 1.
            float scale = (data.Scale * param.iScale * (null != param.targetTrans ? param.targetTrans.lossyScale.x : 1f)) / 10000.0f;
            actor.SetScale(scale);
            actor.SetSpeed(param.fAnimSpeed);
            // This is set after BindTo, so the callback fires when SetShow binds the fetched
            // object, not here.
            actor.m_AttachToParent = param.onAttachToParent;

            m_activeFX.Add(actor); // 已激活的特效(攻击特效)到特效列表管理器中

            return actor;
        }

        /// <summary>
        /// Looping and negative-lifetime actors never stop through Update; this stops one and
        /// returns it to its pool.
        /// </summary>
        public void RemoveLoopEffect(FXActor fx)
        {
            _RemoveFX(fx);
        }

        public void Dispose()
        {
            // Pools are disposed first, then actors that are still active or waiting for removal.
            foreach (var item in m_dicPool)
            {
                item.Value.Dispose();
            }
            m_dicPool.Clear();

            for (int i = 0; i < m_activeFX.Count; i++)
            {
                m_activeFX[i].Dispose();
            }

            m_activeFX.Clear();

            for (int i = 0; i < m_removeList.Count; i++)
            {
                m_removeList[i].Dispose();
            }

            m_removeList.Clear();
        }

        /// <summary>
        /// 寻找绑定点坐标
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ParentTrans"></param>
        /// <returns></returns>
        private Transform _FindPlayPosition(FXData data, Transform ParentTrans)
        {
            // Empty and ground bind names both return the given transform unchanged, and it may be
            // null.
            if (string.Empty == data.BindNodeName) // 绑点中无特效信息时
            {
                return ParentTrans;  // 返回当前箭头坐标
            }
            else if (data.BindNodeName == "Dummy_ground")
            {
                return ParentTrans; // 返回当前箭头坐标
            }

            if (null == ParentTrans) // ParentTrans（文件夹名称）为空时
            {
                return null;
            }

            // A missing named node falls back to the parent itself.
            Transform trans = selneRoObjectUtility.FindTransform(ParentTrans, data.BindNodeName);
            // 获取当前箭头Info.data对应特效信息中绑定点坐标信息，对应查找光效数据中的名字
            if (null == trans)
            {
                trans = ParentTrans;
            }

            return trans;
        }

        private FXActor _FindFXWithoutCreate(int iID)
        {
            CachePool<FXActor> cachePool;
            if (m_dicPool.TryGetValue(iID, out cachePool))
            {
                return cachePool.Pop();
            }

            return null;
        }

        private FXActor _FindFX(int ID, Vector3 initPosition, int quality)
        {
            FXActor actor = _FindFXWithoutCreate(ID);

            if (null != actor)
            {
                return actor;
            }

            if (null == m_data)
            {
                return null;
            }

            FXData data = m_data.GetData(ID);
            if (null == data)
            {
                return null;
            }

            // Created with the entry's resource path and the play location as its spawn point;
            // Stop makes sure it starts in the stopped state.
            actor = new FXActor(ID, data.ResPath, initPosition);

            actor.Stop();

            // The new actor passes through the new pool, so it leaves by the same Pop as a reused
            // one.
            CachePool<FXActor> newCachePool = new CachePool<FXActor>();
            newCachePool.Push(actor);

            m_dicPool.Add(ID, newCachePool); // 加入数据到特效内缓存数组里

            return newCachePool.Pop(); // 取出特效数据（弹出栈顶元素）（主页输出时弹出对应特效数据）
        }

        /// <summary>
        /// 缓存当前攻击特效ID，将GameObject，FxActor均设置Destroy，并设置m_activeFx对应攻击特效不活跃
        /// </summary>
        /// <param name="fx"></param>
        private void _RemoveFX(FXActor fx)
        {
            if (null == fx)
            {
                return;
            }

            // Stopping first releases the GameObject and sound before the actor is pooled.
            fx.Stop();

            CachePool<FXActor> cachePool;
            if (m_dicPool.TryGetValue(fx.ID, out cachePool))
            {
                cachePool.Push(fx);
            }
            else
            {
                // An actor whose ID has no pool is not pooled, but it is still dropped from the
                // active list.
                Debug.LogError(string.Format("Invalid fx {0}", fx.ID));
            }

            m_activeFX.Remove(fx); // 本次 动画表的攻击的特效设置成不激活状态
        }
    }
}
