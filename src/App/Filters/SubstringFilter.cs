/*
 * Cuts out the part of the content between a start text and an end text, either of which may
 * contain the "(*)" wildcard. Both are handed to Lv.Spider.GetRegexContent. The two settings are
 * kept in the "start" and "end" attributes of an xml element.
 */
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 字符截取：取开始字符串与结束字符串之间的内容，两者都可含 "(*)" 通配符。
    /// </summary>
    public class SubstringFilter : IFilter
    {
        /// <summary>开始字符串; empty means from the start of the text.</summary>
        public string StartText = "";
        /// <summary>结束字符串; empty means to the end of the text.</summary>
        public string EndText = "";

        public string Name
        {
            get { return "SubstringFilter"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            // Null and empty input both give "".
            if (string.IsNullOrEmpty(text))
                return "";
            // With neither bound set, the text is returned whole without calling GetRegexContent.
            if (string.IsNullOrEmpty(StartText) && string.IsNullOrEmpty(EndText))
                return text;
            return Lv.Spider.GetRegexContent(text, StartText, EndText);
        }

        public IFilter Load(XmlElement element)
        {
            // Missing attributes load as "", so an element without them gives a filter that passes
            // text through unchanged.
            return new SubstringFilter
            {
                StartText = element.GetAttribute("start"),
                EndText = element.GetAttribute("end")
            };
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("start", StartText ?? "");
            element.SetAttribute("end", EndText ?? "");
            return element;
        }

        public override string ToString()
        {
            return "字符截取";
        }
    }
}
