/*
 * Handles the main form's UI events for editing one extraction rule. Small link handlers put
 * wildcards, pipes and placeholder tokens into pattern boxes, and radio and check handlers switch
 * tabs or enable related controls. The Add*Filter handlers build the ordered list of
 * post-processing filters: each reads its panel, then either updates the filter held in
 * currentFilter (edit mode) or creates a new one and appends it to both SaveConfig.Filter.Items
 * and lbOperates.Items, so those two lists must stay in the same order. Each successful Add*Filter
 * path ends in ReturnToFilterList, which refreshes the edited row and clears currentFilter. The
 * OCR handlers share lastXml between browse, add and export, and SetXpathSource fills tagTextCache
 * for the XPath browser.
 */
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
        /// <summary>
        /// Moves the selected operation one row down in lbOperates and makes the same swap in
        /// SaveConfig.Filter.Items, so list row N and saved filter N keep referring to the same
        /// filter.
        /// </summary>
        private void MoveFilterDown(object obj, EventArgs ea)
        {
            // With nothing selected there is nothing to move, so the handler does nothing.
            if (lbOperates.SelectedItems.Count < 1)
                return;
            try
            {
                object selectedItem = lbOperates.SelectedItem;
                // selectedIndex is the target row, one past the current one; when it equals Count
                // the item is already last and the handler returns without changes.
                int selectedIndex = lbOperates.SelectedIndex + 1;
                if (selectedIndex == lbOperates.Items.Count)
                    return;
                // Removing first shortens the list by one, so inserting at the target index puts
                // the item after its old lower neighbour: [A,B,C] with B at 1 becomes [A,C] and
                // then [A,C,B].
                lbOperates.Items.RemoveAt(selectedIndex - 1);
                lbOperates.Items.Insert(selectedIndex, selectedItem);
                // Reselecting the moved row lets repeated clicks keep moving the same item down.
                lbOperates.SetSelected(selectedIndex, true);
                // Reversing the two-element run that starts at the old index swaps the same pair
                // in the saved list, matching the list box; ReturnToFilterList relies on this
                // alignment when it reinserts by SelectedIndex.
                SaveConfig.Filter.Items.Reverse(selectedIndex - 1, 2);
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user with its message and stack trace rather than
                // ending the handler silently.
                MessageBox.Show("信息：" + ex.Message + "\r\n发生于" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the pattern tab for the checked extraction-mode radio, tested in this order; when
        /// none of the first four is checked, the merge tab is chosen.
        /// </summary>
        private void SelectPatternTabByMode(object obj, EventArgs ea)
        {
            if (rdInside.Checked)
                tbgetData.SelectedTab = tpBetween;
            else
                if (rdRegex.Checked)
                    tbgetData.SelectedTab = tpRegex;
                else
                    if (rdXPath.Checked)
                        tbgetData.SelectedTab = tpXPath;
                    else
                        if (rdTextRecognition.Checked)
                            tbgetData.SelectedTab = tpTextRecognition;
                        else
                            tbgetData.SelectedTab = tpMerge;
        }

        /// <summary>
        /// The spider tab is shown only while its radio is checked; every other state falls back to
        /// the manual tab.
        /// </summary>
        private void SelectCheckedTab(object sender, System.EventArgs ea)
        {
            if (rbSpiderGetData.Checked)
                tbManulOrSpider.SelectedTab = tpSpider;
            else
                tbManulOrSpider.SelectedTab = tpManual;
        }

        private void InsertPipeIntoContentMust(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Lv.UI.Text.ReplaceSelected is given the box and the pipe token, and the control it
            // returns is assigned back to the field; focusing the box lets the user keep typing in
            // it.
            txtLabelContentMust = Lv.UI.Text.ReplaceSelected(txtLabelContentMust, "|");
            txtLabelContentMust.Focus();
        }

        private void InsertPipeIntoContentForbid(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same pipe insertion as for the content-must box, aimed at the content-forbid box.
            txtLabelContentForbid = Lv.UI.Text.ReplaceSelected(txtLabelContentForbid, "|");
            txtLabelContentForbid.Focus();
        }

        private void InsertWildcardIntoFileUrl(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the "(*)" wildcard token into the file-URL box through the same ReplaceSelected
            // call and refocuses it.
            hlFileUrlMust = Lv.UI.Text.ReplaceSelected(hlFileUrlMust, "(*)");
            hlFileUrlMust.Focus();
        }

        private void InsertPipeIntoFileUrl(object sender, LinkLabelLinkClickedEventArgs e)
        {
            hlFileUrlMust = Lv.UI.Text.ReplaceSelected(hlFileUrlMust, "|");
            hlFileUrlMust.Focus();
        }

        private void InsertSsText(object sender, EventArgs ea)
        {
            // Puts the "ss" token into the save-format box; this handler takes plain EventArgs,
            // unlike the link handlers around it.
            hlFileSaveFormat = Lv.UI.Text.ReplaceSelected(hlFileSaveFormat, "ss");
            hlFileSaveFormat.Focus();
        }

        private void InsertRegexTemplate(object sender, LinkLabelLinkClickedEventArgs ea)
        {
            // The whole template string, including its trailing bracketed note, goes into the box,
            // so the user must remove the note or it becomes part of the pattern; the template
            // uses the named group content.
            txtRegexContent = Lv.UI.Text.ReplaceSelected(txtRegexContent, "前字符串(?<content>[\\s\\S]*?)后字符串 【注：[\\s\\S]* 可匹配任意字符，也可替换成您需要的正则】");
            txtRegexContent.Focus();
        }

        private void InsertWildcardIntoStartString(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wildcard token for the start string of between-mode matching.
            txtStartStr = Lv.UI.Text.ReplaceSelected(txtStartStr, "(*)");
            txtStartStr.Focus();
        }

        private void InsertWildcardIntoEndString(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wildcard token for the end string of between-mode matching.
            txtEndStr = Lv.UI.Text.ReplaceSelected(txtEndStr, "(*)");
            txtEndStr.Focus();
        }

        private void InsertParameterPlaceholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the single-parameter placeholder token into the regex box.
            txtRegexContent = Lv.UI.Text.ReplaceSelected(txtRegexContent, "[参数]");
            txtRegexContent.Focus();
        }

        private void AppendLinkTextToIfEmptyRegex(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The token is the clicked LinkLabel's own Text, so one handler can serve several
            // links; sender must be a LinkLabel or lb is null when its Text is read.
            var lb = sender as LinkLabel;
            txtIfEmptyRegexContent = Lv.UI.Text.ReplaceSelected(txtIfEmptyRegexContent, lb.Text);
            txtIfEmptyRegexContent.Focus();
        }

        private void AppendLinkTextToIfEmptyResult(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same link-text insertion as above, aimed at the combine box used when the regex
            // result is empty.
            var lb = sender as LinkLabel;
            txtIfEmptyRegexCombine = Lv.UI.Text.ReplaceSelected(txtIfEmptyRegexCombine, lb.Text);
            txtIfEmptyRegexCombine.Focus();
        }

        private void InsertWildcardIntoRegex(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRegexContent = Lv.UI.Text.ReplaceSelected(txtRegexContent, "(*)");
            txtRegexContent.Focus();
        }

        private void InsertContentGroupIntoRegex(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the bare named content group into the regex box, without the template's before
            // and after text.
            txtRegexContent = Lv.UI.Text.ReplaceSelected(txtRegexContent, "(?<content>[\\s\\S]*?)");
            txtRegexContent.Focus();
        }

        private void InsertParam1Placeholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The numbered placeholders go into the combine box, not the regex box.
            txtRegexCombine = Lv.UI.Text.ReplaceSelected(txtRegexCombine, "[参数1]");
            txtRegexCombine.Focus();
        }


        private void InsertParam2Placeholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRegexCombine = Lv.UI.Text.ReplaceSelected(txtRegexCombine, "[参数2]");
            txtRegexCombine.Focus();
        }

        private void InsertParamNPlaceholder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRegexCombine = Lv.UI.Text.ReplaceSelected(txtRegexCombine, "[参数N]");
            txtRegexCombine.Focus();
        }

        private void ShowRegexHelp(object sender, EventArgs e)
        {
            // HelpView is shown with Show, not ShowDialog, so the main form stays usable while the
            // help is open.
            var help = new HelpView("关于正则使用说明", "格式：正则前字符串(?<content>[\\w\\W]*?)正则后字符串,其中content是程序用来引用的。\r\n\r\n正则详细教程见：http://www.regexlab.com/zh/regref.htm", "", "");
            help.Show();
        }

        /// <summary>
        /// Previews the value produced by the selected manual-data mode in lblSpiderManualResult,
        /// always prefixed with the same fixed label.
        /// </summary>
        private void ApplyTestResult(object sender, EventArgs e)
        {
            try
            {
                // The radios are tested in this order; when none of the five listed is checked,
                // the last branch formats the current time with ConvertTimeStyle("", "", true).
                if (rbString.Checked)
                    lblSpiderManualResult.Text = "测试结果:" + tbManualString.Text;
                else
                    if (rbManualStyle2.Checked)
                        lblSpiderManualResult.Text = "测试结果:" + Lv.Text.ConvertTimeStyle("", tbManualTimeStr.Text, false);
                    else
                        if (rbRandomString.Checked)
                            lblSpiderManualResult.Text = "测试结果:" + Lv.Text.MakeRandChars(tbManualRadomStringLib.Text, int.Parse(tbManualRadomStringNum.Text));
                        else
                            if (rbRamdonNum.Checked)
                                lblSpiderManualResult.Text = "测试结果:" + Lv.Text.RandNumsWithBothEnds(int.Parse(tbManualRadomNumStart.Text), int.Parse(tbManualRadomNumEnd.Text));
                            else
                                if (rbRadomStringLine.Checked)
                                    lblSpiderManualResult.Text = "测试结果:" + Lv.Text.RndUser(tbManualRadomString.Text);
                                else
                                    lblSpiderManualResult.Text = "测试结果:" + Lv.Text.ConvertTimeStyle("", "", true);
            }
            catch (Exception ex)
            {
                // The error is both shown and logged with the MainForm type as its source.
                MessageBox.Show("信息：" + ex.Message + "\r\n发生于" + ex.StackTrace);
                Log.Write("Exception:", Log.MessageType.ERROR, ex, typeof(MainForm));
            }
        }

        /// <summary>
        /// The two check boxes exclude each other; checking either enables hlFileUrlMust, and
        /// unchecking either disables it.
        /// </summary>
        private void ToggleDownloadOtherFile(object sender, EventArgs e)
        {
            if (ckDownloadOtherFile.Checked)
            {
                // The other box is unchecked before the field is enabled; if that box's handler
                // runs on this change it disables hlFileUrlMust, and enabling afterwards leaves
                // the field usable.
                ckOnlyFetchValidUrl.Checked = false;
                hlFileUrlMust.Enabled = true;
            }
            else
            {
                hlFileUrlMust.Enabled = false;
            }
        }

        private void ToggleOnlyFetchValidUrl(object sender, EventArgs e)
        {
            if (ckOnlyFetchValidUrl.Checked)
            {
                // Same ordering as in ToggleDownloadOtherFile: the other box is cleared first,
                // then the field is enabled.
                ckDownloadOtherFile.Checked = false;
                hlFileUrlMust.Enabled = true;
            }
            else
            {
                hlFileUrlMust.Enabled = false;
            }
        }

        private void DeleteKeyRemovesFilter(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            // Only the Delete key acts; RemoveSelectedFilter is passed nulls, so it must not
            // depend on its sender or event arguments.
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
            // Picks the preset by the menu item's Name; a name outside tsmi1 to tsmi5 leaves the
            // time format box unchanged, and sender must be a ToolStripMenuItem.
            switch (tsmi.Name)
            {
                case "tsmi1":
                    tbManualTimeStr.Text = "yyyy-MM-dd HH:mm:ss";
                    break;
                case "tsmi2":
                    tbManualTimeStr.Text = "yyyy-MM-dd HH:mm";
                    break;
                case "tsmi3":
                    tbManualTimeStr.Text = "MM-dd";
                    break;
                case "tsmi4":
                    tbManualTimeStr.Text = "yyyy年MM月dd日";
                    break;
                case "tsmi5":
                    tbManualTimeStr.Text = "yyyy年MM月dd日 HH时mm分ss秒";
                    break;
            }
        }

        private void OpenXpathBrowser(object sender, EventArgs ee)
        {
            // The browser starts in Html mode on tagTextCache, which only holds a page after
            // SetXpathSource has been called, and on the current XPath text.
            Lv.WebBrowser wb = new Lv.WebBrowser(Lv.WebBrowser.DataType.Html);
            wb.SetXpath(false, tagTextCache, txtXPath.Text);
            if (wb.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result copies the chosen XPath back; cancelling leaves the box and
                // the saved attribute as they were.
                txtXPath.Text = wb.XPath;
                // The attribute kind is saved into SaveConfig, and the switch then checks one of
                // four output radios; any other enum value leaves the radios as they were.
                SaveConfig.UseXpathArGuments = wb.XPathAttribue;
                switch (wb.XPathAttribue)
                {
                    case Lv.WebBrowser.EXPathAttribue.forHtml:
                        rdbInnerHtml.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forText:
                        rdbHref.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forValue:
                        rdbInnerText.Checked = true;
                        break;
                    case Lv.WebBrowser.EXPathAttribue.forHref:
                        rdbOuterHtml.Checked = true;
                        break;
                }
            }
        }

        private void InsertParam2IntoReplaceNew(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Uses the text of the llRPVar2 link as the token, so renaming the link changes what
            // is inserted into the new-text box.
            tbRelaceNew = Lv.UI.Text.ReplaceSelected(tbRelaceNew, llRPVar2.Text);
            tbRelaceNew.Focus();
        }

        private void InsertParamNIntoReplaceNew(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same link-text insertion with the llRPVarN link.
            tbRelaceNew = Lv.UI.Text.ReplaceSelected(tbRelaceNew, llRPVarN.Text);
            tbRelaceNew.Focus();
        }

        private void InsertParam1IntoReplaceNew(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same link-text insertion with the llRPVar1 link.
            tbRelaceNew = Lv.UI.Text.ReplaceSelected(tbRelaceNew, llRPVar1.Text);
            tbRelaceNew.Focus();
        }

        private void InsertParamIntoReplaceOld(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The old-text box gets the text of the llRPContent link.
            tbReplaceOld = Lv.UI.Text.ReplaceSelected(tbReplaceOld, llRPContent.Text);
            tbReplaceOld.Focus();
        }

        private void InsertWildcardIntoReplaceOld(object ob, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The old-text box gets the text of the llStartStar link.
            tbReplaceOld = Lv.UI.Text.ReplaceSelected(tbReplaceOld, llStartStar.Text);
            tbReplaceOld.Focus();
        }

        /// <summary>
        /// Prepares the form on load: opens the file-download option tab, fills the encoding and
        /// synonym lists, and hides optional features according to the EnableOption flags.
        /// </summary>
        private void LoadFormOptions(object sender, EventArgs e)
        {
            tbFilter.SelectedTab = tpFileDownOption;
            foreach (string n in Lv.Http.Static.EncodingsArr)
            {
                cbEncoding.Items.Add(n);
            }
            // Selecting index 0 requires Lv.Http.Static.EncodingsArr to contain at least one name.
            cbEncoding.SelectedIndex = 0;
            List<string> fns = Static.GetExstantColFileNames();
            foreach (string f in fns)
            {
                cbSynonym.Items.Add(f);
            }
            // The synonym list can be empty, so it is only selected when it has entries;
            // AddSynonymFilter rejects an unselected list.
            if (cbSynonym.Items.Count > 0) cbSynonym.SelectedIndex = 0;
            // Each EnableOption flag, when true, hides one feature; a false flag leaves the
            // designer state untouched.
            if (EnableOption3)
                tsmiAutoWord.Visible = false;
            if (EnableOption1)
                oCRToolStripMenuItem.Visible = false;
            if (EnableOption2)
                tsmiAutoTranslate.Visible = false;
            // The chained assignment sets Visible to false and then Checked to false, so a hidden
            // mode radio cannot stay the chosen mode.
            if (EnableOption4)
                rdXPath.Checked = rdXPath.Visible = false;
            if (EnableOption5)
                rdTextRecognition.Visible = false;
            if (EnableOption6)
                panelMultPage.Visible = false;
            if (EnableOption7)
                ckLabelInCircle.Visible = false;
            if (EnableOption8)
                ckLabelInPages.Visible = false;
            // Same hide-and-uncheck chain for the merge mode radio.
            if (EnableOption9)
                rdMerge.Checked = rdMerge.Visible = false;
        }

        /// <summary>
        /// Handles TagContextMenu items: the target box depends on which control opened the menu,
        /// and the item's Tag supplies the text.
        /// </summary>
        private void InsertContextMenuTag(object sender, EventArgs e)
        {
            MenuItem mi = ((MenuItem)sender);
            ContextItem7.Visible = true;
            HightLight hl;
            // The menu's source control must be an Lv.UI.Select; the one named selectDir targets
            // the save-directory box, and any other source targets the file-name format box.
            if (((Lv.UI.Select)((ContextMenu)mi.Parent).SourceControl).Name == "selectDir") hl = hlFileSaveDir; else hl = hlFileSaveFormat;
            // An item with no Tag puts nothing into the box; unlike the link handlers, the control
            // returned by ReplaceSelected is not assigned back here.
            if (mi.Tag != null)
            {
                Lv.UI.Text.ReplaceSelected(hl, mi.Tag.ToString());
            }
        }

        private void UpdateRadioStates(object sender, EventArgs e)
        {
            // While data comes from the URL, the XPath, text-recognition and merge radios are
            // disabled; unchecking the box enables all three again.
            rdXPath.Enabled = rdTextRecognition.Enabled = rdMerge.Enabled = !cbdataFromUrl.Checked;
        }

        /// <summary>
        /// The save-directory and file-name buttons share TagContextMenu, so each sets the
        /// visibility of items 1 and 7 before showing it at (2,2) relative to its own button.
        /// </summary>
        private void ShowSaveDirMenu(object sender, EventArgs e)
        {
            ContextItem1.Visible = false;
            ContextItem7.Visible = false;
            TagContextMenu.Show(selectDir, new Point(2, 2));
        }

        private void ShowFileNameMenu(object sender, EventArgs e)
        {
            ContextItem1.Visible = true;
            ContextItem7.Visible = true;
            TagContextMenu.Show(selectFileName, new Point(2, 2));
        }

        private void CheckAllListItems(object sender, EventArgs e)
        {
            // Checks every entry of clbHtmlLabelTrim by index.
            for (int i = 0; i < clbHtmlLabelTrim.Items.Count; i++)
            {
                clbHtmlLabelTrim.SetItemChecked(i, true);
            }
        }

        private void InvertListItemChecks(object sender, EventArgs e)
        {
            for (int i = 0; i < clbHtmlLabelTrim.Items.Count; i++)
            {
                // Flips each entry's checked state, so running it twice restores the original
                // selection.
                clbHtmlLabelTrim.SetItemChecked(i, !clbHtmlLabelTrim.GetItemChecked(i));
            }
        }

        private void ShowProcessingHelp(object sender, EventArgs e)
        {
            // Shows help text for the processing order and switches to tpNoUI, the same tab that
            // ReturnToFilterList returns to.
            lblInfo.Text = "将当前数据按照右侧列表框中的方式，从上到下依次进行处理，可通过列表款中的“上下按钮”进行处理顺序的调整，最后对处理的结果再进行“文件下载”和“内容过滤”处理，若“文件下载”和“内容处理”没有进行相关设置则不处理。";
            tbFilter.SelectedTab = tpNoUI;
        }

        /// <summary>
        /// Builds or updates a text encode/decode filter from the radio group and the chosen
        /// charset.
        /// </summary>
        private void AddEncodingFilter(object sender, EventArgs e)
        {
            Encode_Decode_Type codeType;
            // The radios are tested in order, and when none of the first seven is checked the
            // filter falls back to JSDecode.
            if (rdURLEncode.Checked) codeType = Encode_Decode_Type.URLEncode;
            else if (rdURLDecode.Checked) codeType = Encode_Decode_Type.URLDecode;
            else if (rdHtmlEncode.Checked) codeType = Encode_Decode_Type.HTMLEncode;
            else if (rdHtmlDecode.Checked) codeType = Encode_Decode_Type.HTMLDecode;
            else if (rdToBase64.Checked) codeType = Encode_Decode_Type.ToBase64;
            else if (rdFromBase64.Checked) codeType = Encode_Decode_Type.FromBase64;
            else if (rdToJsString.Checked) codeType = Encode_Decode_Type.JSEncode;
            else codeType = Encode_Decode_Type.JSDecode;
            TextEncodeFilter fa;
            // In edit mode currentFilter must be a TextEncodeFilter; the as cast gives null for
            // any other type.
            if (currentFilter != null)
            {
                fa = currentFilter as TextEncodeFilter;
                fa.CodeType = codeType;
                // The charset comes from cbEncoding.Text, so a name typed into the combo box is
                // also accepted here.
                fa.CharsetName = cbEncoding.Text;
            }
            else
            {
                fa = new TextEncodeFilter();
                fa.CodeType = codeType;
                fa.CharsetName = cbEncoding.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates an HTTP header filter; when none of the first four radios is checked,
        /// PageUrl is selected.
        /// </summary>
        private void AddHttpHeaderFilter(object sender, EventArgs e)
        {
            HttpHeaderFilter.EHeadData headerData;
            if (rdHeaderAll.Checked) headerData = HttpHeaderFilter.EHeadData.Header;
            else if (rdHeaderLocation.Checked) headerData = HttpHeaderFilter.EHeadData.Location;
            else if (rdHeaderLastModified.Checked) headerData = HttpHeaderFilter.EHeadData.LastModified;
            else if (rdHeaderHtml.Checked) headerData = HttpHeaderFilter.EHeadData.Html;
            else headerData = HttpHeaderFilter.EHeadData.PageUrl;
            HttpHeaderFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as HttpHeaderFilter;
                fa.SelectedField = headerData;
            }
            else
            {
                fa = new HttpHeaderFilter();
                fa.SelectedField = headerData;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a remove-HTML filter from clbHtmlLabelTrim; at least one entry must be
        /// checked, otherwise an input tip is shown and nothing changes.
        /// </summary>
        private void AddRemoveHtmlFilter(object sender, EventArgs e)
        {
            if (clbHtmlLabelTrim.CheckedItems.Count == 0)
            {
                ShowInputTip(clbHtmlLabelTrim, "");
                return;
            }
            RemoveHtmlFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RemoveHtmlFilter;
                // The stored values are entry indices, not entry texts, so the meaning of a saved
                // filter depends on clbHtmlLabelTrim keeping its order; clearing first drops
                // entries that were unchecked during the edit.
                fa.Items.Clear();
                for (int i = 0; i < clbHtmlLabelTrim.Items.Count; i++)
                {
                    if (clbHtmlLabelTrim.GetItemChecked(i))
                        fa.Items.Add(i);
                }
            }
            else
            {
                fa = new RemoveHtmlFilter();
                for (int i = 0; i < clbHtmlLabelTrim.Items.Count; i++)
                {
                    if (clbHtmlLabelTrim.GetItemChecked(i))
                        fa.Items.Add(i);
                }
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a pinyin filter; the max length must parse as an integer, but zero and
        /// negative values pass this check.
        /// </summary>
        private void AddPinyinFilter(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(tbMaxLengh.Text, out num))
            {
                MessageBox.Show(this, "请输入数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PinyinFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as PinyinFilter;
                fa.Separator = txtPinYinSep.Text;
                fa.MaxLength = num;
                fa.OnlyFirst = cbOnlyGetFirst.Checked;
                // UpperLowerType is 0 when the first-upper radio is checked, 1 for the all-upper
                // radio and 2 for any other state.
                if (rbFristUpper.Checked)
                {
                    fa.UpperLowerType = 0;
                }
                else if (rbAllUpper.Checked)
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
                fa.Separator = txtPinYinSep.Text;
                fa.MaxLength = num;
                fa.OnlyFirst = cbOnlyGetFirst.Checked;
                if (rbFristUpper.Checked)
                {
                    fa.UpperLowerType = 0;
                }
                else if (rbAllUpper.Checked)
                {
                    fa.UpperLowerType = 1;
                }
                else
                {
                    fa.UpperLowerType = 2;
                }
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a summary filter whose MaxLength must parse as an integer; no range
        /// check is made here.
        /// </summary>
        private void AddSummaryFilter(object sender, EventArgs ev)
        {
            int num;
            if (!int.TryParse(txtSummeryLength.Text, out num))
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
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a word-segment filter; the separator is checked before the count, so
        /// with both boxes bad only the separator message appears.
        /// </summary>
        private void AddWordSegmentFilter(object sender, EventArgs ev)
        {
            // IsNullOrEmpty rejects only an empty box, so a single space is accepted as a
            // separator.
            if (string.IsNullOrEmpty(txtSplitWordSep.Text))
            {
                MessageBox.Show(this, "请输入可显字符", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string chars = txtSplitWordSep.Text;
            int num;
            if (!int.TryParse(txtSplitWordNum.Text, out num))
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
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a plain replace filter; only the old text is required, and an empty
        /// new text is accepted.
        /// </summary>
        private void AddReplaceFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbReplaceOld.Text))
            {
                ShowInputTip(tbReplaceOld, "");
                return;
            }
            ReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as ReplaceFilter;
                fa.NewText = tbRelaceNew.Text;
                fa.OldText = tbReplaceOld.Text;
            }
            else
            {
                fa = new ReplaceFilter();
                fa.NewText = tbRelaceNew.Text;
                fa.OldText = tbReplaceOld.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a regex replace filter, rejected only when both boxes are empty; the
        /// pattern is not compiled here, so a syntax error is not caught at this point.
        /// </summary>
        private void AddRegexReplaceFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbPureRegexOld.Text) && string.IsNullOrEmpty(tbPureRegexNew.Text))
            {
                MessageBox.Show("前后正则不得全为空");
                return;
            }
            RegexReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RegexReplaceFilter;
                fa.OldPattern = tbPureRegexOld.Text;
                fa.NewValue = tbPureRegexNew.Text;
            }
            else
            {
                fa = new RegexReplaceFilter();
                fa.OldPattern = tbPureRegexOld.Text;
                fa.NewValue = tbPureRegexNew.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }


        /// <summary>
        /// Ends every successful add or edit: returns to the filter list tab and, in edit mode,
        /// refreshes the edited row.
        /// </summary>
        private void ReturnToFilterList()
        {
            tbFilter.SelectedTab = tpNoUI;
            if (currentFilter != null)
            {
                //重设置选择项目
                int x = lbOperates.SelectedIndex;
                // Removing the row and inserting currentFilter at the same index makes the list
                // box redraw the changed filter's text; this requires the edited filter's row to
                // still be selected.
                lbOperates.Items.RemoveAt(x);
                lbOperates.Items.Insert(x, currentFilter);
            }
            // Clearing currentFilter returns the panels to add mode, so the next Add click creates
            // a new filter.
            currentFilter = null;
        }

        private void ClearReplaceBoxes(object sender, EventArgs e)
        {
            tbRelaceNew.Text = "";
            tbReplaceOld.Text = "";
        }

        private void ShowTimeFormatMenu(object sender, EventArgs e)
        {
            cmsTimeFormat.Show(select3, new Point(2, 2));
        }

        /// <summary>
        /// Stores the page HTML that OpenXpathBrowser later passes to the XPath browser; each call
        /// replaces the previous page.
        /// </summary>
        public void SetXpathSource(string html)
        {
            tagTextCache = html;
        }


        /// <summary>
        /// Loads an OCR config file as UTF-8 text into lastXml and shows only the file name, not
        /// its folder; cancelling leaves both unchanged.
        /// </summary>
        private void BrowseOcrConfig(object s, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "ocr识别配置文件|*.ocr";
            if (of.ShowDialog() == DialogResult.OK)
            {
                lastXml = Lv.IO.ReadFile(of.FileName, Encoding.UTF8);
                System.IO.FileInfo fi = new System.IO.FileInfo(of.FileName);
                txtOcrName.Text = fi.Name;
            }

        }

        /// <summary>
        /// Builds or updates an OCR filter; only the name box is checked, and the project is parsed
        /// from lastXml when the button is clicked.
        /// </summary>
        private void AddOcrFilter(object s, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOcrName.Text))
            {
                ShowInputTip(txtOcrName, "");
                return;
            }
            OcrFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as OcrFilter;
                fa.FileName = txtOcrName.Text;
                // Project comes from lastXml, the text of the most recent browse, not from the
                // file named in the box, so a typed name without browsing reuses whatever lastXml
                // holds.
                fa.Project = OCRProject.LoadXml(lastXml);
            }
            else
            {
                fa = new OcrFilter();
                fa.FileName = txtOcrName.Text;
                fa.Project = OCRProject.LoadXml(lastXml);
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void InsertWildcardIntoSubstringEnd(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wildcard token for the end text of the substring filter.
            hlSubEndFilter = Lv.UI.Text.ReplaceSelected(hlSubEndFilter, "(*)");
            hlSubEndFilter.Focus();
        }

        private void InsertWildcardIntoSubstringStart(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wildcard token for the start text of the substring filter.
            hlSubStartFilter = Lv.UI.Text.ReplaceSelected(hlSubStartFilter, "(*)");
            hlSubStartFilter.Focus();
        }

        /// <summary>
        /// Builds or updates a substring filter without validation, so empty start or end text is
        /// stored as entered.
        /// </summary>
        private void AddSubstringFilter(object sender, EventArgs e)
        {
            SubstringFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as SubstringFilter;
                fa.StartText = hlSubStartFilter.Text;
                fa.EndText = hlSubEndFilter.Text;
            }
            else
            {
                fa = new SubstringFilter();
                fa.StartText = hlSubStartFilter.Text;
                fa.EndText = hlSubEndFilter.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        /// <summary>
        /// Builds or updates a synonym filter; an unselected list is rejected, and the selected
        /// entry's text becomes the key.
        /// </summary>
        private void AddSynonymFilter(object sender, EventArgs e)
        {
            if (cbSynonym.SelectedIndex == -1)
            {
                ShowInputTip(cbSynonym, "");
                return;
            }
            SynonymReplaceFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as SynonymReplaceFilter;
                // OnlyReplaceFirst is the inverse of the replace-all box: unchecked means only the
                // first match is replaced.
                fa.OnlyReplaceFirst = !chkIsReplaceAll.Checked;
                fa.SynonymKey = cbSynonym.Text;
            }
            else
            {
                fa = new SynonymReplaceFilter();
                fa.OnlyReplaceFirst = !chkIsReplaceAll.Checked;
                fa.SynonymKey = cbSynonym.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void HandleSpacerClick(object sender, EventArgs ea)
        {
        }

        /// <summary>
        /// Writes lastXml back out as UTF-8 under the chosen path; only the name box is checked
        /// before the dialog opens.
        /// </summary>
        private void ExportOcrConfig(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOcrName.Text))
            {
                MessageBox.Show("没有配置文件可以导出!", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "ocr识别配置文件|*.ocr";
            sf.FileName = txtOcrName.Text;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                var os = lastXml;
                IO.SaveFile(sf.FileName, os, Encoding.UTF8);
                MessageBox.Show("导出成功", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Puts the selected label's text into the merge box; with no selection nothing happens.
        /// </summary>
        private void InsertSelectedLabelIntoMerge(object sender, EventArgs ea)
        {
            if (listBoxLabels.SelectedIndex > -1)
            {
                hlMerge = Lv.UI.Text.ReplaceSelected(hlMerge, listBoxLabels.SelectedItem.ToString());
            }
        }

        private void ResizeRegexBox(object sender, EventArgs e)
        {
            // The pattern matches a literal "(?<content>" followed later by ")", so
            // "a(?<content>.*?)b" gives the wider box and "a(.*?)b" the narrower one.
            if (Regex.IsMatch(txtRegexContent.Text, @"\(\?<content>[\S\s]*?\)"))
            {
                txtRegexContent.Width = 551;
            }
            else
            {
                txtRegexContent.Width = 263;
            }
        }

        private void ResizeIfEmptyRegexBox(object sender, EventArgs e)
        {
            // Same width test for the if-empty regex box, with its own pair of widths.
            if (Regex.IsMatch(txtIfEmptyRegexContent.Text, @"\(\?<content>[\S\s]*?\)"))
            {
                txtIfEmptyRegexContent.Width = 379;
            }
            else
            {
                txtIfEmptyRegexContent.Width = 179;
            }
        }

        private void ShowPageHelp(object sender, EventArgs e)
        {
            // Modeless help for choosing which page a tag belongs to.
            var help = new HelpView("关于所属页面使用说明", "平常我们从得到页面的源代码中得到标签内容，请选择默认页。如果您需要的标签内容是在默认页代码中连接的另一个页面中，请选择使用多页。如果您需要的标签内容在网址中，请选择采集页地址作为所属页面", "", "");
            help.Show();
        }

        private void ShowTagHelp(object sender, EventArgs e)
        {
            // Modeless help for the loop, paging and from-URL tag modes.
            var help = new HelpView("关于标签使用说明", "循环匹配为竖向匹配，也就是当一个页面内存在多条记录时，用一个规则循环匹配它们；分页匹配为横向匹配，也就是信息存在于多个分页中，用一个规则在分页中分别匹配它们；网址中采集就是从当前网址中提取所需信息。", "", "");
            help.Show();
        }

        /// <summary>
        /// Builds or updates a fill-empty filter; the default value must not be empty.
        /// </summary>
        private void AddFillEmptyFilter(object sender, EventArgs ea)
        {
            if (string.IsNullOrEmpty(tbFixData.Text))
            {
                ShowInputTip(tbFixData, "");
                return;
            }
            FillEmptyFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FillEmptyFilter;
                fa.DefaultValue = tbFixData.Text;
            }
            else
            {
                fa = new FillEmptyFilter();
                fa.DefaultValue = tbFixData.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }


        private void AddFillBothEndFilter(object sender, EventArgs ea)
        {
            // Rejected only when both prefix and suffix are empty, and the tip is shown on tbStart
            // in that case; one side alone is enough.
            if (string.IsNullOrEmpty(tbStart.Text) && string.IsNullOrEmpty(tbEnd.Text))
            {
                ShowInputTip(tbStart, "");
                return;
            }
            FillBothEndFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FillBothEndFilter;
                fa.Prefix = tbStart.Text;
                fa.Suffix = tbEnd.Text;
                // SkipEmpty follows cbEmptyNotFill, so when it is checked empty values are meant
                // to stay unfilled.
                fa.SkipEmpty = cbEmptyNotFill.Checked;
            }
            else
            {
                fa = new FillBothEndFilter();
                fa.Prefix = tbStart.Text;
                fa.Suffix = tbEnd.Text;
                fa.SkipEmpty = cbEmptyNotFill.Checked;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void BrowseTextFile(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            // The dialog offers text files first and any file as a second choice.
            of.Filter = "txt|*.txt|任意文件|*.*";
            if (of.ShowDialog() == DialogResult.OK)
            {
                txtRandomInsertSrcFile.Text = of.FileName;
            }
        }

        /// <summary>
        /// Builds or updates a file-line filter; the path must be non-empty and must exist when Add
        /// is clicked, and it is not checked again here.
        /// </summary>
        private void AddFileLineFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRandomInsertSrcFile.Text))
            {
                ShowInputTip(txtRandomInsertSrcFile, "");
                return;
            }
            if (!System.IO.File.Exists(txtRandomInsertSrcFile.Text))
            {
                ShowInputTip(txtRandomInsertSrcFile, "");
                return;
            }
            FileLineFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as FileLineFilter;
                fa.FilePath = txtRandomInsertSrcFile.Text;
                // Casting the numeric box Value to int drops any fractional part, for example 3.7
                // gives 3.
                fa.LineCount = (int)numRandInsertRowNum.Value;
                fa.NotInTag = chkRandomInsertNotInHtmlTag.Checked;
                fa.AfterText = tbRandomInsertBeHind.Text;
                fa.Together = chkRandomInsertAllowNextTo.Checked;
            }
            else
            {
                //储存
                fa = new FileLineFilter();
                fa.FilePath = txtRandomInsertSrcFile.Text;
                fa.LineCount = (int)numRandInsertRowNum.Value;
                fa.NotInTag = chkRandomInsertNotInHtmlTag.Checked;
                fa.AfterText = tbRandomInsertBeHind.Text;
                fa.Together = chkRandomInsertAllowNextTo.Checked;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }

        private void InsertUpArrowIntoContentMust(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the up-arrow token into the content-must box.
            txtLabelContentMust = Lv.UI.Text.ReplaceSelected(txtLabelContentMust, "↑");
            txtLabelContentMust.Focus();
        }

        private void InsertUpArrowIntoContentForbid(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the up-arrow token into the content-forbid box.
            txtLabelContentForbid = Lv.UI.Text.ReplaceSelected(txtLabelContentForbid, "↑");
            txtLabelContentForbid.Focus();
        }

        private void ToggleLengthFilterControls(object sender, EventArgs e)
        {
            // The operator and value controls are enabled only while the length-filter box is
            // checked.
            cmbLengthFiltOperator.Enabled = numLengthFiltValue.Enabled = chkLengthFilte.Checked;
        }

        private void ToggleTextRecognitionSettings(object sender, EventArgs ea)
        {
            // The text-recognition settings panel is visible only while the content radio is
            // checked.
            plTextRecognitionSetting.Visible = rbTrContent.Checked;
        }

        /// <summary>
        /// Builds or updates a run-C# filter; the code must not be empty, and it is stored as text
        /// without being compiled here.
        /// </summary>
        private void AddRunCSharpFilter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbRunCSharp.Text))
            {
                ShowInputTip(tbRunCSharp, "");
                return;
            }
            RunCSharpFilter fa;
            if (currentFilter != null)
            {
                fa = currentFilter as RunCSharpFilter;
                fa.Code = tbRunCSharp.Text;
            }
            else
            {
                fa = new RunCSharpFilter();
                fa.Code = tbRunCSharp.Text;
                SaveConfig.Filter.Items.Add(fa);
                lbOperates.Items.Add(fa);
            }
            ReturnToFilterList();
        }
    }
}
