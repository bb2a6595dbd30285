/*
 * Returns one piece of the current crawl's response data, picked by SelectedField, and ignores the
 * string it is given. The choices are the raw header text, the Location or Last-Modified header
 * value, the page URL, or the HTML. Load and ToXmlElement store SelectedField as the integer
 * attribute "value".
 */
using System;
using System.Xml;
using Super.LabelFilter;
using App.Collecting;

namespace App.Filters
{
    /// <summary>
    /// HTTP头信息
    /// </summary>
    public class HttpHeaderFilter: IFilter
    {
        public string Process(string str, CrawlContext vars)
        {
            // With no header text, every field returns "", including PageUrl and Html.
            if (string.IsNullOrEmpty(vars.HeaderText))
                return "";

            switch (SelectedField)
            { 
                case EHeadData.Header:
                    return vars.HeaderText;

                case EHeadData.Location:
                    System.Text.RegularExpressions.Match mt = System.Text.RegularExpressions.Regex.Match(vars.HeaderText, @"^location:(?<url>[\S\s]*?)$",
                System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (mt.Success)
                    {
                        return mt.Groups["url"].Value.Trim();
                    }
                    return "";

                case EHeadData.LastModified:
                    System.Text.RegularExpressions.Match mt2 = System.Text.RegularExpressions.Regex.Match(vars.HeaderText, @"^last-modified:(?<lm>[\S\s]*?)$",
                System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (mt2.Success)
                    {
                        return mt2.Groups["lm"].Value.Trim();
                    }
                    return "";

                case EHeadData.PageUrl:
                    return vars.Url;

                case EHeadData.Html:
                    return vars.Html;
            }

            return "";
        }

        public string Name
        {
            get { return "HttpHeader"; }
        }

        public IFilter Load(XmlElement element)
        {
            // int.Parse throws if the attribute is missing or not numeric. A number outside the
            // enum is cast as is, and Process then falls through to "".
            return new HttpHeaderFilter() { SelectedField = (EHeadData)int.Parse(element.GetAttribute("value")) };
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("value", ((int)SelectedField).ToString());
            return element;
        }

        public enum EHeadData
        {
            /// <summary>
            /// The member order sets the stored integers (Header=0 through Html=4), so reordering
            /// changes what saved XML means.
            /// </summary>
            Header, Location, LastModified, PageUrl, Html
        }

        public EHeadData SelectedField = EHeadData.Header;

        public override string ToString()
        {
            return "Http头信息提取";
        }
    }
}
