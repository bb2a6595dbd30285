/*
 * Parses one nested XML task and checks it two ways: a save and reload round trip with its typed
 * rule properties, and the calls that walk the whole page tree. Each test loads its own CrawlJob
 * from TaskXml through Load, so edits in one test never reach the other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using App.Collecting;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// A task with its labels, filters and sub-pages, as SuperJob XML, and the task-tree calls.
    /// </summary>
    public class TaskTests
    {
        /// <summary>
        /// Three SuperJob pages nest through MultPages: list (Level 0) holds detail (Level 1),
        /// which holds comments (Level 2). The six top rules use different GetAXpath kinds or none,
        /// and each carries a filter child element.
        /// </summary>
        internal const string TaskXml = @"<SuperJob Level='0' PageName='list' PageEncoding='utf-8' TimeOut='20' PagesAreaStart='&lt;p&gt;' PagesAreaEnd='&lt;/p&gt;' GetPagesUrlAuto='' MaxPages='3' Plugin='p.dll' IgnoreCase='' Referer='http://r/'>
  <Rule Name='between' StartStr='&lt;b&gt;' EndStr='&lt;/b&gt;' Show='True'><ReplaceFilter old='a' new='b' /><StrLen Oper='0' LenNum='9' /></Rule>
  <Rule Name='regex' GetAXpath='Regex' Filter_Regex='x(?&lt;content&gt;\d+)' FilterToLabelContentAndTimes='2' FilterToLabelContentAndTimesNUM='3'><TextEncode codeType='4' encoding='utf-8' /></Rule>
  <Rule Name='xpath' GetAXpath='Xpath' LabelXpathSet='//a' UseXpathArGuments='Style' MonitorAlert='True' MonitorAccentText='pic' MonitorBarText='[原文件名]'><IfEmptyDo regex='(\d+)' result='[参数1]' /></Rule>
  <Rule Name='merge' GetAXpath='Merge' MergeContent='[标签:between]-[标签:regex]'><FillBothEnd Start='[' End=']' EmptyNotFill='' /></Rule>
  <Rule Name='text' GetAXpath='TextRecognition' TextRecognitionReadTextType='Title'><ToWordSegFilter sep='|' num='2' /></Rule>
  <Rule Name='fixed' GetLabelAsSpecialString='False' CustomValueState='RadomNum' CustomAheadValueNum='1' CustomAfterValueNum='9'><GetTime /></Rule>
  <MultPages><MultPage Name='detail' FromContent='' ContentStart='&lt;a href=""' ContentEnd='""' UrlPattern='' UrlReplacement='' />
    <SuperJob Level='1' PageName='detail' PageEncoding='' TimeOut='30'>
      <Rule Name='body' StartStr='&lt;div&gt;' EndStr='&lt;/div&gt;'><RemoveHtmlFilter items='0,23' /></Rule>
      <MultPages><MultPage Name='comments' UrlPattern='\.html$' UrlReplacement='_c.html' />
        <SuperJob Level='2' PageName='comments' PageEncoding='' TimeOut='30'><Rule Name='comment' /></SuperJob>
      </MultPages>
    </SuperJob>
  </MultPages>
  <TestPageUrls>http://127.0.0.1/a.html</TestPageUrls>
</SuperJob>";

        /// <summary>
        /// Wraps the document's root element, so the saved OuterXml can be read back the same way
        /// as TaskXml.
        /// </summary>
        internal static CrawlJob Load(string xml) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return new CrawlJob(doc.DocumentElement);
        }

        [Fact]
        public void TaskLoadsSavesAndLoadsAgainToTheSameXml() {
            CrawlJob task = Load(TaskXml);
            string saved = task.BuildXmlElement().OuterXml;
            // The first save is compared with the save of its reload, not with TaskXml, so saving
            // must be stable after one pass even if the output differs from the input text.
            Assert.Equal(saved, Load(saved).BuildXmlElement().OuterXml);

            // Rules are indexed in document order: 0 between, 1 regex, 2 xpath, 5 fixed.
            CrawlRule regex = task.Rules[1];
            Assert.Equal(CrawlRule.EGetDataType.Regex, regex.GetAXpath);
            Assert.Equal(3, regex.FilterToLabelContentAndTimesNUM);
            Assert.IsType<App.Filters.TextEncodeFilter>(regex.Filter.Items.Single());
            Assert.Equal(new[] { "ReplaceFilter", "StrLen" }, task.Rules[0].Filter.Items.Select(f => f.Name));
            Assert.Equal(Lv.WebBrowser.EXPathAttribue.Style, task.Rules[2].UseXpathArGuments);
            Assert.False(task.Rules[5].GetLabelAsSpecialString);
            KeyValuePair<MultPagesKey, CrawlJob> detail = task.MultPages.Single();
            // The XML gives FromContent an empty value, and the test expects it to read as true.
            Assert.True(detail.Key.FromContent);
            Assert.Equal("_c.html", detail.Value.MultPages.Keys.Single().UrlReplacement);
            Assert.Equal(3, task.MaxPages);
            Assert.Equal("http://127.0.0.1/a.html", task.TestPageUrls.Single());
        }

        [Fact]
        public void TaskTreeCallsFindEditAndListThroughAllPages() {
            CrawlJob task = Load(TaskXml);
            // Each page name maps to its SuperJob's Level attribute, from 0 at the top page to 2
            // at the deepest.
            Assert.Equal(new Dictionary<string, int> { { "comments", 2 }, { "detail", 1 }, { "list", 0 } }, task.GetPageLevels());
            // The expected order lists the deepest page's rules first, then detail's, then the top
            // page's own rules.
            Assert.Equal(new[] { "comment", "body", "between", "regex", "xpath", "merge", "text", "fixed" }, task.GetAllRuleNames());

            CrawlRule added = new CrawlRule() { Name = "added" };
            task.AddRuleToPage("detail", added);
            Assert.Contains(new KeyValuePair<CrawlRule, string>(added, "detail"), task.GetAllRules());
            // The rule added to detail, whose job has no IgnoreCase attribute, is expected to map
            // to false. The top page's rule, whose job has IgnoreCase='', is expected to map to
            // true.
            Assert.False(task.GetRuleIgnoreCaseMap()["added"]);
            Assert.True(task.GetRuleIgnoreCaseMap()["between"]);

            Assert.Null(task.FindMultPagesKey("nothing"));
            // The renamed key is built from a copy of the old key's XML with only Name changed, so
            // every other key attribute carries over.
            XmlElement key = task.FindMultPagesKey("comments").ToXmlElement();
            key.SetAttribute("Name", "replies");
            task.RenameMultPagesKey("comments", new MultPagesKey(key));
            Assert.Null(task.FindMultPagesKey("comments"));
            // The renamed sub-page keeps its level of 2.
            Assert.Equal(2, task.GetPageLevels()["replies"]);

            task.RemoveMultPagesByKey("replies");
            // Removing replies drops that sub-page from the tree, so only detail and list keep
            // levels.
            Assert.Equal(new[] { "detail", "list" }, task.GetPageLevels().Keys.OrderBy(k => k));

            // Clearing covers every page, including the rule added to detail.
            task.ClearAllRules();
            Assert.Empty(task.GetAllRules());
        }
    }
}
