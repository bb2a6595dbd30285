/*
 * Holds the filters that keep no settings; all are built on ParameterlessFilter. That base saves a
 * filter as an empty element and loads a new instance of the concrete type. Each Process turns the
 * current content into a new string: traditional-to-simplified conversion, a character
 * substitution table, making one URL absolute against the page, picking the first image address,
 * extracting or normalizing dates, or collecting phone numbers. TimeFormatFilter relies on
 * GetTimeFilter.FindFirst for dates with a year. Both phone filters share
 * GetPhoneFilter.JoinMatches, which hands the distinct matches to EmailExtractFilter.Join.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using App.Collecting;
using Lv;
using Super.LabelFilter;

namespace App.Filters
{
    /// <summary>
    /// Base of the filters that hold no settings: the xml element is empty and Load gives a fresh
    /// instance of the same type.
    /// </summary>
    public abstract class ParameterlessFilter : IFilter
    {
        public abstract string Name { get; }

        public abstract string Process(string text, CrawlContext vars);

        public IFilter Load(XmlElement element)
        {
            // Activator needs a public parameterless constructor on each derived type; the
            // element's contents are ignored.
            return (IFilter)Activator.CreateInstance(GetType());
        }

        public XmlElement ToXmlElement()
        {
            XmlDocument doc = new XmlDocument();
            // The element is created in a new document of its own and carries no attributes.
            return doc.CreateElement(Name);
        }
    }

    /// <summary>
    /// 将结果繁转简
    /// </summary>
    public class Big5ToGbkFilter : ParameterlessFilter
    {
        public override string Name
        {
            get { return "Big5ToGbkFilter"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            // Null and empty content pass through as they are, unlike the extraction filters
            // below, which return "".
            if (string.IsNullOrEmpty(text)) return text;
            return Dic.Big5ToGbk(text, true);
        }

        public override string ToString()
        {
            return "将结果繁转简";
        }
    }

    /// <summary>
    /// 将结果转为火星文：常用字替换为形近的异体字
    /// </summary>
    public class ToMarsFilter : ParameterlessFilter
    {
        /// <summary>
        /// The string is read two characters at a time, the first of each pair being replaced by
        /// the second.
        /// </summary>
        static readonly Dictionary<char, char> table = BuildTable(
            "的の是昰我莪你伱他彵她澊好恏了ㄋ不芣在茬有冇人亾这這个個们們来唻说説么庅也吔就僦都嘟" +
            "和咊要婹看看会輪没沒很佷还還吗嗎哦喔啊婀爱嬡想想去呿到菿时溡上仩下丅大汏小尛");

        static Dictionary<char, char> BuildTable(string pairs)
        {
            Dictionary<char, char> d = new Dictionary<char, char>();
            // A single leftover character at the end is ignored, because a pair needs i + 1 inside
            // the string.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                // Pairs of two equal characters, such as 看看, are dropped. A character that appears
                // again later keeps its first replacement.
                if (pairs[i] != pairs[i + 1] && !d.ContainsKey(pairs[i]))
                    d.Add(pairs[i], pairs[i + 1]);
            }
            return d;
        }

        public override string Name
        {
            get { return "ToMarsFilter"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            return Dic.Map(text, table);
        }

        public override string ToString()
        {
            return "将结果转为火星文";
        }
    }

    /// <summary>
    /// 补全单网址：把当前内容当作一个网址，按页面地址补全为绝对地址；空内容不补。
    /// </summary>
    public class ForceFillUrl : ParameterlessFilter
    {
        /// <summary>
        /// Captures the href of the first &lt;base&gt; tag, quoted or bare; the value stops at a
        /// quote, whitespace or '&gt;'.
        /// </summary>
        static readonly Regex baseHrefRegex = new Regex(@"<base\b[^>]*?href\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public override string Name
        {
            get { return "ForceFillUrl"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            // Blank or whitespace-only content is returned unchanged, whitespace included.
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text.Trim()))
                return text;
            string url = text.Trim();
            // Text is HTML-decoded only when it contains "&amp;"; otherwise other entities stay as
            // written.
            if (url.Contains("&amp;"))
                url = System.Web.HttpUtility.HtmlDecode(url);
            string pageUrl = vars == null ? null : vars.Url;
            // Without a page address, the trimmed and possibly decoded text is returned as is.
            if (string.IsNullOrEmpty(pageUrl))
                return url;
            // The base href is "" when the page has no <base> tag, and is passed to UrlAnalyser
            // along with the page URL.
            string baseHref = "";
            if (vars.Html != null)
            {
                Match m = baseHrefRegex.Match(vars.Html);
                if (m.Success) baseHref = m.Groups[1].Value;
            }
            return new Lv.UrlAnalyser(pageUrl, baseHref).FillUrl(url);
        }

        public override string ToString()
        {
            return "补全单网址";
        }
    }

    /// <summary>
    /// 提取缩略图：当前内容中第一张图片的地址
    /// </summary>
    public class GetThumPicFilter : ParameterlessFilter
    {
        static readonly Regex imgRegex = new Regex(@"<img\b[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public override string Name
        {
            get { return "GetThumPic"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            if (string.IsNullOrEmpty(text)) return "";
            // Tags are tried in document order and the first one with a non-empty src wins, so an
            // <img> without src is skipped.
            foreach (Match img in imgRegex.Matches(text))
            {
                string src = GetAttribute(img.Value, "src");
                if (!string.IsNullOrEmpty(src))
                    return System.Web.HttpUtility.HtmlDecode(src);
            }
            return "";
        }

        static string GetAttribute(string tag, string name)
        {
            // The attribute name must follow whitespace, a quote or '/', and its value may be
            // double-quoted, single-quoted or bare. Because of that rule, "src" inside "data-src"
            // does not match. Example: <img data-src="a.jpg" src='b.jpg'> gives b.jpg.
            Match m = Regex.Match(tag, @"[\s""'/]" + Regex.Escape(name) + @"\s*=\s*(?:""(?<v>[^""]*)""|'(?<v>[^']*)'|(?<v>[^\s>]+))", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups["v"].Value.Trim() : null;
        }

        public override string ToString()
        {
            return "提取第一张图片";
        }
    }

    /// <summary>
    /// 智能提取时间：当前内容中的第一个日期（年份为4位），有时间时为 yyyy-MM-dd HH:mm:ss，否则为 yyyy-MM-dd
    /// </summary>
    public class GetTimeFilter : ParameterlessFilter
    {
        /// <summary>
        /// Matches a four-digit year, month and day separated by -, / or . or by 年 and 月, with an
        /// optional 日. An optional hour and minute (and seconds) may follow after whitespace or T.
        /// The digit lookarounds keep a longer digit run from being cut into a date.
        /// </summary>
        internal static readonly Regex TimeRegex = new Regex(
            @"(?<!\d)(?<y>\d{4})\s*(?:[-/.]|年)\s*(?<M>\d{1,2})\s*(?:[-/.]|月)\s*(?<d>\d{1,2})(?!\d)\s*日?" +
            @"(?:(?:\s*|T)(?<H>\d{1,2})\s*[:：时]\s*(?<m>\d{1,2})(?:\s*[:：分]\s*(?<s>\d{1,2}))?)?",
            RegexOptions.Compiled);

        public override string Name
        {
            get { return "GetTime"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            if (string.IsNullOrEmpty(text)) return "";
            // When no date is found the result is "", not the original text.
            return FindFirst(text) ?? "";
        }

        /// <summary>
        /// The first real date in text in standard form, or null when there is none.
        /// </summary>
        internal static string FindFirst(string text)
        {
            // Matches that are not real dates, such as month 13 or day 30 of month 2, are skipped
            // and the search goes on.
            foreach (Match m in TimeRegex.Matches(text))
            {
                string r = Format(m);
                if (r != null) return r;
            }
            return null;
        }

        /// <summary>
        /// The matched date in standard form, or null when it is not a real date.
        /// </summary>
        internal static string Format(Match m)
        {
            int y = int.Parse(m.Groups["y"].Value);
            int mon = int.Parse(m.Groups["M"].Value);
            int d = int.Parse(m.Groups["d"].Value);
            // The four-digit year can still be 0000. The y < 1 and month tests run before
            // DaysInMonth, which would throw on such values.
            if (y < 1 || mon < 1 || mon > 12 || d < 1 || d > DateTime.DaysInMonth(y, mon))
                return null;
            if (m.Groups["H"].Success)
            {
                int h = int.Parse(m.Groups["H"].Value);
                int min = int.Parse(m.Groups["m"].Value);
                int s = m.Groups["s"].Success ? int.Parse(m.Groups["s"].Value) : 0;
                // An out-of-range time such as 25:00 does not discard the match; the date alone is
                // returned.
                if (h < 24 && min < 60 && s < 60)
                    return new DateTime(y, mon, d, h, min, s).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return new DateTime(y, mon, d).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return "智能提取时间";
        }
    }

    /// <summary>
    /// 时间修正：今天/昨天/前天/大前天/N天前/N小时前/N分钟前/N秒钟前 以及普通日期转成标准时间格式
    /// </summary>
    public class TimeFormatFilter : ParameterlessFilter
    {
        /// <summary>
        /// Matches "N unit 前" with an optional 个 and 之, as in "3个小时前" or "2天之前".
        /// </summary>
        static readonly Regex agoRegex = new Regex(@"(?<n>\d+)\s*(?:个)?\s*(?<u>秒钟|秒|分钟|分|小时|钟头|天|日|周|星期|月|年)\s*(?:之)?前", RegexOptions.Compiled);
        static readonly Regex dayWordRegex = new Regex(@"(?<w>大前天|前天|昨天|今天)", RegexOptions.Compiled);
        /// <summary>
        /// An hour and minute, optionally with seconds, joined by ASCII or full-width colons or by
        /// 时 and 分; no digit may directly precede the hour.
        /// </summary>
        static readonly Regex clockRegex = new Regex(@"(?<!\d)(?<H>\d{1,2})\s*[:：时]\s*(?<m>\d{1,2})(?:\s*[:：分]\s*(?<s>\d{1,2}))?", RegexOptions.Compiled);
        /// <summary>
        /// A month and day without a year, optionally with a time; Convert takes the year from now.
        /// </summary>
        static readonly Regex monthDayRegex = new Regex(@"(?<!\d)(?<M>\d{1,2})\s*(?:[-/.]|月)\s*(?<d>\d{1,2})(?!\d)\s*日?" +
            @"(?:\s*(?<H>\d{1,2})\s*[:：时]\s*(?<m>\d{1,2})(?:\s*[:：分]\s*(?<s>\d{1,2}))?)?", RegexOptions.Compiled);

        public override string Name
        {
            get { return "TimeFormat"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            // DateTime.Now is read once per call. Convert takes the time as a parameter, so it can
            // be run against any fixed time.
            return Convert(text, DateTime.Now);
        }

        /// <summary>
        /// Converts text with now as the current time; text that holds no recognizable time is
        /// returned unchanged.
        /// </summary>
        public static string Convert(string text, DateTime now)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string t = text.Trim();
            // 刚刚 anywhere in the text means the current time to the second.
            if (t.Contains("刚刚"))
                return now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            // The checks run in a fixed order and the first match wins: 刚刚, N units ago, a day
            // word, a date with a year, a month-day date, then a leading clock time.
            Match ago = agoRegex.Match(t);
            if (ago.Success)
            {
                int n;
                // A count too large for an int fails TryParse, and the text falls through to the
                // later checks.
                if (int.TryParse(ago.Groups["n"].Value, out n))
                {
                    switch (ago.Groups["u"].Value)
                    {
                        case "秒钟":
                        case "秒":
                            // Units below a day are subtracted from now and keep its time of day:
                            // "5分钟前" gives now minus five minutes, to the second.
                            return Full(now.AddSeconds(-n));
                        case "分钟":
                        case "分":
                            return Full(now.AddMinutes(-n));
                        case "小时":
                        case "钟头":
                            return Full(now.AddHours(-n));
                        case "天":
                        case "日":
                            // Day and larger units start at midnight and take a time only from the
                            // text after the match. So "3天前 10:30" gives that day at 10:30:00;
                            // without a time, only yyyy-MM-dd is returned.
                            return WithClock(now.Date.AddDays(-n), t.Substring(ago.Index + ago.Length));
                        case "周":
                        case "星期":
                            return WithClock(now.Date.AddDays(-7 * n), t.Substring(ago.Index + ago.Length));
                        case "月":
                            // AddMonths and AddYears clamp to the last day of the target month, so
                            // one month before day 31 can land on day 30 or earlier.
                            return WithClock(now.Date.AddMonths(-n), t.Substring(ago.Index + ago.Length));
                        case "年":
                            return WithClock(now.Date.AddYears(-n), t.Substring(ago.Index + ago.Length));
                    }
                }
            }

            Match dw = dayWordRegex.Match(t);
            if (dw.Success)
            {
                // 今天 leaves back at 0, i.e. today.
                int back = 0;
                switch (dw.Groups["w"].Value)
                {
                    case "大前天": back = 3; break;
                    case "前天": back = 2; break;
                    case "昨天": back = 1; break;
                }
                // Only the text after the word is searched for a time, so a time written before
                // "昨天" is ignored.
                return WithClock(now.Date.AddDays(-back), t.Substring(dw.Index + dw.Length));
            }

            // A date with a year takes precedence over the month-day and clock-only checks.
            string full = GetTimeFilter.FindFirst(t);
            if (full != null)
                return full;

            Match md = monthDayRegex.Match(t);
            if (md.Success)
            {
                int mon = int.Parse(md.Groups["M"].Value);
                int d = int.Parse(md.Groups["d"].Value);
                // The day is checked against the current year, so month 2 day 29 is accepted only
                // in a leap year.
                if (mon >= 1 && mon <= 12 && d >= 1 && d <= DateTime.DaysInMonth(now.Year, mon))
                {
                    DateTime date = new DateTime(now.Year, mon, d);
                    if (md.Groups["H"].Success)
                        return WithClock(date, md.Groups["H"].Value + ":" + md.Groups["m"].Value + (md.Groups["s"].Success ? ":" + md.Groups["s"].Value : ""));
                    return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
            }

            Match clock = clockRegex.Match(t);
            // A clock time counts only at the very start of the text, where it is taken as today;
            // a time elsewhere leaves the text as it was.
            if (clock.Success && clock.Index == 0)
                return WithClock(now.Date, t);
            // The untrimmed input is returned, not t.
            return text;
        }

        static string Full(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The date alone, or the date with the first clock time found in rest.
        /// </summary>
        static string WithClock(DateTime date, string rest)
        {
            Match c = clockRegex.Match(rest ?? "");
            if (c.Success)
            {
                int h = int.Parse(c.Groups["H"].Value);
                int m = int.Parse(c.Groups["m"].Value);
                int s = c.Groups["s"].Success ? int.Parse(c.Groups["s"].Value) : 0;
                // An out-of-range time such as 24:00 falls back to the date alone.
                if (h < 24 && m < 60 && s < 60)
                    return Full(date.Date.AddHours(h).AddMinutes(m).AddSeconds(s));
            }
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return "时间修正转化";
        }
    }

    /// <summary>
    /// 智能提取手机号码：中国大陆手机号 1[3-9]xxxxxxxxx，每个号码后跟 "\r\n"
    /// </summary>
    public class GetPhoneFilter : ParameterlessFilter
    {
        /// <summary>
        /// Eleven digits: a 1, then a digit from 3 to 9, then nine more. With no digit allowed
        /// directly before or after, a longer number is not cut.
        /// </summary>
        static readonly Regex phoneRegex = new Regex(@"(?<!\d)1[3-9]\d{9}(?!\d)", RegexOptions.Compiled);

        public override string Name
        {
            get { return "GetPhone"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            return JoinMatches(phoneRegex, text);
        }

        /// <summary>
        /// Each distinct match of regex in text, in the order first found, joined as
        /// EmailExtractFilter joins its addresses.
        /// </summary>
        internal static string JoinMatches(Regex regex, string text)
        {
            // Empty input gives "" without calling EmailExtractFilter.Join.
            if (string.IsNullOrEmpty(text)) return "";
            List<string> found = new List<string>();
            foreach (Match m in regex.Matches(text))
                if (!found.Contains(m.Value)) found.Add(m.Value);
            return EmailExtractFilter.Join(found);
        }

        public override string ToString()
        {
            return "智能提取手机号码";
        }
    }

    /// <summary>
    /// 智能提取电话号码：带区号的固定电话，如 010-12345678、0755-1234567、(020)12345678，每个号码后跟 "\r\n"
    /// </summary>
    public class GetTelPhoneFilter : ParameterlessFilter
    {
        /// <summary>
        /// The area code is 0 plus two or three digits, either in ASCII or full-width parentheses,
        /// or followed by -, whitespace or —. Then come 7 or 8 digits. "0755-1234567" matches,
        /// while a bare "12345678" does not, as the area code is required.
        /// </summary>
        static readonly Regex telRegex = new Regex(
            @"(?<![\d\-])(?:\(0\d{2,3}\)\s?|（0\d{2,3}）\s?|0\d{2,3}(?:-|\s|—))\d{7,8}(?!\d)",
            RegexOptions.Compiled);

        public override string Name
        {
            get { return "GetTelPhone"; }
        }

        public override string Process(string text, CrawlContext vars)
        {
            return GetPhoneFilter.JoinMatches(telRegex, text);
        }

        public override string ToString()
        {
            return "智能提取电话号码";
        }
    }
}
