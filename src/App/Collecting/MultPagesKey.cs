/*
 * Describes one sub-page: its name, and whether its address is cut from the page content between
 * two markers or made by rewriting the current address with a regex pattern and replacement. It is
 * read from and written to a MultPage element.
 */
using System.Xml;

namespace App.Collecting
{
    /// <summary>
    /// 多页（下级页面）的名字与获取其地址的方式
    /// </summary>
    public class MultPagesKey
    {
        public string Name { get; set; }
        /// <summary>
        /// 为真时从页面内容的 ContentStart 与 ContentEnd 之间取地址，否则用正则改写当前地址
        /// </summary>
        public bool FromContent { get; set; }
        public string ContentStart { get; set; }
        public string ContentEnd { get; set; }
        public string UrlPattern { get; set; }
        public string UrlReplacement { get; set; }

        /// <summary>
        /// Missing attributes read as empty strings, never null.
        /// </summary>
        public MultPagesKey(XmlElement element) {
            Name = element.GetAttribute("Name");
            // Presence alone sets this, so FromContent="false" still reads as true.
            FromContent = element.HasAttribute("FromContent");
            ContentStart = element.GetAttribute("ContentStart");
            ContentEnd = element.GetAttribute("ContentEnd");
            UrlPattern = element.GetAttribute("UrlPattern");
            UrlReplacement = element.GetAttribute("UrlReplacement");
        }

        /// <summary>
        /// 导出XmlElement
        /// </summary>
        public XmlElement ToXmlElement() {
            XmlElement element = new XmlDocument().CreateElement("MultPage");
            element.SetAttribute("Name", Name);
            // Written only when true, with an empty value, to match the presence test on load.
            if (FromContent) element.SetAttribute("FromContent", "");
            element.SetAttribute("ContentStart", ContentStart);
            element.SetAttribute("ContentEnd", ContentEnd);
            element.SetAttribute("UrlPattern", UrlPattern);
            element.SetAttribute("UrlReplacement", UrlReplacement);
            return element;
        }
    }
}
