/*
 * Holds the settings of one collected field and its ordered chain of filters, and moves them to
 * and from an XML Rule element. The static constructor builds a registry of one prototype per
 * filter kind, keyed by Name. The XML constructor uses those prototypes' Load to turn child
 * elements into filter instances. Attributes and properties are matched by name through
 * Settings(), which both the XML constructor and Serialize use, so any writable string, int, bool
 * or enum property added here round-trips with no further code. PageAnalyser reads these
 * properties to decide how a value is extracted and then filtered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using App.Filters;
using Super.LabelFilter;

namespace App.Collecting
{
    /// <summary>
    /// 标签：一个采集字段的规则
    /// </summary>
    public class CrawlRule
    {
        /// <summary>
        /// 取值方式：前后截取、正则、标签组合、XPath、正文提取
        /// </summary>
        public enum EGetDataType { GetInside, Regex, Merge, Xpath, TextRecognition }
        /// <summary>
        /// 自定义固定格式的类型
        /// </summary>
        public enum EManualType { String, Time, RadomString, RadomNum, RadomLineString, Timestamp }
        /// <summary>
        /// 正文提取的内容
        /// </summary>
        public enum ETextRecognitionType { Title, Content, Time }

        /// <summary>
        /// Its type is none of string, int, bool or enum, so Settings() never treats the Filter
        /// property as an XML attribute.
        /// </summary>
        public class FilterList
        {
            /// <summary>
            /// Filters run in list order, each on the previous one's output; the order is the order
            /// of the child elements in the XML.
            /// </summary>
            public List<IFilter> Items = new List<IFilter>();
        }

        /// <summary>
        /// 可以从xml读入的所有过滤器，以其Name（xml标记名）为键
        /// </summary>
        static readonly Dictionary<string, IFilter> filterTypes = new Dictionary<string, IFilter>();

        /// <summary>
        /// Runs once before CrawlRule is first used; these prototypes are only used through Load,
        /// which creates the configured instances.
        /// </summary>
        static CrawlRule() {
            IFilter[] all = { new EmailExtractFilter(), new FillBothEndFilter(), new HttpRequestFilter(), new PinyinFilter(),
                new EnglishFilter(), new RegexReplaceFilter(), new GbkToBig5Filter(), new HttpHeaderFilter(), new LengthFilter(),
                new ReplaceFilter(), new SummaryFilter(), new SynonymReplaceFilter(), new TextEncodeFilter(),
                new IfEmptyDoFilter(), new SubstringFilter(), new OcrFilter(), new RemoveHtmlFilter(), new WordSegmentFilter(),
                new FillEmptyFilter(), new FileLineFilter(), new RunCSharpFilter(), new Big5ToGbkFilter(), new ToMarsFilter(),
                new ForceFillUrl(), new GetThumPicFilter(), new GetTimeFilter(), new TimeFormatFilter(), new GetPhoneFilter(),
                new GetTelPhoneFilter() };
            // Keys are the filter Name values, which are also the XML tag names; two filters with
            // the same Name would make Add throw and the type initializer fail.
            foreach (IFilter filter in all)
                filterTypes.Add(filter.Name, filter);
        }

        public string Name { get; set; } = "";
        /// <summary>
        /// 循环匹配
        /// </summary>
        public bool Show { get; set; }
        /// <summary>
        /// 在分页中匹配
        /// </summary>
        public bool GetLabel { get; set; }
        /// <summary>
        /// 为真时采集，否则为自定义固定格式
        /// </summary>
        public bool GetLabelAsSpecialString { get; set; } = true;
        /// <summary>
        /// 从网址中采集
        /// </summary>
        public bool GetLabelAsGiven { get; set; }
        /// <summary>
        /// Chooses the branch taken in PageAnalyser.Values; Merge rules are instead built by
        /// PageAnalyser.Merge after all other rules are finished.
        /// </summary>
        public EGetDataType GetAXpath { get; set; } = EGetDataType.GetInside;
        public string StartStr { get; set; } = "";
        public string EndStr { get; set; } = "";
        /// <summary>
        /// When the pattern contains a (?&lt;content&gt; group it is used as is and that group is
        /// the value; otherwise it goes through IfEmptyDoFilter.ToRegex and RegexResult is filled
        /// from each match.
        /// </summary>
        public string Filter_Regex { get; set; } = "";
        public string RegexResult { get; set; } = "";
        public string LabelXpathSet { get; set; } = "";
        public Lv.WebBrowser.EXPathAttribue UseXpathArGuments { get; set; } = Lv.WebBrowser.EXPathAttribue.InnerText;
        public string MergeContent { get; set; } = "";
        public ETextRecognitionType TextRecognitionReadTextType { get; set; } = ETextRecognitionType.Content;
        public Lv.Chinese.TextRecognition.CodeReturnType TextRecognitionReturnResultType { get; set; } = Lv.Chinese.TextRecognition.CodeReturnType.FilerString;
        /// <summary>
        /// 为真时按新闻结构提取正文，否则按论坛结构
        /// </summary>
        public bool TextRecognitionAutomaticallyAdjustionCheck { get; set; } = true;
        /// <summary>
        /// 内容长度过滤：0 不过滤，1..4 为 大于、小于、等于、不等于 FilterToLabelContentAndTimesNUM 时清空
        /// </summary>
        public int FilterToLabelContentAndTimes { get; set; }
        /// <summary>
        /// The length that the check chosen by FilterToLabelContentAndTimes compares against.
        /// </summary>
        public int FilterToLabelContentAndTimesNUM { get; set; }
        /// <summary>
        /// 不得包含（以|分隔）
        /// </summary>
        public string FrontCotent { get; set; } = "";
        /// <summary>
        /// 必须包含（以|分隔）
        /// </summary>
        public string RearCotent { get; set; } = "";
        /// <summary>
        /// 采集结果不得为空
        /// </summary>
        public bool CutPicWaterMark { get; set; }
        /// <summary>
        /// 采集结果不得重复
        /// </summary>
        public bool DownloadModifiedPicsize { get; set; }
        /// <summary>
        /// 将相对地址补全为绝对地址
        /// </summary>
        public bool IsContentKeep { get; set; }
        /// <summary>
        /// 探测文件并下载
        /// </summary>
        public bool MonitorEnabled { get; set; }
        /// <summary>
        /// 下载图片
        /// </summary>
        public bool MonitorAlert { get; set; }
        /// <summary>
        /// 探测文件真实地址但不下载
        /// </summary>
        public bool MonitorSound { get; set; }
        /// <summary>
        /// 文件地址必须包含
        /// </summary>
        public string MonitorText { get; set; } = "";
        /// <summary>
        /// 文件名格式
        /// </summary>
        public string MonitorBarText { get; set; } = "";
        /// <summary>
        /// 文件保存目录
        /// </summary>
        public string MonitorAccentText { get; set; } = "";
        /// <summary>
        /// Read only when GetLabelAsSpecialString is false; PageAnalyser.FixedValue uses it to pick
        /// which of the following settings apply.
        /// </summary>
        public EManualType CustomValueState { get; set; } = EManualType.String;
        public string CustomValueStr { get; set; } = "";
        public string SetDateTimeContent { get; set; } = "";
        public string RandomChars { get; set; } = "";
        public int RandomLength { get; set; }
        /// <summary>
        /// Bounds passed to Lv.Text.RandNumsWithBothEnds for the RadomNum type.
        /// </summary>
        public int CustomAheadValueNum { get; set; }
        public int CustomAfterValueNum { get; set; }
        public string RandomLines { get; set; } = "";
        /// <summary>
        /// 处理过滤器序列
        /// </summary>
        public FilterList Filter { get; } = new FilterList();

        /// <summary>
        /// Leaves every setting at its initializer default, with no filters.
        /// </summary>
        public CrawlRule() {
        }

        /// <summary>
        /// 由XmlElement获取class，子元素为过滤器
        /// </summary>
        public CrawlRule(XmlElement element) {
            // An attribute missing from the element leaves the default; a present one is parsed
            // with the property type's converter in invariant culture, e.g. GetAXpath="Regex" sets
            // the enum and Show="True" the bool. A value the converter cannot parse throws.
            foreach (PropertyInfo p in Settings()) {
                if (element.HasAttribute(p.Name))
                    p.SetValue(this, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(element.GetAttribute(p.Name)));
            }
            // Children whose tag is not a registered filter Name, and non-element nodes such as
            // text or comments, are ignored.
            foreach (XmlNode node in element.ChildNodes) {
                if (node is XmlElement child && filterTypes.ContainsKey(child.Name))
                    Filter.Items.Add(filterTypes[child.Name].Load(child));
            }
        }

        /// <summary>
        /// 导出XmlElement（Rule）
        /// </summary>
        public XmlElement Serialize() {
            // The element belongs to a new document of its own; a caller adding it to another
            // document must import it first.
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement("Rule");
            // Invariant culture matches the invariant parse in the XML constructor, so numbers
            // read back the same; enums are written by name.
            foreach (PropertyInfo p in Settings())
                element.SetAttribute(p.Name, Convert.ToString(p.GetValue(this), System.Globalization.CultureInfo.InvariantCulture));
            // Each filter's element comes from a document of its own, so it is deep-imported
            // before being appended.
            foreach (IFilter filter in Filter.Items)
                element.AppendChild(doc.ImportNode(filter.ToXmlElement(), true));
            return element;
        }

        /// <summary>
        /// 写入xml的设置：所有可写的字符串、数字、布尔与枚举属性
        /// </summary>
        static IEnumerable<PropertyInfo> Settings() {
            // Fields and non-public members are never returned, so only public properties can
            // reach the XML.
            foreach (PropertyInfo p in typeof(CrawlRule).GetProperties()) {
                if (p.CanWrite && (p.PropertyType == typeof(string) || p.PropertyType == typeof(int) || p.PropertyType == typeof(bool) || p.PropertyType.IsEnum))
                    yield return p;
            }
        }
    }
}
