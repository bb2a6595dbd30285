// Stand-in for the Lv helper library's text part (Lv.Text, Lv.Spider, Lv.CheckInput), written
// from its callers in src (App/Collecting, App/Filters, App/MainForm*.cs, UrlExpansion).
// Markers may hold the "(*)" wildcard (any text); replace patterns may hold "[参数]" (captured text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Lv {
    public static class Text {
        private static readonly Random random = new Random();

        /// <summary>
        /// Formats each run of date letters in pattern (yyyy, MM, dd, HH, mm, ss...) as a .NET
        /// custom date format, leaving other words and [bracketed] placeholders as they are. date
        /// is a time text, "" for now. When timestamp is set, the result is the Unix time in
        /// seconds instead and pattern is not used.
        /// </summary>
        public static string ConvertTimeStyle(string date, string pattern, bool timestamp) {
            DateTime time = string.IsNullOrEmpty(date) ? DateTime.Now : DateTime.Parse(date);
            if (timestamp) {
                return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
            }
            if (string.IsNullOrEmpty(pattern)) {
                return "";
            }
            // A lone letter would be read as a standard format: "%" makes it a custom one.
            return Regex.Replace(pattern, @"\[[^\[\]]*\]|[A-Za-z]+", m => !Regex.IsMatch(m.Value, "^[yMdHhmsf]+$") ? m.Value
                : time.ToString(m.Length == 1 ? "%" + m.Value : m.Value, CultureInfo.InvariantCulture));
        }

        /// <summary>URL-encodes text in the given encoding: a space becomes "+", other bytes %XX.</summary>
        public static string urlencode(string text, Encoding encoding) {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in encoding.GetBytes(text ?? "")) {
                if (b >= 'a' && b <= 'z' || b >= 'A' && b <= 'Z' || b >= '0' && b <= '9' || b == '-' || b == '_' || b == '.') {
                    sb.Append((char)b);
                } else if (b == ' ') {
                    sb.Append('+');
                } else {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }

        /// <summary>Escapes text as the inside of a JavaScript string: non-ASCII as \uXXXX.</summary>
        public static string EncodeJSString(string text) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "") {
                switch (c) {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ' || c > '~') {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        } else {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>Undoes JavaScript string escapes (\uXXXX, \xXX, \n, \r, \t and \ before a character).</summary>
        public static string DecodeJSString(string text) {
            return Regex.Replace(text ?? "", @"\\(u[0-9a-fA-F]{4}|x[0-9a-fA-F]{2}|.)", m => {
                string s = m.Groups[1].Value;
                if (s.Length > 1) {
                    return ((char)Convert.ToInt32(s.Substring(1), 16)).ToString();
                }
                switch (s) {
                    case "n": return "\n";
                    case "r": return "\r";
                    case "t": return "\t";
                    case "b": return "\b";
                    case "f": return "\f";
                    default: return s;
                }
            }, RegexOptions.Singleline);
        }

        /// <summary>The text of an HTML fragment: no scripts, styles, comments or tags, entities decoded, spaces joined.</summary>
        public static string NoHTML(string html) {
            string s = Regex.Replace(html ?? "", @"<(script|style)\b[\s\S]*?</\1\s*>", " ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<!--[\s\S]*?-->", " ");
            s = Regex.Replace(s, @"<[^>]*>", " ");
            s = System.Web.HttpUtility.HtmlDecode(s);
            return Regex.Replace(s, @"[\s\u00a0\u3000]+", " ").Trim();
        }

        /// <summary>A random text of length characters picked from chars.</summary>
        public static string MakeRandChars(string chars, int length) {
            if (string.IsNullOrEmpty(chars)) {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            lock (random) {
                for (int i = 0; i < length; i++) {
                    sb.Append(chars[random.Next(chars.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>A random number from min to max, both included.</summary>
        public static int RandNumsWithBothEnds(int min, int max) {
            if (min > max) {
                int t = min;
                min = max;
                max = t;
            }
            lock (random) {
                return (int)(min + (long)(random.NextDouble() * ((long)max - min + 1)));
            }
        }

        /// <summary>A random non-empty line of lines.</summary>
        public static string RndUser(string lines) {
            List<string> list = new List<string>();
            foreach (string line in (lines ?? "").Split('\n')) {
                if (line.Trim() != "") {
                    list.Add(line.TrimEnd('\r'));
                }
            }
            if (list.Count == 0) {
                return "";
            }
            lock (random) {
                return list[random.Next(list.Count)];
            }
        }

        /// <summary>
        /// The text between the first start marker and the end marker after it, or "". Either
        /// marker may hold "(*)"; an empty end marker takes the rest of the text.
        /// </summary>
        public static string GetInsideStr(string src, string start, string end) {
            if (string.IsNullOrEmpty(src)) {
                return "";
            }
            string body = string.IsNullOrEmpty(end) ? @"([\s\S]*)" : @"([\s\S]*?)";
            Match m = Regex.Match(src, Spider.WildcardPattern(start) + body + Spider.WildcardPattern(end));
            return m.Success ? m.Groups[1].Value : "";
        }
    }

    public static class Spider {
        /// <summary>The text between start and end, which may hold "(*)" wildcards; "" when not found.</summary>
        public static string GetRegexContent(string text, string start, string end) {
            return Text.GetInsideStr(text, start, end);
        }

        /// <summary>
        /// Replaces each match of oldText, where "(*)" matches any text and "[参数]" captures it.
        /// newText is filled from each match's captures as FillParams does.
        /// </summary>
        public static string VarReplace(string text, string oldText, string newText) {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(oldText)) {
                return text;
            }
            StringBuilder pattern = new StringBuilder();
            foreach (string part in Regex.Split(oldText, @"(\[参数\]|\(\*\))")) {
                if (part == "[参数]") {
                    pattern.Append(@"([\s\S]*?)");
                } else if (part == "(*)") {
                    pattern.Append(@"[\s\S]*?");
                } else {
                    pattern.Append(Regex.Escape(part));
                }
            }
            return Regex.Replace(text, pattern.ToString(), m => FillParams(newText, m));
        }

        /// <summary>
        /// template with "[参数1]", "[参数2]"… replaced by m's captures by number and each bare
        /// "[参数]" by the next capture in turn; a number without such a capture gives "".
        /// </summary>
        public static string FillParams(string template, Match m) {
            int next = 0;
            return Regex.Replace(template ?? "", @"\[参数(\d*)\]", t => {
                int n;
                if (t.Groups[1].Value == "") {
                    n = ++next;
                } else if (!int.TryParse(t.Groups[1].Value, out n)) {
                    n = -1;
                }
                return n > 0 && n < m.Groups.Count ? m.Groups[n].Value : "";
            });
        }

        /// <summary>The names of the "[标签:name]" labels in text, in order, each once.</summary>
        public static List<string> GetLabels(string text) {
            List<string> labels = new List<string>();
            foreach (Match m in Regex.Matches(text ?? "", @"\[标签:([^\[\]]+)\]")) {
                if (!labels.Contains(m.Groups[1].Value)) {
                    labels.Add(m.Groups[1].Value);
                }
            }
            return labels;
        }

        /// <summary>A regex for a marker: the text literally, each "(*)" matching any text.</summary>
        public static string WildcardPattern(string marker) {
            string[] parts = (marker ?? "").Split(new string[] { "(*)" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length; i++) {
                parts[i] = Regex.Escape(parts[i]);
            }
            return string.Join(@"[\s\S]*?", parts);
        }
    }

    public static class CheckInput {
        /// <summary>Whether text is an http or https address.</summary>
        public static bool IsUrl(string text) {
            return text != null && Regex.IsMatch(text, @"^https?://[^\s/?#]+([/?#]\S*)?$", RegexOptions.IgnoreCase);
        }
    }
}
