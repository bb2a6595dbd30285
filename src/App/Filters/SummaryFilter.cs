/*
 * Returns at most MaxLength leading characters of the text that Text.NoHTML makes from the input.
 * MaxLength is stored as the "length" attribute.
 */
using System.Xml;
using Super.LabelFilter;
using Lv;
using App.Collecting;

namespace App.Filters
{
    /// <summary>
    /// 取摘要
    /// </summary>
    public class SummaryFilter : IFilter
    {
        private int maxLength;
        
        #region IFilter 成员

        public string Process(string str, CrawlContext vars)
        {
            string strResult = Text.NoHTML(str);
            // The length is clamped to the text. With 10 characters of text, MaxLength 4 gives the
            // first 4 and MaxLength 20 gives all 10. The default MaxLength of 0 gives "", and a
            // negative value makes Substring throw.
            strResult = strResult.Substring(0,MaxLength < strResult.Length ? MaxLength : strResult.Length);
            return strResult;
        }

        public string Name
        {
            get { return "ToSummaryFilter"; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("length", MaxLength.ToString());
            return element;
        }

        public IFilter Load(XmlElement element)
        {
            return new SummaryFilter() { MaxLength = int.Parse(element.GetAttribute("length")) };
        }

        public override string ToString()
        {
            return "摘要前 " + MaxLength.ToString() + " 字符";
        }

        #endregion
    }
}
