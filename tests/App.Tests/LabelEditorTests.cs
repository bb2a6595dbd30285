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

// The label editor (App.MainForm), jobs 1-8, driven through its own controls.
public class LabelEditorTests
{
    const string Page = "<html><head><title>T</title></head><body><div id='main'><h1>Hello title</h1><p>Some content</p></div></body></html>";
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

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
            string[] nv = setting.Split(new[] { '=' }, 2);
            object c = F<object>(form, nv[0]);
            string v = nv.Length > 1 ? nv[1] : "1";
            if (c is CheckBox) ((CheckBox)c).Checked = v != "0";
            else if (c is RadioButton) ((RadioButton)c).Checked = v != "0";
            else if (c is CheckedListBox) foreach (string i in v.Split(',')) ((CheckedListBox)c).SetItemChecked(int.Parse(i), true);
            else if (c is ListBox) ((ListBox)c).SelectedItem = v;
            else if (c is NumericUpDown) ((NumericUpDown)c).Value = decimal.Parse(v);
            else if (c is ComboBox && ((ComboBox)c).Items.Contains(v)) ((ComboBox)c).SelectedItem = v;
            else ((Control)c).Text = v;
        }
        Application.DoEvents();
    }

    static void Click(object form, string name) {
        Application.DoEvents();
        object c = F<object>(form, name);
        if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        Application.DoEvents();
    }
    static void Link(MainForm form, string handler) { Run.Handler(form, handler, new LinkLabelLinkClickedEventArgs(null)); }
    static DialogResult Ok(MainForm form) { Click(form, "OkButton"); return form.DialogResult; }
    // Asserts settings of a label as saved in its XML: "Name=value".
    static void Has(CrawlRule rule, params string[] settings) {
        XmlElement e = rule.Serialize();
        Assert.Equal(settings, settings.Select(a => a.Split('=')[0] + "=" + e.GetAttribute(a.Split('=')[0])));
    }
    static string Chain(CrawlRule rule) { return string.Concat(rule.Filter.Items.Select(f => f.ToXmlElement().OuterXml)); }
    static void SameList(MainForm form) { Assert.Equal(form.SaveConfig.Filter.Items.Cast<object>(), F<ListBox>(form, "LogListBox").Items.Cast<object>()); }

    static XmlElement Doc(string xml) {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return doc.DocumentElement;
    }

    // A new label (another one is named "Other") filled in by the settings, after OK.
    static CrawlRule Saved(DialogResult expected, params string[] settings) {
        using MainForm form = Open(null, "Other");
        Put(form, "LicenseBox=x");
        Put(form, settings);
        Assert.Equal(expected, Ok(form));
        return form.SaveConfig;
    }

    static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

    // Answers Mono's file dialog: goes to the file's folder, types its name and accepts.
    static Action<Form> ChooseFile(string path) {
        return f => {
            Control view = All(f).FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            if (view == null) return;
            view.GetType().GetMethod("ChangeDirectory", Any, null, new[] { typeof(object), typeof(string) }, null).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)f.AcceptButton).PerformClick();
        };
    }

    // The text of a message box (Mono's MessageBoxForm), else the window's title.
    static string MessageText(Form f) {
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
        foreach (string xml in labels.Select(x => x.StartsWith("<") ? x : "<Rule Name='c' GetLabelAsSpecialString='False' CustomValueState='" + x + "' />")) {
            CrawlRule rule = new CrawlRule(Doc(xml));
            using MainForm form = Open(rule, "b");
            Assert.Equal(DialogResult.OK, Ok(form));
            Assert.Equal(rule.Serialize().OuterXml, form.SaveConfig.Serialize().OuterXml);
        }
    }

    [Fact]
    public void NameChecksRefuseEmptyTakenIllegalAndReservedNames() {
        foreach (string name in new[] { "", "OTHER", "a b", "_x", "PageUrl" })
            Saved(DialogResult.None, "LicenseBox=" + name);
        Assert.Equal("好-名", Saved(DialogResult.OK, "LicenseBox=好-名").Name);
    }

    [Fact]
    public void ModeChecksRefuseIncompleteSettings() {
        Saved(DialogResult.None, "LogErrorsRadio", "HighlightTitle=<b>(.*)</b>");
        Saved(DialogResult.None, "LogErrorsRadio", "HighlightTitle=<b>(?<content>.*)(*)</b>");
        Saved(DialogResult.None, "LogNoneRadio");
        Saved(DialogResult.None, "ThemeHighlight=<b>");
        Saved(DialogResult.None, "DefaultThemeRadio", "ShortcutHighlight=no label");
        Saved(DialogResult.None, "LicenseDeclineRadio", "NoneModeRadio", "TimeoutBox=");
        Saved(DialogResult.None, "LicenseDeclineRadio", "ManualModeRadio", "UserNameBox=x");
        Saved(DialogResult.None, "LicenseDeclineRadio", "AutoModeRadio", "ProxyPortBox=9", "ProxyHostBox=9");
        using MainForm form = Open();
        Put(form, "LicenseBox=x");
        form.ShowLabelList(new Dictionary<string, int> { { "默认页面", 0 } }, "");
        Assert.Equal(DialogResult.None, Ok(form));
    }

    [Fact]
    public void EachExtractionMethodAndThePageAreSaved() {
        Has(Saved(DialogResult.OK, "LogErrorsRadio", "HighlightTitle=<b>(?<content>.*?)</b>"), "GetAXpath=Regex", "Filter_Regex=<b>(?<content>.*?)</b>");
        // "A[参数]B" with the result "[参数1]" becomes 前后截取
        Has(Saved(DialogResult.OK, "LogErrorsRadio", "HighlightTitle=<b>[参数]</b>", "HighlightSubtitle=[参数1]"), "GetAXpath=GetInside", "StartStr=<b>", "EndStr=</b>");
        Has(Saved(DialogResult.OK, "DefaultThemeRadio", "ProfileListBox=[标签:Other]"), "GetAXpath=Merge", "MergeContent=[标签:Other]");
        Has(Saved(DialogResult.OK, "ShortcutOnRadio", "ProfileBetaRadio", "LimitsSoftRadio", "LimitsStrictCheck=0"), "GetAXpath=TextRecognition",
            "TextRecognitionReadTextType=Content", "TextRecognitionReturnResultType=IdentifyResult", "TextRecognitionAutomaticallyAdjustionCheck=False");
        Has(Saved(DialogResult.OK, "ShortcutOnRadio", "ProfileGammaRadio"), "TextRecognitionReadTextType=Title");
        using MainForm form = Open();
        Put(form, "ShortcutOnRadio", "ProfileBetaRadio");
        Assert.True(F<Panel>(form, "LimitsPanel").Visible);
        form.ShowLabelList(new Dictionary<string, int> { { "默认页面", 0 }, { "详细页", 1 } }, "默认页面");
        Put(form, "ThemeCombo=详细页");
        Assert.Equal("详细页", form.SelectedLabel);
    }

    [Fact]
    public void CollectingFromTheUrlDisablesXPathTextAndMergeButKeepsTheMode() {
        using MainForm form = Open();
        Put(form, "AutoUpdateCheck");
        Assert.DoesNotContain(new[] { "LogNoneRadio", "ShortcutOnRadio", "DefaultThemeRadio" }, n => F<Control>(form, n).Enabled);
        Put(form, "AutoUpdateCheck=0", "LicenseBox=x");
        Assert.True(F<Control>(form, "DefaultThemeRadio").Enabled);
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "GetAXpath=GetInside");
    }

    [Fact]
    public void XPathPickerReturnsTheChosenNodeAndAttributeAndKeepsAnXPathLeftAsItWas() {
        using MainForm form = Open();
        form.SetXpathSource(Page);
        Put(form, "LogNoneRadio");
        Run.Answering(() => Click(form, "AboutCheckButton"), f => {
            Button ok = (Button)f.AcceptButton;
            TreeView tree = F<TreeView>(f, "tree");
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0].Nodes[0];
            Put(f, "innerTextRadio");
            ok.PerformClick();
        });
        Assert.Equal("/html[1]/body[1]/div[1]/h1[1]", Get(form, "AboutNoteBox"));
        Assert.True(F<RadioButton>(form, "LargeFontRadio").Checked);
        Put(form, "AboutNoteBox=//div/*", "LicenseBox=x");
        Run.Answering(() => Click(form, "AboutCheckButton"), f => { Put(f, "hrefRadio"); ((Button)f.AcceptButton).PerformClick(); });
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "GetAXpath=Xpath", "LabelXpathSet=//div/*", "UseXpathArGuments=Style");
    }

    [Fact]
    public void FixedValueModesTestAndSave() {
        string[][] modes = { // state, test result, settings
            new[] { "String", "hello$", "CustomModeRadio", "RetryCountBox=hello" },
            new[] { "Time", DateTime.Now.Year + "$", "NoneModeRadio", "TimeoutBox=yyyy" },
            new[] { "RadomString", "xxxx$", "ManualModeRadio", "PasswordBox=x", "UserNameBox=4" },
            new[] { "RadomNum", "[56]$", "AutoModeRadio", "ProxyPortBox=5", "ProxyHostBox=6" },
            new[] { "RadomLineString", "only$", "UseProxyRadio", "ServerAddressBox=only\r\n" },
            new[] { "Timestamp", "" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 1000, "AboutOptionRadio" } };
        foreach (string[] mode in modes) {
            using MainForm form = Open();
            Put(form, "LicenseBox=x", "LicenseDeclineRadio");
            Put(form, mode.Skip(2).ToArray());
            Click(form, "ApplyButton");
            Assert.Matches("^测试结果:" + mode[1], Get(form, "ServiceStatusLabel"));
            Assert.Equal(DialogResult.OK, Ok(form));
            Has(form.SaveConfig, "GetLabelAsSpecialString=False", "CustomValueState=" + mode[0]);
        }
        // each time-format menu item puts the format its caption shows
        using MainForm menus = Open();
        foreach (string item in new[] { "AboutItem1", "AboutItem2", "AboutItem3", "AboutItem4", "AboutItem5" }) {
            Click(menus, item);
            Assert.Equal(F<ToolStripMenuItem>(menus, item).Text, new DateTime(2006, 6, 16, 20, 7, 23).ToString(Get(menus, "TimeoutBox")));
        }
    }

    [Fact]
    public void ChainAddSelectDeleteClearAndMoveKeepTheListAndTheFiltersTheSame() {
        using MainForm form = Open();
        ListBox list = F<ListBox>(form, "LogListBox");
        foreach (string item in new[] { "LogSortItem", "LogSearchItem", "MiscFindItem", "MiscSelectAllItem" })
            Click(form, item);
        Assert.Equal(3, list.SelectedIndex);
        Action<int, string, string> step = (index, button, chain) => {
            list.SelectedIndex = index;
            if (button == null) Run.Handler(form, "DeleteKeyRemovesFilter", new KeyEventArgs(Keys.Delete)); else Click(form, button);
            Assert.Equal(chain, Chain(form.SaveConfig));
            SameList(form);
        };
        step(3, "OpenLogButton", "<ToEngFilter /><GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, "OpenLogButton", "<ToEngFilter /><GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, "ClearLogButton", "<GbkToBig5Filter /><ToEngFilter /><GetTime /><GetEmail />");
        step(3, "ClearLogButton", "<GbkToBig5Filter /><ToEngFilter /><GetTime /><GetEmail />");
        step(1, "ExportLogButton", "<GbkToBig5Filter /><GetTime /><GetEmail />");
        step(0, null, "<GetTime /><GetEmail />");
        step(0, "SendTestButton", "");
    }

    static readonly string[][] Panels = { // menu item, panel OK, settings
        new[] { "ReportsPrintItem", "ReportsRunButton", "ReportsHighlight=<i>[参数]</i>", "ReportsAccentHighlight=[参数1]!" },
        new[] { "LogCopyItem", "FilterRunButton", "FilterHighlight=old", "FilterAccentHighlight=new" },
        new[] { "LogSaveItem", "ExtrasAddButton", "ExtrasCheckList=0,12" },
        new[] { "LogSaveItem", "ExtrasAddButton", "ExtrasCheckList=5" },
        new[] { "ProfileDeleteItem", "NotifyTestButton", "NotifyHighlight=<a", "NotifyAccentHighlight=</a>" },
        new[] { "ShortcutsMenuItem", "NetworkTestButton", "NetworkPortBox=\\d+", "NetworkHostBox=#" },
        new[] { "ServiceStatusItem", "BackupBrowseButton", "BackupNameBox=_", "BackupPathBox=8", "BackupAutoCheck", "BackupWeeklyRadio" },
        new[] { "ServiceStopItem", "RestoreBrowseButton", "RestoreSourceBox=50" },
        new[] { "ServiceRestartItem", "ImportBrowseButton", "ImportEncodingBox=,", "ImportPathBox=3" },
        new[] { "ShortcutCopyItem", "SecurityApplyButton", "SecurityHighRadio" },
        new[] { "ShortcutUndoItem", "UpdatesCheckButton", "ScheduleStartupRadio", "EncodingCombo=gbk" },
        new[] { "SynonymMenuItem", "PluginsLoadButton", "PluginsCombo=editor_test", "PluginsEnabledCheck" },
        new[] { "CacheOpenItem", "CacheClearButton", "CacheLocationBox=none" },
        new[] { "PrivacyExportItem", "PrivacyDeleteButton", "PrivacyEmailBox=<<", "PrivacyNameBox=>>", "PrivacyTrackingCheck" },
        new[] { "LimitsExportItem", "LimitsApplyButton", "LimitsValueBox={lines}", "LimitsMaxSpin=3", "LimitsEnforceCheck", "LimitsNoteBox=。" },
        new[] { "MiscCopyItem", "MiscRunButton", "MiscInputBox=return txt + \"!\";" } };
    const string Filters = "<IfEmptyDo regex=\"&lt;i&gt;[参数]&lt;/i&gt;\" result=\"[参数1]!\" /><ReplaceFilter old=\"old\" new=\"new\" /><RemoveHtmlFilter items=\"0,12\" />"
        + "<RemoveHtmlFilter items=\"5\" /><SubstringFilter start=\"&lt;a\" end=\"&lt;/a&gt;\" /><PureRegexFilter old=\"\\d+\" new=\"#\" />"
        + "<ToPinyinFilter sep=\"_\" upperLowerType=\"1\" onlyFirst=\"1\" maxLengh=\"8\" /><ToSummaryFilter length=\"50\" /><ToWordSegFilter sep=\",\" num=\"3\" />"
        + "<HttpHeader value=\"2\" /><TextEncode codeType=\"4\" encoding=\"gbk\" /><SynonymReplace value=\"editor_test\" IsOnlyReplaceFirstOne=\"0\" />"
        + "<FillEmpty value=\"none\" /><FillBothEnd Start=\"&lt;&lt;\" End=\"&gt;&gt;\" EmptyNotFill=\"\" />"
        + "<RandomInsert file=\"{lines}\" lines=\"3\" together=\"0\" notInTag=\"1\" after=\"。\" /><RunCSharp code=\"return txt + &quot;!&quot;;\" />"
        + "<Big5ToGbkFilter /><ToMarsFilter /><TimeFormat /><GetThumPic /><GetPhone /><HttpRequest /><ForceFillUrl />";

    [Fact]
    public void EveryFilterPanelCreatesItsFilterAndShowsAndEditsAnExistingOne() {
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
            foreach (string item in new[] { "LogWrapItem", "LogHideItem", "MiscPasteItem", "MiscRedoItem", "MiscReplaceItem", "ProfileRenameItem", "ShortcutPasteItem" })
                Click(form, item);
            string chain = Filters.Replace("{lines}", lines);
            Assert.Equal(chain, Chain(form.SaveConfig));
            SameList(form);
            // selecting a filter shows its settings: its panel's OK leaves it as it was
            ListBox list = F<ListBox>(form, "LogListBox");
            for (int i = 0; i < Panels.Length; i++) {
                list.SelectedIndex = i;
                Click(form, Panels[i][1]);
            }
            Assert.Equal(chain, Chain(form.SaveConfig));
            list.SelectedIndex = 1;
            Put(form, "FilterAccentHighlight=newer");
            Click(form, "FilterRunButton");
            chain = chain.Replace("new=\"new\"", "new=\"newer\"");
            SameList(form);
            Put(form, "LicenseBox=x");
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
        Click(form, "MiscCopyItem");
        List<string> texts = new List<string>();
        Put(form, "MiscInputBox=return txt + 1;");
        Run.Answering(() => Click(form, "ReportsCloseButton"), f => texts.Add(MessageText(f)));
        Put(form, "MiscInputBox=string s = txt;\r\nreturn s +;");
        Assert.Equal(new[] { "编译失败" }, Run.Answering(() => Click(form, "ReportsCloseButton"), f => texts.Add(MessageText(f))));
        Assert.Equal("编译通过", texts[0]);
        Assert.Contains("在第 2 行", texts[1]);
        // A warning alone passes.
        Put(form, "MiscInputBox=int unused = 1;\r\nreturn txt;");
        Run.Answering(() => Click(form, "ReportsCloseButton"), f => texts.Add(MessageText(f)));
        Assert.Equal("编译通过", texts[2]);
    }

    [Fact]
    public void OcrSettingsAreImportedIntoTheFilterAndTheEditedOneIsExported() {
        // The files lie in the temp folder itself, so the folder the file dialog remembers stays.
        string name = "ocr_" + Guid.NewGuid().ToString("N");
        string[] files = new[] { "chi.ocr", "eng.ocr", "out.ocr" }.Select(f => Path.Combine(Path.GetTempPath(), name + f)).ToArray();
        File.WriteAllText(files[0], "<OCRProject Language=\"chi_sim\" />");
        File.WriteAllText(files[1], "<OCRProject Language=\"eng\" />");
        try {
            using MainForm form = Open();
            foreach (string file in files.Take(2)) {
                Click(form, "ProfileNewItem");
                Assert.Single(Run.Answering(() => Click(form, "DisplayFontButton"), ChooseFile(file)));
                Assert.Equal(Path.GetFileName(file), Get(form, "DisplayScaleBox"));
                Click(form, "DisplayPreviewButton");
            }
            OcrFilter first = (OcrFilter)form.SaveConfig.Filter.Items[0];
            Assert.Equal(new[] { name + "chi.ocr", "chi_sim" }, new[] { first.FileName, first.Project.Language });
            F<ListBox>(form, "LogListBox").SelectedIndex = 0;
            Assert.Equal(2, Run.Answering(() => Click(form, "DisplayResetButton"), ChooseFile(files[2])).Count);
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
                Click(form, "SynonymMenuItem");
                List<string> titles = Run.Answering(() => Link(form, "OpenHelpDialog"), f => {
                    Put(f, "newNameBox=" + name);
                    Click(f, "addButton");
                    Put(f, "wordsBox=美丽,漂亮");
                    Click(f, "saveButton");
                });
                Assert.Equal(new[] { "编辑同义词" }, titles);
            }
            Assert.Equal("很漂亮", new SynonymReplaceFilter { SynonymKey = name }.Process("很美丽", null));
        } finally {
            File.Delete(Lv.RandomDictionary.GetDataFileDir() + name + ".txt");
        }
    }

    [Fact]
    public void DownloadOptionsAndContentChecksAreSaved() {
        using MainForm form = Open();
        Put(form, "AboutListBox=文件下载", "MonitorEnableCheck", "MonitorSoundCheck");
        Assert.Same(F<TabPage>(form, "MonitorTab"), F<TabControl>(form, "SubTabs").SelectedTab);
        Assert.False(F<CheckBox>(form, "MonitorEnableCheck").Checked);
        Put(form, "MonitorSoundCheck=0");
        Assert.False(F<Control>(form, "MonitorHighlight").Enabled);
        Put(form, "MonitorEnableCheck", "MonitorAlertCheck", "MonitorAutoStartCheck");
        Assert.True(F<Control>(form, "MonitorHighlight").Enabled);
        Link(form, "InsertCounterMarkerText");
        Link(form, "InsertPipeIntoResultText");
        // the placeholder menu as opened from the file-name and the folder buttons
        ContextMenu menu = F<ContextMenu>(form, "TrayContextMenu");
        FieldInfo source = typeof(ContextMenu).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).First(x => x.FieldType == typeof(Control));
        source.SetValue(menu, F<Control>(form, "MonitorSelectorOne"));
        F<MenuItem>(form, "ContextItem1").PerformClick();
        source.SetValue(menu, F<Control>(form, "MonitorSelectorTwo"));
        F<MenuItem>(form, "ContextItem3").PerformClick();
        Put(form, "AboutListBox=内容过滤");
        Link(form, "InsertPipeIntoTargetText");
        Put(form, "ExportAccentHighlight=must", "ExportHeadersCheck", "ExportQuotesCheck", "LimitsWarnCheck", "LimitsUnitCombo=小于", "LimitsMinSpin=12", "LicenseBox=x");
        Assert.Equal(DialogResult.OK, Ok(form));
        Has(form.SaveConfig, "MonitorEnabled=True", "MonitorAlert=True", "MonitorSound=False", "IsContentKeep=True", "MonitorText=(*)|", "MonitorBarText=[原文件名]",
            "MonitorAccentText=yyyy", "RearCotent=must", "FrontCotent=|", "CutPicWaterMark=True", "DownloadModifiedPicsize=True", "FilterToLabelContentAndTimes=2", "FilterToLabelContentAndTimesNUM=12");
    }

    // Runs the program's start while a timer drives the label editor once it shows.
    static string Driving(Action<MainForm> drive, params string[] args) {
        Exception failed = null;
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate {
            MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            timer.Stop();
            try { drive(form); } catch (Exception e) { failed = e; form.Close(); }
        };
        timer.Start();
        try {
            string output = Run.App(args);
            if (failed != null) throw new Exception("drive failed", failed);
            return output;
        } finally {
            timer.Stop();
        }
    }

    [Fact]
    public void ProgramStartPutsTheLabelIntoTheChosenPageAndPrintsTheTaskOrNothingOnCancel() {
        using TestSite site = new TestSite();
        site.Add("page.html", Page);
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<SuperJob Level='0' PageName='默认页面' PageEncoding='utf-8' TimeOut='10'><Rule Name='title' StartStr='&lt;h1&gt;' EndStr='&lt;/h1&gt;' />"
            + "<Rule Name='Body' /><MultPages><MultPage Name='详细页' ContentStart='a' ContentEnd='b' UrlPattern='' UrlReplacement='' />"
            + "<SuperJob Level='1' PageName='详细页' PageEncoding='utf-8' TimeOut='10'><Rule Name='Author' StartStr='by ' EndStr='&lt;' /></SuperJob></MultPages>"
            + "<TestPageUrls>" + site.Url("page.html") + "</TestPageUrls></SuperJob>");
        try {
            List<string> shown = new List<string>();
            string output = Driving(form => {
                shown.AddRange(new[] { Get(form, "LicenseBox"), F<string>(form, "tagTextCache"), form.SelectedLabel,
                    string.Join(",", F<ListBox>(form, "ProfileListBox").Items.Cast<object>()), string.Join(",", F<ComboBox>(form, "ThemeCombo").Items.Cast<object>()) });
                Put(form, "ThemeCombo=详细页", "AcceptTermsCheck");
                Click(form, "OkButton");
            }, path, "title");
            Assert.Equal(new[] { "title", Page, "默认页面", "[标签:Author],[标签:Body]", "详细页,默认页面" }, shown);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(output);
            CrawlJob task = new CrawlJob(doc.DocumentElement);
            Assert.Equal(new[] { "Body" }, task.Rules.Select(r => r.Name));
            Has(task.GetAllRules().Single(p => p.Value == "详细页" && p.Key.Name == "title").Key, "Show=True", "StartStr=<h1>", "EndStr=</h1>");
            Assert.Equal("", Driving(form => Click(form, "CancelButton"), path));
        } finally {
            File.Delete(path);
        }
    }
}
