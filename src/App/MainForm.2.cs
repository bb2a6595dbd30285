using Lv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using App.Collecting;
using App.Filters;
using Super.LabelFilter;
 
namespace App
{
    public partial class MainForm : Form
    {

 
 
        public MainForm(List<string> nemsSet)
            : this(nemsSet, new CrawlRule())
        {
        }
        public void DisableFields()
        {
            var _labelNameBox = LicenseBox;
            var _showSplashCheck = ShowSplashCheck;
            var oldEnable = AutoUpdateCheck.Enabled = false;   
            _showSplashCheck.Enabled = oldEnable;
            _labelNameBox.Enabled = oldEnable;
            LicenseDeclineRadio.Visible = false;
            ModeGroup.Enabled = false;
        }
        IFilter currentFilter = null;
        string tagTextCache = "";
        string lastXml = "";
        public MainForm(List<string> nemsSet, CrawlRule labelSet)
        {
            InitializeComponent();
            PendingItems = nemsSet;
            SaveConfig = new CrawlRule(labelSet.Serialize());
            SubTabs.ItemSize = new System.Drawing.Size(0, 1);
            SubTabs.SizeMode = TabSizeMode.Fixed;
            SubTabs.SelectedTab = SearchTab;
            foreach (var labelName in nemsSet)
            {
                ProfileListBox.Items.Add(string.Format("[标签:{0}]", labelName));
            }
            DetailTabs.ItemSize = new System.Drawing.Size(0, 1);
            DetailTabs.SizeMode = TabSizeMode.Fixed;
            MainTabs.ItemSize = new System.Drawing.Size(0, 1);
            MainTabs.SizeMode = TabSizeMode.Fixed;
            LoadSettings(SaveConfig);
        }

        public void ShowLabelList(Dictionary<string, int> tagsNameImgSetsDict, string tagKeys)
        {
            DetailsPanel.Visible = true;
            ThemeCombo.Items.Clear();
            foreach (var key in tagsNameImgSetsDict.Keys)
            {
                ThemeCombo.Items.Add(key);
            }
            ThemeCombo.Text = tagKeys;
        }

        public string SelectedLabel
        {
            get
            {
                return ThemeCombo.Text;
            }
        }
        /// <summary>
        /// 初始化拷贝数据
        /// </summary>
        /// <param name="copyLabelData"></param>
        void LoadSettings(CrawlRule copyLabelData)
        {
            LicenseBox.Text = copyLabelData.Name;
            AcceptTermsCheck.Checked = copyLabelData.Show;
            ShowSplashCheck.Checked= copyLabelData.GetLabel;
            LicenseAcceptRadio.Checked = copyLabelData.GetLabelAsSpecialString ;
            LicenseDeclineRadio.Checked = !copyLabelData.GetLabelAsSpecialString;  
            LogVerboseRadio.Checked=copyLabelData.GetAXpath==CrawlRule.EGetDataType.GetInside;
            LogErrorsRadio.Checked=copyLabelData.GetAXpath==CrawlRule.EGetDataType.Regex;
            DefaultThemeRadio.Checked =copyLabelData.GetAXpath == CrawlRule.EGetDataType.Merge;
            LogNoneRadio.Checked=copyLabelData.GetAXpath==CrawlRule.EGetDataType.Xpath;
            ShortcutOnRadio.Checked = copyLabelData.GetAXpath == CrawlRule.EGetDataType.TextRecognition;
            LimitsStrictCheck.Checked = copyLabelData.TextRecognitionAutomaticallyAdjustionCheck;//自动矫正角度
            if (copyLabelData.TextRecognitionReturnResultType == Lv.Chinese.TextRecognition.CodeReturnType.IdentifyResult)
            {
                LimitsSoftRadio.Checked = true;//TXT格式
            }
            else {
                LimitsHardRadio.Checked = true;//正则


            }
            ((Control)AccentHighlight).Text = copyLabelData.EndStr;
            AccentHighlight.GotTextChanged();
            ((Control)ThemeHighlight).Text = copyLabelData.StartStr;
            ThemeHighlight.GotTextChanged();
            ((Control)HighlightTitle).Text = copyLabelData.Filter_Regex;
            HighlightTitle.GotTextChanged();
            ((Control)HighlightSubtitle).Text = copyLabelData.RegexResult;
            HighlightSubtitle.GotTextChanged();
            if (copyLabelData .FilterToLabelContentAndTimes == 0) {
                LimitsWarnCheck.Checked = false;
                LimitsUnitCombo.SelectedIndex = 0;
            }
            else
            {
                LimitsWarnCheck.Checked = true;
                LimitsUnitCombo.SelectedIndex = copyLabelData.FilterToLabelContentAndTimes-1;
                LimitsMinSpin.Value= copyLabelData.FilterToLabelContentAndTimesNUM;
            }
            AboutNoteBox.Text= copyLabelData.LabelXpathSet;
            //哪儿的XPATH
            if (copyLabelData.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.Style)
            {
                SmallFontRadio.Checked = true;//样式
            }
            else if (copyLabelData.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.Script)
            {
                CustomFontRadio.Checked = true;//脚本
            }
            else if (copyLabelData.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.InnerText)
            {
                LargeFontRadio.Checked = true;//内容
            }
            else {
                MediumFontRadio.Checked = true;//区域
            }
            AutoUpdateCheck.Checked = copyLabelData.GetLabelAsGiven;
            foreach (IFilter filter in copyLabelData.Filter.Items)
            {
                LogListBox.Items.Add(filter);
            }
            ((Control)ExportHighlight).Text = copyLabelData.FrontCotent;
            ExportHighlight.GotTextChanged();
            ((Control)ExportAccentHighlight).Text = copyLabelData.RearCotent;
            ExportAccentHighlight.GotTextChanged();
            ExportHeadersCheck.Checked = copyLabelData.CutPicWaterMark;
            ExportQuotesCheck.Checked = copyLabelData.DownloadModifiedPicsize;
            MonitorAutoStartCheck.Checked = copyLabelData.IsContentKeep;
            MonitorEnableCheck.Checked = copyLabelData.MonitorEnabled;
            MonitorAlertCheck.Checked = copyLabelData.MonitorAlert;
            MonitorSoundCheck.Checked = copyLabelData.MonitorSound;
            ((Control)MonitorHighlight).Text = copyLabelData.MonitorText;
            MonitorHighlight.GotTextChanged();
            ((Control)MonitorBarHighlight).Text = copyLabelData.MonitorBarText;
            MonitorBarHighlight.GotTextChanged();
            ((Control)MonitorAccentHighlight).Text = copyLabelData.MonitorAccentText;
            MonitorAccentHighlight.GotTextChanged();
            ((Control)ShortcutHighlight).Text = copyLabelData.MergeContent;
            ShortcutHighlight.GotTextChanged();
            

            if (copyLabelData.CustomValueState == CrawlRule.EManualType.String)
            {
                CustomModeRadio.Checked = true;
                RetryCountBox.Text = copyLabelData.CustomValueStr;
            }
            else if (copyLabelData.CustomValueState == CrawlRule.EManualType.Time)
            {
                NoneModeRadio.Checked = true;
                TimeoutBox.Text = copyLabelData.SetDateTimeContent;
            }
            else if (copyLabelData.CustomValueState == CrawlRule.EManualType.RadomString) {
                ManualModeRadio.Checked = true;
                PasswordBox.Text = copyLabelData.RandomChars;
                UserNameBox.Text = copyLabelData.RandomLength.ToString();
            }
            else if (copyLabelData.CustomValueState == CrawlRule.EManualType.RadomNum)
            {
                AutoModeRadio.Checked = true;
                ProxyPortBox.Text = copyLabelData.CustomAheadValueNum.ToString();
                ProxyHostBox.Text = copyLabelData.CustomAfterValueNum.ToString();
            }
            else if (copyLabelData.CustomValueState == CrawlRule.EManualType.RadomLineString)
            {

                UseProxyRadio.Checked =true;
                ServerAddressBox.Text= copyLabelData.RandomLines;
            }
            else if (copyLabelData.CustomValueState == CrawlRule.EManualType.Timestamp)
            {
                AboutOptionRadio.Checked = true;
            }

            if (copyLabelData .TextRecognitionReadTextType==CrawlRule.ETextRecognitionType.Title)
            {
                ProfileGammaRadio.Checked = true;
            }
            else if (copyLabelData.TextRecognitionReadTextType== CrawlRule.ETextRecognitionType.Content)
            {
                ProfileBetaRadio.Checked = true;
            }
            else if (copyLabelData.TextRecognitionReadTextType == CrawlRule.ETextRecognitionType.Time)
            {
                ProfileAlphaRadio.Checked = true;
            }
 
        }
        /// <summary>
        /// 显示警告消息框
        /// </summary>
        /// <param name="payText"></param>
        /// <param name="toolText"></param>
        void ShowInputTip(Control payText, string toolText)
        {
            AboutToolTip.Show(toolText, payText, 0, payText.Height + 2, 5000);
            payText.Focus();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ValidateAndSave(object sender, EventArgs e)
        {
            try
            {
             
                if (LicenseBox.Enabled)
                {
                    if (LicenseBox.Text.Trim().Length == 0)
                    {
                        ShowInputTip(LicenseBox, "");
                        return;
                    }
                    PendingItems = PendingItems.ConvertAll(d => d.ToLower());
                    if (PendingItems.Contains(LicenseBox.Text.Trim().ToLower()))
                    {
                        ShowInputTip(LicenseBox, "");

                        return;
                    }
                    if (!System.Text.RegularExpressions.Regex.IsMatch(LicenseBox.Text, @"^[\w-]+?$") || LicenseBox.Text.StartsWith(@"_"))
                    {
                        ShowInputTip(LicenseBox, "");
                        return;
                    }
                    var lls = new string[] { "id", "pageurl", "已采", "已发", "from", "to", "update", "insert", "where" };
                    foreach (var ll in lls)
                    {
                        if (LicenseBox.Text.Equals(ll, StringComparison.OrdinalIgnoreCase))
                        {
                            ShowInputTip(LicenseBox, "标签名称 " + ll + " 不合法");
                            return;
                        }

                    }


                    if (LicenseAcceptRadio.Checked)
                    {
                        if (ThemeCombo.Text == "" && DetailsPanel.Visible)
                        {
                            ShowInputTip(ThemeCombo, "");
                            return;
                        }
                        if (LogErrorsRadio.Checked)
                        {

                            if (((Control)HighlightTitle).Text.IndexOf("(?<content>") < 0)
                            {
                                if (((Control)HighlightSubtitle).Text == "")
                                {
                                    ShowInputTip(HighlightTitle, "");
                                    return;
                                }


                                int indexOfParam = ((Control)HighlightTitle).Text.IndexOf("[参数]");
                                if (indexOfParam > 0 && ((Control)HighlightSubtitle).Text == "[参数1]" && indexOfParam == ((Control)HighlightTitle).Text.LastIndexOf("[参数]")
                                    && string.IsNullOrEmpty(((Control)ThemeHighlight).Text) && string.IsNullOrEmpty(((Control)AccentHighlight).Text)
                                    && !((Control)HighlightTitle).Text.Contains(@"(*)"))
                                {
                                    ((Control)ThemeHighlight).Text = ((Control)HighlightTitle).Text.Substring(0, indexOfParam);

                                    ((Control)AccentHighlight).Text = ((Control)HighlightTitle).Text.Substring(indexOfParam + 4);
                                    LogVerboseRadio.Checked = true;
                                }


                            }
                            else
                            {
                                if (((Control)HighlightTitle).Text.IndexOf(@"(*)") > -1
                                    || ((Control)HighlightTitle).Text.IndexOf(@"[参数]") > -1)
                                {
                                    ShowInputTip(HighlightTitle, "");
                                    return;
                                }
                            }
                        }
                        else if (LogNoneRadio.Checked)
                        {
                            if (string.IsNullOrEmpty(AboutNoteBox.Text))
                            {
                                ShowInputTip(AboutNoteBox, "");
                                return;
                            }
                        }
                        else if (LogVerboseRadio.Checked)
                        {
                            if ((string.IsNullOrEmpty(((Control)ThemeHighlight).Text) && !string.IsNullOrEmpty(((Control)AccentHighlight).Text))
                                || (!string.IsNullOrEmpty(((Control)ThemeHighlight).Text) && string.IsNullOrEmpty(((Control)AccentHighlight).Text)))
                            {
                                ShowInputTip(ThemeHighlight, "");
                                return;
                            }
                        }
                        else if (DefaultThemeRadio.Checked)
                        {
                            if (Lv.Spider.GetLabels(((Control)ShortcutHighlight).Text).Count == 0)
                            {
                                ShowInputTip(ShortcutHighlight, "");
                                return;
                            }
                        }



                    }
                }
                SaveConfig.GetLabelAsGiven = AutoUpdateCheck.Checked;
                SaveConfig.GetLabelAsSpecialString = LicenseAcceptRadio.Checked;
                SaveConfig.Name = LicenseBox.Text.Trim();
                SaveConfig.Show = AcceptTermsCheck.Checked;
                SaveConfig.GetLabel = ShowSplashCheck.Checked;
                SaveConfig.GetAXpath = CrawlRule.EGetDataType.GetInside;
                if (LogErrorsRadio.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Regex;
                else if (LogNoneRadio.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Xpath;
                else if (DefaultThemeRadio.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Merge;
                else if (ShortcutOnRadio.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.TextRecognition;
               
                if (ProfileGammaRadio.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Title;
                else if (ProfileBetaRadio.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Content;
                else if (ProfileAlphaRadio.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Time;

                if (LimitsSoftRadio.Checked)
                {
                    SaveConfig.TextRecognitionReturnResultType = Lv.Chinese.TextRecognition.CodeReturnType.IdentifyResult;
                }
                else {
                    SaveConfig.TextRecognitionReturnResultType = Lv.Chinese.TextRecognition.CodeReturnType.FilerString;
                }

                SaveConfig.TextRecognitionAutomaticallyAdjustionCheck = LimitsStrictCheck.Checked;
                SaveConfig.Filter_Regex = ((Control)HighlightTitle).Text;
                SaveConfig.RegexResult = ((Control)HighlightSubtitle).Text;
                SaveConfig.LabelXpathSet = AboutNoteBox.Text;
                
                if (SmallFontRadio.Checked) {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Style;
                }
                else if (CustomFontRadio.Checked)
                {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Script;
                }
                else if (LargeFontRadio.Checked)
                {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.InnerText;
                }
                else {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Regional;
                }

                SaveConfig.StartStr = ((Control)ThemeHighlight).Text;
                SaveConfig.EndStr = ((Control)AccentHighlight).Text;
                if (LimitsWarnCheck.Checked)
                {
                    SaveConfig.FilterToLabelContentAndTimes = LimitsUnitCombo.SelectedIndex + 1;
                }
                else {
                    SaveConfig.FilterToLabelContentAndTimes = 0;//取消过滤
                }
                SaveConfig.FilterToLabelContentAndTimesNUM = (int)LimitsMinSpin.Value;
                
                SaveConfig.FrontCotent = ((Control)ExportHighlight).Text;
                SaveConfig.RearCotent = ((Control)ExportAccentHighlight).Text;
                SaveConfig.CutPicWaterMark = ExportHeadersCheck.Checked;
                SaveConfig.DownloadModifiedPicsize = ExportQuotesCheck.Checked;
                SaveConfig.IsContentKeep = MonitorAutoStartCheck.Checked;
                SaveConfig.MonitorEnabled = MonitorEnableCheck.Checked;
                SaveConfig.MonitorAlert = MonitorAlertCheck.Checked;
                SaveConfig.MonitorSound = MonitorSoundCheck.Checked;
                SaveConfig.MonitorText = ((Control)MonitorHighlight).Text;
                SaveConfig.MonitorBarText = ((Control)MonitorBarHighlight).Text;
                SaveConfig.MonitorAccentText = ((Control)MonitorAccentHighlight).Text;
                SaveConfig.MergeContent = ((Control)ShortcutHighlight).Text;
                
                if (LicenseDeclineRadio.Checked)
                {
                    if (CustomModeRadio.Checked)
                    {
                        SaveConfig.CustomValueState= CrawlRule.EManualType.String;
                        SaveConfig.CustomValueStr = RetryCountBox.Text;
                    }
                    else if (NoneModeRadio.Checked)
                    {
                        if (string.IsNullOrEmpty(TimeoutBox.Text))
                        {
                            ShowInputTip(TimeoutBox, "");
                            return;
                        }
                        SaveConfig.CustomValueState= CrawlRule.EManualType.Time;
                        SaveConfig.SetDateTimeContent = TimeoutBox.Text;
                    }
                    else if (ManualModeRadio.Checked)
                    {
                        int num;
                        if (!int.TryParse(UserNameBox.Text, out num))
                        {
                            ShowInputTip(UserNameBox, "");
                            return;
                        }
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomString;
                        SaveConfig.RandomChars = PasswordBox.Text;
                        SaveConfig.RandomLength = num;
  
                    }
                    else if (AutoModeRadio.Checked)
                    {
                        int numMin; 
                        if (!int.TryParse(ProxyPortBox.Text, out numMin))
                        {
                            ShowInputTip(ProxyPortBox, "");
                            return;
                        }
                        int numMax;
                        if (!int.TryParse(ProxyHostBox.Text, out numMax))
                        {
                            ShowInputTip(ProxyHostBox, "");
                            return;
                        }
                        if (!(numMax > numMin))
                        {
                            ShowInputTip(ProxyPortBox, "");
                            return;
                        }
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomNum;
                        SaveConfig.CustomAheadValueNum= numMin;
                        SaveConfig.CustomAfterValueNum= numMax;
                    }
                    else if (UseProxyRadio.Checked)
                    {
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomLineString;
                        SaveConfig.RandomLines = ServerAddressBox.Text;
                    }
                    else {
                        SaveConfig.CustomValueState = CrawlRule.EManualType.Timestamp;
                    }
                }
                
                DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                Lv.Log.Write("Exception:", Lv.Log.MessageType.Exception, er, typeof(MainForm));
            }
        }
        void OnCancel(object sender, EventArgs e)
        {
            Close();
        }
        void ApplyFilterSettings(string nameString, IFilter iFilterSet)
        {
            switch (nameString)
            {
                case "IfEmptyDo":
                    {
                        SubTabs.SelectedTab = ReportsTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as IfEmptyDoFilter;
                            ((Control)ReportsHighlight).Text = seForm.Pattern;
                            ((Control)ReportsAccentHighlight).Text = seForm.Result;
                        }
                        else
                        {
                            ((Control)ReportsHighlight).Text = "";
                            ((Control)ReportsAccentHighlight).Text = "";
                        }
                        return;
                    }
                case "SubstringFilter":
                    {
                        SubTabs.SelectedTab = NotifyTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as SubstringFilter;
                            ((Control)NotifyHighlight).Text = seForm.StartText;
                            ((Control)NotifyAccentHighlight).Text = seForm.EndText;
                        }
                        else
                        {
                            ((Control)NotifyHighlight).Text = "";
                            ((Control)NotifyAccentHighlight).Text = "";
                        }
                        return;
                    }
                case "OcrFilter":
                    {
                        SubTabs.SelectedTab = DisplayTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as OcrFilter;
                            DisplayScaleBox.Text = seForm.FileName;
                            lastXml = seForm.Project.ToXmlString();
                        }
                        else
                        {
                            DisplayScaleBox.Text = "";
                        }
                        return;
                    }
                case "ReplaceFilter":
                    {
                        SubTabs.SelectedTab = FiltersTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as ReplaceFilter;
                            ((Control)FilterHighlight).Text = seForm.OldText;
                            ((Control)FilterAccentHighlight).Text = seForm.NewText;
                        }
                        else
                        {
                            ((Control)FilterHighlight).Text = "";
                            ((Control)FilterAccentHighlight).Text = "";
                        }
                        return;
                    }
                case "RemoveHtmlFilter":
                    {
                        SubTabs.SelectedTab = ExtrasTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as RemoveHtmlFilter;
                            for (int removeIndex = 0; removeIndex < ExtrasCheckList.Items.Count; removeIndex++)
                            {
                                ExtrasCheckList.SetItemChecked(removeIndex, seForm.Items.Contains(removeIndex));
                            }
                        }
                        else
                        {

                            for (int removeIndex = 0; removeIndex < ExtrasCheckList.Items.Count; removeIndex++)
                            {
                                ExtrasCheckList .SetItemChecked(removeIndex, false );
                            }
                        }
                        return;
                    }
                case "ToSummaryFilter":
                    {
                        SubTabs.SelectedTab = RestoreTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as SummaryFilter;

                            RestoreSourceBox.Text = seForm.MaxLength.ToString();
                        }
                        else
                        {
                            RestoreSourceBox.Text = "1000";
                        }
                        return;
                    }
                case "ToWordSegFilter":
                    {
                        SubTabs.SelectedTab = ImportTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as WordSegmentFilter;
                            ImportEncodingBox.Text = seForm.Separator;
                            ImportPathBox.Text = seForm.MaxNum.ToString();
                        }
                        else
                        {
                            ImportEncodingBox.Text = "|";
                            ImportPathBox.Text = "5";
                        }
                        return;
                    }
                case "ToPinyinFilter":
                    {
                        SubTabs.SelectedTab = BackupTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as PinyinFilter;
                            BackupNameBox.Text = seForm.Separator;
                            BackupPathBox.Text = seForm.MaxLength.ToString();
                            BackupAutoCheck.Checked = seForm.OnlyFirst;
                            if (seForm.UpperLowerType == 0)
                            {
                                BackupMonthlyRadio.Checked = true;
                            }
                            else if (seForm.UpperLowerType == 1)
                            {
                                BackupWeeklyRadio.Checked = true;
                            }
                            else
                            {
                                BackupDailyRadio.Checked = true;
                            }
                           
                        }
                        else
                        {
                            BackupNameBox.Text = "-";

                        }
                        return;
                    }
                case "PureRegexFilter":
                    {
                        SubTabs.SelectedTab = NetworkTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as RegexReplaceFilter;
                            NetworkPortBox.Text = seForm.OldPattern;
                            NetworkHostBox.Text = seForm.NewValue;
                        }
                        else
                        {
                            NetworkHostBox.Text = NetworkPortBox.Text = "";
                        }
                        return;
                    }
                case "HttpHeader":
                    {
                        SubTabs.SelectedTab = HttpHeaderTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as HttpHeaderFilter;
                            switch (seForm.SelectedField)
                            {
                                case HttpHeaderFilter.EHeadData.Header:
                                    SecurityCustomRadio.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.Location:
                                    SecurityMediumRadio.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.LastModified:
                                    SecurityHighRadio.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.PageUrl:
                                    SecurityLowRadio.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.Html:
                                    PrivacyOptInRadio.Checked = true;
                                    break;
                            }
                        }
                        else
                        {
                            SecurityCustomRadio.Checked = true;
                        }
                        return;
                    }
                case "TextEncode":
                    {
                        SubTabs.SelectedTab = UpdatesTab;
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as TextEncodeFilter;
                            switch (seForm.CodeType)
                            {
                                case Encode_Decode_Type.URLEncode:
                                    UpdatesBetaRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.URLDecode:
                                    UpdatesStableRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.HTMLEncode:
                                    ScheduleMonthlyRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.HTMLDecode:
                                    ScheduleNeverRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.ToBase64:
                                    ScheduleStartupRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.FromBase64:
                                    ScheduleManualRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.JSEncode:
                                    ScheduleWeeklyRadio.Checked = true;
                                    break;
                                case Encode_Decode_Type.JSDecode:
                                    ScheduleDailyRadio.Checked = true;
                                    break;
                            }
                            EncodingCombo.Text = seForm.CharsetName;
                        }
                        else
                        {
                            UpdatesStableRadio.Checked = true;
                        }
                        return;
                    }
                case "ToEngFilter":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "将结果汉译英";
                        SearchLabel.Text = "将字符串中的汉字翻译成英文";
                        return;
                    }
                case "GbkToBig5Filter":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "将结果简转繁";
                        SearchLabel.Text = "将简体中文转换成繁体中文";
                        return;
                    }
                case "Big5ToGbkFilter":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "将结果繁转简";
                        SearchLabel.Text = "将繁体中文转换成简体中文";
                        return;
                    }
                case "ToMarsFilter":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "将结果转为火星文";
                        SearchLabel.Text = "将结果转为火星文";
                        return;
                    }
                case "HttpRequest":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "Http请求";
                        SearchLabel.Text = "将当前内容当做一个网址进行请求并返回结果字符串";
                        return;
                    }
                case "ForceFillUrl":
                    {
                        SubTabs.SelectedTab = SearchTab;
                        SearchGroup.Text = "对单网址进行补全";
                        SearchLabel.Text = "将当前内容当做一个网址进行补全，如果内容为空，则不补";
                        return;
                    }
                case "SynonymReplace":
                    {
                        SubTabs.SelectedTab = PluginsTab;
                        SearchGroup.Text = "对当前内容进行同义词替换";
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as SynonymReplaceFilter;

                            PluginsCombo.Text = seForm.SynonymKey;
                            PluginsEnabledCheck .Checked =!seForm.OnlyReplaceFirst;

                        }
                        return;
                    }
                case "GetThumPic":
                    {
                        SubTabs.SelectedTab = SearchTab;                         //提取缩略图
                        SearchGroup.Text = "提取缩略图";
                        SearchLabel.Text = "提取当前内容中的第一张图片";
                        return;
                    }
                case "FillEmpty":
                    {
                        SubTabs.SelectedTab = CacheTab;
                        SearchGroup.Text = "对当前内容进行缺省值设置";
                        if (iFilterSet != null)
                        {
                            FillEmptyFilter  seForm = iFilterSet as FillEmptyFilter ;

                            CacheLocationBox.Text = seForm.DefaultValue;

                        }
                        return;
                    }
                case "FillBothEnd":
                    {
                        SubTabs.SelectedTab = PrivacyTab;
                        SearchGroup.Text = "对当前内容进行前后字符串添加";
                        if (iFilterSet != null)
                        {
                            FillBothEndFilter seForm = iFilterSet as FillBothEndFilter;

                            PrivacyEmailBox.Text = seForm.Prefix;
                            PrivacyNameBox.Text = seForm.Suffix;
                            PrivacyTrackingCheck.Checked  =seForm.SkipEmpty;

                        }
                        return;
                    }
                case "RandomInsert":
                    {
                        SubTabs.SelectedTab = LimitsTab;
                        SearchGroup.Text = "随机插入字符";
                        if (iFilterSet != null)
                        {
                            var seForm = iFilterSet as FileLineFilter;

                            LimitsValueBox.Text = seForm.FilePath;
                            LimitsMaxSpin.Value = seForm.LineCount;
                            LimitsNotifyCheck.Checked = seForm.Together;
                            LimitsEnforceCheck.Checked = seForm.NotInTag;
                            this.LimitsNoteBox.Text = seForm.AfterText;

                        }
                        return;
                    }
                case "RunCSharp":
                    {
                        SubTabs.SelectedTab = MiscTab;
                        SearchGroup.Text = "运行C#代码";
                        if (iFilterSet != null)
                        {
                             RunCSharpFilter seForm = iFilterSet as RunCSharpFilter;

                           MiscInputBox.Text = seForm.Code;
                        }
                        return;
                    }
                case "TimeFormat":
                    SubTabs.SelectedTab = SearchTab;
                    SearchGroup.Text = "时间修正";
                    System.DateTime now = System.DateTime.Now;
                    string RemarkBefore = string.Format("大前天:{0}  前天:{1}  昨天:{2}  今天:{3}\r\n",
                        now.AddDays(-3).ToString("yyyy-MM-dd"),
                        now.AddDays(-2).ToString("yyyy-MM-dd"),
                        now.AddDays(-1).ToString("yyyy-MM-dd"),
                        now.ToString("yyyy-MM-dd")
                        );

                    string RemarkAfter = string.Format("5天前:{0}  3小时前:{1}\r\n8分钟前:{2}  40秒钟前:{3}",
                        now.AddDays(-5).ToString("yyyy-MM-dd"),
                    now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss"),
                    now.AddMinutes(-8).ToString("yyyy-MM-dd HH:mm:ss"),
                    now.AddSeconds(-40).ToString("yyyy-MM-dd HH:mm:ss"));


                    SearchLabel.Text = "将采集结果修正成标准时间格式。示例如下\r\n" + RemarkBefore + RemarkAfter;

                    break;
                default:
                    SubTabs.SelectedTab = SearchTab;
                    break;
            }
        }
        void ShowAddFilterMenu(object sender, EventArgs e)
        {
            LogContextMenu.Show(RefreshLogButton, RefreshLogButton.Width, RefreshLogButton.Height / 2);
        }
        void OpenFilterDefaults(object sender, EventArgs e)
        {
            ToolStripMenuItem tmp = sender as ToolStripMenuItem;
            string nameString = tmp.Tag as string;
            ApplyFilterSettings(nameString, null);
            currentFilter = null;
            LogListBox.SelectedIndex = -1;
        }
        void AddFilterByType(object sender, EventArgs e)
        {
            ToolStripMenuItem labelFilterStripMenu = sender as ToolStripMenuItem;
            switch (labelFilterStripMenu.Tag as string)
            {
                case "ToEngFilter":
                    SearchGroup.Text = "将结果汉译英";
                    currentFilter = new EnglishFilter();
                    SearchLabel.Text = "将字符串中的汉字翻译成英文";
                    break;
                case "GbkToBig5Filter":
                    SearchGroup.Text = "将结果简转繁";
                    SearchLabel.Text = "将简体中文转换成繁体中文";

                    currentFilter = new GbkToBig5Filter();
                    break;
                case "Big5ToGbkFilter":
                    SearchGroup.Text = "将结果繁转简";
                    SearchLabel.Text = "将繁体中文转换成简体中文";

                    currentFilter = new Big5ToGbkFilter();
                    break;
                case "ToMarsFilter":
                    SearchGroup.Text = "将结果转为火星文";
                    SearchLabel.Text = "将结果转为火星文";

                    currentFilter = new ToMarsFilter();
                    break;
                case "ForceFillUrl":
                    SearchGroup.Text = "将单个网址补全";
                    SearchLabel.Text = "将当前内容当做一个网址进行补全";
                    currentFilter = new ForceFillUrl();
                    break;
                case "HttpRequest":
                    SearchGroup.Text = "Http请求";
                    SearchLabel.Text = "将当前内容当做一个网址进行请求并返回结果字符串";
                    currentFilter = new HttpRequestFilter();
                    break;
                case "GetThumPic":
                    SearchGroup.Text = "提取缩略图";
                    SearchLabel.Text = "提取当前内容中的第一张图片";
                    currentFilter = new GetThumPicFilter();
                    break;
                case "GetTime":
                    SearchGroup.Text = "智能提取时间";
                    SearchLabel.Text = "智能提取当前内容中的时间，注意年份是4位数";
                    currentFilter = new GetTimeFilter();
                    break;
                case "RunCSharp":
                    SearchGroup.Text = "运行C#代码";
                    SearchLabel.Text = "当前采集值以txt参传入方法";
                    currentFilter = new RunCSharpFilter();
                    break;
                case "TimeFormat":
                    SearchGroup.Text = "时间修正";
                    System.DateTime now=System.DateTime.Now;
        

             
                    string RemarkBefore=string.Format("大前天:{0}  前天:{1}  昨天:{2}  今天:{3}\r\n",
                        now.AddDays(-3).ToString("yyyy-MM-dd"),
                        now.AddDays(-2).ToString("yyyy-MM-dd"),
                        now.AddDays(-1).ToString("yyyy-MM-dd"),
                        now.ToString("yyyy-MM-dd")
                        );

 string RemarkAfter= string.Format("5天前:{0}  3小时前:{1}\r\n8分钟前:{2}  40秒钟前:{3}\r\n",
                        now.AddDays(-5).ToString("yyyy-MM-dd"),
                    now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss"),
                    now.AddMinutes(-8).ToString("yyyy-MM-dd HH:mm:ss" ),
                    now.AddSeconds(-40).ToString("yyyy-MM-dd HH:mm:ss" ));


                    SearchLabel.Text = "将结果的时间进行修正准备的时间。案例如下\r\n" + RemarkBefore + RemarkAfter;
                    currentFilter = new TimeFormatFilter();
                    break;
                case "GetEmail":
                    SearchGroup.Text = "智能提取Email";
                    SearchLabel.Text = "智能提取当前内容中的邮箱";
                    currentFilter = new EmailExtractFilter();
                    break;
                case "GetPhone":
                    SearchGroup.Text = "智能提取手机号码";
                    SearchLabel.Text = "智能提取当前内容中的手机号码";
                    currentFilter = new GetPhoneFilter();
                    break;
                case "GetTelPhone":
                    SearchGroup.Text = "智能提取电话号码";
                    SearchLabel.Text = "智能提取当前内容中的电话号码";
                    currentFilter = new GetTelPhoneFilter();
                    break;
            }

            SubTabs.SelectedTab = SearchTab;

            SaveConfig.Filter.Items.Add(currentFilter);
            LogListBox.Items.Add(currentFilter);
            LogListBox.SelectedIndex = LogListBox.Items.Count - 1;
        }
        void OnFilterSelected(object sender, EventArgs e)
        {
            if (LogListBox.SelectedIndex > -1)
            {
                IFilter iFilterSet = LogListBox.SelectedItem as IFilter;
                ApplyFilterSettings(iFilterSet.Name, iFilterSet);
                currentFilter = iFilterSet;
                LogListBox.Focus();
                AboutListBox.ClearSelected();
            }

        }

        void OnSelectionTabChanged(object sender, EventArgs e)
        {
            if (AboutListBox.SelectedIndex > -1)
            {
                if (AboutListBox.SelectedIndex == 0)
                {
                    SubTabs.SelectedTab = MonitorTab;

                }
                else
                {
                    SubTabs.SelectedTab = ExportTab;
                }
                LogListBox.ClearSelected();
            }
        }

        void RemoveSelectedFilter(object sender, EventArgs e)
        {
            if (LogListBox.SelectedIndex > -1)
            {
                SaveConfig.Filter.Items.RemoveAt(LogListBox.SelectedIndex);
                LogListBox.Items.RemoveAt(LogListBox.SelectedIndex);
                currentFilter = null;
            }
        }

        void ClearFilters(object sender, EventArgs e)
        {
            SaveConfig.Filter.Items.Clear();
            LogListBox.Items.Clear();
            currentFilter = null;
        }

        void MoveFilterUp(object sender, EventArgs e)
        {

            if (LogListBox.SelectedItems.Count < 1)
            {
                return;
            }
            else
            {
                try
                {
                    object tmp = LogListBox.SelectedItem;
                    int tmpi = LogListBox.SelectedIndex - 1;
                    if (tmpi == -1) return;
                    LogListBox.Items.RemoveAt(tmpi + 1);
                    LogListBox.Items.Insert(tmpi, tmp);
                    LogListBox.SetSelected(tmpi, true);
                    SaveConfig.Filter.Items.Reverse(tmpi, 2);
                }
                catch (Exception ee)
                {
                    System.Windows.Forms.MessageBox.Show("信息：" + ee.Message + "\r\n发生于" + ee.StackTrace);
                }
            }
        }
    }
}
