/*
 * Tests drive StartAddressForm without a user. F reaches its controls by field name, Run.Handler
 * fires its handlers, and Run.Answering runs an action and returns the titles of the windows and
 * message boxes it raised, passing each to an optional callback that fills or answers it. Each
 * test builds a form, sets its controls, fires the add, menu or OK handlers, and then compares the
 * ListBox contents. UrlExpander is checked on its own by expanding patterns into address lists.
 * Temp folders and TestSite servers are created per test and removed in finally or using blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UrlExpansion;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Start addresses: StartAddressForm from the program's start and driven by its
    /// handlers, the edit constructor, and UrlExpander.
    /// </summary>
    public class AddressTests
    {
        /// <summary>
        /// Fetches the field called name from owner as a T, so tests can set text boxes and read
        /// lists by the names the form gives them.
        /// </summary>
        static T F<T>(object owner, string name) {
            return Run.Field<T>(owner, name);
        }

        /// <summary>
        /// Turns each item of the named ListBox into its ToString text, in list order, so whole
        /// lists can be compared with plain string arrays.
        /// </summary>
        static string[] Items(Form form, string list) {
            return F<ListBox>(form, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>Calls a handler of the form and returns the titles of the message boxes it showed.</summary>
        static List<string> Click(Form form, string handler, EventArgs e = null) {
            return Run.Answering(() => Run.Handler(form, handler, e));
        }

        /// <summary>
        /// Builds a minimal RSS 2.0 channel with one item per link, in order and with duplicates
        /// kept, so tests can check that previews drop repeats. Links are concatenated unescaped,
        /// so they must contain no XML markup characters.
        /// </summary>
        static string Feed(params string[] links) {
            return "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>t</title>"
                + string.Concat(links.Select(l => "<item><link>" + l + "</link></item>")) + "</channel></rss>";
        }

        /// <summary>
        /// Today shifted by offset days, in the yyyyMMdd form the date patterns use: Day(0) is
        /// today and Day(-1) is yesterday.
        /// </summary>
        static string Day(int offset) {
            return DateTime.Now.AddDays(offset).ToString("yyyyMMdd");
        }

        /// <summary>
        /// A fresh folder under the system temp path, named with a 32-digit GUID so parallel runs
        /// don't collide; callers delete it recursively in finally.
        /// </summary>
        static string TempDir() {
            string dir = Path.Combine(Path.GetTempPath(), "addr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// In Mono's open-file dialog, types the file's folder and presses Open (its last folder may
        /// be gone), then types the file and presses Open.
        /// </summary>
        static void PickFile(Form dialog, string path) {
            // The file-name box is the first control whose type is exactly ComboBox and whose text
            // does not start with "TXT"; if none exists the dialog is left untouched.
            ComboBox name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.StartsWith("TXT"));
            if (name == null) return;
            Button open = dialog.Controls.OfType<Button>().First(b => b.Text.Contains("Open"));
            // Two passes: the folder first, so the dialog moves there, then the full path, which
            // opens the file.
            foreach (string typed in new[] { Path.GetDirectoryName(path), path }) {
                // The list view's selection is cleared before each press so that only the typed
                // text is acted on by Open.
                dialog.Controls.OfType<ListView>().Single().SelectedItems.Clear();
                name.Text = typed;
                open.PerformClick();
            }
        }

        [Fact]
        public void ProgramStartPrintsTheEntriesTypedIntoTheForm() {
            string output = "";
            // The callback gets the form the program shows. Two lines in the single-address box
            // make two entries from one add, then an expression is added and OK closes the form.
            List<string> windows = Run.Answering(() => output = Run.App("addresses"), f => {
                F<TextBox>(f, "txtSingleAddress").Text = "http://a.com/1\r\nhttp://a.com/2";
                Run.Handler(f, "BtnAddSimpleAddress_Click");
                F<RichTextBox>(f, "tbExpAddress").Text = "http://a.com/{0<0,1,3,1,False,False>}/{1<a,c,False>}";
                Run.Handler(f, "btnAddExp_Click");
                Run.Handler(f, "btnOK_Click");
            });
            // Exactly one window appears during the run, and it carries the form's title.
            Assert.Equal(new[] { "添加开始采集地址" }, windows);
            // Output is split on '\n' with '\r' trimmed, so either line ending passes; empty lines
            // are dropped and entries keep the order they were added in.
            Assert.Equal(new[] { "http://a.com/1", "http://a.com/2", "http://a.com/{0<0,1,3,1,False,False>}/{1<a,c,False>}" },
                output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l != ""));
        }

        [Fact]
        public void SequencesPreviewTheirTermsAndAddTheirPattern() {
            StartAddressForm f = new StartAddressForm(false);
            RichTextBox url = F<RichTextBox>(f, "txtSimilarAddress");
            url.Text = "http://a.com/p.html";
            url.Select(14, 0);
            Run.Handler(f, "similarLinkStar_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal("http://a.com/p(*).html", F<RichTextBox>(f, "txtSimilarAddress").Text);

            // With 20 terms and padding on, the preview shows terms 1 to 7, a "······" row and the
            // last term, each padded to two digits, the width of 20.
            F<TextBox>(f, "txtDengchaNum").Text = "20";
            F<CheckBox>(f, "ckDengchaAddZero").Checked = true;
            Assert.Equal(new[] { "01", "02", "03", "04", "05", "06", "07", null, "20" }.Select(n => n == null ? "······" : "http://a.com/p" + n + ".html"),
                Items(f, "arithPreviewList"));
            Assert.Empty(Click(f, "btnAddSimilarAddress_Click"));
            // A last term past the int range is refused.
            F<TextBox>(f, "txtDengchaTimes").Text = "100";
            Assert.Equal(new[] { "数值过大" }, Run.Answering(() => F<TextBox>(f, "txtDengchaNum").Text = "100000000"));

            // Switching to the geometric option redraws the preview with ratio 3: 1, 3, 9, 27, 81.
            F<RadioButton>(f, "rbDengbi").Checked = true;
            F<TextBox>(f, "txtDengbiTimes").Text = "3";
            Assert.Equal(new[] { "1", "3", "9", "27", "81" }.Select(n => "http://a.com/p" + n + ".html"), Items(f, "arithPreviewList"));
            Assert.Empty(Click(f, "btnAddSimilarAddress_Click"));

            // Letters run from b to k; with ckZiMu checked the preview lists them from k
            // downwards, with the "······" row second.
            F<RadioButton>(f, "rbChar").Checked = true;
            F<TextBox>(f, "txtSimilarCharStart").Text = "b";
            F<TextBox>(f, "txtSimilarCharEnd").Text = "k";
            F<CheckBox>(f, "ckZiMu").Checked = true;
            Assert.Equal(new[] { "k", null, "h", "g", "f", "e", "d", "c", "b" }.Select(n => n == null ? "······" : "http://a.com/p" + n + ".html"),
                Items(f, "arithPreviewList"));
            Assert.Empty(Click(f, "btnAddSimilarAddress_Click"));

            // Each add replaces "(*)" with an angle-bracket tag holding that generator's settings,
            // so three adds give three entries in order, for example <0,1,20,1,True,False> for the
            // padded arithmetic run.
            Assert.Equal(new[] { "http://a.com/p<0,1,20,1,True,False>.html", "http://a.com/p<1,1,5,3,False,False>.html", "http://a.com/p<b,k,True>.html" },
                Items(f, "startList"));
        }

        [Fact]
        public void TextFileChosenInTheDialogIsPreviewedWholeAndAdded() {
            string dir = TempDir();
            try {
                string path = Path.Combine(dir, "urls.txt");
                // Four lines with one repeated and no trailing newline; the preview must drop the
                // repeat and keep the final line whole.
                File.WriteAllText(path, "http://f.com/1\r\nhttp://f.com/2\r\nhttp://f.com/1\r\nhttp://f.com/3");
                StartAddressForm f = new StartAddressForm(false);
                // The only window raised is the Open dialog, which PickFile fills; the chosen path
                // then appears in the file box.
                Assert.Equal(new[] { "Open" }, Run.Answering(() => Run.Handler(f, "btnBrowseFile_Click"), d => PickFile(d, path)));
                Assert.Equal(path, F<TextBox>(f, "txtSpiderTxtFromFile").Text);
                // The last line keeps its last character.
                Assert.Equal(new[] { "http://f.com/1", "http://f.com/2", "http://f.com/3" }, Items(f, "txtPreviewList"));
                Assert.Empty(Click(f, "btnAddTxtFile_Click"));
                // The entry stores the path behind a "#FILE#" prefix, not the file's lines, so the
                // file is read again whenever the entry is used.
                Assert.Equal(new[] { "#FILE#" + path }, Items(f, "startList"));
            } finally {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RssFeedIsTestedThenAdded() {
            using (TestSite site = new TestSite()) {
                // The feed repeats its first link so the preview's de-duplication shows.
                site.Add("feed.xml", Feed("http://a.com/n1", "http://a.com/n2", "http://a.com/n1"), "text/xml");
                StartAddressForm f = new StartAddressForm(false);
                F<TextBox>(f, "txtRssAddress").Text = site.Url("feed.xml");
                // Testing twice shows each link of the feed once.
                Assert.Empty(Click(f, "btnTestRss_Click"));
                Assert.Empty(Click(f, "btnTestRss_Click"));
                Assert.Equal(new[] { "http://a.com/n1", "http://a.com/n2" }, Items(f, "rssPreviewList"));
                Assert.Empty(Click(f, "btnAddRss_Click"));
                // The entry is the feed address behind a "#RSS#" prefix.
                Assert.Equal(new[] { "#RSS#" + site.Url("feed.xml") }, Items(f, "startList"));
            }
        }

        [Fact]
        public void DateUrlPreviewsTodayAndTheDaysBeforeAndAddsItsPattern() {
            StartAddressForm f = new StartAddressForm(false);
            RichTextBox url = F<RichTextBox>(f, "txtOtherUrl");
            url.Text = "http://a.com/d_.html";
            // Offset 15 puts the caret just after "d_", where the link inserts the date marker.
            url.Select(15, 0);
            Run.Handler(f, "linkLabel1_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            // Clicking the three date menu items in order leaves hlTime holding yyyyMMdd.
            foreach (string item in new[] { "dateMenuItem1", "dateMenuItem2", "dateMenuItem3" })
                F<MenuItem>(f, item).PerformClick();
            // Going back 2 days makes three preview rows: today, yesterday and the day before.
            F<NumericUpDown>(f, "nudDateMv").Value = 2;
            Assert.Equal("yyyyMMdd", F<RichTextBox>(f, "hlTime").Text);
            Assert.Equal(new[] { 0, -1, -2 }.Select(d => "http://a.com/d_" + Day(d) + ".html"), Items(f, "expPreviewList"));
            Assert.Empty(Click(f, "btnTime_Click"));
            // The tag records the format and the day count, <0,yyyyMMdd,2>.
            Assert.Equal(new[] { "http://a.com/d_<0,yyyyMMdd,2>.html" }, Items(f, "startList"));
        }

        [Fact]
        public void ListMenuDeletesClearsOnConfirmationAndCopies() {
            StartAddressForm f = new StartAddressForm(false);
            string sequence = "http://a.com/p<0,1,5,1,False,False>.html", expression = "http://a.com/{0<a,c,False>}";
            // startList is reached directly; it holds a plain address, a sequence with one angle
            // tag, and a braced expression.
            f.startList.Items.AddRange(new object[] { "http://a.com/1", sequence, expression });
            MenuItem delete = F<MenuItem>(f, "menuItem2"), copy = F<MenuItem>(f, "copyItem1"), copyInner = F<MenuItem>(f, "eCopyMenuItem");

            // With nothing selected the popup disables delete, copy and inner copy.
            Run.Handler(f, "contextMenu1_Popup");
            Assert.False(delete.Enabled || copy.Enabled || copyInner.Enabled);
            // The braced expression can be deleted and copied, but inner copy stays off for it.
            f.startList.SelectedIndex = 2;
            Run.Handler(f, "contextMenu1_Popup");
            Assert.True(delete.Enabled && copy.Enabled);
            Assert.False(copyInner.Enabled);

            // The sequence entry has a single angle tag, so inner copy turns on for it.
            f.startList.SelectedIndex = 1;
            Run.Handler(f, "contextMenu1_Popup");
            Assert.True(copyInner.Enabled);
            // Each copy shows one box with an empty title; copy puts the whole entry on the
            // clipboard, while inner copy puts only the angle tag.
            Assert.Equal(new[] { "" }, Click(f, "copyItem1_Click"));
            Assert.Equal(sequence, Clipboard.GetText());
            Assert.Equal(new[] { "" }, Click(f, "eCopyMenuItem_Click"));
            Assert.Equal("<0,1,5,1,False,False>", Clipboard.GetText());

            f.startList.SelectedIndex = 0;
            // Delete removes the selected first entry and leaves the other two in order.
            Run.Handler(f, "menuItem2_Click");
            Assert.Equal(new[] { sequence, expression }, Items(f, "startList"));

            // Clearing asks for confirmation: answering No keeps both entries, and Yes empties the
            // list.
            Assert.Equal(new[] { "确认清空" }, Run.Answering(() => Run.Handler(f, "btnClear_Click"), box => box.DialogResult = DialogResult.No));
            Assert.Equal(2, f.startList.Items.Count);
            Run.Answering(() => Run.Handler(f, "btnClear_Click"), box => box.DialogResult = DialogResult.Yes);
            Assert.Empty(f.startList.Items);
        }

        [Fact]
        public void EachEntryReopensInTheTabThatMadeItAndAddsItselfAgain() {
            string dir = TempDir();
            using (TestSite site = new TestSite()) {
                try {
                    string file = Path.Combine(dir, "urls.txt");
                    File.WriteAllText(file, "http://f.com/1\r\nhttp://f.com/2\r\n");
                    site.Add("feed.xml", Feed("http://a.com/n1"), "text/xml");
                    var cases = new[] {
                        ("http://a.com/1", "tpUrl", "BtnAddSimpleAddress_Click"),
                        ("http://a.com/p<0,3,4,2,True,True>.html", "tpBatch", "btnAddSimilarAddress_Click"),
                        ("http://a.com/p<1,2,4,3,False,True>.html", "tpBatch", "btnAddSimilarAddress_Click"),
                        ("http://a.com/p<B,F,True>.html", "tpBatch", "btnAddSimilarAddress_Click"),
                        ("#FILE#" + file, "tpTxt", "btnAddTxtFile_Click"),
                        ("#RSS#" + site.Url("feed.xml"), "tpRss", "btnAddRss_Click"),
                        ("http://a.com/d_<0,yyyyMMdd,2>.html", "tpOther", "btnTime_Click"),
                        ("http://a.com/{0<0,1,3,1,False,False>}/{1<a,c,False>}", "tpOther", "btnAddExp_Click"),
                    };
                    foreach (var (entry, tab, add) in cases) {
                        // Reopening an entry must select the tab that made it and fill its
                        // controls, so that pressing that tab's add button reproduces the exact
                        // same string.
                        StartAddressForm f = new StartAddressForm(entry, true);
                        Assert.True(F<TabPage>(f, tab) == F<TabControl>(f, "tcUrls").SelectedTab, entry + " opens in " + tab);
                        // The RSS tab is tested first so its preview is filled before the add, as
                        // adding with an empty feed preview is refused.
                        if (tab == "tpRss")
                            Assert.Empty(Click(f, "btnTestRss_Click"));
                        Assert.Empty(Click(f, add));
                        Assert.Equal(new[] { entry }, Items(f, "startList"));
                    }
                    // A reopened file entry reads the file again; the trailing newline adds no
                    // empty row.
                    Assert.Equal(new[] { "http://f.com/1", "http://f.com/2" }, Items(new StartAddressForm(cases[4].Item1, true), "txtPreviewList"));
                    Assert.Equal(new[] { 0, -1, -2 }.Select(d => "http://a.com/d_" + Day(d) + ".html"), Items(new StartAddressForm(cases[6].Item1, true), "expPreviewList"));
                } finally {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void ExpanderCrossesEveryLevelWithEachGeneratorType() {
            // In the first pattern, level 0 gives 1 and 2, level 1 gives B and C, and level 2, a
            // geometric run from 1 with ratio 10 over two terms, padded and reversed, gives 10 and
            // 01. {$0} repeats level 0's value. The levels cross with level 0 outermost, so there
            // are 2×2×2 = 8 addresses.
            UrlExpander expander = new UrlExpander();
            // Number, upper-case letters, padded reversed geometric, and a {$0} back-reference.
            Assert.Equal(new[] { "1/B/10-1", "1/B/01-1", "1/C/10-1", "1/C/01-1", "2/B/10-2", "2/B/01-2", "2/C/10-2", "2/C/01-2" }.Select(s => "http://x/" + s),
                expander.Expand("http://x/{0<0,1,2,1,False,False>}/{1<B,C,False>}/{2<1,1,2,10,True,True>}-{$0}"));
            // A date level (today and the next day) before a number level keeps its dates.
            Assert.Equal(new[] { Day(0) + "/5", Day(0) + "/10", Day(1) + "/5", Day(1) + "/10" }.Select(s => "http://x/" + s),
                expander.Expand("http://x/{0<0,yyyyMMdd,1>}/{1<0,5,2,5,False,False>}"));
            // An address with no tags, and a feed, expand on their own.
            Assert.Equal(new[] { "http://x/1" }, expander.Expand("http://x/1"));
            // The feed entry expands by fetching the feed from the local TestSite.
            using (TestSite site = new TestSite()) {
                site.Add("feed.xml", Feed("http://a.com/n1", "http://a.com/n2"), "text/xml");
                Assert.Equal(new[] { "http://a.com/n1", "http://a.com/n2" }, expander.Expand("#RSS#" + site.Url("feed.xml")));
            }
        }

        [Fact]
        public void RefusedInputsShowTheFormsOwnMessageAndAddNothing() {
            // Each refused input shows exactly one box with the form's own title and adds nothing
            // to startList.
            StartAddressForm f = new StartAddressForm(false);
            // An address with no scheme is refused.
            F<TextBox>(f, "txtSingleAddress").Text = "a.com/1";
            Assert.Equal(new[] { "确认" }, Click(f, "BtnAddSimpleAddress_Click"));
            // A sequence address with no "(*)" marker is refused.
            F<RichTextBox>(f, "txtSimilarAddress").Text = "http://a.com/p.html";
            Assert.Equal(new[] { "错误" }, Click(f, "btnAddSimilarAddress_Click"));
            F<RichTextBox>(f, "txtSimilarAddress").Text = "http://a.com/p(*).html";
            // A count of zero terms is refused.
            F<TextBox>(f, "txtDengchaNum").Text = "0";
            Assert.Equal(new[] { "数据有误" }, Click(f, "btnAddSimilarAddress_Click"));
            Assert.Equal(new[] { "请填写完整" }, Click(f, "btnAddTxtFile_Click"));
            // Nothing answers on loopback port 1, so the feed yields no links and the add is
            // refused.
            F<TextBox>(f, "txtRssAddress").Text = "http://127.0.0.1:1/feed.xml";
            Assert.Equal(new[] { "数据为空" }, Click(f, "btnAddRss_Click"));
            F<RichTextBox>(f, "txtOtherUrl").Text = "http://a.com/d.html";
            Assert.Equal(new[] { "值为空" }, Click(f, "btnTime_Click"));
            // An angle tag outside braces cannot be added as an expression.
            F<RichTextBox>(f, "tbExpAddress").Text = "http://a.com/<0,1,3,1,False,False>";
            Assert.Equal(new[] { "提示：不能添加" }, Click(f, "btnAddExp_Click"));
            // Two levels that share index 0 are refused.
            F<RichTextBox>(f, "tbExpAddress").Text = "http://a.com/{0<a,b,False>}{0<c,d,False>}";
            Assert.Equal(new[] { "提示" }, Click(f, "btnAddExp_Click"));
            // OK with an empty list is refused and leaves DialogResult unset to OK.
            Assert.Equal(new[] { "无内容" }, Click(f, "btnOK_Click"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Empty(f.startList.Items);
        }

        [Fact]
        public void DuplicatesAreSkippedWithTheFormsMessage() {
            StartAddressForm f = new StartAddressForm(false);
            // Three lines, one repeated: a single duplicate message, and the two distinct
            // addresses are still added.
            F<TextBox>(f, "txtSingleAddress").Text = "http://a.com/1\r\nhttp://a.com/2\r\nhttp://a.com/1";
            Assert.Equal(new[] { "检测到相同" }, Click(f, "BtnAddSimpleAddress_Click"));
            F<RichTextBox>(f, "txtSimilarAddress").Text = "http://a.com/p(*).html";
            // hlTime is set directly and the day count is left at its default, which shows as 0 in
            // the date tag.
            F<RichTextBox>(f, "txtOtherUrl").Text = "http://a.com/d_(*).html";
            F<RichTextBox>(f, "hlTime").Text = "yyyyMMdd";
            F<RichTextBox>(f, "tbExpAddress").Text = "http://a.com/{0<a,b,False>}";
            // Each add runs twice: the first adds silently, the second meets its own entry and
            // shows the duplicate message. The sequence takes the form's defaults, giving
            // <0,1,5,1,False,False>.
            foreach (string add in new[] { "btnAddSimilarAddress_Click", "btnTime_Click", "btnAddExp_Click" }) {
                Assert.Empty(Click(f, add));
                Assert.Equal(new[] { "检测到相同" }, Click(f, add));
            }
            Assert.Equal(new[] { "http://a.com/1", "http://a.com/2", "http://a.com/p<0,1,5,1,False,False>.html", "http://a.com/d_<0,yyyyMMdd,0>.html", "http://a.com/{0<a,b,False>}" },
                Items(f, "startList"));
        }
    }
}
