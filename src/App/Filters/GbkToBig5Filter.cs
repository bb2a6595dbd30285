/*
 * Label filter that runs the text through Dic.GbkToBig5 and ignores the crawl context. It has no
 * settings, so its XML form is a bare element named after Name, and Load returns a fresh instance
 * whatever the element holds.
 */
using Lv;
using App.Collecting;
using System.Xml;
namespace App.Filters
{
    public class GbkToBig5Filter : Super.LabelFilter.IFilter
    {

        public string Name
        {
            get { return "GbkToBig5Filter"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            return Dic.GbkToBig5(text, true);
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            // The element belongs to a throwaway XmlDocument, so a caller must ImportNode it
            // before appending it to another document.
            XmlElement element = doc.CreateElement(Name);//注意Name哦。
            return element;
        }

        public Super.LabelFilter.IFilter Load(XmlElement element)
        {
            GbkToBig5Filter filter = new GbkToBig5Filter();
            return filter;
        }

        public override string ToString()
        {
            return "将结果简转繁";
        }
    }
}
