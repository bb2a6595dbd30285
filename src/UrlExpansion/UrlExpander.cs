/*
 * Turns a pattern string into a list of addresses. Expand finds each {…<…>} tag and picks a
 * generator from the type GetSourceType reports. It stores the generator's strings under the tag's
 * number and swaps the tag for a {$n} placeholder; Final then fills the placeholders with every
 * combination. Tags yield number, geometric, letter or date sequences, while input starting with
 * #RSS# or #FILE# is read from a feed's item links or through a file loader.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

/**
 * 直接的超链接生成工具
 */

namespace UrlExpansion
{
    abstract class UrlGenerator
    {

        public abstract List<string> GetUrl(string input);
    }
    public class UrlExpander
    {
        public List<string> Expand(string input)
        {
            Dictionary<int, List<string>> mapDic = new Dictionary<int, List<string>>();//暂存子模式的列表

            UrlGenerator generator = null;//存储超链接模式

            // The match list is fixed here, but each pass works on the current input, where
            // earlier tags are already placeholders. The pattern allows no $ after the opening
            // brace, so a {$n} placeholder never matches again and NumericDateUrlGenerator's first
            // match is the tag being handled.
            MatchCollection matches = Regex.Matches(input, @"{[^$]*?<.*?>}");
            foreach (Match match in matches)
            {
                //分析超链接模式
                string sourceType = GetSourceType(input);//超链接模式

                List<string> subList = new List<string>();//暂存字串的列表
                switch (sourceType)
                {
                    case "0":
                        generator = new NumericDateUrlGenerator();
                        break;
                    case "1":
                        generator = new GeometricUrlGenerator();
                        break;
                    case "a":
                        generator = new LetterUrlGenerator();
                        break;
                    case "#RSS#":
                        generator = new RssUrlGenerator();
                        break;
                    case "#FILE#":
                        generator = new FileUrlGenerator();
                        break;

                }
                string tag = match.Value;//需要替换的标签

                subList = generator.GetUrl(input);//子链接列表
                // The value Lv.Text.GetInsideStr returns for the tag with markers { and < must
                // parse as an int; it is both the placeholder number and the dictionary key, so
                // two tags with the same number make Add throw.
                int i = Convert.ToInt32(Lv.Text.GetInsideStr(tag, "{", "<"));
                input = input.Replace(tag, "{$" + i + "}");//替换子链接
                mapDic.Add(i, subList);

            }

           
            // Indices must run from 0 to count-1 with no gaps, because Final looks them up by n.
            // With no tags the input is one address, or a feed or file by its marker.
            if (mapDic.Count == 0)
                return input.StartsWith("#RSS#") ? new RssUrlGenerator().GetUrl(input) : input.StartsWith("#FILE#") ? new FileUrlGenerator().GetUrl(input) : new List<string> { input };
            return Final(mapDic, 0, input);
        }


        /// <summary>
        /// Builds the cross product recursively: level n takes each of its strings, gets the full
        /// result of the deeper levels and fills {$n} in each, while the last level fills only its
        /// own placeholder. Lists 0: a,b and 1: 1,2 over x{$0}y{$1} give xay1, xay2, xby1, xby2; an
        /// empty list empties the result.
        /// </summary>
        List<string> Final(Dictionary<int, List<string>> mapDic, int n, string baseLink)
        {
            List<string> res = new List<string>();

            foreach (string str in mapDic[n])
            {
                if (n == mapDic.Count - 1)
                {
                    res.Add(baseLink.Replace("{$" + n + "}", str));
                }
                else
                {
                    List<string> subRes = Final(mapDic, n + 1, baseLink);

                    for (int i = 0; i < subRes.Count; i++)
                    {
                        subRes[i] = subRes[i].Replace("{$" + n + "}", str);
                        res.Add(subRes[i]);
                    }
                }
            }

            return res;

        }

        /**
         * 分析并返回超链接的模式
         * 
         * @return 返回 0 1 a #FILE#  #RSS# 种类型
         */
        public string GetSourceType(string url)
        {
            // The feed and file markers count only at the very start; otherwise the string
            // Lv.Text.GetInsideStr returns for markers {(*)< and , is the type, and any single
            // ASCII letter is reported as a.
            string res = "";
            if (url.StartsWith("#RSS#"))
                return "#RSS#";
            else if (url.StartsWith("#FILE#"))
                return "#FILE#";
            else
            {
                res = Lv.Text.GetInsideStr(url, "{(*)<", ",");
                return Regex.IsMatch(res, "^[a-zA-Z]$") ? "a" : res;
            }
        }
    }

    class NumericDateUrlGenerator : UrlGenerator
    {
        /// <summary>
        /// With six values after &lt;, they are type, start, count, step, pad flag and reverse
        /// flag: start 8, count 3, step 1 gives 8, 9, 10, padded to 08, 09, 10. With three values
        /// they are type, a date template and a day count.
        /// </summary>
        public override List<string> GetUrl(string input)
        {
            List<string> res = new List<string>();
            input = Regex.Match(input, @"{[^$]*?<.*?>}").Value;
            Match match = Regex.Match(input, @"{[^<]+<([^,]+),([^,]+),([^,]+),([^,]+),([^,]+),([^,]+)>}");
            if (match.Success)
            {
                int start = Convert.ToInt32(match.Result("$2"));
                int count = Convert.ToInt32(match.Result("$3"));
                int step = Convert.ToInt32(match.Result("$4"));
                bool padZero = Convert.ToBoolean(match.Result("$5"));
                bool reverse = Convert.ToBoolean(match.Result("$6"));

                int n = 0;
                // Pad width comes from the longer of the first and last values; start 1, count 12,
                // step 1 gives width 2, so "01" to "12".
                n = Math.Max(start.ToString().Length, (start + (count - 1) * step).ToString().Length);//计算需要的最大长度
                for (int i = 0; i < count; i++)
                {
                    res.Add((start + step * i).ToString());
                }

                //等长截取
                if (padZero)
                {
                    for (int i = 0; i < res.Count; i++)
                        res[i] = res[i].PadLeft(n, '0');
                }
                if (reverse)
                    res.Reverse();
            }

            else if (Regex.IsMatch(input, @"{[^<]+<([^,]+),([^,]+),([^,]+)>}", RegexOptions.IgnoreCase))
            {
                Match m = Regex.Match(input, @"{[^<]+<([^,]+),(?<date>[^,]+),(?<num>[^,]+)>}", RegexOptions.IgnoreCase);
                string date = m.Groups["date"].Value;
                string num = m.Groups["num"].Value;
                int n = 0;
                int.TryParse(num, out n);

                // A zero or unparsable count becomes 1 and the loop runs Abs(n)+1 times, so count
                // -2 gives today, yesterday and the day before, each from a fresh DateTime.Now.
                if (n == 0)
                    n = 1;

                for (int i = 0; i <= Math.Abs(n); i++)
                {
                    string tmp = date;

                    int t = i;
                    if (n < 0)
                    {
                        t = t * -1;
                    }

                    DateTime org = DateTime.Now.AddDays(t);

                    // Replace compares ordinally, so MM (month) and mm (minute) are distinct
                    // tokens.
                    tmp = tmp.Replace("yyyy", org.ToString("yyyy"));
                    tmp = tmp.Replace("MM", org.ToString("MM"));
                    tmp = tmp.Replace("dd", org.ToString("dd"));
                    tmp = tmp.Replace("HH", org.ToString("HH"));
                    tmp = tmp.Replace("mm", org.ToString("mm"));
                    tmp = tmp.Replace("ss", org.ToString("ss"));

                    res.Add(tmp);
                }
                

            }
            return res;
        }
    }

    class GeometricUrlGenerator : UrlGenerator
    {
        /// <summary>
        /// Terms are start times ratio to the power i, rounded by Convert.ToInt32, and the pad
        /// width is the length of the last term: start 2, count 4, ratio 3 gives 2, 6, 18, 54,
        /// padded to 02, 06, 18, 54.
        /// </summary>
        public override List<string> GetUrl(string input)
        {


            List<string> res = new List<string>();
            Match match = Regex.Match(input, @"{[^<]+<([^,]+),([^,]+),([^,]+),([^,]+),([^,]+),([^,]+)>}");
            if (match.Success)
            {

                int start = Convert.ToInt32(match.Result("$2"));
                int count = Convert.ToInt32(match.Result("$3"));
                int ratio = Convert.ToInt32(match.Result("$4"));
                bool padZero = Convert.ToBoolean(match.Result("$5"));
                bool reverse = Convert.ToBoolean(match.Result("$6"));



                int n = 0;
                n = (Convert.ToInt32(start * Math.Pow(ratio, count - 1))).ToString().Length;//计算需要的最大长度
                for (int i = 0; i < count; i++)
                {
                    res.Add((Convert.ToInt32(start * Math.Pow(ratio, i))).ToString());
                }

                //等长截取
                if (padZero)
                {
                    for (int i = 0; i < res.Count; i++)
                        res[i] = res[i].PadLeft(n, '0');
                }
                if (reverse)
                    res.Reverse();
            }
            return res;
        }
    }

    class LetterUrlGenerator : UrlGenerator
    {
        public override List<string> GetUrl(string input)
        {
            List<string> res = new List<string>();

            // The form with a literal a or A before the two letters is tried first, then the bare
            // two-letter form; both read first letter, last letter and a reverse flag.
            Match match = Regex.Match(input, @"{[^<]+<[aA],([a-zA-Z]),([a-zA-Z]),([^>]*)>}");//aA小写A大写 未区分
            if (!match.Success)
                match = Regex.Match(input, @"{[^<]+<([a-zA-Z]),([a-zA-Z]),([^>]*)>}");
            if (match.Success)
            {

                string start = match.Result("$1");
                string end = match.Result("$2");
                bool reverse = Convert.ToBoolean(match.Result("$3"));

                // Letters step by character code, so c to f gives c, d, e, f, and an end before
                // the start gives a count of zero or less and an empty list.
                int n = end[0] - start[0] + 1;

                for (int i = 1; i <= n; i++)
                {
                    res.Add(((char)(start[0] + i - 1)).ToString());
                }
                if (reverse)
                {
                    res.Reverse();
                }
            }
            return res;
        }
    }


    class RssUrlGenerator : UrlGenerator
    {
        public override List<string> GetUrl(string input)
        {
            List<string> res = new List<string>();
            string url = input.Remove(0, @"#RSS#".Length);

            Lv.Http.HttpProc http = new Lv.Http.HttpProc();
            http.Address = url;
            http.Proc();
            string xml = http.ResHtml;

            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.XmlResolver = null;
            xd.LoadXml(xml);



            System.Xml.XmlNode root = xd.DocumentElement;
            // Items are taken under the first child of the root element, as in an rss/channel
            // layout; items without a link are skipped and repeated links are kept once, in feed
            // order.
            System.Xml.XmlNode channel = root.FirstChild;
            System.Xml.XmlNodeList items = channel.SelectNodes("item");

            for (int i = 0; i < items.Count; i++)
            {
                System.Xml.XmlNode linkNode = items[i].SelectSingleNode("link");
                if (linkNode == null) continue;
                string subUrl = linkNode.InnerText;

                if (!res.Contains(subUrl))
                    res.Add(subUrl);
            }

            return res;
        }
    }

    class FileUrlGenerator : UrlGenerator
    {
        public override List<string> GetUrl(string input)
        {
            // The whole input, #FILE# marker included, goes to ReadFileLines, and that call's list
            // is returned.
            return new App.Collecting.ItemSourceLoader(null).ReadFileLines(input);
        }
    }

}
