using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using App.Collecting;
using JiebaNet.Segmenter;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 自动分词：用 jieba 分词，取出现次数最多的 MaxNum 个词，用分隔符连接。
    /// </summary>
    public class WordSegmentFilter : IFilter
    {
        /// <summary>The text put between the words.</summary>
        public string Separator = "|";
        /// <summary>How many of the most frequent words to keep.</summary>
        public int MaxNum = 5;

        static JiebaSegmenter segmenter;
        static readonly object segmenterLock = new object();

        public string Name
        {
            get { return "ToWordSegFilter"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            if (string.IsNullOrEmpty(text) || MaxNum <= 0)
                return "";
            // Tags and entities are markup, not words of the text.
            string plain = Regex.Replace(text, @"<[^>]*>", " ");
            plain = System.Web.HttpUtility.HtmlDecode(plain);
            IEnumerable<string> words;
            try
            {
                lock (segmenterLock)
                {
                    if (segmenter == null)
                        segmenter = new JiebaSegmenter();
                    words = new List<string>(segmenter.Cut(plain));
                }
            }
            catch (Exception e)
            {
                // Mostly jieba's dictionaries missing from Resources\ beside the program.
                Lv.Log.Write("自动分词失败", Lv.Log.MessageType.ERROR, e, typeof(WordSegmentFilter));
                return "";
            }
            Dictionary<string, int> counts = new Dictionary<string, int>();
            List<string> order = new List<string>();
            foreach (string raw in words)
            {
                string w = raw.Trim();
                if (!IsWord(w))
                    continue;
                int n;
                if (counts.TryGetValue(w, out n))
                {
                    counts[w] = n + 1;
                }
                else
                {
                    counts.Add(w, 1);
                    order.Add(w);
                }
            }
            // Most frequent first; the sort is stable, so equal counts keep the order of first appearance.
            return string.Join(Separator, order.OrderByDescending(w => counts[w]).Take(MaxNum));
        }

        /// <summary>
        /// A word of at least two characters with a letter or digit in it, so single characters,
        /// punctuation and white space are left out.
        /// </summary>
        static bool IsWord(string w)
        {
            if (w.Length < 2)
                return false;
            foreach (char c in w)
            {
                if (char.IsLetterOrDigit(c))
                    return true;
            }
            return false;
        }

        public IFilter Load(XmlElement element)
        {
            WordSegmentFilter filter = new WordSegmentFilter();
            filter.Separator = element.GetAttribute("sep");
            int n;
            if (int.TryParse(element.GetAttribute("num"), out n))
                filter.MaxNum = n;
            return filter;
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("sep", Separator ?? "");
            element.SetAttribute("num", MaxNum.ToString());
            return element;
        }

        public override string ToString()
        {
            return "自动分词";
        }
    }
}
