/*
 * Declares the controls, menus and state fields of a Windows Forms window, and releases its
 * component container when the form is disposed. Most members are private control fields: tab
 * pages, radio buttons, list boxes, text boxes and two kinds of context menu, all held side by
 * side. Two data fields, a list of names and a public CrawlRule object, both start out non-null. A
 * shared static converter URL-encodes strings. The Dispose override tears down the Components
 * container before handing off to the base Form.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Lv;

using Lv.Db;
using Lv.Sys;
using Lv.Net;
using Lv.Reg;
using App.Collecting;

using HtmlAgilityPack;




namespace App
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Control fields carry no initializer, so each is null until it is assigned, and reading
        /// one before then throws NullReferenceException.
        /// </summary>
        private Label label1;
        private Button btnOk;
        private Button btnCancel;
        private Button btnSpiderManualTest;
        /// <summary>
        /// A ToolTip is a Component rather than a Control, so it is not disposed along with the
        /// form's child controls; Dispose releases it only if it was created inside the Components
        /// container.
        /// </summary>
        private ToolTip ToolTipHelper;
        private GroupBox gbBasic;
        private PictureBox pbHelpLavble;
        /// <summary>
        /// ContextMenu and MenuItem are the older menu classes, while ContextMenuStrip and
        /// ToolStripMenuItem further down are the strip-based ones; the two kinds do not mix, so a
        /// MenuItem cannot be added to a ContextMenuStrip or the reverse.
        /// </summary>
        private ContextMenu TagContextMenu;
        /// <summary>
        /// ContextItem1 through ContextItem13 are thirteen separate fields rather than an array, so
        /// code that treats them as a set has to name each one.
        /// </summary>
        private MenuItem ContextItem1;
        private MenuItem ContextItem2;
        private MenuItem ContextItem3;
        private MenuItem ContextItem4;
        private MenuItem ContextItem5;
        private MenuItem ContextItem6;
        private MenuItem ContextItem7;
        private MenuItem ContextItem8;
        private MenuItem ContextItem9;
        private MenuItem ContextItem10;
        private MenuItem ContextItem11;
        private MenuItem ContextItem12;
        private MenuItem ContextItem13;
        /// <summary>
        /// A TabControl shows one TabPage at a time, but hidden pages keep their controls alive, so
        /// values entered on an unselected page can still be read.
        /// </summary>
        private TabControl tbManulOrSpider;
        private TabPage tpSpider;
        private TabPage tpManual;
        private Label label28;
        private TextBox tbManualRadomString;
        /// <summary>
        /// RadioButtons that share a parent container uncheck each other automatically while
        /// AutoCheck is on, so which buttons form one choice depends on the container each sits in,
        /// not on its field name.
        /// </summary>
        private RadioButton rbRadomStringLine;
        private TextBox tbManualRadomNumEnd;
        private TextBox tbManualRadomNumStart;
        private Label label7;
        private Label label8;
        private TextBox tbManualRadomStringNum;
        private TextBox tbManualRadomStringLib;
        private Label label9;
        private Label label15;
        private TextBox tbManualTimeStr;
        private Label label16;
        private TextBox tbManualString;
        private RadioButton rbRamdonNum;
        private RadioButton rbRandomString;
        private RadioButton rbManualStyle2;
        private RadioButton rbString;
        private Label label3;
        private Label label4;
        private GroupBox gbRegexRegion;
        private Panel panelMultPage;
        private PictureBox pbViewHelpBelongPage;
        private Label label30;
        private TabPage tpHiden;
        private RadioButton rdXPath;
        private RadioButton rdRegex;
        private RadioButton rdInside;
        private GroupBox groupBox9;
        private Button btnDown;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnUp;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiReplace;
        private ToolStripMenuItem tsmiHtmlTrim;
        private ToolStripMenuItem tsmiSeo;
        private ToolStripMenuItem tsmiGbkToBig5;
        private ToolStripMenuItem tsmiAutoTranslate;
        private ToolStripMenuItem tsmiBig5ToGbk;
        private ToolStripMenuItem tsmiMarsText;
        /// <summary>
        /// A ListBox stores items as object and shows each one's ToString text; SelectedIndex is -1
        /// when nothing is selected, so code that moves or removes the selected entry must handle
        /// that case before indexing.
        /// </summary>
        private ListBox lbOperates;
        private Button btnEmpty;
        private ToolStripMenuItem tsmiOher;
        private ToolStripMenuItem tsmiSummary;
        private ToolStripMenuItem tsmiAutoWord;
        private ToolStripMenuItem tsmiPinyin;
        private Label lblSpiderManualResult;
        private TabControl tbgetData;
        private TabPage tpBetween;
        private Panel panel10;
        private LinkLabel LblEndStar;
        private Label label31;
        private LinkLabel LblStartStar;
        private Label label32;
        private TabPage tpRegex;
        private Panel gbStartEndStr;
        private LinkLabel llYourContentRegex;
        private PictureBox pbHelpRegex;
        private Lv.UI.HightLight txtRegexContent;
        private Label label33;
        private LinkLabel llVarsN;
        private LinkLabel llRegexContent;
        private LinkLabel llVars2;
        private Label label34;
        private LinkLabel llVars1;
        private LinkLabel llRegexStar;
        private Lv.UI.HightLight txtRegexCombine;
        private TabPage tpXPath;
        private Panel panel9;
        private TextBox txtXPath;
        private RadioButton rdTimestamp;
        private ContextMenuStrip cmsTimeFormat;
        private ToolStripMenuItem tsmi1;
        private ToolStripMenuItem tsmi2;
        private ToolStripMenuItem tsmi4;
        private ToolStripMenuItem tsmi3;
        private ToolStripMenuItem tsmi5;
        private Button btnOpenXPathBrowser;
        private ListBox lsConstant;
        /// <summary>
        /// CheckBox.Checked is a bool, but with ThreeState on, CheckState can also be
        /// Indeterminate, and Checked then reports true.
        /// </summary>
        private CheckBox cbdataFromUrl;
        /// <summary>
        /// This is one of three ToolTip fields, with ToolTipHelper and ThemeToolTip; each keeps its
        /// own per-control text and delays, so a tip set on one does not show through the others.
        /// </summary>
        private ToolTip WarningToolTip;
        private TextBox txtLabelName;
        private RadioButton rbSpiderGetData;
        private RadioButton rbManualGetData;
        private CheckBox ckLabelInCircle;
        private CheckBox ckLabelInPages;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and a null SelectedItem when nothing is chosen, and
        /// with the DropDown style its Text can hold a value that matches no item.
        /// </summary>
        private ComboBox cbxBelongPage;
        private Lv.UI.HightLight txtStartStr;
        private Lv.UI.HightLight txtEndStr;
        private GroupBox groupBox12;
        private GroupBox groupBox11;
        private RadioButton rdbHref;
        private RadioButton rdbOuterHtml;
        private RadioButton rdbInnerText;
        private RadioButton rdbInnerHtml;
        private ToolTip ThemeToolTip;
        private RadioButton rdMerge;
        private TabPage tpMerge;
        private Label label11;
        private ToolStripMenuItem tsmiPureRegex;
        private MenuItem ContextExtensionItem;
        private MenuItem ContextLabelItem;
        private Lv.UI.Help pbHelpDataOperate;
        private ToolStripMenuItem tsmiHttpHeader;
        private ToolStripMenuItem tsmiForceFillUrl;
        private ToolStripMenuItem tsmiEncode;
        private Lv.UI.HightLight hlMerge;
        private Lv.UI.Select select3;
        private RadioButton rdTextRecognition;
        private TabPage tpTextRecognition;
        private RadioButton rbTrTime;
        private RadioButton rbTrContent;
        private RadioButton rbTrTitle;
        private Label label14;
        private ToolStripMenuItem oCRToolStripMenuItem;
        private ToolStripMenuItem tsmiHttp;
        private ToolStripMenuItem tsmiGetInside;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsmiSynonym;
        private Label label41;
        private ListBox listBoxLabels;
        private TabControl tbFilter;
        private TabPage tpNoUI;
        private GroupBox gbOperates;
        private Label lblInfo;
        private TabPage tpReplace;
        private GroupBox groupBox1;
        private LinkLabel llRPVarN;
        private LinkLabel llRPVar2;
        private LinkLabel llRPVar1;
        private LinkLabel llRPContent;
        private LinkLabel llStartStar;
        private Label label5;
        private Button btnReplaceOk;
        private Lv.UI.HightLight tbReplaceOld;
        private Button btnReplaceClear;
        private Lv.UI.HightLight tbRelaceNew;
        private Label label37;
        private Label label17;
        private TabPage tpRemoveHtml;
        private GroupBox groupBox3;
        private Button btnRomoveHtmlOk;
        private Button btnUnSelectAllHtmltag;
        private Button btnSelectAllHtmltag;
        /// <summary>
        /// CheckedItems lists only the checked entries and follows later check changes, so checking
        /// or unchecking items while enumerating it throws InvalidOperationException.
        /// </summary>
        private CheckedListBox clbHtmlLabelTrim;
        private TabPage tpPinyin;
        private GroupBox groupBox6;
        /// <summary>
        /// Numeric settings typed into a TextBox arrive as text, and an empty box gives an empty
        /// string. int.Parse throws on that string or on letters, while int.TryParse returns false
        /// instead.
        /// </summary>
        private TextBox tbMaxLengh;
        private Label label10;
        private CheckBox cbOnlyGetFirst;
        private RadioButton rbAlllower;
        private RadioButton rbAllUpper;
        private RadioButton rbFristUpper;
        private Label label26;
        private Label label25;
        private Button BtnToPinyinOk;
        private TextBox txtPinYinSep;
        private TabPage tpSummary;
        private GroupBox groupBox8;
        private TextBox txtSummeryLength;
        private Button btnSummaryOk;
        private Label label21;
        private Label label18;
        private TabPage tpWordSeg;
        private GroupBox groupBox10;
        private Label label20;
        private Button btnWordSegOk;
        private TextBox txtSplitWordNum;
        private Label label22;
        private Label label19;
        private TextBox txtSplitWordSep;
        private TabPage tpContentRomove;
        private GroupBox groupBox5;
        private CheckBox ckLabelNotNull;
        private CheckBox ckLabelNotRepeat;
        private LinkLabel llContentForbid;
        private Lv.UI.HightLight txtLabelContentForbid;
        private LinkLabel llContentMust;
        private Lv.UI.HightLight txtLabelContentMust;
        private Label label38;
        private Label label29;
        private TabPage tpFileDownOption;
        private GroupBox groupBox2;
        private Lv.UI.Select selectFileName;
        private Lv.UI.Select selectDir;
        private CheckBox ckDownloadOtherFile;
        private LinkLabel llFileNameOr;
        private CheckBox ckDownloadImage;
        private LinkLabel llFileNameMust;
        private Lv.UI.HightLight hlFileUrlMust;
        private Lv.UI.HightLight hlFileSaveDir;
        private Label label23;
        private CheckBox ckOnlyFetchValidUrl;
        private Label label24;
        private Lv.UI.HightLight hlFileSaveFormat;
        private Label label35;
        private CheckBox ckFillRelativeUrl;
        private TabPage tpPureRegex;
        private GroupBox groupBox7;
        private Button btnPureRegexAdd;
        private Label label13;
        private Label label12;
        private TextBox tbPureRegexNew;
        private TextBox tbPureRegexOld;
        private TabPage tpHttpHeader;
        private GroupBox groupBox13;
        private Button btnHttpHeaderOk;
        private RadioButton rdHeaderPageUrl;
        private RadioButton rdHeaderLocation;
        private RadioButton rdHeaderLastModified;
        private RadioButton rdHeaderAll;
        private TabPage tpTextEncode;
        private GroupBox groupBox14;
        private Button btnTextEncodeOk;
        private Label label2;
        private ComboBox cbEncoding;
        private RadioButton rdURLDecode;
        private RadioButton rdURLEncode;
        private GroupBox groupBox4;
        private RadioButton rdFromJsString;
        private RadioButton rdToJsString;
        private RadioButton rdHtmlEncode;
        private RadioButton rdFromBase64;
        private RadioButton rdToBase64;
        private RadioButton rdHtmlDecode;
        private TabPage tpOcr;
        private GroupBox groupBox15;
        private Button btnOcrExport;
        private Label label36;
        private Button btnAddOcr;
        private Button btnAddOcrConfig;
        private Label label27;
        private TextBox txtOcrName;
        private TabPage tpSubstring;
        private GroupBox groupBox16;
        private Button btnSubStringOK;
        private Lv.UI.HightLight hlSubStartFilter;
        private Lv.UI.HightLight hlSubEndFilter;
        private LinkLabel llbSubEndFilter;
        private Label label40;
        private Label label39;
        private LinkLabel llbSubStartFilter;
        private TabPage tpSynonym;
        private GroupBox groupBox17;
        private ComboBox cbSynonym;
        private Button btnAddSynonym;
        private Label label6;
        private CheckBox chkIsReplaceAll;
        private Label label42;
        private TabPage tpFillEmpty;
        private Button btnAddFillEmpty;
        private Label label43;
        private TextBox tbFixData;
        private ToolStripMenuItem tsmiFillempty;
        private TabPage tpFillBothEnd;
        private CheckBox cbEmptyNotFill;
        private TextBox tbEnd;
        private TextBox tbStart;
        private Label label44;
        private ToolStripMenuItem tsmiFillBothEnd;
        private Label label45;
        private Button btnFillBothEnd;
        private RadioButton rdHeaderHtml;
        private TabPage tpRandomInsert;
        private Label label46;
        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
        /// Minimum..Maximum. Widen the range before assigning a value beyond it, and keep
        /// numLengthFiltValue and numRandInsertRowNum ordered consistently when both change.
        /// </summary>
        private NumericUpDown numRandInsertRowNum;
        private Label label49;
        private Label label48;
        private Label label47;
        private Button btnDlgOpenFile;
        private TextBox txtRandomInsertSrcFile;
        private Label label50;
        private Button btnOKRandomInsert;
        private CheckBox chkRandomInsertNotInHtmlTag;
        private ToolStripMenuItem tsmiRandomInsert;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Label label51;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so using it as an int needs an explicit cast, which
        /// drops the fraction toward zero: 3.7 becomes 3 and -3.7 becomes -3.
        /// </summary>
        private NumericUpDown numLengthFiltValue;
        private ComboBox cmbLengthFiltOperator;
        private CheckBox chkLengthFilte;
        private Label label52;
        private CheckBox chkTextRecognitionNewsTrueBbsFalse;
        private Panel plTextRecognitionSetting;
        private RadioButton rdbNormalbody;
        private RadioButton rdbRawbody;
        private Label label53;
        private TextBox tbRandomInsertBeHind;
        private CheckBox chkRandomInsertAllowNextTo;
        private TabPage tpRunCSharp;
        private Button btnRunCSharp;
        private TextBox tbRunCSharp;
        private Label label54;
        private ToolStripMenuItem tsmiRunCSharp;
        private LinkLabel llbEditSynonym;
        private ToolStripMenuItem tsmiTimeChang;
        private TextBox MiscOutputBox;
        private ToolStripMenuItem 智能提取ToolStripMenuItem;
        private ToolStripMenuItem tsmiGetThumPic;
        private ToolStripMenuItem tsmiGetTime;
        private ToolStripMenuItem tsmiGetEmail;
        private ToolStripMenuItem tsmiGetPhone;
        private ToolStripMenuItem tsmiGetTelPhone;
        private Label label55;
        private TabPage tpIfEmptyDo;
        private Button btnIfEmptyDo;
        private Label label56;
        private LinkLabel linkLabel5;
        private Lv.UI.HightLight txtIfEmptyRegexContent;
        private Label label57;
        private LinkLabel linkLabel3;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel8;
        private LinkLabel linkLabel7;
        private Label label58;
        private Lv.UI.HightLight txtIfEmptyRegexCombine;
        private LinkLabel linkLabel6;
        private ToolStripMenuItem ifEmptyDoToolStripMenuItem;
        private Button btnTestCompile;
        private Lv.UI.Help helpCSMethod;
        private Label label59;
        /// <summary>
        /// Starts as an empty list rather than null, so code can add or enumerate names without a
        /// null check.
        /// </summary>
        private List<String> OtherLabelNames = new List<string>();
        /// <summary>
        /// Public and created with the form, so outside code can read it at once or replace the
        /// whole object. After a replacement, anything still holding the old reference keeps the
        /// old instance.
        /// </summary>
        public CrawlRule SaveConfig = new CrawlRule();
        /// <summary>
        /// Static, so one delegate is created per type and shared by every form instance. Its
        /// Converter&lt;string, string&gt; type lets it be passed directly to
        /// List&lt;string&gt;.ConvertAll or Array.ConvertAll to encode a whole list in one call.
        /// </summary>
        static Converter<string, string> TextConverter = (file =>
        {
            // HttpUtility.UrlEncode turns spaces into '+' and reserved characters into %XX
            // escapes, encoding non-ASCII text as UTF-8 bytes first; for example "a b&c" becomes
            // "a+b%26c".
            return System.Web.HttpUtility.UrlEncode(file);
        });
        /// <summary>
        /// Holds components such as ToolTips and context menus that are not child controls. It may
        /// stay null if no component was ever created with it, hence the null check in Dispose.
        /// </summary>
        private IContainer Components;

        /// <summary>
        /// Component.Dispose() calls this with disposing true, and a finalizer calls it with false.
        /// Managed objects are released only in the first case, because during finalization they
        /// may already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions matter: skipping the disposing test would touch managed objects from
            // the finalizer thread, and skipping the null test would throw when the container was
            // never created.
            if (disposing && Components != null)
            {
                // Disposing the container disposes every component added to it, so each tooltip or
                // menu registered there is released exactly once here.
                Components.Dispose();
            }
            // Runs on every path, whether or not the container existed, so the Form always
            // releases its window handle and child controls. Leaving it out would leak those even
            // when Components was disposed.
            base.Dispose(disposing);
        }
    }
}
