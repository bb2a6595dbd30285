using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using App.Collecting;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// 随机插入：从一个文本文件中随机读取N行，随机插入到标签内容里。
    /// </summary>
    public class FileLineFilter : IFilter
    {
        /// <summary>文本文件: the UTF-8 text file the lines come from.</summary>
        public string FilePath = "";
        /// <summary>每次读取 N 行: how many lines are inserted each time.</summary>
        public int LineCount = 1;
        /// <summary>
        /// 允许读取的两行或多行连接到一块插入原内容: several lines may go to the same place, one
        /// after the other; otherwise each line goes to a place of its own.
        /// </summary>
        public bool Together;
        /// <summary>不要插入到html标签内: no line goes inside a "&lt;...&gt;" tag.</summary>
        public bool NotInTag;
        /// <summary>
        /// 插入到指定字符串后边: when set, lines only go right after an occurrence of this text
        /// (and nothing is inserted when it does not occur).
        /// </summary>
        public string AfterText = "";

        static readonly Random random = new Random();

        public string Name
        {
            get { return "RandomInsert"; }
        }

        public string Process(string text, CrawlContext vars)
        {
            if (text == null) text = "";
            List<string> lines = ReadLines(FilePath);
            if (lines.Count == 0 || LineCount <= 0)
                return text;

            List<int> places = Places(text);
            if (places.Count == 0)
                return text;

            lock (random)
            {
                // The lines: distinct ones while the file has enough of them.
                List<string> pool = new List<string>(lines);
                List<string> picked = new List<string>();
                for (int i = 0; i < LineCount; i++)
                {
                    if (pool.Count == 0) pool.AddRange(lines);
                    int k = random.Next(pool.Count);
                    picked.Add(pool[k]);
                    pool.RemoveAt(k);
                }

                // One place for each line: different places unless lines may go together.
                List<int> free = new List<int>(places);
                SortedDictionary<int, StringBuilder> inserts = new SortedDictionary<int, StringBuilder>();
                foreach (string line in picked)
                {
                    if (free.Count == 0)
                        break;
                    int k = random.Next(free.Count);
                    int place = free[k];
                    if (!Together)
                        free.RemoveAt(k);
                    StringBuilder sb;
                    if (!inserts.TryGetValue(place, out sb))
                        inserts.Add(place, sb = new StringBuilder());
                    sb.Append(line);
                }

                StringBuilder result = new StringBuilder(text.Length + 64);
                int last = 0;
                foreach (KeyValuePair<int, StringBuilder> insert in inserts)
                {
                    result.Append(text, last, insert.Key - last);
                    result.Append(insert.Value.ToString());
                    last = insert.Key;
                }
                result.Append(text, last, text.Length - last);
                return result.ToString();
            }
        }

        /// <summary>
        /// The positions in text where a line may go: after each occurrence of AfterText when it
        /// is set, otherwise anywhere; without the inside of html tags when NotInTag is set.
        /// </summary>
        List<int> Places(string text)
        {
            bool[] inTag = new bool[text.Length + 1];
            if (NotInTag)
            {
                int open = -1;
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '<' && open < 0)
                        open = i;
                    else if (text[i] == '>' && open >= 0)
                    {
                        for (int j = open + 1; j <= i; j++) inTag[j] = true;
                        open = -1;
                    }
                }
                if (open >= 0)
                    for (int j = open + 1; j <= text.Length; j++) inTag[j] = true;
            }
            List<int> places = new List<int>();
            if (!string.IsNullOrEmpty(AfterText))
            {
                int at = text.IndexOf(AfterText, StringComparison.Ordinal);
                while (at >= 0)
                {
                    int place = at + AfterText.Length;
                    if (!inTag[place] && !places.Contains(place))
                        places.Add(place);
                    at = text.IndexOf(AfterText, at + 1, StringComparison.Ordinal);
                }
            }
            else
            {
                for (int i = 0; i <= text.Length; i++)
                {
                    if (!inTag[i])
                        places.Add(i);
                }
            }
            return places;
        }

        /// <summary>The non-empty lines of a UTF-8 text file; none when there is no such file.</summary>
        static List<string> ReadLines(string path)
        {
            List<string> lines = new List<string>();
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return lines;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Trim() != "")
                    lines.Add(line);
            }
            return lines;
        }

        public IFilter Load(XmlElement element)
        {
            FileLineFilter filter = new FileLineFilter();
            filter.FilePath = element.GetAttribute("file");
            int n;
            if (int.TryParse(element.GetAttribute("lines"), out n))
                filter.LineCount = n;
            filter.Together = element.GetAttribute("together") == "1";
            filter.NotInTag = element.GetAttribute("notInTag") == "1";
            filter.AfterText = element.GetAttribute("after");
            return filter;
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("file", FilePath ?? "");
            element.SetAttribute("lines", LineCount.ToString());
            element.SetAttribute("together", Together ? "1" : "0");
            element.SetAttribute("notInTag", NotInTag ? "1" : "0");
            element.SetAttribute("after", AfterText ?? "");
            return element;
        }

        public override string ToString()
        {
            return "随机插入";
        }
    }
}
