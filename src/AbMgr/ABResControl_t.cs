/*
 * Holds a version table of resource entries keyed by name, filled from an update-list XML file or
 * stream, and compares or merges such tables. CreateUpdateList collects the entries that are newer
 * than, or missing from, another table and tags them for replace or add. AppendControl and
 * AppendList fold another table, or such a list, into this one through ABDependenceData.Update.
 * SaveVerRaw and ReadVerRaw snapshot and roll back every version. Listed and merged entries are
 * the same objects as in their source table, so tags set here also change the source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
using cybeZo;

namespace AbMgr
{
    public class ABResControl_t
    {
        public short ver;
        public short verRaw;             // 所有都加载过的版本号
        public short cleared = 0;              // 清除过，就加1，下次覆盖不再清除

        /// <summary>
        /// Keyed by each entry's srcRes; readUpdateList and AppendList both insert under that key.
        /// </summary>
        public Dictionary<string, ABDependenceData> dict = new Dictionary<string, ABDependenceData>();

        public ABDependenceData find(string key)
        {
            ABDependenceData pInfo = null;
            if (dict.TryGetValue(key, out pInfo))
            {
                return pInfo;
            }
            return null;
        }

        public void Clear()
        {
            dict.Clear();
        }

        /// <summary>
        /// Snapshots every version so that a later ReadVerRaw can undo merges; ReadVerRaw restores
        /// only versions, not crc, dependencies or entries added since.
        /// </summary>
        public void SaveVerRaw()
        {
            foreach (KeyValuePair<string, ABDependenceData> kvp in dict)
            {
                kvp.Value.verRaw = kvp.Value.ver;
            }
            verRaw = ver;
        }
        public void ReadVerRaw()
        {
            foreach (KeyValuePair<string, ABDependenceData> kvp in dict)
            {
                if (kvp.Value.ver != kvp.Value.verRaw)
                {
                    kvp.Value.ver = kvp.Value.verRaw;
                }
            }
            ver = verRaw;
        }

        /// <summary>
        /// Appends to ls each entry of this table that is newer than its match in other (tag 2), or
        /// absent from other with a version above 0 (tag 1). Example: ver 4 here and ver 3 in other
        /// gives a replace, while equal versions add nothing. With isFirstUpdate, only keys
        /// accepted by ABDependenceDataMgr.IsInDictTeachUpdateRes are looked at. ls is not cleared
        /// first.
        /// </summary>
        public void CreateUpdateList(ABResControl_t other, List<ABDependenceData> ls, bool isFirstUpdate = false)
        {
            foreach (KeyValuePair<string, ABDependenceData> kvp in dict)
            {
                if (isFirstUpdate)
				{
					if (!TSingleton<ABDependenceDataMgr>.GetInstance().IsInDictTeachUpdateRes(kvp.Key))
						continue;
				}
                ABDependenceData pInfo = other.find(kvp.Key);     
                if (pInfo != null)
                {
                    if (pInfo.ver < kvp.Value.ver)
                    {
                        pInfo = kvp.Value;
                        pInfo.tag = '\u0002';
                        ls.Add(pInfo);
                    }
                }
                else
                {
                    pInfo = kvp.Value;
                    if (pInfo.ver > 0)
                    {
                        pInfo.tag = '\u0001';
                        ls.Add(pInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Existing entries take a newer version with tag 2 through Update. Unknown entries are
        /// inserted as the same objects from other with tag 1. The table version then rises to
        /// other.ver when that is higher.
        /// </summary>
        public void AppendControl(ABResControl_t other)  
        {
            foreach (KeyValuePair<string, ABDependenceData> kvp in other.dict)
            {
				ABDependenceData pInfo = find(kvp.Key);
                if (pInfo != null)
                {
                    pInfo.Update(kvp.Value, true);  // 版本更新到到这个版本
                }
                else
                {
                    pInfo = kvp.Value;
                    pInfo.tag = '\u0001';
                    dict.Add(kvp.Key, pInfo);
                }
            }

            Debug.Log("Append: other.ver=" + other.ver + ";ver=" + ver);
            if (other.ver > ver)
            {
                ver = other.ver;
            }
        }

        /// <summary>
        /// Merges a list such as CreateUpdateList produces, matching entries by srcRes; entries
        /// with tag 0 are logged and skipped. bRedefineTag forces tag 2 on replaced and tag 1 on
        /// added entries; without it the incoming tag is kept.
        /// </summary>
        public void AppendList(List<ABDependenceData> ls, bool bRedefineTag)
        {
            for (int i = 0; i < ls.Count; i++)
            {
				ABDependenceData pInfoNew = ls[i];
				ABDependenceData pInfoOld = find(pInfoNew.srcRes);

                if (pInfoNew.tag == 0)  // 无更新
                {
                   Debug.LogError("Not update: " + pInfoNew.srcRes);
                    continue;
                }

                if (pInfoOld != null)
                {
                    pInfoOld.Update(pInfoNew, bRedefineTag);
                }
                else
                {
                    if (bRedefineTag)
                    {
                        pInfoNew.tag = '\u0001';
                    }
					dict.Add(pInfoNew.srcRes, pInfoNew);
                }
            }
        }

        // 读取XML文件，把数据放入字典
        public int LoadFromXml(string path)
        {
            // A missing file leaves the table as it was, and its current count is returned.
            bool bIsExist = File.Exists(path);
            if (bIsExist)
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external DTDs or entities named in the file are not fetched.
                xmldoc.XmlResolver = null;
                xmldoc.Load(path);
                readUpdateList(xmldoc);
            }
            else
            {
                DevDebug.LogError("LoadFromXml : not exist file " + path);
            }

            return dict.Count;
        }

        public void readUpdateListFromMS(MemoryStream ms) 
        {
            // ver is zeroed before any check, so a null stream or unparsable XML leaves the
            // entries untouched but sets the table version to 0.
            ver = 0;
            if (ms == null)
            {
                DevDebug.LogError("readUpdateListFromMS fail!");
                return ;
            }
            DevDebug.Log("ms = " + ms.ToString());

            XmlDocument xmldoc = new XmlDocument();
            XmlReader reader = XmlReader.Create(ms);

            try
            {
                xmldoc.Load(reader);
            }
            catch (Exception)
            {
                return ;
            }

            readUpdateList(xmldoc);
        }

        public void readUpdateList(XmlDocument xmldoc) 
        {
            // The old entries are dropped even when the document then turns out to have no root or
            // no res elements.
            Clear();

            XmlElement root = xmldoc.DocumentElement;
            if (root == null)
            {
                DevDebug.LogWarning("readUpdateListFromMS: Load: not exist root" );
                return;
            }
            XmlAttribute attrVer = root.Attributes["Ver"];
            if (attrVer != null)
            {
                ver = short.Parse(attrVer.Value);
            }

            // GetElementsByTagName searches the whole document, so res elements at any depth
            // count.
            XmlNodeList nodelist = xmldoc.GetElementsByTagName("res");

            if (nodelist == null || nodelist.Count <= 0)
            {
                DevDebug.LogWarning("readUpdateListFromMS: Load: not exist nodeList" );
                return;
            }
			
            for (int i = 0; i < nodelist.Count; i++)
            {
                XmlAttributeCollection collection = nodelist[i].Attributes;             

                // Elements without Src are skipped; a missing Dep or crc becomes an empty string
                // and a missing Ver becomes 0. A repeated Src makes Dictionary.Add throw.
                if (collection["Src"] != null)
                {
                    ABDependenceData pInfo = new ABDependenceData();                           
                    pInfo.srcRes = collection["Src"].Value;
                    XmlAttribute attrDep = collection["Dep"];
                    pInfo.dependenceRes = (attrDep == null ? "" : attrDep.Value);
                    XmlAttribute attrCrc = collection["crc"];
                    pInfo.crc = (attrCrc == null ? "" : attrCrc.Value);
                    XmlAttribute attrResVer = collection["Ver"];
                    pInfo.ver = (attrResVer == null ? (short)0 : ParseVer(attrResVer.Value));
					pInfo.verRaw = pInfo.ver;
                    dict.Add(pInfo.srcRes, pInfo);                                              
                }
            }


            // A missing or zero root Ver falls back to the first UpdateList element's Ver. This
            // fallback and the verRaw snapshot are not reached when there are no res elements.
            if (ver == 0)
            {
                ver = getRecordVer(xmldoc); 
            }

            verRaw = ver;
            xmldoc = null;
        }

        private short  getRecordVer(XmlDocument xmldoc)
        {
            XmlNodeList updateConfigInfo = xmldoc.GetElementsByTagName("UpdateList");

            if (updateConfigInfo == null || updateConfigInfo.Count == 0)
            {
                return 0;
            }

            if (updateConfigInfo[0].Attributes["Ver"] != null)
            {
                return ParseVer(updateConfigInfo[0].Attributes["Ver"].Value);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 把一个版本号的字符串换成Short
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static short ParseVer(string s)
        {
            // Convert.ToInt16 throws FormatException for non-numeric text and OverflowException
            // outside -32768 to 32767.
            return Convert.ToInt16(s);
        }
    }
}
