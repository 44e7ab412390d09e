/*
 * Reads one XML attribute converted to the runtime type of the default. A missing attribute or a
 * failed conversion returns the default: "12" with default 0 gives a boxed 12, and "abc" gives 0.
 */
using System;
using System.Xml;

namespace cybeZo.Helper
{
    public static class XMLDataHelper
    {
        public static object Parse(XmlNode xml, string attName, object defaultValue)
        {
            if (xml.Attributes[attName] == null)
                return defaultValue;
            object value;
            try
            {
                value = Convert.ChangeType(xml.Attributes[attName].Value, defaultValue.GetType());
            }
            catch (Exception)
            {
                value = defaultValue;
            }
            return value;
        }

    }
}
