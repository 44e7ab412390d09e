/*
 * Loads asset bundles as a MonoBehaviour-derived singleton and hands the results back through
 * callbacks. It builds the shipped and downloaded bundle roots for each platform and caches each
 * bundle by the version read from ABDependenceDataMgr. Config data bundles, scenes, sounds, the
 * update list and general cached bundles each use their own loader. Static dictionaries keyed by
 * path hold pending requests: the first request starts a coroutine and later ones only add their
 * callback, and all callbacks run when the load finishes. Some calls must come in order: the
 * constructor runs FirstReleaseCheck, Awake starts the update-list load, and loadDataRes waits for
 * that load before it reads any versions.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using cybeZo;
using galvaTra.MemCache.GameObjectCachePool;

namespace AbMgr
{
    public class AbResMgr : BaseAbResLoad
    {
        /// <summary>
        /// Marks a local-file URL. loadDataRes checks for this prefix before it tests whether a
        /// downloaded data bundle exists.
        /// </summary>
        const string FILE_PREFIX = "file://";
        /// <summary>
        /// Only the first four entries of mods are loaded. Index i of mods is slot i of
        /// FS.m_ResourceABs.
        /// </summary>
        const int m_nMods = 4;

        public AbResLoadTask m_BattleHelperTask;
        public AbResLoadTask m_BattlePreLoadTask;

        /// <summary>
        /// The constructor is private, so the only instance is the one created by the engine, and
        /// it registers itself in _instance.
        /// </summary>
        AbResMgr()
        {
            // Android reads shipped bundles from inside the APK through a jar:file URL. iOS reads
            // them from Raw/Res. Other platforms use the EditorAb folder. Downloads always go
            // under persistentDataPath/Res.
            if (Application.platform == RuntimePlatform.Android)
            {
                m_dirResIn = "jar:file://" + Application.dataPath + "!/assets/Res/";
                m_dirResOut = FILE_PREFIX + Application.persistentDataPath + "/Res/";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                m_dirResIn = "file:///" + Application.dataPath + "/Raw/Res/";
                m_dirResOut = "file:///" + Application.persistentDataPath + "/Res/";
            }
            else
            {
                m_dirResIn = "file:///" + Application.dataPath + "/EditorAb/EditorRes/";
                m_dirResOut = "file:///" + Application.persistentDataPath + "/Res/";
            }
            _instance = this;
            m_BattlePreLoadTask = new AbResLoadTask(this);
            m_BattleHelperTask = new AbResLoadTask(this);
            m_BattleHelperTask.bOnlyLoad = true;

            // Runs before Awake, so a first launch clears the Unity cache before any bundle is
            // loaded from it.
            TSingleton<ABDependenceDataMgr>.GetInstance().FirstReleaseCheck();
        }

        /// <summary>
        /// Scene bundles kept by path until UnLoadScene, with the activation flag given at load
        /// time.
        /// </summary>
        private static Dictionary<string, AbSceneInfo> m_dictABScene = new Dictionary<string, AbSceneInfo>();
        private static Dictionary<string, AbSoundInfo> m_dictSound = new Dictionary<string, AbSoundInfo>();
        /// <summary>
        /// Pending update-list requests keyed by path; the first request starts the coroutine and
        /// later ones only add their callbacks.
        /// </summary>
        private static Dictionary<string, AbResInfo> m_dictResLoading = new Dictionary<string, AbResInfo>();
        /// <summary>
        /// Cached bundles keyed by resName, which must equal the info's resName because
        /// CacheLoadingDic_Clear removes by that field.
        /// </summary>
        private static Dictionary<string, AbCacheInfo> m_dictCacheLoading = new Dictionary<string, AbCacheInfo>();

        /// <summary>
        /// Zeroing every usedNum makes the next CacheLoadingDic_Clear treat each loaded bundle as
        /// unused.
        /// </summary>
        public static void CacheLoadingDic_ResetCount()
        {
            foreach (var v in m_dictCacheLoading)
            {
                AbCacheInfo pInfoCache = v.Value;
                pInfoCache.usedNum = 0;
            }
        }

        /// <summary>
        /// Entries are gathered first and removed after the loop, because a Dictionary cannot be
        /// changed while it is being enumerated.
        /// </summary>
        public static void CacheLoadingDic_Clear()
        {
            List<AbCacheInfo> ownerDel = new List<AbCacheInfo>();
            foreach (var v in m_dictCacheLoading)
            {
                AbCacheInfo pInfoCache = v.Value;
                // Entries whose bundle is still null are dropped as well, so their queued
                // callbacks are released.
                if (pInfoCache.ab == null)
                {
                    ownerDel.Add(v.Value);
                }
                else
                {
                    if (pInfoCache.usedNum == 0)
                    {
                        ownerDel.Add(v.Value);
                        // Unload(false) frees the bundle but leaves assets already taken from it
                        // in memory.
                        pInfoCache.ab.Unload(false);
                    }
                }
            }

            for (int i = 0; i < ownerDel.Count; ++i)
            {
                m_dictCacheLoading.Remove(ownerDel[i].resName);
                ownerDel[i].Release();
            }
            ownerDel.Clear();
            FS.UnloadUnusedAssets();
        }
        private static AbResMgr _instance = null;
        /// <summary>
        /// Returns null, after logging an error, when called before the component has been
        /// constructed.
        /// </summary>
        public static AbResMgr Instance()
        {
            if (_instance == null)
            {
                Debug.LogError("AbResMgr::instance == null");
            }

            return _instance;
        }

        /// <summary>
        /// Starts the update-list load; loadDataRes blocks on its inOk flag.
        /// </summary>
        protected virtual void Awake()
        {
            DevDebug.Log("AbResMgr:Awake");
            TSingleton<ABDependenceDataMgr>.GetInstance().Init();
        }

        public string DirAbResIn
        {
            get
            {
                return m_dirResIn;
            }
            set
            {
                m_dirResIn = value;
            }
        }

        public string DirAbResOut
        {
            get
            {
                return m_dirResOut;
            }
            set
            {
                m_dirResOut = value;
            }
        }

        /// <summary>
        /// Order matters: counts are reset so the clear unloads every cached bundle; then resource
        /// slots, the Unity cache and the local update record are wiped; then all four data bundles
        /// are reloaded, with bIgnoreNotChanged false.
        /// </summary>
        public void ClearCache(NotifyHandlerString callBack)
        {
            Debug.LogWarning("ClearCache: 0");
            CacheLoadingDic_ResetCount();
            CacheLoadingDic_Clear();
            ClearCacheImp();
            LoadDataResAb(callBack, false);
        }

        static void ClearCacheImp()
        {
            FS.ClearResourceABs();
            UnityEngine.Caching.CleanCache();
            TSingleton<ABDependenceDataMgr>.GetInstance().DelLocalUpdateCache();
        }

        /// <summary>
        /// Only the first m_nMods entries are looped over, so "UIPrefab" is listed here but never
        /// loaded by loadDataRes.
        /// </summary>
        static string[] mods =
        {
        
        "Config/Shaders",
        "Config/behaviour",
        "Config/configs",
        "Config/LuaRoot",

        "UIPrefab",
        };

        /// <summary>
        /// Linear search by srcRes; returns the first match, or null.
        /// </summary>
        static ABDependenceData findInHotList(List<ABDependenceData> hotList, string model)
        {
            for (int i = 0; i < hotList.Count; ++i)
            {
                if (hotList[i].srcRes == model)
                {
                    return hotList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Empties the FS resource slot of each config module named in the hot list, so a later
        /// load must fetch it again.
        /// </summary>
        public void beginHotUpdate(List<ABDependenceData> hotList)
        {
            for (int i = 0; i < m_nMods; ++i)
            {
                ABDependenceData data = findInHotList(hotList, mods[i]);
                if (data != null)
                {
                    FS.ClearResourceAB(i);
                }
            }
        }

        /// <summary>
        /// Loads each config data bundle in turn, from the downloaded folder when the record marks
        /// it updated and from the shipped folder otherwise.
        /// </summary>
        IEnumerator loadDataRes(NotifyHandlerString callBack, bool bIgnoreNotChanged)
        {
            // Waits one frame at a time until the update list and the local XML have been merged,
            // so versions and tags below are final.
            while(!TSingleton<ABDependenceDataMgr>.GetInstance().inOk)
            {
                yield return null;
            }

            for (int i = 0; i < m_nMods; ++i)
            {
                // With bIgnoreNotChanged, a slot that is already filled is kept when its record
                // entry exists and its tag is not 3. A slot with no record entry is always
                // reloaded.
                if (bIgnoreNotChanged)
                {
                    if (FS.m_ResourceABs[i] != null)
                    {
                        ABDependenceData pDep = TSingleton<ABDependenceDataMgr>.GetInstance().GetData(mods[i]);
                        bool bNotChanged = pDep != null ? !(pDep.tag == 3) : false;
                        if (bNotChanged)
                        {
                            Debug.Log("ignore: " + mods[i]);
                            continue;
                        }
                    }

                }
                // The old bundle is cleared before loading, so a failed load leaves the slot
                // empty.
                FS.ClearResourceAB(i);

                string assetName = mods[i];
                int ver = TSingleton<ABDependenceDataMgr>.GetInstance().GetResVer(assetName);
                string prefix = null;
                if (TSingleton<ABDependenceDataMgr>.GetInstance().NeedUseOutRes(assetName))
                {
                    prefix = m_dirResOut;
                    if (prefix.StartsWith(FILE_PREFIX))
                    {
                        string localPath = (prefix + assetName + ".unity3d").Substring(FILE_PREFIX.Length);
                        if (!File.Exists(localPath) && !Directory.Exists(localPath))
                        {
                            prefix = null;
                        }
                    }
                }
                if (prefix == null)
                {
                    prefix = m_dirResIn;
                }

                string url = prefix + mods[i] + ".unity3d";
                // The record version is the cache key, so a changed version forces a fresh
                // download, while version 0 is used for unlisted modules.
                WWW www = WWW.LoadFromCacheOrDownload(url, ver);
                yield return www;
                AssetBundle ab = www.assetBundle;
                if (ab == null)
                {
                    DevDebug.LogError("loadDataRes ab == null ," + url);
                }
                else
                {
                    FS.m_ResourceABs[i] = ab;//for not editor
                }
                DevDebug.Log("LoadResourceAB res=" + ab +
                    ";file=" + url
                    + ";ver=" + ver
                    );

            }

            // Called once, after every slot has been tried, and always with null, even when some
            // bundles failed.
            callBack(null);
        }

        /// <summary>
        /// Nothing is loaded and the callback is never called when FS.IS_AB is false.
        /// </summary>
        public void LoadDataResAb(NotifyHandlerString callBack, bool bIgnoreNotChanged)
        {
            if (FS.IS_AB)
            {
                StartCoroutine(loadDataRes(callBack, bIgnoreNotChanged));
            }
        }

        /// <summary>
        /// True only when the Config/configs entry exists and has tag 3.
        /// </summary>
        public bool isConfigUpdated()
        {
            ABDependenceData pDepData = TSingleton<ABDependenceDataMgr>.GetInstance().GetData("Config/configs");
            return pDepData != null ? (pDepData.tag == 3) : false;
        }
        /// <summary>
        /// Outside bundle mode the scene is registered with a null bundle and the callback runs
        /// synchronously.
        /// </summary>
        public void LoadSceneAb(string path, NotifyHandlerString callBack, bool allowSceneActivation)
        {
            if (FS.IS_AB)
            {
                StartCoroutine(loadScene(path, callBack, allowSceneActivation));
            }
            else
            {
                onLoadSceneAB(path, callBack, allowSceneActivation, null);
            }
        }

        /// <summary>
        /// Dictionary.Add throws if the path is already registered, so UnLoadScene must run before
        /// the same scene is loaded again.
        /// </summary>
        void onLoadSceneAB(string path, NotifyHandlerString callBack, bool allowSceneActivation, AssetBundle ab)
        {
            AbSceneInfo pABInfo = new AbSceneInfo();
            pABInfo.ab = ab;
            pABInfo.allowSceneActivation = allowSceneActivation;

            m_dictABScene.Add(path, pABInfo);

            callBack.Invoke(path);
        }

        /// <summary>
        /// The directory and the version are both looked up under the "Level/" name.
        /// </summary>
        IEnumerator loadScene(string path, NotifyHandlerString callBack, bool allowSceneActivation)
        {
            string dir = cacheDir("Level/" + path);
            string pathScene = dir + "Level/" + path + ".unity3d";

            WWW www = WWW.LoadFromCacheOrDownload(pathScene, TSingleton<ABDependenceDataMgr>.GetInstance().GetResVer("Level/" + path));

            yield return www;

            AssetBundle ab;
            ab = www.assetBundle;
            // On failure the scene is not registered and the callback is never called.
            if (ab == null)
            {
                Debug.LogError("LoadScene path:" + pathScene + " error");
            }
            else
            {
                onLoadSceneAB(path, callBack, allowSceneActivation, ab);
            }
        }


        /// <summary>
        /// Returns false for scenes that were never loaded or have been unloaded.
        /// </summary>
        public bool GetSceneAllowActivation(string path)
        {
            if (m_dictABScene != null)
            {
                if (m_dictABScene.ContainsKey(path))
                {
                    return m_dictABScene[path].allowSceneActivation;
                }
            }

            return false;
        }

        /// <summary>
        /// Unload(false) keeps objects already created from the scene bundle; the entry is removed
        /// even when its bundle is null.
        /// </summary>
        public void UnLoadScene(string path)
        {
            if (m_dictABScene != null)
            {
                if (m_dictABScene.ContainsKey(path))
                {
                    if (m_dictABScene[path].ab != null)
                    {
                        m_dictABScene[path].ab.Unload(false);
                    }
                    m_dictABScene.Remove(path);
                }
            }
        }
        /// <summary>
        /// The first request for a path creates the pending entry and starts the coroutine. Later
        /// requests are only queued and are answered by the same load.
        /// </summary>
        public void LoadUpdateListAb(string path, NotifyHandlerTextAsset callBack)
        {
            if (m_dictResLoading.ContainsKey(path))
            {
                m_dictResLoading[path].listCallBackTextAsset.Add(callBack);
            }
            else
            {
                AbResInfo pABInfo = new AbResInfo();
                pABInfo.listCallBackTextAsset.Add(callBack);
                m_dictResLoading.Add(path, pABInfo);
                pABInfo = null;

                StartCoroutine(loadUpdateList(path, callBack));
            }
        }
        /// <summary>
        /// PlayerPrefs key read for the cache version of the update list.
        /// </summary>
        static string GAME_UPDATELIST_VER = "x_game_updatelist_version";
        IEnumerator loadUpdateList(string path, NotifyHandlerTextAsset callBack)
        {
            // When the key is not set, a random version between 1 and 2099999999 is used, so the
            // list is almost never served from an older cache entry.
            int rand = UnityEngine.Random.Range(1, 2100000000);
            int newVer = PlayerPrefs.GetInt(GAME_UPDATELIST_VER, rand);
            DevDebug.Log("AbResMgr::loadUpdateList: path=" + path +";newVer = "+ newVer
                );

            WWW www = WWW.LoadFromCacheOrDownload(path, newVer);

            yield return www;

            AssetBundle ab = www.assetBundle;
            if (ab == null)
            {
                Debug.LogError("AbResMgr::loadUpdateList :Load updateList fail!");
                loadCompleteCallBackAssetText(path, null);
            }
            else
            {
                // The list is the bundle's main asset, read as a TextAsset.
                TextAsset text = ab.Load(ab.mainAsset.name, typeof(TextAsset)) as TextAsset;

                // Unload(false) keeps the loaded TextAsset usable after the bundle is released.
                ab.Unload(false); 
                loadCompleteCallBackAssetText(path, text);
            }
        }

        /// <summary>
        /// Returns true only for the first request of a sound bundle key; later requests for the
        /// same key only add their callback.
        /// </summary>
        bool CheckSoundRes(string path, NotifyHandlerAudioClip callBack)
        {
            string key = getSoundKey(path);
            if (m_dictSound.ContainsKey(key))
            {
                m_dictSound[key].listCallBack.Add(callBack);
                m_dictSound[key].listPath.Add(path);
                return false;
            }
            else
            {
                AbSoundInfo pABInfo = new AbSoundInfo();
                pABInfo.listCallBack.Add(callBack);
                pABInfo.listPath.Add(path);
                m_dictSound.Add(key, pABInfo);
                pABInfo = null;
                return true;
            }
        }
        /// <summary>
        /// The clip is loaded from the bundle once for each queued callback. The bundle is then
        /// unloaded and the key removed, so the next request loads it again.
        /// </summary>
        void UnloadSoundRes(string path, AssetBundle ab)
        {
            string key = getSoundKey(path);
            if (m_dictSound.ContainsKey(key))
            {
                for (int i = 0; i < m_dictSound[key].listCallBack.Count; ++i)
                {
                    string clipPath = m_dictSound[key].listPath[i];
                    AudioClip audio = ab.Load(getSoundAssetName(clipPath), typeof(AudioClip)) as AudioClip;
                    if (audio == null)
                    {
                        Debug.LogError("AbResMgr::UnloadSoundRes :not found res:" + clipPath);
                    }
                    else
                    {
                        m_dictSound[key].listCallBack[i].Invoke(clipPath, audio);
                    }
                }
                ab.Unload(false);
                m_dictSound.Remove(key);
            }
            else
            {
                Debug.LogError("AbResMgr::UnloadSoundRes :m_dictSound error!");
            }
        }

        /// <summary>
        /// Only the first caller for a key starts loadSound; the other callbacks are served when
        /// that load finishes.
        /// </summary>
        public void LoadSoundAb(string path, NotifyHandlerAudioClip callBack)
        {
            if (CheckSoundRes(path, callBack) == true)
            {
                StartCoroutine(loadSound(path, callBack));
            }
        }

        /// <summary>
        /// Example: "Sound/Ui/click" gives "Sound/Ui", the first '/' gives index 6, and the key is
        /// "Sound/Sound_Ui". A path with no '/' makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        string getSoundKey(string path)
        {
            int idx = path.LastIndexOf('/');
            string filepath = path.Substring(0, idx);
            idx = filepath.IndexOf('/') + 1;
            return filepath.Substring(0, idx) + "Sound_" + filepath.Substring(idx);
        }
        /// <summary>
        /// Example: "Sound/Ui/click" yields "click"; with no '/' it logs and returns an empty
        /// string.
        /// </summary>
        string getSoundAssetName(string path)
        {
            int idx = path.LastIndexOf('/');
            if (idx == -1)
            {
                Debug.LogError("AbResMgr::getSoundAssetName :res path error:" + path);
                return "";
            }
            idx += 1;
            return path.Substring(idx);
        }


        /// <summary>
        /// The bundle name, its cache directory and its version all come from the derived key, so
        /// every clip in one folder shares one bundle.
        /// </summary>
        IEnumerator loadSound(string path, NotifyHandlerAudioClip callBack)
        {
            string model = getSoundKey(path);
            string dir = cacheDir(model);
            int newVer = TSingleton<ABDependenceDataMgr>.GetInstance().GetResVer(model);
            string pathSound = dir + model + ".unity3d";

            WWW www = WWW.LoadFromCacheOrDownload(pathSound, newVer);

            yield return www;

            AssetBundle ab;
            ab = www.assetBundle;
            // On failure the pending key is removed so a later request can retry; the queued
            // callbacks are dropped without being called.
            if (ab == null)
            {
                string key = getSoundKey(path);
                if (m_dictSound.ContainsKey(key))
                {
                    m_dictSound.Remove(key);
                }
                Debug.LogError("AbResMgr::LoadSoundAb path:" + pathSound + " error");
            }
            else
            {
                UnloadSoundRes(path, ab);
            }
        }

        /// <summary>
        /// Calls every queued callback with the same text and then removes the entry, so the next
        /// request for that path starts a new load.
        /// </summary>
        void loadCompleteCallBackAssetText(string resName, TextAsset text)
        {
            if (m_dictResLoading.ContainsKey(resName))
            {

                for (int i = 0; i < m_dictResLoading[resName].listCallBackTextAsset.Count; ++i)
                {
                    m_dictResLoading[resName].listCallBackTextAsset[i].Invoke(text, resName);
                }
                m_dictResLoading.Remove(resName);

            }
            else
            {
                Debug.LogError("AbResMgr::loadCompleteCallBackAssetText: m_dictSound error!");
            }
        }

        /// <summary>
        /// If the bundle is already loaded the callback runs at once. If a load is pending the
        /// callback is queued. Otherwise an entry is created and the load starts. The return value
        /// is always 1.
        /// </summary>
        public int LoadCacheAb(string resName, UnityEngine.Events.UnityAction<AssetBundle> OnFinished)
        {
            AbCacheInfo pInfoCache = null;
            m_dictCacheLoading.TryGetValue(resName, out pInfoCache);
            if (pInfoCache != null)
            {
                if (pInfoCache.ab == null)
                {
                    pInfoCache.addAction(OnFinished);
                }
                else
                {
                    OnFinished(pInfoCache.ab);
                }
            }

            else
            {
                pInfoCache = AbCacheInfo.NewCacheAb(resName, true, null, OnFinished);
                m_dictCacheLoading.Add(resName, pInfoCache);
                StartCoroutine(LoadCacheAB(pInfoCache, null, OnFinished));
            }

            return 1;
        }

        /// <summary>
        /// Returns the bundle when it is already loaded, and in that case callBackFun is neither
        /// queued nor called. Otherwise it returns null and the callback waits for the load.
        /// </summary>
        public AssetBundle LoadCacheAb(string resName, NotifyHandlerString callBackFun)
        {
            AbCacheInfo pInfoCache = null;
            m_dictCacheLoading.TryGetValue(resName, out pInfoCache);
            if (pInfoCache != null)
            {
                if (pInfoCache.ab == null)
                {
                    pInfoCache.addCB(callBackFun);
                }
            }

            else
            {
                pInfoCache = AbCacheInfo.NewCacheAb(resName, true, callBackFun, null);
                m_dictCacheLoading.Add(resName, pInfoCache);
                StartCoroutine(LoadCacheAB(pInfoCache, callBackFun, null));
            }
            return pInfoCache.ab;
        }
        /// <summary>
        /// On success doPostLoad delivers the bundle to the entry's callbacks. On failure the entry
        /// leaves m_dictCacheLoading, so the next request loads it again and its callbacks wait
        /// for that load.
        /// </summary>
        IEnumerator LoadCacheAB(AbCacheInfo ac, NotifyHandlerString callBackFun, UnityEngine.Events.UnityAction<AssetBundle> actionCB)
        {
            string pathAb = cacheDir(ac.resName) + ac.resName + ".unity3d";
            int newVer = TSingleton<ABDependenceDataMgr>.GetInstance().GetResVer(ac.resName);
            ac.isLoading = 1;
            WWW www = WWW.LoadFromCacheOrDownload(pathAb, newVer);
            yield return www;
            ac.isLoading = 2;
            if (www.assetBundle != null)
            {
                ac.doPostLoad(ac.resName, www.assetBundle);
            }
            else
            {
                m_dictCacheLoading.Remove(ac.resName);
                DevDebug.Log("AbResMgr::LoadCacheAB : not found pathAb:" + pathAb);
            }
        }

        /// <summary>
        /// Returns an object only on a pool hit; on a miss in bundle mode it starts a preload task
        /// that notifies nf, and returns null.
        /// </summary>
        public GameObject LoadCacheModel(string modelAb, NotifyHandlerString nf)
        {
            GameObjectCachPool pool = null;
            GameObject pObj = TSingleton<GameObjectCacheMgr>.GetInstance().GetPoolObject(modelAb, Vector3.zero, out pool) as GameObject;
            if (pObj == null && FS.IS_AB)
            {
                pushLoadTask(modelAb, nf);
            }
            return pObj;
        }

        /// <summary>
        /// Each call creates its own task and adds it to m_AbResLoadTasks, where ClearResLoadTask
        /// will clear it.
        /// </summary>
        void pushLoadTask(string modelAb, NotifyHandlerString nf)
        {
            AbResLoadTask pTask = new AbResLoadTask(this);

            pTask.SetPreLoadData(modelAb, nf);
            pTask.beginPreLoad();
            m_AbResLoadTasks.Add(pTask);
        }

        public void StopTask(AbResLoadTask pTask)
        {
            if (pTask != null)
            {
                // Only this task's loads stop; pending scene, sound and cache loads go on.
                for (int i = 0; i < pTask.m_listRoutine.Count; ++i)
                {
                    StopCoroutine(pTask.m_listRoutine[i]);
                }
                pTask.clearPreLoad();
            }
        }

        /// <summary>
        /// Clears the helper task and every queued task, optionally disposes the object pool, dumps
        /// the cache info, then unloads unused assets.
        /// </summary>
        public void ClearResLoadTask(bool bDisposePool)
        {
            if (m_BattleHelperTask != null)
            {
                Debug.LogError("ClearResLoadTask:m_BattleHelperTask");
                m_BattleHelperTask.clearPreLoad();
            }
            for (int i = 0; i < m_AbResLoadTasks.Count; ++i)
            {
                m_AbResLoadTasks[i].clearPreLoad();
            }
            m_AbResLoadTasks.Clear();

            if (bDisposePool)
            {
                TSingleton<GameObjectCacheMgr>.GetInstance().Dispose();
            }
            AbCacheInfoMgr.Instance.Dump();
            FS.UnloadUnusedAssets();
        }
        private class AbSceneInfo
        {
            public AssetBundle ab;
            public bool allowSceneActivation;
        }

        /// <summary>
        /// Holds every callback waiting on that bundle and the clip path each one asked for.
        /// </summary>
        private class AbSoundInfo
        {
            public List<string> listPath = new List<string>();
            public List<NotifyHandlerAudioClip> listCallBack = new List<NotifyHandlerAudioClip>();
        }
        /// <summary>
        /// Only listCallBackTextAsset is used by the update-list path; listCallBack is never filled
        /// here.
        /// </summary>
        private class AbResInfo
        {
            public List<NotifyHandlerString> listCallBack = new List<NotifyHandlerString>();
            public List<NotifyHandlerTextAsset> listCallBackTextAsset = new List<NotifyHandlerTextAsset>();
        }
    }
}
