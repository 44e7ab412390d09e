/*
 * A reference-counted cache entry for one asset bundle, registered once per name in AbCacheInfoMgr
 * and shared by every group that loads it. On creation, a main (non-common) entry expands into
 * common entries for the bundles listed as its dependencies and holds each with a Retain. After
 * the loader fills ab, the entry waits until all its commons reach load state 2. onPostLoad may
 * then pool the main asset, fires the queued callbacks once and unloads the bundle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using cybeZo;
using galvaTra.MemCache.GameObjectCachePool;

namespace AbMgr
{
    public class AbCacheInfo
    {
        public string resName;                   // Asset Bundle的文件名

        public AssetBundle ab;
        public WWW pWWW;

        private UnityAction<AssetBundle> actionCB;    //LoadAssetBundle的回调call back 

        public short usedNum = 0;
        /// <summary>
        /// Counts holders: one from AbCacheInfoMgr.Add and one for each AbCacheInfoGroup list that
        /// contains the entry.
        /// </summary>
        private short refCount = 0;

        public bool isCommon = false;
        public short isLoading = 0;             // 加载状态  0：未开始 1:正在加载 2：加载完成

        public List<NotifyHandlerString> listCallBack = null;   // 回调 数据结构的主要目的是解决同一Asset Bundle被多人共用回调

        public AbCacheInfoGroup listCommons = null;

        public AbCacheInfo()
        {

        }

        public bool Match(string key)
        {
            if (resName != null && resName == key)
            {
                return true;
            }
            return false;
        }

        public void Dump()
        {
            
        }

        /// <summary>
        /// Builds the key from the path's folders. 'Hero/Animations/Idle/Idle.ogg' gives
        /// 'Hero/Idle_Idle.ogg' from the last two parts. Any other path, such as 'Sounds/Idle.ogg',
        /// gives 'Sounds/Sounds_Idle.ogg' from the first and last parts, and a path with no slash,
        /// 'x', gives 'x/x_x'.
        /// </summary>
        public static string getModelKey(string path)  // model 在下载目录缓存的key
        {
            string[] arrBase = path.Split('/');                              //  Hero/Animations/Idle/Idle.ogg
            string key = "";
            if (path.Contains("Hero/Animations"))
            {
                key = "Hero/" + arrBase[arrBase.Length - 2] + "_" + arrBase[arrBase.Length - 1];
            }
            else
            {
                key = arrBase[0] + "/" + arrBase[0] + "_" + arrBase[arrBase.Length - 1];  // Sounds/Sounds_Idle.ogg
            }
            return key;
        }

        public string getModelKey()
        {
            // Common entries use their name exactly as it appears in dependenceRes; only main
            // entries are converted.
            return isCommon ? resName : getModelKey(resName);
        }

        //  检查listCommons里面是不是全部加载完成  判断条件是2
        public bool canEnterPostLoad()
        {
            // No commons means ready at once; null slots are ignored.
            if(listCommons != null)
            {
                for (int j = 0; j < listCommons.Count(); j++)
                {
                    AbCacheInfo pInfo = listCommons.Get(j);
                    if (pInfo != null && pInfo.isLoading < 2)
                        return false;
                }
            }
            return true;
        }

        public void onPostLoad(bool bSetPool)
        {
            if (ab != null)
            {
                // Common entries are left untouched here, bundle included; only a main entry pools
                // its asset, fires its callbacks and is unloaded.
                if (isCommon == false)
                {
                    if (ab.mainAsset != null)
                    {
                        if (bSetPool)
                        {
                            UnityEngine.Object go = ab.mainAsset;
                            if (go != null)
                            {
                                TSingleton<GameObjectCacheMgr>.GetInstance().SetObject(resName, go);
                            }
                        }
                        if(listCommons != null)
                        {
                            // Once the main asset exists, Clear releases this entry's hold on each
                            // common.
                            listCommons.Clear();
                        }
                    }
                    else
                    {
                        DevDebug.LogError("pInfo.ab.mainAsset == null" + resName);
                    }

                    // Callbacks run before Unload, so an action registered with addAction still
                    // receives the live bundle.
                    doPostLoad(resName, ab);
                    // Unload(false) frees the bundle but keeps objects already loaded from it,
                    // such as the pooled main asset.
                    ab.Unload(false);
                    ab = null; //  保证每一次ab都是新生成的
                }
            }
            else
            {
                DevDebug.LogError("LoadResAsset : not found pathAb:" + resName);
            }

            
        }

        public void doPostLoad(string path, AssetBundle src)
        {
            if(ab != src)
            {
                ab = src;
            }
            if(listCallBack != null)
            {
                // Each queued callback fires once with path, and the list is then emptied, so a
                // later load needs new callbacks.
                for(int i = 0; i < listCallBack.Count; i++)
            {
                if(listCallBack[i] != null)
                {
                    listCallBack[i].Invoke(path);
                }
            }
                listCallBack.Clear();
    }
            if(actionCB != null)
            {
                actionCB.Invoke(ab);
                actionCB = null;
            }
        }

        /// <summary>
        /// Actions combine into one multicast delegate, so adding the same one twice makes it run
        /// twice, unlike addCB.
        /// </summary>
        public void addAction(UnityAction<AssetBundle> act)
        {
            if(actionCB == null)
            {
                actionCB = act;
            }
            else
            {
                actionCB += act;
            }
        }

        public void addCB(NotifyHandlerString callBackFun)
        {
            if(listCallBack == null)
            {
                listCallBack = new List<NotifyHandlerString>();
            }
            // Skips a callback that is already queued, compared by delegate equality.
            for(int i = 0; i < listCallBack.Count; i++)
            {
                if(listCallBack[i] == callBackFun)
                {
                    return;
                }
            }
            listCallBack.Add(callBackFun);
        }

        private void addCommon(AbCacheInfo pCommon)
        {
            if(listCommons == null)
            {
                listCommons = new AbCacheInfoGroup();
            }
            listCommons.Add(pCommon, false);
        }

        /// <summary>
        /// Copies this entry's commons into pComm, skipping ones already there; pComm retains each
        /// one it adds.
        /// </summary>
        public void BuildCommonList(AbCacheInfoGroup pComm)
        {
            if(listCommons == null)
                return;

            for(int i = 0; i < listCommons.Count(); i++)
            {
                pComm.Add(listCommons.Get(i), true); 
            }
        }

        public int Retain()
        {
            refCount ++;
            return refCount;
        }

        public void Release()
        {
            refCount --;
            // Teardown happens when the count falls to 1, the count a registered entry has from
            // AbCacheInfoMgr.Add alone. It clears commons and callbacks, unloads the bundle,
            // disposes any WWW and asks AbCacheInfoMgr to remove the entry, whose Release then
            // takes the count to 0 without a second teardown.
            if(refCount == 1)
            {
                if(listCommons != null)
                {
                    listCommons.Clear();
                }
                if(listCallBack != null)
                {
                    listCallBack.Clear();
                }
                if(actionCB != null)
                {
                    actionCB = null;
                }
                if(ab != null)
                {
                    ab.Unload(false);   //  AB包用完了，应该卸载掉
                    ab = null;
                }
                if(pWWW != null)
                {
                    pWWW.Dispose();
                    pWWW = null;
                }

                AbCacheInfoMgr.Instance.Remove(resName); 
            }
        }

        public static AbCacheInfo NewCacheAb(string resName, bool bCommon, NotifyHandlerString callBackFun, UnityAction<AssetBundle> act)
        {
            // Reuses the registered entry for this name, so all callers share one object, and
            // callbacks are attached whether the entry is new or not. The caller gets no reference
            // of its own; AbCacheInfoGroup.Add retains the entry when it keeps it.
            AbCacheInfo pInfo = AbCacheInfoMgr.Instance.Find(resName);  

            if (pInfo == null)
            {
                pInfo = new AbCacheInfo();
                pInfo.resName = resName;
                pInfo.isCommon = bCommon;
                AbCacheInfoMgr.Instance.Add(resName, pInfo);

                // Only main entries expand their dependencies. Commons are created with bCommon
                // true, so the expansion goes one level deep.
                if(bCommon == false)
                {
                    pInfo.initCommon();
                }
            }
            if(callBackFun!=null)
                pInfo.addCB(callBackFun);
            if(act!=null)
                pInfo.addAction(act);
            return pInfo;
        }

        public void initCommon()
        {
            string model = getModelKey();
            ABDependenceData pMainAb = TSingleton<ABDependenceDataMgr>.GetInstance().GetData(model);
            // The data must be stored under exactly this key, or no commons are created. Empty
            // pieces from the comma split are skipped, so 'a,,b' yields a and b, and an empty list
            // yields none.
            if (pMainAb != null && pMainAb.srcRes == model)
            {
                string[] coms = null;
                coms = pMainAb.dependenceRes.Split(',');
                for (int j = 0; j < coms.Length; j++)
                {
                    if (coms[j].Length > 0)
                    {
                        AbCacheInfo pInfo = NewCacheAb(coms[j], true, null, null);
                        if (pInfo != null)
                        {
                            addCommon(pInfo);
                        }
                    }
                }
            }
        }
    }
}
