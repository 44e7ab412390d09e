/*
 * Keeps two update records for downloadable asset bundles and answers version and source questions
 * from them. One record is read from the shipped update-list bundle; the other is the saved
 * LocUpdate19.xml in persistent storage. Init starts the load through AbResMgr. The success
 * callback then merges the local XML into the shipped record and sets inOk, which the data-bundle
 * loader polls before it starts. UpdateLocalXml later folds newly downloaded entries into both
 * records and rewrites the XML, so the merged record is what GetResVer and NeedUseOutRes read.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using cybeZo;

namespace AbMgr
{

    /// <summary>
    /// A single instance comes from TSingleton. AbResMgr reaches it through
    /// TSingleton&lt;ABDependenceDataMgr&gt;.GetInstance(), so both records are shared by every
    /// loader.
    /// </summary>
    public class ABDependenceDataMgr : TSingleton<ABDependenceDataMgr>, System.IDisposable
    {
        /// <summary>
        /// Relative path of the update-list bundle, joined to AbResMgr.DirAbResIn by
        /// pathUpdateListIn.
        /// </summary>
        public const string m_sPathUpdateListAb = "Update/UpdateList.unity3d";

        /// <summary>
        /// Set to true by OnLoadUpdateIn_Suc whether or not the list text was found; loadDataRes
        /// spins until it turns true.
        /// </summary>
        public bool inOk = false;
        public ABResControl_t m_dictOrigin = new ABResControl_t();//下载的Update/UpdateList;
        ABResControl_t m_dictDatasLocal = new ABResControl_t();//本地 LocUpdate19.xml
        public ABDependenceDataMgr()
        {
        }

        public void Dispose()
        {
            m_dictOrigin.Clear();
        }

        /// <summary>
        /// Every lookup goes to the merged record, so entries added from the local XML or by
        /// UpdateLocalXml are visible here.
        /// </summary>
        public ABDependenceData GetData(string srcRes)
        {
            return m_dictOrigin.find(srcRes);
        }

        public int GetResVer(string resName)
        {
            ABDependenceData pData = GetData(resName);
            if (pData != null)
            {
                return pData.ver;
            }

            return 0;
        }

        public int CurUpdateListVer
        {
            get
            {
                return m_dictOrigin.ver;
            }
        }

        /// <summary>
        /// True only when an entry exists and its tag is above zero; an unknown resource counts as
        /// not updated.
        /// </summary>
        public bool NeedUseOutRes(string res)
        {
            ABDependenceData pData = GetData(res);
            // 得到data 如果tag不是空 证明更新过
            return pData!=null? (pData.tag > 0) :false;
        }
        /// <summary>
        /// Runs as the update-list callback; text is null when the bundle held no readable
        /// TextAsset.
        /// </summary>
        void OnLoadUpdateIn_Suc(TextAsset text, string path)
        {
            if (text != null)
            {
                MemoryStream ms = new MemoryStream(text.bytes);
                m_dictOrigin.readUpdateListFromMS(ms);
            }
            else
            {
                DevDebug.LogError("OnLoadUpdateIn_Suc: not exist file " + path);
            }
            // The local XML is appended only after the shipped list is parsed, so the local
            // entries are layered onto it.
            loadUpdateXML();

            inOk = true;
        }

        void loadUpdateXML()
        {
            // The local record is merged only when LoadFromXml returns a positive count; a missing
            // or empty file leaves the shipped list as it is.
            int nRst = m_dictDatasLocal.LoadFromXml(LocalUpdateXml());
            if (nRst > 0)
            {
                m_dictOrigin.AppendControl(m_dictDatasLocal);
            }
        }

        /// <summary>
        /// Does nothing when the XML file does not exist. Otherwise it deletes the file, asks the
        /// merged record to ReadVerRaw, and empties the in-memory local record. The last two steps
        /// run even if the delete throws.
        /// </summary>
        public void DelLocalUpdateCache()
        {
            string sLocXml = LocalUpdateXml();
            if (File.Exists(sLocXml))
            {
                try
                {
                    File.Delete(sLocXml);
                    Debug.LogWarning("DelLocalUpdateCache :" + sLocXml);
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }

                m_dictOrigin.ReadVerRaw();
                m_dictDatasLocal.Clear();
            }
        }

        /// <summary>
        /// Entries whose tag is not 3 have their tag reset to zero and are counted. That count
        /// decides in SaveLocalXML whether the saved Ver advances to newVer.
        /// </summary>
        public void UpdateLocalXml(List<ABDependenceData> ls, int newVer, bool bClear)
        {
            int nNotUpdate = 0;
            for (int i = 0; i < ls.Count; ++i)
            {
                if (ls[i].tag != 3)
                {
                    ls[i].tag = '\0';
                    ++nNotUpdate;
                }
            }
            // The merged record gets the list before the local record is reloaded, so lookups see
            // the new entries at once.
            m_dictOrigin.AppendList(ls, false);
            // The local record is read from disk only when it is empty, so the save below adds to
            // the existing entries instead of replacing them.
            if (m_dictDatasLocal.dict.Count == 0)
            {
                m_dictDatasLocal.LoadFromXml(LocalUpdateXml());
            }
            SaveLocalXML(ls, nNotUpdate, newVer);

            // The merged record's version only moves upward, to the value just written into the
            // local record.
            if (m_dictOrigin.ver < m_dictDatasLocal.ver)
            {
                m_dictOrigin.ver = m_dictDatasLocal.ver;
            }

            // With bClear the in-memory local record is emptied after saving; the next
            // UpdateLocalXml reloads it from the file.
            if (bClear)
            {
                m_dictDatasLocal.Clear();
            }
        }

        /// <summary>
        /// Writes a root element with a Ver attribute and one Update node per local entry, then
        /// overwrites LocUpdate19.xml.
        /// </summary>
        void SaveLocalXML(List<ABDependenceData> ls, int nNotUpdate, int newVer)
        {
            // Create the XmlDocument.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("root");
            XmlAttribute att = doc.CreateAttribute("Ver");
            // Example: if all 5 entries have tag 3, nNotUpdate is 0 and Ver becomes newVer. If one
            // had another tag, nNotUpdate is 1 and the previous local version is kept.
            att.Value = "" + (nNotUpdate == 0 ? newVer : m_dictDatasLocal.ver);
            m_dictDatasLocal.ver = (short)(nNotUpdate == 0 ? newVer : m_dictDatasLocal.ver);
            root.Attributes.Append(att);
            doc.AppendChild(root);
            // The list is merged into the local record before the nodes are written, so the file
            // holds the old entries plus the new ones.
            m_dictDatasLocal.AppendList(ls, true);
            foreach (var v in m_dictDatasLocal.dict)
            {
                XmlElement nodeUpdate = v.Value.toXMLNode_Update(doc);
                root.AppendChild(nodeUpdate);
            }
            doc.Save(LocalUpdateXml());
        }

        /// <summary>
        /// Only the path and the callback are used; the request goes through
        /// AbResMgr.LoadUpdateListAb, which merges repeated requests for the same path.
        /// </summary>
        void readUpdateList(string path, ABResControl_t dict, BaseAbResLoad.NotifyHandlerTextAsset OnFinished)
        {
            AbResMgr.Instance().LoadUpdateListAb(path, OnFinished);
        }

        IEnumerator InitUpdateListData()
        {
            readUpdateList(pathUpdateListIn(), m_dictOrigin, OnLoadUpdateIn_Suc);
            yield return null;
        }

        /// <summary>
        /// Starts loading only while the merged record has no entries. The coroutine runs on the
        /// AbResMgr component, whose Awake calls this.
        /// </summary>
        public void Init()
        {
            if (m_dictOrigin.dict.Count == 0)
            {
                AbResMgr.Instance().StartCoroutine(InitUpdateListData());
            }
        }

        /// <summary>
        /// Runs from the AbResMgr constructor. Writing an empty record with Ver 0 creates the file,
        /// so the cache wipe happens only while the file is absent.
        /// </summary>
        public void FirstReleaseCheck()
        {
            string sLocXml = LocalUpdateXml();
            if (!File.Exists(sLocXml))//对于新system，一定需要强制的清空cache。以免老文件影响游戏
            {
                UnityEngine.Caching.CleanCache();
                List<ABDependenceData> lvsAssetbundle = new List<ABDependenceData>();
                SaveLocalXML(lvsAssetbundle, 0, 0);
            }
        }
        public string PathUpdateListAb
        {
            get
            {
                return m_sPathUpdateListAb;
            }
        }

        const string m_sPathUpdateListOutAb = "Update/UpdateListOut";
        /// <summary>
        /// Same path as UpdateListOutAb but with the .unity3d extension added.
        /// </summary>
        public string PathUpdateListOutAb
        {
            get
            {
                return "Update/UpdateListOut.unity3d";
            }
        }

        public string UpdateListOutAb
        {
            get
            {
                return m_sPathUpdateListOutAb;
            }
        }

        public string pathUpdateListIn()
        {
            return AbResMgr.Instance().DirAbResIn + m_sPathUpdateListAb;
        }

        public string pathUpdateListOut()
        {
            return AbResMgr.Instance().DirAbResOut + PathUpdateListOutAb;
        }
        /// <summary>
        /// Every read, save and delete of the local record goes through this path.
        /// </summary>
        public static string LocalUpdateXml()
        {
            return Application.persistentDataPath + "/LocUpdate19.xml";
        }
        /// <summary>
        /// Only the keys matter; each value is always 0.
        /// </summary>
        Dictionary<string, int> m_dictTeachUpdate = new Dictionary<string, int>();
        /// <summary>
        /// Duplicate names in the list are skipped, so the call can be repeated.
        /// </summary>
        public void InitDictTeachUpdateRes(List<string> list)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                if (!m_dictTeachUpdate.ContainsKey(list[i]))
                {
                    m_dictTeachUpdate.Add(list[i], 0);
                }
            }
        }

        /// <summary>
        /// An empty set logs an error but still returns false.
        /// </summary>
        public bool IsInDictTeachUpdateRes(string key)
        {
            if (m_dictTeachUpdate.Count == 0)
            {
                Debug.LogError("error: m_dictTeachUpdate.Count == 0");
            }
            if (m_dictTeachUpdate.ContainsKey(key))
            {
                return true;
            }
            return false;
        }
    }
}
