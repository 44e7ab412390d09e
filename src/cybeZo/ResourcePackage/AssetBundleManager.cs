/*
 * Downloads asset bundles one at a time, picking for each key the highest known version.
 * LoadHashtable must run first to fill the version table from Version.xml in StreamingAssets. Load
 * then resolves a key to a path and version, queues an AssetBundlePkg and starts the queue if it
 * was idle. The StartDownload coroutine fetches the head of the queue through the Unity download
 * cache and hands the bundle to the package's callback. It then unloads the bundle, dequeues the
 * package and starts the next one.
 */
using System;
using System.Xml;
using System.Collections;
using UnityEngine;

namespace cybeZo.ResourcePackage
{
    /// <summary>
    /// AssetBundle数据类
    /// </summary>
    class AssetBundleData
    {
        private string _key = null;
        private int _version = 0;
        private Target _target = Target.Local;

        private static string localAssetPath = "file://" + Application.streamingAssetsPath + "/";
        private static string serverAssetURL = "xx.xxx";

        public enum Target
        {
            Local = 1,
            Server = 2,
        };

        #region properties
        /// <summary>        
        /// Version属性    
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>  
        /// Key属性    
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>        
        /// URL属性    
        /// </summary>
        public string FullPath
        {
            get
            {
                switch (_target)
                {
                    case Target.Local: return localAssetPath + _key;
                    case Target.Server: return serverAssetURL + _key;
                    default: return _key;
                }
            }
        }

        /// <summary>        
        /// target属性    
        /// </summary>
        public Target target
        {
            get { return _target; }
            set { _target = value; }
        }
        #endregion
    }

    /// <summary>        
    /// AssetBundleManager assetBundle的下载以及管理    
    /// </summary>
    public class AssetBundleManager : MonoBehaviour, IDisposable
    {
        private Hashtable _assetHashtable = new Hashtable();    //assetBundle数据哈希表
        private Hashtable _cacheHashtable = new Hashtable();    //cache哈希表
        /// <summary>
        /// The package at index 0 is the one in flight, and only StartDownload removes packages.
        /// </summary>
        private ArrayList _pkgArrayList = new ArrayList();      //assetBundle数组，这里用来组织下载的顺序
        private int _serverPatchsVersion = 0;
        public static AssetBundleManager Instance;

        #region properties
        /// <summary>        
        /// _serverPatchsVersion属性    
        /// </summary>
        public int ServerPatchsVersion
        {
            get { return _serverPatchsVersion; }
            set { _serverPatchsVersion = value; }
        }
        #endregion

        #region unity functions

        /// <summary>
        /// The first instance becomes Instance and survives scene loads. Any later instance
        /// destroys its own GameObject at once, so the first stays the only live manager.
        /// </summary>
        public void Awake()
        {
            if (Instance != null)
            {
                GameObject.DestroyImmediate(gameObject);
                return;
            }
            else
            {
                Instance = this;
                GameObject.DontDestroyOnLoad(gameObject);
            }
        }

        #endregion

        public void Dispose()
        {

        }

        #region methods

        // <summary>        
        /// Load assetBundle 加载本地的AssetBundle版本  
        /// </summary>
        /// <param name="bundleKey">AssetBundle的相对路径</param>
        /// <returns></returns>
        public AssetBundlePkg Load(string bundleKey)
        {
            // Returns null when the key is in neither table. The package is returned before its
            // download runs, so the caller assigns assetBundleResponds to it. StartDownload
            // invokes that callback without a null check once the download completes.
            AssetBundleData abd = GetAssetBundleData(bundleKey);
            if (abd == null)
                return null;

            AssetBundlePkg pkg = new AssetBundlePkg(abd.Key, abd.FullPath, abd.Version);
            _pkgArrayList.Add(pkg);

            Debug.Log("the arraylist count is:\t" + _pkgArrayList.Count);
            // A count of 1 right after Add means the queue was empty and no coroutine is running,
            // so one is started here. Otherwise the running chain reaches this package in turn.
            if (_pkgArrayList.Count == 1)
                LoadNext();

            return pkg;
        }

        /// <summary>
        /// Load version.xml 加载AssetBundle的版本信息
        /// </summary>
        public void LoadHashtable()
        {
            // Every child of the root must be an element with a unique key and a numeric version.
            // Hashtable.Add throws on a repeated key, so calling this method twice also throws.
            // Convert.ToInt32 throws on a missing or non-numeric version. XmlResolver is null, so
            // nothing external referenced by the document is resolved.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string path = "file://" + Application.streamingAssetsPath + "/Version.xml";
            xmlDoc.Load(path);

            AssetBundleData abd;

            foreach (XmlElement e in xmlDoc.DocumentElement)
            {
                Debug.Log(e);
                abd = new AssetBundleData();
                if (abd != null)
                {
                    abd.Key = e.GetAttribute("key");
                    abd.Version = Convert.ToInt32(e.GetAttribute("version"));
                    abd.target = AssetBundleData.Target.Local;
                    _assetHashtable.Add(abd.Key, abd);
                }
            }
        }

        /// <summary>
        /// GetAssetBundleData 获取AssetBundle哈希表中的数据
        /// </summary>
        private AssetBundleData GetAssetBundleData(string key)
        {
            // The Hashtable indexer gives null for a missing key, so either lookup may be null.
            // When both entries exist, the higher version wins and a tie goes to local: local 3
            // and cache 5 yields the cache entry, both 4 yields local.
            AssetBundleData localVersionData = _assetHashtable[key] as AssetBundleData;     //获取本地版本数据
            AssetBundleData cacheVersionData = _cacheHashtable[key] as AssetBundleData;     //获取缓存的版本数据
            if (localVersionData != null && cacheVersionData != null)
            {
                if (cacheVersionData.Version > localVersionData.Version)
                    return cacheVersionData;
                else
                    return localVersionData;
            }
            else if (localVersionData != null)
            {
                return localVersionData;
            }
            else
            {
                return cacheVersionData;
            }
        }

        private IEnumerator StartDownload(AssetBundlePkg pkg)
        {
            // LoadFromCacheOrDownload reuses a cached copy only when its version matches
            // pkg.Version, so raising a version forces a fresh download. Completion is polled
            // every 0.1 seconds.
            WWW www = WWW.LoadFromCacheOrDownload(pkg.URL, pkg.Version);
            while (!www.isDone)
            {
                yield return new WaitForSeconds(0.1f);
            }
            pkg.Bundle = www.assetBundle;
            pkg.assetBundleResponds(pkg);
            // Unload(false) frees the bundle but keeps assets already loaded from it, so the
            // callback must load everything it needs during the call.
            if (pkg.Bundle != null)
                pkg.Bundle.Unload(false);
            yield return www;
            www.Dispose();
            // Dequeuing here and calling LoadNext keeps the queue moving; the next package starts
            // only after this one finishes.
            _pkgArrayList.Remove(pkg);
            LoadNext();
        }

        private void LoadNext()
        {
            if (_pkgArrayList.Count < 1)
                return;

            AssetBundlePkg pkg = _pkgArrayList[0] as AssetBundlePkg;
            StartCoroutine(StartDownload(pkg));
        }
        #endregion
    }

    /// <summary>        
    /// AssetBundlePkg Ab包载体  
    /// </summary>
    public class AssetBundlePkg : UnityEngine.Object
    {
        public delegate void AssetBundlePkgRespond(AssetBundlePkg pkg);           //响应委托
        public AssetBundlePkgRespond assetBundleResponds = null;                 //响应函数

        #region members  
        private AssetBundle bundle = null;      //资源文件
        protected string url = null;            //资源文件路径
        protected string key = null;            //对应的key
        protected int version = 0;              //版本号
        #endregion

        /// <summary>       
        /// Constructor 构造函数    
        /// </summary>
        public AssetBundlePkg(string key, string url, int version)
        {
            this.key = key;
            this.url = url;
            this.version = version;
        }

        #region properties
        /// <summary>        
        /// Bundle属性    
        /// </summary>
        public AssetBundle Bundle
        {
            get { return bundle; }
            set { bundle = value; }
        }

        /// <summary>        
        /// URL属性    
        /// </summary>
        public string URL
        {
            get { return url; }
        }

        /// <summary>        
        /// Version属性    
        /// </summary>
        public int Version
        {
            get { return version; }
        }

        /// <summary>        
        /// Key属性    
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        #endregion
    }
}
