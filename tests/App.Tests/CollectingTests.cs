/*
 * Exercises collecting: the program's crawl command runs a task against a local TestSite and its
 * printed labels and saved images are checked, while ItemSourceLoader, PageAnalyser and paging
 * detection are called directly. The constructor serves two articles, each with a second page, a
 * comments page and a PNG image, and switches the working directory to a temp folder so relative
 * download folders land there. Dispose restores the directory and removes the site and folder.
 * TestPlugin is the plug-in the crawl loads to rewrite pages and values. xUnit makes a new
 * instance for each test, so every test gets its own site and folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using App.Collecting;
using DorvaVik.Api;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The task's plug-in for the crawl test: its hooks change the page and the values.
    /// </summary>
    public class TestPlugin : ISuperJob
    {
        public bool UseChangeWebRequest => false;
        public void ChangeWebRequest(int level, ref HttpWebRequest request) { }
        /// <summary>
        /// Rewrites every fetched page before its rules run, so the heading yields "Post 2" instead
        /// of the task's own replacement.
        /// </summary>
        public string ChangeHtml(int level, string originalHtml, WebHeaderCollection request, WebHeaderCollection response, string pageurl) {
            return originalHtml.Replace("文章", "Post ");
        }
        /// <summary>
        /// Rewrites only the first date value, changing dashes to slashes; pages without a date
        /// label are left alone.
        /// </summary>
        public void ChangeArticle(int level, Dictionary<string, List<string>> dic, string pageurl, string html) {
            if (dic.ContainsKey("date")) dic["date"][0] = dic["date"][0].Replace("-", "/");
        }
        public bool UseGetPagesUrl => false;
        public List<string> GetPagesUrl(int level, string pageurl, string html, string pagesStyle, string pagesCombine) { return null; }
        public bool UseGetMultPageUrl => false;
        public string GetMultPageUrl(string multPageName, string pageurl, string html, string multPageStyle, string multPageCombine) { return null; }
        /// <summary>
        /// Holds no state, so a fresh instance is a full copy.
        /// </summary>
        public object Clone() { return new TestPlugin(); }
        public void Dispose() { }
    }

    /// <summary>
    /// Expanding start entries, collecting pages by a task, downloading files.
    /// </summary>
    public class CollectingTests : IDisposable
    {
        /// <summary>
        /// Task template whose {0} takes extra root attributes through SaveTask. The title comes by
        /// XPath with a replace filter, the body lies between markers and follows the paging area,
        /// the date comes by regex, the image is downloaded into pic and named after the title,
        /// merged joins two labels, fixed is a constant, and a level-1 job reads comments from the
        /// linked page.
        /// </summary>
        const string Task = @"<SuperJob Level='0' PageName='默认页面' PageEncoding='' TimeOut='10' PagesAreaStart='&lt;div class=""pages""&gt;' PagesAreaEnd='&lt;/div&gt;' GetPagesUrlAuto='' PagesUrlListAll=''{0}>
  <Rule Name='title' GetAXpath='Xpath' LabelXpathSet='//h1' UseXpathArGuments='InnerText'><ReplaceFilter old='文章' new='Article ' /></Rule>
  <Rule Name='body' StartStr='&lt;div id=""body""&gt;' EndStr='&lt;/div&gt;' GetLabel='True'><RemoveHtmlFilter items='23' /></Rule>
  <Rule Name='date' GetAXpath='Regex' Filter_Regex='发布时间：[参数]&lt;' RegexResult='[参数1]' />
  <Rule Name='img' StartStr='&lt;img src=""' EndStr='""' IsContentKeep='True' MonitorAlert='True' MonitorAccentText='pic' MonitorBarText='[标签:title]' />
  <Rule Name='merged' GetAXpath='Merge' MergeContent='[标签:title]/[标签:date]' />
  <Rule Name='fixed' GetLabelAsSpecialString='False' CustomValueStr='固定' />
  <MultPages><MultPage Name='comments' FromContent='' ContentStart='&lt;a id=""more"" href=""' ContentEnd='""' />
    <SuperJob Level='1' PageName='comments' PageEncoding='' TimeOut='10'><Rule Name='comment' StartStr='&lt;li&gt;' EndStr='&lt;/li&gt;' Show='True' /></SuperJob>
  </MultPages>
</SuperJob>";

        readonly TestSite site = new TestSite();
        readonly string dir = Path.Combine(Path.GetTempPath(), "crawl" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Environment.CurrentDirectory;

        public CollectingTests() {
            Directory.CreateDirectory(dir);
            // Changed before any crawl so that downloads to relative folders such as pic end up
            // inside dir.
            Environment.CurrentDirectory = dir;
            // For n = 1 and 2: an article with a date of the form 2024-0n-15, an image, a link to
            // its second page and a comments link; a second page linking back; and a comments page
            // with two items.
            for (int n = 1; n <= 2; n++) {
                site.Add("art_" + n + ".html", "<html><head><title>t</title></head><body><h1>文章" + n + "</h1><p>发布时间：2024-0" + n + "-15</p>"
                    + "<div id=\"body\">第一页" + n + "<img src=\"pic/red.png\"></div><div class=\"pages\"><a href=\"art_" + n + "_2.html\">2</a></div>"
                    + "<a id=\"more\" href=\"comments_" + n + ".html\">评论</a></body></html>");
                site.Add("art_" + n + "_2.html", "<html><body><div id=\"body\">第二页" + n + "</div><div class=\"pages\"><a href=\"art_" + n + ".html\">1</a></div></body></html>");
                site.Add("comments_" + n + ".html", "<ul><li>甲" + n + "</li><li>乙" + n + "</li></ul>");
            }
            // A 4×4 bitmap saved as PNG; its exact bytes are later compared with the downloaded
            // copy.
            using (Bitmap bitmap = new Bitmap(4, 4))
            using (MemoryStream png = new MemoryStream()) {
                bitmap.Save(png, ImageFormat.Png);
                site.Add("pic/red.png", png.ToArray(), "image/png");
            }
        }

        public void Dispose() {
            // The working directory is restored before the folder is deleted, since a process
            // cannot delete its own current directory on Windows.
            Environment.CurrentDirectory = oldDir;
            site.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes task.xml afresh on each call, so a test may edit the file after saving it.
        /// </summary>
        string SaveTask(string attributes) {
            string path = Path.Combine(dir, "task.xml");
            File.WriteAllText(path, Task.Replace("{0}", attributes));
            return path;
        }

        [Fact]
        public void CrawlPrintsEveryLabelFollowsPagingAndSubPagesAndSavesTheImages() {
            // The start entry expands to art_1.html and art_2.html, which are crawled in that
            // order.
            string output = Run.App("crawl", SaveTask(""), site.Url("art_<0,1,2,1,False,False>.html"));
            // Each page prints its address in brackets, then its labels. body has one line per
            // paged page, and the comment lines come from the sub-page. The trailing empty string
            // stands for the final newline.
            Assert.Equal(string.Join(Environment.NewLine, "[" + site.Url("art_1.html") + "]", "title: Article 1", "body: 第一页1", "body: 第二页1",
                "date: 2024-01-15", "img: pic/Article 1.png", "fixed: 固定", "merged: Article 1/2024-01-15", "comment: 甲1", "comment: 乙1",
                "[" + site.Url("art_2.html") + "]", "title: Article 2", "body: 第一页2", "body: 第二页2", "date: 2024-02-15",
                "img: pic/Article 2.png", "fixed: 固定", "merged: Article 2/2024-02-15", "comment: 甲2", "comment: 乙2", ""), output);
            // The file named by the title label holds exactly the served image bytes.
            Assert.Equal(site.Pages["pic/red.png"], File.ReadAllBytes(Path.Combine(dir, "pic", "Article 1.png")));
            Assert.True(File.Exists(Path.Combine(dir, "pic", "Article 2.png")));
        }

        [Fact]
        public void ALabelThatFindsNothingStillRunsItsIfEmptyFilters() {
            string path = Path.Combine(dir, "empty.xml");
            // No h2 exists, so the rule finds nothing, and FillEmpty still supplies its value.
            File.WriteAllText(path, "<SuperJob Level='0' PageName='p' PageEncoding='' TimeOut='10'><Rule Name='sub' StartStr='&lt;h2&gt;' EndStr='&lt;/h2&gt;'><FillEmpty value='no subtitle' /></Rule></SuperJob>");
            Assert.Contains("sub: no subtitle", Run.App("crawl", path, site.Url("art_1.html")));
        }

        [Fact]
        public void DownloadFolderKeepsItsWordsAndFillsItsDatePatterns() {
            string path = SaveTask("");
            // The folder's yyyy part becomes the current year, and "logo" is kept as written.
            File.WriteAllText(path, File.ReadAllText(path).Replace("MonitorAccentText='pic'", "MonitorAccentText='logo/yyyy'"));
            Assert.Contains("img: logo/" + DateTime.Now.Year + "/Article 1.png", Run.App("crawl", path, site.Url("art_1.html")));
            Assert.True(File.Exists(Path.Combine(dir, "logo", DateTime.Now.Year.ToString(), "Article 1.png")));
        }

        [Fact]
        public void AFailedDownloadKeepsItsAddress() {
            // The image returns no file, so the value stays the absolute image address, resolved
            // against the page, instead of a local path.
            site.Add("broken.html", "<h1>x</h1><img src=\"pic/missing.png\">");
            Assert.Contains("img: " + site.Url("pic/missing.png") + Environment.NewLine, Run.App("crawl", SaveTask(""), site.Url("broken.html")));
        }

        [Fact]
        public void PriorityExpressionEntryRunsTheTasksPlugin() {
            string plugin = typeof(TestPlugin).Assembly.Location;
            // The braced pattern starts at 2 with one term, so only art_2 is crawled.
            string output = Run.App("crawl", SaveTask(" Plugin='" + plugin + "'"), site.Url("art_{0<0,2,1,1,False,False>}.html"));
            Assert.Contains("title: Post 2", output);
            Assert.Contains("date: 2024/02/15", output);
            Assert.DoesNotContain("art_1", output);
        }

        [Fact]
        public void SubPageOnTheSameSiteReadsWithTheParentsEncoding() {
            // Neither page is decoded correctly as UTF-8; the sub-page has no charset of its own,
            // so its accents read correctly only if it takes the parent's encoding.
            Encoding latin = Encoding.GetEncoding("windows-1252");
            site.Add("enc.html", latin.GetBytes("<meta charset='windows-1252'><p>café</p><a id=\"more\" href=\"sub.html\">x</a>"), "text/html");
            site.Add("sub.html", latin.GetBytes("<li>Crème brûlée naïve</li>"), "text/html");
            string path = Path.Combine(dir, "enc.xml");
            File.WriteAllText(path, @"<SuperJob Level='0' PageName='p' PageEncoding='' TimeOut='10'><Rule Name='cafe' StartStr='&lt;p&gt;' EndStr='&lt;/p&gt;' />
  <MultPages><MultPage Name='sub' FromContent='' ContentStart='href=""' ContentEnd='""' />
    <SuperJob Level='1' PageName='sub' PageEncoding='' TimeOut='10'><Rule Name='word' StartStr='&lt;li&gt;' EndStr='&lt;/li&gt;' /></SuperJob></MultPages></SuperJob>");
            string output = Run.App("crawl", path, site.Url("enc.html"));
            Assert.Contains("cafe: café", output);
            Assert.Contains("word: Crème brûlée naïve", output);
        }

        [Fact]
        public void StartEntriesExpandIntoAddresses() {
            ItemSourceLoader loader = new ItemSourceLoader(new Lv.Http.HttpProc());
            // Arithmetic from 5 with 3 terms and step 3 gives 5, 8, 11, padded to two digits, the
            // width of 11.
            Assert.Equal(new[] { "p05.html", "p08.html", "p11.html" }, loader.ParseSource("p<0,5,3,3,True,False>.html"));
            // Geometric from 2 with 3 terms and ratio 2 gives 2, 4, 8, listed in reverse.
            Assert.Equal(new[] { "p8", "p4", "p2" }, loader.ParseSource("p<1,2,3,2,False,True>"));
            Assert.Equal(new[] { "c", "d", "e" }, loader.ParseSource("<c,e,False>"));
            string today = DateTime.Now.ToString("yyyyMMdd"), yesterday = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
            // Today and one day back, in the given format.
            Assert.Equal(new[] { "d" + today, "d" + yesterday }, loader.ParseSource("d<0,yyyyMMdd,1>"));
            string file = Path.Combine(dir, "urls.txt");
            // The file is written in GB2312 with a repeat and a trailing newline; it loads as two
            // distinct lines.
            File.WriteAllText(file, "http://a/1\r\nhttp://a/2\r\nhttp://a/1\r\n", Encoding.GetEncoding("gb2312"));
            Assert.Equal(new[] { "http://a/1", "http://a/2" }, loader.ParseSource("#FILE#" + file));
            site.Add("rss.xml", "<rss><channel><item><link>http://a/x</link></item><item><link>http://a/y</link></item><item><link>http://a/x</link></item></channel></rss>", "text/xml");
            Assert.Equal(new[] { "http://a/x", "http://a/y" }, loader.ParseSource("#RSS#" + site.Url("rss.xml")));
            // An address with no tag or prefix comes back as a single item.
            Assert.Equal(new[] { "http://plain/" }, loader.ParseSource("http://plain/"));
        }
        /// <summary>
        /// Wraps the rules in a minimal task, analyses one page at the given address, and flattens
        /// Articles into label name → value strings in match order. A later rule with the same name
        /// overwrites an earlier one.
        /// </summary>
        static Dictionary<string, List<string>> Analyse(string rules, string html, string url = "http://h/dir/p.html") {
            CrawlJob job = TaskTests.Load("<SuperJob Level='0' PageName='p' PageEncoding='' TimeOut='10'>" + rules + "</SuperJob>");
            PageAnalyser analyser = new PageAnalyser(job);
            analyser.Analyse(new List<CrawlContext> { new CrawlContext(html, url, "", null) });
            Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
            foreach (KeyValuePair<CrawlRule, List<KeyValuePair<string, ParseHtml>>> pair in analyser.Articles)
                values[pair.Key.Name] = pair.Value.ConvertAll(v => v.Key);
            return values;
        }

        [Fact]
        public void LabelsTakeFirstOrEveryMatchAndDropValuesTheirContentChecksRefuse() {
            Dictionary<string, List<string>> v = Analyse(@"<Rule Name='first' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' />
<Rule Name='all' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' Show='True' />
<Rule Name='notEmptyNoRepeat' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' Show='True' CutPicWaterMark='True' DownloadModifiedPicsize='True' />
<Rule Name='mustNot' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' Show='True' FrontCotent='b|zz' />
<Rule Name='must' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' Show='True' RearCotent='a|zz' />
<Rule Name='longer' StartStr='&lt;i&gt;' EndStr='&lt;/i&gt;' Show='True' FilterToLabelContentAndTimes='1' FilterToLabelContentAndTimesNUM='1' />
<Rule Name='wildcard' StartStr='&lt;(*)id=""x""&gt;' EndStr='&lt;/' />
<Rule Name='fromUrl' GetLabelAsGiven='True' GetAXpath='Regex' Filter_Regex='dir/[参数].html' RegexResult='[参数1]' />
<Rule Name='href' GetAXpath='Xpath' LabelXpathSet='//a' UseXpathArGuments='Style' Show='True' IsContentKeep='True' />
<Rule Name='outer' GetAXpath='Xpath' LabelXpathSet='//a[2]' UseXpathArGuments='Regional' />",
                "<i>a</i><i></i><i>b</i><i>a</i><i>bb</i><span id=\"x\">w</span><a href=\"../q.html\">Q</a><a href='r.html'>R</a>");
            // Without Show only the first match is kept; with Show every match is kept, including
            // the empty one.
            Assert.Equal(new[] { "a" }, v["first"]);
            Assert.Equal(new[] { "a", "", "b", "a", "bb" }, v["all"]);
            // With these two attributes the empty value and the repeated "a" are dropped.
            Assert.Equal(new[] { "a", "b", "bb" }, v["notEmptyNoRepeat"]);
            // FrontCotent drops values containing "b" or "zz", so "b" and "bb" go; RearCotent
            // keeps only values containing "a" or "zz".
            Assert.Equal(new[] { "a", "", "a" }, v["mustNot"]);
            Assert.Equal(new[] { "a", "a" }, v["must"]);
            // Only "bb", the one value longer than 1 character, is emptied, and its place in the
            // list is kept.
            Assert.Equal(new[] { "a", "", "b", "a", "" }, v["longer"]);
            // "(*)" in the start string matches any text, so the span with id x is found.
            Assert.Equal(new[] { "w" }, v["wildcard"]);
            // With GetLabelAsGiven the regex runs on the page address, giving "p" from dir/p.html.
            Assert.Equal(new[] { "p" }, v["fromUrl"]);
            Assert.Equal(new[] { "http://h/q.html", "http://h/dir/r.html" }, v["href"]);
            Assert.Equal(new[] { "<a href='r.html'>R</a>" }, v["outer"]);
        }

        [Fact]
        public void MainTextRecognitionFindsTitleContentAndTime() {
            string page = "<html><head><title>T - site</title></head><body><h1>Headline</h1><div id='nav'><a href='/'>home</a></div>"
                + "<div id='main'><span>by x</span><p>First paragraph of the story.</p><p>Second <a href='/more'>paragraph</a>.<img src='i.png'></p></div>"
                + "<div>发布于 2024年3月5日 10:20</div></body></html>";
            Dictionary<string, List<string>> v = Analyse(@"<Rule Name='title' GetAXpath='TextRecognition' TextRecognitionReadTextType='Title' />
<Rule Name='content' GetAXpath='TextRecognition' TextRecognitionReadTextType='Content' />
<Rule Name='full' GetAXpath='TextRecognition' TextRecognitionReadTextType='Content' TextRecognitionReturnResultType='IdentifyResult' />
<Rule Name='time' GetAXpath='TextRecognition' TextRecognitionReadTextType='Time' />", page);
            // The title comes from the h1, not from the title tag.
            Assert.Equal(new[] { "Headline" }, v["title"]);
            // Content drops the nav block and strips link tags but keeps p and img; IdentifyResult
            // keeps the links.
            Assert.Equal(new[] { "by x<p>First paragraph of the story.</p><p>Second paragraph.<img src='i.png'></p>" }, v["content"]);
            Assert.Equal(new[] { "by x<p>First paragraph of the story.</p><p>Second <a href='/more'>paragraph</a>.<img src='i.png'></p>" }, v["full"]);
            Assert.Equal(new[] { "2024年3月5日 10:20" }, v["time"]);
            // The time stops at the date; the following name is not part of it.
            v = Analyse("<Rule Name='time' GetAXpath='TextRecognition' TextRecognitionReadTextType='Time' />", "<p>发布时间：2024-03-05 <span>Alice</span></p>");
            Assert.Equal(new[] { "2024-03-05" }, v["time"]);
        }

        [Fact]
        public void PagingAddressesComeFromTheAreaByLinkOrJoinCode() {
            // The area holds a "#" link, a repeated link and an absolute path; out.html lies
            // outside the area.
            string html = "<div class='pg'><a href='#'>top</a><a href='list_2.html'>2</a><a href='/x/list_3.html'>3</a><a href='list_2.html'>2</a></div><a href='out.html'>o</a>";
            CrawlJob job = TaskTests.Load("<SuperJob Level='0' PageName='p' PageEncoding='' TimeOut='10' PagesAreaStart=\"&lt;div class='pg'&gt;\" PagesAreaEnd='&lt;/div&gt;' GetPagesUrlAuto='' />");
            Assert.Equal(new[] { "http://h/d/list_2.html", "http://h/x/list_3.html" }, new PageAnalyser(job).GetPagesUrl(html, "http://h/d/list_1.html", null));
            // With automatic detection off, the join code and style give page?n=2 and page?n=3 for
            // the same area.
            job.GetPagesUrlAuto = false;
            job.PagesJoinCode = "page?n=(*)";
            job.PagesStyle = "n=\\d+$";
            Assert.Equal(new[] { "http://h/d/page?n=2", "http://h/d/page?n=3" }, new PageAnalyser(job).GetPagesUrl(html, "http://h/d/list_1.html", null));
        }
    }
}
