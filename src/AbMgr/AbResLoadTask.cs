/*
 * Loads a list of main asset bundles, with their common dependencies, as coroutines run on a
 * BaseAbResLoad component. Names go in through SetPreLoadData, and beginPreLoad starts up to two
 * main loads. Each completion reported to OnNotifyMainComplete starts the next one until all are
 * loaded, then sets _mainFinished and, unless bOnlyLoad is set, releases the list. Each
 * LoadResAsset downloads or reads a cached bundle, waits for its commons and hands the bundle to
 * AbCacheInfo.onPostLoad.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using cybeZo;

namespace AbMgr
{
    public class AbResLoadTask               
    {
        private const int maxCoLoadingNum = 2;
        public  int m_TaskId;

        AbCacheInfoGroup m_MainList = new AbCacheInfoGroup();   

        private BaseAbResLoad m_LoadAgent = null;
        public bool _mainFinished = false;

        private int _numNeedLoaded = 0;
        private int _numLoaded = 0;
        private int _indexLoad = 0;
        private int coLoadingNum = 0;

        public bool bOnlyLoad = false;

        public List<IEnumerator> m_listRoutine = new List<IEnumerator>();   // this task's running loads, for AbResMgr.StopTask

        /// <summary>
        /// Shared across tasks, so each task gets the next id, starting at 1.
        /// </summary>
        static int s_TaskID = 1;

        public AbResLoadTask(BaseAbResLoad pLoadAgent)
        {
            m_LoadAgent = pLoadAgent;
            m_TaskId = s_TaskID++;
        }

        public static bool IsAbMode()
        {
            // The marker file under the data path turns bundle loading off; beginPreLoad then
            // reports finished without loading anything.
            if (System.IO.File.Exists(Application.dataPath + "/EditorAb/Tmp/IsNotAbMode.txt"))
            {
                return false;
            }
            return true;
        }

        public void clearPreLoad()
        {
            m_listRoutine.Clear();
            // Releases the group's hold on each main entry.
            m_MainList.Clear();
            FS.UnloadUnusedAssets();
        }

        public void resetPreLoad()
        {
            _mainFinished = false;
            _numNeedLoaded = 0;
            _numLoaded = 0;
            coLoadingNum = 0;
         }

        public void SetPreLoadData(string path)
        {
            SetPreLoadData(path, null);
        }

        public void SetPreLoadData(string path, NotifyHandlerString nf)
        {
            AbCacheInfo pInfo = m_MainList.Add(path, false, nf, null);
            if (pInfo == null)
            {
                return;
            }
        }

        public AbCacheInfo findMainLoad(string path)
        {
            return m_MainList.findCacheInfo(path);
        }

        public void autoLoadList(AbCacheInfoGroup cic, NotifyHandlerString callBackFun)
        {
            // Takes the next unstarted entry; past the end nothing starts, which ends the chain.
            AbCacheInfo pInfo = cic.Get(_indexLoad);
            if (pInfo == null)
            {
                return;
            }

            coLoadingNum++;
            _indexLoad++;

            // Commons start their own loads with no callback; a common shared by several mains is
            // guarded inside LoadResAsset by the isLoading wait.
            if(pInfo.listCommons != null)
            {
                for(int j = 0; j < pInfo.listCommons.Count(); j++)
                {
                   m_listRoutine.Add(LoadResAsset(pInfo.listCommons.Get(j), null));
                   m_LoadAgent.StartCoroutine(m_listRoutine[m_listRoutine.Count - 1]);
                }
            }
            m_listRoutine.Add(LoadResAsset(pInfo, callBackFun));
            m_LoadAgent.StartCoroutine(m_listRoutine[m_listRoutine.Count - 1]);
        }

        public void beginPreLoadList(AbCacheInfoGroup cic, NotifyHandlerString callBackFun)
        {
            _numLoaded = 0;
            _indexLoad = 0;
            coLoadingNum = 0;
            _numNeedLoaded = cic.Count();
            if (_numNeedLoaded > 0)
            {
                // Starts at most maxCoLoadingNum loads. With 5 entries, indices 0 and 1 start
                // here, and 2 to 4 start one by one as earlier loads complete.
                for (int i = 0; i < _numNeedLoaded && i < maxCoLoadingNum; i++)
                {
                    autoLoadList(cic, callBackFun);
                }
            }
        }

        protected void OnNotifyMainComplete(string strPath)  // CallBack 
        {
            coLoadingNum--;
            _numLoaded++;
            // The count is compared with the current list size. With 5 entries, the fifth
            // completion marks the task finished, and each earlier one starts the next entry.
            if (_numLoaded >= m_MainList.Count())
            {
                _mainFinished = true;
                if (bOnlyLoad == false)
            {
                    clearPreLoad();
                }
            }
            else
            {
                autoLoadList(m_MainList, new NotifyHandlerString(OnNotifyMainComplete));
            }
        }

        public void beginPreLoad()
        {
            if (IsAbMode() == false)
            {
                _mainFinished = true;
                return;
            }
            _mainFinished = false;
            beginPreLoadMain();
        }

        protected void beginPreLoadMain()
        {
            beginPreLoadList(m_MainList, new NotifyHandlerString(OnNotifyMainComplete));//加载主要资源
            // Recomputed after the starts, so an empty list reads as finished at once.
            _mainFinished = _numLoaded >= _numNeedLoaded;
        }

        /*LoadResAsset   加载一个asset文件到内存,并且调用它的回调函数*/
        private IEnumerator LoadResAsset(AbCacheInfo pInfo, NotifyHandlerString callBackFun)
        {
            if( pInfo.ab == null)
            {
                

                // Another coroutine may be loading the same shared entry; waiting lets this one
                // reuse that bundle instead of starting a second download.
                while(pInfo.isLoading == 1)
                {
                    yield return null;
                }

                if (pInfo.ab == null && pInfo.isLoading != 1)
                {
                    string model = pInfo.getModelKey();
                    int newVer = TSingleton<ABDependenceDataMgr>.GetInstance().GetResVer(model);
                    string dir = BaseAbResLoad.cacheDir(model);
                    string pathAb = dir + model + ".unity3d";
                    pInfo.isLoading = 1;   // LoadState  0 未加载  1： 正在加载  2： 已经加载
                    // The resource version from ABDependenceDataMgr is passed as the cache
                    // version, so a cached copy is used only when it was stored under that
                    // version.
                    pInfo.pWWW = WWW.LoadFromCacheOrDownload(pathAb, newVer);
                    yield return pInfo.pWWW;
                    // State 2 is set even when the download fails; ab is then null and onPostLoad
                    // logs the error.
                    pInfo.isLoading = 2;

                    pInfo.ab = pInfo.pWWW.assetBundle;
                    pInfo.pWWW.Dispose();
                    pInfo.pWWW = null;
                }
            }

            while (pInfo.canEnterPostLoad() == false) // 等待依赖的AbCacheInfoGroup全部加载完成
            {
                yield return null;
            }



            // The main asset is pooled only when bOnlyLoad is false.
            pInfo.onPostLoad(!bOnlyLoad);              
            if (callBackFun != null)
            {
                callBackFun(pInfo.resName);
            }
        }
    }
}
