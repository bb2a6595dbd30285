namespace App
{
    /// <summary>
    /// 规则编辑窗口 
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            label1 = new System.Windows.Forms.Label();
            rbSpiderGetData = new System.Windows.Forms.RadioButton();
            rbManualGetData = new System.Windows.Forms.RadioButton();
            txtLabelName = new System.Windows.Forms.TextBox();
            btnCancel = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            btnSpiderManualTest = new System.Windows.Forms.Button();
            ToolTipHelper = new System.Windows.Forms.ToolTip(Components);
            gbBasic = new System.Windows.Forms.GroupBox();
            cbdataFromUrl = new System.Windows.Forms.CheckBox();
            ckLabelInCircle = new System.Windows.Forms.CheckBox();
            pbHelpLavble = new System.Windows.Forms.PictureBox();
            ckLabelInPages = new System.Windows.Forms.CheckBox();
            TagContextMenu = new System.Windows.Forms.ContextMenu();
            ContextItem1 = new System.Windows.Forms.MenuItem();
            ContextItem7 = new System.Windows.Forms.MenuItem();
            ContextExtensionItem = new System.Windows.Forms.MenuItem();
            ContextLabelItem = new System.Windows.Forms.MenuItem();
            ContextItem9 = new System.Windows.Forms.MenuItem();
            ContextItem8 = new System.Windows.Forms.MenuItem();
            ContextItem3 = new System.Windows.Forms.MenuItem();
            ContextItem4 = new System.Windows.Forms.MenuItem();
            ContextItem5 = new System.Windows.Forms.MenuItem();
            ContextItem6 = new System.Windows.Forms.MenuItem();
            ContextItem2 = new System.Windows.Forms.MenuItem();
            ContextItem10 = new System.Windows.Forms.MenuItem();
            ContextItem11 = new System.Windows.Forms.MenuItem();
            ContextItem12 = new System.Windows.Forms.MenuItem();
            ContextItem13 = new System.Windows.Forms.MenuItem();
            tbManulOrSpider = new System.Windows.Forms.TabControl();
            tpSpider = new System.Windows.Forms.TabPage();
            lsConstant = new System.Windows.Forms.ListBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            pbHelpDataOperate = new Lv.UI.Help();
            btnUp = new System.Windows.Forms.Button();
            btnDown = new System.Windows.Forms.Button();
            lbOperates = new System.Windows.Forms.ListBox();
            btnEmpty = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            tbFilter = new System.Windows.Forms.TabControl();
            tpNoUI = new System.Windows.Forms.TabPage();
            gbOperates = new System.Windows.Forms.GroupBox();
            lblInfo = new System.Windows.Forms.Label();
            tpReplace = new System.Windows.Forms.TabPage();
            groupBox1 = new System.Windows.Forms.GroupBox();
            llRPVarN = new System.Windows.Forms.LinkLabel();
            llRPVar2 = new System.Windows.Forms.LinkLabel();
            llRPVar1 = new System.Windows.Forms.LinkLabel();
            llRPContent = new System.Windows.Forms.LinkLabel();
            llStartStar = new System.Windows.Forms.LinkLabel();
            label5 = new System.Windows.Forms.Label();
            btnReplaceOk = new System.Windows.Forms.Button();
            tbReplaceOld = new Lv.UI.HightLight();
            btnReplaceClear = new System.Windows.Forms.Button();
            tbRelaceNew = new Lv.UI.HightLight();
            label37 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            tpRemoveHtml = new System.Windows.Forms.TabPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            btnRomoveHtmlOk = new System.Windows.Forms.Button();
            btnUnSelectAllHtmltag = new System.Windows.Forms.Button();
            btnSelectAllHtmltag = new System.Windows.Forms.Button();
            clbHtmlLabelTrim = new System.Windows.Forms.CheckedListBox();
            tpPinyin = new System.Windows.Forms.TabPage();
            groupBox6 = new System.Windows.Forms.GroupBox();
            tbMaxLengh = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            cbOnlyGetFirst = new System.Windows.Forms.CheckBox();
            rbAlllower = new System.Windows.Forms.RadioButton();
            rbAllUpper = new System.Windows.Forms.RadioButton();
            rbFristUpper = new System.Windows.Forms.RadioButton();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            BtnToPinyinOk = new System.Windows.Forms.Button();
            txtPinYinSep = new System.Windows.Forms.TextBox();
            tpSummary = new System.Windows.Forms.TabPage();
            groupBox8 = new System.Windows.Forms.GroupBox();
            txtSummeryLength = new System.Windows.Forms.TextBox();
            btnSummaryOk = new System.Windows.Forms.Button();
            label21 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            tpWordSeg = new System.Windows.Forms.TabPage();
            groupBox10 = new System.Windows.Forms.GroupBox();
            label20 = new System.Windows.Forms.Label();
            btnWordSegOk = new System.Windows.Forms.Button();
            txtSplitWordNum = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            txtSplitWordSep = new System.Windows.Forms.TextBox();
            tpContentRomove = new System.Windows.Forms.TabPage();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label52 = new System.Windows.Forms.Label();
            numLengthFiltValue = new System.Windows.Forms.NumericUpDown();
            cmbLengthFiltOperator = new System.Windows.Forms.ComboBox();
            label51 = new System.Windows.Forms.Label();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            chkLengthFilte = new System.Windows.Forms.CheckBox();
            ckLabelNotNull = new System.Windows.Forms.CheckBox();
            ckLabelNotRepeat = new System.Windows.Forms.CheckBox();
            llContentForbid = new System.Windows.Forms.LinkLabel();
            txtLabelContentForbid = new Lv.UI.HightLight();
            llContentMust = new System.Windows.Forms.LinkLabel();
            txtLabelContentMust = new Lv.UI.HightLight();
            label38 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            tpFileDownOption = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            selectFileName = new Lv.UI.Select();
            selectDir = new Lv.UI.Select();
            ckDownloadOtherFile = new System.Windows.Forms.CheckBox();
            llFileNameOr = new System.Windows.Forms.LinkLabel();
            ckDownloadImage = new System.Windows.Forms.CheckBox();
            llFileNameMust = new System.Windows.Forms.LinkLabel();
            hlFileUrlMust = new Lv.UI.HightLight();
            hlFileSaveDir = new Lv.UI.HightLight();
            label23 = new System.Windows.Forms.Label();
            ckOnlyFetchValidUrl = new System.Windows.Forms.CheckBox();
            label24 = new System.Windows.Forms.Label();
            hlFileSaveFormat = new Lv.UI.HightLight();
            label35 = new System.Windows.Forms.Label();
            ckFillRelativeUrl = new System.Windows.Forms.CheckBox();
            tpPureRegex = new System.Windows.Forms.TabPage();
            groupBox7 = new System.Windows.Forms.GroupBox();
            btnPureRegexAdd = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tbPureRegexNew = new System.Windows.Forms.TextBox();
            tbPureRegexOld = new System.Windows.Forms.TextBox();
            tpHttpHeader = new System.Windows.Forms.TabPage();
            groupBox13 = new System.Windows.Forms.GroupBox();
            btnHttpHeaderOk = new System.Windows.Forms.Button();
            rdHeaderHtml = new System.Windows.Forms.RadioButton();
            rdHeaderPageUrl = new System.Windows.Forms.RadioButton();
            rdHeaderLocation = new System.Windows.Forms.RadioButton();
            rdHeaderLastModified = new System.Windows.Forms.RadioButton();
            rdHeaderAll = new System.Windows.Forms.RadioButton();
            tpTextEncode = new System.Windows.Forms.TabPage();
            groupBox14 = new System.Windows.Forms.GroupBox();
            btnTextEncodeOk = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            cbEncoding = new System.Windows.Forms.ComboBox();
            rdURLDecode = new System.Windows.Forms.RadioButton();
            rdURLEncode = new System.Windows.Forms.RadioButton();
            groupBox4 = new System.Windows.Forms.GroupBox();
            rdFromJsString = new System.Windows.Forms.RadioButton();
            rdToJsString = new System.Windows.Forms.RadioButton();
            rdHtmlEncode = new System.Windows.Forms.RadioButton();
            rdFromBase64 = new System.Windows.Forms.RadioButton();
            rdToBase64 = new System.Windows.Forms.RadioButton();
            rdHtmlDecode = new System.Windows.Forms.RadioButton();
            tpOcr = new System.Windows.Forms.TabPage();
            groupBox15 = new System.Windows.Forms.GroupBox();
            btnOcrExport = new System.Windows.Forms.Button();
            label36 = new System.Windows.Forms.Label();
            btnAddOcr = new System.Windows.Forms.Button();
            btnAddOcrConfig = new System.Windows.Forms.Button();
            label27 = new System.Windows.Forms.Label();
            txtOcrName = new System.Windows.Forms.TextBox();
            tpSubstring = new System.Windows.Forms.TabPage();
            groupBox16 = new System.Windows.Forms.GroupBox();
            btnSubStringOK = new System.Windows.Forms.Button();
            hlSubStartFilter = new Lv.UI.HightLight();
            hlSubEndFilter = new Lv.UI.HightLight();
            llbSubEndFilter = new System.Windows.Forms.LinkLabel();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            llbSubStartFilter = new System.Windows.Forms.LinkLabel();
            tpSynonym = new System.Windows.Forms.TabPage();
            groupBox17 = new System.Windows.Forms.GroupBox();
            llbEditSynonym = new System.Windows.Forms.LinkLabel();
            label42 = new System.Windows.Forms.Label();
            chkIsReplaceAll = new System.Windows.Forms.CheckBox();
            cbSynonym = new System.Windows.Forms.ComboBox();
            btnAddSynonym = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            tpFillEmpty = new System.Windows.Forms.TabPage();
            btnAddFillEmpty = new System.Windows.Forms.Button();
            label43 = new System.Windows.Forms.Label();
            tbFixData = new System.Windows.Forms.TextBox();
            tpFillBothEnd = new System.Windows.Forms.TabPage();
            btnFillBothEnd = new System.Windows.Forms.Button();
            cbEmptyNotFill = new System.Windows.Forms.CheckBox();
            tbEnd = new System.Windows.Forms.TextBox();
            tbStart = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            tpRandomInsert = new System.Windows.Forms.TabPage();
            chkRandomInsertAllowNextTo = new System.Windows.Forms.CheckBox();
            chkRandomInsertNotInHtmlTag = new System.Windows.Forms.CheckBox();
            btnOKRandomInsert = new System.Windows.Forms.Button();
            label50 = new System.Windows.Forms.Label();
            numRandInsertRowNum = new System.Windows.Forms.NumericUpDown();
            label49 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            btnDlgOpenFile = new System.Windows.Forms.Button();
            tbRandomInsertBeHind = new System.Windows.Forms.TextBox();
            txtRandomInsertSrcFile = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            tpRunCSharp = new System.Windows.Forms.TabPage();
            helpCSMethod = new Lv.UI.Help();
            btnTestCompile = new System.Windows.Forms.Button();
            label55 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            btnRunCSharp = new System.Windows.Forms.Button();
            tbRunCSharp = new System.Windows.Forms.TextBox();
            tpIfEmptyDo = new System.Windows.Forms.TabPage();
            linkLabel5 = new System.Windows.Forms.LinkLabel();
            btnIfEmptyDo = new System.Windows.Forms.Button();
            label56 = new System.Windows.Forms.Label();
            txtIfEmptyRegexContent = new Lv.UI.HightLight();
            linkLabel8 = new System.Windows.Forms.LinkLabel();
            label57 = new System.Windows.Forms.Label();
            linkLabel3 = new System.Windows.Forms.LinkLabel();
            linkLabel7 = new System.Windows.Forms.LinkLabel();
            linkLabel4 = new System.Windows.Forms.LinkLabel();
            label58 = new System.Windows.Forms.Label();
            txtIfEmptyRegexCombine = new Lv.UI.HightLight();
            linkLabel6 = new System.Windows.Forms.LinkLabel();
            btnAdd = new System.Windows.Forms.Button();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(Components);
            ifEmptyDoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiReplace = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHtmlTrim = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetInside = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPureRegex = new System.Windows.Forms.ToolStripMenuItem();
            tsmiSeo = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAutoTranslate = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGbkToBig5 = new System.Windows.Forms.ToolStripMenuItem();
            tsmiBig5ToGbk = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPinyin = new System.Windows.Forms.ToolStripMenuItem();
            tsmiMarsText = new System.Windows.Forms.ToolStripMenuItem();
            tsmiTimeChang = new System.Windows.Forms.ToolStripMenuItem();
            智能提取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetThumPic = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetTime = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetEmail = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetPhone = new System.Windows.Forms.ToolStripMenuItem();
            tsmiGetTelPhone = new System.Windows.Forms.ToolStripMenuItem();
            tsmiOher = new System.Windows.Forms.ToolStripMenuItem();
            tsmiSummary = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAutoWord = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHttpHeader = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHttp = new System.Windows.Forms.ToolStripMenuItem();
            tsmiEncode = new System.Windows.Forms.ToolStripMenuItem();
            tsmiSynonym = new System.Windows.Forms.ToolStripMenuItem();
            tsmiFillempty = new System.Windows.Forms.ToolStripMenuItem();
            tsmiFillBothEnd = new System.Windows.Forms.ToolStripMenuItem();
            tsmiRandomInsert = new System.Windows.Forms.ToolStripMenuItem();
            tsmiRunCSharp = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            oCRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiForceFillUrl = new System.Windows.Forms.ToolStripMenuItem();
            gbRegexRegion = new System.Windows.Forms.GroupBox();
            rdTextRecognition = new System.Windows.Forms.RadioButton();
            rdMerge = new System.Windows.Forms.RadioButton();
            tbgetData = new System.Windows.Forms.TabControl();
            tpBetween = new System.Windows.Forms.TabPage();
            panel10 = new System.Windows.Forms.Panel();
            LblEndStar = new System.Windows.Forms.LinkLabel();
            txtStartStr = new Lv.UI.HightLight();
            label31 = new System.Windows.Forms.Label();
            LblStartStar = new System.Windows.Forms.LinkLabel();
            txtEndStr = new Lv.UI.HightLight();
            label32 = new System.Windows.Forms.Label();
            tpRegex = new System.Windows.Forms.TabPage();
            gbStartEndStr = new System.Windows.Forms.Panel();
            llYourContentRegex = new System.Windows.Forms.LinkLabel();
            pbHelpRegex = new System.Windows.Forms.PictureBox();
            txtRegexContent = new Lv.UI.HightLight();
            label33 = new System.Windows.Forms.Label();
            llVarsN = new System.Windows.Forms.LinkLabel();
            llRegexContent = new System.Windows.Forms.LinkLabel();
            llVars2 = new System.Windows.Forms.LinkLabel();
            label34 = new System.Windows.Forms.Label();
            llVars1 = new System.Windows.Forms.LinkLabel();
            llRegexStar = new System.Windows.Forms.LinkLabel();
            txtRegexCombine = new Lv.UI.HightLight();
            tpXPath = new System.Windows.Forms.TabPage();
            panel9 = new System.Windows.Forms.Panel();
            groupBox12 = new System.Windows.Forms.GroupBox();
            txtXPath = new System.Windows.Forms.TextBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            rdbHref = new System.Windows.Forms.RadioButton();
            rdbOuterHtml = new System.Windows.Forms.RadioButton();
            rdbInnerText = new System.Windows.Forms.RadioButton();
            rdbInnerHtml = new System.Windows.Forms.RadioButton();
            btnOpenXPathBrowser = new System.Windows.Forms.Button();
            tpMerge = new System.Windows.Forms.TabPage();
            listBoxLabels = new System.Windows.Forms.ListBox();
            label41 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            hlMerge = new Lv.UI.HightLight();
            tpTextRecognition = new System.Windows.Forms.TabPage();
            plTextRecognitionSetting = new System.Windows.Forms.Panel();
            rdbNormalbody = new System.Windows.Forms.RadioButton();
            rdbRawbody = new System.Windows.Forms.RadioButton();
            chkTextRecognitionNewsTrueBbsFalse = new System.Windows.Forms.CheckBox();
            label14 = new System.Windows.Forms.Label();
            rbTrTime = new System.Windows.Forms.RadioButton();
            rbTrContent = new System.Windows.Forms.RadioButton();
            rbTrTitle = new System.Windows.Forms.RadioButton();
            rdXPath = new System.Windows.Forms.RadioButton();
            rdRegex = new System.Windows.Forms.RadioButton();
            rdInside = new System.Windows.Forms.RadioButton();
            panelMultPage = new System.Windows.Forms.Panel();
            cbxBelongPage = new System.Windows.Forms.ComboBox();
            pbViewHelpBelongPage = new System.Windows.Forms.PictureBox();
            label30 = new System.Windows.Forms.Label();
            tpManual = new System.Windows.Forms.TabPage();
            select3 = new Lv.UI.Select();
            cmsTimeFormat = new System.Windows.Forms.ContextMenuStrip(Components);
            tsmi1 = new System.Windows.Forms.ToolStripMenuItem();
            tsmi2 = new System.Windows.Forms.ToolStripMenuItem();
            tsmi3 = new System.Windows.Forms.ToolStripMenuItem();
            tsmi4 = new System.Windows.Forms.ToolStripMenuItem();
            tsmi5 = new System.Windows.Forms.ToolStripMenuItem();
            tbManualRadomNumEnd = new System.Windows.Forms.TextBox();
            tbManualTimeStr = new System.Windows.Forms.TextBox();
            tbManualRadomStringNum = new System.Windows.Forms.TextBox();
            tbManualRadomNumStart = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            tbManualRadomStringLib = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            rdTimestamp = new System.Windows.Forms.RadioButton();
            label9 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lblSpiderManualResult = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            tbManualRadomString = new System.Windows.Forms.TextBox();
            rbRadomStringLine = new System.Windows.Forms.RadioButton();
            tbManualString = new System.Windows.Forms.TextBox();
            rbRamdonNum = new System.Windows.Forms.RadioButton();
            rbRandomString = new System.Windows.Forms.RadioButton();
            rbManualStyle2 = new System.Windows.Forms.RadioButton();
            rbString = new System.Windows.Forms.RadioButton();
            tpHiden = new System.Windows.Forms.TabPage();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            WarningToolTip = new System.Windows.Forms.ToolTip(Components);
            ThemeToolTip = new System.Windows.Forms.ToolTip(Components);
            label59 = new System.Windows.Forms.Label();
            gbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpLavble)).BeginInit();
            tbManulOrSpider.SuspendLayout();
            tpSpider.SuspendLayout();
            groupBox9.SuspendLayout();
            tbFilter.SuspendLayout();
            tpNoUI.SuspendLayout();
            gbOperates.SuspendLayout();
            tpReplace.SuspendLayout();
            groupBox1.SuspendLayout();
            tpRemoveHtml.SuspendLayout();
            groupBox3.SuspendLayout();
            tpPinyin.SuspendLayout();
            groupBox6.SuspendLayout();
            tpSummary.SuspendLayout();
            groupBox8.SuspendLayout();
            tpWordSeg.SuspendLayout();
            groupBox10.SuspendLayout();
            tpContentRomove.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numLengthFiltValue)).BeginInit();
            tpFileDownOption.SuspendLayout();
            groupBox2.SuspendLayout();
            tpPureRegex.SuspendLayout();
            groupBox7.SuspendLayout();
            tpHttpHeader.SuspendLayout();
            groupBox13.SuspendLayout();
            tpTextEncode.SuspendLayout();
            groupBox14.SuspendLayout();
            tpOcr.SuspendLayout();
            groupBox15.SuspendLayout();
            tpSubstring.SuspendLayout();
            groupBox16.SuspendLayout();
            tpSynonym.SuspendLayout();
            groupBox17.SuspendLayout();
            tpFillEmpty.SuspendLayout();
            tpFillBothEnd.SuspendLayout();
            tpRandomInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numRandInsertRowNum)).BeginInit();
            tpRunCSharp.SuspendLayout();
            tpIfEmptyDo.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            gbRegexRegion.SuspendLayout();
            tbgetData.SuspendLayout();
            tpBetween.SuspendLayout();
            panel10.SuspendLayout();
            tpRegex.SuspendLayout();
            gbStartEndStr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpRegex)).BeginInit();
            tpXPath.SuspendLayout();
            panel9.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox11.SuspendLayout();
            tpMerge.SuspendLayout();
            tpTextRecognition.SuspendLayout();
            plTextRecognitionSetting.SuspendLayout();
            panelMultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbViewHelpBelongPage)).BeginInit();
            tpManual.SuspendLayout();
            cmsTimeFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Maroon;
            label1.Location = new System.Drawing.Point(8, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 58;
            label1.Text = "标签名：";
            // 
            // rbSpiderGetData
            // 
            rbSpiderGetData.AutoSize = true;
            rbSpiderGetData.Checked = true;
            rbSpiderGetData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            rbSpiderGetData.ForeColor = System.Drawing.Color.Brown;
            rbSpiderGetData.Location = new System.Drawing.Point(97, 55);
            rbSpiderGetData.Name = "rbSpiderGetData";
            rbSpiderGetData.Size = new System.Drawing.Size(146, 21);
            rbSpiderGetData.TabIndex = 60;
            rbSpiderGetData.TabStop = true;
            rbSpiderGetData.Text = "通过采集得到数据";
            rbSpiderGetData.UseVisualStyleBackColor = false;
            rbSpiderGetData.CheckedChanged += new System.EventHandler(SelectCheckedTab);
            // 
            // rbManualGetData
            // 
            rbManualGetData.AutoSize = true;
            rbManualGetData.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            rbManualGetData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            rbManualGetData.ForeColor = System.Drawing.Color.Brown;
            rbManualGetData.Location = new System.Drawing.Point(274, 55);
            rbManualGetData.Name = "rbManualGetData";
            rbManualGetData.Size = new System.Drawing.Size(176, 21);
            rbManualGetData.TabIndex = 62;
            rbManualGetData.Text = "自定义固定格式的数据";
            rbManualGetData.UseVisualStyleBackColor = true;
            rbManualGetData.CheckedChanged += new System.EventHandler(SelectCheckedTab);
            // 
            // txtLabelName
            // 
            txtLabelName.Location = new System.Drawing.Point(63, 15);
            txtLabelName.Name = "txtLabelName";
            txtLabelName.Size = new System.Drawing.Size(124, 21);
            txtLabelName.TabIndex = 64;
            ToolTipHelper.SetToolTip(txtLabelName, "填写的标签可以通过[标签:这里填的标签名]的方式调用\r\n缩略图标签系统自动添加和删除，请不要使用该标签名");
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(519, 430);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(77, 30);
            btnCancel.TabIndex = 69;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(OnCancel);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(433, 430);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(77, 30);
            btnOk.TabIndex = 68;
            btnOk.Text = "确定";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(ValidateAndSave);
            // 
            // btnSpiderManualTest
            // 
            btnSpiderManualTest.Location = new System.Drawing.Point(23, 290);
            btnSpiderManualTest.Name = "btnSpiderManualTest";
            btnSpiderManualTest.Size = new System.Drawing.Size(60, 23);
            btnSpiderManualTest.TabIndex = 93;
            btnSpiderManualTest.Text = "测试";
            btnSpiderManualTest.UseVisualStyleBackColor = true;
            btnSpiderManualTest.Click += new System.EventHandler(ApplyTestResult);
            // 
            // ToolTipHelper
            // 
            ToolTipHelper.IsBalloon = true;
            ToolTipHelper.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            ToolTipHelper.ToolTipTitle = "动态提示/帮助";
            // 
            // gbBasic
            // 
            gbBasic.Controls.Add(cbdataFromUrl);
            gbBasic.Controls.Add(ckLabelInCircle);
            gbBasic.Controls.Add(pbHelpLavble);
            gbBasic.Controls.Add(ckLabelInPages);
            gbBasic.Controls.Add(txtLabelName);
            gbBasic.Controls.Add(label1);
            gbBasic.Location = new System.Drawing.Point(4, 6);
            gbBasic.Name = "gbBasic";
            gbBasic.Size = new System.Drawing.Size(597, 46);
            gbBasic.TabIndex = 110;
            gbBasic.TabStop = false;
            // 
            // cbdataFromUrl
            // 
            cbdataFromUrl.AutoSize = true;
            cbdataFromUrl.Location = new System.Drawing.Point(455, 18);
            cbdataFromUrl.Name = "cbdataFromUrl";
            cbdataFromUrl.Size = new System.Drawing.Size(96, 16);
            cbdataFromUrl.TabIndex = 107;
            cbdataFromUrl.Text = "从网址中采集";
            cbdataFromUrl.UseVisualStyleBackColor = true;
            cbdataFromUrl.CheckedChanged += new System.EventHandler(UpdateRadioStates);
            // 
            // ckLabelInCircle
            // 
            ckLabelInCircle.AutoSize = true;
            ckLabelInCircle.Location = new System.Drawing.Point(203, 18);
            ckLabelInCircle.Name = "ckLabelInCircle";
            ckLabelInCircle.Size = new System.Drawing.Size(108, 16);
            ckLabelInCircle.TabIndex = 104;
            ckLabelInCircle.Text = "该标签循环匹配";
            ckLabelInCircle.UseVisualStyleBackColor = true;
            // 
            // pbHelpLavble
            // 
            pbHelpLavble.Cursor = System.Windows.Forms.Cursors.Hand;
            pbHelpLavble.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpLavble.Image")));
            pbHelpLavble.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pbHelpLavble.Location = new System.Drawing.Point(573, 17);
            pbHelpLavble.Name = "pbHelpLavble";
            pbHelpLavble.Size = new System.Drawing.Size(16, 16);
            pbHelpLavble.TabIndex = 107;
            pbHelpLavble.TabStop = false;
            pbHelpLavble.Click += new System.EventHandler(ShowTagHelp);
            // 
            // ckLabelInPages
            // 
            ckLabelInPages.AutoSize = true;
            ckLabelInPages.Checked = true;
            ckLabelInPages.CheckState = System.Windows.Forms.CheckState.Checked;
            ckLabelInPages.Location = new System.Drawing.Point(314, 18);
            ckLabelInPages.Name = "ckLabelInPages";
            ckLabelInPages.Size = new System.Drawing.Size(132, 16);
            ckLabelInPages.TabIndex = 106;
            ckLabelInPages.Text = "该标签在分页中匹配";
            ckLabelInPages.UseVisualStyleBackColor = true;
            // 
            // TagContextMenu
            // 
            TagContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
									  ContextItem1,
									  ContextItem7,
									  ContextExtensionItem,
									  ContextLabelItem,
									  ContextItem9,
									  ContextItem8,
									  ContextItem3,
									  ContextItem4,
									  ContextItem5,
									  ContextItem6,
									  ContextItem2,
									  ContextItem10,
									  ContextItem11,
									  ContextItem12,
									  ContextItem13});
            // 
            // ContextItem1
            // 
            ContextItem1.Index = 0;
            ContextItem1.Tag = "[原文件名]";
            ContextItem1.Text = "[原文件名]";
            ContextItem1.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem7
            // 
            ContextItem7.Index = 1;
            ContextItem7.Tag = "[随机文件名]";
            ContextItem7.Text = "[随机文件名]";
            ContextItem7.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextExtensionItem
            // 
            ContextExtensionItem.Index = 2;
            ContextExtensionItem.Tag = "[文件扩展名]";
            ContextExtensionItem.Text = "[文件扩展名]";
            ContextExtensionItem.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextLabelItem
            // 
            ContextLabelItem.Index = 3;
            ContextLabelItem.Tag = "[标签:xxx]";
            ContextLabelItem.Text = "[标签:xxx]";
            ContextLabelItem.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem9
            // 
            ContextItem9.Index = 4;
            ContextItem9.Tag = "[任务名]";
            ContextItem9.Text = "[任务名]";
            ContextItem9.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem8
            // 
            ContextItem8.Index = 5;
            ContextItem8.Tag = "[自增ID]";
            ContextItem8.Text = "[自增ID]";
            ContextItem8.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem3
            // 
            ContextItem3.Index = 6;
            ContextItem3.Tag = "yyyy";
            ContextItem3.Text = "年-yyyy";
            ContextItem3.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem4
            // 
            ContextItem4.Index = 7;
            ContextItem4.Tag = "MM";
            ContextItem4.Text = "月-MM";
            ContextItem4.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem5
            // 
            ContextItem5.Index = 8;
            ContextItem5.Tag = "dd";
            ContextItem5.Text = "日-dd";
            ContextItem5.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem6
            // 
            ContextItem6.Index = 9;
            ContextItem6.Tag = "HH";
            ContextItem6.Text = "时-HH";
            ContextItem6.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem2
            // 
            ContextItem2.Index = 10;
            ContextItem2.Tag = "mm";
            ContextItem2.Text = "分-mm";
            ContextItem2.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem10
            // 
            ContextItem10.Index = 11;
            ContextItem10.Tag = "ss";
            ContextItem10.Text = "秒-ss";
            ContextItem10.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ContextItem11
            // 
            ContextItem11.Index = 12;
            ContextItem11.Text = "-";
            // 
            // ContextItem12
            // 
            ContextItem12.Enabled = false;
            ContextItem12.Index = 13;
            ContextItem12.Text = "说明：以上为下载文件重命名的格式，可以组合使用";
            // 
            // ContextItem13
            // 
            ContextItem13.Enabled = false;
            ContextItem13.Index = 14;
            ContextItem13.Text = "字符d,M,y,g,h,H,m,s,f,t,z,F,K需使用反斜杠\\转义";
            // 
            // tbManulOrSpider
            // 
            tbManulOrSpider.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tbManulOrSpider.Controls.Add(tpSpider);
            tbManulOrSpider.Controls.Add(tpManual);
            tbManulOrSpider.Controls.Add(tpHiden);
            tbManulOrSpider.ItemSize = new System.Drawing.Size(96, 9);
            tbManulOrSpider.Location = new System.Drawing.Point(-3, 73);
            tbManulOrSpider.Name = "tbManulOrSpider";
            tbManulOrSpider.Padding = new System.Drawing.Point(0, 0);
            tbManulOrSpider.SelectedIndex = 0;
            tbManulOrSpider.Size = new System.Drawing.Size(610, 351);
            tbManulOrSpider.TabIndex = 111;
            // 
            // tpSpider
            // 
            tpSpider.Controls.Add(lsConstant);
            tpSpider.Controls.Add(groupBox9);
            tpSpider.Controls.Add(gbRegexRegion);
            tpSpider.Location = new System.Drawing.Point(4, 13);
            tpSpider.Name = "tpSpider";
            tpSpider.Padding = new System.Windows.Forms.Padding(3);
            tpSpider.Size = new System.Drawing.Size(602, 334);
            tpSpider.TabIndex = 0;
            tpSpider.Text = "通过采集";
            tpSpider.UseVisualStyleBackColor = true;
            // 
            // lsConstant
            // 
            lsConstant.FormattingEnabled = true;
            lsConstant.ItemHeight = 12;
            lsConstant.Items.AddRange(new object[] {
												"文件下载",
												"内容过滤"});
            lsConstant.Location = new System.Drawing.Point(78, 280);
            lsConstant.Name = "lsConstant";
            lsConstant.Size = new System.Drawing.Size(112, 28);
            lsConstant.TabIndex = 126;
            lsConstant.SelectedIndexChanged += new System.EventHandler(OnSelectionTabChanged);
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(pbHelpDataOperate);
            groupBox9.Controls.Add(btnUp);
            groupBox9.Controls.Add(btnDown);
            groupBox9.Controls.Add(lbOperates);
            groupBox9.Controls.Add(btnEmpty);
            groupBox9.Controls.Add(btnDelete);
            groupBox9.Controls.Add(tbFilter);
            groupBox9.Controls.Add(btnAdd);
            groupBox9.Location = new System.Drawing.Point(6, 137);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(594, 194);
            groupBox9.TabIndex = 123;
            groupBox9.TabStop = false;
            groupBox9.Text = "数据处理";
            // 
            // pbHelpDataOperate
            // 
            pbHelpDataOperate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbHelpDataOperate.BackgroundImage")));
            pbHelpDataOperate.Location = new System.Drawing.Point(5, 158);
            pbHelpDataOperate.Name = "pbHelpDataOperate";
            pbHelpDataOperate.Size = new System.Drawing.Size(16, 16);
            pbHelpDataOperate.TabIndex = 126;
            pbHelpDataOperate.Click += new System.EventHandler(ShowProcessingHelp);
            // 
            // btnUp
            // 
            btnUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnUp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            btnUp.Location = new System.Drawing.Point(38, 134);
            btnUp.Margin = new System.Windows.Forms.Padding(0);
            btnUp.Name = "btnUp";
            btnUp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnUp.Size = new System.Drawing.Size(27, 19);
            btnUp.TabIndex = 124;
            btnUp.Text = "↑";
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += new System.EventHandler(MoveFilterUp);
            // 
            // btnDown
            // 
            btnDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnDown.Location = new System.Drawing.Point(38, 155);
            btnDown.Name = "btnDown";
            btnDown.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnDown.Size = new System.Drawing.Size(27, 19);
            btnDown.TabIndex = 124;
            btnDown.Text = "↓";
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += new System.EventHandler(MoveFilterDown);
            // 
            // lbOperates
            // 
            lbOperates.FormattingEnabled = true;
            lbOperates.ItemHeight = 12;
            lbOperates.Location = new System.Drawing.Point(72, 22);
            lbOperates.Name = "lbOperates";
            lbOperates.Size = new System.Drawing.Size(112, 124);
            lbOperates.TabIndex = 125;
            lbOperates.SelectedIndexChanged += new System.EventHandler(OnFilterSelected);
            lbOperates.KeyDown += new System.Windows.Forms.KeyEventHandler(DeleteKeyRemovesFilter);
            // 
            // btnEmpty
            // 
            btnEmpty.Location = new System.Drawing.Point(6, 79);
            btnEmpty.Name = "btnEmpty";
            btnEmpty.Size = new System.Drawing.Size(60, 23);
            btnEmpty.TabIndex = 124;
            btnEmpty.Text = "清空";
            btnEmpty.UseVisualStyleBackColor = true;
            btnEmpty.Click += new System.EventHandler(ClearFilters);
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(6, 51);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(60, 23);
            btnDelete.TabIndex = 124;
            btnDelete.Text = "删除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(RemoveSelectedFilter);
            // 
            // tbFilter
            // 
            tbFilter.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tbFilter.Controls.Add(tpNoUI);
            tbFilter.Controls.Add(tpReplace);
            tbFilter.Controls.Add(tpRemoveHtml);
            tbFilter.Controls.Add(tpPinyin);
            tbFilter.Controls.Add(tpSummary);
            tbFilter.Controls.Add(tpWordSeg);
            tbFilter.Controls.Add(tpContentRomove);
            tbFilter.Controls.Add(tpFileDownOption);
            tbFilter.Controls.Add(tpPureRegex);
            tbFilter.Controls.Add(tpHttpHeader);
            tbFilter.Controls.Add(tpTextEncode);
            tbFilter.Controls.Add(tpOcr);
            tbFilter.Controls.Add(tpSubstring);
            tbFilter.Controls.Add(tpSynonym);
            tbFilter.Controls.Add(tpFillEmpty);
            tbFilter.Controls.Add(tpFillBothEnd);
            tbFilter.Controls.Add(tpRandomInsert);
            tbFilter.Controls.Add(tpRunCSharp);
            tbFilter.Controls.Add(tpIfEmptyDo);
            tbFilter.ItemSize = new System.Drawing.Size(48, 10);
            tbFilter.Location = new System.Drawing.Point(188, 8);
            tbFilter.Name = "tbFilter";
            tbFilter.SelectedIndex = 0;
            tbFilter.Size = new System.Drawing.Size(401, 180);
            tbFilter.TabIndex = 123;
            // 
            // tpNoUI
            // 
            tpNoUI.Controls.Add(gbOperates);
            tpNoUI.Location = new System.Drawing.Point(4, 14);
            tpNoUI.Name = "tpNoUI";
            tpNoUI.Padding = new System.Windows.Forms.Padding(3);
            tpNoUI.Size = new System.Drawing.Size(393, 162);
            tpNoUI.TabIndex = 4;
            tpNoUI.Text = "NO";
            tpNoUI.UseVisualStyleBackColor = true;
            // 
            // gbOperates
            // 
            gbOperates.Controls.Add(lblInfo);
            gbOperates.Dock = System.Windows.Forms.DockStyle.Fill;
            gbOperates.Location = new System.Drawing.Point(3, 3);
            gbOperates.Name = "gbOperates";
            gbOperates.Size = new System.Drawing.Size(387, 156);
            gbOperates.TabIndex = 113;
            gbOperates.TabStop = false;
            gbOperates.Text = "请添加处理操作";
            gbOperates.Enter += new System.EventHandler(HandleSpacerClick);
            // 
            // lblInfo
            // 
            lblInfo.ForeColor = System.Drawing.Color.ForestGreen;
            lblInfo.Location = new System.Drawing.Point(29, 27);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(293, 104);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "提示：\r\n数据处理按照左侧列表框中的步骤 \"从上往下\" 的顺序来处理。\r\n\r\n上个步骤处理的结果作为下个步骤的参数。步骤的顺序可通过 \'↑\' \'↓\'来调整。\r\n\r\n文件下载和内容过滤不进行具体设置就没有效果。\r\n\r\n";
            // 
            // tpReplace
            // 
            tpReplace.Controls.Add(groupBox1);
            tpReplace.Location = new System.Drawing.Point(4, 14);
            tpReplace.Name = "tpReplace";
            tpReplace.Padding = new System.Windows.Forms.Padding(3);
            tpReplace.Size = new System.Drawing.Size(393, 162);
            tpReplace.TabIndex = 1;
            tpReplace.Text = "替换";
            tpReplace.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(llRPVarN);
            groupBox1.Controls.Add(llRPVar2);
            groupBox1.Controls.Add(llRPVar1);
            groupBox1.Controls.Add(llRPContent);
            groupBox1.Controls.Add(llStartStar);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(btnReplaceOk);
            groupBox1.Controls.Add(tbReplaceOld);
            groupBox1.Controls.Add(btnReplaceClear);
            groupBox1.Controls.Add(tbRelaceNew);
            groupBox1.Controls.Add(label37);
            groupBox1.Controls.Add(label17);
            groupBox1.Location = new System.Drawing.Point(3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(390, 156);
            groupBox1.TabIndex = 112;
            groupBox1.TabStop = false;
            groupBox1.Text = "内容替换";
            // 
            // llRPVarN
            // 
            llRPVarN.AutoSize = true;
            llRPVarN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRPVarN.Location = new System.Drawing.Point(281, 138);
            llRPVarN.Name = "llRPVarN";
            llRPVarN.Size = new System.Drawing.Size(47, 12);
            llRPVarN.TabIndex = 79;
            llRPVarN.TabStop = true;
            llRPVarN.Text = "[参数N]";
            llRPVarN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParamNIntoReplaceNew);
            // 
            // llRPVar2
            // 
            llRPVar2.AutoSize = true;
            llRPVar2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRPVar2.Location = new System.Drawing.Point(229, 138);
            llRPVar2.Name = "llRPVar2";
            llRPVar2.Size = new System.Drawing.Size(47, 12);
            llRPVar2.TabIndex = 78;
            llRPVar2.TabStop = true;
            llRPVar2.Text = "[参数2]";
            llRPVar2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam2IntoReplaceNew);
            // 
            // llRPVar1
            // 
            llRPVar1.AutoSize = true;
            llRPVar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRPVar1.Location = new System.Drawing.Point(176, 138);
            llRPVar1.Name = "llRPVar1";
            llRPVar1.Size = new System.Drawing.Size(47, 12);
            llRPVar1.TabIndex = 77;
            llRPVar1.TabStop = true;
            llRPVar1.Text = "[参数1]";
            llRPVar1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam1IntoReplaceNew);
            // 
            // llRPContent
            // 
            llRPContent.AutoSize = true;
            llRPContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRPContent.Location = new System.Drawing.Point(112, 138);
            llRPContent.Name = "llRPContent";
            llRPContent.Size = new System.Drawing.Size(41, 12);
            llRPContent.TabIndex = 73;
            llRPContent.TabStop = true;
            llRPContent.Text = "[参数]";
            llRPContent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParamIntoReplaceOld);
            // 
            // llStartStar
            // 
            llStartStar.AutoSize = true;
            llStartStar.Font = new System.Drawing.Font("宋体", 9F);
            llStartStar.Location = new System.Drawing.Point(83, 138);
            llStartStar.Name = "llStartStar";
            llStartStar.Size = new System.Drawing.Size(23, 12);
            llStartStar.TabIndex = 72;
            llStartStar.TabStop = true;
            llStartStar.Text = "(*)";
            llStartStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoReplaceOld);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(18, 138);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 12);
            label5.TabIndex = 71;
            label5.Text = "可用标签:";
            // 
            // btnReplaceOk
            // 
            btnReplaceOk.Location = new System.Drawing.Point(320, 110);
            btnReplaceOk.Name = "btnReplaceOk";
            btnReplaceOk.Size = new System.Drawing.Size(60, 23);
            btnReplaceOk.TabIndex = 3;
            btnReplaceOk.Text = "确定";
            btnReplaceOk.UseVisualStyleBackColor = true;
            btnReplaceOk.Click += new System.EventHandler(AddReplaceFilter);
            // 
            // tbReplaceOld
            // 
            tbReplaceOld.CommonHighlightStrs = "(*)%|%[参数]";
            tbReplaceOld.DetectUrls = false;
            tbReplaceOld.HighlightColor = System.Drawing.Color.Green;
            tbReplaceOld.IsBold = true;
            tbReplaceOld.Location = new System.Drawing.Point(29, 19);
            tbReplaceOld.Name = "tbReplaceOld";
            tbReplaceOld.RegexStrs = "";
            tbReplaceOld.Size = new System.Drawing.Size(127, 114);
            tbReplaceOld.TabIndex = 1;
            tbReplaceOld.Text = "";
            tbReplaceOld.TransferedStrs = "";
            // 
            // btnReplaceClear
            // 
            btnReplaceClear.Location = new System.Drawing.Point(320, 18);
            btnReplaceClear.Name = "btnReplaceClear";
            btnReplaceClear.Size = new System.Drawing.Size(60, 23);
            btnReplaceClear.TabIndex = 3;
            btnReplaceClear.Text = "清空";
            btnReplaceClear.UseVisualStyleBackColor = true;
            btnReplaceClear.Click += new System.EventHandler(ClearReplaceBoxes);
            // 
            // tbRelaceNew
            // 
            tbRelaceNew.CommonHighlightStrs = "";
            tbRelaceNew.DetectUrls = false;
            tbRelaceNew.HighlightColor = System.Drawing.Color.Green;
            tbRelaceNew.IsBold = true;
            tbRelaceNew.Location = new System.Drawing.Point(180, 18);
            tbRelaceNew.Name = "tbRelaceNew";
            tbRelaceNew.RegexStrs = "\\[参数[\\d]+\\]";
            tbRelaceNew.Size = new System.Drawing.Size(127, 115);
            tbRelaceNew.TabIndex = 1;
            tbRelaceNew.Text = "";
            tbRelaceNew.TransferedStrs = "";
            // 
            // label37
            // 
            label37.Location = new System.Drawing.Point(162, 18);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(15, 51);
            label37.TabIndex = 2;
            label37.Text = "替换为";
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(8, 18);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(15, 51);
            label17.TabIndex = 2;
            label17.Text = "将字符串";
            // 
            // tpRemoveHtml
            // 
            tpRemoveHtml.Controls.Add(groupBox3);
            tpRemoveHtml.Location = new System.Drawing.Point(4, 14);
            tpRemoveHtml.Name = "tpRemoveHtml";
            tpRemoveHtml.Size = new System.Drawing.Size(393, 162);
            tpRemoveHtml.TabIndex = 2;
            tpRemoveHtml.Text = "Html过滤";
            tpRemoveHtml.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(btnRomoveHtmlOk);
            groupBox3.Controls.Add(btnUnSelectAllHtmltag);
            groupBox3.Controls.Add(btnSelectAllHtmltag);
            groupBox3.Controls.Add(clbHtmlLabelTrim);
            groupBox3.Location = new System.Drawing.Point(3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(390, 156);
            groupBox3.TabIndex = 112;
            groupBox3.TabStop = false;
            groupBox3.Text = "Html标签过滤";
            // 
            // btnRomoveHtmlOk
            // 
            btnRomoveHtmlOk.Location = new System.Drawing.Point(334, 123);
            btnRomoveHtmlOk.Name = "btnRomoveHtmlOk";
            btnRomoveHtmlOk.Size = new System.Drawing.Size(49, 23);
            btnRomoveHtmlOk.TabIndex = 6;
            btnRomoveHtmlOk.Text = "确定";
            btnRomoveHtmlOk.UseVisualStyleBackColor = true;
            btnRomoveHtmlOk.Click += new System.EventHandler(AddRemoveHtmlFilter);
            // 
            // btnUnSelectAllHtmltag
            // 
            btnUnSelectAllHtmltag.Location = new System.Drawing.Point(334, 43);
            btnUnSelectAllHtmltag.Name = "btnUnSelectAllHtmltag";
            btnUnSelectAllHtmltag.Size = new System.Drawing.Size(49, 23);
            btnUnSelectAllHtmltag.TabIndex = 8;
            btnUnSelectAllHtmltag.Text = "反选";
            btnUnSelectAllHtmltag.UseVisualStyleBackColor = true;
            btnUnSelectAllHtmltag.Click += new System.EventHandler(InvertListItemChecks);
            // 
            // btnSelectAllHtmltag
            // 
            btnSelectAllHtmltag.Location = new System.Drawing.Point(334, 17);
            btnSelectAllHtmltag.Name = "btnSelectAllHtmltag";
            btnSelectAllHtmltag.Size = new System.Drawing.Size(49, 23);
            btnSelectAllHtmltag.TabIndex = 7;
            btnSelectAllHtmltag.Text = "全选";
            btnSelectAllHtmltag.UseVisualStyleBackColor = true;
            btnSelectAllHtmltag.Click += new System.EventHandler(CheckAllListItems);
            // 
            // clbHtmlLabelTrim
            // 
            clbHtmlLabelTrim.CheckOnClick = true;
            clbHtmlLabelTrim.FormattingEnabled = true;
            clbHtmlLabelTrim.Items.AddRange(new object[] {
												"链接 <a",
												"表格 <table",
												"表格行 <tr",
												"单元 <td",
												"段落 <p",
												"字体 <font",
												"层 <div",
												"Span <span",
												"表格体 <tbody",
												"图象 <img",
												"脚本 <script",
												"加粗<b<strong",
												"换行 <br>",
												"空格 &nbsp;",
												"H标签 <h1-7",
												"hr标签 <hr>",
												"表单 <form",
												"框架 <frame",
												"列表 <li<ul<dd<dt<ol<dl",
												"换行|Tab \\r\\n\\t",
												"去首尾空白字符",
												"框架 <iframe",
												"上下标<sub<sup",
												"所有标签<"});
            clbHtmlLabelTrim.Location = new System.Drawing.Point(6, 18);
            clbHtmlLabelTrim.MultiColumn = true;
            clbHtmlLabelTrim.Name = "clbHtmlLabelTrim";
            clbHtmlLabelTrim.Size = new System.Drawing.Size(322, 132);
            clbHtmlLabelTrim.TabIndex = 5;
            // 
            // tpPinyin
            // 
            tpPinyin.Controls.Add(groupBox6);
            tpPinyin.Location = new System.Drawing.Point(4, 14);
            tpPinyin.Name = "tpPinyin";
            tpPinyin.Padding = new System.Windows.Forms.Padding(3);
            tpPinyin.Size = new System.Drawing.Size(393, 162);
            tpPinyin.TabIndex = 3;
            tpPinyin.Text = "拼音";
            tpPinyin.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(tbMaxLengh);
            groupBox6.Controls.Add(label10);
            groupBox6.Controls.Add(cbOnlyGetFirst);
            groupBox6.Controls.Add(rbAlllower);
            groupBox6.Controls.Add(rbAllUpper);
            groupBox6.Controls.Add(rbFristUpper);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(label25);
            groupBox6.Controls.Add(BtnToPinyinOk);
            groupBox6.Controls.Add(txtPinYinSep);
            groupBox6.Location = new System.Drawing.Point(3, 4);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(390, 156);
            groupBox6.TabIndex = 145;
            groupBox6.TabStop = false;
            groupBox6.Text = "转成拼音";
            // 
            // tbMaxLengh
            // 
            tbMaxLengh.Location = new System.Drawing.Point(133, 102);
            tbMaxLengh.Name = "tbMaxLengh";
            tbMaxLengh.Size = new System.Drawing.Size(64, 21);
            tbMaxLengh.TabIndex = 148;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(26, 106);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(101, 12);
            label10.TabIndex = 147;
            label10.Text = "拼音结果最大长度";
            // 
            // cbOnlyGetFirst
            // 
            cbOnlyGetFirst.AutoSize = true;
            cbOnlyGetFirst.Location = new System.Drawing.Point(28, 78);
            cbOnlyGetFirst.Name = "cbOnlyGetFirst";
            cbOnlyGetFirst.Size = new System.Drawing.Size(96, 16);
            cbOnlyGetFirst.TabIndex = 146;
            cbOnlyGetFirst.Text = "只获取首字母";
            cbOnlyGetFirst.UseVisualStyleBackColor = true;
            // 
            // rbAlllower
            // 
            rbAlllower.AutoSize = true;
            rbAlllower.Checked = true;
            rbAlllower.Location = new System.Drawing.Point(187, 54);
            rbAlllower.Name = "rbAlllower";
            rbAlllower.Size = new System.Drawing.Size(71, 16);
            rbAlllower.TabIndex = 145;
            rbAlllower.TabStop = true;
            rbAlllower.Text = "全部小写";
            rbAlllower.UseVisualStyleBackColor = true;
            // 
            // rbAllUpper
            // 
            rbAllUpper.AutoSize = true;
            rbAllUpper.Location = new System.Drawing.Point(112, 53);
            rbAllUpper.Name = "rbAllUpper";
            rbAllUpper.Size = new System.Drawing.Size(71, 16);
            rbAllUpper.TabIndex = 145;
            rbAllUpper.Text = "全部大写";
            rbAllUpper.UseVisualStyleBackColor = true;
            // 
            // rbFristUpper
            // 
            rbFristUpper.AutoSize = true;
            rbFristUpper.Location = new System.Drawing.Point(26, 53);
            rbFristUpper.Name = "rbFristUpper";
            rbFristUpper.Size = new System.Drawing.Size(83, 16);
            rbFristUpper.TabIndex = 145;
            rbFristUpper.Text = "首字母大写";
            rbFristUpper.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Tahoma", 8F);
            label26.Location = new System.Drawing.Point(23, 24);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(151, 13);
            label26.TabIndex = 142;
            label26.Text = "汉字转换为拼音后用分隔符";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Tahoma", 8F);
            label25.Location = new System.Drawing.Point(211, 24);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(31, 13);
            label25.TabIndex = 144;
            label25.Text = "连接";
            // 
            // BtnToPinyinOk
            // 
            BtnToPinyinOk.Location = new System.Drawing.Point(304, 117);
            BtnToPinyinOk.Name = "BtnToPinyinOk";
            BtnToPinyinOk.Size = new System.Drawing.Size(60, 23);
            BtnToPinyinOk.TabIndex = 139;
            BtnToPinyinOk.Text = "确定";
            BtnToPinyinOk.UseVisualStyleBackColor = true;
            BtnToPinyinOk.Click += new System.EventHandler(AddPinyinFilter);
            // 
            // txtPinYinSep
            // 
            txtPinYinSep.Location = new System.Drawing.Point(182, 19);
            txtPinYinSep.Name = "txtPinYinSep";
            txtPinYinSep.Size = new System.Drawing.Size(23, 21);
            txtPinYinSep.TabIndex = 143;
            txtPinYinSep.Text = "-";
            // 
            // tpSummary
            // 
            tpSummary.Controls.Add(groupBox8);
            tpSummary.Location = new System.Drawing.Point(4, 14);
            tpSummary.Name = "tpSummary";
            tpSummary.Padding = new System.Windows.Forms.Padding(3);
            tpSummary.Size = new System.Drawing.Size(393, 162);
            tpSummary.TabIndex = 5;
            tpSummary.Text = "摘要";
            tpSummary.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(txtSummeryLength);
            groupBox8.Controls.Add(btnSummaryOk);
            groupBox8.Controls.Add(label21);
            groupBox8.Controls.Add(label18);
            groupBox8.Location = new System.Drawing.Point(3, 4);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(390, 156);
            groupBox8.TabIndex = 141;
            groupBox8.TabStop = false;
            groupBox8.Text = "生成摘要";
            // 
            // txtSummeryLength
            // 
            txtSummeryLength.Location = new System.Drawing.Point(131, 20);
            txtSummeryLength.Name = "txtSummeryLength";
            txtSummeryLength.Size = new System.Drawing.Size(54, 21);
            txtSummeryLength.TabIndex = 133;
            txtSummeryLength.Text = "1000";
            // 
            // btnSummaryOk
            // 
            btnSummaryOk.Location = new System.Drawing.Point(252, 56);
            btnSummaryOk.Name = "btnSummaryOk";
            btnSummaryOk.Size = new System.Drawing.Size(60, 23);
            btnSummaryOk.TabIndex = 140;
            btnSummaryOk.Text = "确定";
            btnSummaryOk.UseVisualStyleBackColor = true;
            btnSummaryOk.Click += new System.EventHandler(AddSummaryFilter);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Tahoma", 8F);
            label21.Location = new System.Drawing.Point(22, 25);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(103, 13);
            label21.TabIndex = 131;
            label21.Text = "生成摘要时截取前";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Tahoma", 8F);
            label18.Location = new System.Drawing.Point(192, 25);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(31, 13);
            label18.TabIndex = 135;
            label18.Text = "字符";
            // 
            // tpWordSeg
            // 
            tpWordSeg.Controls.Add(groupBox10);
            tpWordSeg.Location = new System.Drawing.Point(4, 14);
            tpWordSeg.Name = "tpWordSeg";
            tpWordSeg.Padding = new System.Windows.Forms.Padding(3);
            tpWordSeg.Size = new System.Drawing.Size(393, 162);
            tpWordSeg.TabIndex = 6;
            tpWordSeg.Text = "分词";
            tpWordSeg.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(label20);
            groupBox10.Controls.Add(btnWordSegOk);
            groupBox10.Controls.Add(txtSplitWordNum);
            groupBox10.Controls.Add(label22);
            groupBox10.Controls.Add(label19);
            groupBox10.Controls.Add(txtSplitWordSep);
            groupBox10.Location = new System.Drawing.Point(3, 4);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(390, 156);
            groupBox10.TabIndex = 145;
            groupBox10.TabStop = false;
            groupBox10.Text = "分词处理";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Tahoma", 8F);
            label20.Location = new System.Drawing.Point(20, 24);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(115, 13);
            label20.TabIndex = 139;
            label20.Text = "分词处理后用分隔符";
            // 
            // btnWordSegOk
            // 
            btnWordSegOk.Location = new System.Drawing.Point(252, 56);
            btnWordSegOk.Name = "btnWordSegOk";
            btnWordSegOk.Size = new System.Drawing.Size(60, 23);
            btnWordSegOk.TabIndex = 144;
            btnWordSegOk.Text = "确定";
            btnWordSegOk.UseVisualStyleBackColor = true;
            btnWordSegOk.Click += new System.EventHandler(AddWordSegmentFilter);
            // 
            // txtSplitWordNum
            // 
            txtSplitWordNum.Location = new System.Drawing.Point(212, 19);
            txtSplitWordNum.Name = "txtSplitWordNum";
            txtSplitWordNum.Size = new System.Drawing.Size(25, 21);
            txtSplitWordNum.TabIndex = 143;
            txtSplitWordNum.Text = "5";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Tahoma", 8F);
            label22.Location = new System.Drawing.Point(242, 24);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(67, 13);
            label22.TabIndex = 142;
            label22.Text = "个最高频词";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Tahoma", 8F);
            label19.Location = new System.Drawing.Point(165, 24);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(43, 13);
            label19.TabIndex = 141;
            label19.Text = "连接前";
            // 
            // txtSplitWordSep
            // 
            txtSplitWordSep.Location = new System.Drawing.Point(137, 19);
            txtSplitWordSep.Name = "txtSplitWordSep";
            txtSplitWordSep.Size = new System.Drawing.Size(22, 21);
            txtSplitWordSep.TabIndex = 140;
            txtSplitWordSep.Text = "|";
            // 
            // tpContentRomove
            // 
            tpContentRomove.Controls.Add(groupBox5);
            tpContentRomove.Location = new System.Drawing.Point(4, 14);
            tpContentRomove.Name = "tpContentRomove";
            tpContentRomove.Padding = new System.Windows.Forms.Padding(3);
            tpContentRomove.Size = new System.Drawing.Size(393, 162);
            tpContentRomove.TabIndex = 7;
            tpContentRomove.Text = "内容过滤删除";
            tpContentRomove.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label52);
            groupBox5.Controls.Add(numLengthFiltValue);
            groupBox5.Controls.Add(cmbLengthFiltOperator);
            groupBox5.Controls.Add(label51);
            groupBox5.Controls.Add(linkLabel2);
            groupBox5.Controls.Add(linkLabel1);
            groupBox5.Controls.Add(chkLengthFilte);
            groupBox5.Controls.Add(ckLabelNotNull);
            groupBox5.Controls.Add(ckLabelNotRepeat);
            groupBox5.Controls.Add(llContentForbid);
            groupBox5.Controls.Add(txtLabelContentForbid);
            groupBox5.Controls.Add(llContentMust);
            groupBox5.Controls.Add(txtLabelContentMust);
            groupBox5.Controls.Add(label38);
            groupBox5.Controls.Add(label29);
            groupBox5.Location = new System.Drawing.Point(3, 4);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(390, 156);
            groupBox5.TabIndex = 119;
            groupBox5.TabStop = false;
            groupBox5.Text = "内容过滤删除";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(243, 122);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(41, 12);
            label52.TabIndex = 127;
            label52.Text = "时过滤";
            // 
            // numLengthFiltValue
            // 
            numLengthFiltValue.Enabled = false;
            numLengthFiltValue.Location = new System.Drawing.Point(182, 117);
            numLengthFiltValue.Maximum = new decimal(new int[] {
														100000000,
														0,
														0,
														0});
            numLengthFiltValue.Name = "numLengthFiltValue";
            numLengthFiltValue.Size = new System.Drawing.Size(57, 21);
            numLengthFiltValue.TabIndex = 126;
            // 
            // cmbLengthFiltOperator
            // 
            cmbLengthFiltOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLengthFiltOperator.Enabled = false;
            cmbLengthFiltOperator.FormattingEnabled = true;
            cmbLengthFiltOperator.Items.AddRange(new object[] {
												"大于",
												"小于",
												"等于",
												"不等于"});
            cmbLengthFiltOperator.Location = new System.Drawing.Point(102, 117);
            cmbLengthFiltOperator.Name = "cmbLengthFiltOperator";
            cmbLengthFiltOperator.Size = new System.Drawing.Size(62, 20);
            cmbLengthFiltOperator.TabIndex = 125;
            // 
            // label51
            // 
            label51.Location = new System.Drawing.Point(304, 24);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(78, 84);
            label51.TabIndex = 124;
            label51.Text = "| 为只包含多个中的一个即可，↑为多个条件必须都包含。两个标记不能同时使用";
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new System.Drawing.Point(284, 57);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(17, 12);
            linkLabel2.TabIndex = 123;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "↑";
            linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertUpArrowIntoContentForbid);
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(284, 28);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(17, 12);
            linkLabel1.TabIndex = 123;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "↑";
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertUpArrowIntoContentMust);
            // 
            // chkLengthFilte
            // 
            chkLengthFilte.AutoSize = true;
            chkLengthFilte.Location = new System.Drawing.Point(12, 120);
            chkLengthFilte.Name = "chkLengthFilte";
            chkLengthFilte.Size = new System.Drawing.Size(84, 16);
            chkLengthFilte.TabIndex = 121;
            chkLengthFilte.Text = "当内容长度";
            chkLengthFilte.UseVisualStyleBackColor = true;
            chkLengthFilte.CheckedChanged += new System.EventHandler(ToggleLengthFilterControls);
            // 
            // ckLabelNotNull
            // 
            ckLabelNotNull.AutoSize = true;
            ckLabelNotNull.Location = new System.Drawing.Point(12, 90);
            ckLabelNotNull.Name = "ckLabelNotNull";
            ckLabelNotNull.Size = new System.Drawing.Size(120, 16);
            ckLabelNotNull.TabIndex = 121;
            ckLabelNotNull.Text = "采集结果不得为空";
            ckLabelNotNull.UseVisualStyleBackColor = true;
            // 
            // ckLabelNotRepeat
            // 
            ckLabelNotRepeat.AutoSize = true;
            ckLabelNotRepeat.Location = new System.Drawing.Point(153, 90);
            ckLabelNotRepeat.Name = "ckLabelNotRepeat";
            ckLabelNotRepeat.Size = new System.Drawing.Size(120, 16);
            ckLabelNotRepeat.TabIndex = 122;
            ckLabelNotRepeat.Text = "采集结果不得重复";
            ckLabelNotRepeat.UseVisualStyleBackColor = true;
            // 
            // llContentForbid
            // 
            llContentForbid.AutoSize = true;
            llContentForbid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llContentForbid.Location = new System.Drawing.Point(270, 58);
            llContentForbid.Name = "llContentForbid";
            llContentForbid.Size = new System.Drawing.Size(11, 12);
            llContentForbid.TabIndex = 34;
            llContentForbid.TabStop = true;
            llContentForbid.Text = "|";
            llContentForbid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoContentForbid);
            // 
            // txtLabelContentForbid
            // 
            txtLabelContentForbid.CommonHighlightStrs = "";
            txtLabelContentForbid.DetectUrls = false;
            txtLabelContentForbid.Font = new System.Drawing.Font("宋体", 9F);
            txtLabelContentForbid.HighlightColor = System.Drawing.Color.Green;
            txtLabelContentForbid.IsBold = true;
            txtLabelContentForbid.Location = new System.Drawing.Point(93, 54);
            txtLabelContentForbid.Name = "txtLabelContentForbid";
            txtLabelContentForbid.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑";
            txtLabelContentForbid.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            txtLabelContentForbid.Size = new System.Drawing.Size(170, 21);
            txtLabelContentForbid.TabIndex = 36;
            txtLabelContentForbid.Text = "";
            txtLabelContentForbid.TransferedStrs = "";
            txtLabelContentForbid.WordWrap = false;
            // 
            // llContentMust
            // 
            llContentMust.AutoSize = true;
            llContentMust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llContentMust.Location = new System.Drawing.Point(269, 28);
            llContentMust.Name = "llContentMust";
            llContentMust.Size = new System.Drawing.Size(11, 12);
            llContentMust.TabIndex = 31;
            llContentMust.TabStop = true;
            llContentMust.Text = "|";
            llContentMust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoContentMust);
            // 
            // txtLabelContentMust
            // 
            txtLabelContentMust.CommonHighlightStrs = "";
            txtLabelContentMust.DetectUrls = false;
            txtLabelContentMust.Font = new System.Drawing.Font("宋体", 9F);
            txtLabelContentMust.HighlightColor = System.Drawing.Color.Green;
            txtLabelContentMust.IsBold = true;
            txtLabelContentMust.Location = new System.Drawing.Point(93, 23);
            txtLabelContentMust.Name = "txtLabelContentMust";
            txtLabelContentMust.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑";
            txtLabelContentMust.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            txtLabelContentMust.Size = new System.Drawing.Size(171, 21);
            txtLabelContentMust.TabIndex = 33;
            txtLabelContentMust.Text = "";
            txtLabelContentMust.TransferedStrs = "";
            txtLabelContentMust.WordWrap = false;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(10, 59);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(77, 12);
            label38.TabIndex = 120;
            label38.Text = "内容不得包含";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(10, 28);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(77, 12);
            label29.TabIndex = 120;
            label29.Text = "内容必须包含";
            // 
            // tpFileDownOption
            // 
            tpFileDownOption.Controls.Add(groupBox2);
            tpFileDownOption.Location = new System.Drawing.Point(4, 14);
            tpFileDownOption.Name = "tpFileDownOption";
            tpFileDownOption.Padding = new System.Windows.Forms.Padding(3);
            tpFileDownOption.Size = new System.Drawing.Size(393, 162);
            tpFileDownOption.TabIndex = 8;
            tpFileDownOption.Text = "文件下载";
            tpFileDownOption.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(selectFileName);
            groupBox2.Controls.Add(selectDir);
            groupBox2.Controls.Add(ckDownloadOtherFile);
            groupBox2.Controls.Add(llFileNameOr);
            groupBox2.Controls.Add(ckDownloadImage);
            groupBox2.Controls.Add(llFileNameMust);
            groupBox2.Controls.Add(hlFileUrlMust);
            groupBox2.Controls.Add(hlFileSaveDir);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(ckOnlyFetchValidUrl);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(hlFileSaveFormat);
            groupBox2.Controls.Add(label35);
            groupBox2.Controls.Add(ckFillRelativeUrl);
            groupBox2.Location = new System.Drawing.Point(3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(390, 156);
            groupBox2.TabIndex = 122;
            groupBox2.TabStop = false;
            groupBox2.Text = "文件下载选项";
            // 
            // selectFileName
            // 
            selectFileName.BackColor = System.Drawing.Color.Transparent;
            selectFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectFileName.BackgroundImage")));
            selectFileName.Location = new System.Drawing.Point(321, 129);
            selectFileName.Name = "selectFileName";
            selectFileName.Size = new System.Drawing.Size(10, 11);
            selectFileName.TabIndex = 75;
            selectFileName.Click += new System.EventHandler(ShowFileNameMenu);
            // 
            // selectDir
            // 
            selectDir.BackColor = System.Drawing.Color.Transparent;
            selectDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectDir.BackgroundImage")));
            selectDir.Location = new System.Drawing.Point(321, 102);
            selectDir.Name = "selectDir";
            selectDir.Size = new System.Drawing.Size(10, 11);
            selectDir.TabIndex = 74;
            selectDir.Click += new System.EventHandler(ShowSaveDirMenu);
            // 
            // ckDownloadOtherFile
            // 
            ckDownloadOtherFile.AutoSize = true;
            ckDownloadOtherFile.Location = new System.Drawing.Point(216, 44);
            ckDownloadOtherFile.Name = "ckDownloadOtherFile";
            ckDownloadOtherFile.Size = new System.Drawing.Size(108, 16);
            ckDownloadOtherFile.TabIndex = 2;
            ckDownloadOtherFile.Text = "探测文件并下载";
            ckDownloadOtherFile.UseVisualStyleBackColor = true;
            ckDownloadOtherFile.CheckedChanged += new System.EventHandler(ToggleDownloadOtherFile);
            // 
            // llFileNameOr
            // 
            llFileNameOr.AutoSize = true;
            llFileNameOr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llFileNameOr.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            llFileNameOr.Location = new System.Drawing.Point(340, 76);
            llFileNameOr.Name = "llFileNameOr";
            llFileNameOr.Size = new System.Drawing.Size(11, 12);
            llFileNameOr.TabIndex = 67;
            llFileNameOr.TabStop = true;
            llFileNameOr.Text = "|";
            llFileNameOr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoFileUrl);
            // 
            // ckDownloadImage
            // 
            ckDownloadImage.AutoSize = true;
            ckDownloadImage.Location = new System.Drawing.Point(216, 21);
            ckDownloadImage.Name = "ckDownloadImage";
            ckDownloadImage.Size = new System.Drawing.Size(72, 16);
            ckDownloadImage.TabIndex = 0;
            ckDownloadImage.Text = "下载图片";
            ckDownloadImage.UseVisualStyleBackColor = true;
            // 
            // llFileNameMust
            // 
            llFileNameMust.AutoSize = true;
            llFileNameMust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llFileNameMust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            llFileNameMust.Location = new System.Drawing.Point(318, 76);
            llFileNameMust.Name = "llFileNameMust";
            llFileNameMust.Size = new System.Drawing.Size(23, 12);
            llFileNameMust.TabIndex = 66;
            llFileNameMust.TabStop = true;
            llFileNameMust.Text = "(*)";
            llFileNameMust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoFileUrl);
            // 
            // hlFileUrlMust
            // 
            hlFileUrlMust.CommonHighlightStrs = "(*)%|%|";
            hlFileUrlMust.DetectUrls = false;
            hlFileUrlMust.HighlightColor = System.Drawing.Color.Green;
            hlFileUrlMust.IsBold = true;
            hlFileUrlMust.Location = new System.Drawing.Point(98, 71);
            hlFileUrlMust.Name = "hlFileUrlMust";
            hlFileUrlMust.RegexStrs = "";
            hlFileUrlMust.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            hlFileUrlMust.Size = new System.Drawing.Size(208, 21);
            hlFileUrlMust.TabIndex = 65;
            hlFileUrlMust.Text = "";
            hlFileUrlMust.TransferedStrs = "";
            hlFileUrlMust.WordWrap = false;
            // 
            // hlFileSaveDir
            // 
            hlFileSaveDir.CommonHighlightStrs = "[原文件名]%|%[自增ID]%|%[自增ID]%|%[任务名]%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K%|%[文件扩展名]";
            hlFileSaveDir.DetectUrls = false;
            hlFileSaveDir.HighlightColor = System.Drawing.Color.Green;
            hlFileSaveDir.IsBold = true;
            hlFileSaveDir.Location = new System.Drawing.Point(98, 98);
            hlFileSaveDir.Name = "hlFileSaveDir";
            hlFileSaveDir.RegexStrs = "\\[标签:[^/:,\\*\\?\\+<>\\|\\\\[\\]\"]+\\]";
            hlFileSaveDir.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            hlFileSaveDir.Size = new System.Drawing.Size(208, 21);
            hlFileSaveDir.TabIndex = 73;
            hlFileSaveDir.Text = "";
            hlFileSaveDir.TransferedStrs = "%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K";
            hlFileSaveDir.WordWrap = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(14, 101);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(77, 12);
            label23.TabIndex = 72;
            label23.Text = "文件保存目录";
            // 
            // ckOnlyFetchValidUrl
            // 
            ckOnlyFetchValidUrl.AutoSize = true;
            ckOnlyFetchValidUrl.Location = new System.Drawing.Point(16, 46);
            ckOnlyFetchValidUrl.Name = "ckOnlyFetchValidUrl";
            ckOnlyFetchValidUrl.Size = new System.Drawing.Size(168, 16);
            ckOnlyFetchValidUrl.TabIndex = 3;
            ckOnlyFetchValidUrl.Text = "探测文件真实地址但不下载";
            ckOnlyFetchValidUrl.UseVisualStyleBackColor = true;
            ckOnlyFetchValidUrl.CheckedChanged += new System.EventHandler(ToggleOnlyFetchValidUrl);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Tahoma", 8F);
            label24.ForeColor = System.Drawing.Color.Black;
            label24.Location = new System.Drawing.Point(12, 73);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(79, 13);
            label24.TabIndex = 53;
            label24.Text = "文件地址必含";
            // 
            // hlFileSaveFormat
            // 
            hlFileSaveFormat.CommonHighlightStrs = "[随机文件名]%|%[原文件名]%|%[自增ID]%|%[自增ID]%|%[任务名]%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K%|%[文件扩展名]";
            hlFileSaveFormat.DetectUrls = false;
            hlFileSaveFormat.HighlightColor = System.Drawing.Color.Green;
            hlFileSaveFormat.IsBold = true;
            hlFileSaveFormat.Location = new System.Drawing.Point(98, 124);
            hlFileSaveFormat.Name = "hlFileSaveFormat";
            hlFileSaveFormat.RegexStrs = "\\[标签:[^/:,\\*\\?\\+<>\\|\\\\[\\]\"]+\\]";
            hlFileSaveFormat.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            hlFileSaveFormat.Size = new System.Drawing.Size(208, 21);
            hlFileSaveFormat.TabIndex = 70;
            hlFileSaveFormat.Text = "";
            hlFileSaveFormat.TransferedStrs = "d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K";
            hlFileSaveFormat.WordWrap = false;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(14, 128);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(77, 12);
            label35.TabIndex = 69;
            label35.Text = "文件保存格式";
            // 
            // ckFillRelativeUrl
            // 
            ckFillRelativeUrl.AutoSize = true;
            ckFillRelativeUrl.Location = new System.Drawing.Point(16, 21);
            ckFillRelativeUrl.Name = "ckFillRelativeUrl";
            ckFillRelativeUrl.Size = new System.Drawing.Size(168, 16);
            ckFillRelativeUrl.TabIndex = 4;
            ckFillRelativeUrl.Text = "将相对地址补全为绝对地址";
            ckFillRelativeUrl.UseVisualStyleBackColor = true;
            // 
            // tpPureRegex
            // 
            tpPureRegex.Controls.Add(groupBox7);
            tpPureRegex.Location = new System.Drawing.Point(4, 14);
            tpPureRegex.Name = "tpPureRegex";
            tpPureRegex.Padding = new System.Windows.Forms.Padding(3);
            tpPureRegex.Size = new System.Drawing.Size(393, 162);
            tpPureRegex.TabIndex = 10;
            tpPureRegex.Text = "纯正则替换";
            tpPureRegex.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(btnPureRegexAdd);
            groupBox7.Controls.Add(label13);
            groupBox7.Controls.Add(label12);
            groupBox7.Controls.Add(tbPureRegexNew);
            groupBox7.Controls.Add(tbPureRegexOld);
            groupBox7.Location = new System.Drawing.Point(3, 4);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(390, 156);
            groupBox7.TabIndex = 4;
            groupBox7.TabStop = false;
            groupBox7.Text = "纯正则替换";
            // 
            // btnPureRegexAdd
            // 
            btnPureRegexAdd.Location = new System.Drawing.Point(304, 126);
            btnPureRegexAdd.Name = "btnPureRegexAdd";
            btnPureRegexAdd.Size = new System.Drawing.Size(75, 23);
            btnPureRegexAdd.TabIndex = 8;
            btnPureRegexAdd.Text = "确定";
            btnPureRegexAdd.UseVisualStyleBackColor = true;
            btnPureRegexAdd.Click += new System.EventHandler(AddRegexReplaceFilter);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(17, 77);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(77, 12);
            label13.TabIndex = 7;
            label13.Text = "替换后表达式";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(17, 24);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(77, 12);
            label12.TabIndex = 6;
            label12.Text = "原正则表达式";
            // 
            // tbPureRegexNew
            // 
            tbPureRegexNew.Location = new System.Drawing.Point(103, 74);
            tbPureRegexNew.Multiline = true;
            tbPureRegexNew.Name = "tbPureRegexNew";
            tbPureRegexNew.Size = new System.Drawing.Size(276, 42);
            tbPureRegexNew.TabIndex = 4;
            // 
            // tbPureRegexOld
            // 
            tbPureRegexOld.Location = new System.Drawing.Point(103, 24);
            tbPureRegexOld.Multiline = true;
            tbPureRegexOld.Name = "tbPureRegexOld";
            tbPureRegexOld.Size = new System.Drawing.Size(276, 42);
            tbPureRegexOld.TabIndex = 5;
            // 
            // tpHttpHeader
            // 
            tpHttpHeader.Controls.Add(groupBox13);
            tpHttpHeader.Location = new System.Drawing.Point(4, 14);
            tpHttpHeader.Name = "tpHttpHeader";
            tpHttpHeader.Padding = new System.Windows.Forms.Padding(3);
            tpHttpHeader.Size = new System.Drawing.Size(393, 162);
            tpHttpHeader.TabIndex = 12;
            tpHttpHeader.Text = "Http头信息提取";
            tpHttpHeader.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(btnHttpHeaderOk);
            groupBox13.Controls.Add(rdHeaderHtml);
            groupBox13.Controls.Add(rdHeaderPageUrl);
            groupBox13.Controls.Add(rdHeaderLocation);
            groupBox13.Controls.Add(rdHeaderLastModified);
            groupBox13.Controls.Add(rdHeaderAll);
            groupBox13.Location = new System.Drawing.Point(3, 4);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(390, 156);
            groupBox13.TabIndex = 1;
            groupBox13.TabStop = false;
            groupBox13.Text = "Http头信息提取";
            // 
            // btnHttpHeaderOk
            // 
            btnHttpHeaderOk.Location = new System.Drawing.Point(278, 122);
            btnHttpHeaderOk.Name = "btnHttpHeaderOk";
            btnHttpHeaderOk.Size = new System.Drawing.Size(75, 23);
            btnHttpHeaderOk.TabIndex = 9;
            btnHttpHeaderOk.Text = "确定";
            btnHttpHeaderOk.UseVisualStyleBackColor = true;
            btnHttpHeaderOk.Click += new System.EventHandler(AddHttpHeaderFilter);
            // 
            // rdHeaderHtml
            // 
            rdHeaderHtml.AutoSize = true;
            rdHeaderHtml.Location = new System.Drawing.Point(24, 119);
            rdHeaderHtml.Name = "rdHeaderHtml";
            rdHeaderHtml.Size = new System.Drawing.Size(215, 16);
            rdHeaderHtml.TabIndex = 0;
            rdHeaderHtml.Text = "以Http请求的响应正文填充当前标签";
            rdHeaderHtml.UseVisualStyleBackColor = true;
            // 
            // rdHeaderPageUrl
            // 
            rdHeaderPageUrl.AutoSize = true;
            rdHeaderPageUrl.Location = new System.Drawing.Point(24, 95);
            rdHeaderPageUrl.Name = "rdHeaderPageUrl";
            rdHeaderPageUrl.Size = new System.Drawing.Size(215, 16);
            rdHeaderPageUrl.TabIndex = 0;
            rdHeaderPageUrl.Text = "以Http请求的网页地址填充当前标签";
            rdHeaderPageUrl.UseVisualStyleBackColor = true;
            // 
            // rdHeaderLocation
            // 
            rdHeaderLocation.AutoSize = true;
            rdHeaderLocation.Location = new System.Drawing.Point(24, 48);
            rdHeaderLocation.Name = "rdHeaderLocation";
            rdHeaderLocation.Size = new System.Drawing.Size(347, 16);
            rdHeaderLocation.TabIndex = 0;
            rdHeaderLocation.Text = "以Http请求返回的Location填充当前标签(无Location则为空)";
            rdHeaderLocation.UseVisualStyleBackColor = true;
            // 
            // rdHeaderLastModified
            // 
            rdHeaderLastModified.AutoSize = true;
            rdHeaderLastModified.Location = new System.Drawing.Point(24, 72);
            rdHeaderLastModified.Name = "rdHeaderLastModified";
            rdHeaderLastModified.Size = new System.Drawing.Size(293, 16);
            rdHeaderLastModified.TabIndex = 0;
            rdHeaderLastModified.Text = "以Http请求返回的Last-Modified内容填充当前标签";
            rdHeaderLastModified.UseVisualStyleBackColor = true;
            // 
            // rdHeaderAll
            // 
            rdHeaderAll.AutoSize = true;
            rdHeaderAll.Checked = true;
            rdHeaderAll.Location = new System.Drawing.Point(24, 24);
            rdHeaderAll.Name = "rdHeaderAll";
            rdHeaderAll.Size = new System.Drawing.Size(251, 16);
            rdHeaderAll.TabIndex = 0;
            rdHeaderAll.TabStop = true;
            rdHeaderAll.Text = "以Http请求返回的Header内容填充当前标签";
            rdHeaderAll.UseVisualStyleBackColor = true;
            // 
            // tpTextEncode
            // 
            tpTextEncode.Controls.Add(groupBox14);
            tpTextEncode.Location = new System.Drawing.Point(4, 14);
            tpTextEncode.Name = "tpTextEncode";
            tpTextEncode.Padding = new System.Windows.Forms.Padding(3);
            tpTextEncode.Size = new System.Drawing.Size(393, 162);
            tpTextEncode.TabIndex = 13;
            tpTextEncode.Text = "字符编码";
            tpTextEncode.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(btnTextEncodeOk);
            groupBox14.Controls.Add(label2);
            groupBox14.Controls.Add(cbEncoding);
            groupBox14.Controls.Add(rdURLDecode);
            groupBox14.Controls.Add(rdURLEncode);
            groupBox14.Controls.Add(groupBox4);
            groupBox14.Controls.Add(rdFromJsString);
            groupBox14.Controls.Add(rdToJsString);
            groupBox14.Controls.Add(rdHtmlEncode);
            groupBox14.Controls.Add(rdFromBase64);
            groupBox14.Controls.Add(rdToBase64);
            groupBox14.Controls.Add(rdHtmlDecode);
            groupBox14.Location = new System.Drawing.Point(3, 4);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(390, 156);
            groupBox14.TabIndex = 2;
            groupBox14.TabStop = false;
            groupBox14.Text = "字符编/解码";
            // 
            // btnTextEncodeOk
            // 
            btnTextEncodeOk.Location = new System.Drawing.Point(284, 117);
            btnTextEncodeOk.Name = "btnTextEncodeOk";
            btnTextEncodeOk.Size = new System.Drawing.Size(75, 23);
            btnTextEncodeOk.TabIndex = 15;
            btnTextEncodeOk.Text = "确定";
            btnTextEncodeOk.UseVisualStyleBackColor = true;
            btnTextEncodeOk.Click += new System.EventHandler(AddEncodingFilter);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(229, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 14;
            label2.Text = "URL编码:";
            // 
            // cbEncoding
            // 
            cbEncoding.FormattingEnabled = true;
            cbEncoding.ItemHeight = 12;
            cbEncoding.Location = new System.Drawing.Point(284, 23);
            cbEncoding.Name = "cbEncoding";
            cbEncoding.Size = new System.Drawing.Size(85, 20);
            cbEncoding.TabIndex = 13;
            // 
            // rdURLDecode
            // 
            rdURLDecode.AutoSize = true;
            rdURLDecode.Checked = true;
            rdURLDecode.Location = new System.Drawing.Point(130, 26);
            rdURLDecode.Name = "rdURLDecode";
            rdURLDecode.Size = new System.Drawing.Size(77, 16);
            rdURLDecode.TabIndex = 11;
            rdURLDecode.TabStop = true;
            rdURLDecode.Text = "URLDecode";
            rdURLDecode.UseVisualStyleBackColor = true;
            // 
            // rdURLEncode
            // 
            rdURLEncode.AutoSize = true;
            rdURLEncode.Location = new System.Drawing.Point(18, 25);
            rdURLEncode.Name = "rdURLEncode";
            rdURLEncode.Size = new System.Drawing.Size(77, 16);
            rdURLEncode.TabIndex = 12;
            rdURLEncode.Text = "URLEncode";
            rdURLEncode.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Location = new System.Drawing.Point(9, 49);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(365, 2);
            groupBox4.TabIndex = 9;
            groupBox4.TabStop = false;
            // 
            // rdFromJsString
            // 
            rdFromJsString.AutoSize = true;
            rdFromJsString.Location = new System.Drawing.Point(129, 82);
            rdFromJsString.Name = "rdFromJsString";
            rdFromJsString.Size = new System.Drawing.Size(107, 16);
            rdFromJsString.TabIndex = 7;
            rdFromJsString.Text = "From JS String";
            rdFromJsString.UseVisualStyleBackColor = true;
            // 
            // rdToJsString
            // 
            rdToJsString.AutoSize = true;
            rdToJsString.Location = new System.Drawing.Point(17, 82);
            rdToJsString.Name = "rdToJsString";
            rdToJsString.Size = new System.Drawing.Size(95, 16);
            rdToJsString.TabIndex = 8;
            rdToJsString.Text = "To JS String";
            rdToJsString.UseVisualStyleBackColor = true;
            // 
            // rdHtmlEncode
            // 
            rdHtmlEncode.AutoSize = true;
            rdHtmlEncode.Location = new System.Drawing.Point(17, 58);
            rdHtmlEncode.Name = "rdHtmlEncode";
            rdHtmlEncode.Size = new System.Drawing.Size(89, 16);
            rdHtmlEncode.TabIndex = 6;
            rdHtmlEncode.Text = "HTML Encode";
            rdHtmlEncode.UseVisualStyleBackColor = true;
            // 
            // rdFromBase64
            // 
            rdFromBase64.AutoSize = true;
            rdFromBase64.Location = new System.Drawing.Point(129, 106);
            rdFromBase64.Name = "rdFromBase64";
            rdFromBase64.Size = new System.Drawing.Size(89, 16);
            rdFromBase64.TabIndex = 3;
            rdFromBase64.Text = "From Base64";
            rdFromBase64.UseVisualStyleBackColor = true;
            // 
            // rdToBase64
            // 
            rdToBase64.AutoSize = true;
            rdToBase64.Location = new System.Drawing.Point(17, 106);
            rdToBase64.Name = "rdToBase64";
            rdToBase64.Size = new System.Drawing.Size(77, 16);
            rdToBase64.TabIndex = 4;
            rdToBase64.Text = "To Base64";
            rdToBase64.UseVisualStyleBackColor = true;
            // 
            // rdHtmlDecode
            // 
            rdHtmlDecode.AutoSize = true;
            rdHtmlDecode.Location = new System.Drawing.Point(129, 58);
            rdHtmlDecode.Name = "rdHtmlDecode";
            rdHtmlDecode.Size = new System.Drawing.Size(89, 16);
            rdHtmlDecode.TabIndex = 5;
            rdHtmlDecode.Text = "HTML Decode";
            rdHtmlDecode.UseVisualStyleBackColor = true;
            // 
            // tpOcr
            // 
            tpOcr.Controls.Add(groupBox15);
            tpOcr.Location = new System.Drawing.Point(4, 14);
            tpOcr.Name = "tpOcr";
            tpOcr.Padding = new System.Windows.Forms.Padding(3);
            tpOcr.Size = new System.Drawing.Size(393, 162);
            tpOcr.TabIndex = 14;
            tpOcr.Text = "OCR识别";
            tpOcr.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(btnOcrExport);
            groupBox15.Controls.Add(label36);
            groupBox15.Controls.Add(btnAddOcr);
            groupBox15.Controls.Add(btnAddOcrConfig);
            groupBox15.Controls.Add(label27);
            groupBox15.Controls.Add(txtOcrName);
            groupBox15.Location = new System.Drawing.Point(3, 4);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(390, 156);
            groupBox15.TabIndex = 7;
            groupBox15.TabStop = false;
            groupBox15.Text = "OCR识别";
            // 
            // btnOcrExport
            // 
            btnOcrExport.Location = new System.Drawing.Point(173, 88);
            btnOcrExport.Name = "btnOcrExport";
            btnOcrExport.Size = new System.Drawing.Size(104, 23);
            btnOcrExport.TabIndex = 7;
            btnOcrExport.Text = "导出配置到文件";
            btnOcrExport.UseVisualStyleBackColor = true;
            btnOcrExport.Click += new System.EventHandler(ExportOcrConfig);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ForeColor = System.Drawing.Color.ForestGreen;
            label36.Location = new System.Drawing.Point(11, 17);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(359, 24);
            label36.TabIndex = 3;
            label36.Text = "OCR识别的标签结果为单个的图片地址，程序会访问并下载该图片并\r\n调用识别程序进行识别";
            // 
            // btnAddOcr
            // 
            btnAddOcr.Location = new System.Drawing.Point(295, 117);
            btnAddOcr.Name = "btnAddOcr";
            btnAddOcr.Size = new System.Drawing.Size(75, 23);
            btnAddOcr.TabIndex = 0;
            btnAddOcr.Text = "确定";
            btnAddOcr.UseVisualStyleBackColor = true;
            btnAddOcr.Click += new System.EventHandler(AddOcrFilter);
            // 
            // btnAddOcrConfig
            // 
            btnAddOcrConfig.Location = new System.Drawing.Point(11, 88);
            btnAddOcrConfig.Name = "btnAddOcrConfig";
            btnAddOcrConfig.Size = new System.Drawing.Size(148, 23);
            btnAddOcrConfig.TabIndex = 1;
            btnAddOcrConfig.Text = "点击这里选择配置文件";
            btnAddOcrConfig.UseVisualStyleBackColor = true;
            btnAddOcrConfig.Click += new System.EventHandler(BrowseOcrConfig);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(11, 57);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(77, 12);
            label27.TabIndex = 6;
            label27.Text = "OCR配置文件:";
            // 
            // txtOcrName
            // 
            txtOcrName.Enabled = false;
            txtOcrName.Location = new System.Drawing.Point(91, 52);
            txtOcrName.Name = "txtOcrName";
            txtOcrName.Size = new System.Drawing.Size(105, 21);
            txtOcrName.TabIndex = 4;
            // 
            // tpSubstring
            // 
            tpSubstring.Controls.Add(groupBox16);
            tpSubstring.Location = new System.Drawing.Point(4, 14);
            tpSubstring.Name = "tpSubstring";
            tpSubstring.Padding = new System.Windows.Forms.Padding(3);
            tpSubstring.Size = new System.Drawing.Size(393, 162);
            tpSubstring.TabIndex = 16;
            tpSubstring.Text = "字符截取";
            tpSubstring.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(btnSubStringOK);
            groupBox16.Controls.Add(hlSubStartFilter);
            groupBox16.Controls.Add(hlSubEndFilter);
            groupBox16.Controls.Add(llbSubEndFilter);
            groupBox16.Controls.Add(label40);
            groupBox16.Controls.Add(label39);
            groupBox16.Controls.Add(llbSubStartFilter);
            groupBox16.Location = new System.Drawing.Point(3, 4);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(390, 156);
            groupBox16.TabIndex = 93;
            groupBox16.TabStop = false;
            groupBox16.Text = "内容截取";
            // 
            // btnSubStringOK
            // 
            btnSubStringOK.Location = new System.Drawing.Point(279, 122);
            btnSubStringOK.Name = "btnSubStringOK";
            btnSubStringOK.Size = new System.Drawing.Size(75, 23);
            btnSubStringOK.TabIndex = 92;
            btnSubStringOK.Text = "确定";
            btnSubStringOK.UseVisualStyleBackColor = true;
            btnSubStringOK.Click += new System.EventHandler(AddSubstringFilter);
            // 
            // hlSubStartFilter
            // 
            hlSubStartFilter.CommonHighlightStrs = "(*)";
            hlSubStartFilter.DetectUrls = false;
            hlSubStartFilter.HighlightColor = System.Drawing.Color.Green;
            hlSubStartFilter.IsBold = true;
            hlSubStartFilter.Location = new System.Drawing.Point(36, 19);
            hlSubStartFilter.Name = "hlSubStartFilter";
            hlSubStartFilter.RegexStrs = "";
            hlSubStartFilter.Size = new System.Drawing.Size(138, 94);
            hlSubStartFilter.TabIndex = 86;
            hlSubStartFilter.Text = "";
            hlSubStartFilter.TransferedStrs = "";
            // 
            // hlSubEndFilter
            // 
            hlSubEndFilter.CommonHighlightStrs = "(*)";
            hlSubEndFilter.DetectUrls = false;
            hlSubEndFilter.HighlightColor = System.Drawing.Color.Green;
            hlSubEndFilter.IsBold = true;
            hlSubEndFilter.Location = new System.Drawing.Point(215, 19);
            hlSubEndFilter.Name = "hlSubEndFilter";
            hlSubEndFilter.RegexStrs = "";
            hlSubEndFilter.Size = new System.Drawing.Size(138, 94);
            hlSubEndFilter.TabIndex = 87;
            hlSubEndFilter.Text = "";
            hlSubEndFilter.TransferedStrs = "";
            // 
            // llbSubEndFilter
            // 
            llbSubEndFilter.AutoSize = true;
            llbSubEndFilter.Font = new System.Drawing.Font("宋体", 9F);
            llbSubEndFilter.Location = new System.Drawing.Point(186, 90);
            llbSubEndFilter.Name = "llbSubEndFilter";
            llbSubEndFilter.Size = new System.Drawing.Size(23, 12);
            llbSubEndFilter.TabIndex = 90;
            llbSubEndFilter.TabStop = true;
            llbSubEndFilter.Text = "(*)";
            llbSubEndFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoSubstringEnd);
            // 
            // label40
            // 
            label40.Location = new System.Drawing.Point(14, 20);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 70);
            label40.TabIndex = 89;
            label40.Text = "开始字符串";
            // 
            // label39
            // 
            label39.Location = new System.Drawing.Point(190, 22);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(16, 72);
            label39.TabIndex = 88;
            label39.Text = "结束字符串";
            // 
            // llbSubStartFilter
            // 
            llbSubStartFilter.AutoSize = true;
            llbSubStartFilter.Font = new System.Drawing.Font("宋体", 9F);
            llbSubStartFilter.Location = new System.Drawing.Point(11, 89);
            llbSubStartFilter.Name = "llbSubStartFilter";
            llbSubStartFilter.Size = new System.Drawing.Size(23, 12);
            llbSubStartFilter.TabIndex = 91;
            llbSubStartFilter.TabStop = true;
            llbSubStartFilter.Text = "(*)";
            llbSubStartFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoSubstringStart);
            // 
            // tpSynonym
            // 
            tpSynonym.Controls.Add(groupBox17);
            tpSynonym.Location = new System.Drawing.Point(4, 14);
            tpSynonym.Name = "tpSynonym";
            tpSynonym.Padding = new System.Windows.Forms.Padding(3);
            tpSynonym.Size = new System.Drawing.Size(393, 162);
            tpSynonym.TabIndex = 17;
            tpSynonym.Text = "同义词替换";
            tpSynonym.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(llbEditSynonym);
            groupBox17.Controls.Add(label42);
            groupBox17.Controls.Add(chkIsReplaceAll);
            groupBox17.Controls.Add(cbSynonym);
            groupBox17.Controls.Add(btnAddSynonym);
            groupBox17.Controls.Add(label6);
            groupBox17.Location = new System.Drawing.Point(3, 4);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(390, 156);
            groupBox17.TabIndex = 3;
            groupBox17.TabStop = false;
            groupBox17.Text = "同义词替换";
            // 
            // llbEditSynonym
            // 
            llbEditSynonym.AutoSize = true;
            llbEditSynonym.Location = new System.Drawing.Point(243, 36);
            llbEditSynonym.Name = "llbEditSynonym";
            llbEditSynonym.Size = new System.Drawing.Size(65, 12);
            llbEditSynonym.TabIndex = 5;
            llbEditSynonym.TabStop = true;
            llbEditSynonym.Text = "编辑同义词";
            llbEditSynonym.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OpenSynonymEditor);
            // 
            // label42
            // 
            label42.Location = new System.Drawing.Point(101, 68);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(269, 40);
            label42.TabIndex = 4;
            label42.Text = "（比如a,b两个词，如果在内容中找到a，则用b替换，如果找到b,则用a替换,按先后次序进行替换）";
            // 
            // chkIsReplaceAll
            // 
            chkIsReplaceAll.AutoSize = true;
            chkIsReplaceAll.Location = new System.Drawing.Point(30, 67);
            chkIsReplaceAll.Name = "chkIsReplaceAll";
            chkIsReplaceAll.Size = new System.Drawing.Size(72, 16);
            chkIsReplaceAll.TabIndex = 3;
            chkIsReplaceAll.Text = "双向替换";
            chkIsReplaceAll.UseVisualStyleBackColor = true;
            // 
            // cbSynonym
            // 
            cbSynonym.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSynonym.FormattingEnabled = true;
            cbSynonym.Location = new System.Drawing.Point(99, 32);
            cbSynonym.Name = "cbSynonym";
            cbSynonym.Size = new System.Drawing.Size(121, 20);
            cbSynonym.TabIndex = 0;
            // 
            // btnAddSynonym
            // 
            btnAddSynonym.Location = new System.Drawing.Point(278, 122);
            btnAddSynonym.Name = "btnAddSynonym";
            btnAddSynonym.Size = new System.Drawing.Size(75, 23);
            btnAddSynonym.TabIndex = 1;
            btnAddSynonym.Text = "确定";
            btnAddSynonym.UseVisualStyleBackColor = true;
            btnAddSynonym.Click += new System.EventHandler(AddSynonymFilter);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(28, 35);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 12);
            label6.TabIndex = 2;
            label6.Text = "同义词分组";
            // 
            // tpFillEmpty
            // 
            tpFillEmpty.Controls.Add(btnAddFillEmpty);
            tpFillEmpty.Controls.Add(label43);
            tpFillEmpty.Controls.Add(tbFixData);
            tpFillEmpty.Location = new System.Drawing.Point(4, 14);
            tpFillEmpty.Name = "tpFillEmpty";
            tpFillEmpty.Size = new System.Drawing.Size(393, 162);
            tpFillEmpty.TabIndex = 18;
            tpFillEmpty.Text = "空内容缺省";
            tpFillEmpty.UseVisualStyleBackColor = true;
            // 
            // btnAddFillEmpty
            // 
            btnAddFillEmpty.Location = new System.Drawing.Point(298, 110);
            btnAddFillEmpty.Name = "btnAddFillEmpty";
            btnAddFillEmpty.Size = new System.Drawing.Size(75, 23);
            btnAddFillEmpty.TabIndex = 2;
            btnAddFillEmpty.Text = "确定";
            btnAddFillEmpty.UseVisualStyleBackColor = true;
            btnAddFillEmpty.Click += new System.EventHandler(AddFillEmptyFilter);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(21, 18);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(257, 12);
            label43.TabIndex = 1;
            label43.Text = "如果标签的值为空，用以下的字符串作为缺省值";
            // 
            // tbFixData
            // 
            tbFixData.Location = new System.Drawing.Point(23, 46);
            tbFixData.Multiline = true;
            tbFixData.Name = "tbFixData";
            tbFixData.Size = new System.Drawing.Size(255, 87);
            tbFixData.TabIndex = 0;
            // 
            // tpFillBothEnd
            // 
            tpFillBothEnd.Controls.Add(btnFillBothEnd);
            tpFillBothEnd.Controls.Add(cbEmptyNotFill);
            tpFillBothEnd.Controls.Add(tbEnd);
            tpFillBothEnd.Controls.Add(tbStart);
            tpFillBothEnd.Controls.Add(label45);
            tpFillBothEnd.Controls.Add(label44);
            tpFillBothEnd.Location = new System.Drawing.Point(4, 14);
            tpFillBothEnd.Name = "tpFillBothEnd";
            tpFillBothEnd.Padding = new System.Windows.Forms.Padding(3);
            tpFillBothEnd.Size = new System.Drawing.Size(393, 162);
            tpFillBothEnd.TabIndex = 19;
            tpFillBothEnd.Text = "添加前后缀";
            tpFillBothEnd.UseVisualStyleBackColor = true;
            // 
            // btnFillBothEnd
            // 
            btnFillBothEnd.Location = new System.Drawing.Point(298, 126);
            btnFillBothEnd.Name = "btnFillBothEnd";
            btnFillBothEnd.Size = new System.Drawing.Size(75, 23);
            btnFillBothEnd.TabIndex = 5;
            btnFillBothEnd.Text = "确定";
            btnFillBothEnd.UseVisualStyleBackColor = true;
            btnFillBothEnd.Click += new System.EventHandler(AddFillBothEndFilter);
            // 
            // cbEmptyNotFill
            // 
            cbEmptyNotFill.AutoSize = true;
            cbEmptyNotFill.Location = new System.Drawing.Point(21, 133);
            cbEmptyNotFill.Name = "cbEmptyNotFill";
            cbEmptyNotFill.Size = new System.Drawing.Size(216, 16);
            cbEmptyNotFill.TabIndex = 4;
            cbEmptyNotFill.Text = "如果内容为空，则不添加前后字符串";
            cbEmptyNotFill.UseVisualStyleBackColor = true;
            // 
            // tbEnd
            // 
            tbEnd.Location = new System.Drawing.Point(205, 32);
            tbEnd.Multiline = true;
            tbEnd.Name = "tbEnd";
            tbEnd.Size = new System.Drawing.Size(168, 86);
            tbEnd.TabIndex = 3;
            // 
            // tbStart
            // 
            tbStart.Location = new System.Drawing.Point(21, 32);
            tbStart.Multiline = true;
            tbStart.Name = "tbStart";
            tbStart.Size = new System.Drawing.Size(170, 86);
            tbStart.TabIndex = 3;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(202, 11);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(53, 12);
            label45.TabIndex = 2;
            label45.Text = "后字符串";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(19, 10);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(53, 12);
            label44.TabIndex = 2;
            label44.Text = "前字符串";
            // 
            // tpRandomInsert
            // 
            tpRandomInsert.Controls.Add(chkRandomInsertAllowNextTo);
            tpRandomInsert.Controls.Add(chkRandomInsertNotInHtmlTag);
            tpRandomInsert.Controls.Add(btnOKRandomInsert);
            tpRandomInsert.Controls.Add(label50);
            tpRandomInsert.Controls.Add(numRandInsertRowNum);
            tpRandomInsert.Controls.Add(label49);
            tpRandomInsert.Controls.Add(label53);
            tpRandomInsert.Controls.Add(label48);
            tpRandomInsert.Controls.Add(label47);
            tpRandomInsert.Controls.Add(btnDlgOpenFile);
            tpRandomInsert.Controls.Add(tbRandomInsertBeHind);
            tpRandomInsert.Controls.Add(txtRandomInsertSrcFile);
            tpRandomInsert.Controls.Add(label46);
            tpRandomInsert.Location = new System.Drawing.Point(4, 14);
            tpRandomInsert.Name = "tpRandomInsert";
            tpRandomInsert.Padding = new System.Windows.Forms.Padding(3);
            tpRandomInsert.Size = new System.Drawing.Size(393, 162);
            tpRandomInsert.TabIndex = 20;
            tpRandomInsert.Text = "随机插入";
            tpRandomInsert.UseVisualStyleBackColor = true;
            // 
            // chkRandomInsertAllowNextTo
            // 
            chkRandomInsertAllowNextTo.AutoSize = true;
            chkRandomInsertAllowNextTo.Location = new System.Drawing.Point(14, 135);
            chkRandomInsertAllowNextTo.Name = "chkRandomInsertAllowNextTo";
            chkRandomInsertAllowNextTo.Size = new System.Drawing.Size(264, 16);
            chkRandomInsertAllowNextTo.TabIndex = 8;
            chkRandomInsertAllowNextTo.Text = "允许读取的两行或多行连接到一块插入原内容";
            chkRandomInsertAllowNextTo.UseVisualStyleBackColor = true;
            // 
            // chkRandomInsertNotInHtmlTag
            // 
            chkRandomInsertNotInHtmlTag.AutoSize = true;
            chkRandomInsertNotInHtmlTag.Location = new System.Drawing.Point(246, 75);
            chkRandomInsertNotInHtmlTag.Name = "chkRandomInsertNotInHtmlTag";
            chkRandomInsertNotInHtmlTag.Size = new System.Drawing.Size(144, 16);
            chkRandomInsertNotInHtmlTag.TabIndex = 8;
            chkRandomInsertNotInHtmlTag.Text = "不要插入到html标签内";
            chkRandomInsertNotInHtmlTag.UseVisualStyleBackColor = true;
            // 
            // btnOKRandomInsert
            // 
            btnOKRandomInsert.Location = new System.Drawing.Point(298, 131);
            btnOKRandomInsert.Name = "btnOKRandomInsert";
            btnOKRandomInsert.Size = new System.Drawing.Size(75, 23);
            btnOKRandomInsert.TabIndex = 7;
            btnOKRandomInsert.Text = "确定";
            btnOKRandomInsert.UseVisualStyleBackColor = true;
            btnOKRandomInsert.Click += new System.EventHandler(AddFileLineFilter);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(268, 44);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(119, 12);
            label50.TabIndex = 6;
            label50.Text = "文件必须为UTF-8编码";
            // 
            // numRandInsertRowNum
            // 
            numRandInsertRowNum.Location = new System.Drawing.Point(75, 70);
            numRandInsertRowNum.Minimum = new decimal(new int[] {
													1,
													0,
													0,
													0});
            numRandInsertRowNum.Name = "numRandInsertRowNum";
            numRandInsertRowNum.Size = new System.Drawing.Size(120, 21);
            numRandInsertRowNum.TabIndex = 5;
            numRandInsertRowNum.Value = new decimal(new int[] {
												   1,
												   0,
												   0,
												   0});
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(201, 75);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(17, 12);
            label49.TabIndex = 4;
            label49.Text = "行";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(11, 108);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(125, 12);
            label53.TabIndex = 4;
            label53.Text = "插入到指定字符串后边";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(12, 75);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(53, 12);
            label48.TabIndex = 4;
            label48.Text = "每次读取";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(11, 45);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(59, 12);
            label47.TabIndex = 3;
            label47.Text = "文本文件:";
            // 
            // btnDlgOpenFile
            // 
            btnDlgOpenFile.Location = new System.Drawing.Point(224, 40);
            btnDlgOpenFile.Name = "btnDlgOpenFile";
            btnDlgOpenFile.Size = new System.Drawing.Size(42, 23);
            btnDlgOpenFile.TabIndex = 2;
            btnDlgOpenFile.Text = "...";
            btnDlgOpenFile.UseVisualStyleBackColor = true;
            btnDlgOpenFile.Click += new System.EventHandler(BrowseTextFile);
            // 
            // tbRandomInsertBeHind
            // 
            tbRandomInsertBeHind.Location = new System.Drawing.Point(142, 103);
            tbRandomInsertBeHind.Name = "tbRandomInsertBeHind";
            tbRandomInsertBeHind.Size = new System.Drawing.Size(171, 21);
            tbRandomInsertBeHind.TabIndex = 1;
            // 
            // txtRandomInsertSrcFile
            // 
            txtRandomInsertSrcFile.Location = new System.Drawing.Point(75, 41);
            txtRandomInsertSrcFile.Name = "txtRandomInsertSrcFile";
            txtRandomInsertSrcFile.Size = new System.Drawing.Size(143, 21);
            txtRandomInsertSrcFile.TabIndex = 1;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(12, 18);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(299, 12);
            label46.TabIndex = 0;
            label46.Text = "从一个文本文件中随机读取N行，随机插入到标签内容里";
            // 
            // tpRunCSharp
            // 
            tpRunCSharp.Controls.Add(helpCSMethod);
            tpRunCSharp.Controls.Add(btnTestCompile);
            tpRunCSharp.Controls.Add(label55);
            tpRunCSharp.Controls.Add(label59);
            tpRunCSharp.Controls.Add(label54);
            tpRunCSharp.Controls.Add(btnRunCSharp);
            tpRunCSharp.Controls.Add(tbRunCSharp);
            tpRunCSharp.Location = new System.Drawing.Point(4, 14);
            tpRunCSharp.Name = "tpRunCSharp";
            tpRunCSharp.Padding = new System.Windows.Forms.Padding(3);
            tpRunCSharp.Size = new System.Drawing.Size(393, 162);
            tpRunCSharp.TabIndex = 21;
            tpRunCSharp.Text = "运行C#代码";
            tpRunCSharp.UseVisualStyleBackColor = true;
            // 
            // helpCSMethod
            // 
            helpCSMethod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpCSMethod.BackgroundImage")));
            helpCSMethod.Location = new System.Drawing.Point(278, 9);
            helpCSMethod.Name = "helpCSMethod";
            helpCSMethod.Size = new System.Drawing.Size(16, 16);
            helpCSMethod.TabIndex = 126;
            helpCSMethod.Click += new System.EventHandler(ShowParameterHelp);
            // 
            // btnTestCompile
            // 
            btnTestCompile.Location = new System.Drawing.Point(204, 139);
            btnTestCompile.Name = "btnTestCompile";
            btnTestCompile.Size = new System.Drawing.Size(75, 23);
            btnTestCompile.TabIndex = 3;
            btnTestCompile.Text = "语法检测";
            btnTestCompile.UseVisualStyleBackColor = true;
            btnTestCompile.Click += new System.EventHandler(CompileCode);
            // 
            // label55
            // 
            label55.Location = new System.Drawing.Point(6, 28);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(370, 30);
            label55.TabIndex = 2;
            label55.Text = "string Exec(string txt,string pageurl,CookieCollection     cookie,string headerStr,string urlRefer,string userAgent){";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(8, 130);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(149, 12);
            label54.TabIndex = 2;
            label54.Text = "}   在文本框中编写方法体";
            // 
            // btnRunCSharp
            // 
            btnRunCSharp.Location = new System.Drawing.Point(298, 139);
            btnRunCSharp.Name = "btnRunCSharp";
            btnRunCSharp.Size = new System.Drawing.Size(75, 23);
            btnRunCSharp.TabIndex = 1;
            btnRunCSharp.Text = "确认";
            btnRunCSharp.UseVisualStyleBackColor = true;
            btnRunCSharp.Click += new System.EventHandler(AddRunCSharpFilter);
            // 
            // tbRunCSharp
            // 
            tbRunCSharp.Location = new System.Drawing.Point(10, 60);
            tbRunCSharp.Multiline = true;
            tbRunCSharp.Name = "tbRunCSharp";
            tbRunCSharp.Size = new System.Drawing.Size(371, 67);
            tbRunCSharp.TabIndex = 0;
            tbRunCSharp.Text = "return txt;";
            // 
            // tpIfEmptyDo
            // 
            tpIfEmptyDo.Controls.Add(linkLabel5);
            tpIfEmptyDo.Controls.Add(btnIfEmptyDo);
            tpIfEmptyDo.Controls.Add(label56);
            tpIfEmptyDo.Controls.Add(txtIfEmptyRegexContent);
            tpIfEmptyDo.Controls.Add(linkLabel8);
            tpIfEmptyDo.Controls.Add(label57);
            tpIfEmptyDo.Controls.Add(linkLabel3);
            tpIfEmptyDo.Controls.Add(linkLabel7);
            tpIfEmptyDo.Controls.Add(linkLabel4);
            tpIfEmptyDo.Controls.Add(label58);
            tpIfEmptyDo.Controls.Add(txtIfEmptyRegexCombine);
            tpIfEmptyDo.Controls.Add(linkLabel6);
            tpIfEmptyDo.Location = new System.Drawing.Point(4, 14);
            tpIfEmptyDo.Name = "tpIfEmptyDo";
            tpIfEmptyDo.Padding = new System.Windows.Forms.Padding(3);
            tpIfEmptyDo.Size = new System.Drawing.Size(393, 162);
            tpIfEmptyDo.TabIndex = 22;
            tpIfEmptyDo.Text = "如果提取结果为空";
            tpIfEmptyDo.UseVisualStyleBackColor = true;
            // 
            // linkLabel5
            // 
            linkLabel5.AutoSize = true;
            linkLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel5.Location = new System.Drawing.Point(64, 54);
            linkLabel5.Name = "linkLabel5";
            linkLabel5.Size = new System.Drawing.Size(125, 12);
            linkLabel5.TabIndex = 107;
            linkLabel5.TabStop = true;
            linkLabel5.Text = "(?<content>[\\s\\S]*?)";
            linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyRegex);
            // 
            // btnIfEmptyDo
            // 
            btnIfEmptyDo.Location = new System.Drawing.Point(298, 137);
            btnIfEmptyDo.Name = "btnIfEmptyDo";
            btnIfEmptyDo.Size = new System.Drawing.Size(75, 23);
            btnIfEmptyDo.TabIndex = 2;
            btnIfEmptyDo.Text = "确认";
            btnIfEmptyDo.UseVisualStyleBackColor = true;
            btnIfEmptyDo.Click += new System.EventHandler(AddIfEmptyDoFilter);
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(9, 11);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(245, 12);
            label56.TabIndex = 0;
            label56.Text = "如果提取结果为空，则从原始页面中再次提取";
            // 
            // txtIfEmptyRegexContent
            // 
            txtIfEmptyRegexContent.CommonHighlightStrs = "[参数]%|%(*)";
            txtIfEmptyRegexContent.DetectUrls = false;
            txtIfEmptyRegexContent.HighlightColor = System.Drawing.Color.Green;
            txtIfEmptyRegexContent.IsBold = true;
            txtIfEmptyRegexContent.Location = new System.Drawing.Point(11, 69);
            txtIfEmptyRegexContent.Name = "txtIfEmptyRegexContent";
            txtIfEmptyRegexContent.RegexStrs = "\\(\\?<content>[\\S\\s]*?\\)";
            txtIfEmptyRegexContent.Size = new System.Drawing.Size(179, 61);
            txtIfEmptyRegexContent.TabIndex = 65;
            txtIfEmptyRegexContent.Text = "";
            txtIfEmptyRegexContent.TransferedStrs = "";
            txtIfEmptyRegexContent.TextChanged += new System.EventHandler(ResizeIfEmptyRegexBox);
            // 
            // linkLabel8
            // 
            linkLabel8.AutoSize = true;
            linkLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel8.Location = new System.Drawing.Point(276, 53);
            linkLabel8.Name = "linkLabel8";
            linkLabel8.Size = new System.Drawing.Size(47, 12);
            linkLabel8.TabIndex = 73;
            linkLabel8.TabStop = true;
            linkLabel8.Text = "[参数N]";
            linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyResult);
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(7, 38);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(89, 12);
            label57.TabIndex = 0;
            label57.Text = "正则匹配内容：";
            // 
            // linkLabel3
            // 
            linkLabel3.AutoSize = true;
            linkLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel3.Location = new System.Drawing.Point(146, 38);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(23, 12);
            linkLabel3.TabIndex = 69;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "(*)";
            linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyRegex);
            // 
            // linkLabel7
            // 
            linkLabel7.AutoSize = true;
            linkLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel7.Location = new System.Drawing.Point(322, 38);
            linkLabel7.Name = "linkLabel7";
            linkLabel7.Size = new System.Drawing.Size(47, 12);
            linkLabel7.TabIndex = 72;
            linkLabel7.TabStop = true;
            linkLabel7.Text = "[参数2]";
            linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyResult);
            // 
            // linkLabel4
            // 
            linkLabel4.AutoSize = true;
            linkLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel4.Location = new System.Drawing.Point(101, 38);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new System.Drawing.Size(41, 12);
            linkLabel4.TabIndex = 67;
            linkLabel4.TabStop = true;
            linkLabel4.Text = "[参数]";
            linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyRegex);
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(208, 38);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(65, 12);
            label58.TabIndex = 68;
            label58.Text = "组合结果：";
            // 
            // txtIfEmptyRegexCombine
            // 
            txtIfEmptyRegexCombine.CommonHighlightStrs = "";
            txtIfEmptyRegexCombine.DetectUrls = false;
            txtIfEmptyRegexCombine.HighlightColor = System.Drawing.Color.Green;
            txtIfEmptyRegexCombine.IsBold = true;
            txtIfEmptyRegexCombine.Location = new System.Drawing.Point(210, 69);
            txtIfEmptyRegexCombine.Name = "txtIfEmptyRegexCombine";
            txtIfEmptyRegexCombine.RegexStrs = "\\[参数[\\d]+\\]";
            txtIfEmptyRegexCombine.Size = new System.Drawing.Size(166, 61);
            txtIfEmptyRegexCombine.TabIndex = 70;
            txtIfEmptyRegexCombine.Text = "";
            txtIfEmptyRegexCombine.TransferedStrs = "";
            // 
            // linkLabel6
            // 
            linkLabel6.AutoSize = true;
            linkLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel6.Location = new System.Drawing.Point(276, 38);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new System.Drawing.Size(47, 12);
            linkLabel6.TabIndex = 71;
            linkLabel6.TabStop = true;
            linkLabel6.Text = "[参数1]";
            linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToIfEmptyResult);
            // 
            // btnAdd
            // 
            btnAdd.ContextMenuStrip = contextMenuStrip1;
            btnAdd.Location = new System.Drawing.Point(6, 22);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(60, 23);
            btnAdd.TabIndex = 124;
            btnAdd.Text = "添加";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(ShowAddFilterMenu);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			ifEmptyDoToolStripMenuItem,
																			tsmiReplace,
																			tsmiHtmlTrim,
																			tsmiGetInside,
																			tsmiPureRegex,
																			tsmiSeo,
																			智能提取ToolStripMenuItem,
																			tsmiOher,
																			toolStripMenuItem1,
																			oCRToolStripMenuItem,
																			tsmiForceFillUrl});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(161, 230);
            // 
            // ifEmptyDoToolStripMenuItem
            // 
            ifEmptyDoToolStripMenuItem.Name = "ifEmptyDoToolStripMenuItem";
            ifEmptyDoToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            ifEmptyDoToolStripMenuItem.Tag = "IfEmptyDo";
            ifEmptyDoToolStripMenuItem.Text = "提取内容为空？";
            ifEmptyDoToolStripMenuItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiReplace
            // 
            tsmiReplace.Name = "tsmiReplace";
            tsmiReplace.Size = new System.Drawing.Size(160, 22);
            tsmiReplace.Tag = "ReplaceFilter";
            tsmiReplace.Text = "内容替换";
            tsmiReplace.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHtmlTrim
            // 
            tsmiHtmlTrim.Name = "tsmiHtmlTrim";
            tsmiHtmlTrim.Size = new System.Drawing.Size(160, 22);
            tsmiHtmlTrim.Tag = "RemoveHtmlFilter";
            tsmiHtmlTrim.Text = "Html标签过滤";
            tsmiHtmlTrim.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiGetInside
            // 
            tsmiGetInside.Name = "tsmiGetInside";
            tsmiGetInside.Size = new System.Drawing.Size(160, 22);
            tsmiGetInside.Tag = "SubstringFilter";
            tsmiGetInside.Text = "字符截取";
            tsmiGetInside.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiPureRegex
            // 
            tsmiPureRegex.Name = "tsmiPureRegex";
            tsmiPureRegex.Size = new System.Drawing.Size(160, 22);
            tsmiPureRegex.Tag = "PureRegexFilter";
            tsmiPureRegex.Text = "纯正则替换";
            tsmiPureRegex.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiSeo
            // 
            tsmiSeo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					tsmiAutoTranslate,
																					tsmiGbkToBig5,
																					tsmiBig5ToGbk,
																					tsmiPinyin,
																					tsmiMarsText,
																					tsmiTimeChang});
            tsmiSeo.Name = "tsmiSeo";
            tsmiSeo.Size = new System.Drawing.Size(160, 22);
            tsmiSeo.Text = "数据转换";
            // 
            // tsmiAutoTranslate
            // 
            tsmiAutoTranslate.Name = "tsmiAutoTranslate";
            tsmiAutoTranslate.Size = new System.Drawing.Size(172, 22);
            tsmiAutoTranslate.Tag = "ToEngFilter";
            tsmiAutoTranslate.Text = "将结果汉译英";
            tsmiAutoTranslate.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGbkToBig5
            // 
            tsmiGbkToBig5.Name = "tsmiGbkToBig5";
            tsmiGbkToBig5.Size = new System.Drawing.Size(172, 22);
            tsmiGbkToBig5.Tag = "GbkToBig5Filter";
            tsmiGbkToBig5.Text = "将结果简转繁";
            tsmiGbkToBig5.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiBig5ToGbk
            // 
            tsmiBig5ToGbk.Name = "tsmiBig5ToGbk";
            tsmiBig5ToGbk.Size = new System.Drawing.Size(172, 22);
            tsmiBig5ToGbk.Tag = "Big5ToGbkFilter";
            tsmiBig5ToGbk.Text = "将结果繁转简";
            tsmiBig5ToGbk.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiPinyin
            // 
            tsmiPinyin.Name = "tsmiPinyin";
            tsmiPinyin.Size = new System.Drawing.Size(172, 22);
            tsmiPinyin.Tag = "ToPinyinFilter";
            tsmiPinyin.Text = "自动转化为拼音";
            tsmiPinyin.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiMarsText
            // 
            tsmiMarsText.Name = "tsmiMarsText";
            tsmiMarsText.Size = new System.Drawing.Size(172, 22);
            tsmiMarsText.Tag = "ToMarsFilter";
            tsmiMarsText.Text = "将结果转为火星文";
            tsmiMarsText.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiTimeChang
            // 
            tsmiTimeChang.Name = "tsmiTimeChang";
            tsmiTimeChang.Size = new System.Drawing.Size(172, 22);
            tsmiTimeChang.Tag = "TimeFormat";
            tsmiTimeChang.Text = "时间修正转化";
            tsmiTimeChang.Click += new System.EventHandler(AddFilterByType);
            // 
            // 智能提取ToolStripMenuItem
            // 
            智能提取ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					tsmiGetThumPic,
																					tsmiGetTime,
																					tsmiGetEmail,
																					tsmiGetPhone,
																					tsmiGetTelPhone});
            智能提取ToolStripMenuItem.Name = "智能提取ToolStripMenuItem";
            智能提取ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            智能提取ToolStripMenuItem.Text = "智能提取";
            // 
            // tsmiGetThumPic
            // 
            tsmiGetThumPic.Name = "tsmiGetThumPic";
            tsmiGetThumPic.Size = new System.Drawing.Size(172, 22);
            tsmiGetThumPic.Tag = "GetThumPic";
            tsmiGetThumPic.Text = "提取第一张图片";
            tsmiGetThumPic.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetTime
            // 
            tsmiGetTime.Name = "tsmiGetTime";
            tsmiGetTime.Size = new System.Drawing.Size(172, 22);
            tsmiGetTime.Tag = "GetTime";
            tsmiGetTime.Text = "智能提取时间";
            tsmiGetTime.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetEmail
            // 
            tsmiGetEmail.Name = "tsmiGetEmail";
            tsmiGetEmail.Size = new System.Drawing.Size(172, 22);
            tsmiGetEmail.Tag = "GetEmail";
            tsmiGetEmail.Text = "智能提取邮箱";
            tsmiGetEmail.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetPhone
            // 
            tsmiGetPhone.Name = "tsmiGetPhone";
            tsmiGetPhone.Size = new System.Drawing.Size(172, 22);
            tsmiGetPhone.Tag = "GetPhone";
            tsmiGetPhone.Text = "智能提取手机号码";
            tsmiGetPhone.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetTelPhone
            // 
            tsmiGetTelPhone.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            tsmiGetTelPhone.Enabled = false;
            tsmiGetTelPhone.Name = "tsmiGetTelPhone";
            tsmiGetTelPhone.Size = new System.Drawing.Size(172, 22);
            tsmiGetTelPhone.Tag = "GetTelPhone";
            tsmiGetTelPhone.Text = "智能提取电话号码";
            tsmiGetTelPhone.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiOher
            // 
            tsmiOher.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					tsmiSummary,
																					tsmiAutoWord,
																					tsmiHttpHeader,
																					tsmiHttp,
																					tsmiEncode,
																					tsmiSynonym,
																					tsmiFillempty,
																					tsmiFillBothEnd,
																					tsmiRandomInsert,
																					tsmiRunCSharp});
            tsmiOher.Name = "tsmiOher";
            tsmiOher.Size = new System.Drawing.Size(160, 22);
            tsmiOher.Text = "高级功能";
            // 
            // tsmiSummary
            // 
            tsmiSummary.Name = "tsmiSummary";
            tsmiSummary.Size = new System.Drawing.Size(161, 22);
            tsmiSummary.Tag = "ToSummaryFilter";
            tsmiSummary.Text = "自动摘要";
            tsmiSummary.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiAutoWord
            // 
            tsmiAutoWord.Name = "tsmiAutoWord";
            tsmiAutoWord.Size = new System.Drawing.Size(161, 22);
            tsmiAutoWord.Tag = "ToWordSegFilter";
            tsmiAutoWord.Text = "自动分词";
            tsmiAutoWord.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHttpHeader
            // 
            tsmiHttpHeader.Name = "tsmiHttpHeader";
            tsmiHttpHeader.Size = new System.Drawing.Size(161, 22);
            tsmiHttpHeader.Tag = "HttpHeader";
            tsmiHttpHeader.Text = "Http头信息提取";
            tsmiHttpHeader.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHttp
            // 
            tsmiHttp.Name = "tsmiHttp";
            tsmiHttp.Size = new System.Drawing.Size(161, 22);
            tsmiHttp.Tag = "HttpRequest";
            tsmiHttp.Text = "HTTP请求";
            tsmiHttp.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiEncode
            // 
            tsmiEncode.Name = "tsmiEncode";
            tsmiEncode.Size = new System.Drawing.Size(161, 22);
            tsmiEncode.Tag = "TextEncode";
            tsmiEncode.Text = "字符编码转换";
            tsmiEncode.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiSynonym
            // 
            tsmiSynonym.Name = "tsmiSynonym";
            tsmiSynonym.Size = new System.Drawing.Size(161, 22);
            tsmiSynonym.Tag = "SynonymReplace";
            tsmiSynonym.Text = "同义词替换";
            tsmiSynonym.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiFillempty
            // 
            tsmiFillempty.Name = "tsmiFillempty";
            tsmiFillempty.Size = new System.Drawing.Size(161, 22);
            tsmiFillempty.Tag = "FillEmpty";
            tsmiFillempty.Text = "空内容缺省值";
            tsmiFillempty.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiFillBothEnd
            // 
            tsmiFillBothEnd.Name = "tsmiFillBothEnd";
            tsmiFillBothEnd.Size = new System.Drawing.Size(161, 22);
            tsmiFillBothEnd.Tag = "FillBothEnd";
            tsmiFillBothEnd.Text = "内容加前后缀";
            tsmiFillBothEnd.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiRandomInsert
            // 
            tsmiRandomInsert.Name = "tsmiRandomInsert";
            tsmiRandomInsert.Size = new System.Drawing.Size(161, 22);
            tsmiRandomInsert.Tag = "RandomInsert";
            tsmiRandomInsert.Text = "随机插入";
            tsmiRandomInsert.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiRunCSharp
            // 
            tsmiRunCSharp.Name = "tsmiRunCSharp";
            tsmiRunCSharp.Size = new System.Drawing.Size(161, 22);
            tsmiRunCSharp.Tag = "RunCSharp";
            tsmiRunCSharp.Text = "运行C#代码";
            tsmiRunCSharp.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // oCRToolStripMenuItem
            // 
            oCRToolStripMenuItem.Name = "oCRToolStripMenuItem";
            oCRToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            oCRToolStripMenuItem.Tag = "OcrFilter";
            oCRToolStripMenuItem.Text = "OCR图片识别";
            oCRToolStripMenuItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiForceFillUrl
            // 
            tsmiForceFillUrl.Name = "tsmiForceFillUrl";
            tsmiForceFillUrl.Size = new System.Drawing.Size(160, 22);
            tsmiForceFillUrl.Tag = "ForceFillUrl";
            tsmiForceFillUrl.Text = "补全单网址";
            tsmiForceFillUrl.Click += new System.EventHandler(AddFilterByType);
            // 
            // gbRegexRegion
            // 
            gbRegexRegion.BackColor = System.Drawing.SystemColors.Control;
            gbRegexRegion.Controls.Add(rdTextRecognition);
            gbRegexRegion.Controls.Add(rdMerge);
            gbRegexRegion.Controls.Add(tbgetData);
            gbRegexRegion.Controls.Add(rdXPath);
            gbRegexRegion.Controls.Add(rdRegex);
            gbRegexRegion.Controls.Add(rdInside);
            gbRegexRegion.Controls.Add(panelMultPage);
            gbRegexRegion.Location = new System.Drawing.Point(6, 5);
            gbRegexRegion.Name = "gbRegexRegion";
            gbRegexRegion.Size = new System.Drawing.Size(594, 124);
            gbRegexRegion.TabIndex = 118;
            gbRegexRegion.TabStop = false;
            gbRegexRegion.Text = "提取数据方式";
            // 
            // rdTextRecognition
            // 
            rdTextRecognition.AutoSize = true;
            rdTextRecognition.Location = new System.Drawing.Point(237, 15);
            rdTextRecognition.Name = "rdTextRecognition";
            rdTextRecognition.Size = new System.Drawing.Size(71, 16);
            rdTextRecognition.TabIndex = 121;
            rdTextRecognition.TabStop = true;
            rdTextRecognition.Text = "正文提取";
            rdTextRecognition.UseVisualStyleBackColor = true;
            rdTextRecognition.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdMerge
            // 
            rdMerge.AutoSize = true;
            rdMerge.Location = new System.Drawing.Point(311, 15);
            rdMerge.Name = "rdMerge";
            rdMerge.Size = new System.Drawing.Size(71, 16);
            rdMerge.TabIndex = 120;
            rdMerge.TabStop = true;
            rdMerge.Text = "标签组合";
            rdMerge.UseVisualStyleBackColor = true;
            // 
            // tbgetData
            // 
            tbgetData.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tbgetData.Controls.Add(tpBetween);
            tbgetData.Controls.Add(tpRegex);
            tbgetData.Controls.Add(tpXPath);
            tbgetData.Controls.Add(tpMerge);
            tbgetData.Controls.Add(tpTextRecognition);
            tbgetData.ItemSize = new System.Drawing.Size(60, 5);
            tbgetData.Location = new System.Drawing.Point(5, 34);
            tbgetData.Name = "tbgetData";
            tbgetData.SelectedIndex = 0;
            tbgetData.Size = new System.Drawing.Size(585, 88);
            tbgetData.TabIndex = 119;
            // 
            // tpBetween
            // 
            tpBetween.Controls.Add(panel10);
            tpBetween.Location = new System.Drawing.Point(4, 9);
            tpBetween.Name = "tpBetween";
            tpBetween.Size = new System.Drawing.Size(577, 75);
            tpBetween.TabIndex = 0;
            tpBetween.Text = "b";
            tpBetween.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            panel10.Controls.Add(LblEndStar);
            panel10.Controls.Add(txtStartStr);
            panel10.Controls.Add(label31);
            panel10.Controls.Add(LblStartStar);
            panel10.Controls.Add(txtEndStr);
            panel10.Controls.Add(label32);
            panel10.Location = new System.Drawing.Point(1, -1);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(572, 80);
            panel10.TabIndex = 119;
            // 
            // LblEndStar
            // 
            LblEndStar.AutoSize = true;
            LblEndStar.Font = new System.Drawing.Font("宋体", 9F);
            LblEndStar.Location = new System.Drawing.Point(278, 65);
            LblEndStar.Name = "LblEndStar";
            LblEndStar.Size = new System.Drawing.Size(23, 12);
            LblEndStar.TabIndex = 84;
            LblEndStar.TabStop = true;
            LblEndStar.Text = "(*)";
            LblEndStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoEndString);
            // 
            // txtStartStr
            // 
            txtStartStr.CommonHighlightStrs = "(*)";
            txtStartStr.DetectUrls = false;
            txtStartStr.HighlightColor = System.Drawing.Color.Green;
            txtStartStr.IsBold = true;
            txtStartStr.Location = new System.Drawing.Point(29, 1);
            txtStartStr.Name = "txtStartStr";
            txtStartStr.RegexStrs = "";
            txtStartStr.Size = new System.Drawing.Size(239, 76);
            txtStartStr.TabIndex = 85;
            txtStartStr.Text = "";
            txtStartStr.TransferedStrs = "";
            // 
            // label31
            // 
            label31.Location = new System.Drawing.Point(282, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(16, 72);
            label31.TabIndex = 82;
            label31.Text = "结束字符串";
            // 
            // LblStartStar
            // 
            LblStartStar.AutoSize = true;
            LblStartStar.Font = new System.Drawing.Font("宋体", 9F);
            LblStartStar.Location = new System.Drawing.Point(3, 66);
            LblStartStar.Name = "LblStartStar";
            LblStartStar.Size = new System.Drawing.Size(23, 12);
            LblStartStar.TabIndex = 83;
            LblStartStar.TabStop = true;
            LblStartStar.Text = "(*)";
            LblStartStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoStartString);
            // 
            // txtEndStr
            // 
            txtEndStr.CommonHighlightStrs = "(*)";
            txtEndStr.DetectUrls = false;
            txtEndStr.HighlightColor = System.Drawing.Color.Green;
            txtEndStr.IsBold = true;
            txtEndStr.Location = new System.Drawing.Point(310, 1);
            txtEndStr.Name = "txtEndStr";
            txtEndStr.RegexStrs = "";
            txtEndStr.Size = new System.Drawing.Size(257, 76);
            txtEndStr.TabIndex = 86;
            txtEndStr.Text = "";
            txtEndStr.TransferedStrs = "";
            // 
            // label32
            // 
            label32.Location = new System.Drawing.Point(7, 2);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(16, 68);
            label32.TabIndex = 81;
            label32.Text = "开始字符串";
            // 
            // tpRegex
            // 
            tpRegex.Controls.Add(gbStartEndStr);
            tpRegex.Location = new System.Drawing.Point(4, 9);
            tpRegex.Name = "tpRegex";
            tpRegex.Padding = new System.Windows.Forms.Padding(3);
            tpRegex.Size = new System.Drawing.Size(577, 75);
            tpRegex.TabIndex = 1;
            tpRegex.Text = "r";
            tpRegex.UseVisualStyleBackColor = true;
            // 
            // gbStartEndStr
            // 
            gbStartEndStr.Controls.Add(llYourContentRegex);
            gbStartEndStr.Controls.Add(pbHelpRegex);
            gbStartEndStr.Controls.Add(txtRegexContent);
            gbStartEndStr.Controls.Add(label33);
            gbStartEndStr.Controls.Add(llVarsN);
            gbStartEndStr.Controls.Add(llRegexContent);
            gbStartEndStr.Controls.Add(llVars2);
            gbStartEndStr.Controls.Add(label34);
            gbStartEndStr.Controls.Add(llVars1);
            gbStartEndStr.Controls.Add(llRegexStar);
            gbStartEndStr.Controls.Add(txtRegexCombine);
            gbStartEndStr.Location = new System.Drawing.Point(1, 1);
            gbStartEndStr.Name = "gbStartEndStr";
            gbStartEndStr.Size = new System.Drawing.Size(565, 82);
            gbStartEndStr.TabIndex = 117;
            // 
            // llYourContentRegex
            // 
            llYourContentRegex.AutoSize = true;
            llYourContentRegex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llYourContentRegex.Location = new System.Drawing.Point(167, 3);
            llYourContentRegex.Name = "llYourContentRegex";
            llYourContentRegex.Size = new System.Drawing.Size(83, 12);
            llYourContentRegex.TabIndex = 107;
            llYourContentRegex.TabStop = true;
            llYourContentRegex.Text = "(?<content>?)";
            llYourContentRegex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertContentGroupIntoRegex);
            // 
            // pbHelpRegex
            // 
            pbHelpRegex.Cursor = System.Windows.Forms.Cursors.Hand;
            pbHelpRegex.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpRegex.Image")));
            pbHelpRegex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pbHelpRegex.Location = new System.Drawing.Point(254, 3);
            pbHelpRegex.Name = "pbHelpRegex";
            pbHelpRegex.Size = new System.Drawing.Size(16, 16);
            pbHelpRegex.TabIndex = 106;
            pbHelpRegex.TabStop = false;
            pbHelpRegex.Click += new System.EventHandler(ShowRegexHelp);
            // 
            // txtRegexContent
            // 
            txtRegexContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																| System.Windows.Forms.AnchorStyles.Left)));
            txtRegexContent.CommonHighlightStrs = "[参数]%|%(*)";
            txtRegexContent.DetectUrls = false;
            txtRegexContent.HighlightColor = System.Drawing.Color.Green;
            txtRegexContent.IsBold = true;
            txtRegexContent.Location = new System.Drawing.Point(7, 22);
            txtRegexContent.Name = "txtRegexContent";
            txtRegexContent.RegexStrs = "\\(\\?<content>[\\S\\s]*?\\)";
            txtRegexContent.Size = new System.Drawing.Size(263, 55);
            txtRegexContent.TabIndex = 65;
            txtRegexContent.Text = "";
            txtRegexContent.TransferedStrs = "";
            txtRegexContent.TextChanged += new System.EventHandler(ResizeRegexBox);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(3, 3);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(89, 12);
            label33.TabIndex = 0;
            label33.Text = "正则匹配内容：";
            // 
            // llVarsN
            // 
            llVarsN.AutoSize = true;
            llVarsN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llVarsN.Location = new System.Drawing.Point(466, 5);
            llVarsN.Name = "llVarsN";
            llVarsN.Size = new System.Drawing.Size(47, 12);
            llVarsN.TabIndex = 73;
            llVarsN.TabStop = true;
            llVarsN.Text = "[参数N]";
            llVarsN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParamNPlaceholder);
            // 
            // llRegexContent
            // 
            llRegexContent.AutoSize = true;
            llRegexContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRegexContent.Location = new System.Drawing.Point(96, 3);
            llRegexContent.Name = "llRegexContent";
            llRegexContent.Size = new System.Drawing.Size(41, 12);
            llRegexContent.TabIndex = 67;
            llRegexContent.TabStop = true;
            llRegexContent.Text = "[参数]";
            llRegexContent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParameterPlaceholder);
            // 
            // llVars2
            // 
            llVars2.AutoSize = true;
            llVars2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llVars2.Location = new System.Drawing.Point(414, 5);
            llVars2.Name = "llVars2";
            llVars2.Size = new System.Drawing.Size(47, 12);
            llVars2.TabIndex = 72;
            llVars2.TabStop = true;
            llVars2.Text = "[参数2]";
            llVars2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam2Placeholder);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(291, 5);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(65, 12);
            label34.TabIndex = 68;
            label34.Text = "组合结果：";
            // 
            // llVars1
            // 
            llVars1.AutoSize = true;
            llVars1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llVars1.Location = new System.Drawing.Point(361, 5);
            llVars1.Name = "llVars1";
            llVars1.Size = new System.Drawing.Size(47, 12);
            llVars1.TabIndex = 71;
            llVars1.TabStop = true;
            llVars1.Text = "[参数1]";
            llVars1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam1Placeholder);
            // 
            // llRegexStar
            // 
            llRegexStar.AutoSize = true;
            llRegexStar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            llRegexStar.Location = new System.Drawing.Point(140, 3);
            llRegexStar.Name = "llRegexStar";
            llRegexStar.Size = new System.Drawing.Size(23, 12);
            llRegexStar.TabIndex = 69;
            llRegexStar.TabStop = true;
            llRegexStar.Text = "(*)";
            llRegexStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoRegex);
            // 
            // txtRegexCombine
            // 
            txtRegexCombine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																| System.Windows.Forms.AnchorStyles.Left)));
            txtRegexCombine.CommonHighlightStrs = "";
            txtRegexCombine.DetectUrls = false;
            txtRegexCombine.HighlightColor = System.Drawing.Color.Green;
            txtRegexCombine.IsBold = true;
            txtRegexCombine.Location = new System.Drawing.Point(295, 22);
            txtRegexCombine.Name = "txtRegexCombine";
            txtRegexCombine.RegexStrs = "\\[参数[\\d]+\\]";
            txtRegexCombine.Size = new System.Drawing.Size(263, 55);
            txtRegexCombine.TabIndex = 70;
            txtRegexCombine.Text = "";
            txtRegexCombine.TransferedStrs = "";
            // 
            // tpXPath
            // 
            tpXPath.Controls.Add(panel9);
            tpXPath.Location = new System.Drawing.Point(4, 9);
            tpXPath.Name = "tpXPath";
            tpXPath.Padding = new System.Windows.Forms.Padding(3);
            tpXPath.Size = new System.Drawing.Size(577, 75);
            tpXPath.TabIndex = 2;
            tpXPath.Text = "x";
            tpXPath.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            panel9.Controls.Add(groupBox12);
            panel9.Controls.Add(groupBox11);
            panel9.Controls.Add(btnOpenXPathBrowser);
            panel9.Location = new System.Drawing.Point(-4, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(580, 82);
            panel9.TabIndex = 118;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(txtXPath);
            groupBox12.Location = new System.Drawing.Point(7, 6);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(284, 66);
            groupBox12.TabIndex = 11;
            groupBox12.TabStop = false;
            groupBox12.Text = "XPath表达式";
            // 
            // txtXPath
            // 
            txtXPath.Dock = System.Windows.Forms.DockStyle.Fill;
            txtXPath.Location = new System.Drawing.Point(3, 17);
            txtXPath.Multiline = true;
            txtXPath.Name = "txtXPath";
            txtXPath.Size = new System.Drawing.Size(278, 46);
            txtXPath.TabIndex = 1;
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(rdbHref);
            groupBox11.Controls.Add(rdbOuterHtml);
            groupBox11.Controls.Add(rdbInnerText);
            groupBox11.Controls.Add(rdbInnerHtml);
            groupBox11.Location = new System.Drawing.Point(297, 6);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(182, 66);
            groupBox11.TabIndex = 10;
            groupBox11.TabStop = false;
            groupBox11.Text = "选择节点属性";
            // 
            // rdbHref
            // 
            rdbHref.AutoSize = true;
            rdbHref.Location = new System.Drawing.Point(99, 43);
            rdbHref.Name = "rdbHref";
            rdbHref.Size = new System.Drawing.Size(47, 16);
            rdbHref.TabIndex = 6;
            rdbHref.TabStop = true;
            rdbHref.Text = "Href";
            rdbHref.UseVisualStyleBackColor = true;
            // 
            // rdbOuterHtml
            // 
            rdbOuterHtml.AutoSize = true;
            rdbOuterHtml.Location = new System.Drawing.Point(15, 42);
            rdbOuterHtml.Name = "rdbOuterHtml";
            rdbOuterHtml.Size = new System.Drawing.Size(77, 16);
            rdbOuterHtml.TabIndex = 5;
            rdbOuterHtml.TabStop = true;
            rdbOuterHtml.Text = "OuterHtml";
            rdbOuterHtml.UseVisualStyleBackColor = true;
            // 
            // rdbInnerText
            // 
            rdbInnerText.AutoSize = true;
            rdbInnerText.Location = new System.Drawing.Point(98, 20);
            rdbInnerText.Name = "rdbInnerText";
            rdbInnerText.Size = new System.Drawing.Size(77, 16);
            rdbInnerText.TabIndex = 4;
            rdbInnerText.Text = "InnerText";
            rdbInnerText.UseVisualStyleBackColor = true;
            // 
            // rdbInnerHtml
            // 
            rdbInnerHtml.AutoSize = true;
            rdbInnerHtml.Checked = true;
            rdbInnerHtml.Location = new System.Drawing.Point(15, 20);
            rdbInnerHtml.Name = "rdbInnerHtml";
            rdbInnerHtml.Size = new System.Drawing.Size(77, 16);
            rdbInnerHtml.TabIndex = 0;
            rdbInnerHtml.TabStop = true;
            rdbInnerHtml.Text = "InnerHtml";
            rdbInnerHtml.UseVisualStyleBackColor = true;
            // 
            // btnOpenXPathBrowser
            // 
            btnOpenXPathBrowser.Location = new System.Drawing.Point(485, 12);
            btnOpenXPathBrowser.Name = "btnOpenXPathBrowser";
            btnOpenXPathBrowser.Size = new System.Drawing.Size(86, 57);
            btnOpenXPathBrowser.TabIndex = 3;
            btnOpenXPathBrowser.Text = "通过XPath浏览器获取";
            btnOpenXPathBrowser.UseVisualStyleBackColor = true;
            btnOpenXPathBrowser.Click += new System.EventHandler(OpenXpathBrowser);
            // 
            // tpMerge
            // 
            tpMerge.Controls.Add(listBoxLabels);
            tpMerge.Controls.Add(label41);
            tpMerge.Controls.Add(label11);
            tpMerge.Controls.Add(hlMerge);
            tpMerge.Location = new System.Drawing.Point(4, 9);
            tpMerge.Name = "tpMerge";
            tpMerge.Padding = new System.Windows.Forms.Padding(3);
            tpMerge.Size = new System.Drawing.Size(577, 75);
            tpMerge.TabIndex = 3;
            tpMerge.Text = "合并数据";
            tpMerge.UseVisualStyleBackColor = true;
            // 
            // listBoxLabels
            // 
            listBoxLabels.ForeColor = System.Drawing.Color.Blue;
            listBoxLabels.FormattingEnabled = true;
            listBoxLabels.ItemHeight = 12;
            listBoxLabels.Location = new System.Drawing.Point(282, 19);
            listBoxLabels.Name = "listBoxLabels";
            listBoxLabels.Size = new System.Drawing.Size(110, 52);
            listBoxLabels.TabIndex = 132;
            listBoxLabels.SelectedIndexChanged += new System.EventHandler(InsertSelectedLabelIntoMerge);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(280, 6);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(65, 12);
            label41.TabIndex = 131;
            label41.Text = "可选标签：";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(398, 14);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(173, 48);
            label11.TabIndex = 127;
            label11.Text = "标签组合的中的标签是将通过其\r\n它方式获取的数据组合成新数据\r\n这样可以对新数据进行内容处理\r\n如翻译，提取关键字等等。";
            // 
            // hlMerge
            // 
            hlMerge.CommonHighlightStrs = "";
            hlMerge.DetectUrls = false;
            hlMerge.HighlightColor = System.Drawing.Color.Green;
            hlMerge.IsBold = true;
            hlMerge.Location = new System.Drawing.Point(7, 8);
            hlMerge.Name = "hlMerge";
            hlMerge.RegexStrs = "\\[标签:[\\s\\S]*?\\]";
            hlMerge.Size = new System.Drawing.Size(263, 63);
            hlMerge.TabIndex = 129;
            hlMerge.Text = "";
            hlMerge.TransferedStrs = "";
            // 
            // tpTextRecognition
            // 
            tpTextRecognition.Controls.Add(plTextRecognitionSetting);
            tpTextRecognition.Controls.Add(label14);
            tpTextRecognition.Controls.Add(rbTrTime);
            tpTextRecognition.Controls.Add(rbTrContent);
            tpTextRecognition.Controls.Add(rbTrTitle);
            tpTextRecognition.Location = new System.Drawing.Point(4, 9);
            tpTextRecognition.Name = "tpTextRecognition";
            tpTextRecognition.Padding = new System.Windows.Forms.Padding(3);
            tpTextRecognition.Size = new System.Drawing.Size(577, 75);
            tpTextRecognition.TabIndex = 4;
            tpTextRecognition.Text = "正文提取";
            tpTextRecognition.UseVisualStyleBackColor = true;
            // 
            // plTextRecognitionSetting
            // 
            plTextRecognitionSetting.Controls.Add(rdbNormalbody);
            plTextRecognitionSetting.Controls.Add(rdbRawbody);
            plTextRecognitionSetting.Controls.Add(chkTextRecognitionNewsTrueBbsFalse);
            plTextRecognitionSetting.Location = new System.Drawing.Point(278, 6);
            plTextRecognitionSetting.Name = "plTextRecognitionSetting";
            plTextRecognitionSetting.Size = new System.Drawing.Size(293, 69);
            plTextRecognitionSetting.TabIndex = 4;
            plTextRecognitionSetting.Visible = false;
            // 
            // rdbNormalbody
            // 
            rdbNormalbody.AutoSize = true;
            rdbNormalbody.Location = new System.Drawing.Point(23, 49);
            rdbNormalbody.Name = "rdbNormalbody";
            rdbNormalbody.Size = new System.Drawing.Size(203, 16);
            rdbNormalbody.TabIndex = 3;
            rdbNormalbody.Text = "普通模式(包含<p,<br,<pre,<img)";
            rdbNormalbody.UseVisualStyleBackColor = true;
            // 
            // rdbRawbody
            // 
            rdbRawbody.AutoSize = true;
            rdbRawbody.Checked = true;
            rdbRawbody.Location = new System.Drawing.Point(23, 31);
            rdbRawbody.Name = "rdbRawbody";
            rdbRawbody.Size = new System.Drawing.Size(221, 16);
            rdbRawbody.TabIndex = 3;
            rdbRawbody.TabStop = true;
            rdbRawbody.Text = "完全模式(包含<p,<br,<pre,<a,<img)";
            rdbRawbody.UseVisualStyleBackColor = true;
            // 
            // chkTextRecognitionNewsTrueBbsFalse
            // 
            chkTextRecognitionNewsTrueBbsFalse.AutoSize = true;
            chkTextRecognitionNewsTrueBbsFalse.Location = new System.Drawing.Point(23, 7);
            chkTextRecognitionNewsTrueBbsFalse.Name = "chkTextRecognitionNewsTrueBbsFalse";
            chkTextRecognitionNewsTrueBbsFalse.Size = new System.Drawing.Size(198, 16);
            chkTextRecognitionNewsTrueBbsFalse.TabIndex = 2;
            chkTextRecognitionNewsTrueBbsFalse.Text = "选中为新闻结构,否则为论坛结构";
            chkTextRecognitionNewsTrueBbsFalse.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.ForestGreen;
            label14.Location = new System.Drawing.Point(18, 45);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(227, 12);
            label14.TabIndex = 1;
            label14.Text = "注:正文提取只适合新闻文章类数据的提取";
            // 
            // rbTrTime
            // 
            rbTrTime.AutoSize = true;
            rbTrTime.Location = new System.Drawing.Point(187, 12);
            rbTrTime.Name = "rbTrTime";
            rbTrTime.Size = new System.Drawing.Size(95, 16);
            rbTrTime.TabIndex = 0;
            rbTrTime.Text = "提取发表时间";
            rbTrTime.UseVisualStyleBackColor = true;
            // 
            // rbTrContent
            // 
            rbTrContent.AutoSize = true;
            rbTrContent.Location = new System.Drawing.Point(104, 12);
            rbTrContent.Name = "rbTrContent";
            rbTrContent.Size = new System.Drawing.Size(71, 16);
            rbTrContent.TabIndex = 0;
            rbTrContent.Text = "提取内容";
            rbTrContent.UseVisualStyleBackColor = true;
            rbTrContent.CheckedChanged += new System.EventHandler(ToggleTextRecognitionSettings);
            // 
            // rbTrTitle
            // 
            rbTrTitle.AutoSize = true;
            rbTrTitle.Checked = true;
            rbTrTitle.Location = new System.Drawing.Point(18, 12);
            rbTrTitle.Name = "rbTrTitle";
            rbTrTitle.Size = new System.Drawing.Size(71, 16);
            rbTrTitle.TabIndex = 0;
            rbTrTitle.TabStop = true;
            rbTrTitle.Text = "提取标题";
            rbTrTitle.UseVisualStyleBackColor = true;
            // 
            // rdXPath
            // 
            rdXPath.AutoSize = true;
            rdXPath.Location = new System.Drawing.Point(153, 15);
            rdXPath.Name = "rdXPath";
            rdXPath.Size = new System.Drawing.Size(83, 16);
            rdXPath.TabIndex = 105;
            rdXPath.Text = "可视化提取";
            rdXPath.UseVisualStyleBackColor = true;
            rdXPath.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdRegex
            // 
            rdRegex.AutoSize = true;
            rdRegex.Location = new System.Drawing.Point(79, 15);
            rdRegex.Name = "rdRegex";
            rdRegex.Size = new System.Drawing.Size(71, 16);
            rdRegex.TabIndex = 105;
            rdRegex.Text = "正则提取";
            rdRegex.UseVisualStyleBackColor = true;
            rdRegex.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdInside
            // 
            rdInside.AutoSize = true;
            rdInside.Checked = true;
            rdInside.Location = new System.Drawing.Point(8, 15);
            rdInside.Name = "rdInside";
            rdInside.Size = new System.Drawing.Size(71, 16);
            rdInside.TabIndex = 105;
            rdInside.TabStop = true;
            rdInside.Text = "前后截取";
            rdInside.UseVisualStyleBackColor = true;
            rdInside.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // panelMultPage
            // 
            panelMultPage.Controls.Add(cbxBelongPage);
            panelMultPage.Controls.Add(pbViewHelpBelongPage);
            panelMultPage.Controls.Add(label30);
            panelMultPage.Location = new System.Drawing.Point(390, 9);
            panelMultPage.Name = "panelMultPage";
            panelMultPage.Size = new System.Drawing.Size(200, 28);
            panelMultPage.TabIndex = 71;
            panelMultPage.Visible = false;
            // 
            // cbxBelongPage
            // 
            cbxBelongPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxBelongPage.FormattingEnabled = true;
            cbxBelongPage.Items.AddRange(new object[] {
												"默认页源码",
												"默认页网址",
												"默认页请求头"});
            cbxBelongPage.Location = new System.Drawing.Point(66, 4);
            cbxBelongPage.Name = "cbxBelongPage";
            cbxBelongPage.Size = new System.Drawing.Size(109, 20);
            cbxBelongPage.TabIndex = 65;
            // 
            // pbViewHelpBelongPage
            // 
            pbViewHelpBelongPage.Cursor = System.Windows.Forms.Cursors.Hand;
            pbViewHelpBelongPage.Image = ((System.Drawing.Image)(resources.GetObject("pbViewHelpBelongPage.Image")));
            pbViewHelpBelongPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pbViewHelpBelongPage.Location = new System.Drawing.Point(181, 6);
            pbViewHelpBelongPage.Name = "pbViewHelpBelongPage";
            pbViewHelpBelongPage.Size = new System.Drawing.Size(16, 16);
            pbViewHelpBelongPage.TabIndex = 106;
            pbViewHelpBelongPage.TabStop = false;
            pbViewHelpBelongPage.Click += new System.EventHandler(ShowPageHelp);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = System.Drawing.Color.Maroon;
            label30.Location = new System.Drawing.Point(5, 7);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(59, 12);
            label30.TabIndex = 59;
            label30.Text = "所属多页:";
            // 
            // tpManual
            // 
            tpManual.Controls.Add(select3);
            tpManual.Controls.Add(tbManualRadomNumEnd);
            tpManual.Controls.Add(tbManualTimeStr);
            tpManual.Controls.Add(tbManualRadomStringNum);
            tpManual.Controls.Add(tbManualRadomNumStart);
            tpManual.Controls.Add(label7);
            tpManual.Controls.Add(tbManualRadomStringLib);
            tpManual.Controls.Add(label8);
            tpManual.Controls.Add(rdTimestamp);
            tpManual.Controls.Add(label9);
            tpManual.Controls.Add(label15);
            tpManual.Controls.Add(label16);
            tpManual.Controls.Add(lblSpiderManualResult);
            tpManual.Controls.Add(label28);
            tpManual.Controls.Add(tbManualRadomString);
            tpManual.Controls.Add(rbRadomStringLine);
            tpManual.Controls.Add(btnSpiderManualTest);
            tpManual.Controls.Add(tbManualString);
            tpManual.Controls.Add(rbRamdonNum);
            tpManual.Controls.Add(rbRandomString);
            tpManual.Controls.Add(rbManualStyle2);
            tpManual.Controls.Add(rbString);
            tpManual.Location = new System.Drawing.Point(4, 13);
            tpManual.Name = "tpManual";
            tpManual.Padding = new System.Windows.Forms.Padding(3);
            tpManual.Size = new System.Drawing.Size(602, 334);
            tpManual.TabIndex = 2;
            tpManual.Text = "自定义固定格式";
            tpManual.UseVisualStyleBackColor = true;
            // 
            // select3
            // 
            select3.BackColor = System.Drawing.SystemColors.Window;
            select3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select3.BackgroundImage")));
            select3.ContextMenuStrip = cmsTimeFormat;
            select3.Location = new System.Drawing.Point(465, 60);
            select3.Name = "select3";
            select3.Size = new System.Drawing.Size(10, 11);
            select3.TabIndex = 139;
            select3.Click += new System.EventHandler(ShowTimeFormatMenu);
            // 
            // cmsTimeFormat
            // 
            cmsTimeFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			tsmi1,
																			tsmi2,
																			tsmi3,
																			tsmi4,
																			tsmi5});
            cmsTimeFormat.Name = "cmsTimeFormat";
            cmsTimeFormat.Size = new System.Drawing.Size(251, 114);
            // 
            // tsmi1
            // 
            tsmi1.Name = "tsmi1";
            tsmi1.Size = new System.Drawing.Size(250, 22);
            tsmi1.Text = "2006-06-16 20:07:23";
            tsmi1.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi2
            // 
            tsmi2.Name = "tsmi2";
            tsmi2.Size = new System.Drawing.Size(250, 22);
            tsmi2.Text = "2006-06-16 20:07";
            tsmi2.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi3
            // 
            tsmi3.Name = "tsmi3";
            tsmi3.Size = new System.Drawing.Size(250, 22);
            tsmi3.Text = "06-16";
            tsmi3.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi4
            // 
            tsmi4.Name = "tsmi4";
            tsmi4.Size = new System.Drawing.Size(250, 22);
            tsmi4.Text = "2006年06月16日";
            tsmi4.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi5
            // 
            tsmi5.Name = "tsmi5";
            tsmi5.Size = new System.Drawing.Size(250, 22);
            tsmi5.Text = "2006年06月16日 20时07分23秒";
            tsmi5.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tbManualRadomNumEnd
            // 
            tbManualRadomNumEnd.Location = new System.Drawing.Point(264, 122);
            tbManualRadomNumEnd.Name = "tbManualRadomNumEnd";
            tbManualRadomNumEnd.Size = new System.Drawing.Size(54, 21);
            tbManualRadomNumEnd.TabIndex = 88;
            tbManualRadomNumEnd.Text = "1000";
            // 
            // tbManualTimeStr
            // 
            tbManualTimeStr.Location = new System.Drawing.Point(258, 56);
            tbManualTimeStr.Name = "tbManualTimeStr";
            tbManualTimeStr.Size = new System.Drawing.Size(200, 21);
            tbManualTimeStr.TabIndex = 84;
            tbManualTimeStr.Text = "yyyy年MM月dd日 HH时mm分ss秒";
            // 
            // tbManualRadomStringNum
            // 
            tbManualRadomStringNum.Location = new System.Drawing.Point(414, 90);
            tbManualRadomStringNum.Name = "tbManualRadomStringNum";
            tbManualRadomStringNum.Size = new System.Drawing.Size(44, 21);
            tbManualRadomStringNum.TabIndex = 83;
            tbManualRadomStringNum.Text = "8";
            // 
            // tbManualRadomNumStart
            // 
            tbManualRadomNumStart.Location = new System.Drawing.Point(188, 122);
            tbManualRadomNumStart.Name = "tbManualRadomNumStart";
            tbManualRadomNumStart.Size = new System.Drawing.Size(54, 21);
            tbManualRadomNumStart.TabIndex = 87;
            tbManualRadomNumStart.Text = "1";
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Tahoma", 8F);
            label7.Location = new System.Drawing.Point(243, 126);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(16, 16);
            label7.TabIndex = 85;
            label7.Text = "到";
            // 
            // tbManualRadomStringLib
            // 
            tbManualRadomStringLib.Location = new System.Drawing.Point(187, 91);
            tbManualRadomStringLib.Name = "tbManualRadomStringLib";
            tbManualRadomStringLib.Size = new System.Drawing.Size(184, 21);
            tbManualRadomStringLib.TabIndex = 82;
            tbManualRadomStringLib.Text = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8F);
            label8.Location = new System.Drawing.Point(121, 126);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(58, 13);
            label8.TabIndex = 84;
            label8.Text = "范围： 从";
            // 
            // rdTimestamp
            // 
            rdTimestamp.AutoSize = true;
            rdTimestamp.Location = new System.Drawing.Point(21, 152);
            rdTimestamp.Name = "rdTimestamp";
            rdTimestamp.Size = new System.Drawing.Size(317, 16);
            rdTimestamp.TabIndex = 137;
            rdTimestamp.TabStop = true;
            rdTimestamp.Text = "系统时间戳（1970年1月1日至今，在PHP+MySQL里常用）";
            rdTimestamp.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8F);
            label9.Location = new System.Drawing.Point(122, 94);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(67, 13);
            label9.TabIndex = 80;
            label9.Text = "原字符库：";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 8F);
            label15.Location = new System.Drawing.Point(373, 94);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(43, 13);
            label15.TabIndex = 81;
            label15.Text = "长度：";
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("Tahoma", 8F);
            label16.Location = new System.Drawing.Point(121, 59);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(131, 16);
            label16.TabIndex = 77;
            label16.Text = "请选/填一种时间格式：";
            // 
            // lblSpiderManualResult
            // 
            lblSpiderManualResult.AutoSize = true;
            lblSpiderManualResult.Location = new System.Drawing.Point(101, 296);
            lblSpiderManualResult.Name = "lblSpiderManualResult";
            lblSpiderManualResult.Size = new System.Drawing.Size(53, 12);
            lblSpiderManualResult.TabIndex = 136;
            lblSpiderManualResult.Text = "测试结果";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(396, 185);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(137, 84);
            label28.TabIndex = 135;
            label28.Text = "从已定义的值中随机抽取\r\n一个一行一条内容信息\r\n比如作者标签为：\r\n作者一\r\n作者二\r\n作者三\r\n作者四";
            // 
            // tbManualRadomString
            // 
            tbManualRadomString.Location = new System.Drawing.Point(124, 185);
            tbManualRadomString.MaxLength = 327670000;
            tbManualRadomString.Multiline = true;
            tbManualRadomString.Name = "tbManualRadomString";
            tbManualRadomString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            tbManualRadomString.Size = new System.Drawing.Size(265, 84);
            tbManualRadomString.TabIndex = 133;
            // 
            // rbRadomStringLine
            // 
            rbRadomStringLine.AutoSize = true;
            rbRadomStringLine.Location = new System.Drawing.Point(21, 183);
            rbRadomStringLine.Name = "rbRadomStringLine";
            rbRadomStringLine.Size = new System.Drawing.Size(95, 16);
            rbRadomStringLine.TabIndex = 134;
            rbRadomStringLine.Text = "随机抽取信息";
            rbRadomStringLine.UseVisualStyleBackColor = true;
            // 
            // tbManualString
            // 
            tbManualString.Location = new System.Drawing.Point(124, 14);
            tbManualString.MaxLength = 327670000;
            tbManualString.Multiline = true;
            tbManualString.Name = "tbManualString";
            tbManualString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            tbManualString.Size = new System.Drawing.Size(334, 33);
            tbManualString.TabIndex = 129;
            // 
            // rbRamdonNum
            // 
            rbRamdonNum.AutoSize = true;
            rbRamdonNum.Location = new System.Drawing.Point(21, 122);
            rbRamdonNum.Name = "rbRamdonNum";
            rbRamdonNum.Size = new System.Drawing.Size(71, 16);
            rbRamdonNum.TabIndex = 128;
            rbRamdonNum.Text = "随机数字";
            rbRamdonNum.UseVisualStyleBackColor = true;
            // 
            // rbRandomString
            // 
            rbRandomString.AutoSize = true;
            rbRandomString.Location = new System.Drawing.Point(21, 92);
            rbRandomString.Name = "rbRandomString";
            rbRandomString.Size = new System.Drawing.Size(83, 16);
            rbRandomString.TabIndex = 127;
            rbRandomString.Text = "随机字符串";
            rbRandomString.UseVisualStyleBackColor = true;
            // 
            // rbManualStyle2
            // 
            rbManualStyle2.AutoSize = true;
            rbManualStyle2.Location = new System.Drawing.Point(21, 59);
            rbManualStyle2.Name = "rbManualStyle2";
            rbManualStyle2.Size = new System.Drawing.Size(71, 16);
            rbManualStyle2.TabIndex = 126;
            rbManualStyle2.Text = "系统时间";
            rbManualStyle2.UseVisualStyleBackColor = true;
            // 
            // rbString
            // 
            rbString.AutoSize = true;
            rbString.Checked = true;
            rbString.Location = new System.Drawing.Point(21, 19);
            rbString.Name = "rbString";
            rbString.Size = new System.Drawing.Size(95, 16);
            rbString.TabIndex = 125;
            rbString.TabStop = true;
            rbString.Text = "固定的字符串";
            rbString.UseVisualStyleBackColor = true;
            // 
            // tpHiden
            // 
            tpHiden.Location = new System.Drawing.Point(4, 13);
            tpHiden.Name = "tpHiden";
            tpHiden.Padding = new System.Windows.Forms.Padding(3);
            tpHiden.Size = new System.Drawing.Size(602, 334);
            tpHiden.TabIndex = 3;
            tpHiden.Text = "不显示的";
            tpHiden.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 23);
            label3.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8F);
            label4.Location = new System.Drawing.Point(2, 9);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 13);
            label4.TabIndex = 80;
            label4.Text = "原字符库";
            // 
            // WarningToolTip
            // 
            WarningToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            WarningToolTip.ToolTipTitle = "提示";
            // 
            // ThemeToolTip
            // 
            ThemeToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            ThemeToolTip.ToolTipTitle = "提示";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(3, 10);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(269, 12);
            label59.TabIndex = 2;
            label59.Text = "使用C#代码对数据进行处理，详细参数说明请点击";
            // 
            // RuleLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(613, 471);
            this.Controls.Add(rbManualGetData);
            this.Controls.Add(tbManulOrSpider);
            this.Controls.Add(rbSpiderGetData);
            this.Controls.Add(gbBasic);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            this.MaximizeBox = false;
            this.Name = "RuleLabel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标签编辑";
            this.Load += new System.EventHandler(LoadFormOptions);
            gbBasic.ResumeLayout(false);
            gbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpLavble)).EndInit();
            tbManulOrSpider.ResumeLayout(false);
            tpSpider.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            tbFilter.ResumeLayout(false);
            tpNoUI.ResumeLayout(false);
            gbOperates.ResumeLayout(false);
            tpReplace.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tpRemoveHtml.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            tpPinyin.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            tpSummary.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            tpWordSeg.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            tpContentRomove.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numLengthFiltValue)).EndInit();
            tpFileDownOption.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tpPureRegex.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tpHttpHeader.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            tpTextEncode.ResumeLayout(false);
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            tpOcr.ResumeLayout(false);
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            tpSubstring.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            tpSynonym.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            tpFillEmpty.ResumeLayout(false);
            tpFillEmpty.PerformLayout();
            tpFillBothEnd.ResumeLayout(false);
            tpFillBothEnd.PerformLayout();
            tpRandomInsert.ResumeLayout(false);
            tpRandomInsert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numRandInsertRowNum)).EndInit();
            tpRunCSharp.ResumeLayout(false);
            tpRunCSharp.PerformLayout();
            tpIfEmptyDo.ResumeLayout(false);
            tpIfEmptyDo.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            gbRegexRegion.ResumeLayout(false);
            gbRegexRegion.PerformLayout();
            tbgetData.ResumeLayout(false);
            tpBetween.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            tpRegex.ResumeLayout(false);
            gbStartEndStr.ResumeLayout(false);
            gbStartEndStr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpRegex)).EndInit();
            tpXPath.ResumeLayout(false);
            panel9.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            tpMerge.ResumeLayout(false);
            tpMerge.PerformLayout();
            tpTextRecognition.ResumeLayout(false);
            tpTextRecognition.PerformLayout();
            plTextRecognitionSetting.ResumeLayout(false);
            plTextRecognitionSetting.PerformLayout();
            panelMultPage.ResumeLayout(false);
            panelMultPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbViewHelpBelongPage)).EndInit();
            tpManual.ResumeLayout(false);
            tpManual.PerformLayout();
            cmsTimeFormat.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
