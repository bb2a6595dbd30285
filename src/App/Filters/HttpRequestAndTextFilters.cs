/*
 * Four IFilter implementations, each turning an input string into an output string and storing its
 * settings as an XML element named after its Name. Process does the work and receives the
 * CrawlContext; ToXmlElement and Load form a round trip. Load acts as a factory, returning a new
 * filter rather than filling in the instance it is called on. ToString gives each filter's display
 * label.
 */
using System;
using Super.LabelFilter;
using System.Xml;
using Lv;
using App.Collecting;

namespace App.Filters
{
    public class HttpRequestFilter : IFilter
    {
        public string Name {
            get {
                return "HttpRequest";
            }
        }

        /// <summary>
        /// Every failure comes back as text rather than an exception: a rejected URL, a non-200
        /// status with the body appended, or an exception's message, so error text and page content
        /// arrive through the same return value.
        /// </summary>
        public string Process(string url, CrawlContext context) {
            string result = "";
            if (!CheckInput.IsUrl(url))
                return "网址格式不正确";
            try {
                Lv.Http.HttpProc proc;
                if (context.Proc != null) {
                    // When the context holds a proc, what its Clone returns is used, and Address
                    // and AllowAutoRedirect are set on that rather than on context.Proc.
                    proc = context.Proc.Clone();
                    proc.Address = url;
                } else {
                    proc = new Lv.Http.HttpProc(url);
                }
                proc.AllowAutoRedirect = true;
                proc.Proc();
                // A 301 or 302 status still returns the response body, the same as a 200.
                if (proc.StatusCode == 301 || proc.StatusCode == 302) return proc.ResHtml;
                if (proc.StatusCode != 200) {
                    result = "请求出错，状态码:" + proc.StatusCode.ToString() + "内容:" + proc.ResHtml;
                } else {
                    result = proc.ResHtml;
                }
            } catch (Exception e) {
                result = e.Message;
            }
            return result;
        }

        public XmlElement ToXmlElement() {
            XmlDocument x = new XmlDocument();
            XmlElement e = x.CreateElement(Name);
            return e;
        }

        public IFilter Load(XmlElement element) {
            // The filter has no settings, so the element is ignored, and ToXmlElement writes an
            // empty element.
            HttpRequestFilter filter = new HttpRequestFilter();
            return filter;
        }

        public override string ToString() {
            return "Http请求";
        }
    }

    public class PinyinFilter : IFilter
    {
        public int UpperLowerType = 0;
        public bool OnlyFirst = false;
        public int MaxLength = 100;
        private string separator;

        public string Name {
            get {
                return "ToPinyinFilter";
            }
        }
        public string Separator {
            get => separator;
            set => separator = value;
        }

        public string Process(string input, CrawlContext context) {
            return Dic.GB2PinYin(input, UpperLowerType, Separator, OnlyFirst, MaxLength);
        }

        public XmlElement ToXmlElement() {
            XmlDocument x = new XmlDocument();
            XmlElement e = x.CreateElement(Name);
            e.SetAttribute("sep", Separator);
            e.SetAttribute("upperLowerType", UpperLowerType.ToString());
            e.SetAttribute("onlyFirst", OnlyFirst ? "1" : "0");
            // Load reads back the same attribute name maxLengh, so both sides must keep that
            // spelling; OnlyFirst is stored as 1 or 0.
            e.SetAttribute("maxLengh", MaxLength.ToString());
            return e;
        }

        public IFilter Load(XmlElement element) {
            PinyinFilter filter = new PinyinFilter();
            filter.Separator = element.GetAttribute("sep");
            // upperLowerType and maxLengh must be present and hold integers: GetAttribute gives an
            // empty string for a missing one, and int.Parse throws on it.
            filter.UpperLowerType = int.Parse(element.GetAttribute("upperLowerType"));
            filter.OnlyFirst = element.GetAttribute("onlyFirst") == "1";
            filter.MaxLength = int.Parse(element.GetAttribute("maxLengh"));
            return filter;
        }

        public override string ToString() {
            return "自动转化为拼音";
        }
    }

    public class EnglishFilter : IFilter
    {
        public string Name {
            get {
                return "ToEngFilter";
            }
        }
        public string Process(string input, CrawlContext context) {
            return Chinese.Translater.ChineseToEnglish(input, "");
        }

        public XmlElement ToXmlElement() {
            XmlDocument x = new XmlDocument();
            XmlElement e = x.CreateElement(Name);
            return e;
        }
        public IFilter Load(XmlElement element) {
            EnglishFilter filter = new EnglishFilter();
            return filter;
        }
        public override string ToString() {
            return "将结果汉译英";
        }
    }

    public class RegexReplaceFilter : IFilter
    {
        public string OldPattern {
            get => oldPattern;
            set => oldPattern = value;
        }
        public string NewValue {
            get => newValue;
            set => newValue = value;
        }

        private string oldPattern;
        private string newValue;
        public RegexReplaceFilter() {
        }
        public string Process(string input, CrawlContext context) {
            // Regex.Replace treats NewValue as a replacement pattern, so $1 and the like refer to
            // groups, and a null OldPattern throws. An empty pattern matches at every position:
            // input ab with new value - gives -a-b-.
            return System.Text.RegularExpressions.Regex.Replace(input, OldPattern, NewValue);
        }

        public string Name {
            get {
                return "PureRegexFilter";
            }
        }
        public IFilter Load(XmlElement element) {
            // A missing old or new attribute gives an empty string, not null.
            return new RegexReplaceFilter() { OldPattern = element.GetAttribute("old"), NewValue = element.GetAttribute("new") };
        }
        public XmlElement ToXmlElement() {
            XmlDocument x = new XmlDocument();
            XmlElement e = x.CreateElement(Name);
            e.SetAttribute("old", OldPattern);
            e.SetAttribute("new", NewValue);
            return e;
        }
        public override string ToString() {
            return "纯正则替换";
        }
    }
}
