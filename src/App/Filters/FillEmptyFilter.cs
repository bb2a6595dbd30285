/*
 * Replaces a null or empty value with a configured default, and reads and writes that default as
 * the value attribute.
 */
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 空内容缺省值：如果标签的值为空，用设置的字符串作为缺省值。
    /// </summary>
    public class FillEmptyFilter : IFilter
    {
        /// <summary>The default value.</summary>
        public string DefaultValue = "";

        public string Name
        {
            // Also the XML tag name and the key used by CrawlRule's filter registry.
            get { return "FillEmpty"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            // Whitespace is not empty; a null default yields "".
            return string.IsNullOrEmpty(text) ? (DefaultValue ?? "") : text;
        }

        public IFilter Load(XmlElement element)
        {
            // A missing attribute gives an empty default.
            return new FillEmptyFilter { DefaultValue = element.GetAttribute("value") };
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("value", DefaultValue ?? "");
            return element;
        }

        public override string ToString()
        {
            return "空内容缺省值";
        }
    }
}
