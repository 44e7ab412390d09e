/*
 * One resource's entry in a version table: its name, comma-separated dependency list, crc text,
 * version and update tag. Entries are merged by version and written back as a res element with the
 * attributes that ABResControl_t.readUpdateList reads.
 */
using System.Xml;


namespace AbMgr
{
    public class ABDependenceData
    {
        public string srcRes;
        public string dependenceRes;
        public string crc;
        public short ver;
        public char tag;   //更新标志，0无，1增，2替

        /// <summary>
        /// Snapshot of ver that ABResControl_t.SaveVerRaw takes and ReadVerRaw restores; Update
        /// never touches it.
        /// </summary>
        public short verRaw;

        /// <summary>
        /// 把另外一个文件版本数据 根据ver 更新到当前文件
        /// </summary>
        /// <param name="other"></param>
        public void Update(ABDependenceData other, bool bRedefineTag)
        {
            // Only a strictly newer version is taken: with ver 3, other.ver 5 copies its data, but
            // other.ver 3 changes nothing. A null dependency list in other keeps the current one.
            if (ver >= other.ver)
                return;

            if (other.dependenceRes != null)
            {
                dependenceRes = other.dependenceRes;
            }
            crc = other.crc;
            ver = other.ver;
            if (bRedefineTag)
            {
                tag = '\u0002';
            }
            else
            {
                tag = other.tag;
            }
        }

        public XmlElement toXMLNode_Update(XmlDocument doc)
        {
            XmlElement pNode = doc.CreateElement("res");
            XmlAttribute pattr;

            pattr = doc.CreateAttribute("Src");   // 名字即key
            pattr.Value = srcRes;
            pNode.Attributes.Append(pattr);

            // Dep is written only when non-empty, and tag and verRaw are not written at all.
            if (dependenceRes != null && dependenceRes.Length > 0)
            {
                pattr = doc.CreateAttribute("Dep");
                pattr.Value = dependenceRes;
                pNode.Attributes.Append(pattr);
            }

            pattr = doc.CreateAttribute("crc");
            pattr.Value = crc;
            pNode.Attributes.Append(pattr);

            pattr = doc.CreateAttribute("Ver");
            pattr.Value = ver.ToString();
            pNode.Attributes.Append(pattr);
            return pNode;
        }

    }
}
