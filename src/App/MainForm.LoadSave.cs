/*
 * Provides the dialog that edits one crawl rule (a named label) and its chain of post-processing
 * filters. The constructor builds SaveConfig from the serialized form of the passed rule and fills
 * the controls from it with LoadSettings. ValidateAndSave checks the input and writes every
 * control back into SaveConfig, then sets DialogResult to OK. The filter handlers change
 * SaveConfig.Filter.Items and lbOperates together at matching indexes, and ApplyFilterSettings
 * shows the settings page for whichever filter is selected or about to be created. currentFilter
 * holds the filter currently shown in that page.
 */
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

 
 
        /// <summary>
        /// Opens the editor on a fresh default CrawlRule. The names in otherLabelNames are the
        /// existing labels that a new name must not repeat.
        /// </summary>
        public MainForm(List<string> otherLabelNames)
            : this(otherLabelNames, new CrawlRule())
        {
        }
        /// <summary>
        /// Call after construction to lock a rule's identity fields. Because txtLabelName becomes
        /// disabled, ValidateAndSave then skips its whole validation block, including the
        /// extraction checks. It also hides the manual-value option.
        /// </summary>
        public void DisableFields()
        {
            cbdataFromUrl.Enabled = false;
            ckLabelInPages.Enabled = false;
            txtLabelName.Enabled = false;
            rbManualGetData.Visible = false;
            gbRegexRegion.Enabled = false;
        }
        /// <summary>
        /// Set by AddFilterByType and OnFilterSelected. Cleared by OpenFilterDefaults,
        /// RemoveSelectedFilter and ClearFilters.
        /// </summary>
        IFilter currentFilter = null;
        string tagTextCache = "";
        /// <summary>
        /// Receives the XML of an OCR filter's project when such a filter is shown. Showing the OCR
        /// page with no filter leaves the previous value in place.
        /// </summary>
        string lastXml = "";
        /// <summary>
        /// SaveConfig is a new CrawlRule built from rule.Serialize(), so it is a different object
        /// from rule, and all edits here go to SaveConfig.
        /// </summary>
        public MainForm(List<string> otherLabelNames, CrawlRule rule)
        {
            InitializeComponent();
            OtherLabelNames = otherLabelNames;
            SaveConfig = new CrawlRule(rule.Serialize());
            // An item size of (0, 1) in Fixed mode collapses the tab headers. The user therefore
            // can't switch pages; code switches them through SelectedTab. The same trick is used
            // on tbgetData and tbManulOrSpider below.
            tbFilter.ItemSize = new System.Drawing.Size(0, 1);
            tbFilter.SizeMode = TabSizeMode.Fixed;
            tbFilter.SelectedTab = tpNoUI;
            foreach (var labelName in otherLabelNames)
            {
                // Each other label is listed as a bracketed token that wraps its name, ready to be
                // picked for insertion.
                listBoxLabels.Items.Add(string.Format("[标签:{0}]", labelName));
            }
            tbgetData.ItemSize = new System.Drawing.Size(0, 1);
            tbgetData.SizeMode = TabSizeMode.Fixed;
            tbManulOrSpider.ItemSize = new System.Drawing.Size(0, 1);
            tbManulOrSpider.SizeMode = TabSizeMode.Fixed;
            // This must run after InitializeComponent, because it writes into the designer-created
            // controls.
            LoadSettings(SaveConfig);
        }

        /// <summary>
        /// Shows the page picker and fills it with the keys of pageLevels; the int values are not
        /// used. Once panelMultPage is visible, ValidateAndSave refuses an empty cbxBelongPage in
        /// spider mode.
        /// </summary>
        public void ShowLabelList(Dictionary<string, int> pageLevels, string selectedPage)
        {
            panelMultPage.Visible = true;
            cbxBelongPage.Items.Clear();
            foreach (var key in pageLevels.Keys)
            {
                cbxBelongPage.Items.Add(key);
            }
            cbxBelongPage.Text = selectedPage;
        }

        /// <summary>
        /// Returns whatever text cbxBelongPage holds, which is normally the page chosen from the
        /// list filled by ShowLabelList.
        /// </summary>
        public string SelectedLabel
        {
            get
            {
                return cbxBelongPage.Text;
            }
        }
        /// <summary>
        /// 初始化拷贝数据
        /// </summary>
        /// <param name="rule"></param>
        void LoadSettings(CrawlRule rule)
        {
            // Copies each CrawlRule field into its control. ValidateAndSave performs the reverse
            // mapping, so a field added or re-paired here must be changed there too.
            txtLabelName.Text = rule.Name;
            ckLabelInCircle.Checked = rule.Show;
            ckLabelInPages.Checked= rule.GetLabel;
            rbSpiderGetData.Checked = rule.GetLabelAsSpecialString ;
            // These two radios are set from opposite values of the same flag, so exactly one of
            // them ends up checked.
            rbManualGetData.Checked = !rule.GetLabelAsSpecialString;  
            // At most one of these five radios is checked. If GetAXpath holds any other value,
            // none of them is checked.
            rdInside.Checked=rule.GetAXpath==CrawlRule.EGetDataType.GetInside;
            rdRegex.Checked=rule.GetAXpath==CrawlRule.EGetDataType.Regex;
            rdMerge.Checked =rule.GetAXpath == CrawlRule.EGetDataType.Merge;
            rdXPath.Checked=rule.GetAXpath==CrawlRule.EGetDataType.Xpath;
            rdTextRecognition.Checked = rule.GetAXpath == CrawlRule.EGetDataType.TextRecognition;
            chkTextRecognitionNewsTrueBbsFalse.Checked = rule.TextRecognitionAutomaticallyAdjustionCheck;//自动矫正角度
            // Only IdentifyResult selects rdbRawbody; any other value selects rdbNormalbody. On
            // save, rdbNormalbody is written back as FilerString.
            if (rule.TextRecognitionReturnResultType == Lv.Chinese.TextRecognition.CodeReturnType.IdentifyResult)
            {
                rdbRawbody.Checked = true;//TXT格式
            }
            else {
                rdbNormalbody.Checked = true;//正则


            }
            ((Control)txtEndStr).Text = rule.EndStr;
            // Each of these editors is written through the Control type's Text property and then
            // has GotTextChanged called on it. The same pair repeats for every such editor below.
            txtEndStr.GotTextChanged();
            ((Control)txtStartStr).Text = rule.StartStr;
            txtStartStr.GotTextChanged();
            ((Control)txtRegexContent).Text = rule.Filter_Regex;
            txtRegexContent.GotTextChanged();
            ((Control)txtRegexCombine).Text = rule.RegexResult;
            txtRegexCombine.GotTextChanged();
            // Zero means the length filter is off. Otherwise the stored value is the operator's
            // combo index plus one. For example, a stored 2 selects index 1, and saving index 1
            // stores 2 again. The numeric value is only loaded when the filter is on.
            if (rule .FilterToLabelContentAndTimes == 0) {
                chkLengthFilte.Checked = false;
                cmbLengthFiltOperator.SelectedIndex = 0;
            }
            else
            {
                chkLengthFilte.Checked = true;
                cmbLengthFiltOperator.SelectedIndex = rule.FilterToLabelContentAndTimes-1;
                numLengthFiltValue.Value= rule.FilterToLabelContentAndTimesNUM;
            }
            txtXPath.Text= rule.LabelXpathSet;
            //哪儿的XPATH
            if (rule.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.Style)
            {
                rdbHref.Checked = true;//样式
            }
            else if (rule.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.Script)
            {
                rdbInnerHtml.Checked = true;//脚本
            }
            else if (rule.UseXpathArGuments == Lv.WebBrowser.EXPathAttribue.InnerText)
            {
                rdbInnerText.Checked = true;//内容
            }
            else {
                rdbOuterHtml.Checked = true;//区域
            }
            cbdataFromUrl.Checked = rule.GetLabelAsGiven;
            // rule is SaveConfig here, so the list box holds the same filter objects in the same
            // order as SaveConfig.Filter.Items. RemoveSelectedFilter and MoveFilterUp rely on list
            // box index i matching filter index i.
            foreach (IFilter filter in rule.Filter.Items)
            {
                lbOperates.Items.Add(filter);
            }
            ((Control)txtLabelContentForbid).Text = rule.FrontCotent;
            txtLabelContentForbid.GotTextChanged();
            ((Control)txtLabelContentMust).Text = rule.RearCotent;
            txtLabelContentMust.GotTextChanged();
            // These checkboxes are paired with rule fields by position, not by name. The pairing
            // must stay identical to the one in ValidateAndSave.
            ckLabelNotNull.Checked = rule.CutPicWaterMark;
            ckLabelNotRepeat.Checked = rule.DownloadModifiedPicsize;
            ckFillRelativeUrl.Checked = rule.IsContentKeep;
            ckDownloadOtherFile.Checked = rule.MonitorEnabled;
            ckDownloadImage.Checked = rule.MonitorAlert;
            ckOnlyFetchValidUrl.Checked = rule.MonitorSound;
            ((Control)hlFileUrlMust).Text = rule.MonitorText;
            hlFileUrlMust.GotTextChanged();
            ((Control)hlFileSaveFormat).Text = rule.MonitorBarText;
            hlFileSaveFormat.GotTextChanged();
            ((Control)hlFileSaveDir).Text = rule.MonitorAccentText;
            hlFileSaveDir.GotTextChanged();
            ((Control)hlMerge).Text = rule.MergeContent;
            hlMerge.GotTextChanged();
            

            // Checks the radio for the stored manual mode and fills only that mode's inputs; the
            // other inputs keep their designer values. Timestamp has no input. An unlisted mode
            // leaves every radio unchecked.
            if (rule.CustomValueState == CrawlRule.EManualType.String)
            {
                rbString.Checked = true;
                tbManualString.Text = rule.CustomValueStr;
            }
            else if (rule.CustomValueState == CrawlRule.EManualType.Time)
            {
                rbManualStyle2.Checked = true;
                tbManualTimeStr.Text = rule.SetDateTimeContent;
            }
            else if (rule.CustomValueState == CrawlRule.EManualType.RadomString) {
                rbRandomString.Checked = true;
                tbManualRadomStringLib.Text = rule.RandomChars;
                tbManualRadomStringNum.Text = rule.RandomLength.ToString();
            }
            else if (rule.CustomValueState == CrawlRule.EManualType.RadomNum)
            {
                rbRamdonNum.Checked = true;
                tbManualRadomNumStart.Text = rule.CustomAheadValueNum.ToString();
                tbManualRadomNumEnd.Text = rule.CustomAfterValueNum.ToString();
            }
            else if (rule.CustomValueState == CrawlRule.EManualType.RadomLineString)
            {

                rbRadomStringLine.Checked =true;
                tbManualRadomString.Text= rule.RandomLines;
            }
            else if (rule.CustomValueState == CrawlRule.EManualType.Timestamp)
            {
                rdTimestamp.Checked = true;
            }

            // If the stored type is none of these three, no radio is checked. ValidateAndSave then
            // keeps the type unchanged.
            if (rule .TextRecognitionReadTextType==CrawlRule.ETextRecognitionType.Title)
            {
                rbTrTitle.Checked = true;
            }
            else if (rule.TextRecognitionReadTextType== CrawlRule.ETextRecognitionType.Content)
            {
                rbTrContent.Checked = true;
            }
            else if (rule.TextRecognitionReadTextType == CrawlRule.ETextRecognitionType.Time)
            {
                rbTrTime.Checked = true;
            }
 
        }
        /// <summary>
        /// 显示警告消息框
        /// </summary>
        /// <param name="control"></param>
        /// <param name="tip"></param>
        void ShowInputTip(Control control, string tip)
        {
            // Shows the tip just below the control for 5000 ms and moves focus to the control so
            // the user can correct it.
            WarningToolTip.Show(tip, control, 0, control.Height + 2, 5000);
            control.Focus();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ValidateAndSave(object sender, EventArgs e)
        {
            // Any exception is logged in the catch, and the dialog stays open because DialogResult
            // is only set at the end.
            try
            {
             
                // All validation depends on the name box being enabled. After DisableFields, none
                // of these checks run and saving goes straight to the write-back.
                if (txtLabelName.Enabled)
                {
                    // A name made only of whitespace counts as empty.
                    if (txtLabelName.Text.Trim().Length == 0)
                    {
                        ShowInputTip(txtLabelName, "");
                        return;
                    }
                    // Replaces the list with a lowercased copy, then compares against the trimmed,
                    // lowercased input. For example, an existing "Title" rejects the input " title
                    // ".
                    OtherLabelNames = OtherLabelNames.ConvertAll(d => d.ToLower());
                    if (OtherLabelNames.Contains(txtLabelName.Text.Trim().ToLower()))
                    {
                        ShowInputTip(txtLabelName, "");

                        return;
                    }
                    // The name must consist entirely of word characters or hyphens (in .NET, \w
                    // also matches letters of any script), and must not begin with an underscore.
                    // The lazy quantifier changes nothing because both ends are anchored.
                    // "price-1" passes; "a b" and "_x" fail.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtLabelName.Text, @"^[\w-]+?$") || txtLabelName.Text.StartsWith(@"_"))
                    {
                        ShowInputTip(txtLabelName, "");
                        return;
                    }
                    // The comparison ignores case, so "ID" is also rejected. The regex above
                    // already excludes whitespace, so comparing the untrimmed text is enough.
                    var reservedNames = new string[] { "id", "pageurl", "已采", "已发", "from", "to", "update", "insert", "where" };
                    foreach (var reservedName in reservedNames)
                    {
                        if (txtLabelName.Text.Equals(reservedName, StringComparison.OrdinalIgnoreCase))
                        {
                            ShowInputTip(txtLabelName, "标签名称 " + reservedName + " 不合法");
                            return;
                        }

                    }


                    // Extraction settings are only checked when data comes from the spider, not
                    // from a manual value.
                    if (rbSpiderGetData.Checked)
                    {
                        // A page must be chosen only when ShowLabelList has made the page picker
                        // visible.
                        if (cbxBelongPage.Text == "" && panelMultPage.Visible)
                        {
                            ShowInputTip(cbxBelongPage, "");
                            return;
                        }
                        if (rdRegex.Checked)
                        {

                            // A pattern without a "content" named group needs a combine template
                            // to build its result.
                            if (((Control)txtRegexContent).Text.IndexOf("(?<content>") < 0)
                            {
                                if (((Control)txtRegexCombine).Text == "")
                                {
                                    ShowInputTip(txtRegexContent, "");
                                    return;
                                }


                                // A pattern that contains exactly one four-character "[参数]" marker
                                // past position 0, with template "[参数1]", no start or end text and
                                // no "(*)", is turned into a start/end extraction. For example,
                                // "abc[参数]xyz" gives index 3, so the start becomes "abc" and the
                                // end is the text from index 7, "xyz". The pattern and template
                                // are still saved as they are.
                                int indexOfParam = ((Control)txtRegexContent).Text.IndexOf("[参数]");
                                if (indexOfParam > 0 && ((Control)txtRegexCombine).Text == "[参数1]" && indexOfParam == ((Control)txtRegexContent).Text.LastIndexOf("[参数]")
                                    && string.IsNullOrEmpty(((Control)txtStartStr).Text) && string.IsNullOrEmpty(((Control)txtEndStr).Text)
                                    && !((Control)txtRegexContent).Text.Contains(@"(*)"))
                                {
                                    ((Control)txtStartStr).Text = ((Control)txtRegexContent).Text.Substring(0, indexOfParam);

                                    ((Control)txtEndStr).Text = ((Control)txtRegexContent).Text.Substring(indexOfParam + 4);
                                    rdInside.Checked = true;
                                }


                            }
                            else
                            {
                                // With a named content group, the "(*)" and "[参数]" placeholders
                                // are refused.
                                if (((Control)txtRegexContent).Text.IndexOf(@"(*)") > -1
                                    || ((Control)txtRegexContent).Text.IndexOf(@"[参数]") > -1)
                                {
                                    ShowInputTip(txtRegexContent, "");
                                    return;
                                }
                            }
                        }
                        else if (rdXPath.Checked)
                        {
                            if (string.IsNullOrEmpty(txtXPath.Text))
                            {
                                ShowInputTip(txtXPath, "");
                                return;
                            }
                        }
                        else if (rdInside.Checked)
                        {
                            // Start and end must be both filled or both empty. When only one is
                            // filled, the tip is shown on the start box either way.
                            if ((string.IsNullOrEmpty(((Control)txtStartStr).Text) && !string.IsNullOrEmpty(((Control)txtEndStr).Text))
                                || (!string.IsNullOrEmpty(((Control)txtStartStr).Text) && string.IsNullOrEmpty(((Control)txtEndStr).Text)))
                            {
                                ShowInputTip(txtStartStr, "");
                                return;
                            }
                        }
                        else if (rdMerge.Checked)
                        {
                            // A merge needs at least one label reference that Lv.Spider.GetLabels
                            // can find in the merge text.
                            if (Lv.Spider.GetLabels(((Control)hlMerge).Text).Count == 0)
                            {
                                ShowInputTip(hlMerge, "");
                                return;
                            }
                        }



                    }
                }
                // The write-back starts here. The manual-value checks further down run after these
                // assignments, so when one of them fails it returns with SaveConfig already
                // updated but DialogResult still unset.
                SaveConfig.GetLabelAsGiven = cbdataFromUrl.Checked;
                SaveConfig.GetLabelAsSpecialString = rbSpiderGetData.Checked;
                SaveConfig.Name = txtLabelName.Text.Trim();
                SaveConfig.Show = ckLabelInCircle.Checked;
                SaveConfig.GetLabel = ckLabelInPages.Checked;
                // GetInside is the fallback, so rdInside, or no extraction radio at all, saves
                // GetInside.
                SaveConfig.GetAXpath = CrawlRule.EGetDataType.GetInside;
                if (rdRegex.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Regex;
                else if (rdXPath.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Xpath;
                else if (rdMerge.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.Merge;
                else if (rdTextRecognition.Checked)
                    SaveConfig.GetAXpath = CrawlRule.EGetDataType.TextRecognition;
               
                // If none of these three radios is checked, the previously loaded type is kept.
                if (rbTrTitle.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Title;
                else if (rbTrContent.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Content;
                else if (rbTrTime.Checked)
                    SaveConfig.TextRecognitionReadTextType = CrawlRule.ETextRecognitionType.Time;

                if (rdbRawbody.Checked)
                {
                    SaveConfig.TextRecognitionReturnResultType = Lv.Chinese.TextRecognition.CodeReturnType.IdentifyResult;
                }
                else {
                    SaveConfig.TextRecognitionReturnResultType = Lv.Chinese.TextRecognition.CodeReturnType.FilerString;
                }

                SaveConfig.TextRecognitionAutomaticallyAdjustionCheck = chkTextRecognitionNewsTrueBbsFalse.Checked;
                SaveConfig.Filter_Regex = ((Control)txtRegexContent).Text;
                SaveConfig.RegexResult = ((Control)txtRegexCombine).Text;
                SaveConfig.LabelXpathSet = txtXPath.Text;
                
                // This is the reverse of the mapping in LoadSettings: any case not listed,
                // including rdbOuterHtml, saves Regional.
                if (rdbHref.Checked) {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Style;
                }
                else if (rdbInnerHtml.Checked)
                {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Script;
                }
                else if (rdbInnerText.Checked)
                {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.InnerText;
                }
                else {
                    SaveConfig.UseXpathArGuments = Lv.WebBrowser.EXPathAttribue.Regional;
                }

                SaveConfig.StartStr = ((Control)txtStartStr).Text;
                SaveConfig.EndStr = ((Control)txtEndStr).Text;
                // Combo index 0 saves 1, and an unchecked box saves 0, which means off. The
                // numeric limit is saved in both cases.
                if (chkLengthFilte.Checked)
                {
                    SaveConfig.FilterToLabelContentAndTimes = cmbLengthFiltOperator.SelectedIndex + 1;
                }
                else {
                    SaveConfig.FilterToLabelContentAndTimes = 0;//取消过滤
                }
                SaveConfig.FilterToLabelContentAndTimesNUM = (int)numLengthFiltValue.Value;
                
                SaveConfig.FrontCotent = ((Control)txtLabelContentForbid).Text;
                SaveConfig.RearCotent = ((Control)txtLabelContentMust).Text;
                SaveConfig.CutPicWaterMark = ckLabelNotNull.Checked;
                SaveConfig.DownloadModifiedPicsize = ckLabelNotRepeat.Checked;
                SaveConfig.IsContentKeep = ckFillRelativeUrl.Checked;
                SaveConfig.MonitorEnabled = ckDownloadOtherFile.Checked;
                SaveConfig.MonitorAlert = ckDownloadImage.Checked;
                SaveConfig.MonitorSound = ckOnlyFetchValidUrl.Checked;
                SaveConfig.MonitorText = ((Control)hlFileUrlMust).Text;
                SaveConfig.MonitorBarText = ((Control)hlFileSaveFormat).Text;
                SaveConfig.MonitorAccentText = ((Control)hlFileSaveDir).Text;
                SaveConfig.MergeContent = ((Control)hlMerge).Text;
                
                // Manual values are only written in manual mode. Otherwise CustomValueState keeps
                // its loaded value.
                if (rbManualGetData.Checked)
                {
                    if (rbString.Checked)
                    {
                        SaveConfig.CustomValueState= CrawlRule.EManualType.String;
                        SaveConfig.CustomValueStr = tbManualString.Text;
                    }
                    else if (rbManualStyle2.Checked)
                    {
                        // The time format text must not be empty; its content is not checked
                        // further.
                        if (string.IsNullOrEmpty(tbManualTimeStr.Text))
                        {
                            ShowInputTip(tbManualTimeStr, "");
                            return;
                        }
                        SaveConfig.CustomValueState= CrawlRule.EManualType.Time;
                        SaveConfig.SetDateTimeContent = tbManualTimeStr.Text;
                    }
                    else if (rbRandomString.Checked)
                    {
                        int num;
                        // The length must parse as an int. Its sign and the character set text are
                        // not checked.
                        if (!int.TryParse(tbManualRadomStringNum.Text, out num))
                        {
                            ShowInputTip(tbManualRadomStringNum, "");
                            return;
                        }
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomString;
                        SaveConfig.RandomChars = tbManualRadomStringLib.Text;
                        SaveConfig.RandomLength = num;
  
                    }
                    else if (rbRamdonNum.Checked)
                    {
                        int numMin; 
                        if (!int.TryParse(tbManualRadomNumStart.Text, out numMin))
                        {
                            ShowInputTip(tbManualRadomNumStart, "");
                            return;
                        }
                        int numMax;
                        if (!int.TryParse(tbManualRadomNumEnd.Text, out numMax))
                        {
                            ShowInputTip(tbManualRadomNumEnd, "");
                            return;
                        }
                        // The maximum must be strictly greater than the minimum, so a start of 5
                        // with an end of 5 is refused. The tip goes to the start box.
                        if (!(numMax > numMin))
                        {
                            ShowInputTip(tbManualRadomNumStart, "");
                            return;
                        }
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomNum;
                        SaveConfig.CustomAheadValueNum= numMin;
                        SaveConfig.CustomAfterValueNum= numMax;
                    }
                    else if (rbRadomStringLine.Checked)
                    {
                        SaveConfig.CustomValueState = CrawlRule.EManualType.RadomLineString;
                        SaveConfig.RandomLines = tbManualRadomString.Text;
                    }
                    else {
                        // This branch is reached when none of the five radios above is checked,
                        // whether rdTimestamp is checked or not.
                        SaveConfig.CustomValueState = CrawlRule.EManualType.Timestamp;
                    }
                }
                
                // Setting DialogResult on a form shown modally closes it. The caller can then read
                // the edited SaveConfig.
                DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                // The error is only logged. The form stays open and DialogResult is left as it
                // was.
                Lv.Log.Write("Exception:", Lv.Log.MessageType.Exception, er, typeof(MainForm));
            }
        }
        void OnCancel(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal dialog report Cancel. Filter list
            // edits have already been applied to SaveConfig by the filter handlers.
            Close();
        }
        /// <summary>
        /// Switches the hidden-header tab page to the one for filterName. A null filter resets that
        /// page to defaults, used when a filter is about to be created; otherwise the page is
        /// loaded from the filter. Names without settings show tpNoUI with a description.
        /// filterName must match the filter's Name, because OnFilterSelected passes filter.Name.
        /// </summary>
        void ApplyFilterSettings(string filterName, IFilter filter)
        {
            switch (filterName)
            {
                case "IfEmptyDo":
                    {
                        tbFilter.SelectedTab = tpIfEmptyDo;
                        if (filter != null)
                        {
                            var typedFilter = filter as IfEmptyDoFilter;
                            ((Control)txtIfEmptyRegexContent).Text = typedFilter.Pattern;
                            ((Control)txtIfEmptyRegexCombine).Text = typedFilter.Result;
                        }
                        else
                        {
                            ((Control)txtIfEmptyRegexContent).Text = "";
                            ((Control)txtIfEmptyRegexCombine).Text = "";
                        }
                        return;
                    }
                case "SubstringFilter":
                    {
                        tbFilter.SelectedTab = tpSubstring;
                        if (filter != null)
                        {
                            var typedFilter = filter as SubstringFilter;
                            ((Control)hlSubStartFilter).Text = typedFilter.StartText;
                            ((Control)hlSubEndFilter).Text = typedFilter.EndText;
                        }
                        else
                        {
                            ((Control)hlSubStartFilter).Text = "";
                            ((Control)hlSubEndFilter).Text = "";
                        }
                        return;
                    }
                case "OcrFilter":
                    {
                        tbFilter.SelectedTab = tpOcr;
                        if (filter != null)
                        {
                            var typedFilter = filter as OcrFilter;
                            txtOcrName.Text = typedFilter.FileName;
                            lastXml = typedFilter.Project.ToXmlString();
                        }
                        else
                        {
                            txtOcrName.Text = "";
                        }
                        return;
                    }
                case "ReplaceFilter":
                    {
                        tbFilter.SelectedTab = tpReplace;
                        if (filter != null)
                        {
                            var typedFilter = filter as ReplaceFilter;
                            ((Control)tbReplaceOld).Text = typedFilter.OldText;
                            ((Control)tbRelaceNew).Text = typedFilter.NewText;
                        }
                        else
                        {
                            ((Control)tbReplaceOld).Text = "";
                            ((Control)tbRelaceNew).Text = "";
                        }
                        return;
                    }
                case "RemoveHtmlFilter":
                    {
                        tbFilter.SelectedTab = tpRemoveHtml;
                        if (filter != null)
                        {
                            var typedFilter = filter as RemoveHtmlFilter;
                            for (int removeIndex = 0; removeIndex < clbHtmlLabelTrim.Items.Count; removeIndex++)
                            {
                                // Item i is checked when the filter's Items contains the index i.
                                // The filter therefore stores list positions, and the order of the
                                // clbHtmlLabelTrim items must not change.
                                clbHtmlLabelTrim.SetItemChecked(removeIndex, typedFilter.Items.Contains(removeIndex));
                            }
                        }
                        else
                        {

                            for (int removeIndex = 0; removeIndex < clbHtmlLabelTrim.Items.Count; removeIndex++)
                            {
                                clbHtmlLabelTrim .SetItemChecked(removeIndex, false );
                            }
                        }
                        return;
                    }
                case "ToSummaryFilter":
                    {
                        tbFilter.SelectedTab = tpSummary;
                        if (filter != null)
                        {
                            var typedFilter = filter as SummaryFilter;

                            txtSummeryLength.Text = typedFilter.MaxLength.ToString();
                        }
                        else
                        {
                            // A new summary filter defaults to a maximum length of 1000.
                            txtSummeryLength.Text = "1000";
                        }
                        return;
                    }
                case "ToWordSegFilter":
                    {
                        tbFilter.SelectedTab = tpWordSeg;
                        if (filter != null)
                        {
                            var typedFilter = filter as WordSegmentFilter;
                            txtSplitWordSep.Text = typedFilter.Separator;
                            txtSplitWordNum.Text = typedFilter.MaxNum.ToString();
                        }
                        else
                        {
                            // A new word segmentation filter defaults to the separator "|" and a
                            // count of 5.
                            txtSplitWordSep.Text = "|";
                            txtSplitWordNum.Text = "5";
                        }
                        return;
                    }
                case "ToPinyinFilter":
                    {
                        tbFilter.SelectedTab = tpPinyin;
                        if (filter != null)
                        {
                            var typedFilter = filter as PinyinFilter;
                            txtPinYinSep.Text = typedFilter.Separator;
                            tbMaxLengh.Text = typedFilter.MaxLength.ToString();
                            cbOnlyGetFirst.Checked = typedFilter.OnlyFirst;
                            // 0 selects first-letter uppercase and 1 selects all uppercase; any
                            // other value selects all lowercase. A new pinyin filter only resets
                            // the separator, so the other fields keep their last values.
                            if (typedFilter.UpperLowerType == 0)
                            {
                                rbFristUpper.Checked = true;
                            }
                            else if (typedFilter.UpperLowerType == 1)
                            {
                                rbAllUpper.Checked = true;
                            }
                            else
                            {
                                rbAlllower.Checked = true;
                            }
                           
                        }
                        else
                        {
                            txtPinYinSep.Text = "-";

                        }
                        return;
                    }
                case "PureRegexFilter":
                    {
                        tbFilter.SelectedTab = tpPureRegex;
                        if (filter != null)
                        {
                            var typedFilter = filter as RegexReplaceFilter;
                            tbPureRegexOld.Text = typedFilter.OldPattern;
                            tbPureRegexNew.Text = typedFilter.NewValue;
                        }
                        else
                        {
                            tbPureRegexNew.Text = tbPureRegexOld.Text = "";
                        }
                        return;
                    }
                case "HttpHeader":
                    {
                        tbFilter.SelectedTab = tpHttpHeader;
                        if (filter != null)
                        {
                            var typedFilter = filter as HttpHeaderFilter;
                            // A field not listed here leaves the radios as they were. A new header
                            // filter defaults to the whole header.
                            switch (typedFilter.SelectedField)
                            {
                                case HttpHeaderFilter.EHeadData.Header:
                                    rdHeaderAll.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.Location:
                                    rdHeaderLocation.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.LastModified:
                                    rdHeaderLastModified.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.PageUrl:
                                    rdHeaderPageUrl.Checked = true;
                                    break;
                                case HttpHeaderFilter.EHeadData.Html:
                                    rdHeaderHtml.Checked = true;
                                    break;
                            }
                        }
                        else
                        {
                            rdHeaderAll.Checked = true;
                        }
                        return;
                    }
                case "TextEncode":
                    {
                        tbFilter.SelectedTab = tpTextEncode;
                        if (filter != null)
                        {
                            var typedFilter = filter as TextEncodeFilter;
                            // Each encode or decode type checks its own radio. The charset name is
                            // loaded only from an existing filter, and a new one defaults to URL
                            // decode.
                            switch (typedFilter.CodeType)
                            {
                                case Encode_Decode_Type.URLEncode:
                                    rdURLEncode.Checked = true;
                                    break;
                                case Encode_Decode_Type.URLDecode:
                                    rdURLDecode.Checked = true;
                                    break;
                                case Encode_Decode_Type.HTMLEncode:
                                    rdHtmlEncode.Checked = true;
                                    break;
                                case Encode_Decode_Type.HTMLDecode:
                                    rdHtmlDecode.Checked = true;
                                    break;
                                case Encode_Decode_Type.ToBase64:
                                    rdToBase64.Checked = true;
                                    break;
                                case Encode_Decode_Type.FromBase64:
                                    rdFromBase64.Checked = true;
                                    break;
                                case Encode_Decode_Type.JSEncode:
                                    rdToJsString.Checked = true;
                                    break;
                                case Encode_Decode_Type.JSDecode:
                                    rdFromJsString.Checked = true;
                                    break;
                            }
                            cbEncoding.Text = typedFilter.CharsetName;
                        }
                        else
                        {
                            rdURLDecode.Checked = true;
                        }
                        return;
                    }
                // These filters have no settings. Only the group title and the description change.
                case "ToEngFilter":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "将结果汉译英";
                        lblInfo.Text = "将字符串中的汉字翻译成英文";
                        return;
                    }
                case "GbkToBig5Filter":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "将结果简转繁";
                        lblInfo.Text = "将简体中文转换成繁体中文";
                        return;
                    }
                case "Big5ToGbkFilter":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "将结果繁转简";
                        lblInfo.Text = "将繁体中文转换成简体中文";
                        return;
                    }
                case "ToMarsFilter":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "将结果转为火星文";
                        lblInfo.Text = "将结果转为火星文";
                        return;
                    }
                case "HttpRequest":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "Http请求";
                        lblInfo.Text = "将当前内容当做一个网址进行请求并返回结果字符串";
                        return;
                    }
                case "ForceFillUrl":
                    {
                        tbFilter.SelectedTab = tpNoUI;
                        gbOperates.Text = "对单网址进行补全";
                        lblInfo.Text = "将当前内容当做一个网址进行补全，如果内容为空，则不补";
                        return;
                    }
                case "SynonymReplace":
                    {
                        tbFilter.SelectedTab = tpSynonym;
                        gbOperates.Text = "对当前内容进行同义词替换";
                        // From this case on, a null filter leaves the page fields as they were
                        // instead of resetting them.
                        if (filter != null)
                        {
                            var typedFilter = filter as SynonymReplaceFilter;

                            cbSynonym.Text = typedFilter.SynonymKey;
                            chkIsReplaceAll .Checked =!typedFilter.OnlyReplaceFirst;

                        }
                        return;
                    }
                case "GetThumPic":
                    {
                        tbFilter.SelectedTab = tpNoUI;                         //提取缩略图
                        gbOperates.Text = "提取缩略图";
                        lblInfo.Text = "提取当前内容中的第一张图片";
                        return;
                    }
                case "FillEmpty":
                    {
                        tbFilter.SelectedTab = tpFillEmpty;
                        gbOperates.Text = "对当前内容进行缺省值设置";
                        if (filter != null)
                        {
                            FillEmptyFilter  typedFilter = filter as FillEmptyFilter ;

                            tbFixData.Text = typedFilter.DefaultValue;

                        }
                        return;
                    }
                case "FillBothEnd":
                    {
                        tbFilter.SelectedTab = tpFillBothEnd;
                        gbOperates.Text = "对当前内容进行前后字符串添加";
                        if (filter != null)
                        {
                            FillBothEndFilter typedFilter = filter as FillBothEndFilter;

                            tbStart.Text = typedFilter.Prefix;
                            tbEnd.Text = typedFilter.Suffix;
                            cbEmptyNotFill.Checked  =typedFilter.SkipEmpty;

                        }
                        return;
                    }
                case "RandomInsert":
                    {
                        tbFilter.SelectedTab = tpRandomInsert;
                        gbOperates.Text = "随机插入字符";
                        if (filter != null)
                        {
                            // Loads the source file, line count, adjacency and in-tag flags, and
                            // the text to insert after, from an existing random-insert filter.
                            var typedFilter = filter as FileLineFilter;

                            txtRandomInsertSrcFile.Text = typedFilter.FilePath;
                            numRandInsertRowNum.Value = typedFilter.LineCount;
                            chkRandomInsertAllowNextTo.Checked = typedFilter.Together;
                            chkRandomInsertNotInHtmlTag.Checked = typedFilter.NotInTag;
                            this.tbRandomInsertBeHind.Text = typedFilter.AfterText;

                        }
                        return;
                    }
                case "RunCSharp":
                    {
                        tbFilter.SelectedTab = tpRunCSharp;
                        gbOperates.Text = "运行C#代码";
                        if (filter != null)
                        {
                             RunCSharpFilter typedFilter = filter as RunCSharpFilter;

                           tbRunCSharp.Text = typedFilter.Code;
                        }
                        return;
                    }
                case "TimeFormat":
                    // The example text is built from the current clock: dates 3, 2, 1 and 0 days
                    // back, then 5 days back, plus times 3 hours, 8 minutes and 40 seconds back.
                    // It is therefore rebuilt each time this page is shown.
                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "时间修正";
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


                    lblInfo.Text = "将采集结果修正成标准时间格式。示例如下\r\n" + RemarkBefore + RemarkAfter;

                    break;
                default:
                    // An unknown name shows the empty page and leaves the group title and
                    // description unchanged.
                    tbFilter.SelectedTab = tpNoUI;
                    break;
            }
        }
        void ShowAddFilterMenu(object sender, EventArgs e)
        {
            // Opens the filter menu at the right edge of the Add button, halfway down it.
            contextMenuStrip1.Show(btnAdd, btnAdd.Width, btnAdd.Height / 2);
        }
        /// <summary>
        /// Shows the default settings page for the menu item's Tag and clears the selection. It
        /// does not add anything to SaveConfig or to the list.
        /// </summary>
        void OpenFilterDefaults(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            string filterName = menuItem.Tag as string;
            ApplyFilterSettings(filterName, null);
            currentFilter = null;
            lbOperates.SelectedIndex = -1;
        }
        /// <summary>
        /// Creates a settings-free filter for the menu item's Tag and appends it to both
        /// SaveConfig.Filter.Items and lbOperates, which keeps their indexes aligned. It then
        /// selects the new filter.
        /// </summary>
        void AddFilterByType(object sender, EventArgs e)
        {
            ToolStripMenuItem labelFilterStripMenu = sender as ToolStripMenuItem;
            switch (labelFilterStripMenu.Tag as string)
            {
                case "ToEngFilter":
                    gbOperates.Text = "将结果汉译英";
                    currentFilter = new EnglishFilter();
                    lblInfo.Text = "将字符串中的汉字翻译成英文";
                    break;
                case "GbkToBig5Filter":
                    gbOperates.Text = "将结果简转繁";
                    lblInfo.Text = "将简体中文转换成繁体中文";

                    currentFilter = new GbkToBig5Filter();
                    break;
                case "Big5ToGbkFilter":
                    gbOperates.Text = "将结果繁转简";
                    lblInfo.Text = "将繁体中文转换成简体中文";

                    currentFilter = new Big5ToGbkFilter();
                    break;
                case "ToMarsFilter":
                    gbOperates.Text = "将结果转为火星文";
                    lblInfo.Text = "将结果转为火星文";

                    currentFilter = new ToMarsFilter();
                    break;
                case "ForceFillUrl":
                    gbOperates.Text = "将单个网址补全";
                    lblInfo.Text = "将当前内容当做一个网址进行补全";
                    currentFilter = new ForceFillUrl();
                    break;
                case "HttpRequest":
                    gbOperates.Text = "Http请求";
                    lblInfo.Text = "将当前内容当做一个网址进行请求并返回结果字符串";
                    currentFilter = new HttpRequestFilter();
                    break;
                case "GetThumPic":
                    gbOperates.Text = "提取缩略图";
                    lblInfo.Text = "提取当前内容中的第一张图片";
                    currentFilter = new GetThumPicFilter();
                    break;
                case "GetTime":
                    gbOperates.Text = "智能提取时间";
                    lblInfo.Text = "智能提取当前内容中的时间，注意年份是4位数";
                    currentFilter = new GetTimeFilter();
                    break;
                case "RunCSharp":
                    gbOperates.Text = "运行C#代码";
                    lblInfo.Text = "当前采集值以txt参传入方法";
                    currentFilter = new RunCSharpFilter();
                    break;
                case "TimeFormat":
                    gbOperates.Text = "时间修正";
                    // Builds the same relative examples as ApplyFilterSettings, anchored on the
                    // current clock.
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


                    lblInfo.Text = "将结果的时间进行修正准备的时间。案例如下\r\n" + RemarkBefore + RemarkAfter;
                    currentFilter = new TimeFormatFilter();
                    break;
                case "GetEmail":
                    gbOperates.Text = "智能提取Email";
                    lblInfo.Text = "智能提取当前内容中的邮箱";
                    currentFilter = new EmailExtractFilter();
                    break;
                case "GetPhone":
                    gbOperates.Text = "智能提取手机号码";
                    lblInfo.Text = "智能提取当前内容中的手机号码";
                    currentFilter = new GetPhoneFilter();
                    break;
                case "GetTelPhone":
                    gbOperates.Text = "智能提取电话号码";
                    lblInfo.Text = "智能提取当前内容中的电话号码";
                    currentFilter = new GetTelPhoneFilter();
                    break;
            }

            tbFilter.SelectedTab = tpNoUI;

            // The same object goes into both lists, so later edits to currentFilter affect the
            // saved filter too.
            SaveConfig.Filter.Items.Add(currentFilter);
            lbOperates.Items.Add(currentFilter);
            lbOperates.SelectedIndex = lbOperates.Items.Count - 1;
        }
        /// <summary>
        /// Loads the selected filter's page by its Name and makes it current. It clears the
        /// constant list so that only one of the two lists shows a selection.
        /// </summary>
        void OnFilterSelected(object sender, EventArgs e)
        {
            if (lbOperates.SelectedIndex > -1)
            {
                IFilter filter = lbOperates.SelectedItem as IFilter;
                ApplyFilterSettings(filter.Name, filter);
                currentFilter = filter;
                lbOperates.Focus();
                lsConstant.ClearSelected();
            }

        }

        /// <summary>
        /// Entry 0 of the constant list opens the file download options; every other entry opens
        /// the content removal page. The filter list selection is cleared.
        /// </summary>
        void OnSelectionTabChanged(object sender, EventArgs e)
        {
            if (lsConstant.SelectedIndex > -1)
            {
                if (lsConstant.SelectedIndex == 0)
                {
                    tbFilter.SelectedTab = tpFileDownOption;

                }
                else
                {
                    tbFilter.SelectedTab = tpContentRomove;
                }
                lbOperates.ClearSelected();
            }
        }

        /// <summary>
        /// Removes the same index from SaveConfig and from the list box so the two stay aligned.
        /// </summary>
        void RemoveSelectedFilter(object sender, EventArgs e)
        {
            if (lbOperates.SelectedIndex > -1)
            {
                SaveConfig.Filter.Items.RemoveAt(lbOperates.SelectedIndex);
                lbOperates.Items.RemoveAt(lbOperates.SelectedIndex);
                currentFilter = null;
            }
        }

        /// <summary>
        /// Empties both lists together and drops the current filter.
        /// </summary>
        void ClearFilters(object sender, EventArgs e)
        {
            SaveConfig.Filter.Items.Clear();
            lbOperates.Items.Clear();
            currentFilter = null;
        }

        /// <summary>
        /// Swaps the selected filter with the one above it in both lists. For example, with index 2
        /// selected, newIndex is 1: the item is removed from 2, inserted at 1 and selected, and
        /// Reverse(1, 2) swaps entries 1 and 2 of SaveConfig. The top item gives newIndex -1 and
        /// nothing moves.
        /// </summary>
        void MoveFilterUp(object sender, EventArgs e)
        {

            if (lbOperates.SelectedItems.Count < 1)
            {
                return;
            }
            else
            {
                try
                {
                    object selectedItem = lbOperates.SelectedItem;
                    int newIndex = lbOperates.SelectedIndex - 1;
                    if (newIndex == -1) return;
                    lbOperates.Items.RemoveAt(newIndex + 1);
                    lbOperates.Items.Insert(newIndex, selectedItem);
                    lbOperates.SetSelected(newIndex, true);
                    SaveConfig.Filter.Items.Reverse(newIndex, 2);
                }
                catch (Exception ee)
                {
                    // Any error is shown to the user with its message and stack trace.
                    System.Windows.Forms.MessageBox.Show("信息：" + ee.Message + "\r\n发生于" + ee.StackTrace);
                }
            }
        }
    }
}
