/*
 * Replaces one text with another in the content, in one of two ways. If the old text holds the
 * "[参数]" or "(*)" markers, the work goes to Spider.VarReplace; otherwise a plain literal replace
 * is done. The two settings round-trip through the "old" and "new" attributes of an xml element.
 */
using System;
using System.Xml;
using Lv;
using App.Collecting;

namespace App.Filters
{
    public class ReplaceFilter: Super.LabelFilter.IFilter
    {
        private string oldText;
        private string newText;
        public ReplaceFilter()
        {
        }

        public string OldText
        {
            get { return oldText; }
            set { oldText = value; }
        }

        public string NewText
        {
            get { return newText; }
            set { newText = value; }
        }

        public ReplaceFilter(string old, string by)
        {
            OldText = old;
            NewText = by;
        }

        #region IFilter 成员

        public string Name
        {
            get { return "ReplaceFilter"; }
        }

        public string Process(String str, CrawlContext vars)
        {
            // An empty input and an unset OldText both yield "". So a filter with no old text
            // clears the content rather than passing it through.
            if (str == "" || String.IsNullOrEmpty(OldText))
                return "";

            if (OldText.Contains("[参数]") || OldText.Contains("(*)"))
            {
                return Spider.VarReplace(str, OldText, NewText);
            }
            
            // This is a case-sensitive literal replace of every occurrence; a null NewText removes
            // the occurrences.
            return str.Replace(OldText, NewText);
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("old", OldText);
            element.SetAttribute("new", NewText);
            return element;
        }

        public Super.LabelFilter.IFilter Load(XmlElement element)
        {
            // GetAttribute gives "" for a missing attribute, so a loaded filter never holds null
            // texts.
            return new ReplaceFilter() { OldText = element.GetAttribute("old"), NewText = element.GetAttribute("new") };
        }

        #endregion

        #region IFilter Members


        public override string ToString()
        {
            return "替换 " + OldText + " 为 " + NewText;
        }

        #endregion
    }
}
