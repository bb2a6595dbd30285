using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Lv;
using Lv.OCR;
using Lv.UI;
using Lv.Data;
using Super.LabelFilter;
using App.Filters;
namespace App
{
    public partial class MainForm : Form
    {
        private void MoveItemDown(object obj, EventArgs ea)
        {
            if (LogListBox.SelectedItems.Count < 1)
                return;
            try
            {
                object selectedItem = LogListBox.SelectedItem;
                int selectedIndex = LogListBox.SelectedIndex + 1;
                if (selectedIndex == LogListBox.Items.Count)
                    return;
                LogListBox.Items.RemoveAt(selectedIndex - 1);
                LogListBox.Items.Insert(selectedIndex, selectedItem);
                LogListBox.SetSelected(selectedIndex, true);
                SaveConfig.Filter.Items.Reverse(selectedIndex - 1, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("信息：" + ex.Message + "\r\n发生于" + ex.StackTrace);
            }
        }

        private void SelectPatternTabByMode(object obj, EventArgs ea)
        {
            if (LogVerboseRadio.Checked)
                DetailTabs.SelectedTab = HistoryTab;
            else
                if (LogErrorsRadio.Checked)
                    DetailTabs.SelectedTab = RegexTab;
                else
                    if (LogNoneRadio.Checked)
                        DetailTabs.SelectedTab = AboutTab;
                    else
                        if (ShortcutOnRadio.Checked)
                            DetailTabs.SelectedTab = ProfilesTab;
                        else
                            DetailTabs.SelectedTab = ShortcutsTab;
        }

        private void SelectCheckedTab(object sender, System.EventArgs ea)
        {
            if (LicenseAcceptRadio.Checked)
                MainTabs.SelectedTab = GeneralTab;
            else
                MainTabs.SelectedTab = AdvancedTab;
        }

        private void InsertPipeIntoSourceText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportAccentHighlight = Lv.UI.Text.ReplaceSelected(ExportAccentHighlight, "|");
            ExportAccentHighlight.Focus();
        }

        private void InsertPipeIntoTargetText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportHighlight = Lv.UI.Text.ReplaceSelected(ExportHighlight, "|");
            ExportHighlight.Focus();
        }

        private void InsertCounterMarkerText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MonitorHighlight = Lv.UI.Text.ReplaceSelected(MonitorHighlight, "(*)");
            MonitorHighlight.Focus();
        }

        private void InsertPipeIntoResultText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MonitorHighlight = Lv.UI.Text.ReplaceSelected(MonitorHighlight, "|");
            MonitorHighlight.Focus();
        }

        private void InsertSsText(object sender, EventArgs ea)
        {
            MonitorBarHighlight = Lv.UI.Text.ReplaceSelected(MonitorBarHighlight, "ss");
            MonitorBarHighlight.Focus();
        }

        private void InsertRegexTemplate(object sender, LinkLabelLinkClickedEventArgs ea)
        {
            HighlightTitle = Lv.UI.Text.ReplaceSelected(HighlightTitle, "前字符串(?<content>[\\s\\S]*?)后字符串 【注：[\\s\\S]* 可匹配任意字符，也可替换成您需要的正则】");
            HighlightTitle.Focus();
        }

        private void InsertWildcardIntoFirstBox(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ThemeHighlight = Lv.UI.Text.ReplaceSelected(ThemeHighlight, "(*)");
            ThemeHighlight.Focus();
        }

        private void InsertWildcardIntoAmtBox(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AccentHighlight = Lv.UI.Text.ReplaceSelected(AccentHighlight, "(*)");
            AccentHighlight.Focus();
        }

        private void InsertParameterPlaceholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightTitle = Lv.UI.Text.ReplaceSelected(HighlightTitle, "[参数]");
            HighlightTitle.Focus();
        }

        private void AppendLinkTextToAvg(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var lb = sender as LinkLabel;
            ReportsHighlight = Lv.UI.Text.ReplaceSelected(ReportsHighlight, lb.Text);
            ReportsHighlight.Focus();
        }

        private void AppendLinkTextToAvn(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var lb = sender as LinkLabel;
            ReportsAccentHighlight = Lv.UI.Text.ReplaceSelected(ReportsAccentHighlight, lb.Text);
            ReportsAccentHighlight.Focus();
        }

        private void InsertWildcardIntoAlp(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightTitle = Lv.UI.Text.ReplaceSelected(HighlightTitle, "(*)");
            HighlightTitle.Focus();
        }

        private void InsertRegexGroupIntoAlp(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightTitle = Lv.UI.Text.ReplaceSelected(HighlightTitle, "(?<content>[\\s\\S]*?)");
            HighlightTitle.Focus();
        }

        private void InsertParam1Placeholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightSubtitle = Lv.UI.Text.ReplaceSelected(HighlightSubtitle, "[参数1]");
            HighlightSubtitle.Focus();
        }


        private void InsertParam2Placeholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightSubtitle = Lv.UI.Text.ReplaceSelected(HighlightSubtitle, "[参数2]");
            HighlightSubtitle.Focus();
        }

        private void InsertParamNPlaceholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HighlightSubtitle = Lv.UI.Text.ReplaceSelected(HighlightSubtitle, "[参数N]");
            HighlightSubtitle.Focus();
        }

        private void ShowRegexHelp(object sender, EventArgs e)
        {
            var help = new HelpView("关于正则使用说明", "格式：正则前字符串(?<content>[\\w\\W]*?)正则后字符串,其中content是程序用来引用的。\r\n\r\n正则详细教程见：http://www.regexlab.com/zh/regref.htm", "", "");
            help.Show();
        }

        private void ApplyTestResult(object sender, EventArgs e)
        {
            try
            {
                if (CustomModeRadio.Checked)
                    ServiceStatusLabel.Text = "测试结果:" + RetryCountBox.Text;
                else
                    if (NoneModeRadio.Checked)
                        ServiceStatusLabel.Text = "测试结果:" + Lv.Text.ConvertTimeStyle("", TimeoutBox.Text, false);
                    else
                        if (ManualModeRadio.Checked)
                            ServiceStatusLabel.Text = "测试结果:" + Lv.Text.MakeRandChars(PasswordBox.Text, int.Parse(UserNameBox.Text));
                        else
                            if (AutoModeRadio.Checked)
                                ServiceStatusLabel.Text = "测试结果:" + Lv.Text.RandNumsWithBothEnds(int.Parse(ProxyPortBox.Text), int.Parse(ProxyHostBox.Text));
                            else
                                if (UseProxyRadio.Checked)
                                    ServiceStatusLabel.Text = "测试结果:" + Lv.Text.RndUser(ServerAddressBox.Text);
                                else
                                    ServiceStatusLabel.Text = "测试结果:" + Lv.Text.ConvertTimeStyle("", "", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("信息：" + ex.Message + "\r\n发生于" + ex.StackTrace);
                Log.Write("Exception:", Log.MessageType.ERROR, ex, typeof(MainForm));
            }
        }

        private void ToggleOptionAEnablesInput(object sender, EventArgs e)
        {
            if (MonitorEnableCheck.Checked)
            {
                MonitorSoundCheck.Checked = false;
                MonitorHighlight.Enabled = true;
            }
            else
            {
                MonitorHighlight.Enabled = false;
            }
        }

        private void ToggleOptionBEnablesInput(object sender, EventArgs e)
        {
            if (MonitorSoundCheck.Checked)
            {
                MonitorEnableCheck.Checked = false;
                MonitorHighlight.Enabled = true;
            }
            else
            {
                MonitorHighlight.Enabled = false;
            }
        }

        private void DeleteKeyRemovesFilter(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                case Keys.Delete:
                    RemoveSelectedFilter(null, null);
                    break;
            }
        }

        private void SetTimeFormatFromMenu(object sender, EventArgs e)
        {
            var tsmi = sender as ToolStripMenuItem;
            switch (tsmi.Name)
            {
                case "tsmi1":
                    TimeoutBox.Text = "yyyy-MM-dd HH:mm:ss";
                    break;
                case "tsmi2":
                    TimeoutBox.Text = "yyyy-MM-dd HH:mm";
                    break;
                case "tsmi3":
                    TimeoutBox.Text = "MM-dd";
                    break;
                case "tsmi4":
                    TimeoutBox.Text = "yyyy年MM月dd日";
                    break;
                case "tsmi5":
                    TimeoutBox.Text = "yyyy年MM月dd日 HH时mm分ss秒";
                    break;
            }
        }

        private void OpenXpathBrowser(object sender, EventArgs ee)
        {
            Lv.WebBrowser wb = new Lv.WebBrowser(Lv.WebBrowser.DataType.Html);
            wb.SetXpath(false, tagTextCache, AboutNoteBox.Text);
            if (wb.ShowDialog() == DialogResult.OK)
            {
                AboutNoteBox.Text = wb.XPath;
                SaveConfig.UseXpathArGuments = wb.XPathAttribue;
                switch (wb.XPathAttribue)
                {
                    case Lv.WebBrowser.EXPathAttribue.forHtml:
                        CustomFontRadio.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forText:
                        SmallFontRadio.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forValue:
                        LargeFontRadio.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forHref:
                        MediumFontRadio.Checked = true;
                        break;
                }
            }
        }

        private void InsertSourceBoxText(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FilterAccentHighlight = Lv.UI.Text.ReplaceSelected(FilterAccentHighlight, FilterApplyLink.Text);
            FilterAccentHighlight.Focus();
        }

        private void InsertSecondBoxText(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FilterAccentHighlight = Lv.UI.Text.ReplaceSelected(FilterAccentHighlight, FilterResetLink.Text);
            FilterAccentHighlight.Focus();
        }

        private void InsertThirdBoxText(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FilterAccentHighlight = Lv.UI.Text.ReplaceSelected(FilterAccentHighlight, FilterMoreLink.Text);
            FilterAccentHighlight.Focus();
        }

        private void InsertFourthBoxText(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FilterHighlight = Lv.UI.Text.ReplaceSelected(FilterHighlight, FilterHelpLink.Text);
            FilterHighlight.Focus();
        }

        private void InsertFifthBoxText(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FilterHighlight = Lv.UI.Text.ReplaceSelected(FilterHighlight, FilterEditLink.Text);
            FilterHighlight.Focus();
        }

        private void LoadFormOptions(object sender, EventArgs e)
        {
            SubTabs.SelectedTab = MonitorTab;
            foreach (string n in Lv.Http.Static.EncodingsArr)
            {
                EncodingCombo.Items.Add(n);
            }
            EncodingCombo.SelectedIndex = 0;
            List<string> fns = Static.GetExstantColFileNames();
            foreach (string f in fns)
            {
                PluginsCombo.Items.Add(f);
            }
            if (PluginsCombo.Items.Count > 0) PluginsCombo.SelectedIndex = 0;
            if (EnableOption3)
                ServiceRestartItem.Visible = false;
            if (EnableOption1)
                ProfileNewItem.Visible = false;
            if (EnableOption2)
                LogSortItem.Visible = false;
            if (EnableOption4)
                LogNoneRadio.Checked = LogNoneRadio.Visible = false;
            if (EnableOption5)
                ShortcutOnRadio.Visible = false;
            if (EnableOption6)
                DetailsPanel.Visible = false;
            if (EnableOption7)
                AcceptTermsCheck.Visible = false;
            if (EnableOption8)
                ShowSplashCheck.Visible = false;
            if (EnableOption9)
                DefaultThemeRadio.Checked = DefaultThemeRadio.Visible = false;
        }

        private void InsertContextMenuTag(object sender, EventArgs e)
        {
            MenuItem mi = ((MenuItem)sender);
            ContextItem7.Visible = true;
            HightLight hl;
            if (((Lv.UI.Select)((ContextMenu)mi.Parent).SourceControl).Name == "selectDir") hl = MonitorAccentHighlight; else hl = MonitorBarHighlight;
            if (mi.Tag != null)
            {
                Lv.UI.Text.ReplaceSelected(hl, mi.Tag.ToString());
            }
        }

        private void UpdateRadioStates(object sender, EventArgs e)
        {
            LogNoneRadio.Enabled = ShortcutOnRadio.Enabled = DefaultThemeRadio.Enabled = !AutoUpdateCheck.Checked;
        }

        private void ShowMenuAtSourcePanel(object sender, EventArgs e)
        {
            ContextItem1.Visible = false;
            ContextItem7.Visible = false;
            TrayContextMenu.Show(MonitorSelectorTwo, new Point(2, 2));
        }

        private void ShowMenuAtTargetPanel(object sender, EventArgs e)
        {
            ContextItem1.Visible = true;
            ContextItem7.Visible = true;
            TrayContextMenu.Show(MonitorSelectorOne, new Point(2, 2));
        }

        private void CheckAllListItems(object sender, EventArgs e)
        {
            for (int i = 0; i < ExtrasCheckList.Items.Count; i++)
            {
                ExtrasCheckList.SetItemChecked(i, true);
            }
        }

        private void InvertListItemChecks(object sender, EventArgs e)
        {
            for (int i = 0; i < ExtrasCheckList.Items.Count; i++)
            {
                ExtrasCheckList.SetItemChecked(i, !ExtrasCheckList.GetItemChecked(i));
            }
        }

        private void ShowProcessingHelp(object sender, EventArgs e)
        {
            SearchLabel.Text = "将当前数据按照右侧列表框中的方式，从上到下依次进行处理，可通过列表款中的“上下按钮”进行处理顺序的调整，最后对处理的结果再进行“文件下载”和“内容过滤”处理，若“文件下载”和“内容处理”没有进行相关设置则不处理。";
            SubTabs.SelectedTab = SearchTab;
        }

        private void AddEncodingFilter(object sender, EventArgs e)
        {
            Encode_Decode_Type bt;
            if (UpdatesBetaRadio.Checked) bt = Encode_Decode_Type.URLEncode;
            else if (UpdatesStableRadio.Checked) bt = Encode_Decode_Type.URLDecode;
            else if (ScheduleMonthlyRadio.Checked) bt = Encode_Decode_Type.HTMLEncode;
            else if (ScheduleNeverRadio.Checked) bt = Encode_Decode_Type.HTMLDecode;
            else if (ScheduleStartupRadio.Checked) bt = Encode_Decode_Type.ToBase64;
            else if (ScheduleManualRadio.Checked) bt = Encode_Decode_Type.FromBase64;
            else if (ScheduleWeeklyRadio.Checked) bt = Encode_Decode_Type.JSEncode;
            else bt = Encode_Decode_Type.JSDecode;
            TextEncodeFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as TextEncodeFilter;
                fa.CodeType = bt;
                fa.CharsetName = EncodingCombo.Text;
            }
            else
            {
                fa = new TextEncodeFilter();
                fa.CodeType = bt;
                fa.CharsetName = EncodingCombo.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddHeadDataFilter(object sender, EventArgs e)
        {
            HttpHeaderFilter.EHeadData ehd;
            if (SecurityCustomRadio.Checked) ehd = HttpHeaderFilter.EHeadData.Header;
            else if (SecurityMediumRadio.Checked) ehd = HttpHeaderFilter.EHeadData.Location;
            else if (SecurityHighRadio.Checked) ehd = HttpHeaderFilter.EHeadData.LastModified;
            else if (PrivacyOptInRadio.Checked) ehd = HttpHeaderFilter.EHeadData.Html;
            else ehd = HttpHeaderFilter.EHeadData.PageUrl;
            HttpHeaderFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as HttpHeaderFilter;
                fa.SelectedField = ehd;
            }
            else
            {
                fa = new HttpHeaderFilter();
                fa.SelectedField = ehd;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddItemSelectFilter(object sender, EventArgs e)
        {
            if (ExtrasCheckList.CheckedItems.Count == 0)
            {
                ShowInputTip(ExtrasCheckList, "");
                return;
            }
            RemoveHtmlFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RemoveHtmlFilter;
                fa.Items.Clear();
                for (int i = 0; i < ExtrasCheckList.Items.Count; i++)
                {
                    if (ExtrasCheckList.GetItemChecked(i))
                        fa.Items.Add(i);
                }
            }
            else
            {
                fa = new RemoveHtmlFilter();
                for (int i = 0; i < ExtrasCheckList.Items.Count; i++)
                {
                    if (ExtrasCheckList.GetItemChecked(i))
                        fa.Items.Add(i);
                }
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddCharLengthFilter(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(BackupPathBox.Text, out num))
            {
                MessageBox.Show(this, "请输入数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PinyinFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as PinyinFilter;
                fa.Separator = BackupNameBox.Text;
                fa.MaxLength = num;
                fa.OnlyFirst = BackupAutoCheck.Checked;
                if (BackupMonthlyRadio.Checked)
                {
                    fa.UpperLowerType = 0;
                }
                else if (BackupWeeklyRadio.Checked)
                {
                    fa.UpperLowerType = 1;
                }
                else
                {
                    fa.UpperLowerType = 2;
                }
            }
            else
            {
                fa = new PinyinFilter();
                fa.Separator = BackupNameBox.Text;
                fa.MaxLength = num;
                fa.OnlyFirst = BackupAutoCheck.Checked;
                if (BackupMonthlyRadio.Checked)
                {
                    fa.UpperLowerType = 0;
                }
                else if (BackupWeeklyRadio.Checked)
                {
                    fa.UpperLowerType = 1;
                }
                else
                {
                    fa.UpperLowerType = 2;
                }
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddSkipFilter(object sender, EventArgs ev)
        {
            int num;
            if (!int.TryParse(RestoreSourceBox.Text, out num))
            {
                MessageBox.Show(this, "请输入数字", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SummaryFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as SummaryFilter;
                fa.MaxLength = num;
            }
            else
            {
                fa = new SummaryFilter();
                fa.MaxLength = num;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddDisplayCharsFilter(object sender, EventArgs ev)
        {
            if (string.IsNullOrEmpty(ImportEncodingBox.Text))
            {
                MessageBox.Show(this, "请输入可显字符", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string chars = ImportEncodingBox.Text;
            int num;
            if (!int.TryParse(ImportPathBox.Text, out num))
            {
                MessageBox.Show(this, "请输入数字", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            WordSegmentFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as WordSegmentFilter;
                fa.MaxNum = num;
                fa.Separator = chars;
            }
            else
            {
                fa = new WordSegmentFilter();
                fa.MaxNum = num;
                fa.Separator = chars;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddRegexExtractFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FilterHighlight.Text))
            {
                ShowInputTip(FilterHighlight, "");
                return;
            }
            ReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as ReplaceFilter;
                fa.NewText = FilterAccentHighlight.Text;
                fa.OldText = FilterHighlight.Text;
            }
            else
            {
                fa = new ReplaceFilter();
                fa.NewText = FilterAccentHighlight.Text;
                fa.OldText = FilterHighlight.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddRegexWrapFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(NetworkPortBox.Text) && string.IsNullOrEmpty(NetworkHostBox.Text))
            {
                MessageBox.Show("前后正则不得全为空");
                return;
            }
            RegexReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RegexReplaceFilter;
                fa.OldPattern = NetworkPortBox.Text;
                fa.NewValue = NetworkHostBox.Text;
            }
            else
            {
                fa = new RegexReplaceFilter();
                fa.OldPattern = NetworkPortBox.Text;
                fa.NewValue = NetworkHostBox.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }


        private void ReturnToFilterList()
        {
            SubTabs.SelectedTab = SearchTab;
            if (currentFilter != null)
            {
                //重设置选择项目
                int x = LogListBox.SelectedIndex;
                LogListBox.Items.RemoveAt(x);
                LogListBox.Items.Insert(x, currentFilter);
            }
            currentFilter = null;
        }

        private void ClearRegexBoxes(object sender, EventArgs e)
        {
            FilterAccentHighlight.Text = "";
            FilterHighlight.Text = "";
        }

        private void ShowAnnMenu(object sender, EventArgs e)
        {
            AboutContextMenu.Show(ShortcutSelector, new Point(2, 2));
        }

        public void SetXpathSource(string s)
        {
            tagTextCache = s;
        }


        private void BrowseOcrConfig(object s, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "ocr识别配置文件|*.ocr";
            if (of.ShowDialog() == DialogResult.OK)
            {
                lastXml = Lv.IO.ReadFile(of.FileName, Encoding.UTF8);
                System.IO.FileInfo fi = new System.IO.FileInfo(of.FileName);
                DisplayScaleBox.Text = fi.Name;
            }

        }

        private void AddOcrFilter(object s, EventArgs e)
        {
            if (string.IsNullOrEmpty(DisplayScaleBox.Text))
            {
                ShowInputTip(DisplayScaleBox, "");
                return;
            }
            OcrFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as OcrFilter;
                fa.FileName = DisplayScaleBox.Text;
                fa.Project = OCRProject.LoadXml(lastXml);
            }
            else
            {
                fa = new OcrFilter();
                fa.FileName = DisplayScaleBox.Text;
                fa.Project = OCRProject.LoadXml(lastXml);
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void InsertWildcardIntoAsn(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NotifyAccentHighlight = Lv.UI.Text.ReplaceSelected(NotifyAccentHighlight, "(*)");
            NotifyAccentHighlight.Focus();
        }

        private void InsertWildcardIntoAsm(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NotifyHighlight = Lv.UI.Text.ReplaceSelected(NotifyHighlight, "(*)");
            NotifyHighlight.Focus();
        }

        private void AddReplaceFilter(object sender, EventArgs e)
        {
            SubstringFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as SubstringFilter;
                fa.StartText = NotifyHighlight.Text;
                fa.EndText = NotifyAccentHighlight.Text;
            }
            else
            {
                fa = new SubstringFilter();
                fa.StartText = NotifyHighlight.Text;
                fa.EndText = NotifyAccentHighlight.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void AddConvertFilter(object sender, EventArgs e)
        {
            if (PluginsCombo.SelectedIndex == -1)
            {
                ShowInputTip(PluginsCombo, "");
                return;
            }
            SynonymReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as SynonymReplaceFilter;
                fa.OnlyReplaceFirst = !PluginsEnabledCheck.Checked;
                fa.SynonymKey = PluginsCombo.Text;
            }
            else
            {
                fa = new SynonymReplaceFilter();
                fa.OnlyReplaceFirst = !PluginsEnabledCheck.Checked;
                fa.SynonymKey = PluginsCombo.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void HandleSpacerClick(object sender, EventArgs ea)
        {
        }

        private void ExportOcrConfig(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DisplayScaleBox.Text))
            {
                MessageBox.Show("没有配置文件可以导出!", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "ocr识别配置文件|*.ocr";
            sf.FileName = DisplayScaleBox.Text;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                var os = lastXml;
                IO.SaveFile(sf.FileName, os, Encoding.UTF8);
                MessageBox.Show("导出成功", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InsertSelectedItemIntoAnm(object sender, EventArgs ea)
        {
            if (ProfileListBox.SelectedIndex > -1)
            {
                ShortcutHighlight = Lv.UI.Text.ReplaceSelected(ShortcutHighlight, ProfileListBox.SelectedItem.ToString());
            }
        }

        private void ResizeRegexBoxFirst(object sender, EventArgs e)
        {
            if (Regex.IsMatch(HighlightTitle.Text, @"\(\?<content>[\S\s]*?\)"))
            {
                HighlightTitle.Width = 551;
            }
            else
            {
                HighlightTitle.Width = 263;
            }
        }

        private void ResizeRegexBoxAvg(object sender, EventArgs e)
        {
            if (Regex.IsMatch(ReportsHighlight.Text, @"\(\?<content>[\S\s]*?\)"))
            {
                ReportsHighlight.Width = 379;
            }
            else
            {
                ReportsHighlight.Width = 179;
            }
        }

        private void ShowPageHelp(object sender, EventArgs e)
        {
            var help = new HelpView("关于所属页面使用说明", "平常我们从得到页面的源代码中得到标签内容，请选择默认页。如果您需要的标签内容是在默认页代码中连接的另一个页面中，请选择使用多页。如果您需要的标签内容在网址中，请选择采集页地址作为所属页面", "", "");
            help.Show();
        }

        private void ShowTagHelp(object sender, EventArgs e)
        {
            var help = new HelpView("关于标签使用说明", "循环匹配为竖向匹配，也就是当一个页面内存在多条记录时，用一个规则循环匹配它们；分页匹配为横向匹配，也就是信息存在于多个分页中，用一个规则在分页中分别匹配它们；网址中采集就是从当前网址中提取所需信息。", "", "");
            help.Show();
        }

        private void AddUrlFilter(object sender, EventArgs ea)
        {
            if (string.IsNullOrEmpty(CacheLocationBox.Text))
            {
                ShowInputTip(CacheLocationBox, "");
                return;
            }
            FillEmptyFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FillEmptyFilter;
                fa.DefaultValue = CacheLocationBox.Text;
            }
            else
            {
                fa = new FillEmptyFilter();
                fa.DefaultValue = CacheLocationBox.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }


        private void AddTextRangeFilter(object sender, EventArgs ea)
        {
            if (string.IsNullOrEmpty(PrivacyEmailBox.Text) && string.IsNullOrEmpty(PrivacyNameBox.Text))
            {
                ShowInputTip(PrivacyEmailBox, "");
                return;
            }
            FillBothEndFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FillBothEndFilter;
                fa.Prefix = PrivacyEmailBox.Text;
                fa.Suffix = PrivacyNameBox.Text;
                fa.SkipEmpty = PrivacyTrackingCheck.Checked;
            }
            else
            {
                fa = new FillBothEndFilter();
                fa.Prefix = PrivacyEmailBox.Text;
                fa.Suffix = PrivacyNameBox.Text;
                fa.SkipEmpty = PrivacyTrackingCheck.Checked;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void BrowseTextFile(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "txt|*.txt|任意文件|*.*";
            if (of.ShowDialog() == DialogResult.OK)
            {
                LimitsValueBox.Text = of.FileName;
            }
        }

        private void AddFileLineFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LimitsValueBox.Text))
            {
                ShowInputTip(LimitsValueBox, "");
                return;
            }
            if (!System.IO.File.Exists(LimitsValueBox.Text))
            {
                ShowInputTip(LimitsValueBox, "");
                return;
            }
            FileLineFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FileLineFilter;
                fa.FilePath = LimitsValueBox.Text;
                fa.LineCount = (int)LimitsMaxSpin.Value;
                fa.NotInTag = LimitsEnforceCheck.Checked;
                fa.AfterText = LimitsNoteBox.Text;
                fa.Together = LimitsNotifyCheck.Checked;
            }
            else
            {
                //储存
                fa = new FileLineFilter();
                fa.FilePath = LimitsValueBox.Text;
                fa.LineCount = (int)LimitsMaxSpin.Value;
                fa.NotInTag = LimitsEnforceCheck.Checked;
                fa.AfterText = LimitsNoteBox.Text;
                fa.Together = LimitsNotifyCheck.Checked;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void InsertUpArrowIntoSourceText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportAccentHighlight = Lv.UI.Text.ReplaceSelected(ExportAccentHighlight, "↑");
            ExportAccentHighlight.Focus();
        }

        private void InsertUpArrowIntoTargetText(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportHighlight = Lv.UI.Text.ReplaceSelected(ExportHighlight, "↑");
            ExportHighlight.Focus();
        }

        private void ToggleDependentControls(object sender, EventArgs e)
        {
            LimitsUnitCombo.Enabled = LimitsMinSpin.Enabled = LimitsWarnCheck.Checked;
        }

        private void ToggleHelpPanelVisibility(object sender, EventArgs ea)
        {
            LimitsPanel.Visible = ProfileBetaRadio.Checked;
        }

        private void AddContentFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(MiscInputBox.Text))
            {
                ShowInputTip(MiscInputBox, "");
                return;
            }
            RunCSharpFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RunCSharpFilter;
                fa.Code = MiscInputBox.Text;
            }
            else
            {
                fa = new RunCSharpFilter();
                fa.Code = MiscInputBox.Text;
                SaveConfig.Filter.Items.Add(fa);
                LogListBox.Items.Add(fa);
            }
            ReturnToFilterList();
        }
    }
}
