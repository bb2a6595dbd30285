/*
 * Builds the list of crawl start addresses in one dialog, from typed URLs, a numeric or letter
 * sequence put in place of a (*) placeholder, a text file, an RSS feed, a date-format pattern, or
 * a multi-level expression. The add handlers check their input and turn the choice into one marked
 * string, such as "#FILE#path", "#RSS#url", "<0,start,count,step,pad,reverse>", "<a,z,reverse>" or
 * "<0,format,days>", then append it to startList. The string-taking constructor reverses that
 * encoding to reopen an entry for editing. Preview lists are refilled from change events, and
 * btnOK closes with OK only when startList holds at least one item.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Lv.UI;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;
using Lv.Http;
using App.Collecting;
using Lv;

namespace UrlExpansion
{
	public class StartAddressForm : Form
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabControl tcUrls;
		private System.Windows.Forms.TabPage tpUrl;
		private System.Windows.Forms.Button btnAddSimpleAddress;
		private System.Windows.Forms.TextBox txtSingleAddress;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tpBatch;
		private System.Windows.Forms.TabPage tpTxt;
		private System.Windows.Forms.TextBox txtDengchaNum;
		private System.Windows.Forms.TextBox txtDengchaStart;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.LinkLabel similarLinkStar;
		private System.Windows.Forms.CheckBox ckDengchaAddZero;
		private System.Windows.Forms.CheckBox ckDengchaBackSort;
		private System.Windows.Forms.TextBox txtDengchaTimes;
		private System.Windows.Forms.Button btnBrowseFile;
		private System.Windows.Forms.Button btnAddTxtFile;
		private System.Windows.Forms.TextBox txtSpiderTxtFromFile;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// The result of the dialog; the add handlers compare each candidate with every item's
		/// ToString to find repeats, and the owner reads it directly because it is public.
		/// </summary>
		public System.Windows.Forms.ListBox startList;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem btnClear;
		public System.Windows.Forms.ListBox arithPreviewList;
		public System.Windows.Forms.ListBox txtPreviewList;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label19;
		private Lv.UI.HightLight txtSimilarAddress;
		private System.Windows.Forms.RadioButton rbDengcha;
		private System.Windows.Forms.TextBox txtSimilarCharEnd;
		private System.Windows.Forms.TextBox txtSimilarCharStart;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton rbChar;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel panelDengcha;
		private System.Windows.Forms.Panel panelChar;
		private System.Windows.Forms.TabPage tpRss;
		private System.Windows.Forms.CheckBox ckDengbiBackSort;
		private System.Windows.Forms.Button btnAddSimilarAddress;
		private System.Windows.Forms.RadioButton rbDengbi;
		private System.Windows.Forms.Panel panelDengbi;
		private System.Windows.Forms.TextBox txtDengbiTimes;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtDengbiStart;
		private System.Windows.Forms.TextBox txtDengbiNum;
		private System.Windows.Forms.CheckBox ckDengbiAddZero;
		private System.Windows.Forms.TextBox txtRssAddress;
		private System.Windows.Forms.Button btnTestRss;
		private System.Windows.Forms.Button btnAddRss;
		public System.Windows.Forms.ListBox rssPreviewList;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox ckZiMu;
		private System.Windows.Forms.TabPage tpOther;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.ListBox expPreviewList;
		private System.Windows.Forms.Button btnTime;
		private Lv.UI.HightLight txtOtherUrl;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.ContextMenu contextMenu5;
		private System.Windows.Forms.MenuItem dateMenuItem1;
		private System.Windows.Forms.MenuItem dateMenuItem2;
		private System.Windows.Forms.MenuItem dateMenuItem3;
		private System.Windows.Forms.MenuItem dateMenuItem4;
		private System.Windows.Forms.MenuItem dateMenuItem5;
		private System.Windows.Forms.MenuItem dateMenuItem6;
		private System.Windows.Forms.MenuItem dateMenuItem7;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.Label label16;
		private Lv.UI.Select select1;
		private Lv.UI.Help help2;
		private Lv.UI.HightLight hlTime;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown nudDateMv;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button btnAddExp;
		private Lv.UI.HightLight tbExpAddress;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.GroupBox groupBox1;
		private Lv.UI.Help helpExpAddress;
		private Lv.UI.Help help1;
		private System.Windows.Forms.MenuItem copyItem1;
		private System.Windows.Forms.MenuItem eCopyMenuItem;

		/// <summary>
		/// 要添加的地址
		/// </summary>
		public string pendingText = "";
		public string pendingTag = "";
		/// <summary>
		/// Read only by CreatePreview, which warns when a sequence has more than 100000 terms while
		/// this is set.
		/// </summary>
		private bool checkDuplicate = false;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Opens an empty dialog on the first tab.
		/// </summary>
		public StartAddressForm(bool check)
		{
			InitializeComponent();
			tcUrls.SelectedIndex = 0;
			checkDuplicate = check;
		}

		/// <summary>
		/// Reopens a stored address by testing its markers in a fixed order, where the first match
		/// wins. The "{digits&lt;" expression test must come first because an expression such as
		/// {0&lt;0,1,5,1,True,True&gt;} also contains a sequence tag and would otherwise be split
		/// up on the batch tab.
		/// </summary>
		public StartAddressForm(string address, bool check)
		{
			InitializeComponent();
			checkDuplicate = check;

			if (Regex.IsMatch(address, @"{\d+<"))
			{
				//等级的地址形如  {0<<0,1,5,1,true,true>>}==> {优先级<<等比等差字母日期表达式>>} 
				tbExpAddress.Text = address;
				tbExpAddress.GotTextChanged();
				tcUrls.SelectTab(tpOther);
			}
			else if (address.IndexOf("#RSS#") > -1)
			{
				txtRssAddress.Text = address.Replace("#RSS#", "");
				tcUrls.SelectTab(tpRss);
			}
			else if (address.IndexOf("#FILE#") > -1)
			{
				txtSpiderTxtFromFile.Text = address.Replace("#FILE#", "");
				// The file is read again so the preview can be rebuilt; on empty content the
				// method returns before the text tab is selected.
				string sFile = Lv.IO.ReadFile(address.Replace("#FILE#", ""));
				if (sFile == "")
				{
					return;
				}
				//可能文件太大，取前5万字
				int fileLength = sFile.Length > 50000 ? 50000 : sFile.Length;
				sFile = sFile.Substring(0, fileLength).TrimEnd('\r', '\n');
				// CRLF and LF files both end up as one entry per line.
				string[] urlArr = sFile.Replace("\r", "").Split('\n');
				List<string> urlArrList = new List<string>();
				txtPreviewList.Items.Clear();
				int previewCount = 0;
				foreach (string url in urlArr)
				{
					// The count rises only for new lines, so at most 14 distinct lines are shown:
					// after the fourteenth add previewCount is 14 and the next pass breaks.
					if (previewCount > 13) break;
					if (!urlArrList.Contains(url))
					{
						previewCount++; urlArrList.Add(url); txtPreviewList.Items.Add(url);
					}
				}
				tcUrls.SelectTab(tpTxt);
			}
			else if (Regex.IsMatch(address, "<(1|0),-?\\d+,\\d+,-?\\d+,(True|False),(True|False)>"))
			{
				//等差等比地址形如<0,1,1,1,true,ture>
				string tag = Regex.Match(address, "<(1|0),-?\\d+,\\d+,-?\\d+,(True|False),(True|False)>").Value;
				// Strips the angle brackets, so "<0,1,5,1,True,False>" splits into the six fields
				// "0","1","5","1","True","False".
				string tagBody = tag.Substring(1, tag.Length - 2);
				string[] parts = tagBody.Split(',');
				string start = parts[1]; string count = parts[2]; string step = parts[3];
				// parts[4] is the zero-pad flag and parts[5] the reverse flag, in the order
				// btnAddSimilarAddress_Click writes them.
				bool addZero = Convert.ToBoolean(parts[4]); bool reverse = Convert.ToBoolean(parts[5]);
				// The tag holds only digits, signs, commas, letters and angle brackets, so used as
				// a pattern it matches itself literally and gives back the address with (*) in its
				// place.
				txtSimilarAddress.Text = Regex.Replace(address, tag, "(*)");
				txtSimilarAddress.GotTextChanged();
				if (parts[0] == "0")
				{
					rbDengcha.Checked = true;
					txtDengchaStart.Text = start;
					txtDengchaNum.Text = count;
					txtDengchaTimes.Text = step;
					ckDengchaAddZero.Checked = addZero;
					ckDengchaBackSort.Checked = reverse;
				}
				else if (parts[0] == "1")
				{
					rbDengbi.Checked = true;
					txtSimilarAddress.Text = Regex.Replace(address, tag, "(*)");
					txtSimilarAddress.GotTextChanged();
					txtDengbiStart.Text = start;
					txtDengbiNum.Text = count;
					txtDengbiTimes.Text = step;
					ckDengbiAddZero.Checked = addZero;
					ckDengbiBackSort.Checked = reverse;
				}
				tcUrls.SelectTab(tpBatch);
			}
			else if (Regex.IsMatch(address, "<[a-zA-Z],[a-zA-Z],(True|False)>"))
			{
				//字母变化形如 <a,c,true>

				string tag = Regex.Match(address, "<[a-zA-Z],[a-zA-Z],(True|False)>").Value;
				string tagBody = tag.Substring(1, tag.Length - 2);
				string[] parts = tagBody.Split(',');

				string start = parts[0]; string end = parts[1]; bool reverse = Convert.ToBoolean(parts[2]);
				rbChar.Checked = true;
				txtSimilarAddress.Text = Regex.Replace(address, tag, "(*)");
				txtSimilarAddress.GotTextChanged();
				txtSimilarCharStart.Text = start;
				txtSimilarCharEnd.Text = end;
				ckZiMu.Checked = reverse;
				tcUrls.SelectTab(tpBatch);
			}
			else if (Regex.IsMatch(address, "<[0-9-\\.]*?,([^,]*?),([^,]*?)>"))
			{
				if (Regex.IsMatch(address, "<0,([^,]*?),(\\d*)>"))
				{
					Match dateMatch = Regex.Match(address, "<0,([^,]*?),(\\d*)>");
					string dateTag = dateMatch.Value;
					hlTime.Text = dateMatch.Groups[1].Value;
					hlTime.GotTextChanged();
					string days = dateMatch.Groups[2].Value;
					// A missing day count becomes 0 so int.Parse does not throw.
					if (days == "") days = "0";
					// nudDateMv has a maximum of 10000, and NumericUpDown throws when a larger
					// value is assigned.
					nudDateMv.Value = int.Parse(days);
					txtOtherUrl.Text = address.Replace(dateTag, "(*)");
					txtOtherUrl.GotTextChanged();
					tcUrls.SelectTab(tpOther);
				}
			}
			else
			{
				// Anything without a known marker is treated as a plain URL.
				txtSingleAddress.Text = address;
				tcUrls.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// 添加单个网址
		/// </summary>
		private void BtnAddSimpleAddress_Click(object sender, EventArgs e)
		{
			if (txtSingleAddress.Text == "")
			{
				MessageBox.Show("内容为空，请填写完整", "请填写完整", MessageBoxButtons.OK,
								MessageBoxIcon.Error);



				return;
			}
			if (!Regex.IsMatch(txtSingleAddress.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				MessageBox.Show("地址不是以http://或https://开头，请确认", "确认", MessageBoxButtons.OK,
								MessageBoxIcon.Error);



				return;
			}
			string line = "";
			bool isDuplicate = false;
			bool anyDuplicate = false;
			int duplicateCount=0;

			// Each line is checked against startList as it is at that moment, and new lines are
			// added inside the loop, so a line repeated within the input is also counted as a
			// duplicate and added once.
			string[] txtArr = txtSingleAddress.Text.Trim().Split('\n');

			for (int j = 0; j < txtArr.Length; j++)
			{
				isDuplicate = false;
				line = txtArr[j].Replace("\r", "");
				for (int i = 0; i < startList.Items.Count; i++)
				{
					if (line == startList.Items[i].ToString())
					{
						isDuplicate = true;
						anyDuplicate = true;
						duplicateCount++;
						break;
					}
				}
				if (!isDuplicate) startList.Items.Add(line);
			}
			if (anyDuplicate)
			{
				// duplicateCount counts lines that were skipped, not distinct URLs.
				MessageBox.Show(this, "您输入了" + duplicateCount + "个重复网址，系统已自动过滤", "检测到相同",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 此链接是“标记”地址的链接
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void similarLinkStar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			txtSimilarAddress = Lv.UI.Text.ReplaceSelected(txtSimilarAddress, "(*)");
		}

		private void btnAddSimilarAddress_Click(object sender, EventArgs e)
		{
			if (!txtSimilarAddress.Text.Contains("(*)"))
			{
				MessageBox.Show("请使用(*)格式通配符匹配网址", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtSimilarAddress.Focus();
				return;
			}
			if (!CheckSequenceInput())
			{
				MessageBox.Show("数据有误，请检查", "数据有误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				if (!Regex.IsMatch(txtSimilarAddress.Text, @"https?://", RegexOptions.IgnoreCase))
				{
					MessageBox.Show("地址不是以http://或https://开头，请确认", "确认", MessageBoxButtons.OK,
									MessageBoxIcon.Error); ;

					return;
				}
				string result;
				string[] results;

				// Two ifs choose among three modes: when arithmetic is not checked a letter tag is
				// built, and if geometric is checked that tag is then replaced by the geometric
				// one. The letter tag survives only in letter mode.
				if(!rbDengcha.Checked)
				{
					results = new string[]{"<",txtSimilarCharStart.Text,",",txtSimilarCharEnd.Text,",",
						ckZiMu.Checked.ToString(),">"};
					result = string.Concat(results);
				}
				else
				{
					results=new string[]{
						"<0,",txtDengchaStart.Text,",",txtDengchaNum.Text,",",txtDengchaTimes.Text,
						",",ckDengchaAddZero.Checked.ToString(),",",ckDengchaBackSort.Checked.ToString(),">",
					};
					result= string.Concat(results);
				}
				if(rbDengbi.Checked)
				{
					results= new string[]{
						"<1,",txtDengbiStart.Text,",",txtDengbiNum.Text,",",txtDengbiTimes.Text,
						",",ckDengbiAddZero.Checked.ToString(),",",ckDengbiBackSort.Checked.ToString(),">",
					};
					result = string.Concat(results);
				}
				// Every (*) in the pattern gets the same tag, so all of them vary together.
				string address = txtSimilarAddress.Text.Replace("(*)", result);
				int cfCount = 0;
				// Only an exact string match counts as a duplicate; the same sequence written with
				// other spacing or case is added again.
				for (; cfCount < startList.Items.Count; cfCount++)
				{
					if (address == startList.Items[cfCount].ToString())
					{
						MessageBox.Show(this, "列表中已经有一个起始地址与生成的相同，请修改参数", "检测到相同",
										MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				startList.Items.Add(address);
			}
		}

		/// <summary>
		/// Checks only emptiness and a literal "0" for count and step in the numeric modes, so "00"
		/// passes here and is caught later only if it causes a failure. In letter mode the start
		/// must sort before the end and both must be the same case: "A" to "z" passes the order
		/// test but is rejected as mixed case.
		/// </summary>
		private bool CheckSequenceInput()
		{
			bool flag = true;
			if (rbDengcha.Checked)
			{
				if (txtDengchaStart.Text == ""
				|| txtDengchaNum.Text == "0" || txtDengchaNum.Text == ""
				|| txtDengchaTimes.Text == "" || txtDengchaTimes.Text == "0")
					flag = false;
			}
			else if (rbDengbi.Checked)
			{
				if (txtDengbiStart.Text == "" || txtDengbiNum.Text == ""
				|| txtDengbiNum.Text == "0" || txtDengbiTimes.Text == "" || txtDengbiTimes.Text == "0")
					flag = false;
			}
			else
			{
				if (txtSimilarCharStart.Text == "" || txtSimilarCharEnd.Text == ""
				|| txtSimilarCharStart.Text.Trim()[0] >= txtSimilarCharEnd.Text.Trim()[0])
					flag = false;
				else if ((txtSimilarCharStart.Text[0] >= 'A' && txtSimilarCharStart.Text[0] <= 'Z'
						&& txtSimilarCharEnd.Text[0] >= 'a' && txtSimilarCharEnd.Text[0] <= 'z')
					|| (txtSimilarCharEnd.Text[0] >= 'A' && txtSimilarCharEnd.Text[0] <= 'Z'
						&& txtSimilarCharStart.Text[0] >= 'a' && txtSimilarCharStart.Text[0] <= 'z'))
					flag = false;
			}
			return flag;
		}

		/// <summary>
		/// 生成预览
		/// </summary>
		private void CreatePreview()
		{
			if (txtSimilarAddress.Text.IndexOf("(*)") < 0 || !CheckSequenceInput()
				|| !Regex.IsMatch(txtSimilarAddress.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				arithPreviewList.Items.Clear();
				return;
			}
			try
			{
				arithPreviewList.Items.Clear();
				string url = txtSimilarAddress.Text; int startInt = 0; int numInt = 0; int timesInt = 0;
				bool jumpToLast = false; int shownCount = 0; string preview = "";
				int padWidth = 0;
				double lastTerm;
				if (rbDengcha.Checked)
				{
					// A lone minus sign appears while a negative start or step is being typed;
					// converting it would throw on every such keystroke.
					if (txtDengchaTimes.Text == "-" || txtDengchaStart.Text == "-") return;
					startInt = Convert.ToInt32(txtDengchaStart.Text); numInt = Convert.ToInt32(txtDengchaNum.Text);
					timesInt = Convert.ToInt32(txtDengchaTimes.Text);
					// Computed in double so that a term past int range can be found without int
					// overflow; start 1, count 5, step 1 gives 5. Only the upper bound is checked.
					lastTerm = startInt + (double)(numInt - 1) * timesInt;
					if (lastTerm > int.MaxValue)
					{
						MessageBox.Show("等差数列数值太大，请重新设置首项、项数、公差", "数值过大", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					if (numInt > 100000 && checkDuplicate)
					{
						MessageBox.Show("等差数列添加的网址过多，建议去掉“检测网址重复”以提高采网址速度！", "提示",
									MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					// The pad width comes from the longer text of the first and last terms. Start
					// 1, count 100, step 1 gives a last term of 100 and width 3, so term 1 shows as
					// "001".
					padWidth = Math.Max(startInt.ToString().Length, lastTerm.ToString().Length);
					// With count 10, terms 1 to 7 are added, then the ellipsis, then the loop
					// index jumps to 10 and the last term is added before the break. With count 8
					// the ellipsis is left out because term 8 follows directly, and with 7 or
					// fewer every term is listed.
					for (int i = 1; i <= numInt; i++)
					{
						shownCount++;
						if (jumpToLast) i = numInt;
						// In reverse order the i-th row is start + (count - i) * step, so start 1,
						// count 5, step 2 lists 9, 7, 5, 3, 1.
						preview = ckDengchaBackSort.Checked ? (startInt + (numInt - i) * timesInt).ToString() : (startInt + (i - 1) * timesInt).ToString();
						preview = ckDengchaAddZero.Checked ? preview.PadLeft(padWidth, '0') : preview;
						arithPreviewList.Items.Add(url.Replace("(*)", preview));
						if (jumpToLast) break;
						if (shownCount < numInt && shownCount == 7)
						{
							if (!(numInt == 8))
								arithPreviewList.Items.Add("······");
							jumpToLast = true;
						}
					}
					padWidth = 0; shownCount = 0; jumpToLast = false; preview = "";
				}
				else if (rbDengbi.Checked)
				{
					startInt = Convert.ToInt32(txtDengbiStart.Text); numInt = Convert.ToInt32(txtDengbiNum.Text);
					timesInt = Convert.ToInt32(txtDengbiTimes.Text);
					// A ratio of 1 would repeat one value, so it is refused before any terms are
					// made.
					if (timesInt == 1)
					{
						MessageBox.Show("等比不能为1", "不能为1");
						return;
					}
					// Math.Pow yields a double; a minus sign in its text marks a negative last
					// term, for example start -1 with ratio 2.
					lastTerm = startInt * Math.Pow(timesInt, numInt - 1);
					if (lastTerm > int.MaxValue || lastTerm.ToString().Contains("-"))
					{
						MessageBox.Show("等比数列数值太大，请重新设置首项、项数、公差", "数值过大", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					if (numInt > 100000 && checkDuplicate)
					{
						MessageBox.Show("等比数列添加的网址过多，建议去掉“检测网址重复”以提高采网址速度！", "提示",
									MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					// The width comes from the last term alone: start 1, ratio 2, count 5 ends at
					// 16, so width 2 and the first term shows as "01".
					padWidth = lastTerm.ToString().Length;
					for (int i = 1; i <= numInt; i++)
					{
						shownCount++;
						if (jumpToLast) i = numInt;
						preview = ckDengbiBackSort.Checked ? (startInt * Math.Pow(timesInt, numInt - i)).ToString() : (startInt * Math.Pow(timesInt, i - 1)).ToString();
						preview = ckDengbiAddZero.Checked ? preview.PadLeft(padWidth, '0') : preview;
						arithPreviewList.Items.Add(url.Replace("(*)", preview));
						if (jumpToLast) break;
						if (shownCount < numInt && shownCount == 7)
						{
							if (!(numInt == 8))
								arithPreviewList.Items.Add("······");
							jumpToLast = true;
						}
					}
					shownCount = 0; jumpToLast = false; preview = "";
				}
				else
				{
					char start = txtSimilarCharStart.Text[0];
					char end = txtSimilarCharEnd.Text[0];
					// Letters are enumerated by code point; "a" to "z" gives 26.
					int letterCount = end - start + 1;
					List<string> urls = new List<string>();
					for (int i = 1; i <= letterCount; i++)
					{
						shownCount++;
						preview = ((char)(start + i - 1)).ToString();
						// After the seventh letter the jump sets the letter to the last one, so a
						// to z collects a to g, "······", then z.
						if (jumpToLast) preview = ((char)(start + letterCount - 1)).ToString();
						urls.Add(url.Replace("(*)", preview));
						if (jumpToLast) break;
						if (shownCount < letterCount && shownCount == 7)
						{
							if (!(letterCount == 8))
								urls.Add("······");
							jumpToLast = true;
						}
					}
					// The reversal runs after truncation and includes the ellipsis line, so a to z
					// in reverse shows z, "······", g down to a.
					if (ckZiMu.Checked)
						urls.Reverse();
					foreach (string urlItem in urls)
						arithPreviewList.Items.Add(urlItem);
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message, "错误"); }
		}

		/// <summary>
		/// 浏览txt文件
		/// </summary>
		private void btnBrowseFile_Click(object sender, EventArgs e)
		{
			// Fills the preview with the same 50000-character, 14-distinct-line rule the
			// constructor uses.
			string file = "";
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.Filter = "TXT文件(.txt)网址形式为一行一个|*.txt";
			openFile.InitialDirectory = Application.StartupPath + "\\Data";
			DialogResult drFile = openFile.ShowDialog();
			if (drFile == DialogResult.OK)
			{
				file = openFile.FileName;
				if (file != "")
					txtSpiderTxtFromFile.Text = file;

				FileInfo fileinfo = new FileInfo(file);
				string sFile = Lv.IO.ReadFile(file);
				// An empty file keeps its path in the text box but leaves the previous preview in
				// place.
				if (sFile == "")
				{
					MessageBox.Show("该文件内容为空", "空", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				//可能文件太大，取前5万字
				int fileLength = sFile.Length > 50000 ? 50000 : sFile.Length;
				sFile = sFile.Substring(0, fileLength).TrimEnd('\r', '\n');

				string[] urlArr = sFile.Replace("\r", "").Split('\n');

				List<string> urlArrList = new List<string>();
				txtPreviewList.Items.Clear();
				int previewCount = 0;
				foreach (string url in urlArr)
				{
					if (previewCount > 13) break;
					if (!urlArrList.Contains(url))
					{
						previewCount++; urlArrList.Add(url); txtPreviewList.Items.Add(url);
					}
				}
			}
		}

		/// <summary>
		/// 添加指定txt转成文件形式的地址
		/// </summary>
		private void btnAddTxtFile_Click(object sender, EventArgs e)
		{
			// The stored entry is the path with the #FILE# prefix, which the constructor looks for
			// when reopening.
			string fileEntry = "#FILE#" + txtSpiderTxtFromFile.Text;

			if (txtSpiderTxtFromFile.Text == "")
			{
				MessageBox.Show("内容为空，请填写完整", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtSpiderTxtFromFile.Focus(); return;
			}
			// The preview is filled only by browsing or by reopening an entry, so a path typed by
			// hand is refused unless a preview is already showing.
			if (txtPreviewList.Items.Count < 1)
			{
				MessageBox.Show("所添加的文本内容为空", "数据为空", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}



			for (int i = 0; i < startList.Items.Count; i++)
			{
				if (fileEntry == startList.Items[i].ToString())
				{
					MessageBox.Show(this, "列表中已经有一个起始地址与生成的相同，请修改参数", "检测到相同",
									MessageBoxButtons.OK, MessageBoxIcon.Error);

					txtSpiderTxtFromFile.Focus();
					return;
				}
			}
			startList.Items.Add(fileEntry);
		}

		/// <summary>
		/// 完成返回结果
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (startList.Items.Count == 0)
			{
				MessageBox.Show("全部地址列表中没有任何地址内容，请先确认添加", "无内容", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Setting DialogResult closes a modal dialog; the caller then reads startList.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 删除指定地址
		/// </summary>
		private void menuItem2_Click(object sender, EventArgs e)
		{
			// The context menu enables this item only when an item is selected, so SelectedIndex
			// is not -1 here.
			startList.Items.RemoveAt(startList.SelectedIndex);
		}

		/// <summary>
		/// 清空列表
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show("您确定清空其中所有内容?", "确认清空",
												MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				startList.Items.Clear();
			}
		}

		/// <summary>
		/// Wired to the pattern box, the number boxes, the checkboxes and the mode radio buttons,
		/// so any change rebuilds the preview.
		/// </summary>
		private void previewSetting_Changed(object sender, EventArgs e)
		{
			CreatePreview();
		}

		/// <summary>
		/// Lets through digits, backspace (8), the minus sign and the control codes 22, 24 and 26;
		/// every other typed key is swallowed. Text pasted into the box does not go through
		/// KeyPress, and a bad value then surfaces as the conversion error shown by CreatePreview.
		/// </summary>
		private void txtDengchaStart_KeyPress(object sender, KeyPressEventArgs e)
		{

			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')
			{
				if ((e.KeyChar != 22) && (e.KeyChar != 24) && (e.KeyChar != 26))
					e.Handled = true;

			}
		}

		/// <summary>
		/// Allows 'A' to 'z' minus the six characters between 'Z' and 'a', plus backspace and the
		/// control codes listed.
		/// </summary>
		private void txtSimilarCharStart_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < 'A' || e.KeyChar > 'z') && e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != 24 && e.KeyChar != 26)
			{
				e.Handled = true;
			}
			else
			{
				if (e.KeyChar > 'Z' && e.KeyChar < 'a')
					e.Handled = true;
			}
		}

		/// <summary>
		/// 测试Rss地址
		/// </summary>
		private void btnTestRss_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtRssAddress.Text == "")
				{
					MessageBox.Show("内容为空，请填写完整", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtSpiderTxtFromFile.Focus();
					return;
				}
				if (!Regex.IsMatch(txtRssAddress.Text, @"https?://.*?", RegexOptions.IgnoreCase))
				{
					MessageBox.Show("地址不是以http://或https://开头，请确认", "确认", MessageBoxButtons.OK,
									MessageBoxIcon.Error);

					return;
				}
				rssPreviewList.Items.Clear();
				HttpProc httpItem = new HttpProc();
				httpItem.Address = txtRssAddress.Text;
				httpItem.Proc();
				string resultHtml = httpItem.ResHtml;
				List<string> urlList = new List<string>();
				XmlDocument xmldoc = new XmlDocument();
				xmldoc.LoadXml(resultHtml);
				XmlNode root = xmldoc.DocumentElement;
				// RSS 2.0 puts items under rss/channel; a feed whose first child is not that
				// element finds no items.
				XmlNode channel = root.FirstChild;
				XmlNodeList items = channel.SelectNodes("item");

				if (items.Count > 0)
				{
					int previewCount = 0;
					for (int i = 0; i < items.Count; i++)
					{
						XmlNode linkNode = items[i].SelectSingleNode("link");
						if (linkNode == null) continue;
						string link = linkNode.InnerText;
						if (!urlList.Contains(link))
						{
							previewCount++; urlList.Add(link); rssPreviewList.Items.Add(link);
							if (previewCount == 10) break;
						}
					}
				}
				else
				{
					MessageBox.Show("测试结果未获取地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("测试过程中出现错误：" + ex.Message, "测试出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// 添加Rss地址
		/// </summary>
		private void btnAddRss_Click(object sender, EventArgs e)
		{
			if (txtRssAddress.Text == "")
			{
				MessageBox.Show("内容为空，请填写完整", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtSpiderTxtFromFile.Focus(); return;
			}
			if (!Regex.IsMatch(txtRssAddress.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				MessageBox.Show("地址不是以http://或https://开头，请确认", "确认", MessageBoxButtons.OK,
								MessageBoxIcon.Error);

				return;
			}
			if (rssPreviewList.Items.Count < 1)
			{
				MessageBox.Show("所添加Rss地址未获取网址", "数据为空", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string rssEntry = "#RSS#" + txtRssAddress.Text;

			for (int i = 0; i < startList.Items.Count; i++)
			{
				if (rssEntry == startList.Items[i].ToString())
				{
					MessageBox.Show(this, "列表中已经有一个起始地址与生成的相同，请修改参数", "检测到相同",
									MessageBoxButtons.OK, MessageBoxIcon.Error);

					txtRssAddress.Focus();
					return;
				}
			}
			startList.Items.Add(rssEntry);
		}

		/// <summary>
		/// “标记”地址的链接
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Lv.UI.Text.ReplaceSelected(txtOtherUrl, linkLabel1.Text);
		}

		/// <summary>
		/// 添加其它样式地址
		/// </summary>
		private void btnTime_Click(object sender, EventArgs e)
		{
			if (!Regex.IsMatch(txtOtherUrl.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				MessageBox.Show("地址不是以http://或https://开头，请确认", "确认");
				return;
			}

			if (!txtOtherUrl.Text.Contains("(*)"))
			{
				MessageBox.Show("请填写正确的地址样式", "值为空");
				return;
			}

			if (hlTime.Text == "")
			{
				MessageBox.Show("时间参数不能为空", "请填写时间参数");
				return;
			}
			string days = ((int)nudDateMv.Value).ToString();
			string entry = txtOtherUrl.Text.Replace("(*)", "<0," + hlTime.Text + "," + days + ">");
			int cfCount = 0;
			for (; cfCount < startList.Items.Count; cfCount++)
			{
				if (entry == startList.Items[cfCount].ToString())
				{
					MessageBox.Show(this, "列表中已经有一个起始地址与生成的相同，请修改参数", "检测到相同",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtRssAddress.Focus();
					return;
				}
			}
			startList.Items.Add(entry);
		}

		private void select1_Click(object sender, EventArgs e)
		{
			// Drops the format menu at the right edge of the time box.
			contextMenu5.Show(hlTime, new Point(hlTime.Width - 2, -2));
		}

		private void dateMenuItem_Click(object sender, EventArgs e)
		{
			MenuItem dateItem = sender as MenuItem;
			// Each format item carries its token in Tag; the separator and the two note items have
			// no click handler, so they never reach here.
			Lv.UI.Text.ReplaceSelected(hlTime, dateItem.Tag.ToString());
		}

		/// <summary>
		/// 其它地址格式预览
		/// </summary>
		private void otherUrlPreview_Changed(object sender, EventArgs e)
		{
			if (!Regex.IsMatch(txtOtherUrl.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				return;
			}
			if (txtOtherUrl.Text.Contains("(*)") == false)
			{
				return;
			}
			if (hlTime.Text == "")
			{
				return;
			}
			expPreviewList.Items.Clear();
			string days = ((int)nudDateMv.Value).ToString();
			string pattern = txtOtherUrl.Text.Replace("(*)", "<0," + hlTime.Text + "," + days + ">");
			ItemSourceLoader loader = new ItemSourceLoader(new HttpProc());
			List<string> urls = loader.ParseSource(pattern);
			foreach (string url in urls)
			{
				expPreviewList.Items.Add(url);
			}
		}

		private void btnAddExp_Click(object sender, EventArgs e)
		{
			if (!Regex.IsMatch(tbExpAddress.Text, @"https?://", RegexOptions.IgnoreCase))
			{
				MessageBox.Show("地址不是以http://或https://开头，请确认", "确认");
				return;
			}
			if (string.IsNullOrEmpty(tbExpAddress.Text))
			{
				return;
			}
			StringBuilder levels = new StringBuilder();
			int expCount = 0;
			// Each {n< marker names a priority level; the braces hold one of the sequence or
			// letter tags.
			MatchCollection matches = Regex.Matches(tbExpAddress.Text,@"{(?<j>\d+)<");
			foreach (Match match in matches)
			{
				expCount++;
				string key = match.Groups["j"].Value;
				// Wrapping keys in commas stops partial matches: with ",11," recorded, a key of 1
				// looks for ",1," and does not find it.
				if (levels.ToString().Contains("," + key + ","))
				{
					MessageBox.Show("不能包含相同的优先级", "提示");
					return;
				}
				levels.Append("," + key + ",");
			}
			// At least one marker must be present for the text to be added.
			if (expCount < 1)
			{
				MessageBox.Show("用语法添加网址只有在两个和两个以后语法表达式时才能添加！", "提示：不能添加");
				return;
			}
			string address = tbExpAddress.Text;
			int cfCount = 0;
			for (; cfCount < startList.Items.Count; cfCount++)
			{
				if (address == startList.Items[cfCount].ToString())
				{
					MessageBox.Show(this, "列表中已经有一个起始地址与生成的相同，请修改参数", "检测到相同",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbExpAddress.Focus();
					return;
				}
			}
			startList.Items.Add(address);

		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("形如 {0<0,1,5,1,true,true>}=> {优先级<等比等差字母日期表达式>} \r\n表达式是在”批量/多页“中生成，然后在在结果列表中右键菜单复制出来的。{$0}代表将0级的网址替换一次\r\n例：http://www.baidu.com/s?wd={0<0,1,20,1,True,True>}&q={$0}&b={1<1,1,8,2,True,True>}&c={2<a,c,true>}", "使用帮助", MessageBoxButtons.OK);
		}

		private void tpRss_Click(object sender, EventArgs e)
		{
		}

		private void copyItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// A missing selection throws here and ends in the catch message; the popup handler
				// normally disables the item first.
				Clipboard.SetText(startList.SelectedItem.ToString());
				MessageBox.Show("复制成功");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "复制出错");
			}

		}

		private void eCopyMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Copies only the tag by putting the angle brackets back around the text
				// GetInsideStr returns, so an address holding "<0,1,5,1,True,False>" copies just
				// that tag.
				Clipboard.SetText("<" + Lv.Text.GetInsideStr(startList.SelectedItem.ToString(), "<", ">") + ">");
				MessageBox.Show("复制成功");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "复制出错");
			}
		}

		/// <summary>
		/// 全部地址右键菜单的可用状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenu1_Popup(object sender, EventArgs e)
		{
			// Clear needs items, delete and copy need a selection, and tag copy is offered only
			// for entries with "<" but no "{", which leaves out multi-level expressions.
			btnClear.Enabled = startList.Items.Count > 0;
			copyItem1.Enabled = menuItem2.Enabled = !(startList.SelectedItem == null); eCopyMenuItem.Enabled = false;
			if (startList.SelectedItem != null)
			{
				string items = startList.SelectedItem.ToString();
				if (items.Contains("<") && !items.Contains("{"))
					eCopyMenuItem.Enabled = true;
			}
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is made in InitializeComponent and owns the designer components added
			// to it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Designer support - do not modify
		/// the content of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartAddressForm));
			this.label4 = new System.Windows.Forms.Label();
			this.tcUrls = new System.Windows.Forms.TabControl();
			this.tpUrl = new System.Windows.Forms.TabPage();
			this.btnAddSimpleAddress = new System.Windows.Forms.Button();
			this.txtSingleAddress = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tpBatch = new System.Windows.Forms.TabPage();
			this.help2 = new Lv.UI.Help();
			this.help1 = new Lv.UI.Help();
			this.ckZiMu = new System.Windows.Forms.CheckBox();
			this.rbChar = new System.Windows.Forms.RadioButton();
			this.panelDengbi = new System.Windows.Forms.Panel();
			this.txtDengbiTimes = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txtDengbiStart = new System.Windows.Forms.TextBox();
			this.txtDengbiNum = new System.Windows.Forms.TextBox();
			this.ckDengbiAddZero = new System.Windows.Forms.CheckBox();
			this.ckDengbiBackSort = new System.Windows.Forms.CheckBox();
			this.panelChar = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtSimilarCharEnd = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSimilarCharStart = new System.Windows.Forms.TextBox();
			this.panelDengcha = new System.Windows.Forms.Panel();
			this.txtDengchaTimes = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtDengchaStart = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtDengchaNum = new System.Windows.Forms.TextBox();
			this.ckDengchaBackSort = new System.Windows.Forms.CheckBox();
			this.ckDengchaAddZero = new System.Windows.Forms.CheckBox();
			this.rbDengcha = new System.Windows.Forms.RadioButton();
			this.label19 = new System.Windows.Forms.Label();
			this.btnAddSimilarAddress = new System.Windows.Forms.Button();
			this.rbDengbi = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.arithPreviewList = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.similarLinkStar = new System.Windows.Forms.LinkLabel();
			this.txtSimilarAddress = new Lv.UI.HightLight();
			this.tpTxt = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.txtPreviewList = new System.Windows.Forms.ListBox();
			this.btnBrowseFile = new System.Windows.Forms.Button();
			this.btnAddTxtFile = new System.Windows.Forms.Button();
			this.txtSpiderTxtFromFile = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tpRss = new System.Windows.Forms.TabPage();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.rssPreviewList = new System.Windows.Forms.ListBox();
			this.txtRssAddress = new System.Windows.Forms.TextBox();
			this.btnTestRss = new System.Windows.Forms.Button();
			this.btnAddRss = new System.Windows.Forms.Button();
			this.tpOther = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.helpExpAddress = new Lv.UI.Help();
			this.tbExpAddress = new Lv.UI.HightLight();
			this.btnAddExp = new System.Windows.Forms.Button();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.label18 = new System.Windows.Forms.Label();
			this.nudDateMv = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label15 = new System.Windows.Forms.Label();
			this.select1 = new Lv.UI.Select();
			this.expPreviewList = new System.Windows.Forms.ListBox();
			this.btnTime = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.hlTime = new Lv.UI.HightLight();
			this.txtOtherUrl = new Lv.UI.HightLight();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.btnClear = new System.Windows.Forms.MenuItem();
			this.copyItem1 = new System.Windows.Forms.MenuItem();
			this.eCopyMenuItem = new System.Windows.Forms.MenuItem();
			this.startList = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.contextMenu5 = new System.Windows.Forms.ContextMenu();
			this.dateMenuItem1 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem2 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem3 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem4 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem5 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem6 = new System.Windows.Forms.MenuItem();
			this.dateMenuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.tcUrls.SuspendLayout();
			this.tpUrl.SuspendLayout();
			this.tpBatch.SuspendLayout();
			this.panelDengbi.SuspendLayout();
			this.panelChar.SuspendLayout();
			this.panelDengcha.SuspendLayout();
			this.tpTxt.SuspendLayout();
			this.tpRss.SuspendLayout();
			this.tpOther.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDateMv)).BeginInit();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Brown;
			this.label4.Location = new System.Drawing.Point(12, 293);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(419, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "∨ 全部地址(从上面多种方式添加，一次性加入起始地址，编辑请在上面右击)";
			// 
			// tcUrls
			// 
			this.tcUrls.Controls.Add(this.tpUrl);
			this.tcUrls.Controls.Add(this.tpBatch);
			this.tcUrls.Controls.Add(this.tpTxt);
			this.tcUrls.Controls.Add(this.tpRss);
			this.tcUrls.Controls.Add(this.tpOther);
			this.tcUrls.Location = new System.Drawing.Point(9, 5);
			this.tcUrls.Name = "tcUrls";
			this.tcUrls.SelectedIndex = 0;
			this.tcUrls.Size = new System.Drawing.Size(499, 276);
			this.tcUrls.TabIndex = 5;
			// 
			// tpUrl
			// 
			this.tpUrl.Controls.Add(this.btnAddSimpleAddress);
			this.tpUrl.Controls.Add(this.txtSingleAddress);
			this.tpUrl.Controls.Add(this.label1);
			this.tpUrl.Location = new System.Drawing.Point(4, 22);
			this.tpUrl.Name = "tpUrl";
			this.tpUrl.Padding = new System.Windows.Forms.Padding(3);
			this.tpUrl.Size = new System.Drawing.Size(491, 250);
			this.tpUrl.TabIndex = 0;
			this.tpUrl.Text = "单条网址";
			this.tpUrl.UseVisualStyleBackColor = true;
			// 
			// btnAddSimpleAddress
			// 
			this.btnAddSimpleAddress.Location = new System.Drawing.Point(433, 9);
			this.btnAddSimpleAddress.Name = "btnAddSimpleAddress";
			this.btnAddSimpleAddress.Size = new System.Drawing.Size(42, 24);
			this.btnAddSimpleAddress.TabIndex = 4;
			this.btnAddSimpleAddress.Text = "添加";
			this.btnAddSimpleAddress.UseVisualStyleBackColor = true;
			this.btnAddSimpleAddress.Click += new System.EventHandler(this.BtnAddSimpleAddress_Click);
			// 
			// txtSingleAddress
			// 
			this.txtSingleAddress.Location = new System.Drawing.Point(16, 39);
			this.txtSingleAddress.MaxLength = 32767000;
			this.txtSingleAddress.Multiline = true;
			this.txtSingleAddress.Name = "txtSingleAddress";
			this.txtSingleAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtSingleAddress.Size = new System.Drawing.Size(458, 197);
			this.txtSingleAddress.TabIndex = 3;
			this.txtSingleAddress.Text = "http://";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(14, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(203, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "单条或多条网址：(一行一个)";
			// 
			// tpBatch
			// 
			this.tpBatch.Controls.Add(this.txtSimilarAddress);
			this.tpBatch.Controls.Add(this.help2);
			this.tpBatch.Controls.Add(this.help1);
			this.tpBatch.Controls.Add(this.ckZiMu);
			this.tpBatch.Controls.Add(this.rbChar);
			this.tpBatch.Controls.Add(this.panelDengbi);
			this.tpBatch.Controls.Add(this.panelChar);
			this.tpBatch.Controls.Add(this.panelDengcha);
			this.tpBatch.Controls.Add(this.rbDengcha);
			this.tpBatch.Controls.Add(this.label19);
			this.tpBatch.Controls.Add(this.btnAddSimilarAddress);
			this.tpBatch.Controls.Add(this.rbDengbi);
			this.tpBatch.Controls.Add(this.label10);
			this.tpBatch.Controls.Add(this.arithPreviewList);
			this.tpBatch.Controls.Add(this.label3);
			this.tpBatch.Controls.Add(this.similarLinkStar);
			this.tpBatch.Location = new System.Drawing.Point(4, 22);
			this.tpBatch.Name = "tpBatch";
			this.tpBatch.Padding = new System.Windows.Forms.Padding(3);
			this.tpBatch.Size = new System.Drawing.Size(491, 250);
			this.tpBatch.TabIndex = 1;
			this.tpBatch.Text = "批量/多页";
			this.tpBatch.UseVisualStyleBackColor = true;
			// 
			// help2
			// 
			this.help2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("help2.BackgroundImage")));
			this.help2.Location = new System.Drawing.Point(459, 67);
			this.help2.Name = "help2";
			this.help2.Size = new System.Drawing.Size(16, 16);
			this.help2.TabIndex = 47;
			// 
			// help1
			// 
			this.help1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("help1.BackgroundImage")));
			this.help1.Location = new System.Drawing.Point(459, 36);
			this.help1.Name = "help1";
			this.help1.Size = new System.Drawing.Size(16, 16);
			this.help1.TabIndex = 47;
			// 
			// ckZiMu
			// 
			this.ckZiMu.AutoSize = true;
			this.ckZiMu.Location = new System.Drawing.Point(319, 101);
			this.ckZiMu.Name = "ckZiMu";
			this.ckZiMu.Size = new System.Drawing.Size(48, 16);
			this.ckZiMu.TabIndex = 46;
			this.ckZiMu.Text = "倒序";
			this.ckZiMu.UseVisualStyleBackColor = true;
			this.ckZiMu.CheckedChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// rbChar
			// 
			this.rbChar.AutoSize = true;
			this.rbChar.Location = new System.Drawing.Point(15, 98);
			this.rbChar.Name = "rbChar";
			this.rbChar.Size = new System.Drawing.Size(71, 16);
			this.rbChar.TabIndex = 38;
			this.rbChar.Text = "字母变化";
			this.rbChar.UseVisualStyleBackColor = true;
			this.rbChar.Click += new System.EventHandler(this.previewSetting_Changed);
			// 
			// panelDengbi
			// 
			this.panelDengbi.Controls.Add(this.txtDengbiTimes);
			this.panelDengbi.Controls.Add(this.label21);
			this.panelDengbi.Controls.Add(this.label22);
			this.panelDengbi.Controls.Add(this.label23);
			this.panelDengbi.Controls.Add(this.txtDengbiStart);
			this.panelDengbi.Controls.Add(this.txtDengbiNum);
			this.panelDengbi.Controls.Add(this.ckDengbiAddZero);
			this.panelDengbi.Controls.Add(this.ckDengbiBackSort);
			this.panelDengbi.Location = new System.Drawing.Point(87, 63);
			this.panelDengbi.Name = "panelDengbi";
			this.panelDengbi.Size = new System.Drawing.Size(366, 25);
			this.panelDengbi.TabIndex = 45;
			// 
			// txtDengbiTimes
			// 
			this.txtDengbiTimes.Location = new System.Drawing.Point(216, 3);
			this.txtDengbiTimes.MaxLength = 9;
			this.txtDengbiTimes.Name = "txtDengbiTimes";
			this.txtDengbiTimes.Size = new System.Drawing.Size(43, 21);
			this.txtDengbiTimes.TabIndex = 30;
			this.txtDengbiTimes.Text = "2";
			this.txtDengbiTimes.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengbiTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(186, 7);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(29, 12);
			this.label21.TabIndex = 24;
			this.label21.Text = "公比";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(95, 7);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 12);
			this.label22.TabIndex = 23;
			this.label22.Text = "项数";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(4, 6);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(29, 12);
			this.label23.TabIndex = 22;
			this.label23.Text = "首项";
			// 
			// txtDengbiStart
			// 
			this.txtDengbiStart.Location = new System.Drawing.Point(33, 2);
			this.txtDengbiStart.MaxLength = 9;
			this.txtDengbiStart.Name = "txtDengbiStart";
			this.txtDengbiStart.Size = new System.Drawing.Size(57, 21);
			this.txtDengbiStart.TabIndex = 28;
			this.txtDengbiStart.Text = "1";
			this.txtDengbiStart.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengbiStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// txtDengbiNum
			// 
			this.txtDengbiNum.Location = new System.Drawing.Point(124, 2);
			this.txtDengbiNum.MaxLength = 9;
			this.txtDengbiNum.Name = "txtDengbiNum";
			this.txtDengbiNum.Size = new System.Drawing.Size(60, 21);
			this.txtDengbiNum.TabIndex = 29;
			this.txtDengbiNum.Text = "5";
			this.txtDengbiNum.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengbiNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// ckDengbiAddZero
			// 
			this.ckDengbiAddZero.AutoSize = true;
			this.ckDengbiAddZero.Location = new System.Drawing.Point(267, 6);
			this.ckDengbiAddZero.Name = "ckDengbiAddZero";
			this.ckDengbiAddZero.Size = new System.Drawing.Size(48, 16);
			this.ckDengbiAddZero.TabIndex = 32;
			this.ckDengbiAddZero.Text = "补零";
			this.ckDengbiAddZero.UseVisualStyleBackColor = true;
			this.ckDengbiAddZero.CheckedChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// ckDengbiBackSort
			// 
			this.ckDengbiBackSort.AutoSize = true;
			this.ckDengbiBackSort.Location = new System.Drawing.Point(317, 6);
			this.ckDengbiBackSort.Name = "ckDengbiBackSort";
			this.ckDengbiBackSort.Size = new System.Drawing.Size(48, 16);
			this.ckDengbiBackSort.TabIndex = 31;
			this.ckDengbiBackSort.Text = "倒序";
			this.ckDengbiBackSort.UseVisualStyleBackColor = true;
			this.ckDengbiBackSort.CheckedChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// panelChar
			// 
			this.panelChar.Controls.Add(this.label20);
			this.panelChar.Controls.Add(this.label9);
			this.panelChar.Controls.Add(this.txtSimilarCharEnd);
			this.panelChar.Controls.Add(this.label8);
			this.panelChar.Controls.Add(this.txtSimilarCharStart);
			this.panelChar.Location = new System.Drawing.Point(87, 94);
			this.panelChar.Name = "panelChar";
			this.panelChar.Size = new System.Drawing.Size(208, 25);
			this.panelChar.TabIndex = 44;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(125, 7);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(77, 12);
			this.label20.TabIndex = 43;
			this.label20.Text = "(区分大小写)";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(59, 6);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(16, 16);
			this.label9.TabIndex = 40;
			this.label9.Text = "到";
			// 
			// txtSimilarCharEnd
			// 
			this.txtSimilarCharEnd.Location = new System.Drawing.Point(77, 2);
			this.txtSimilarCharEnd.MaxLength = 1;
			this.txtSimilarCharEnd.Name = "txtSimilarCharEnd";
			this.txtSimilarCharEnd.Size = new System.Drawing.Size(42, 21);
			this.txtSimilarCharEnd.TabIndex = 42;
			this.txtSimilarCharEnd.Text = "z";
			this.txtSimilarCharEnd.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtSimilarCharEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSimilarCharStart_KeyPress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 6);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 12);
			this.label8.TabIndex = 39;
			this.label8.Text = "从";
			// 
			// txtSimilarCharStart
			// 
			this.txtSimilarCharStart.Location = new System.Drawing.Point(20, 2);
			this.txtSimilarCharStart.MaxLength = 1;
			this.txtSimilarCharStart.Name = "txtSimilarCharStart";
			this.txtSimilarCharStart.Size = new System.Drawing.Size(36, 21);
			this.txtSimilarCharStart.TabIndex = 41;
			this.txtSimilarCharStart.Text = "a";
			this.txtSimilarCharStart.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtSimilarCharStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSimilarCharStart_KeyPress);
			// 
			// panelDengcha
			// 
			this.panelDengcha.Controls.Add(this.txtDengchaTimes);
			this.panelDengcha.Controls.Add(this.label7);
			this.panelDengcha.Controls.Add(this.label5);
			this.panelDengcha.Controls.Add(this.txtDengchaStart);
			this.panelDengcha.Controls.Add(this.label6);
			this.panelDengcha.Controls.Add(this.txtDengchaNum);
			this.panelDengcha.Controls.Add(this.ckDengchaBackSort);
			this.panelDengcha.Controls.Add(this.ckDengchaAddZero);
			this.panelDengcha.Location = new System.Drawing.Point(88, 32);
			this.panelDengcha.Name = "panelDengcha";
			this.panelDengcha.Size = new System.Drawing.Size(366, 25);
			this.panelDengcha.TabIndex = 45;
			// 
			// txtDengchaTimes
			// 
			this.txtDengchaTimes.Location = new System.Drawing.Point(215, 3);
			this.txtDengchaTimes.MaxLength = 9;
			this.txtDengchaTimes.Name = "txtDengchaTimes";
			this.txtDengchaTimes.Size = new System.Drawing.Size(43, 21);
			this.txtDengchaTimes.TabIndex = 30;
			this.txtDengchaTimes.Text = "1";
			this.txtDengchaTimes.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengchaTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(185, 7);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 24;
			this.label7.Text = "公差";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 22;
			this.label5.Text = "首项";
			// 
			// txtDengchaStart
			// 
			this.txtDengchaStart.Location = new System.Drawing.Point(32, 3);
			this.txtDengchaStart.MaxLength = 9;
			this.txtDengchaStart.Name = "txtDengchaStart";
			this.txtDengchaStart.Size = new System.Drawing.Size(57, 21);
			this.txtDengchaStart.TabIndex = 28;
			this.txtDengchaStart.Text = "1";
			this.txtDengchaStart.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengchaStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(95, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 23;
			this.label6.Text = "项数";
			// 
			// txtDengchaNum
			// 
			this.txtDengchaNum.Location = new System.Drawing.Point(124, 3);
			this.txtDengchaNum.MaxLength = 9;
			this.txtDengchaNum.Name = "txtDengchaNum";
			this.txtDengchaNum.Size = new System.Drawing.Size(59, 21);
			this.txtDengchaNum.TabIndex = 29;
			this.txtDengchaNum.Text = "5";
			this.txtDengchaNum.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			this.txtDengchaNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDengchaStart_KeyPress);
			// 
			// ckDengchaBackSort
			// 
			this.ckDengchaBackSort.AutoSize = true;
			this.ckDengchaBackSort.Location = new System.Drawing.Point(317, 5);
			this.ckDengchaBackSort.Name = "ckDengchaBackSort";
			this.ckDengchaBackSort.Size = new System.Drawing.Size(48, 16);
			this.ckDengchaBackSort.TabIndex = 31;
			this.ckDengchaBackSort.Text = "倒序";
			this.ckDengchaBackSort.UseVisualStyleBackColor = true;
			this.ckDengchaBackSort.CheckedChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// ckDengchaAddZero
			// 
			this.ckDengchaAddZero.AutoSize = true;
			this.ckDengchaAddZero.Location = new System.Drawing.Point(267, 5);
			this.ckDengchaAddZero.Name = "ckDengchaAddZero";
			this.ckDengchaAddZero.Size = new System.Drawing.Size(48, 16);
			this.ckDengchaAddZero.TabIndex = 32;
			this.ckDengchaAddZero.Text = "补零";
			this.ckDengchaAddZero.UseVisualStyleBackColor = true;
			this.ckDengchaAddZero.CheckedChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// rbDengcha
			// 
			this.rbDengcha.AutoSize = true;
			this.rbDengcha.Checked = true;
			this.rbDengcha.Location = new System.Drawing.Point(15, 38);
			this.rbDengcha.Name = "rbDengcha";
			this.rbDengcha.Size = new System.Drawing.Size(71, 16);
			this.rbDengcha.TabIndex = 37;
			this.rbDengcha.TabStop = true;
			this.rbDengcha.Text = "等差数列";
			this.rbDengcha.UseVisualStyleBackColor = true;
			this.rbDengcha.Click += new System.EventHandler(this.previewSetting_Changed);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(366, 32);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(77, 12);
			this.label19.TabIndex = 36;
			this.label19.Text = "可用通配符：";
			// 
			// btnAddSimilarAddress
			// 
			this.btnAddSimilarAddress.Location = new System.Drawing.Point(424, 99);
			this.btnAddSimilarAddress.Name = "btnAddSimilarAddress";
			this.btnAddSimilarAddress.Size = new System.Drawing.Size(45, 24);
			this.btnAddSimilarAddress.TabIndex = 33;
			this.btnAddSimilarAddress.Text = "添加";
			this.btnAddSimilarAddress.UseVisualStyleBackColor = true;
			this.btnAddSimilarAddress.Click += new System.EventHandler(this.btnAddSimilarAddress_Click);
			// 
			// rbDengbi
			// 
			this.rbDengbi.AutoSize = true;
			this.rbDengbi.Location = new System.Drawing.Point(15, 68);
			this.rbDengbi.Name = "rbDengbi";
			this.rbDengbi.Size = new System.Drawing.Size(71, 16);
			this.rbDengbi.TabIndex = 37;
			this.rbDengbi.Text = "等比数列";
			this.rbDengbi.UseVisualStyleBackColor = true;
			this.rbDengbi.Click += new System.EventHandler(this.previewSetting_Changed);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(14, 130);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(15, 35);
			this.label10.TabIndex = 35;
			this.label10.Text = "预览";
			// 
			// arithPreviewList
			// 
			this.arithPreviewList.BackColor = System.Drawing.SystemColors.Control;
			this.arithPreviewList.FormattingEnabled = true;
			this.arithPreviewList.ItemHeight = 12;
			this.arithPreviewList.Location = new System.Drawing.Point(29, 129);
			this.arithPreviewList.Name = "lbPreview1";
			this.arithPreviewList.Size = new System.Drawing.Size(440, 112);
			this.arithPreviewList.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Brown;
			this.label3.Location = new System.Drawing.Point(13, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 26;
			this.label3.Text = "地址格式：";
			// 
			// similarLinkStar
			// 
			this.similarLinkStar.AutoSize = true;
			this.similarLinkStar.Font = new System.Drawing.Font("Tahoma", 10F);
			this.similarLinkStar.Location = new System.Drawing.Point(451, 7);
			this.similarLinkStar.Name = "similarLinkStar";
			this.similarLinkStar.Size = new System.Drawing.Size(26, 17);
			this.similarLinkStar.TabIndex = 21;
			this.similarLinkStar.TabStop = true;
			this.similarLinkStar.Text = "(*)";
			this.similarLinkStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.similarLinkStar_LinkClicked);
			// 
			// txtSimilarAddress
			// 
			this.txtSimilarAddress.CommonHighlightStrs = "(*)";
			this.txtSimilarAddress.DetectUrls = false;
			this.txtSimilarAddress.HighlightColor = System.Drawing.Color.Green;
			this.txtSimilarAddress.IsBold = true;
			this.txtSimilarAddress.Location = new System.Drawing.Point(82, 6);
			this.txtSimilarAddress.Name = "txtSimilarAddress";
			this.txtSimilarAddress.RegexStrs = "";
			this.txtSimilarAddress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtSimilarAddress.Size = new System.Drawing.Size(370, 21);
			this.txtSimilarAddress.TabIndex = 27;
			this.txtSimilarAddress.Text = "";
			this.txtSimilarAddress.TransferedStrs = "";
			this.txtSimilarAddress.WordWrap = false;
			this.txtSimilarAddress.TextChanged += new System.EventHandler(this.previewSetting_Changed);
			// 
			// tpTxt
			// 
			this.tpTxt.Controls.Add(this.label11);
			this.tpTxt.Controls.Add(this.txtPreviewList);
			this.tpTxt.Controls.Add(this.btnBrowseFile);
			this.tpTxt.Controls.Add(this.btnAddTxtFile);
			this.tpTxt.Controls.Add(this.txtSpiderTxtFromFile);
			this.tpTxt.Controls.Add(this.label2);
			this.tpTxt.Location = new System.Drawing.Point(4, 22);
			this.tpTxt.Name = "tpTxt";
			this.tpTxt.Size = new System.Drawing.Size(491, 250);
			this.tpTxt.TabIndex = 2;
			this.tpTxt.Text = "文本导入";
			this.tpTxt.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(11, 68);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(15, 35);
			this.label11.TabIndex = 38;
			this.label11.Text = "预览";
			// 
			// txtPreviewList
			// 
			this.txtPreviewList.BackColor = System.Drawing.SystemColors.Control;
			this.txtPreviewList.FormattingEnabled = true;
			this.txtPreviewList.ItemHeight = 12;
			this.txtPreviewList.Location = new System.Drawing.Point(28, 67);
			this.txtPreviewList.Name = "lbPreview2";
			this.txtPreviewList.Size = new System.Drawing.Size(441, 172);
			this.txtPreviewList.TabIndex = 37;
			// 
			// btnBrowseFile
			// 
			this.btnBrowseFile.Location = new System.Drawing.Point(373, 9);
			this.btnBrowseFile.Name = "btnBrowseFile";
			this.btnBrowseFile.Size = new System.Drawing.Size(45, 24);
			this.btnBrowseFile.TabIndex = 36;
			this.btnBrowseFile.Text = "浏览";
			this.btnBrowseFile.UseVisualStyleBackColor = true;
			this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
			// 
			// btnAddTxtFile
			// 
			this.btnAddTxtFile.Location = new System.Drawing.Point(424, 9);
			this.btnAddTxtFile.Name = "btnAddTxtFile";
			this.btnAddTxtFile.Size = new System.Drawing.Size(45, 24);
			this.btnAddTxtFile.TabIndex = 35;
			this.btnAddTxtFile.Text = "添加";
			this.btnAddTxtFile.UseVisualStyleBackColor = true;
			this.btnAddTxtFile.Click += new System.EventHandler(this.btnAddTxtFile_Click);
			// 
			// txtSpiderTxtFromFile
			// 
			this.txtSpiderTxtFromFile.Location = new System.Drawing.Point(28, 38);
			this.txtSpiderTxtFromFile.Name = "txtSpiderTxtFromFile";
			this.txtSpiderTxtFromFile.Size = new System.Drawing.Size(441, 21);
			this.txtSpiderTxtFromFile.TabIndex = 34;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Brown;
			this.label2.Location = new System.Drawing.Point(27, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "文本位置：";
			// 
			// tpRss
			// 
			this.tpRss.Controls.Add(this.label13);
			this.tpRss.Controls.Add(this.label12);
			this.tpRss.Controls.Add(this.rssPreviewList);
			this.tpRss.Controls.Add(this.txtRssAddress);
			this.tpRss.Controls.Add(this.btnTestRss);
			this.tpRss.Controls.Add(this.btnAddRss);
			this.tpRss.Location = new System.Drawing.Point(4, 22);
			this.tpRss.Name = "tpRss";
			this.tpRss.Padding = new System.Windows.Forms.Padding(3);
			this.tpRss.Size = new System.Drawing.Size(491, 250);
			this.tpRss.TabIndex = 4;
			this.tpRss.Text = "Rss地址";
			this.tpRss.UseVisualStyleBackColor = true;
			this.tpRss.Click += new System.EventHandler(this.tpRss_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Brown;
			this.label13.Location = new System.Drawing.Point(30, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(59, 12);
			this.label13.TabIndex = 40;
			this.label13.Text = "Rss地址：";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(13, 69);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(15, 35);
			this.label12.TabIndex = 39;
			this.label12.Text = "预览";
			// 
			// rssPreviewList
			// 
			this.rssPreviewList.BackColor = System.Drawing.SystemColors.Control;
			this.rssPreviewList.FormattingEnabled = true;
			this.rssPreviewList.ItemHeight = 12;
			this.rssPreviewList.Location = new System.Drawing.Point(30, 67);
			this.rssPreviewList.Name = "lbPreview3";
			this.rssPreviewList.Size = new System.Drawing.Size(442, 172);
			this.rssPreviewList.TabIndex = 38;
			// 
			// txtRssAddress
			// 
			this.txtRssAddress.Location = new System.Drawing.Point(30, 38);
			this.txtRssAddress.Name = "txtRssAddress";
			this.txtRssAddress.Size = new System.Drawing.Size(442, 21);
			this.txtRssAddress.TabIndex = 0;
			this.txtRssAddress.Text = "http://";
			// 
			// btnTestRss
			// 
			this.btnTestRss.Location = new System.Drawing.Point(373, 9);
			this.btnTestRss.Name = "btnTestRss";
			this.btnTestRss.Size = new System.Drawing.Size(45, 24);
			this.btnTestRss.TabIndex = 33;
			this.btnTestRss.Text = "测试";
			this.btnTestRss.UseVisualStyleBackColor = true;
			this.btnTestRss.Click += new System.EventHandler(this.btnTestRss_Click);
			// 
			// btnAddRss
			// 
			this.btnAddRss.Location = new System.Drawing.Point(428, 9);
			this.btnAddRss.Name = "btnAddRss";
			this.btnAddRss.Size = new System.Drawing.Size(45, 24);
			this.btnAddRss.TabIndex = 33;
			this.btnAddRss.Text = "添加";
			this.btnAddRss.UseVisualStyleBackColor = true;
			this.btnAddRss.Click += new System.EventHandler(this.btnAddRss_Click);
			// 
			// tpOther
			// 
			this.tpOther.Controls.Add(this.groupBox1);
			this.tpOther.Controls.Add(this.label18);
			this.tpOther.Controls.Add(this.nudDateMv);
			this.tpOther.Controls.Add(this.label17);
			this.tpOther.Controls.Add(this.linkLabel1);
			this.tpOther.Controls.Add(this.label15);
			this.tpOther.Controls.Add(this.select1);
			this.tpOther.Controls.Add(this.expPreviewList);
			this.tpOther.Controls.Add(this.btnTime);
			this.tpOther.Controls.Add(this.label16);
			this.tpOther.Controls.Add(this.label14);
			this.tpOther.Controls.Add(this.hlTime);
			this.tpOther.Controls.Add(this.txtOtherUrl);
			this.tpOther.Location = new System.Drawing.Point(4, 22);
			this.tpOther.Name = "tpOther";
			this.tpOther.Padding = new System.Windows.Forms.Padding(3);
			this.tpOther.Size = new System.Drawing.Size(491, 250);
			this.tpOther.TabIndex = 5;
			this.tpOther.Text = "其它网址格式";
			this.tpOther.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.helpExpAddress);
			this.groupBox1.Controls.Add(this.tbExpAddress);
			this.groupBox1.Controls.Add(this.btnAddExp);
			this.groupBox1.Controls.Add(this.linkLabel2);
			this.groupBox1.ForeColor = System.Drawing.Color.Brown;
			this.groupBox1.Location = new System.Drawing.Point(8, 83);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(474, 101);
			this.groupBox1.TabIndex = 55;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "语法表达式生成网址";
			// 
			// helpExpAddress
			// 
			this.helpExpAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpExpAddress.BackgroundImage")));
			this.helpExpAddress.Location = new System.Drawing.Point(391, 75);
			this.helpExpAddress.Name = "helpExpAddress";
			this.helpExpAddress.Size = new System.Drawing.Size(16, 16);
			this.helpExpAddress.TabIndex = 55;
			// 
			// tbExpAddress
			// 
			this.tbExpAddress.CommonHighlightStrs = "(*)";
			this.tbExpAddress.DetectUrls = false;
			this.tbExpAddress.HighlightColor = System.Drawing.Color.Green;
			this.tbExpAddress.IsBold = true;
			this.tbExpAddress.Location = new System.Drawing.Point(6, 20);
			this.tbExpAddress.Name = "tbExpAddress";
			this.tbExpAddress.RegexStrs = "{[^}]*?}";
			this.tbExpAddress.Size = new System.Drawing.Size(462, 48);
			this.tbExpAddress.TabIndex = 51;
			this.tbExpAddress.Text = "";
			this.tbExpAddress.TransferedStrs = "";
			// 
			// btnAddExp
			// 
			this.btnAddExp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnAddExp.Location = new System.Drawing.Point(409, 71);
			this.btnAddExp.Name = "btnAddExp";
			this.btnAddExp.Size = new System.Drawing.Size(59, 23);
			this.btnAddExp.TabIndex = 50;
			this.btnAddExp.Text = "添加";
			this.btnAddExp.UseVisualStyleBackColor = true;
			this.btnAddExp.Click += new System.EventHandler(this.btnAddExp_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(6, 76);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(383, 12);
			this.linkLabel2.TabIndex = 52;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "形如 {0<0,1,5,1,True,True>}，尖括号内为等比,等差,字母网址表达式";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(376, 47);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(17, 12);
			this.label18.TabIndex = 46;
			this.label18.Text = "天";
			// 
			// nudDateMv
			// 
			this.nudDateMv.Location = new System.Drawing.Point(331, 43);
			this.nudDateMv.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.nudDateMv.Name = "nudDateMv";
			this.nudDateMv.Size = new System.Drawing.Size(42, 21);
			this.nudDateMv.TabIndex = 45;
			this.nudDateMv.ValueChanged += new System.EventHandler(this.otherUrlPreview_Changed);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(274, 47);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 44;
			this.label17.Text = "日期向前";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(444, 18);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(23, 12);
			this.linkLabel1.TabIndex = 42;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "(*)";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(9, 204);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(15, 35);
			this.label15.TabIndex = 41;
			this.label15.Text = "预览";
			// 
			// select1
			// 
			this.select1.BackColor = System.Drawing.SystemColors.Window;
			this.select1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select1.BackgroundImage")));
			this.select1.Location = new System.Drawing.Point(249, 49);
			this.select1.Name = "select1";
			this.select1.Size = new System.Drawing.Size(10, 11);
			this.select1.TabIndex = 43;
			this.select1.Click += new System.EventHandler(this.select1_Click);
			// 
			// expPreviewList
			// 
			this.expPreviewList.BackColor = System.Drawing.SystemColors.Control;
			this.expPreviewList.FormattingEnabled = true;
			this.expPreviewList.ItemHeight = 12;
			this.expPreviewList.Location = new System.Drawing.Point(30, 192);
			this.expPreviewList.Name = "lbPreview4";
			this.expPreviewList.Size = new System.Drawing.Size(442, 52);
			this.expPreviewList.TabIndex = 40;
			// 
			// btnTime
			// 
			this.btnTime.Location = new System.Drawing.Point(413, 43);
			this.btnTime.Name = "btnTime";
			this.btnTime.Size = new System.Drawing.Size(59, 23);
			this.btnTime.TabIndex = 2;
			this.btnTime.Text = "添加";
			this.btnTime.UseVisualStyleBackColor = true;
			this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.ForestGreen;
			this.label16.Location = new System.Drawing.Point(6, 47);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 0;
			this.label16.Text = "时间样式";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Brown;
			this.label14.Location = new System.Drawing.Point(6, 18);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 0;
			this.label14.Text = "地址样式";
			// 
			// hlTime
			// 
			this.hlTime.CommonHighlightStrs = "yyyy%|%MM%|%dd%|%HH%|%mm%|%ss";
			this.hlTime.DetectUrls = false;
			this.hlTime.HighlightColor = System.Drawing.Color.Green;
			this.hlTime.IsBold = true;
			this.hlTime.Location = new System.Drawing.Point(65, 44);
			this.hlTime.Name = "hlTime";
			this.hlTime.RegexStrs = "";
			this.hlTime.Size = new System.Drawing.Size(179, 21);
			this.hlTime.TabIndex = 1;
			this.hlTime.Text = "";
			this.hlTime.TransferedStrs = "";
			this.hlTime.TextChanged += new System.EventHandler(this.otherUrlPreview_Changed);
			// 
			// txtOtherUrl
			// 
			this.txtOtherUrl.CommonHighlightStrs = "(*)";
			this.txtOtherUrl.DetectUrls = false;
			this.txtOtherUrl.HighlightColor = System.Drawing.Color.Green;
			this.txtOtherUrl.IsBold = true;
			this.txtOtherUrl.Location = new System.Drawing.Point(65, 15);
			this.txtOtherUrl.Name = "tbOtherUrl";
			this.txtOtherUrl.RegexStrs = "";
			this.txtOtherUrl.Size = new System.Drawing.Size(373, 21);
			this.txtOtherUrl.TabIndex = 1;
			this.txtOtherUrl.Text = "";
			this.txtOtherUrl.TransferedStrs = "";
			this.txtOtherUrl.TextChanged += new System.EventHandler(this.otherUrlPreview_Changed);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem2,
			this.btnClear,
			this.copyItem1,
			this.eCopyMenuItem});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "删除(&D)";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// btnClear
			// 
			this.btnClear.Index = 1;
			this.btnClear.Text = "清空所有(&C)";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// copyItem1
			// 
			this.copyItem1.Index = 2;
			this.copyItem1.Text = "复制表达式";
			this.copyItem1.Click += new System.EventHandler(this.copyItem1_Click);
			// 
			// eCopyMenuItem
			// 
			this.eCopyMenuItem.Index = 3;
			this.eCopyMenuItem.Text = "复制<>表达式";
			this.eCopyMenuItem.Click += new System.EventHandler(this.eCopyMenuItem_Click);
			// 
			// startList
			// 
			this.startList.ContextMenu = this.contextMenu1;
			this.startList.FormattingEnabled = true;
			this.startList.ItemHeight = 12;
			this.startList.Location = new System.Drawing.Point(9, 317);
			this.startList.Name = "lbcStartSpider";
			this.startList.Size = new System.Drawing.Size(495, 88);
			this.startList.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(453, 287);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(52, 23);
			this.btnOK.TabIndex = 36;
			this.btnOK.Text = "完成";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// contextMenu5
			// 
			this.contextMenu5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.dateMenuItem1,
			this.dateMenuItem2,
			this.dateMenuItem3,
			this.dateMenuItem4,
			this.dateMenuItem5,
			this.dateMenuItem6,
			this.dateMenuItem7,
			this.menuItem4,
			this.menuItem5});
			// 
			// dateMenuItem1
			// 
			this.dateMenuItem1.Index = 0;
			this.dateMenuItem1.Tag = "yyyy";
			this.dateMenuItem1.Text = "年-yyyy";
			this.dateMenuItem1.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem2
			// 
			this.dateMenuItem2.Index = 1;
			this.dateMenuItem2.Tag = "MM";
			this.dateMenuItem2.Text = "月-MM";
			this.dateMenuItem2.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem3
			// 
			this.dateMenuItem3.Index = 2;
			this.dateMenuItem3.Tag = "dd";
			this.dateMenuItem3.Text = "日-dd";
			this.dateMenuItem3.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem4
			// 
			this.dateMenuItem4.Index = 3;
			this.dateMenuItem4.Tag = "HH";
			this.dateMenuItem4.Text = "时-HH";
			this.dateMenuItem4.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem5
			// 
			this.dateMenuItem5.Index = 4;
			this.dateMenuItem5.Tag = "mm";
			this.dateMenuItem5.Text = "分-mm";
			this.dateMenuItem5.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem6
			// 
			this.dateMenuItem6.Index = 5;
			this.dateMenuItem6.Tag = "ss";
			this.dateMenuItem6.Text = "秒-ss";
			this.dateMenuItem6.Click += new System.EventHandler(this.dateMenuItem_Click);
			// 
			// dateMenuItem7
			// 
			this.dateMenuItem7.Index = 6;
			this.dateMenuItem7.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = false;
			this.menuItem4.Index = 7;
			this.menuItem4.Text = "说明：以上为下载文件重命名的格式，可以组合使用";
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = false;
			this.menuItem5.Index = 8;
			this.menuItem5.Text = "字符d,M,y,g,h,H,m,s,f,t,z,F,K需使用反斜杠\\转义";
			// 
			// StartAddressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(517, 373);
			this.Controls.Add(this.tcUrls);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.startList);
			this.Controls.Add(this.label4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "StartAddress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "添加开始采集地址";
			this.tcUrls.ResumeLayout(false);
			this.tpUrl.ResumeLayout(false);
			this.tpUrl.PerformLayout();
			this.tpBatch.ResumeLayout(false);
			this.tpBatch.PerformLayout();
			this.panelDengbi.ResumeLayout(false);
			this.panelDengbi.PerformLayout();
			this.panelChar.ResumeLayout(false);
			this.panelChar.PerformLayout();
			this.panelDengcha.ResumeLayout(false);
			this.panelDengcha.PerformLayout();
			this.tpTxt.ResumeLayout(false);
			this.tpTxt.PerformLayout();
			this.tpRss.ResumeLayout(false);
			this.tpRss.PerformLayout();
			this.tpOther.ResumeLayout(false);
			this.tpOther.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDateMv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
