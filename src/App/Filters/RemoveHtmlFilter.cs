using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// Html标签过滤：去掉所选种类的 html 标签（标签内的文字保留），各项与标签编辑窗口中
    /// 复选列表的项目按序号对应。
    /// </summary>
    public class RemoveHtmlFilter : IFilter
    {
        /// <summary>
        /// The indexes of the checked kinds, as in the editor's check list:
        /// 0 链接 &lt;a, 1 表格 &lt;table, 2 表格行 &lt;tr, 3 单元 &lt;td, 4 段落 &lt;p, 5 字体 &lt;font,
        /// 6 层 &lt;div, 7 Span &lt;span, 8 表格体 &lt;tbody, 9 图象 &lt;img, 10 脚本 &lt;script,
        /// 11 加粗 &lt;b &lt;strong, 12 换行 &lt;br&gt;, 13 空格 &amp;nbsp;, 14 H标签 &lt;h1-7,
        /// 15 hr标签 &lt;hr&gt;, 16 表单 &lt;form, 17 框架 &lt;frame, 18 列表 &lt;li &lt;ul &lt;dd &lt;dt &lt;ol &lt;dl,
        /// 19 换行|Tab \r\n\t, 20 去首尾空白字符, 21 框架 &lt;iframe, 22 上下标 &lt;sub &lt;sup, 23 所有标签.
        /// </summary>
        public List<int> Items = new List<int>();

        /// <summary>The tag names removed by each index that removes tags (start and end tags).</summary>
        static readonly Dictionary<int, string> tagKinds = new Dictionary<int, string>
        {
            { 0, "a" }, { 1, "table" }, { 2, "tr" }, { 3, "td" }, { 4, "p" }, { 5, "font" },
            { 6, "div" }, { 7, "span" }, { 8, "tbody" }, { 9, "img" }, { 11, "b|strong" },
            { 12, "br" }, { 14, "h[1-7]" }, { 15, "hr" }, { 16, "form" }, { 17, "frame|frameset" },
            { 18, "li|ul|dd|dt|ol|dl" }, { 21, "iframe" }, { 22, "sub|sup" }
        };

        const int Script = 10, Nbsp = 13, LineBreaks = 19, Trim = 20, AllTags = 23;

        public string Name
        {
            get { return "RemoveHtmlFilter"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? "";
            string s = text;
            if (Items.Contains(Script))
            {
                // Scripts go with their code, which is not text of the page.
                s = Regex.Replace(s, @"<script\b[^>]*>[\s\S]*?</script\s*>", "", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"</?script\b[^>]*>", "", RegexOptions.IgnoreCase);
            }
            List<string> names = new List<string>();
            foreach (int i in Items)
            {
                string kind;
                if (tagKinds.TryGetValue(i, out kind) && !names.Contains(kind))
                    names.Add(kind);
            }
            if (names.Count > 0)
                s = Regex.Replace(s, @"</?(?:" + string.Join("|", names.ToArray()) + @")\b[^>]*>", "", RegexOptions.IgnoreCase);
            if (Items.Contains(AllTags))
                s = Regex.Replace(s, @"<!--[\s\S]*?-->|</?[a-zA-Z!?][^>]*>", "");
            if (Items.Contains(Nbsp))
                s = Regex.Replace(s, @"&nbsp;?", "", RegexOptions.IgnoreCase);
            if (Items.Contains(LineBreaks))
                s = Regex.Replace(s, @"[\r\n\t]", "");
            if (Items.Contains(Trim))
                s = s.Trim();
            return s;
        }

        public IFilter Load(XmlElement element)
        {
            RemoveHtmlFilter filter = new RemoveHtmlFilter();
            foreach (string part in element.GetAttribute("items").Split(','))
            {
                int i;
                if (int.TryParse(part.Trim(), out i))
                    filter.Items.Add(i);
            }
            return filter;
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("items", string.Join(",", Items));
            return element;
        }

        public override string ToString()
        {
            return "Html标签过滤";
        }
    }
}
