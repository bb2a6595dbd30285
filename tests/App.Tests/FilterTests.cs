/*
 * Checks the label filters in two ways. One rule XML holding every filter element is loaded into a
 * CrawlRule, saved and reloaded; single filters are run through Process against one shared
 * CrawlContext. The Run helper always passes that context, so page filters read its HTML, URL and
 * headers while text filters only change the given value. A local TestSite serves what the request
 * and OCR filters fetch, and a temp file feeds the line-insert filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using App.Collecting;
using App.Filters;
using Super.LabelFilter;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Every filter type of a label's chain is saved in the label's XML, read back,
    /// and computes its result in Process.
    /// </summary>
    public class FilterTests
    {
        /// <summary>
        /// The base href differs from the page's own folder, the HTML holds a number for IfEmptyDo,
        /// and the headers carry Location and Last-Modified for HttpHeaderFilter.
        /// </summary>
        static readonly CrawlContext Page = new CrawlContext("<html><base href='http://h/b/'><p>no. 42 here</p></html>", "http://h/dir/page.html",
            "HTTP/1.1 200 OK\r\nLocation: /next\r\nLast-Modified: Mon, 01 Jan 2024\r\n", null);

        static string Run(IFilter filter, string text) {
            return filter.Process(text, Page);
        }

        [Fact]
        public void EveryFilterTypeRoundTripsThroughTheLabelsXml() {
            // XmlDocument drops whitespace by default, so ChildNodes holds only these elements and
            // their order gives the indexes below, such as 14 for SubstringFilter and 19 for
            // RandomInsert.
            string rule = @"<Rule Name='r'><GetEmail /><FillBothEnd Start='[' End=']' EmptyNotFill='' /><HttpRequest />
<ToPinyinFilter sep='-' upperLowerType='1' onlyFirst='1' maxLengh='9' /><ToEngFilter /><PureRegexFilter old='\d' new='#' /><GbkToBig5Filter />
<HttpHeader value='2' /><StrLen Oper='1' LenNum='4' /><ReplaceFilter old='a' new='b' /><ToSummaryFilter length='7' />
<SynonymReplace value='g' IsOnlyReplaceFirstOne='0' /><TextEncode codeType='3' encoding='gbk' /><IfEmptyDo regex='(\d+)' result='[参数1]' />
<SubstringFilter start='&lt;b&gt;' end='&lt;/b&gt;' /><OcrFilter file='a.ocr' config='&lt;OCRProject Language=""eng"" /&gt;' />
<RemoveHtmlFilter items='0,23' /><ToWordSegFilter sep=',' num='3' /><FillEmpty value='none' />
<RandomInsert file='lines.txt' lines='2' together='1' notInTag='0' after='x' /><RunCSharp code='return txt;' /><Big5ToGbkFilter />
<ToMarsFilter /><ForceFillUrl /><GetThumPic /><GetTime /><TimeFormat /><GetPhone /><GetTelPhone /></Rule>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rule);
            CrawlRule loaded = new CrawlRule(doc.DocumentElement);
            Assert.Equal(doc.DocumentElement.ChildNodes.Count, loaded.Filter.Items.Count);
            string saved = loaded.Serialize().OuterXml;
            // A reloaded rule must save to the same XML as the first save, so the format stays
            // stable over round trips.
            Assert.Equal(saved, new CrawlRule(loaded.Serialize()).Serialize().OuterXml);
            Assert.Equal(doc.DocumentElement.ChildNodes.Cast<XmlElement>().Select(e => e.Name), loaded.Filter.Items.Select(f => f.Name));
            // The escaped end='&lt;/b&gt;' reads back as </b>, items='0,23' as two numbers, and
            // codeType='3' as HTMLDecode.
            Assert.Equal("</b>", ((SubstringFilter)loaded.Filter.Items[14]).EndText);
            Assert.Equal(new[] { 0, 23 }, ((RemoveHtmlFilter)loaded.Filter.Items[16]).Items);
            Assert.True(((FileLineFilter)loaded.Filter.Items[19]).Together);
            Assert.Equal(Encode_Decode_Type.HTMLDecode, ((TextEncodeFilter)loaded.Filter.Items[12]).CodeType);
        }

        [Fact]
        public void TextFiltersEditTheValue() {
            Assert.Equal("[x]", Run(new FillBothEndFilter() { Prefix = "[", Suffix = "]" }, "x"));
            // SkipEmpty leaves an empty value empty instead of giving [].
            Assert.Equal("", Run(new FillBothEndFilter() { Prefix = "[", Suffix = "]", SkipEmpty = true }, ""));
            Assert.Equal("a#b#", Run(new RegexReplaceFilter() { OldPattern = @"\d", NewValue = "#" }, "a1b2"));
            Assert.Equal("x-y-x", Run(new ReplaceFilter("a", "x"), "a-y-a"));
            // [参数] in the old text matches any text, here 7, and the same placeholder in the new
            // text puts it back, giving id=7;. An empty old text turns any value into an empty
            // string.
            Assert.Equal("id=7;", Run(new ReplaceFilter("<a id=[参数]>", "id=[参数];"), "<a id=7>"));
            Assert.Equal("", Run(new ReplaceFilter("", "x"), "abc"));
            // (*) matches the tag's attributes, so the start is the whole <b class=1> and only the
            // text before </b> is kept.
            Assert.Equal("bold", Run(new SubstringFilter() { StartText = "<b(*)>", EndText = "</b>" }, "x<b class=1>bold</b>y"));
            // Tags are stripped before cutting to five characters, giving Hello.
            Assert.Equal("Hello", Run(new SummaryFilter() { MaxLength = 5 }, "<p>Hello <b>world</b></p>"));
            // OperatorType 1 with length 4 empties the three-letter value; OperatorType 0 with the
            // same length keeps it.
            Assert.Equal("", Run(new LengthFilter() { OperatorType = 1, LengthValue = 4 }, "abc"));
            Assert.Equal("abc", Run(new LengthFilter() { OperatorType = 0, LengthValue = 4 }, "abc"));
            Assert.Equal("none", Run(new FillEmptyFilter() { DefaultValue = "none" }, ""));
            Assert.Equal("kept", Run(new FillEmptyFilter() { DefaultValue = "none" }, "kept"));
            RemoveHtmlFilter html = new RemoveHtmlFilter();
            html.Items.Add(0);
            // With only item 0 the <a> tags go and <b> stays; adding item 23 also removes <b> and
            // the comment in this input.
            Assert.Equal("see <b>this</b>", Run(html, "see <a href='x'><b>this</b></a>"));
            html.Items.Add(23);
            Assert.Equal("see this", Run(html, "see <a href='x'><b>this</b></a><!-- c -->"));
        }

        [Fact]
        public void ExtractingFiltersFindEveryItemOrNothing() {
            // Each address is listed once, in order of first appearance, each followed by CRLF.
            Assert.Equal("a.b@x.com\r\nc@y.cn\r\n", Run(new EmailExtractFilter(), "mail a.b@x.com or c@y.cn, again a.b@x.com"));
            // 12345 is too short to count as a phone number.
            Assert.Equal("13812345678\r\n15900001111\r\n", Run(new GetPhoneFilter(), "tel 13812345678 / 15900001111 / 12345"));
            Assert.Equal("010-12345678\r\n", Run(new GetTelPhoneFilter(), "call 010-12345678 now"));
            // A date with 年月日 and a time without seconds becomes yyyy-MM-dd HH:mm:ss.
            Assert.Equal("2024-03-05 10:20:00", Run(new GetTimeFilter(), "posted 2024年3月5日 10:20"));
            Assert.Equal("", Run(new GetTimeFilter(), "no date"));
            // Only the first img's src is returned.
            Assert.Equal("a.png", Run(new GetThumPicFilter(), "<p><img alt='' src='a.png'><img src='b.png'></p>"));
            Assert.Equal("", Run(new GetPhoneFilter(), ""));
            // Relative dates count back from today: 昨天 is one day, 3天前 three, and an unpadded
            // slashed date is normalised to 2023-12-01.
            Assert.Equal(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), Run(new TimeFormatFilter(), "昨天"));
            Assert.Equal(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"), Run(new TimeFormatFilter(), "3天前"));
            Assert.Equal("2023-12-01", Run(new TimeFormatFilter(), "2023/12/1"));
            // With MaxNum 1 the one word returned is 北京, which occurs three times.
            Assert.Equal("北京", Run(new WordSegmentFilter() { Separator = "|", MaxNum = 1 }, "我们喜欢北京天安门。北京是首都。北京很大。"));
        }

        [Fact]
        public void EncodeFiltersEncodeAndDecodeByType() {
            Func<Encode_Decode_Type, string, string, string> code = (type, charset, text) => Run(new TextEncodeFilter() { CodeType = type, CharsetName = charset }, text);
            // gb2312 gives %d6%d0 for 中 and + for the space; ToLower makes the check independent
            // of hex letter case.
            Assert.Equal("%d6%d0+a", code(Encode_Decode_Type.URLEncode, "gb2312", "中 a").ToLower());
            Assert.Equal("中 a", code(Encode_Decode_Type.URLDecode, "gb2312", "%d6%d0+a"));
            Assert.Equal("&lt;b&gt;", code(Encode_Decode_Type.HTMLEncode, "utf-8", "<b>"));
            Assert.Equal("<b>", code(Encode_Decode_Type.HTMLDecode, "utf-8", "&lt;b&gt;"));
            // 5Lit is the Base64 of the UTF-8 bytes of 中, so these two types give the same result
            // here despite the gb2312 charset.
            Assert.Equal("5Lit", code(Encode_Decode_Type.ToBase64, "gb2312", "中"));
            Assert.Equal("中", code(Encode_Decode_Type.FromBase64, "gb2312", "5Lit"));
            Assert.Equal("\\u4e2d", code(Encode_Decode_Type.JSEncode, "utf-8", "中").ToLower());
            Assert.Equal("中", code(Encode_Decode_Type.JSDecode, "utf-8", "\\u4e2d"));
        }

        [Fact]
        public void PageFiltersReadThePageTheValueCameFrom() {
            // The value passed is ignored; these fields come from the context's headers and URL.
            Assert.Equal("/next", Run(new HttpHeaderFilter() { SelectedField = HttpHeaderFilter.EHeadData.Location }, ""));
            Assert.Equal("Mon, 01 Jan 2024", Run(new HttpHeaderFilter() { SelectedField = HttpHeaderFilter.EHeadData.LastModified }, ""));
            Assert.Equal("http://h/dir/page.html", Run(new HttpHeaderFilter() { SelectedField = HttpHeaderFilter.EHeadData.PageUrl }, ""));
            Assert.Equal("http://h/b/x.html", Run(new ForceFillUrl(), "x.html"));
            Assert.Equal("", Run(new ForceFillUrl(), ""));
            // With an empty value the pattern runs on the page HTML, [参数] captures 42 and [参数1]
            // returns it; a non-empty value passes unchanged.
            Assert.Equal("42", Run(new IfEmptyDoFilter() { Pattern = @"no\. [参数] here", Result = "[参数1]" }, ""));
            Assert.Equal("kept", Run(new IfEmptyDoFilter() { Pattern = @"(\d+)", Result = "[参数1]" }, "kept"));
            // The code sees the value as txt and the page URL as pageurl.
            Assert.Equal("TXThttp://h/dir/page.html", Run(new RunCSharpFilter() { Code = "return txt.ToUpper() + pageurl;" }, "txt"));
            using (TestSite site = new TestSite()) {
                site.Add("a.txt", "answer");
                Assert.Equal("answer", Run(new HttpRequestFilter(), site.Url("a.txt")));
                // A 404 and a non-URL value come back as error texts instead of exceptions.
                Assert.StartsWith("请求出错，状态码:404", Run(new HttpRequestFilter(), site.Url("missing")));
                Assert.Equal("网址格式不正确", Run(new HttpRequestFilter(), "not a url"));
                // A white 360 by 90 image with HELLO 42 in 36-point sans-serif is served as PNG
                // for the OCR filter to fetch by URL and read.
                using (Bitmap image = new Bitmap(360, 90))
                using (Graphics g = Graphics.FromImage(image))
                using (MemoryStream png = new MemoryStream()) {
                    g.Clear(Color.White);
                    g.DrawString("HELLO 42", new Font(FontFamily.GenericSansSerif, 36), Brushes.Black, 10, 10);
                    image.Save(png, ImageFormat.Png);
                    site.Add("text.png", png.ToArray(), "image/png");
                }
                OcrFilter ocr = new OcrFilter() { Project = Lv.OCR.OCRProject.LoadXml("<OCRProject Language='eng' />") };
                Assert.Equal("HELLO 42", Run(ocr, site.Url("text.png")));
            }
        }

        [Fact]
        public void FileFiltersReadTheirFiles() {
            string lines = Path.GetTempFileName();
            File.WriteAllText(lines, "X\r\n", Encoding.UTF8);
            try {
                // The line X is inserted right after the first b, without the file's trailing
                // CRLF; with no z in the value nothing is inserted.
                Assert.Equal("abXc", Run(new FileLineFilter() { FilePath = lines, LineCount = 1, AfterText = "b" }, "abc"));
                Assert.Equal("abc", Run(new FileLineFilter() { FilePath = lines, LineCount = 1, AfterText = "z" }, "abc"));
            } finally {
                File.Delete(lines);
            }
        }
    }
}
