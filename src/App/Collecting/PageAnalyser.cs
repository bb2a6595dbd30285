/*
 * Turns the fetched pages of one item into per-field values for a CrawlJob. GetPagesUrl finds the
 * paging links in a page. Analyse takes the current page followed by the paging pages, extracts
 * each rule's raw values through Extract and Values, and passes them through Finish, storing the
 * results in the articles dictionary keyed by rule. Merge rules run last because they read the
 * other rules' finished values from that same dictionary. Each value keeps its source page, which
 * filters and address completion need.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using HtmlAgilityPack;
using Lv;
using App.Filters;
using Super.LabelFilter;

namespace App.Collecting
{
    /// <summary>
    /// 采集到的值所在的页面
    /// </summary>
    public class ParseHtml
    {
        /// <summary>
        /// The page a value came from; Finish hands it to every filter and to address completion.
        /// </summary>
        public CrawlContext Page;

        public ParseHtml(CrawlContext page) {
            Page = page;
        }
    }

    /// <summary>
    /// 按任务的设置分析页面：分页地址与每个标签的值
    /// </summary>
    public class PageAnalyser
    {
        /// <summary>
        /// Lazy any-character match, so Between stops at the nearest end marker.
        /// </summary>
        const string AnyText = @"[\s\S]*?";
        CrawlJob job;
        /// <summary>
        /// Set once from job.IgnoreCase; the link pattern in GetPagesUrl ignores case on its own
        /// whatever this holds.
        /// </summary>
        RegexOptions options;
        /// <summary>
        /// Cleared and refilled by each Analyse call; Merge reads it while it is still being
        /// filled.
        /// </summary>
        Dictionary<CrawlRule, List<KeyValuePair<string, ParseHtml>>> articles = new Dictionary<CrawlRule, List<KeyValuePair<string, ParseHtml>>>();

        public PageAnalyser(CrawlJob job) {
            this.job = job;
            options = job.IgnoreCase ? RegexOptions.IgnoreCase : RegexOptions.None;
        }

        /// <summary>
        /// 每个标签采集到的值与其所在页面
        /// </summary>
        public Dictionary<CrawlRule, List<KeyValuePair<string, ParseHtml>>> Articles {
            get {
                return articles;
            }
        }

        /// <summary>
        /// 在分页区域（PagesAreaStart 与 PagesAreaEnd 之间）取分页地址。
        /// 自动获取时取区域内所有链接，否则取链接文字并代入 PagesJoinCode 的 (*)；PagesStyle 不为空时只留匹配它的地址
        /// </summary>
        public List<string> GetPagesUrl(string html, string url, Encoding encoding) {
            List<string> result = new List<string>();
            // Links are completed against the page's own address, with no base href.
            UrlAnalyser filler = new UrlAnalyser(url, "");
            // Only the first area between the markers is searched.
            foreach (string area in Between(html, job.PagesAreaStart, job.PagesAreaEnd, false)) {
                foreach (Match m in Regex.Matches(area, @"<a\b[^>]*?href\s*=\s*[""']?([^""'\s>]+)[^>]*>([\s\S]*?)</a>", RegexOptions.IgnoreCase)) {
                    string link = HttpUtility.HtmlDecode(m.Groups[1].Value);
                    // With a join code, the link text (tags stripped, trimmed) replaces (*): text
                    // 3 and code list_(*).html give list_3.html, and the href is discarded.
                    if (!job.GetPagesUrlAuto && job.PagesJoinCode != "")
                        link = job.PagesJoinCode.Replace("(*)", Lv.Text.NoHTML(m.Groups[2].Value).Trim());
                    // Anchors and script links are skipped before completion; with a join code
                    // this test applies to the built link.
                    if (link.StartsWith("#") || link.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                        continue;
                    link = filler.FillUrl(link);
                    // PagesStyle is a regex using the job's case option; when empty, every link is
                    // kept.
                    if (job.PagesStyle != "" && !Regex.IsMatch(link, job.PagesStyle, options))
                        continue;
                    // Duplicates are dropped while first-seen order is kept.
                    if (!result.Contains(link))
                        result.Add(link);
                }
            }
            return result;
        }

        /// <summary>
        /// 从各页（第一个为当前页，其后为分页）提取每个标签的值，再经过标签的处理序列与内容过滤
        /// </summary>
        public void Analyse(List<CrawlContext> pages) {
            articles.Clear();
            List<CrawlRule> merges = new List<CrawlRule>();
            // Non-merge rules are finished first, in job order; a rule object listed twice would
            // make Add throw.
            foreach (CrawlRule rule in job.Rules) {
                if (rule.GetLabelAsSpecialString && rule.GetAXpath == CrawlRule.EGetDataType.Merge)
                    merges.Add(rule);
                else
                    articles.Add(rule, Finish(rule, Extract(rule, pages)));
            }
            // Merge rules run after every other rule and in their own order, so a merge can use an
            // earlier merge but sees a later one's placeholder unreplaced; they use only the first
            // page.
            foreach (CrawlRule rule in merges)
                articles.Add(rule, Finish(rule, Merge(rule, pages[0])));
        }

        List<KeyValuePair<string, ParseHtml>> Extract(CrawlRule rule, List<CrawlContext> pages) {
            List<KeyValuePair<string, ParseHtml>> result = new List<KeyValuePair<string, ParseHtml>>();
            // A fixed-format value comes once, attached to the first page, whatever the paging
            // settings.
            if (!rule.GetLabelAsSpecialString) {
                result.Add(new KeyValuePair<string, ParseHtml>(FixedValue(rule), new ParseHtml(pages[0])));
                return result;
            }
            // The first page is always read, the others only when GetLabel is set; pages must hold
            // at least one page.
            for (int i = 0; i < pages.Count && (i == 0 || rule.GetLabel); i++) {
                string text = rule.GetLabelAsGiven ? pages[i].Url : pages[i].Html;
                // The page area limits only HTML and needs both markers; when it is not found the
                // text becomes empty instead of the whole page.
                if (!rule.GetLabelAsGiven && job.PageAreaStart != "" && job.PageAreaEnd != "") {
                    List<string> area = Between(text, job.PageAreaStart, job.PageAreaEnd, false);
                    text = area.Count > 0 ? area[0] : "";
                }
                foreach (string value in Values(rule, text ?? ""))
                    result.Add(new KeyValuePair<string, ParseHtml>(value, new ParseHtml(pages[i])));
            }
            // Guarantees at least one entry, an empty value on the first page, so every rule
            // enters Finish with something.
            if (result.Count == 0)
                result.Add(new KeyValuePair<string, ParseHtml>("", new ParseHtml(pages[0])));
            return result;
        }

        /// <summary>
        /// 按标签的取值方式取值，循环匹配时取所有匹配，否则只取第一个
        /// </summary>
        List<string> Values(CrawlRule rule, string text) {
            List<string> values = new List<string>();
            // Merge never reaches this switch: Analyse sends it to Merge, and non-collected rules
            // return early in Extract.
            switch (rule.GetAXpath) {
                case CrawlRule.EGetDataType.GetInside:
                    if (rule.StartStr == "" && rule.EndStr == "")
                        values.Add(text);
                    else
                        values = Between(text, rule.StartStr, rule.EndStr, rule.Show);
                    break;
                case CrawlRule.EGetDataType.Regex:
                    // A named content group makes the pattern raw and that group the value;
                    // otherwise the setting is converted by IfEmptyDoFilter.ToRegex and
                    // RegexResult is filled from each match by Spider.FillParams. Without Show
                    // only the first match is kept.
                    bool named = rule.Filter_Regex.Contains("(?<content>");
                    string pattern = named ? rule.Filter_Regex : IfEmptyDoFilter.ToRegex(rule.Filter_Regex);
                    foreach (Match m in Regex.Matches(text, pattern, options)) {
                        values.Add(named ? m.Groups["content"].Value : Spider.FillParams(rule.RegexResult, m));
                        if (!rule.Show) break;
                    }
                    break;
                case CrawlRule.EGetDataType.Xpath:
                    HtmlDocument doc = new HtmlDocument();
                    doc.LoadHtml(text);
                    HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes(rule.LabelXpathSet);
                    // SelectNodes gives null, not an empty collection, when nothing matches;
                    // without Show only the first node is used.
                    if (nodes == null) break;
                    foreach (HtmlNode node in nodes) {
                        values.Add(NodeValue(node, rule.UseXpathArGuments));
                        if (!rule.Show) break;
                    }
                    break;
                case CrawlRule.EGetDataType.TextRecognition:
                    values = Recognize(rule, text);
                    break;
            }
            return values;
        }

        /// <summary>
        /// Each pair of settings maps to one output: the decoded href, the inner HTML, or the
        /// decoded inner text; any other setting yields the outer HTML.
        /// </summary>
        static string NodeValue(HtmlNode node, Lv.WebBrowser.EXPathAttribue attribute) {
            switch (attribute) {
                case Lv.WebBrowser.EXPathAttribue.Style:
                case Lv.WebBrowser.EXPathAttribue.forText:
                    return HttpUtility.HtmlDecode(node.GetAttributeValue("href", ""));
                case Lv.WebBrowser.EXPathAttribue.Script:
                case Lv.WebBrowser.EXPathAttribue.forHtml:
                    return node.InnerHtml;
                case Lv.WebBrowser.EXPathAttribue.InnerText:
                case Lv.WebBrowser.EXPathAttribue.forValue:
                    return HttpUtility.HtmlDecode(node.InnerText);
                default:
                    return node.OuterHtml;
            }
        }

        /// <summary>
        /// 正文提取：标题、正文（新闻结构取文字最多的一块，论坛结构取与之同样的各块）、发表时间
        /// </summary>
        List<string> Recognize(CrawlRule rule, string html) {
            List<string> values = new List<string>();
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            if (rule.TextRecognitionReadTextType == CrawlRule.ETextRecognitionType.Title) {
                // The first h1 wins over the title element.
                HtmlNode title = doc.DocumentNode.SelectSingleNode("//h1") ?? doc.DocumentNode.SelectSingleNode("//title");
                if (title != null) values.Add(HttpUtility.HtmlDecode(title.InnerText).Trim());
            } else if (rule.TextRecognitionReadTextType == CrawlRule.ETextRecognitionType.Time) {
                // Only the first time-like match in the tag-stripped text is taken.
                Match m = GetTimeFilter.TimeRegex.Match(Lv.Text.NoHTML(html));
                if (m.Success) values.Add(m.Value.Trim());
            } else {
                HtmlNodeCollection blocks = doc.DocumentNode.SelectNodes("//div|//td|//article|//section");
                if (blocks == null) return values;
                HtmlNode best = null;
                int bestScore = 0;
                // A block scores the trimmed text length of its direct p, text and br children, so
                // text in nested blocks counts for them, not for this one. Only a strictly higher
                // score replaces the best, so ties keep the earlier block.
                foreach (HtmlNode block in blocks) {
                    int score = 0;
                    foreach (HtmlNode child in block.ChildNodes) {
                        if (child.Name == "p" || child.Name == "#text" || child.Name == "br")
                            score += child.InnerText.Trim().Length;
                    }
                    if (score > bestScore) {
                        best = block;
                        bestScore = score;
                    }
                }
                // When every score is zero there is no content value.
                if (best == null) return values;
                // Tags kept in the output, all others removed: <span>x</span><p>y</p> becomes
                // x<p>y</p>; IdentifyResult also keeps links.
                string kept = rule.TextRecognitionReturnResultType == Lv.Chinese.TextRecognition.CodeReturnType.IdentifyResult ? "p|br|pre|a|img" : "p|br|pre|img";
                foreach (HtmlNode block in blocks) {
                    // && binds tighter than ||: the best block always counts, and when the
                    // adjustment flag is off so do blocks with the same tag, class attribute and
                    // parent. Blocks come in document order, so values follow the page.
                    if (block == best || !rule.TextRecognitionAutomaticallyAdjustionCheck && block.Name == best.Name
                        && block.GetAttributeValue("class", "") == best.GetAttributeValue("class", "") && block.ParentNode == best.ParentNode)
                        values.Add(Regex.Replace(block.InnerHtml, @"<(?!/?(" + kept + @")\b)[^>]*>", "", RegexOptions.IgnoreCase).Trim());
                }
            }
            return values;
        }

        /// <summary>
        /// 标签组合：把 [标签:名字] 换成同一页上该标签的各个值
        /// </summary>
        List<KeyValuePair<string, ParseHtml>> Merge(CrawlRule rule, CrawlContext page) {
            List<KeyValuePair<string, ParseHtml>> result = new List<KeyValuePair<string, ParseHtml>>();
            // The number of outputs is the largest value count among the referenced rules, at
            // least one.
            int count = 1;
            foreach (KeyValuePair<CrawlRule, List<KeyValuePair<string, ParseHtml>>> other in articles) {
                if (rule.MergeContent.Contains("[标签:" + other.Key.Name + "]"))
                    count = Math.Max(count, other.Value.Count);
            }
            for (int i = 0; i < count; i++) {
                string value = rule.MergeContent;
                // Row i takes each rule's i-th value, or "" when it has fewer: with [标签:A]-[标签:B],
                // A = a1,a2 and B = b1 give a1-b1 and a2-.
                foreach (KeyValuePair<CrawlRule, List<KeyValuePair<string, ParseHtml>>> other in articles)
                    value = value.Replace("[标签:" + other.Key.Name + "]", i < other.Value.Count ? other.Value[i].Key : "");
                result.Add(new KeyValuePair<string, ParseHtml>(value, new ParseHtml(page)));
            }
            return result;
        }

        /// <summary>
        /// Each type reads only its own settings; String, the default, returns CustomValueStr.
        /// </summary>
        static string FixedValue(CrawlRule rule) {
            switch (rule.CustomValueState) {
                case CrawlRule.EManualType.Time:
                    return Lv.Text.ConvertTimeStyle("", rule.SetDateTimeContent, false);
                case CrawlRule.EManualType.RadomString:
                    return Lv.Text.MakeRandChars(rule.RandomChars, rule.RandomLength);
                case CrawlRule.EManualType.RadomNum:
                    return Lv.Text.RandNumsWithBothEnds(rule.CustomAheadValueNum, rule.CustomAfterValueNum).ToString();
                case CrawlRule.EManualType.RadomLineString:
                    return Lv.Text.RndUser(rule.RandomLines);
                case CrawlRule.EManualType.Timestamp:
                    return Lv.Text.ConvertTimeStyle("", "", true);
                default:
                    return rule.CustomValueStr;
            }
        }

        /// <summary>
        /// 依次经过处理序列、相对地址补全，再按内容过滤的设置去掉不合要求的值
        /// </summary>
        List<KeyValuePair<string, ParseHtml>> Finish(CrawlRule rule, List<KeyValuePair<string, ParseHtml>> values) {
            List<KeyValuePair<string, ParseHtml>> result = new List<KeyValuePair<string, ParseHtml>>();
            List<string> seen = new List<string>();
            foreach (KeyValuePair<string, ParseHtml> pair in values) {
                CrawlContext page = pair.Value.Page;
                string value = pair.Key;
                // Filters run in order, each seeing the value's own page.
                foreach (IFilter filter in rule.Filter.Items)
                    value = filter.Process(value, page);
                if (rule.IsContentKeep)
                    value = FillUrls(value, page);
                // Settings 1..4 become LengthFilter operator types 0..3.
                if (rule.FilterToLabelContentAndTimes > 0)
                    value = new LengthFilter() { OperatorType = rule.FilterToLabelContentAndTimes - 1, LengthValue = rule.FilterToLabelContentAndTimesNUM }.Process(value, page);
                // These checks come after all processing, so they judge the final value: a value
                // the steps above turned empty is dropped when CutPicWaterMark is set.
                if (rule.CutPicWaterMark && value == "") continue;
                // seen holds only kept values, so repeats are compared against what was kept.
                if (rule.DownloadModifiedPicsize && seen.Contains(value)) continue;
                if (ContainsAny(value, rule.FrontCotent)) continue;
                // Any FrontCotent word drops the value; a non-empty RearCotent requires at least
                // one of its words.
                if (rule.RearCotent != "" && !ContainsAny(value, rule.RearCotent)) continue;
                seen.Add(value);
                result.Add(new KeyValuePair<string, ParseHtml>(value, pair.Value));
            }
            return result;
        }

        static bool ContainsAny(string value, string words) {
            // Empty pieces are ignored, so an empty list matches nothing; matching is ordinal and
            // case-sensitive.
            foreach (string word in words.Split('|')) {
                if (word != "" && value.Contains(word)) return true;
            }
            return false;
        }

        /// <summary>
        /// 补全页面上相对地址的工具：以页面地址与其 base 标签为基准
        /// </summary>
        internal static UrlAnalyser UrlFiller(CrawlContext page) {
            // The base href comes from the page's HttpProc, or is empty when the page has none.
            return new UrlAnalyser(page.Url, page.Proc == null ? "" : page.Proc.GetBaseHref());
        }

        static string FillUrls(string value, CrawlContext page) {
            UrlAnalyser filler = UrlFiller(page);
            // Text without '<' is taken as one address and completed whole; an empty value stays
            // empty.
            if (value.IndexOf('<') < 0)
                return value == "" ? value : filler.FillUrl(value);
            // Otherwise each src or href value is completed, keeping its quote; spaces around =
            // are dropped, so href = "a.html" becomes href="..." with the completed address. The
            // \b also matches inside names such as data-src.
            return Regex.Replace(value, @"\b(src|href)\s*=\s*([""']?)([^""'\s>]+)", m => m.Groups[1].Value + "=" + m.Groups[2].Value + filler.FillUrl(m.Groups[3].Value), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 取 start 与 end 之间的文字，两者中可用 (*) 代表任意字符
        /// </summary>
        List<string> Between(string text, string start, string end, bool all) {
            List<string> result = new List<string>();
            // Both markers go through Spider.WildcardPattern; the lazy middle group takes the
            // shortest text between them.
            string pattern = Spider.WildcardPattern(start) + "(?<content>" + AnyText + ")" + Spider.WildcardPattern(end);
            foreach (Match m in Regex.Matches(text, pattern, options)) {
                result.Add(m.Groups["content"].Value);
                if (!all) break;
            }
            return result;
        }

        /// <summary>
        /// 在新线程中运行 worker，超过 ms 毫秒未完成则中止并返回假
        /// </summary>
        public static bool RunWithTimeout(ProgressCallback worker, object arg, int ms, out object result) {
            // result is the original arg, whether or not the worker finishes in time.
            result = arg;
            Thread thread = new Thread(() => worker(arg));
            thread.IsBackground = true;
            thread.Start();
            if (thread.Join(ms))
                return true;
            // On timeout the thread is aborted and false is returned.
            thread.Abort();
            return false;
        }
    }
}
