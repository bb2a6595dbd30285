using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 提取内容为空？如果提取结果为空，则用正则从原始页面中再次提取，按组合结果输出。
    /// </summary>
    public class IfEmptyDoFilter : IFilter
    {
        /// <summary>
        /// 正则匹配内容：a regular expression in which "[参数]" is a captured part, "(*)" is any
        /// text that is skipped, and a group named content may be used instead.
        /// </summary>
        public string Pattern = "";
        /// <summary>
        /// 组合结果："[参数1]", "[参数2]" ... stand for the captured parts by number, a bare "[参数]"
        /// for the next one in turn (see Lv.Spider.FillParams). When it is empty the content group,
        /// or else the first captured part, or else the whole match is the result.
        /// </summary>
        public string Result = "";

        public string Name
        {
            get { return "IfEmptyDo"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            if (!string.IsNullOrEmpty(text))
                return text;
            if (vars == null || string.IsNullOrEmpty(vars.Html) || string.IsNullOrEmpty(Pattern))
                return text ?? "";
            return Extract(vars.Html, Pattern, Result);
        }

        /// <summary>
        /// Turns the pattern into a .NET regular expression: "[参数]" becomes a lazy capturing
        /// group, "(*)" a lazy wildcard.
        /// </summary>
        public static string ToRegex(string pattern)
        {
            return pattern.Replace("[参数]", @"([\s\S]*?)").Replace("(*)", @"[\s\S]*?");
        }

        /// <summary>
        /// The result built from the first match of pattern in html, "" when nothing matches or
        /// the pattern is not a valid regular expression.
        /// </summary>
        public static string Extract(string html, string pattern, string result)
        {
            Regex regex;
            try
            {
                regex = new Regex(ToRegex(pattern), RegexOptions.IgnoreCase);
            }
            catch (ArgumentException)
            {
                return "";
            }
            Match m = regex.Match(html);
            if (!m.Success)
                return "";
            if (string.IsNullOrEmpty(result))
            {
                Group content = m.Groups["content"];
                if (content.Success && regex.GroupNumberFromName("content") >= 0)
                    return content.Value;
                return m.Groups.Count > 1 ? m.Groups[1].Value : m.Value;
            }
            return Lv.Spider.FillParams(result, m);
        }

        public IFilter Load(XmlElement element)
        {
            return new IfEmptyDoFilter
            {
                Pattern = element.GetAttribute("regex"),
                Result = element.GetAttribute("result")
            };
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("regex", Pattern ?? "");
            element.SetAttribute("result", Result ?? "");
            return element;
        }

        public override string ToString()
        {
            return "提取内容为空？";
        }
    }
}
