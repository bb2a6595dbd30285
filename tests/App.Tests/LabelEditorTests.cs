/*
 * Drives the label editor MainForm through its own controls, reached by field name, and checks the
 * CrawlRule it leaves in SaveConfig, mostly through that rule's serialized XML. Open shows a form,
 * Put fills controls and Click presses buttons or menu items, each pumping Application.DoEvents so
 * handlers finish before the next step. Has, Chain and SameList then compare saved attributes, the
 * filter chain and the chain list box. Dialogs are answered through Run.Answering, with ChooseFile
 * and MessageText reaching into Mono's file dialog and message box, and Driving runs the whole
 * program start while a timer drives the editor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using App.Collecting;
using App.Filters;
using Xunit;

namespace App.Tests;

// The label editor (App.MainForm), driven through its own controls.
public class LabelEditorTests
{
    /// <summary>
    /// The picker test depends on this shape: body is html's second child, and h1 is the first
    /// child of the div, so its path is /html[1]/body[1]/div[1]/h1[1].
    /// </summary>
    const string Page = "<html><head><title>T</title></head><body><div id='main'><h1>Hello title</h1><p>Some content</p></div></body></html>";
    /// <summary>
    /// Private and public instance members, for Mono's internal dialog fields and methods.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    /// <summary>
    /// others are the names of the other labels, used by the name checks and the merge list; Show
    /// plus DoEvents lets load-time handlers run before controls are read.
    /// </summary>
    static MainForm Open(CrawlRule rule = null, params string[] others) {
        MainForm form = new MainForm(new List<string>(others), rule ?? new CrawlRule());
        form.Show();
        Application.DoEvents();
        return form;
    }

    static T F<T>(object form, string name) { return Run.Field<T>(form, name); }
    static string Get(MainForm form, string name) { return F<Control>(form, name).Text; }

    // Fills controls: "Name" ticks a check box or radio button, "Name=0" unticks it; "Name=v" sets a
    // text, a number, a list or combo box item, or the checked indexes ("0,12") of a check list.
    static void Put(object form, params string[] settings) {
        foreach (string setting in settings) {
            // Split at the first = only, so a value may contain =; a bare name gets 1 and so
            // ticks, while Name= gives an empty text.
            string[] nv = setting.Split(new[] { '=' }, 2);
            object c = F<object>(form, nv[0]);
            string v = nv.Length > 1 ? nv[1] : "1";
            // CheckedListBox is tested before ListBox because it derives from it; a combo box gets
            // an item selected only when the value is one of its items, otherwise its text is
            // typed.
            if (c is CheckBox) ((CheckBox)c).Checked = v != "0";
            else if (c is RadioButton) ((RadioButton)c).Checked = v != "0";
            else if (c is CheckedListBox) foreach (string i in v.Split(',')) ((CheckedListBox)c).SetItemChecked(int.Parse(i), true);
            else if (c is ListBox) ((ListBox)c).SelectedItem = v;
            else if (c is NumericUpDown) ((NumericUpDown)c).Value = decimal.Parse(v);
            else if (c is ComboBox && ((ComboBox)c).Items.Contains(v)) ((ComboBox)c).SelectedItem = v;
            else ((Control)c).Text = v;
        }
        // Lets change handlers finish, such as those enabling or disabling other controls.
        Application.DoEvents();
    }

    static void Click(object form, string name) {
        Application.DoEvents();
        object c = F<object>(form, name);
        // Anything not a Button is taken to be a ToolStripItem, such as a menu item; pumping
        // before and after lets pending and resulting events run.
        if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        Application.DoEvents();
    }
    /// <summary>
    /// Calls the named link handler directly with a null link, as a click on that link label would.
    /// </summary>
    static void Link(MainForm form, string handler) { Run.Handler(form, handler, new LinkLabelLinkClickedEventArgs(null)); }
    /// <summary>
    /// A refused OK leaves DialogResult None, which the name and mode checks assert.
    /// </summary>
    static DialogResult Ok(MainForm form) { Click(form, "btnOk"); return form.DialogResult; }
    // Asserts settings of a label as saved in its XML: "Name=value".
    static void Has(CrawlRule rule, params string[] settings) {
        XmlElement e = rule.Serialize();
        // The expected list is rebuilt from the saved attributes under the same names, so a
        // failure shows the differing values side by side; a missing attribute reads as empty.
        Assert.Equal(settings, settings.Select(a => a.Split('=')[0] + "=" + e.GetAttribute(a.Split('=')[0])));
    }
    static string Chain(CrawlRule rule) { return string.Concat(rule.Filter.Items.Select(f => f.ToXmlElement().OuterXml)); }
    /// <summary>
    /// The list box must hold the very filter objects of SaveConfig, in the same order.
    /// </summary>
    static void SameList(MainForm form) { Assert.Equal(form.SaveConfig.Filter.Items.Cast<object>(), F<ListBox>(form, "lbOperates").Items.Cast<object>()); }

    static XmlElement Doc(string xml) {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return doc.DocumentElement;
    }

    // A new label (another one is named "Other") filled in by the settings, after OK.
    static CrawlRule Saved(DialogResult expected, params string[] settings) {
        using MainForm form = Open(null, "Other");
        // A valid name goes first so a later setting can overwrite it and be the only cause of a
        // refusal.
        Put(form, "txtLabelName=x");
        Put(form, settings);
        Assert.Equal(expected, Ok(form));
        // Returned even when OK was refused, for callers that only check the result.
        return form.SaveConfig;
    }

    /// <summary>
    /// Depth-first over all descendants, to reach controls nested inside Mono's dialog.
    /// </summary>
    static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

    // Answers Mono's file dialog: goes to the file's folder, types its name and accepts.
    static Action<Form> ChooseFile(string path) {
        return f => {
            // Forms without Mono's file view are not touched here.
            Control view = All(f).FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            if (view == null) return;
            // ChangeDirectory is an internal method of the view, called with a null sender and the
            // file's folder.
            view.GetType().GetMethod("ChangeDirectory", Any, null, new[] { typeof(object), typeof(string) }, null).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
            // The file name box is the plain ComboBox, not a subclass, with DropDown style; it
            // gets the full path before the accept button is pressed.
            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)f.AcceptButton).PerformClick();
        };
    }

    // The text of a message box (Mono's MessageBoxForm), else the window's title.
    static string MessageText(Form f) {
        // Mono's message box keeps its text in msgbox_text; other forms have no such field and
        // give their title.
        FieldInfo text = f.GetType().GetField("msgbox_text", Any);
        return text == null ? f.Text : (string)text.GetValue(f);
    }

    [Fact]
    public void OpenShowsEverySettingAndOkSavesEachBack() {
        string[] labels = {
            "<Rule Name='a1' Show='True' GetLabel='True' GetAXpath='Regex' StartStr='s' EndStr='e' Filter_Regex='x(?&lt;content&gt;.*?)y' RegexResult='r' LabelXpathSet='//p' "
            + "UseXpathArGuments='Style' MergeContent='[标签:b]' TextRecognitionReadTextType='Time' TextRecognitionReturnResultType='IdentifyResult' "
            + "TextRecognitionAutomaticallyAdjustionCheck='False' FilterToLabelContentAndTimes='3' FilterToLabelContentAndTimesNUM='7' FrontCotent='bad|worse' RearCotent='must' "
            + "CutPicWaterMark='True' DownloadModifiedPicsize='True' IsContentKeep='True' MonitorEnabled='True' MonitorAlert='True' MonitorText='.jpg|(*).png' "
            + "MonitorBarText='[标签:a1]' MonitorAccentText='img/' CustomValueState='RadomNum' CustomAheadValueNum='3' CustomAfterValueNum='9'>"
            + "<ReplaceFilter old='a' new='b' /><RemoveHtmlFilter items='0,12' /><TimeFormat /></Rule>",
            "<Rule Name='a2' GetAXpath='Xpath' LabelXpathSet='//div' UseXpathArGuments='Script' TextRecognitionReadTextType='Title' />",
            "<Rule Name='a3' GetAXpath='Merge' MergeContent='[标签:b]-x' UseXpathArGuments='Regional' />",
            "<Rule Name='a4' GetAXpath='TextRecognition' GetLabelAsGiven='True' />",
            "String' CustomValueStr='fixed", "Time' SetDateTimeContent='yyyy-MM-dd", "RadomString' RandomChars='abc' RandomLength='5",
            "RadomLineString' RandomLines='l1&#10;l2", "Timestamp" };
        // Short entries are placed after CustomValueState=' and their own quotes open further
        // attributes, so Time' SetDateTimeContent='yyyy-MM-dd yields CustomValueState='Time'
        // SetDateTimeContent='yyyy-MM-dd'.
        foreach (string xml in labels.Select(x => x.StartsWith("<") ? x : "<Rule Name='c' GetLabelAsSpecialString='False' CustomValueState='" + x + "' />")) {
            CrawlRule rule = new CrawlRule(Doc(xml));
            using MainForm form = Open(rule, "b");
            Assert.Equal(DialogResult.OK, Ok(form));
            // OK with no edit must save exactly what was loaded, so each setting shown is read and
            // written back.
            Assert.Equal(rule.Serialize().OuterXml, form.SaveConfig.Serialize().OuterXml);
        }
    }

    [Fact]
    public void NameChecksRefuseEmptyTakenIllegalAndReservedNames() {
        // Refused: empty, Other in capitals, a space, a leading underscore and the reserved
        // PageUrl; a name with Chinese letters and a hyphen is accepted.
        foreach (string name in new[] { "", "OTHER", "a b", "_x", "PageUrl" })
            Saved(DialogResult.None, "txtLabelName=" + name);
        Assert.Equal("好-名", Saved(DialogResult.OK, "txtLabelName=好-名").Name);
    }

    [Fact]
    public void ModeChecksRefuseIncompleteSettings() {
        // Each call leaves its mode incomplete: a regex without a content group or with (*), an
        // empty XPath, a start string without an end, merge text naming no label, an empty time
        // format, a non-numeric random length, a random range whose start equals its end.
        Saved(DialogResult.None, "rdRegex", "txtRegexContent=<b>(.*)</b>");
        Saved(DialogResult.None, "rdRegex", "txtRegexContent=<b>(?<content>.*)(*)</b>");
        Saved(DialogResult.None, "rdXPath");
        Saved(DialogResult.None, "txtStartStr=<b>");
        Saved(DialogResult.None, "rdMerge", "hlMerge=no label");
        Saved(DialogResult.None, "rbManualGetData", "rbManualStyle2", "tbManualTimeStr=");
        Saved(DialogResult.None, "rbManualGetData", "rbRandomString", "tbManualRadomStringNum=x");
        Saved(DialogResult.None, "rbManualGetData", "rbRamdonNum", "tbManualRadomNumStart=9", "tbManualRadomNumEnd=9");
        using MainForm form = Open();
        Put(form, "txtLabelName=x");
        // A page list with an empty selection also refuses OK.
        form.ShowLabelList(new Dictionary<string, int> { { "默认页面", 0 } }, "");
        Assert.Equal(DialogResult.None, Ok(form));
    }

    [Fact]
    public void EachExtractionMethodAndThePageAreSaved() {
        Has(Saved(DialogResult.OK, "rdRegex", "txtRegexContent=<b>(?<content>.*?)</b>"), "GetAXpath=Regex", "Filter_Regex=<b>(?<content>.*?)</b>");
        // "A[参数]B" with the result "[参数1]" becomes 前后截取
        Has(Saved(DialogResult.OK, "rdRegex", "txtRegexContent=<b>[参数]</b>", "txtRegexCombine=[参数1]"), "GetAXpath=GetInside", "StartStr=<b>", "EndStr=</b>");
        Has(Saved(DialogResult.OK, "rdMerge", "listBoxLabels=[标签:Other]"), "GetAXpath=Merge", "MergeContent=[标签:Other]");
        // Body content with automatic adjustment unticked saves these three attributes; choosing
        // the title saves Title instead.
        Has(Saved(DialogResult.OK, "rdTextRecognition", "rbTrContent", "rdbRawbody", "chkTextRecognitionNewsTrueBbsFalse=0"), "GetAXpath=TextRecognition",
            "TextRecognitionReadTextType=Content", "TextRecognitionReturnResultType=IdentifyResult", "TextRecognitionAutomaticallyAdjustionCheck=False");
        Has(Saved(DialogResult.OK, "rdTextRecognition", "rbTrTitle"), "TextRecognitionReadTextType=Title");
        using MainForm form = Open();
        // The recognition panel shows as soon as the mode is chosen, and picking a page in
        // cbxBelongPage sets SelectedLabel to that page's name.
        Put(form, "rdTextRecognition", "rbTrContent");
        Assert.True(F<Panel>(form, "plTextRecognitionSetting").Visible);
        form.ShowLabelList(new Dictionary<string, int> { { "默认页面", 0 }, { "详细页", 1 } }, "默认页面");
        Put(form, "cbxBelongPage=详细页");
        Assert.Equal("详细页", form.SelectedLabel);
    }

    [Fact]
    public void CollectingFromTheUrlDisablesXPathTextAndMergeButKeepsTheMode() {
        using MainForm form = Open();
        Put(form, "cbdataFromUrl");
        // Ticking cbdataFromUrl disables the XPath, recognition and merge modes; unticking enables
        // them, and OK saves the default GetInside mode.
        Assert.DoesNotContain(new[] { "rdXPath", "rdTextRecognition", "rdMerge" }, n => F<Control>(form, n).Enabled);
        Put(form, "cbdataFromUrl=0", "txtLabelName=x");
        Assert.True(F<Control>(form, "rdMerge").Enabled);
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "GetAXpath=GetInside");
    }

    [Fact]
    public void XPathPickerReturnsTheChosenNodeAndAttributeAndKeepsAnXPathLeftAsItWas() {
        using MainForm form = Open();
        // The picker reads the page set here; its tree mirrors the HTML, so the node picked below
        // is h1.
        form.SetXpathSource(Page);
        Put(form, "rdXPath");
        // The first run picks h1 and inner text; the editor gets the node's absolute path and
        // ticks its own inner-text option.
        Run.Answering(() => Click(form, "btnOpenXPathBrowser"), f => {
            Button ok = (Button)f.AcceptButton;
            TreeView tree = F<TreeView>(f, "tree");
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0].Nodes[0];
            Put(f, "innerTextRadio");
            ok.PerformClick();
        });
        Assert.Equal("/html[1]/body[1]/div[1]/h1[1]", Get(form, "txtXPath"));
        Assert.True(F<RadioButton>(form, "rdbInnerText").Checked);
        // With an XPath typed, accepting the picker without selecting a node leaves the text as
        // typed, and Style is saved as the argument type.
        Put(form, "txtXPath=//div/*", "txtLabelName=x");
        Run.Answering(() => Click(form, "btnOpenXPathBrowser"), f => { Put(f, "hrefRadio"); ((Button)f.AcceptButton).PerformClick(); });
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "GetAXpath=Xpath", "LabelXpathSet=//div/*", "UseXpathArGuments=Style");
    }

    [Fact]
    public void FixedValueModesTestAndSave() {
        // Each row holds the saved CustomValueState, a regex the test result must start with, and
        // the controls to set.
        string[][] modes = { // state, test result, settings
            new[] { "String", "hello$", "rbString", "tbManualString=hello" },
            new[] { "Time", DateTime.Now.Year + "$", "rbManualStyle2", "tbManualTimeStr=yyyy" },
            new[] { "RadomString", "xxxx$", "rbRandomString", "tbManualRadomStringLib=x", "tbManualRadomStringNum=4" },
            new[] { "RadomNum", "[56]$", "rbRamdonNum", "tbManualRadomNumStart=5", "tbManualRadomNumEnd=6" },
            new[] { "RadomLineString", "only$", "rbRadomStringLine", "tbManualRadomString=only\r\n" },
            new[] { "Timestamp", "" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 1000, "rdTimestamp" } };
        // The timestamp row expects the Unix seconds divided by 1000, a prefix that still matches
        // if a second passes before the click; for 1700000123 it is 1700000.
        foreach (string[] mode in modes) {
            using MainForm form = Open();
            Put(form, "txtLabelName=x", "rbManualGetData");
            Put(form, mode.Skip(2).ToArray());
            Click(form, "btnSpiderManualTest");
            // The test button writes 测试结果: and a sample value, matched from the start of the
            // label.
            Assert.Matches("^测试结果:" + mode[1], Get(form, "lblSpiderManualResult"));
            Assert.Equal(DialogResult.OK, Ok(form));
            Has(form.SaveConfig, "GetLabelAsSpecialString=False", "CustomValueState=" + mode[0]);
        }
        // each time-format menu item puts the format its caption shows
        using MainForm menus = Open();
        // Formatting the fixed moment 2006-06-16 20:07:23 with the format each item put must give
        // that item's caption.
        foreach (string item in new[] { "tsmi1", "tsmi2", "tsmi4", "tsmi3", "tsmi5" }) {
            Click(menus, item);
            Assert.Equal(F<ToolStripMenuItem>(menus, item).Text, new DateTime(2006, 6, 16, 20, 7, 23).ToString(Get(menus, "tbManualTimeStr")));
        }
    }

    [Fact]
    public void ChainAddSelectDeleteClearAndMoveKeepTheListAndTheFiltersTheSame() {
        using MainForm form = Open();
        ListBox list = F<ListBox>(form, "lbOperates");
        // These add ToEngFilter, GbkToBig5Filter, GetEmail and GetTime in order, and the list
        // selects the last one added.
        foreach (string item in new[] { "tsmiAutoTranslate", "tsmiGbkToBig5", "tsmiGetEmail", "tsmiGetTime" })
            Click(form, item);
        Assert.Equal(3, list.SelectedIndex);
        // step selects an index, clicks the button or, for null, sends Delete to the key handler,
        // then checks both chain and list box.
        Action<int, string, string> step = (index, button, chain) => {
            list.SelectedIndex = index;
            if (button == null) Run.Handler(form, "DeleteKeyRemovesFilter", new KeyEventArgs(Keys.Delete)); else Click(form, button);
            Assert.Equal(chain, Chain(form.SaveConfig));
            SameList(form);
        };
        // GetTime moves above GetEmail; moving the first up or the last down changes nothing; the
        // first two swap; index 1 deletes ToEngFilter; Delete at 0 removes GbkToBig5Filter;
        // btnEmpty clears the rest.
        step(3, "btnUp", "<ToEngFilter /><GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, "btnUp", "<ToEngFilter /><GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, "btnDown", "<GbkToBig5Filter /><ToEngFilter /><GetTime /><GetEmail />");
        step(3, "btnDown", "<GbkToBig5Filter /><ToEngFilter /><GetTime /><GetEmail />");
        step(1, "btnDelete", "<GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, null, "<GetTime /><GetEmail />");
        step(0, "btnEmpty", "");
    }

    /// <summary>
    /// Each row opens a panel from its menu item, sets its controls and presses its OK; the rows
    /// form the start of the chain, so list index i holds row i's filter. {lines} is replaced by a
    /// temp file path.
    /// </summary>
    static readonly string[][] Panels = { // menu item, panel OK, settings
        new[] { "ifEmptyDoToolStripMenuItem", "btnIfEmptyDo", "txtIfEmptyRegexContent=<i>[参数]</i>", "txtIfEmptyRegexCombine=[参数1]!" },
        new[] { "tsmiReplace", "btnReplaceOk", "tbReplaceOld=old", "tbRelaceNew=new" },
        new[] { "tsmiHtmlTrim", "btnRomoveHtmlOk", "clbHtmlLabelTrim=0,12" },
        new[] { "tsmiHtmlTrim", "btnRomoveHtmlOk", "clbHtmlLabelTrim=5" },
        new[] { "tsmiGetInside", "btnSubStringOK", "hlSubStartFilter=<a", "hlSubEndFilter=</a>" },
        new[] { "tsmiPureRegex", "btnPureRegexAdd", "tbPureRegexOld=\\d+", "tbPureRegexNew=#" },
        new[] { "tsmiPinyin", "BtnToPinyinOk", "txtPinYinSep=_", "tbMaxLengh=8", "cbOnlyGetFirst", "rbAllUpper" },
        new[] { "tsmiSummary", "btnSummaryOk", "txtSummeryLength=50" },
        new[] { "tsmiAutoWord", "btnWordSegOk", "txtSplitWordSep=,", "txtSplitWordNum=3" },
        new[] { "tsmiHttpHeader", "btnHttpHeaderOk", "rdHeaderLastModified" },
        new[] { "tsmiEncode", "btnTextEncodeOk", "rdToBase64", "cbEncoding=gbk" },
        new[] { "tsmiSynonym", "btnAddSynonym", "cbSynonym=editor_test", "chkIsReplaceAll" },
        new[] { "tsmiFillempty", "btnAddFillEmpty", "tbFixData=none" },
        new[] { "tsmiFillBothEnd", "btnFillBothEnd", "tbStart=<<", "tbEnd=>>", "cbEmptyNotFill" },
        new[] { "tsmiRandomInsert", "btnOKRandomInsert", "txtRandomInsertSrcFile={lines}", "numRandInsertRowNum=3", "chkRandomInsertNotInHtmlTag", "tbRandomInsertBeHind=。" },
        new[] { "tsmiRunCSharp", "btnRunCSharp", "tbRunCSharp=return txt + \"!\";" } };
    /// <summary>
    /// The rows' chain followed by the seven filters added straight from menu items; for example
    /// rbAllUpper saves upperLowerType 1 and rdToBase64 codeType 4.
    /// </summary>
    const string Filters = "<IfEmptyDo regex=\"&lt;i&gt;[参数]&lt;/i&gt;\" result=\"[参数1]!\" /><ReplaceFilter old=\"old\" new=\"new\" /><RemoveHtmlFilter items=\"0,12\" />"
        + "<RemoveHtmlFilter items=\"5\" /><SubstringFilter start=\"&lt;a\" end=\"&lt;/a&gt;\" /><PureRegexFilter old=\"\\d+\" new=\"#\" />"
        + "<ToPinyinFilter sep=\"_\" upperLowerType=\"1\" onlyFirst=\"1\" maxLengh=\"8\" /><ToSummaryFilter length=\"50\" /><ToWordSegFilter sep=\",\" num=\"3\" />"
        + "<HttpHeader value=\"2\" /><TextEncode codeType=\"4\" encoding=\"gbk\" /><SynonymReplace value=\"editor_test\" IsOnlyReplaceFirstOne=\"0\" />"
        + "<FillEmpty value=\"none\" /><FillBothEnd Start=\"&lt;&lt;\" End=\"&gt;&gt;\" EmptyNotFill=\"\" />"
        + "<RandomInsert file=\"{lines}\" lines=\"3\" together=\"0\" notInTag=\"1\" after=\"。\" /><RunCSharp code=\"return txt + &quot;!&quot;;\" />"
        + "<Big5ToGbkFilter /><ToMarsFilter /><TimeFormat /><GetThumPic /><GetPhone /><HttpRequest /><ForceFillUrl />";

    [Fact]
    public void EveryFilterPanelCreatesItsFilterAndShowsAndEditsAnExistingOne() {
        // The group editor_test is written into the data folder so the synonym combo can offer it.
        string group = Lv.RandomDictionary.GetDataFileDir() + "editor_test.txt";
        string lines = Path.GetTempFileName();
        File.WriteAllText(group, "美丽,漂亮\n");
        try {
            using MainForm form = Open();
            foreach (string[] panel in Panels) {
                Click(form, panel[0]);
                Put(form, panel.Skip(2).Select(x => x.Replace("{lines}", lines)).ToArray());
                Click(form, panel[1]);
            }
            foreach (string item in new[] { "tsmiBig5ToGbk", "tsmiMarsText", "tsmiTimeChang", "tsmiGetThumPic", "tsmiGetPhone", "tsmiHttp", "tsmiForceFillUrl" })
                Click(form, item);
            string chain = Filters.Replace("{lines}", lines);
            Assert.Equal(chain, Chain(form.SaveConfig));
            SameList(form);
            // selecting a filter shows its settings: its panel's OK leaves it as it was
            ListBox list = F<ListBox>(form, "lbOperates");
            // Selecting a filter loads its settings into its panel, so pressing that panel's OK
            // again must change nothing.
            for (int i = 0; i < Panels.Length; i++) {
                list.SelectedIndex = i;
                Click(form, Panels[i][1]);
            }
            Assert.Equal(chain, Chain(form.SaveConfig));
            // Editing the selected ReplaceFilter replaces it in place; the new chain is checked
            // after saving and reloading the rule from XML.
            list.SelectedIndex = 1;
            Put(form, "tbRelaceNew=newer");
            Click(form, "btnReplaceOk");
            chain = chain.Replace("new=\"new\"", "new=\"newer\"");
            SameList(form);
            Put(form, "txtLabelName=x");
            Assert.Equal(DialogResult.OK, Ok(form));
            Assert.Equal(chain, Chain(new CrawlRule(form.SaveConfig.Serialize())));
        } finally {
            File.Delete(group);
            File.Delete(lines);
        }
    }

    [Fact]
    public void CSharpSyntaxCheckReportsTheErrorLine() {
        using MainForm form = Open();
        Click(form, "tsmiRunCSharp");
        List<string> texts = new List<string>();
        // return txt + 1; compiles because string plus int is a string; the next code has its
        // error in its second line, which the message names.
        Put(form, "tbRunCSharp=return txt + 1;");
        Run.Answering(() => Click(form, "btnTestCompile"), f => texts.Add(MessageText(f)));
        Put(form, "tbRunCSharp=string s = txt;\r\nreturn s +;");
        // The list returned here holds just 编译失败 for the one box opened, while texts collects its
        // message.
        Assert.Equal(new[] { "编译失败" }, Run.Answering(() => Click(form, "btnTestCompile"), f => texts.Add(MessageText(f))));
        Assert.Equal("编译通过", texts[0]);
        Assert.Contains("在第 2 行", texts[1]);
        // A warning alone passes.
        Put(form, "tbRunCSharp=int unused = 1;\r\nreturn txt;");
        Run.Answering(() => Click(form, "btnTestCompile"), f => texts.Add(MessageText(f)));
        Assert.Equal("编译通过", texts[2]);
    }

    [Fact]
    public void OcrSettingsAreImportedIntoTheFilterAndTheEditedOneIsExported() {
        // The files lie in the temp folder itself, so the folder the file dialog remembers stays.
        string name = "ocr_" + Guid.NewGuid().ToString("N");
        // Two configs to import and one path to export to; the random prefix keeps them apart from
        // other runs.
        string[] files = new[] { "chi.ocr", "eng.ocr", "out.ocr" }.Select(f => Path.Combine(Path.GetTempPath(), name + f)).ToArray();
        File.WriteAllText(files[0], "<OCRProject Language=\"chi_sim\" />");
        File.WriteAllText(files[1], "<OCRProject Language=\"eng\" />");
        try {
            using MainForm form = Open();
            foreach (string file in files.Take(2)) {
                Click(form, "oCRToolStripMenuItem");
                // Importing opens one dialog, answered by ChooseFile; the name box then shows the
                // file's name, and btnAddOcr adds the filter.
                Assert.Single(Run.Answering(() => Click(form, "btnAddOcrConfig"), ChooseFile(file)));
                Assert.Equal(Path.GetFileName(file), Get(form, "txtOcrName"));
                Click(form, "btnAddOcr");
            }
            OcrFilter first = (OcrFilter)form.SaveConfig.Filter.Items[0];
            Assert.Equal(new[] { name + "chi.ocr", "chi_sim" }, new[] { first.FileName, first.Project.Language });
            F<ListBox>(form, "lbOperates").SelectedIndex = 0;
            // Exporting the selected first filter opens two forms; the file written holds its
            // project as imported.
            Assert.Equal(2, Run.Answering(() => Click(form, "btnOcrExport"), ChooseFile(files[2])).Count);
            Assert.Equal("<OCRProject Language=\"chi_sim\" />", File.ReadAllText(files[2]));
        } finally {
            foreach (string file in files) File.Delete(file);
        }
    }

    [Fact]
    public void SynonymEditorSavesAGroupTheSynonymFilterUses() {
        string name = "g" + Guid.NewGuid().ToString("N");
        try {
            using (MainForm form = Open()) {
                Click(form, "tsmiSynonym");
                // The group is named, given 美丽,漂亮 and saved; the one form shown is the editor
                // titled 编辑同义词.
                List<string> titles = Run.Answering(() => Link(form, "OpenSynonymEditor"), f => {
                    Put(f, "newNameBox=" + name);
                    Click(f, "addButton");
                    Put(f, "wordsBox=美丽,漂亮");
                    Click(f, "saveButton");
                });
                Assert.Equal(new[] { "编辑同义词" }, titles);
            }
            // A filter built from the group name alone reads the saved file and runs with no page
            // context.
            Assert.Equal("很漂亮", new SynonymReplaceFilter { SynonymKey = name }.Process("很美丽", null));
        } finally {
            File.Delete(Lv.RandomDictionary.GetDataFileDir() + name + ".txt");
        }
    }

    [Fact]
    public void DownloadOptionsAndContentChecksAreSaved() {
        using MainForm form = Open();
        // Choosing 文件下载 switches tbFilter to the download tab.
        Put(form, "lsConstant=文件下载", "ckDownloadOtherFile", "ckOnlyFetchValidUrl");
        Assert.Same(F<TabPage>(form, "tpFileDownOption"), F<TabControl>(form, "tbFilter").SelectedTab);
        Assert.False(F<CheckBox>(form, "ckDownloadOtherFile").Checked);
        Put(form, "ckOnlyFetchValidUrl=0");
        // Unticking ckOnlyFetchValidUrl disables hlFileUrlMust; the ticks that follow enable it
        // again.
        Assert.False(F<Control>(form, "hlFileUrlMust").Enabled);
        Put(form, "ckDownloadOtherFile", "ckDownloadImage", "ckFillRelativeUrl");
        Assert.True(F<Control>(form, "hlFileUrlMust").Enabled);
        // The two links add (*) and | to the URL text, saved as MonitorText=(*)|.
        Link(form, "InsertWildcardIntoFileUrl");
        Link(form, "InsertPipeIntoFileUrl");
        // the placeholder menu as opened from the file-name and the folder buttons
        ContextMenu menu = F<ContextMenu>(form, "TagContextMenu");
        // ContextMenu keeps the control that opened it in a private Control field; setting it
        // makes the items act for the file-name button, then the folder button, saving [原文件名] and
        // yyyy.
        FieldInfo source = typeof(ContextMenu).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).First(x => x.FieldType == typeof(Control));
        source.SetValue(menu, F<Control>(form, "selectFileName"));
        F<MenuItem>(form, "ContextItem1").PerformClick();
        source.SetValue(menu, F<Control>(form, "selectDir"));
        F<MenuItem>(form, "ContextItem3").PerformClick();
        Put(form, "lsConstant=内容过滤");
        // The pipe link gives FrontCotent=|, and 小于 with 12 saves FilterToLabelContentAndTimes=2
        // and the number 12.
        Link(form, "InsertPipeIntoContentForbid");
        Put(form, "txtLabelContentMust=must", "ckLabelNotNull", "ckLabelNotRepeat", "chkLengthFilte", "cmbLengthFiltOperator=小于", "numLengthFiltValue=12", "txtLabelName=x");
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "MonitorEnabled=True", "MonitorAlert=True", "MonitorSound=False", "IsContentKeep=True", "MonitorText=(*)|", "MonitorBarText=[原文件名]",
            "MonitorAccentText=yyyy", "RearCotent=must", "FrontCotent=|", "CutPicWaterMark=True", "DownloadModifiedPicsize=True", "FilterToLabelContentAndTimes=2", "FilterToLabelContentAndTimesNUM=12");
    }

    // Runs the program's start while a timer drives the label editor once it shows.
    static string Driving(Action<MainForm> drive, params string[] args) {
        Exception failed = null;
        // A Windows Forms timer ticks on the UI thread through the message loop the program's form
        // runs, so drive can touch the editor directly.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate {
            MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            // Stopped before drive so the editor is driven once; on failure the form is closed so
            // Run.App returns, and the error is rethrown as the inner exception.
            timer.Stop();
            try { drive(form); } catch (Exception e) { failed = e; form.Close(); }
        };
        timer.Start();
        try {
            string output = Run.App(args);
            if (failed != null) throw new Exception("drive failed", failed);
            return output;
        } finally {
            // Keeps a leftover timer from driving a later test's form.
            timer.Stop();
        }
    }

    [Fact]
    public void ProgramStartPutsTheLabelIntoTheChosenPageAndPrintsTheTaskOrNothingOnCancel() {
        using TestSite site = new TestSite();
        site.Add("page.html", Page);
        string path = Path.GetTempFileName();
        // The top level holds title and Body, and the page 详细页 holds Author; TestPageUrls points
        // at the local page, which the editor loads into tagTextCache.
        File.WriteAllText(path, "<SuperJob Level='0' PageName='默认页面' PageEncoding='utf-8' TimeOut='10'><Rule Name='title' StartStr='&lt;h1&gt;' EndStr='&lt;/h1&gt;' />"
            + "<Rule Name='Body' /><MultPages><MultPage Name='详细页' ContentStart='a' ContentEnd='b' UrlPattern='' UrlReplacement='' />"
            + "<SuperJob Level='1' PageName='详细页' PageEncoding='utf-8' TimeOut='10'><Rule Name='Author' StartStr='by ' EndStr='&lt;' /></SuperJob></MultPages>"
            + "<TestPageUrls>" + site.Url("page.html") + "</TestPageUrls></SuperJob>");
        try {
            List<string> shown = new List<string>();
            string output = Driving(form => {
                // Recorded: the label name, the loaded HTML, its page, the labels offered for
                // merging and the page names.
                shown.AddRange(new[] { Get(form, "txtLabelName"), F<string>(form, "tagTextCache"), form.SelectedLabel,
                    string.Join(",", F<ListBox>(form, "listBoxLabels").Items.Cast<object>()), string.Join(",", F<ComboBox>(form, "cbxBelongPage").Items.Cast<object>()) });
                Put(form, "cbxBelongPage=详细页", "ckLabelInCircle");
                Click(form, "btnOk");
            }, path, "title");
            Assert.Equal(new[] { "title", Page, "默认页面", "[标签:Author],[标签:Body]", "详细页,默认页面" }, shown);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(output);
            CrawlJob task = new CrawlJob(doc.DocumentElement);
            // The top level keeps only Body, and title sits in 详细页 with its start and end strings.
            Assert.Equal(new[] { "Body" }, task.Rules.Select(r => r.Name));
            Has(task.GetAllRules().Single(p => p.Value == "详细页" && p.Key.Name == "title").Key, "Show=True", "StartStr=<h1>", "EndStr=</h1>");
            // Cancel prints nothing.
            Assert.Equal("", Driving(form => Click(form, "btnCancel"), path));
        } finally {
            File.Delete(path);
        }
    }
}
