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
            StatusLabel = new System.Windows.Forms.Label();
            LicenseAcceptRadio = new System.Windows.Forms.RadioButton();
            LicenseDeclineRadio = new System.Windows.Forms.RadioButton();
            LicenseBox = new System.Windows.Forms.TextBox();
            CancelButton = new System.Windows.Forms.Button();
            OkButton = new System.Windows.Forms.Button();
            ApplyButton = new System.Windows.Forms.Button();
            ToolTipHelper = new System.Windows.Forms.ToolTip(Components);
            BasicGroup = new System.Windows.Forms.GroupBox();
            AutoUpdateCheck = new System.Windows.Forms.CheckBox();
            AcceptTermsCheck = new System.Windows.Forms.CheckBox();
            LogoPicture = new System.Windows.Forms.PictureBox();
            ShowSplashCheck = new System.Windows.Forms.CheckBox();
            TrayContextMenu = new System.Windows.Forms.ContextMenu();
            ContextItem1 = new System.Windows.Forms.MenuItem();
            ContextItem7 = new System.Windows.Forms.MenuItem();
            ShortcutsLegacyItem1 = new System.Windows.Forms.MenuItem();
            ShortcutsLegacyItem2 = new System.Windows.Forms.MenuItem();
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
            MainTabs = new System.Windows.Forms.TabControl();
            GeneralTab = new System.Windows.Forms.TabPage();
            AboutListBox = new System.Windows.Forms.ListBox();
            LogLevelGroup = new System.Windows.Forms.GroupBox();
            HelpViewer = new Lv.UI.Help();
            OpenLogButton = new System.Windows.Forms.Button();
            ClearLogButton = new System.Windows.Forms.Button();
            LogListBox = new System.Windows.Forms.ListBox();
            SendTestButton = new System.Windows.Forms.Button();
            ExportLogButton = new System.Windows.Forms.Button();
            SubTabs = new System.Windows.Forms.TabControl();
            SearchTab = new System.Windows.Forms.TabPage();
            SearchGroup = new System.Windows.Forms.GroupBox();
            SearchLabel = new System.Windows.Forms.Label();
            FiltersTab = new System.Windows.Forms.TabPage();
            FilterGroup = new System.Windows.Forms.GroupBox();
            FilterResetLink = new System.Windows.Forms.LinkLabel();
            FilterApplyLink = new System.Windows.Forms.LinkLabel();
            FilterMoreLink = new System.Windows.Forms.LinkLabel();
            FilterHelpLink = new System.Windows.Forms.LinkLabel();
            FilterEditLink = new System.Windows.Forms.LinkLabel();
            FilterLabel = new System.Windows.Forms.Label();
            FilterRunButton = new System.Windows.Forms.Button();
            FilterHighlight = new Lv.UI.HightLight();
            FilterSaveButton = new System.Windows.Forms.Button();
            FilterAccentHighlight = new Lv.UI.HightLight();
            FilterHintLabel = new System.Windows.Forms.Label();
            FilterStatusLabel = new System.Windows.Forms.Label();
            ExtrasTab = new System.Windows.Forms.TabPage();
            ExtrasGroup = new System.Windows.Forms.GroupBox();
            ExtrasAddButton = new System.Windows.Forms.Button();
            ExtrasRemoveButton = new System.Windows.Forms.Button();
            ExtrasMoveButton = new System.Windows.Forms.Button();
            ExtrasCheckList = new System.Windows.Forms.CheckedListBox();
            BackupTab = new System.Windows.Forms.TabPage();
            BackupGroup = new System.Windows.Forms.GroupBox();
            BackupPathBox = new System.Windows.Forms.TextBox();
            BackupPathLabel = new System.Windows.Forms.Label();
            BackupAutoCheck = new System.Windows.Forms.CheckBox();
            BackupDailyRadio = new System.Windows.Forms.RadioButton();
            BackupWeeklyRadio = new System.Windows.Forms.RadioButton();
            BackupMonthlyRadio = new System.Windows.Forms.RadioButton();
            BackupIntervalLabel = new System.Windows.Forms.Label();
            PinyinJoinLabel = new System.Windows.Forms.Label();
            BackupBrowseButton = new System.Windows.Forms.Button();
            BackupNameBox = new System.Windows.Forms.TextBox();
            RestoreTab = new System.Windows.Forms.TabPage();
            RestoreGroup = new System.Windows.Forms.GroupBox();
            RestoreSourceBox = new System.Windows.Forms.TextBox();
            RestoreBrowseButton = new System.Windows.Forms.Button();
            SummaryPrefixLabel = new System.Windows.Forms.Label();
            RestoreHintLabel = new System.Windows.Forms.Label();
            ImportTab = new System.Windows.Forms.TabPage();
            ImportGroup = new System.Windows.Forms.GroupBox();
            ImportLabel = new System.Windows.Forms.Label();
            ImportBrowseButton = new System.Windows.Forms.Button();
            ImportPathBox = new System.Windows.Forms.TextBox();
            ImportFormatLabel = new System.Windows.Forms.Label();
            ImportEncodingLabel = new System.Windows.Forms.Label();
            ImportEncodingBox = new System.Windows.Forms.TextBox();
            ExportTab = new System.Windows.Forms.TabPage();
            ExportGroup = new System.Windows.Forms.GroupBox();
            LimitsWarnLabel = new System.Windows.Forms.Label();
            LimitsMinSpin = new System.Windows.Forms.NumericUpDown();
            LimitsUnitCombo = new System.Windows.Forms.ComboBox();
            LimitsCountLabel = new System.Windows.Forms.Label();
            LimitsHelpLink = new System.Windows.Forms.LinkLabel();
            LimitsDetailsLink = new System.Windows.Forms.LinkLabel();
            LimitsWarnCheck = new System.Windows.Forms.CheckBox();
            ExportHeadersCheck = new System.Windows.Forms.CheckBox();
            ExportQuotesCheck = new System.Windows.Forms.CheckBox();
            ExportFolderLink = new System.Windows.Forms.LinkLabel();
            ExportHighlight = new Lv.UI.HightLight();
            ExportOpenLink = new System.Windows.Forms.LinkLabel();
            ExportAccentHighlight = new Lv.UI.HightLight();
            ExportFormatLabel = new System.Windows.Forms.Label();
            ExportSizeLabel = new System.Windows.Forms.Label();
            MonitorTab = new System.Windows.Forms.TabPage();
            MonitorGroup = new System.Windows.Forms.GroupBox();
            MonitorSelectorOne = new Lv.UI.Select();
            MonitorSelectorTwo = new Lv.UI.Select();
            MonitorEnableCheck = new System.Windows.Forms.CheckBox();
            MonitorDetailsLink = new System.Windows.Forms.LinkLabel();
            MonitorAlertCheck = new System.Windows.Forms.CheckBox();
            MonitorHistoryLink = new System.Windows.Forms.LinkLabel();
            MonitorHighlight = new Lv.UI.HightLight();
            MonitorAccentHighlight = new Lv.UI.HightLight();
            MonitorLabel = new System.Windows.Forms.Label();
            MonitorSoundCheck = new System.Windows.Forms.CheckBox();
            MonitorHintLabel = new System.Windows.Forms.Label();
            MonitorBarHighlight = new Lv.UI.HightLight();
            MonitorStatusLabel = new System.Windows.Forms.Label();
            MonitorAutoStartCheck = new System.Windows.Forms.CheckBox();
            NetworkTab = new System.Windows.Forms.TabPage();
            NetworkGroup = new System.Windows.Forms.GroupBox();
            NetworkTestButton = new System.Windows.Forms.Button();
            NetworkHostLabel = new System.Windows.Forms.Label();
            NetworkPortLabel = new System.Windows.Forms.Label();
            NetworkHostBox = new System.Windows.Forms.TextBox();
            NetworkPortBox = new System.Windows.Forms.TextBox();
            HttpHeaderTab = new System.Windows.Forms.TabPage();
            SecurityGroup = new System.Windows.Forms.GroupBox();
            SecurityApplyButton = new System.Windows.Forms.Button();
            PrivacyOptInRadio = new System.Windows.Forms.RadioButton();
            SecurityLowRadio = new System.Windows.Forms.RadioButton();
            SecurityMediumRadio = new System.Windows.Forms.RadioButton();
            SecurityHighRadio = new System.Windows.Forms.RadioButton();
            SecurityCustomRadio = new System.Windows.Forms.RadioButton();
            UpdatesTab = new System.Windows.Forms.TabPage();
            UpdatesGroup = new System.Windows.Forms.GroupBox();
            UpdatesCheckButton = new System.Windows.Forms.Button();
            UpdatesLabel = new System.Windows.Forms.Label();
            EncodingCombo = new System.Windows.Forms.ComboBox();
            UpdatesStableRadio = new System.Windows.Forms.RadioButton();
            UpdatesBetaRadio = new System.Windows.Forms.RadioButton();
            UpdatesScheduleGroup = new System.Windows.Forms.GroupBox();
            ScheduleDailyRadio = new System.Windows.Forms.RadioButton();
            ScheduleWeeklyRadio = new System.Windows.Forms.RadioButton();
            ScheduleMonthlyRadio = new System.Windows.Forms.RadioButton();
            ScheduleManualRadio = new System.Windows.Forms.RadioButton();
            ScheduleStartupRadio = new System.Windows.Forms.RadioButton();
            ScheduleNeverRadio = new System.Windows.Forms.RadioButton();
            DisplayTab = new System.Windows.Forms.TabPage();
            DisplayGroup = new System.Windows.Forms.GroupBox();
            DisplayResetButton = new System.Windows.Forms.Button();
            DisplayLabel = new System.Windows.Forms.Label();
            DisplayPreviewButton = new System.Windows.Forms.Button();
            DisplayFontButton = new System.Windows.Forms.Button();
            DisplayScaleLabel = new System.Windows.Forms.Label();
            DisplayScaleBox = new System.Windows.Forms.TextBox();
            NotifyTab = new System.Windows.Forms.TabPage();
            NotifyGroup = new System.Windows.Forms.GroupBox();
            NotifyTestButton = new System.Windows.Forms.Button();
            NotifyHighlight = new Lv.UI.HightLight();
            NotifyAccentHighlight = new Lv.UI.HightLight();
            NotifyMoreLink = new System.Windows.Forms.LinkLabel();
            NotifyLabel = new System.Windows.Forms.Label();
            NotifyHintLabel = new System.Windows.Forms.Label();
            NotifyHelpLink = new System.Windows.Forms.LinkLabel();
            PluginsTab = new System.Windows.Forms.TabPage();
            PluginsGroup = new System.Windows.Forms.GroupBox();
            MiscHelpLink = new System.Windows.Forms.LinkLabel();
            PluginsHintLabel = new System.Windows.Forms.Label();
            PluginsEnabledCheck = new System.Windows.Forms.CheckBox();
            PluginsCombo = new System.Windows.Forms.ComboBox();
            PluginsLoadButton = new System.Windows.Forms.Button();
            PluginsLabel = new System.Windows.Forms.Label();
            CacheTab = new System.Windows.Forms.TabPage();
            CacheClearButton = new System.Windows.Forms.Button();
            CacheSizeLabel = new System.Windows.Forms.Label();
            CacheLocationBox = new System.Windows.Forms.TextBox();
            PrivacyTab = new System.Windows.Forms.TabPage();
            PrivacyDeleteButton = new System.Windows.Forms.Button();
            PrivacyTrackingCheck = new System.Windows.Forms.CheckBox();
            PrivacyNameBox = new System.Windows.Forms.TextBox();
            PrivacyEmailBox = new System.Windows.Forms.TextBox();
            PrivacyHintLabel = new System.Windows.Forms.Label();
            PrivacyLabel = new System.Windows.Forms.Label();
            LimitsTab = new System.Windows.Forms.TabPage();
            LimitsNotifyCheck = new System.Windows.Forms.CheckBox();
            LimitsEnforceCheck = new System.Windows.Forms.CheckBox();
            LimitsApplyButton = new System.Windows.Forms.Button();
            LimitsHintLabel = new System.Windows.Forms.Label();
            LimitsMaxSpin = new System.Windows.Forms.NumericUpDown();
            LimitsMinLabel = new System.Windows.Forms.Label();
            LimitsNoteLabel = new System.Windows.Forms.Label();
            LimitsMaxLabel = new System.Windows.Forms.Label();
            LimitsUnitLabel = new System.Windows.Forms.Label();
            LimitsResetButton = new System.Windows.Forms.Button();
            LimitsNoteBox = new System.Windows.Forms.TextBox();
            LimitsValueBox = new System.Windows.Forms.TextBox();
            LimitsLabel = new System.Windows.Forms.Label();
            MiscTab = new System.Windows.Forms.TabPage();
            ReportsHelpViewer = new Lv.UI.Help();
            ReportsCloseButton = new System.Windows.Forms.Button();
            MiscFooterLabel = new System.Windows.Forms.Label();
            MiscLabel = new System.Windows.Forms.Label();
            MiscRunButton = new System.Windows.Forms.Button();
            MiscInputBox = new System.Windows.Forms.TextBox();
            ReportsTab = new System.Windows.Forms.TabPage();
            ReportsDetailsLink = new System.Windows.Forms.LinkLabel();
            ReportsRunButton = new System.Windows.Forms.Button();
            ReportsLabel = new System.Windows.Forms.Label();
            ReportsHighlight = new Lv.UI.HightLight();
            ReportsExportLink = new System.Windows.Forms.LinkLabel();
            ReportsHintLabel = new System.Windows.Forms.Label();
            ReportsHelpLink = new System.Windows.Forms.LinkLabel();
            ReportsOpenLink = new System.Windows.Forms.LinkLabel();
            ReportsSourceLink = new System.Windows.Forms.LinkLabel();
            ReportsCountLabel = new System.Windows.Forms.Label();
            ReportsAccentHighlight = new Lv.UI.HightLight();
            ReportsMoreLink = new System.Windows.Forms.LinkLabel();
            RefreshLogButton = new System.Windows.Forms.Button();
            LogContextMenu = new System.Windows.Forms.ContextMenuStrip(Components);
            ReportsPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            LogCopyItem = new System.Windows.Forms.ToolStripMenuItem();
            LogSaveItem = new System.Windows.Forms.ToolStripMenuItem();
            ProfileDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            ShortcutsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LogFilterItem = new System.Windows.Forms.ToolStripMenuItem();
            LogSortItem = new System.Windows.Forms.ToolStripMenuItem();
            LogSearchItem = new System.Windows.Forms.ToolStripMenuItem();
            LogWrapItem = new System.Windows.Forms.ToolStripMenuItem();
            ServiceStatusItem = new System.Windows.Forms.ToolStripMenuItem();
            LogHideItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscPasteItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscUndoItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscRedoItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscSelectAllItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscFindItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscReplaceItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscGoToItem = new System.Windows.Forms.ToolStripMenuItem();
            ServiceStartItem = new System.Windows.Forms.ToolStripMenuItem();
            ServiceStopItem = new System.Windows.Forms.ToolStripMenuItem();
            ServiceRestartItem = new System.Windows.Forms.ToolStripMenuItem();
            ShortcutCopyItem = new System.Windows.Forms.ToolStripMenuItem();
            ProfileRenameItem = new System.Windows.Forms.ToolStripMenuItem();
            ShortcutUndoItem = new System.Windows.Forms.ToolStripMenuItem();
            SynonymMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CacheOpenItem = new System.Windows.Forms.ToolStripMenuItem();
            PrivacyExportItem = new System.Windows.Forms.ToolStripMenuItem();
            LimitsExportItem = new System.Windows.Forms.ToolStripMenuItem();
            MiscCopyItem = new System.Windows.Forms.ToolStripMenuItem();
            ProfileSeparator = new System.Windows.Forms.ToolStripSeparator();
            ProfileNewItem = new System.Windows.Forms.ToolStripMenuItem();
            ShortcutPasteItem = new System.Windows.Forms.ToolStripMenuItem();
            ModeGroup = new System.Windows.Forms.GroupBox();
            ShortcutOnRadio = new System.Windows.Forms.RadioButton();
            DefaultThemeRadio = new System.Windows.Forms.RadioButton();
            DetailTabs = new System.Windows.Forms.TabControl();
            HistoryTab = new System.Windows.Forms.TabPage();
            HistoryPanel = new System.Windows.Forms.Panel();
            HistoryMoreLink = new System.Windows.Forms.LinkLabel();
            ThemeHighlight = new Lv.UI.HightLight();
            HistoryCountLabel = new System.Windows.Forms.Label();
            HistoryClearLink = new System.Windows.Forms.LinkLabel();
            AccentHighlight = new Lv.UI.HightLight();
            HistoryHintLabel = new System.Windows.Forms.Label();
            RegexTab = new System.Windows.Forms.TabPage();
            LinksPanel = new System.Windows.Forms.Panel();
            HelpLink = new System.Windows.Forms.LinkLabel();
            LinksIcon = new System.Windows.Forms.PictureBox();
            HighlightTitle = new Lv.UI.HightLight();
            LinksTitleLabel = new System.Windows.Forms.Label();
            SupportLink = new System.Windows.Forms.LinkLabel();
            ForumLink = new System.Windows.Forms.LinkLabel();
            DocsLink = new System.Windows.Forms.LinkLabel();
            LinksHintLabel = new System.Windows.Forms.Label();
            ChangelogLink = new System.Windows.Forms.LinkLabel();
            ReleaseLink = new System.Windows.Forms.LinkLabel();
            HighlightSubtitle = new Lv.UI.HightLight();
            AboutTab = new System.Windows.Forms.TabPage();
            AboutPanel = new System.Windows.Forms.Panel();
            ThemeGroup = new System.Windows.Forms.GroupBox();
            AboutNoteBox = new System.Windows.Forms.TextBox();
            FontGroup = new System.Windows.Forms.GroupBox();
            SmallFontRadio = new System.Windows.Forms.RadioButton();
            MediumFontRadio = new System.Windows.Forms.RadioButton();
            LargeFontRadio = new System.Windows.Forms.RadioButton();
            CustomFontRadio = new System.Windows.Forms.RadioButton();
            AboutCheckButton = new System.Windows.Forms.Button();
            ShortcutsTab = new System.Windows.Forms.TabPage();
            ProfileListBox = new System.Windows.Forms.ListBox();
            ProfileNameLabel = new System.Windows.Forms.Label();
            ShortcutsLabel = new System.Windows.Forms.Label();
            ShortcutHighlight = new Lv.UI.HightLight();
            ProfilesTab = new System.Windows.Forms.TabPage();
            LimitsPanel = new System.Windows.Forms.Panel();
            LimitsHardRadio = new System.Windows.Forms.RadioButton();
            LimitsSoftRadio = new System.Windows.Forms.RadioButton();
            LimitsStrictCheck = new System.Windows.Forms.CheckBox();
            ProfilesLabel = new System.Windows.Forms.Label();
            ProfileAlphaRadio = new System.Windows.Forms.RadioButton();
            ProfileBetaRadio = new System.Windows.Forms.RadioButton();
            ProfileGammaRadio = new System.Windows.Forms.RadioButton();
            LogNoneRadio = new System.Windows.Forms.RadioButton();
            LogErrorsRadio = new System.Windows.Forms.RadioButton();
            LogVerboseRadio = new System.Windows.Forms.RadioButton();
            DetailsPanel = new System.Windows.Forms.Panel();
            ThemeCombo = new System.Windows.Forms.ComboBox();
            DetailsIcon = new System.Windows.Forms.PictureBox();
            DetailsLabel = new System.Windows.Forms.Label();
            AdvancedTab = new System.Windows.Forms.TabPage();
            ShortcutSelector = new Lv.UI.Select();
            AboutContextMenu = new System.Windows.Forms.ContextMenuStrip(Components);
            AboutItem1 = new System.Windows.Forms.ToolStripMenuItem();
            AboutItem2 = new System.Windows.Forms.ToolStripMenuItem();
            AboutItem4 = new System.Windows.Forms.ToolStripMenuItem();
            AboutItem3 = new System.Windows.Forms.ToolStripMenuItem();
            AboutItem5 = new System.Windows.Forms.ToolStripMenuItem();
            ProxyHostBox = new System.Windows.Forms.TextBox();
            TimeoutBox = new System.Windows.Forms.TextBox();
            UserNameBox = new System.Windows.Forms.TextBox();
            ProxyPortBox = new System.Windows.Forms.TextBox();
            ProxyHostLabel = new System.Windows.Forms.Label();
            PasswordBox = new System.Windows.Forms.TextBox();
            ProxyPortLabel = new System.Windows.Forms.Label();
            AboutOptionRadio = new System.Windows.Forms.RadioButton();
            UserNameLabel = new System.Windows.Forms.Label();
            PasswordLabel = new System.Windows.Forms.Label();
            TimeoutLabel = new System.Windows.Forms.Label();
            ServiceStatusLabel = new System.Windows.Forms.Label();
            ServerLabel = new System.Windows.Forms.Label();
            ServerAddressBox = new System.Windows.Forms.TextBox();
            UseProxyRadio = new System.Windows.Forms.RadioButton();
            RetryCountBox = new System.Windows.Forms.TextBox();
            AutoModeRadio = new System.Windows.Forms.RadioButton();
            ManualModeRadio = new System.Windows.Forms.RadioButton();
            NoneModeRadio = new System.Windows.Forms.RadioButton();
            CustomModeRadio = new System.Windows.Forms.RadioButton();
            LoggingTab = new System.Windows.Forms.TabPage();
            ModeLabel = new System.Windows.Forms.Label();
            ModeDescriptionLabel = new System.Windows.Forms.Label();
            AboutToolTip = new System.Windows.Forms.ToolTip(Components);
            ThemeToolTip = new System.Windows.Forms.ToolTip(Components);
            ReportsFooterLabel = new System.Windows.Forms.Label();
            BasicGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoPicture)).BeginInit();
            MainTabs.SuspendLayout();
            GeneralTab.SuspendLayout();
            LogLevelGroup.SuspendLayout();
            SubTabs.SuspendLayout();
            SearchTab.SuspendLayout();
            SearchGroup.SuspendLayout();
            FiltersTab.SuspendLayout();
            FilterGroup.SuspendLayout();
            ExtrasTab.SuspendLayout();
            ExtrasGroup.SuspendLayout();
            BackupTab.SuspendLayout();
            BackupGroup.SuspendLayout();
            RestoreTab.SuspendLayout();
            RestoreGroup.SuspendLayout();
            ImportTab.SuspendLayout();
            ImportGroup.SuspendLayout();
            ExportTab.SuspendLayout();
            ExportGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LimitsMinSpin)).BeginInit();
            MonitorTab.SuspendLayout();
            MonitorGroup.SuspendLayout();
            NetworkTab.SuspendLayout();
            NetworkGroup.SuspendLayout();
            HttpHeaderTab.SuspendLayout();
            SecurityGroup.SuspendLayout();
            UpdatesTab.SuspendLayout();
            UpdatesGroup.SuspendLayout();
            DisplayTab.SuspendLayout();
            DisplayGroup.SuspendLayout();
            NotifyTab.SuspendLayout();
            NotifyGroup.SuspendLayout();
            PluginsTab.SuspendLayout();
            PluginsGroup.SuspendLayout();
            CacheTab.SuspendLayout();
            PrivacyTab.SuspendLayout();
            LimitsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LimitsMaxSpin)).BeginInit();
            MiscTab.SuspendLayout();
            ReportsTab.SuspendLayout();
            LogContextMenu.SuspendLayout();
            ModeGroup.SuspendLayout();
            DetailTabs.SuspendLayout();
            HistoryTab.SuspendLayout();
            HistoryPanel.SuspendLayout();
            RegexTab.SuspendLayout();
            LinksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LinksIcon)).BeginInit();
            AboutTab.SuspendLayout();
            AboutPanel.SuspendLayout();
            ThemeGroup.SuspendLayout();
            FontGroup.SuspendLayout();
            ShortcutsTab.SuspendLayout();
            ProfilesTab.SuspendLayout();
            LimitsPanel.SuspendLayout();
            DetailsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DetailsIcon)).BeginInit();
            AdvancedTab.SuspendLayout();
            AboutContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            StatusLabel.AutoSize = true;
            StatusLabel.ForeColor = System.Drawing.Color.Maroon;
            StatusLabel.Location = new System.Drawing.Point(8, 20);
            StatusLabel.Name = "label1";
            StatusLabel.Size = new System.Drawing.Size(53, 12);
            StatusLabel.TabIndex = 58;
            StatusLabel.Text = "标签名：";
            // 
            // rbSpiderGetData
            // 
            LicenseAcceptRadio.AutoSize = true;
            LicenseAcceptRadio.Checked = true;
            LicenseAcceptRadio.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            LicenseAcceptRadio.ForeColor = System.Drawing.Color.Brown;
            LicenseAcceptRadio.Location = new System.Drawing.Point(97, 55);
            LicenseAcceptRadio.Name = "rbSpiderGetData";
            LicenseAcceptRadio.Size = new System.Drawing.Size(146, 21);
            LicenseAcceptRadio.TabIndex = 60;
            LicenseAcceptRadio.TabStop = true;
            LicenseAcceptRadio.Text = "通过采集得到数据";
            LicenseAcceptRadio.UseVisualStyleBackColor = false;
            LicenseAcceptRadio.CheckedChanged += new System.EventHandler(SelectCheckedTab);
            // 
            // rbManualGetData
            // 
            LicenseDeclineRadio.AutoSize = true;
            LicenseDeclineRadio.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            LicenseDeclineRadio.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            LicenseDeclineRadio.ForeColor = System.Drawing.Color.Brown;
            LicenseDeclineRadio.Location = new System.Drawing.Point(274, 55);
            LicenseDeclineRadio.Name = "rbManualGetData";
            LicenseDeclineRadio.Size = new System.Drawing.Size(176, 21);
            LicenseDeclineRadio.TabIndex = 62;
            LicenseDeclineRadio.Text = "自定义固定格式的数据";
            LicenseDeclineRadio.UseVisualStyleBackColor = true;
            LicenseDeclineRadio.CheckedChanged += new System.EventHandler(SelectCheckedTab);
            // 
            // txtLabelName
            // 
            LicenseBox.Location = new System.Drawing.Point(63, 15);
            LicenseBox.Name = "txtLabelName";
            LicenseBox.Size = new System.Drawing.Size(124, 21);
            LicenseBox.TabIndex = 64;
            ToolTipHelper.SetToolTip(LicenseBox, "填写的标签可以通过[标签:这里填的标签名]的方式调用\r\n缩略图标签系统自动添加和删除，请不要使用该标签名");
            // 
            // btnCancel
            // 
            CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CancelButton.Location = new System.Drawing.Point(519, 430);
            CancelButton.Name = "btnCancel";
            CancelButton.Size = new System.Drawing.Size(77, 30);
            CancelButton.TabIndex = 69;
            CancelButton.Text = "取消";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += new System.EventHandler(OnCancel);
            // 
            // btnOk
            // 
            OkButton.Location = new System.Drawing.Point(433, 430);
            OkButton.Name = "btnOk";
            OkButton.Size = new System.Drawing.Size(77, 30);
            OkButton.TabIndex = 68;
            OkButton.Text = "确定";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new System.EventHandler(ValidateAndSave);
            // 
            // btnSpiderManualTest
            // 
            ApplyButton.Location = new System.Drawing.Point(23, 290);
            ApplyButton.Name = "btnSpiderManualTest";
            ApplyButton.Size = new System.Drawing.Size(60, 23);
            ApplyButton.TabIndex = 93;
            ApplyButton.Text = "测试";
            ApplyButton.UseVisualStyleBackColor = true;
            ApplyButton.Click += new System.EventHandler(ApplyTestResult);
            // 
            // ToolTipHelper
            // 
            ToolTipHelper.IsBalloon = true;
            ToolTipHelper.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            ToolTipHelper.ToolTipTitle = "动态提示/帮助";
            // 
            // BasicGroup
            // 
            BasicGroup.Controls.Add(AutoUpdateCheck);
            BasicGroup.Controls.Add(AcceptTermsCheck);
            BasicGroup.Controls.Add(LogoPicture);
            BasicGroup.Controls.Add(ShowSplashCheck);
            BasicGroup.Controls.Add(LicenseBox);
            BasicGroup.Controls.Add(StatusLabel);
            BasicGroup.Location = new System.Drawing.Point(4, 6);
            BasicGroup.Name = "gbBasic";
            BasicGroup.Size = new System.Drawing.Size(597, 46);
            BasicGroup.TabIndex = 110;
            BasicGroup.TabStop = false;
            // 
            // cbdataFromUrl
            // 
            AutoUpdateCheck.AutoSize = true;
            AutoUpdateCheck.Location = new System.Drawing.Point(455, 18);
            AutoUpdateCheck.Name = "cbdataFromUrl";
            AutoUpdateCheck.Size = new System.Drawing.Size(96, 16);
            AutoUpdateCheck.TabIndex = 107;
            AutoUpdateCheck.Text = "从网址中采集";
            AutoUpdateCheck.UseVisualStyleBackColor = true;
            AutoUpdateCheck.CheckedChanged += new System.EventHandler(UpdateRadioStates);
            // 
            // ckLabelInCircle
            // 
            AcceptTermsCheck.AutoSize = true;
            AcceptTermsCheck.Location = new System.Drawing.Point(203, 18);
            AcceptTermsCheck.Name = "ckLabelInCircle";
            AcceptTermsCheck.Size = new System.Drawing.Size(108, 16);
            AcceptTermsCheck.TabIndex = 104;
            AcceptTermsCheck.Text = "该标签循环匹配";
            AcceptTermsCheck.UseVisualStyleBackColor = true;
            // 
            // pbHelpLavble
            // 
            LogoPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            LogoPicture.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpLavble.Image")));
            LogoPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LogoPicture.Location = new System.Drawing.Point(573, 17);
            LogoPicture.Name = "pbHelpLavble";
            LogoPicture.Size = new System.Drawing.Size(16, 16);
            LogoPicture.TabIndex = 107;
            LogoPicture.TabStop = false;
            LogoPicture.Click += new System.EventHandler(ShowTagHelp);
            // 
            // ckLabelInPages
            // 
            ShowSplashCheck.AutoSize = true;
            ShowSplashCheck.Checked = true;
            ShowSplashCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ShowSplashCheck.Location = new System.Drawing.Point(314, 18);
            ShowSplashCheck.Name = "ckLabelInPages";
            ShowSplashCheck.Size = new System.Drawing.Size(132, 16);
            ShowSplashCheck.TabIndex = 106;
            ShowSplashCheck.Text = "该标签在分页中匹配";
            ShowSplashCheck.UseVisualStyleBackColor = true;
            // 
            // TrayContextMenu
            // 
            TrayContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
									  ContextItem1,
									  ContextItem7,
									  ShortcutsLegacyItem1,
									  ShortcutsLegacyItem2,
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
            // ShortcutsLegacyItem1
            // 
            ShortcutsLegacyItem1.Index = 2;
            ShortcutsLegacyItem1.Tag = "[文件扩展名]";
            ShortcutsLegacyItem1.Text = "[文件扩展名]";
            ShortcutsLegacyItem1.Click += new System.EventHandler(InsertContextMenuTag);
            // 
            // ShortcutsLegacyItem2
            // 
            ShortcutsLegacyItem2.Index = 3;
            ShortcutsLegacyItem2.Tag = "[标签:xxx]";
            ShortcutsLegacyItem2.Text = "[标签:xxx]";
            ShortcutsLegacyItem2.Click += new System.EventHandler(InsertContextMenuTag);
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
            MainTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            MainTabs.Controls.Add(GeneralTab);
            MainTabs.Controls.Add(AdvancedTab);
            MainTabs.Controls.Add(LoggingTab);
            MainTabs.ItemSize = new System.Drawing.Size(96, 9);
            MainTabs.Location = new System.Drawing.Point(-3, 73);
            MainTabs.Name = "tbManulOrSpider";
            MainTabs.Padding = new System.Drawing.Point(0, 0);
            MainTabs.SelectedIndex = 0;
            MainTabs.Size = new System.Drawing.Size(610, 351);
            MainTabs.TabIndex = 111;
            // 
            // tpSpider
            // 
            GeneralTab.Controls.Add(AboutListBox);
            GeneralTab.Controls.Add(LogLevelGroup);
            GeneralTab.Controls.Add(ModeGroup);
            GeneralTab.Location = new System.Drawing.Point(4, 13);
            GeneralTab.Name = "tpSpider";
            GeneralTab.Padding = new System.Windows.Forms.Padding(3);
            GeneralTab.Size = new System.Drawing.Size(602, 334);
            GeneralTab.TabIndex = 0;
            GeneralTab.Text = "通过采集";
            GeneralTab.UseVisualStyleBackColor = true;
            // 
            // lsConstant
            // 
            AboutListBox.FormattingEnabled = true;
            AboutListBox.ItemHeight = 12;
            AboutListBox.Items.AddRange(new object[] {
												"文件下载",
												"内容过滤"});
            AboutListBox.Location = new System.Drawing.Point(78, 280);
            AboutListBox.Name = "lsConstant";
            AboutListBox.Size = new System.Drawing.Size(112, 28);
            AboutListBox.TabIndex = 126;
            AboutListBox.SelectedIndexChanged += new System.EventHandler(OnSelectionTabChanged);
            // 
            // groupBox9
            // 
            LogLevelGroup.Controls.Add(HelpViewer);
            LogLevelGroup.Controls.Add(OpenLogButton);
            LogLevelGroup.Controls.Add(ClearLogButton);
            LogLevelGroup.Controls.Add(LogListBox);
            LogLevelGroup.Controls.Add(SendTestButton);
            LogLevelGroup.Controls.Add(ExportLogButton);
            LogLevelGroup.Controls.Add(SubTabs);
            LogLevelGroup.Controls.Add(RefreshLogButton);
            LogLevelGroup.Location = new System.Drawing.Point(6, 137);
            LogLevelGroup.Name = "groupBox9";
            LogLevelGroup.Size = new System.Drawing.Size(594, 194);
            LogLevelGroup.TabIndex = 123;
            LogLevelGroup.TabStop = false;
            LogLevelGroup.Text = "数据处理";
            // 
            // pbHelpDataOperate
            // 
            HelpViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbHelpDataOperate.BackgroundImage")));
            HelpViewer.Location = new System.Drawing.Point(5, 158);
            HelpViewer.Name = "pbHelpDataOperate";
            HelpViewer.Size = new System.Drawing.Size(16, 16);
            HelpViewer.TabIndex = 126;
            HelpViewer.Click += new System.EventHandler(ShowProcessingHelp);
            // 
            // btnUp
            // 
            OpenLogButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            OpenLogButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            OpenLogButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            OpenLogButton.Location = new System.Drawing.Point(38, 134);
            OpenLogButton.Margin = new System.Windows.Forms.Padding(0);
            OpenLogButton.Name = "btnUp";
            OpenLogButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            OpenLogButton.Size = new System.Drawing.Size(27, 19);
            OpenLogButton.TabIndex = 124;
            OpenLogButton.Text = "↑";
            OpenLogButton.UseVisualStyleBackColor = true;
            OpenLogButton.Click += new System.EventHandler(MoveFilterUp);
            // 
            // btnDown
            // 
            ClearLogButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            ClearLogButton.Location = new System.Drawing.Point(38, 155);
            ClearLogButton.Name = "btnDown";
            ClearLogButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ClearLogButton.Size = new System.Drawing.Size(27, 19);
            ClearLogButton.TabIndex = 124;
            ClearLogButton.Text = "↓";
            ClearLogButton.UseVisualStyleBackColor = true;
            ClearLogButton.Click += new System.EventHandler(MoveItemDown);
            // 
            // lbOperates
            // 
            LogListBox.FormattingEnabled = true;
            LogListBox.ItemHeight = 12;
            LogListBox.Location = new System.Drawing.Point(72, 22);
            LogListBox.Name = "lbOperates";
            LogListBox.Size = new System.Drawing.Size(112, 124);
            LogListBox.TabIndex = 125;
            LogListBox.SelectedIndexChanged += new System.EventHandler(OnFilterSelected);
            LogListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(DeleteKeyRemovesFilter);
            // 
            // btnEmpty
            // 
            SendTestButton.Location = new System.Drawing.Point(6, 79);
            SendTestButton.Name = "btnEmpty";
            SendTestButton.Size = new System.Drawing.Size(60, 23);
            SendTestButton.TabIndex = 124;
            SendTestButton.Text = "清空";
            SendTestButton.UseVisualStyleBackColor = true;
            SendTestButton.Click += new System.EventHandler(ClearFilters);
            // 
            // btnDelete
            // 
            ExportLogButton.Location = new System.Drawing.Point(6, 51);
            ExportLogButton.Name = "btnDelete";
            ExportLogButton.Size = new System.Drawing.Size(60, 23);
            ExportLogButton.TabIndex = 124;
            ExportLogButton.Text = "删除";
            ExportLogButton.UseVisualStyleBackColor = true;
            ExportLogButton.Click += new System.EventHandler(RemoveSelectedFilter);
            // 
            // tbFilter
            // 
            SubTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            SubTabs.Controls.Add(SearchTab);
            SubTabs.Controls.Add(FiltersTab);
            SubTabs.Controls.Add(ExtrasTab);
            SubTabs.Controls.Add(BackupTab);
            SubTabs.Controls.Add(RestoreTab);
            SubTabs.Controls.Add(ImportTab);
            SubTabs.Controls.Add(ExportTab);
            SubTabs.Controls.Add(MonitorTab);
            SubTabs.Controls.Add(NetworkTab);
            SubTabs.Controls.Add(HttpHeaderTab);
            SubTabs.Controls.Add(UpdatesTab);
            SubTabs.Controls.Add(DisplayTab);
            SubTabs.Controls.Add(NotifyTab);
            SubTabs.Controls.Add(PluginsTab);
            SubTabs.Controls.Add(CacheTab);
            SubTabs.Controls.Add(PrivacyTab);
            SubTabs.Controls.Add(LimitsTab);
            SubTabs.Controls.Add(MiscTab);
            SubTabs.Controls.Add(ReportsTab);
            SubTabs.ItemSize = new System.Drawing.Size(48, 10);
            SubTabs.Location = new System.Drawing.Point(188, 8);
            SubTabs.Name = "tbFilter";
            SubTabs.SelectedIndex = 0;
            SubTabs.Size = new System.Drawing.Size(401, 180);
            SubTabs.TabIndex = 123;
            // 
            // tpNoUI
            // 
            SearchTab.Controls.Add(SearchGroup);
            SearchTab.Location = new System.Drawing.Point(4, 14);
            SearchTab.Name = "tpNoUI";
            SearchTab.Padding = new System.Windows.Forms.Padding(3);
            SearchTab.Size = new System.Drawing.Size(393, 162);
            SearchTab.TabIndex = 4;
            SearchTab.Text = "NO";
            SearchTab.UseVisualStyleBackColor = true;
            // 
            // gbOperates
            // 
            SearchGroup.Controls.Add(SearchLabel);
            SearchGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            SearchGroup.Location = new System.Drawing.Point(3, 3);
            SearchGroup.Name = "gbOperates";
            SearchGroup.Size = new System.Drawing.Size(387, 156);
            SearchGroup.TabIndex = 113;
            SearchGroup.TabStop = false;
            SearchGroup.Text = "请添加处理操作";
            SearchGroup.Enter += new System.EventHandler(HandleSpacerClick);
            // 
            // lblInfo
            // 
            SearchLabel.ForeColor = System.Drawing.Color.ForestGreen;
            SearchLabel.Location = new System.Drawing.Point(29, 27);
            SearchLabel.Name = "lblInfo";
            SearchLabel.Size = new System.Drawing.Size(293, 104);
            SearchLabel.TabIndex = 0;
            SearchLabel.Text = "提示：\r\n数据处理按照左侧列表框中的步骤 \"从上往下\" 的顺序来处理。\r\n\r\n上个步骤处理的结果作为下个步骤的参数。步骤的顺序可通过 \'↑\' \'↓\'来调整。\r\n\r\n文件下载和内容过滤不进行具体设置就没有效果。\r\n\r\n";
            // 
            // tpReplace
            // 
            FiltersTab.Controls.Add(FilterGroup);
            FiltersTab.Location = new System.Drawing.Point(4, 14);
            FiltersTab.Name = "tpReplace";
            FiltersTab.Padding = new System.Windows.Forms.Padding(3);
            FiltersTab.Size = new System.Drawing.Size(393, 162);
            FiltersTab.TabIndex = 1;
            FiltersTab.Text = "替换";
            FiltersTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            FilterGroup.Controls.Add(FilterResetLink);
            FilterGroup.Controls.Add(FilterApplyLink);
            FilterGroup.Controls.Add(FilterMoreLink);
            FilterGroup.Controls.Add(FilterHelpLink);
            FilterGroup.Controls.Add(FilterEditLink);
            FilterGroup.Controls.Add(FilterLabel);
            FilterGroup.Controls.Add(FilterRunButton);
            FilterGroup.Controls.Add(FilterHighlight);
            FilterGroup.Controls.Add(FilterSaveButton);
            FilterGroup.Controls.Add(FilterAccentHighlight);
            FilterGroup.Controls.Add(FilterHintLabel);
            FilterGroup.Controls.Add(FilterStatusLabel);
            FilterGroup.Location = new System.Drawing.Point(3, 4);
            FilterGroup.Name = "groupBox1";
            FilterGroup.Size = new System.Drawing.Size(390, 156);
            FilterGroup.TabIndex = 112;
            FilterGroup.TabStop = false;
            FilterGroup.Text = "内容替换";
            // 
            // llRPVarN
            // 
            FilterResetLink.AutoSize = true;
            FilterResetLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            FilterResetLink.Location = new System.Drawing.Point(281, 138);
            FilterResetLink.Name = "llRPVarN";
            FilterResetLink.Size = new System.Drawing.Size(47, 12);
            FilterResetLink.TabIndex = 79;
            FilterResetLink.TabStop = true;
            FilterResetLink.Text = "[参数N]";
            FilterResetLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertSecondBoxText);
            // 
            // llRPVar2
            // 
            FilterApplyLink.AutoSize = true;
            FilterApplyLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            FilterApplyLink.Location = new System.Drawing.Point(229, 138);
            FilterApplyLink.Name = "llRPVar2";
            FilterApplyLink.Size = new System.Drawing.Size(47, 12);
            FilterApplyLink.TabIndex = 78;
            FilterApplyLink.TabStop = true;
            FilterApplyLink.Text = "[参数2]";
            FilterApplyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertSourceBoxText);
            // 
            // llRPVar1
            // 
            FilterMoreLink.AutoSize = true;
            FilterMoreLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            FilterMoreLink.Location = new System.Drawing.Point(176, 138);
            FilterMoreLink.Name = "llRPVar1";
            FilterMoreLink.Size = new System.Drawing.Size(47, 12);
            FilterMoreLink.TabIndex = 77;
            FilterMoreLink.TabStop = true;
            FilterMoreLink.Text = "[参数1]";
            FilterMoreLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertThirdBoxText);
            // 
            // llRPContent
            // 
            FilterHelpLink.AutoSize = true;
            FilterHelpLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            FilterHelpLink.Location = new System.Drawing.Point(112, 138);
            FilterHelpLink.Name = "llRPContent";
            FilterHelpLink.Size = new System.Drawing.Size(41, 12);
            FilterHelpLink.TabIndex = 73;
            FilterHelpLink.TabStop = true;
            FilterHelpLink.Text = "[参数]";
            FilterHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertFourthBoxText);
            // 
            // llStartStar
            // 
            FilterEditLink.AutoSize = true;
            FilterEditLink.Font = new System.Drawing.Font("宋体", 9F);
            FilterEditLink.Location = new System.Drawing.Point(83, 138);
            FilterEditLink.Name = "llStartStar";
            FilterEditLink.Size = new System.Drawing.Size(23, 12);
            FilterEditLink.TabIndex = 72;
            FilterEditLink.TabStop = true;
            FilterEditLink.Text = "(*)";
            FilterEditLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertFifthBoxText);
            // 
            // label5
            // 
            FilterLabel.AutoSize = true;
            FilterLabel.Location = new System.Drawing.Point(18, 138);
            FilterLabel.Name = "label5";
            FilterLabel.Size = new System.Drawing.Size(59, 12);
            FilterLabel.TabIndex = 71;
            FilterLabel.Text = "可用标签:";
            // 
            // btnReplaceOk
            // 
            FilterRunButton.Location = new System.Drawing.Point(320, 110);
            FilterRunButton.Name = "btnReplaceOk";
            FilterRunButton.Size = new System.Drawing.Size(60, 23);
            FilterRunButton.TabIndex = 3;
            FilterRunButton.Text = "确定";
            FilterRunButton.UseVisualStyleBackColor = true;
            FilterRunButton.Click += new System.EventHandler(AddRegexExtractFilter);
            // 
            // tbReplaceOld
            // 
            FilterHighlight.CommonHighlightStrs = "(*)%|%[参数]";
            FilterHighlight.DetectUrls = false;
            FilterHighlight.HighlightColor = System.Drawing.Color.Green;
            FilterHighlight.IsBold = true;
            FilterHighlight.Location = new System.Drawing.Point(29, 19);
            FilterHighlight.Name = "tbReplaceOld";
            FilterHighlight.RegexStrs = "";
            FilterHighlight.Size = new System.Drawing.Size(127, 114);
            FilterHighlight.TabIndex = 1;
            FilterHighlight.Text = "";
            FilterHighlight.TransferedStrs = "";
            // 
            // btnReplaceClear
            // 
            FilterSaveButton.Location = new System.Drawing.Point(320, 18);
            FilterSaveButton.Name = "btnReplaceClear";
            FilterSaveButton.Size = new System.Drawing.Size(60, 23);
            FilterSaveButton.TabIndex = 3;
            FilterSaveButton.Text = "清空";
            FilterSaveButton.UseVisualStyleBackColor = true;
            FilterSaveButton.Click += new System.EventHandler(ClearRegexBoxes);
            // 
            // tbRelaceNew
            // 
            FilterAccentHighlight.CommonHighlightStrs = "";
            FilterAccentHighlight.DetectUrls = false;
            FilterAccentHighlight.HighlightColor = System.Drawing.Color.Green;
            FilterAccentHighlight.IsBold = true;
            FilterAccentHighlight.Location = new System.Drawing.Point(180, 18);
            FilterAccentHighlight.Name = "tbRelaceNew";
            FilterAccentHighlight.RegexStrs = "\\[参数[\\d]+\\]";
            FilterAccentHighlight.Size = new System.Drawing.Size(127, 115);
            FilterAccentHighlight.TabIndex = 1;
            FilterAccentHighlight.Text = "";
            FilterAccentHighlight.TransferedStrs = "";
            // 
            // label37
            // 
            FilterHintLabel.Location = new System.Drawing.Point(162, 18);
            FilterHintLabel.Name = "label37";
            FilterHintLabel.Size = new System.Drawing.Size(15, 51);
            FilterHintLabel.TabIndex = 2;
            FilterHintLabel.Text = "替换为";
            // 
            // label17
            // 
            FilterStatusLabel.Location = new System.Drawing.Point(8, 18);
            FilterStatusLabel.Name = "label17";
            FilterStatusLabel.Size = new System.Drawing.Size(15, 51);
            FilterStatusLabel.TabIndex = 2;
            FilterStatusLabel.Text = "将字符串";
            // 
            // tpRemoveHtml
            // 
            ExtrasTab.Controls.Add(ExtrasGroup);
            ExtrasTab.Location = new System.Drawing.Point(4, 14);
            ExtrasTab.Name = "tpRemoveHtml";
            ExtrasTab.Size = new System.Drawing.Size(393, 162);
            ExtrasTab.TabIndex = 2;
            ExtrasTab.Text = "Html过滤";
            ExtrasTab.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            ExtrasGroup.Controls.Add(ExtrasAddButton);
            ExtrasGroup.Controls.Add(ExtrasRemoveButton);
            ExtrasGroup.Controls.Add(ExtrasMoveButton);
            ExtrasGroup.Controls.Add(ExtrasCheckList);
            ExtrasGroup.Location = new System.Drawing.Point(3, 4);
            ExtrasGroup.Name = "groupBox3";
            ExtrasGroup.Size = new System.Drawing.Size(390, 156);
            ExtrasGroup.TabIndex = 112;
            ExtrasGroup.TabStop = false;
            ExtrasGroup.Text = "Html标签过滤";
            // 
            // btnRomoveHtmlOk
            // 
            ExtrasAddButton.Location = new System.Drawing.Point(334, 123);
            ExtrasAddButton.Name = "btnRomoveHtmlOk";
            ExtrasAddButton.Size = new System.Drawing.Size(49, 23);
            ExtrasAddButton.TabIndex = 6;
            ExtrasAddButton.Text = "确定";
            ExtrasAddButton.UseVisualStyleBackColor = true;
            ExtrasAddButton.Click += new System.EventHandler(AddItemSelectFilter);
            // 
            // btnUnSelectAllHtmltag
            // 
            ExtrasRemoveButton.Location = new System.Drawing.Point(334, 43);
            ExtrasRemoveButton.Name = "btnUnSelectAllHtmltag";
            ExtrasRemoveButton.Size = new System.Drawing.Size(49, 23);
            ExtrasRemoveButton.TabIndex = 8;
            ExtrasRemoveButton.Text = "反选";
            ExtrasRemoveButton.UseVisualStyleBackColor = true;
            ExtrasRemoveButton.Click += new System.EventHandler(InvertListItemChecks);
            // 
            // btnSelectAllHtmltag
            // 
            ExtrasMoveButton.Location = new System.Drawing.Point(334, 17);
            ExtrasMoveButton.Name = "btnSelectAllHtmltag";
            ExtrasMoveButton.Size = new System.Drawing.Size(49, 23);
            ExtrasMoveButton.TabIndex = 7;
            ExtrasMoveButton.Text = "全选";
            ExtrasMoveButton.UseVisualStyleBackColor = true;
            ExtrasMoveButton.Click += new System.EventHandler(CheckAllListItems);
            // 
            // clbHtmlLabelTrim
            // 
            ExtrasCheckList.CheckOnClick = true;
            ExtrasCheckList.FormattingEnabled = true;
            ExtrasCheckList.Items.AddRange(new object[] {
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
            ExtrasCheckList.Location = new System.Drawing.Point(6, 18);
            ExtrasCheckList.MultiColumn = true;
            ExtrasCheckList.Name = "clbHtmlLabelTrim";
            ExtrasCheckList.Size = new System.Drawing.Size(322, 132);
            ExtrasCheckList.TabIndex = 5;
            // 
            // tpPinyin
            // 
            BackupTab.Controls.Add(BackupGroup);
            BackupTab.Location = new System.Drawing.Point(4, 14);
            BackupTab.Name = "tpPinyin";
            BackupTab.Padding = new System.Windows.Forms.Padding(3);
            BackupTab.Size = new System.Drawing.Size(393, 162);
            BackupTab.TabIndex = 3;
            BackupTab.Text = "拼音";
            BackupTab.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            BackupGroup.Controls.Add(BackupPathBox);
            BackupGroup.Controls.Add(BackupPathLabel);
            BackupGroup.Controls.Add(BackupAutoCheck);
            BackupGroup.Controls.Add(BackupDailyRadio);
            BackupGroup.Controls.Add(BackupWeeklyRadio);
            BackupGroup.Controls.Add(BackupMonthlyRadio);
            BackupGroup.Controls.Add(BackupIntervalLabel);
            BackupGroup.Controls.Add(PinyinJoinLabel);
            BackupGroup.Controls.Add(BackupBrowseButton);
            BackupGroup.Controls.Add(BackupNameBox);
            BackupGroup.Location = new System.Drawing.Point(3, 4);
            BackupGroup.Name = "groupBox6";
            BackupGroup.Size = new System.Drawing.Size(390, 156);
            BackupGroup.TabIndex = 145;
            BackupGroup.TabStop = false;
            BackupGroup.Text = "转成拼音";
            // 
            // tbMaxLengh
            // 
            BackupPathBox.Location = new System.Drawing.Point(133, 102);
            BackupPathBox.Name = "tbMaxLengh";
            BackupPathBox.Size = new System.Drawing.Size(64, 21);
            BackupPathBox.TabIndex = 148;
            // 
            // label10
            // 
            BackupPathLabel.AutoSize = true;
            BackupPathLabel.Location = new System.Drawing.Point(26, 106);
            BackupPathLabel.Name = "label10";
            BackupPathLabel.Size = new System.Drawing.Size(101, 12);
            BackupPathLabel.TabIndex = 147;
            BackupPathLabel.Text = "拼音结果最大长度";
            // 
            // cbOnlyGetFirst
            // 
            BackupAutoCheck.AutoSize = true;
            BackupAutoCheck.Location = new System.Drawing.Point(28, 78);
            BackupAutoCheck.Name = "cbOnlyGetFirst";
            BackupAutoCheck.Size = new System.Drawing.Size(96, 16);
            BackupAutoCheck.TabIndex = 146;
            BackupAutoCheck.Text = "只获取首字母";
            BackupAutoCheck.UseVisualStyleBackColor = true;
            // 
            // rbAlllower
            // 
            BackupDailyRadio.AutoSize = true;
            BackupDailyRadio.Checked = true;
            BackupDailyRadio.Location = new System.Drawing.Point(187, 54);
            BackupDailyRadio.Name = "rbAlllower";
            BackupDailyRadio.Size = new System.Drawing.Size(71, 16);
            BackupDailyRadio.TabIndex = 145;
            BackupDailyRadio.TabStop = true;
            BackupDailyRadio.Text = "全部小写";
            BackupDailyRadio.UseVisualStyleBackColor = true;
            // 
            // rbAllUpper
            // 
            BackupWeeklyRadio.AutoSize = true;
            BackupWeeklyRadio.Location = new System.Drawing.Point(112, 53);
            BackupWeeklyRadio.Name = "rbAllUpper";
            BackupWeeklyRadio.Size = new System.Drawing.Size(71, 16);
            BackupWeeklyRadio.TabIndex = 145;
            BackupWeeklyRadio.Text = "全部大写";
            BackupWeeklyRadio.UseVisualStyleBackColor = true;
            // 
            // rbFristUpper
            // 
            BackupMonthlyRadio.AutoSize = true;
            BackupMonthlyRadio.Location = new System.Drawing.Point(26, 53);
            BackupMonthlyRadio.Name = "rbFristUpper";
            BackupMonthlyRadio.Size = new System.Drawing.Size(83, 16);
            BackupMonthlyRadio.TabIndex = 145;
            BackupMonthlyRadio.Text = "首字母大写";
            BackupMonthlyRadio.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            BackupIntervalLabel.AutoSize = true;
            BackupIntervalLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            BackupIntervalLabel.Location = new System.Drawing.Point(23, 24);
            BackupIntervalLabel.Name = "label26";
            BackupIntervalLabel.Size = new System.Drawing.Size(151, 13);
            BackupIntervalLabel.TabIndex = 142;
            BackupIntervalLabel.Text = "汉字转换为拼音后用分隔符";
            // 
            // label25
            // 
            PinyinJoinLabel.AutoSize = true;
            PinyinJoinLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            PinyinJoinLabel.Location = new System.Drawing.Point(211, 24);
            PinyinJoinLabel.Name = "label25";
            PinyinJoinLabel.Size = new System.Drawing.Size(31, 13);
            PinyinJoinLabel.TabIndex = 144;
            PinyinJoinLabel.Text = "连接";
            // 
            // BtnToPinyinOk
            // 
            BackupBrowseButton.Location = new System.Drawing.Point(304, 117);
            BackupBrowseButton.Name = "BtnToPinyinOk";
            BackupBrowseButton.Size = new System.Drawing.Size(60, 23);
            BackupBrowseButton.TabIndex = 139;
            BackupBrowseButton.Text = "确定";
            BackupBrowseButton.UseVisualStyleBackColor = true;
            BackupBrowseButton.Click += new System.EventHandler(AddCharLengthFilter);
            // 
            // txtPinYinSep
            // 
            BackupNameBox.Location = new System.Drawing.Point(182, 19);
            BackupNameBox.Name = "txtPinYinSep";
            BackupNameBox.Size = new System.Drawing.Size(23, 21);
            BackupNameBox.TabIndex = 143;
            BackupNameBox.Text = "-";
            // 
            // tpSummary
            // 
            RestoreTab.Controls.Add(RestoreGroup);
            RestoreTab.Location = new System.Drawing.Point(4, 14);
            RestoreTab.Name = "tpSummary";
            RestoreTab.Padding = new System.Windows.Forms.Padding(3);
            RestoreTab.Size = new System.Drawing.Size(393, 162);
            RestoreTab.TabIndex = 5;
            RestoreTab.Text = "摘要";
            RestoreTab.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            RestoreGroup.Controls.Add(RestoreSourceBox);
            RestoreGroup.Controls.Add(RestoreBrowseButton);
            RestoreGroup.Controls.Add(SummaryPrefixLabel);
            RestoreGroup.Controls.Add(RestoreHintLabel);
            RestoreGroup.Location = new System.Drawing.Point(3, 4);
            RestoreGroup.Name = "groupBox8";
            RestoreGroup.Size = new System.Drawing.Size(390, 156);
            RestoreGroup.TabIndex = 141;
            RestoreGroup.TabStop = false;
            RestoreGroup.Text = "生成摘要";
            // 
            // txtSummeryLength
            // 
            RestoreSourceBox.Location = new System.Drawing.Point(131, 20);
            RestoreSourceBox.Name = "txtSummeryLength";
            RestoreSourceBox.Size = new System.Drawing.Size(54, 21);
            RestoreSourceBox.TabIndex = 133;
            RestoreSourceBox.Text = "1000";
            // 
            // btnSummaryOk
            // 
            RestoreBrowseButton.Location = new System.Drawing.Point(252, 56);
            RestoreBrowseButton.Name = "btnSummaryOk";
            RestoreBrowseButton.Size = new System.Drawing.Size(60, 23);
            RestoreBrowseButton.TabIndex = 140;
            RestoreBrowseButton.Text = "确定";
            RestoreBrowseButton.UseVisualStyleBackColor = true;
            RestoreBrowseButton.Click += new System.EventHandler(AddSkipFilter);
            // 
            // label21
            // 
            SummaryPrefixLabel.AutoSize = true;
            SummaryPrefixLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            SummaryPrefixLabel.Location = new System.Drawing.Point(22, 25);
            SummaryPrefixLabel.Name = "label21";
            SummaryPrefixLabel.Size = new System.Drawing.Size(103, 13);
            SummaryPrefixLabel.TabIndex = 131;
            SummaryPrefixLabel.Text = "生成摘要时截取前";
            // 
            // label18
            // 
            RestoreHintLabel.AutoSize = true;
            RestoreHintLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            RestoreHintLabel.Location = new System.Drawing.Point(192, 25);
            RestoreHintLabel.Name = "label18";
            RestoreHintLabel.Size = new System.Drawing.Size(31, 13);
            RestoreHintLabel.TabIndex = 135;
            RestoreHintLabel.Text = "字符";
            // 
            // tpWordSeg
            // 
            ImportTab.Controls.Add(ImportGroup);
            ImportTab.Location = new System.Drawing.Point(4, 14);
            ImportTab.Name = "tpWordSeg";
            ImportTab.Padding = new System.Windows.Forms.Padding(3);
            ImportTab.Size = new System.Drawing.Size(393, 162);
            ImportTab.TabIndex = 6;
            ImportTab.Text = "分词";
            ImportTab.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            ImportGroup.Controls.Add(ImportLabel);
            ImportGroup.Controls.Add(ImportBrowseButton);
            ImportGroup.Controls.Add(ImportPathBox);
            ImportGroup.Controls.Add(ImportFormatLabel);
            ImportGroup.Controls.Add(ImportEncodingLabel);
            ImportGroup.Controls.Add(ImportEncodingBox);
            ImportGroup.Location = new System.Drawing.Point(3, 4);
            ImportGroup.Name = "groupBox10";
            ImportGroup.Size = new System.Drawing.Size(390, 156);
            ImportGroup.TabIndex = 145;
            ImportGroup.TabStop = false;
            ImportGroup.Text = "分词处理";
            // 
            // label20
            // 
            ImportLabel.AutoSize = true;
            ImportLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ImportLabel.Location = new System.Drawing.Point(20, 24);
            ImportLabel.Name = "label20";
            ImportLabel.Size = new System.Drawing.Size(115, 13);
            ImportLabel.TabIndex = 139;
            ImportLabel.Text = "分词处理后用分隔符";
            // 
            // btnWordSegOk
            // 
            ImportBrowseButton.Location = new System.Drawing.Point(252, 56);
            ImportBrowseButton.Name = "btnWordSegOk";
            ImportBrowseButton.Size = new System.Drawing.Size(60, 23);
            ImportBrowseButton.TabIndex = 144;
            ImportBrowseButton.Text = "确定";
            ImportBrowseButton.UseVisualStyleBackColor = true;
            ImportBrowseButton.Click += new System.EventHandler(AddDisplayCharsFilter);
            // 
            // txtSplitWordNum
            // 
            ImportPathBox.Location = new System.Drawing.Point(212, 19);
            ImportPathBox.Name = "txtSplitWordNum";
            ImportPathBox.Size = new System.Drawing.Size(25, 21);
            ImportPathBox.TabIndex = 143;
            ImportPathBox.Text = "5";
            // 
            // label22
            // 
            ImportFormatLabel.AutoSize = true;
            ImportFormatLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ImportFormatLabel.Location = new System.Drawing.Point(242, 24);
            ImportFormatLabel.Name = "label22";
            ImportFormatLabel.Size = new System.Drawing.Size(67, 13);
            ImportFormatLabel.TabIndex = 142;
            ImportFormatLabel.Text = "个最高频词";
            // 
            // label19
            // 
            ImportEncodingLabel.AutoSize = true;
            ImportEncodingLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ImportEncodingLabel.Location = new System.Drawing.Point(165, 24);
            ImportEncodingLabel.Name = "label19";
            ImportEncodingLabel.Size = new System.Drawing.Size(43, 13);
            ImportEncodingLabel.TabIndex = 141;
            ImportEncodingLabel.Text = "连接前";
            // 
            // txtSplitWordSep
            // 
            ImportEncodingBox.Location = new System.Drawing.Point(137, 19);
            ImportEncodingBox.Name = "txtSplitWordSep";
            ImportEncodingBox.Size = new System.Drawing.Size(22, 21);
            ImportEncodingBox.TabIndex = 140;
            ImportEncodingBox.Text = "|";
            // 
            // tpContentRomove
            // 
            ExportTab.Controls.Add(ExportGroup);
            ExportTab.Location = new System.Drawing.Point(4, 14);
            ExportTab.Name = "tpContentRomove";
            ExportTab.Padding = new System.Windows.Forms.Padding(3);
            ExportTab.Size = new System.Drawing.Size(393, 162);
            ExportTab.TabIndex = 7;
            ExportTab.Text = "内容过滤删除";
            ExportTab.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            ExportGroup.Controls.Add(LimitsWarnLabel);
            ExportGroup.Controls.Add(LimitsMinSpin);
            ExportGroup.Controls.Add(LimitsUnitCombo);
            ExportGroup.Controls.Add(LimitsCountLabel);
            ExportGroup.Controls.Add(LimitsHelpLink);
            ExportGroup.Controls.Add(LimitsDetailsLink);
            ExportGroup.Controls.Add(LimitsWarnCheck);
            ExportGroup.Controls.Add(ExportHeadersCheck);
            ExportGroup.Controls.Add(ExportQuotesCheck);
            ExportGroup.Controls.Add(ExportFolderLink);
            ExportGroup.Controls.Add(ExportHighlight);
            ExportGroup.Controls.Add(ExportOpenLink);
            ExportGroup.Controls.Add(ExportAccentHighlight);
            ExportGroup.Controls.Add(ExportFormatLabel);
            ExportGroup.Controls.Add(ExportSizeLabel);
            ExportGroup.Location = new System.Drawing.Point(3, 4);
            ExportGroup.Name = "groupBox5";
            ExportGroup.Size = new System.Drawing.Size(390, 156);
            ExportGroup.TabIndex = 119;
            ExportGroup.TabStop = false;
            ExportGroup.Text = "内容过滤删除";
            // 
            // label52
            // 
            LimitsWarnLabel.AutoSize = true;
            LimitsWarnLabel.Location = new System.Drawing.Point(243, 122);
            LimitsWarnLabel.Name = "label52";
            LimitsWarnLabel.Size = new System.Drawing.Size(41, 12);
            LimitsWarnLabel.TabIndex = 127;
            LimitsWarnLabel.Text = "时过滤";
            // 
            // numLengthFiltValue
            // 
            LimitsMinSpin.Enabled = false;
            LimitsMinSpin.Location = new System.Drawing.Point(182, 117);
            LimitsMinSpin.Maximum = new decimal(new int[] {
														100000000,
														0,
														0,
														0});
            LimitsMinSpin.Name = "numLengthFiltValue";
            LimitsMinSpin.Size = new System.Drawing.Size(57, 21);
            LimitsMinSpin.TabIndex = 126;
            // 
            // cmbLengthFiltOperator
            // 
            LimitsUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            LimitsUnitCombo.Enabled = false;
            LimitsUnitCombo.FormattingEnabled = true;
            LimitsUnitCombo.Items.AddRange(new object[] {
												"大于",
												"小于",
												"等于",
												"不等于"});
            LimitsUnitCombo.Location = new System.Drawing.Point(102, 117);
            LimitsUnitCombo.Name = "cmbLengthFiltOperator";
            LimitsUnitCombo.Size = new System.Drawing.Size(62, 20);
            LimitsUnitCombo.TabIndex = 125;
            // 
            // label51
            // 
            LimitsCountLabel.Location = new System.Drawing.Point(304, 24);
            LimitsCountLabel.Name = "label51";
            LimitsCountLabel.Size = new System.Drawing.Size(78, 84);
            LimitsCountLabel.TabIndex = 124;
            LimitsCountLabel.Text = "| 为只包含多个中的一个即可，↑为多个条件必须都包含。两个标记不能同时使用";
            // 
            // linkLabel2
            // 
            LimitsHelpLink.AutoSize = true;
            LimitsHelpLink.Location = new System.Drawing.Point(284, 57);
            LimitsHelpLink.Name = "linkLabel2";
            LimitsHelpLink.Size = new System.Drawing.Size(17, 12);
            LimitsHelpLink.TabIndex = 123;
            LimitsHelpLink.TabStop = true;
            LimitsHelpLink.Text = "↑";
            LimitsHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertUpArrowIntoTargetText);
            // 
            // linkLabel1
            // 
            LimitsDetailsLink.AutoSize = true;
            LimitsDetailsLink.Location = new System.Drawing.Point(284, 28);
            LimitsDetailsLink.Name = "linkLabel1";
            LimitsDetailsLink.Size = new System.Drawing.Size(17, 12);
            LimitsDetailsLink.TabIndex = 123;
            LimitsDetailsLink.TabStop = true;
            LimitsDetailsLink.Text = "↑";
            LimitsDetailsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertUpArrowIntoSourceText);
            // 
            // chkLengthFilte
            // 
            LimitsWarnCheck.AutoSize = true;
            LimitsWarnCheck.Location = new System.Drawing.Point(12, 120);
            LimitsWarnCheck.Name = "chkLengthFilte";
            LimitsWarnCheck.Size = new System.Drawing.Size(84, 16);
            LimitsWarnCheck.TabIndex = 121;
            LimitsWarnCheck.Text = "当内容长度";
            LimitsWarnCheck.UseVisualStyleBackColor = true;
            LimitsWarnCheck.CheckedChanged += new System.EventHandler(ToggleDependentControls);
            // 
            // ckLabelNotNull
            // 
            ExportHeadersCheck.AutoSize = true;
            ExportHeadersCheck.Location = new System.Drawing.Point(12, 90);
            ExportHeadersCheck.Name = "ckLabelNotNull";
            ExportHeadersCheck.Size = new System.Drawing.Size(120, 16);
            ExportHeadersCheck.TabIndex = 121;
            ExportHeadersCheck.Text = "采集结果不得为空";
            ExportHeadersCheck.UseVisualStyleBackColor = true;
            // 
            // ckLabelNotRepeat
            // 
            ExportQuotesCheck.AutoSize = true;
            ExportQuotesCheck.Location = new System.Drawing.Point(153, 90);
            ExportQuotesCheck.Name = "ckLabelNotRepeat";
            ExportQuotesCheck.Size = new System.Drawing.Size(120, 16);
            ExportQuotesCheck.TabIndex = 122;
            ExportQuotesCheck.Text = "采集结果不得重复";
            ExportQuotesCheck.UseVisualStyleBackColor = true;
            // 
            // llContentForbid
            // 
            ExportFolderLink.AutoSize = true;
            ExportFolderLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ExportFolderLink.Location = new System.Drawing.Point(270, 58);
            ExportFolderLink.Name = "llContentForbid";
            ExportFolderLink.Size = new System.Drawing.Size(11, 12);
            ExportFolderLink.TabIndex = 34;
            ExportFolderLink.TabStop = true;
            ExportFolderLink.Text = "|";
            ExportFolderLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoTargetText);
            // 
            // txtLabelContentForbid
            // 
            ExportHighlight.CommonHighlightStrs = "";
            ExportHighlight.DetectUrls = false;
            ExportHighlight.Font = new System.Drawing.Font("宋体", 9F);
            ExportHighlight.HighlightColor = System.Drawing.Color.Green;
            ExportHighlight.IsBold = true;
            ExportHighlight.Location = new System.Drawing.Point(93, 54);
            ExportHighlight.Name = "txtLabelContentForbid";
            ExportHighlight.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑";
            ExportHighlight.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            ExportHighlight.Size = new System.Drawing.Size(170, 21);
            ExportHighlight.TabIndex = 36;
            ExportHighlight.Text = "";
            ExportHighlight.TransferedStrs = "";
            ExportHighlight.WordWrap = false;
            // 
            // llContentMust
            // 
            ExportOpenLink.AutoSize = true;
            ExportOpenLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ExportOpenLink.Location = new System.Drawing.Point(269, 28);
            ExportOpenLink.Name = "llContentMust";
            ExportOpenLink.Size = new System.Drawing.Size(11, 12);
            ExportOpenLink.TabIndex = 31;
            ExportOpenLink.TabStop = true;
            ExportOpenLink.Text = "|";
            ExportOpenLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoSourceText);
            // 
            // txtLabelContentMust
            // 
            ExportAccentHighlight.CommonHighlightStrs = "";
            ExportAccentHighlight.DetectUrls = false;
            ExportAccentHighlight.Font = new System.Drawing.Font("宋体", 9F);
            ExportAccentHighlight.HighlightColor = System.Drawing.Color.Green;
            ExportAccentHighlight.IsBold = true;
            ExportAccentHighlight.Location = new System.Drawing.Point(93, 23);
            ExportAccentHighlight.Name = "txtLabelContentMust";
            ExportAccentHighlight.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑";
            ExportAccentHighlight.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            ExportAccentHighlight.Size = new System.Drawing.Size(171, 21);
            ExportAccentHighlight.TabIndex = 33;
            ExportAccentHighlight.Text = "";
            ExportAccentHighlight.TransferedStrs = "";
            ExportAccentHighlight.WordWrap = false;
            // 
            // label38
            // 
            ExportFormatLabel.AutoSize = true;
            ExportFormatLabel.Location = new System.Drawing.Point(10, 59);
            ExportFormatLabel.Name = "label38";
            ExportFormatLabel.Size = new System.Drawing.Size(77, 12);
            ExportFormatLabel.TabIndex = 120;
            ExportFormatLabel.Text = "内容不得包含";
            // 
            // label29
            // 
            ExportSizeLabel.AutoSize = true;
            ExportSizeLabel.Location = new System.Drawing.Point(10, 28);
            ExportSizeLabel.Name = "label29";
            ExportSizeLabel.Size = new System.Drawing.Size(77, 12);
            ExportSizeLabel.TabIndex = 120;
            ExportSizeLabel.Text = "内容必须包含";
            // 
            // tpFileDownOption
            // 
            MonitorTab.Controls.Add(MonitorGroup);
            MonitorTab.Location = new System.Drawing.Point(4, 14);
            MonitorTab.Name = "tpFileDownOption";
            MonitorTab.Padding = new System.Windows.Forms.Padding(3);
            MonitorTab.Size = new System.Drawing.Size(393, 162);
            MonitorTab.TabIndex = 8;
            MonitorTab.Text = "文件下载";
            MonitorTab.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            MonitorGroup.Controls.Add(MonitorSelectorOne);
            MonitorGroup.Controls.Add(MonitorSelectorTwo);
            MonitorGroup.Controls.Add(MonitorEnableCheck);
            MonitorGroup.Controls.Add(MonitorDetailsLink);
            MonitorGroup.Controls.Add(MonitorAlertCheck);
            MonitorGroup.Controls.Add(MonitorHistoryLink);
            MonitorGroup.Controls.Add(MonitorHighlight);
            MonitorGroup.Controls.Add(MonitorAccentHighlight);
            MonitorGroup.Controls.Add(MonitorLabel);
            MonitorGroup.Controls.Add(MonitorSoundCheck);
            MonitorGroup.Controls.Add(MonitorHintLabel);
            MonitorGroup.Controls.Add(MonitorBarHighlight);
            MonitorGroup.Controls.Add(MonitorStatusLabel);
            MonitorGroup.Controls.Add(MonitorAutoStartCheck);
            MonitorGroup.Location = new System.Drawing.Point(3, 4);
            MonitorGroup.Name = "groupBox2";
            MonitorGroup.Size = new System.Drawing.Size(390, 156);
            MonitorGroup.TabIndex = 122;
            MonitorGroup.TabStop = false;
            MonitorGroup.Text = "文件下载选项";
            // 
            // selectFileName
            // 
            MonitorSelectorOne.BackColor = System.Drawing.Color.Transparent;
            MonitorSelectorOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectFileName.BackgroundImage")));
            MonitorSelectorOne.Location = new System.Drawing.Point(321, 129);
            MonitorSelectorOne.Name = "selectFileName";
            MonitorSelectorOne.Size = new System.Drawing.Size(10, 11);
            MonitorSelectorOne.TabIndex = 75;
            MonitorSelectorOne.Click += new System.EventHandler(ShowMenuAtTargetPanel);
            // 
            // selectDir
            // 
            MonitorSelectorTwo.BackColor = System.Drawing.Color.Transparent;
            MonitorSelectorTwo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectDir.BackgroundImage")));
            MonitorSelectorTwo.Location = new System.Drawing.Point(321, 102);
            MonitorSelectorTwo.Name = "selectDir";
            MonitorSelectorTwo.Size = new System.Drawing.Size(10, 11);
            MonitorSelectorTwo.TabIndex = 74;
            MonitorSelectorTwo.Click += new System.EventHandler(ShowMenuAtSourcePanel);
            // 
            // ckDownloadOtherFile
            // 
            MonitorEnableCheck.AutoSize = true;
            MonitorEnableCheck.Location = new System.Drawing.Point(216, 44);
            MonitorEnableCheck.Name = "ckDownloadOtherFile";
            MonitorEnableCheck.Size = new System.Drawing.Size(108, 16);
            MonitorEnableCheck.TabIndex = 2;
            MonitorEnableCheck.Text = "探测文件并下载";
            MonitorEnableCheck.UseVisualStyleBackColor = true;
            MonitorEnableCheck.CheckedChanged += new System.EventHandler(ToggleOptionAEnablesInput);
            // 
            // llFileNameOr
            // 
            MonitorDetailsLink.AutoSize = true;
            MonitorDetailsLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MonitorDetailsLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            MonitorDetailsLink.Location = new System.Drawing.Point(340, 76);
            MonitorDetailsLink.Name = "llFileNameOr";
            MonitorDetailsLink.Size = new System.Drawing.Size(11, 12);
            MonitorDetailsLink.TabIndex = 67;
            MonitorDetailsLink.TabStop = true;
            MonitorDetailsLink.Text = "|";
            MonitorDetailsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertPipeIntoResultText);
            // 
            // ckDownloadImage
            // 
            MonitorAlertCheck.AutoSize = true;
            MonitorAlertCheck.Location = new System.Drawing.Point(216, 21);
            MonitorAlertCheck.Name = "ckDownloadImage";
            MonitorAlertCheck.Size = new System.Drawing.Size(72, 16);
            MonitorAlertCheck.TabIndex = 0;
            MonitorAlertCheck.Text = "下载图片";
            MonitorAlertCheck.UseVisualStyleBackColor = true;
            // 
            // llFileNameMust
            // 
            MonitorHistoryLink.AutoSize = true;
            MonitorHistoryLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MonitorHistoryLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            MonitorHistoryLink.Location = new System.Drawing.Point(318, 76);
            MonitorHistoryLink.Name = "llFileNameMust";
            MonitorHistoryLink.Size = new System.Drawing.Size(23, 12);
            MonitorHistoryLink.TabIndex = 66;
            MonitorHistoryLink.TabStop = true;
            MonitorHistoryLink.Text = "(*)";
            MonitorHistoryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertCounterMarkerText);
            // 
            // hlFileUrlMust
            // 
            MonitorHighlight.CommonHighlightStrs = "(*)%|%|";
            MonitorHighlight.DetectUrls = false;
            MonitorHighlight.HighlightColor = System.Drawing.Color.Green;
            MonitorHighlight.IsBold = true;
            MonitorHighlight.Location = new System.Drawing.Point(98, 71);
            MonitorHighlight.Name = "hlFileUrlMust";
            MonitorHighlight.RegexStrs = "";
            MonitorHighlight.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            MonitorHighlight.Size = new System.Drawing.Size(208, 21);
            MonitorHighlight.TabIndex = 65;
            MonitorHighlight.Text = "";
            MonitorHighlight.TransferedStrs = "";
            MonitorHighlight.WordWrap = false;
            // 
            // hlFileSaveDir
            // 
            MonitorAccentHighlight.CommonHighlightStrs = "[原文件名]%|%[自增ID]%|%[自增ID]%|%[任务名]%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K%|%[文件扩展名]";
            MonitorAccentHighlight.DetectUrls = false;
            MonitorAccentHighlight.HighlightColor = System.Drawing.Color.Green;
            MonitorAccentHighlight.IsBold = true;
            MonitorAccentHighlight.Location = new System.Drawing.Point(98, 98);
            MonitorAccentHighlight.Name = "hlFileSaveDir";
            MonitorAccentHighlight.RegexStrs = "\\[标签:[^/:,\\*\\?\\+<>\\|\\\\[\\]\"]+\\]";
            MonitorAccentHighlight.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            MonitorAccentHighlight.Size = new System.Drawing.Size(208, 21);
            MonitorAccentHighlight.TabIndex = 73;
            MonitorAccentHighlight.Text = "";
            MonitorAccentHighlight.TransferedStrs = "%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K";
            MonitorAccentHighlight.WordWrap = false;
            // 
            // label23
            // 
            MonitorLabel.AutoSize = true;
            MonitorLabel.Location = new System.Drawing.Point(14, 101);
            MonitorLabel.Name = "label23";
            MonitorLabel.Size = new System.Drawing.Size(77, 12);
            MonitorLabel.TabIndex = 72;
            MonitorLabel.Text = "文件保存目录";
            // 
            // ckOnlyFetchValidUrl
            // 
            MonitorSoundCheck.AutoSize = true;
            MonitorSoundCheck.Location = new System.Drawing.Point(16, 46);
            MonitorSoundCheck.Name = "ckOnlyFetchValidUrl";
            MonitorSoundCheck.Size = new System.Drawing.Size(168, 16);
            MonitorSoundCheck.TabIndex = 3;
            MonitorSoundCheck.Text = "探测文件真实地址但不下载";
            MonitorSoundCheck.UseVisualStyleBackColor = true;
            MonitorSoundCheck.CheckedChanged += new System.EventHandler(ToggleOptionBEnablesInput);
            // 
            // label24
            // 
            MonitorHintLabel.AutoSize = true;
            MonitorHintLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            MonitorHintLabel.ForeColor = System.Drawing.Color.Black;
            MonitorHintLabel.Location = new System.Drawing.Point(12, 73);
            MonitorHintLabel.Name = "label24";
            MonitorHintLabel.Size = new System.Drawing.Size(79, 13);
            MonitorHintLabel.TabIndex = 53;
            MonitorHintLabel.Text = "文件地址必含";
            // 
            // hlFileSaveFormat
            // 
            MonitorBarHighlight.CommonHighlightStrs = "[随机文件名]%|%[原文件名]%|%[自增ID]%|%[自增ID]%|%[任务名]%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K%|%[文件扩展名]";
            MonitorBarHighlight.DetectUrls = false;
            MonitorBarHighlight.HighlightColor = System.Drawing.Color.Green;
            MonitorBarHighlight.IsBold = true;
            MonitorBarHighlight.Location = new System.Drawing.Point(98, 124);
            MonitorBarHighlight.Name = "hlFileSaveFormat";
            MonitorBarHighlight.RegexStrs = "\\[标签:[^/:,\\*\\?\\+<>\\|\\\\[\\]\"]+\\]";
            MonitorBarHighlight.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            MonitorBarHighlight.Size = new System.Drawing.Size(208, 21);
            MonitorBarHighlight.TabIndex = 70;
            MonitorBarHighlight.Text = "";
            MonitorBarHighlight.TransferedStrs = "d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K";
            MonitorBarHighlight.WordWrap = false;
            // 
            // label35
            // 
            MonitorStatusLabel.AutoSize = true;
            MonitorStatusLabel.Location = new System.Drawing.Point(14, 128);
            MonitorStatusLabel.Name = "label35";
            MonitorStatusLabel.Size = new System.Drawing.Size(77, 12);
            MonitorStatusLabel.TabIndex = 69;
            MonitorStatusLabel.Text = "文件保存格式";
            // 
            // ckFillRelativeUrl
            // 
            MonitorAutoStartCheck.AutoSize = true;
            MonitorAutoStartCheck.Location = new System.Drawing.Point(16, 21);
            MonitorAutoStartCheck.Name = "ckFillRelativeUrl";
            MonitorAutoStartCheck.Size = new System.Drawing.Size(168, 16);
            MonitorAutoStartCheck.TabIndex = 4;
            MonitorAutoStartCheck.Text = "将相对地址补全为绝对地址";
            MonitorAutoStartCheck.UseVisualStyleBackColor = true;
            // 
            // tpPureRegex
            // 
            NetworkTab.Controls.Add(NetworkGroup);
            NetworkTab.Location = new System.Drawing.Point(4, 14);
            NetworkTab.Name = "tpPureRegex";
            NetworkTab.Padding = new System.Windows.Forms.Padding(3);
            NetworkTab.Size = new System.Drawing.Size(393, 162);
            NetworkTab.TabIndex = 10;
            NetworkTab.Text = "纯正则替换";
            NetworkTab.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            NetworkGroup.Controls.Add(NetworkTestButton);
            NetworkGroup.Controls.Add(NetworkHostLabel);
            NetworkGroup.Controls.Add(NetworkPortLabel);
            NetworkGroup.Controls.Add(NetworkHostBox);
            NetworkGroup.Controls.Add(NetworkPortBox);
            NetworkGroup.Location = new System.Drawing.Point(3, 4);
            NetworkGroup.Name = "groupBox7";
            NetworkGroup.Size = new System.Drawing.Size(390, 156);
            NetworkGroup.TabIndex = 4;
            NetworkGroup.TabStop = false;
            NetworkGroup.Text = "纯正则替换";
            // 
            // btnPureRegexAdd
            // 
            NetworkTestButton.Location = new System.Drawing.Point(304, 126);
            NetworkTestButton.Name = "btnPureRegexAdd";
            NetworkTestButton.Size = new System.Drawing.Size(75, 23);
            NetworkTestButton.TabIndex = 8;
            NetworkTestButton.Text = "确定";
            NetworkTestButton.UseVisualStyleBackColor = true;
            NetworkTestButton.Click += new System.EventHandler(AddRegexWrapFilter);
            // 
            // label13
            // 
            NetworkHostLabel.AutoSize = true;
            NetworkHostLabel.Location = new System.Drawing.Point(17, 77);
            NetworkHostLabel.Name = "label13";
            NetworkHostLabel.Size = new System.Drawing.Size(77, 12);
            NetworkHostLabel.TabIndex = 7;
            NetworkHostLabel.Text = "替换后表达式";
            // 
            // label12
            // 
            NetworkPortLabel.AutoSize = true;
            NetworkPortLabel.Location = new System.Drawing.Point(17, 24);
            NetworkPortLabel.Name = "label12";
            NetworkPortLabel.Size = new System.Drawing.Size(77, 12);
            NetworkPortLabel.TabIndex = 6;
            NetworkPortLabel.Text = "原正则表达式";
            // 
            // tbPureRegexNew
            // 
            NetworkHostBox.Location = new System.Drawing.Point(103, 74);
            NetworkHostBox.Multiline = true;
            NetworkHostBox.Name = "tbPureRegexNew";
            NetworkHostBox.Size = new System.Drawing.Size(276, 42);
            NetworkHostBox.TabIndex = 4;
            // 
            // tbPureRegexOld
            // 
            NetworkPortBox.Location = new System.Drawing.Point(103, 24);
            NetworkPortBox.Multiline = true;
            NetworkPortBox.Name = "tbPureRegexOld";
            NetworkPortBox.Size = new System.Drawing.Size(276, 42);
            NetworkPortBox.TabIndex = 5;
            // 
            // tpHttpHeader
            // 
            HttpHeaderTab.Controls.Add(SecurityGroup);
            HttpHeaderTab.Location = new System.Drawing.Point(4, 14);
            HttpHeaderTab.Name = "tpHttpHeader";
            HttpHeaderTab.Padding = new System.Windows.Forms.Padding(3);
            HttpHeaderTab.Size = new System.Drawing.Size(393, 162);
            HttpHeaderTab.TabIndex = 12;
            HttpHeaderTab.Text = "Http头信息提取";
            HttpHeaderTab.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            SecurityGroup.Controls.Add(SecurityApplyButton);
            SecurityGroup.Controls.Add(PrivacyOptInRadio);
            SecurityGroup.Controls.Add(SecurityLowRadio);
            SecurityGroup.Controls.Add(SecurityMediumRadio);
            SecurityGroup.Controls.Add(SecurityHighRadio);
            SecurityGroup.Controls.Add(SecurityCustomRadio);
            SecurityGroup.Location = new System.Drawing.Point(3, 4);
            SecurityGroup.Name = "groupBox13";
            SecurityGroup.Size = new System.Drawing.Size(390, 156);
            SecurityGroup.TabIndex = 1;
            SecurityGroup.TabStop = false;
            SecurityGroup.Text = "Http头信息提取";
            // 
            // btnHttpHeaderOk
            // 
            SecurityApplyButton.Location = new System.Drawing.Point(278, 122);
            SecurityApplyButton.Name = "btnHttpHeaderOk";
            SecurityApplyButton.Size = new System.Drawing.Size(75, 23);
            SecurityApplyButton.TabIndex = 9;
            SecurityApplyButton.Text = "确定";
            SecurityApplyButton.UseVisualStyleBackColor = true;
            SecurityApplyButton.Click += new System.EventHandler(AddHeadDataFilter);
            // 
            // rdHeaderHtml
            // 
            PrivacyOptInRadio.AutoSize = true;
            PrivacyOptInRadio.Location = new System.Drawing.Point(24, 119);
            PrivacyOptInRadio.Name = "rdHeaderHtml";
            PrivacyOptInRadio.Size = new System.Drawing.Size(215, 16);
            PrivacyOptInRadio.TabIndex = 0;
            PrivacyOptInRadio.Text = "以Http请求的响应正文填充当前标签";
            PrivacyOptInRadio.UseVisualStyleBackColor = true;
            // 
            // rdHeaderPageUrl
            // 
            SecurityLowRadio.AutoSize = true;
            SecurityLowRadio.Location = new System.Drawing.Point(24, 95);
            SecurityLowRadio.Name = "rdHeaderPageUrl";
            SecurityLowRadio.Size = new System.Drawing.Size(215, 16);
            SecurityLowRadio.TabIndex = 0;
            SecurityLowRadio.Text = "以Http请求的网页地址填充当前标签";
            SecurityLowRadio.UseVisualStyleBackColor = true;
            // 
            // rdHeaderLocation
            // 
            SecurityMediumRadio.AutoSize = true;
            SecurityMediumRadio.Location = new System.Drawing.Point(24, 48);
            SecurityMediumRadio.Name = "rdHeaderLocation";
            SecurityMediumRadio.Size = new System.Drawing.Size(347, 16);
            SecurityMediumRadio.TabIndex = 0;
            SecurityMediumRadio.Text = "以Http请求返回的Location填充当前标签(无Location则为空)";
            SecurityMediumRadio.UseVisualStyleBackColor = true;
            // 
            // rdHeaderLastModified
            // 
            SecurityHighRadio.AutoSize = true;
            SecurityHighRadio.Location = new System.Drawing.Point(24, 72);
            SecurityHighRadio.Name = "rdHeaderLastModified";
            SecurityHighRadio.Size = new System.Drawing.Size(293, 16);
            SecurityHighRadio.TabIndex = 0;
            SecurityHighRadio.Text = "以Http请求返回的Last-Modified内容填充当前标签";
            SecurityHighRadio.UseVisualStyleBackColor = true;
            // 
            // rdHeaderAll
            // 
            SecurityCustomRadio.AutoSize = true;
            SecurityCustomRadio.Checked = true;
            SecurityCustomRadio.Location = new System.Drawing.Point(24, 24);
            SecurityCustomRadio.Name = "rdHeaderAll";
            SecurityCustomRadio.Size = new System.Drawing.Size(251, 16);
            SecurityCustomRadio.TabIndex = 0;
            SecurityCustomRadio.TabStop = true;
            SecurityCustomRadio.Text = "以Http请求返回的Header内容填充当前标签";
            SecurityCustomRadio.UseVisualStyleBackColor = true;
            // 
            // tpTextEncode
            // 
            UpdatesTab.Controls.Add(UpdatesGroup);
            UpdatesTab.Location = new System.Drawing.Point(4, 14);
            UpdatesTab.Name = "tpTextEncode";
            UpdatesTab.Padding = new System.Windows.Forms.Padding(3);
            UpdatesTab.Size = new System.Drawing.Size(393, 162);
            UpdatesTab.TabIndex = 13;
            UpdatesTab.Text = "字符编码";
            UpdatesTab.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            UpdatesGroup.Controls.Add(UpdatesCheckButton);
            UpdatesGroup.Controls.Add(UpdatesLabel);
            UpdatesGroup.Controls.Add(EncodingCombo);
            UpdatesGroup.Controls.Add(UpdatesStableRadio);
            UpdatesGroup.Controls.Add(UpdatesBetaRadio);
            UpdatesGroup.Controls.Add(UpdatesScheduleGroup);
            UpdatesGroup.Controls.Add(ScheduleDailyRadio);
            UpdatesGroup.Controls.Add(ScheduleWeeklyRadio);
            UpdatesGroup.Controls.Add(ScheduleMonthlyRadio);
            UpdatesGroup.Controls.Add(ScheduleManualRadio);
            UpdatesGroup.Controls.Add(ScheduleStartupRadio);
            UpdatesGroup.Controls.Add(ScheduleNeverRadio);
            UpdatesGroup.Location = new System.Drawing.Point(3, 4);
            UpdatesGroup.Name = "groupBox14";
            UpdatesGroup.Size = new System.Drawing.Size(390, 156);
            UpdatesGroup.TabIndex = 2;
            UpdatesGroup.TabStop = false;
            UpdatesGroup.Text = "字符编/解码";
            // 
            // btnTextEncodeOk
            // 
            UpdatesCheckButton.Location = new System.Drawing.Point(284, 117);
            UpdatesCheckButton.Name = "btnTextEncodeOk";
            UpdatesCheckButton.Size = new System.Drawing.Size(75, 23);
            UpdatesCheckButton.TabIndex = 15;
            UpdatesCheckButton.Text = "确定";
            UpdatesCheckButton.UseVisualStyleBackColor = true;
            UpdatesCheckButton.Click += new System.EventHandler(AddEncodingFilter);
            // 
            // label2
            // 
            UpdatesLabel.AutoSize = true;
            UpdatesLabel.Location = new System.Drawing.Point(229, 28);
            UpdatesLabel.Name = "label2";
            UpdatesLabel.Size = new System.Drawing.Size(53, 12);
            UpdatesLabel.TabIndex = 14;
            UpdatesLabel.Text = "URL编码:";
            // 
            // cbEncoding
            // 
            EncodingCombo.FormattingEnabled = true;
            EncodingCombo.ItemHeight = 12;
            EncodingCombo.Location = new System.Drawing.Point(284, 23);
            EncodingCombo.Name = "cbEncoding";
            EncodingCombo.Size = new System.Drawing.Size(85, 20);
            EncodingCombo.TabIndex = 13;
            // 
            // rdURLDecode
            // 
            UpdatesStableRadio.AutoSize = true;
            UpdatesStableRadio.Checked = true;
            UpdatesStableRadio.Location = new System.Drawing.Point(130, 26);
            UpdatesStableRadio.Name = "rdURLDecode";
            UpdatesStableRadio.Size = new System.Drawing.Size(77, 16);
            UpdatesStableRadio.TabIndex = 11;
            UpdatesStableRadio.TabStop = true;
            UpdatesStableRadio.Text = "URLDecode";
            UpdatesStableRadio.UseVisualStyleBackColor = true;
            // 
            // rdURLEncode
            // 
            UpdatesBetaRadio.AutoSize = true;
            UpdatesBetaRadio.Location = new System.Drawing.Point(18, 25);
            UpdatesBetaRadio.Name = "rdURLEncode";
            UpdatesBetaRadio.Size = new System.Drawing.Size(77, 16);
            UpdatesBetaRadio.TabIndex = 12;
            UpdatesBetaRadio.Text = "URLEncode";
            UpdatesBetaRadio.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            UpdatesScheduleGroup.Location = new System.Drawing.Point(9, 49);
            UpdatesScheduleGroup.Name = "groupBox4";
            UpdatesScheduleGroup.Size = new System.Drawing.Size(365, 2);
            UpdatesScheduleGroup.TabIndex = 9;
            UpdatesScheduleGroup.TabStop = false;
            // 
            // rdFromJsString
            // 
            ScheduleDailyRadio.AutoSize = true;
            ScheduleDailyRadio.Location = new System.Drawing.Point(129, 82);
            ScheduleDailyRadio.Name = "rdFromJsString";
            ScheduleDailyRadio.Size = new System.Drawing.Size(107, 16);
            ScheduleDailyRadio.TabIndex = 7;
            ScheduleDailyRadio.Text = "From JS String";
            ScheduleDailyRadio.UseVisualStyleBackColor = true;
            // 
            // rdToJsString
            // 
            ScheduleWeeklyRadio.AutoSize = true;
            ScheduleWeeklyRadio.Location = new System.Drawing.Point(17, 82);
            ScheduleWeeklyRadio.Name = "rdToJsString";
            ScheduleWeeklyRadio.Size = new System.Drawing.Size(95, 16);
            ScheduleWeeklyRadio.TabIndex = 8;
            ScheduleWeeklyRadio.Text = "To JS String";
            ScheduleWeeklyRadio.UseVisualStyleBackColor = true;
            // 
            // rdHtmlEncode
            // 
            ScheduleMonthlyRadio.AutoSize = true;
            ScheduleMonthlyRadio.Location = new System.Drawing.Point(17, 58);
            ScheduleMonthlyRadio.Name = "rdHtmlEncode";
            ScheduleMonthlyRadio.Size = new System.Drawing.Size(89, 16);
            ScheduleMonthlyRadio.TabIndex = 6;
            ScheduleMonthlyRadio.Text = "HTML Encode";
            ScheduleMonthlyRadio.UseVisualStyleBackColor = true;
            // 
            // rdFromBase64
            // 
            ScheduleManualRadio.AutoSize = true;
            ScheduleManualRadio.Location = new System.Drawing.Point(129, 106);
            ScheduleManualRadio.Name = "rdFromBase64";
            ScheduleManualRadio.Size = new System.Drawing.Size(89, 16);
            ScheduleManualRadio.TabIndex = 3;
            ScheduleManualRadio.Text = "From Base64";
            ScheduleManualRadio.UseVisualStyleBackColor = true;
            // 
            // rdToBase64
            // 
            ScheduleStartupRadio.AutoSize = true;
            ScheduleStartupRadio.Location = new System.Drawing.Point(17, 106);
            ScheduleStartupRadio.Name = "rdToBase64";
            ScheduleStartupRadio.Size = new System.Drawing.Size(77, 16);
            ScheduleStartupRadio.TabIndex = 4;
            ScheduleStartupRadio.Text = "To Base64";
            ScheduleStartupRadio.UseVisualStyleBackColor = true;
            // 
            // rdHtmlDecode
            // 
            ScheduleNeverRadio.AutoSize = true;
            ScheduleNeverRadio.Location = new System.Drawing.Point(129, 58);
            ScheduleNeverRadio.Name = "rdHtmlDecode";
            ScheduleNeverRadio.Size = new System.Drawing.Size(89, 16);
            ScheduleNeverRadio.TabIndex = 5;
            ScheduleNeverRadio.Text = "HTML Decode";
            ScheduleNeverRadio.UseVisualStyleBackColor = true;
            // 
            // tpOcr
            // 
            DisplayTab.Controls.Add(DisplayGroup);
            DisplayTab.Location = new System.Drawing.Point(4, 14);
            DisplayTab.Name = "tpOcr";
            DisplayTab.Padding = new System.Windows.Forms.Padding(3);
            DisplayTab.Size = new System.Drawing.Size(393, 162);
            DisplayTab.TabIndex = 14;
            DisplayTab.Text = "OCR识别";
            DisplayTab.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            DisplayGroup.Controls.Add(DisplayResetButton);
            DisplayGroup.Controls.Add(DisplayLabel);
            DisplayGroup.Controls.Add(DisplayPreviewButton);
            DisplayGroup.Controls.Add(DisplayFontButton);
            DisplayGroup.Controls.Add(DisplayScaleLabel);
            DisplayGroup.Controls.Add(DisplayScaleBox);
            DisplayGroup.Location = new System.Drawing.Point(3, 4);
            DisplayGroup.Name = "groupBox15";
            DisplayGroup.Size = new System.Drawing.Size(390, 156);
            DisplayGroup.TabIndex = 7;
            DisplayGroup.TabStop = false;
            DisplayGroup.Text = "OCR识别";
            // 
            // btnOcrExport
            // 
            DisplayResetButton.Location = new System.Drawing.Point(173, 88);
            DisplayResetButton.Name = "btnOcrExport";
            DisplayResetButton.Size = new System.Drawing.Size(104, 23);
            DisplayResetButton.TabIndex = 7;
            DisplayResetButton.Text = "导出配置到文件";
            DisplayResetButton.UseVisualStyleBackColor = true;
            DisplayResetButton.Click += new System.EventHandler(ExportOcrConfig);
            // 
            // label36
            // 
            DisplayLabel.AutoSize = true;
            DisplayLabel.ForeColor = System.Drawing.Color.ForestGreen;
            DisplayLabel.Location = new System.Drawing.Point(11, 17);
            DisplayLabel.Name = "label36";
            DisplayLabel.Size = new System.Drawing.Size(359, 24);
            DisplayLabel.TabIndex = 3;
            DisplayLabel.Text = "OCR识别的标签结果为单个的图片地址，程序会访问并下载该图片并\r\n调用识别程序进行识别";
            // 
            // btnAddOcr
            // 
            DisplayPreviewButton.Location = new System.Drawing.Point(295, 117);
            DisplayPreviewButton.Name = "btnAddOcr";
            DisplayPreviewButton.Size = new System.Drawing.Size(75, 23);
            DisplayPreviewButton.TabIndex = 0;
            DisplayPreviewButton.Text = "确定";
            DisplayPreviewButton.UseVisualStyleBackColor = true;
            DisplayPreviewButton.Click += new System.EventHandler(AddOcrFilter);
            // 
            // btnAddOcrConfig
            // 
            DisplayFontButton.Location = new System.Drawing.Point(11, 88);
            DisplayFontButton.Name = "btnAddOcrConfig";
            DisplayFontButton.Size = new System.Drawing.Size(148, 23);
            DisplayFontButton.TabIndex = 1;
            DisplayFontButton.Text = "点击这里选择配置文件";
            DisplayFontButton.UseVisualStyleBackColor = true;
            DisplayFontButton.Click += new System.EventHandler(BrowseOcrConfig);
            // 
            // label27
            // 
            DisplayScaleLabel.AutoSize = true;
            DisplayScaleLabel.Location = new System.Drawing.Point(11, 57);
            DisplayScaleLabel.Name = "label27";
            DisplayScaleLabel.Size = new System.Drawing.Size(77, 12);
            DisplayScaleLabel.TabIndex = 6;
            DisplayScaleLabel.Text = "OCR配置文件:";
            // 
            // txtOcrName
            // 
            DisplayScaleBox.Enabled = false;
            DisplayScaleBox.Location = new System.Drawing.Point(91, 52);
            DisplayScaleBox.Name = "txtOcrName";
            DisplayScaleBox.Size = new System.Drawing.Size(105, 21);
            DisplayScaleBox.TabIndex = 4;
            // 
            // tpSubstring
            // 
            NotifyTab.Controls.Add(NotifyGroup);
            NotifyTab.Location = new System.Drawing.Point(4, 14);
            NotifyTab.Name = "tpSubstring";
            NotifyTab.Padding = new System.Windows.Forms.Padding(3);
            NotifyTab.Size = new System.Drawing.Size(393, 162);
            NotifyTab.TabIndex = 16;
            NotifyTab.Text = "字符截取";
            NotifyTab.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            NotifyGroup.Controls.Add(NotifyTestButton);
            NotifyGroup.Controls.Add(NotifyHighlight);
            NotifyGroup.Controls.Add(NotifyAccentHighlight);
            NotifyGroup.Controls.Add(NotifyMoreLink);
            NotifyGroup.Controls.Add(NotifyLabel);
            NotifyGroup.Controls.Add(NotifyHintLabel);
            NotifyGroup.Controls.Add(NotifyHelpLink);
            NotifyGroup.Location = new System.Drawing.Point(3, 4);
            NotifyGroup.Name = "groupBox16";
            NotifyGroup.Size = new System.Drawing.Size(390, 156);
            NotifyGroup.TabIndex = 93;
            NotifyGroup.TabStop = false;
            NotifyGroup.Text = "内容截取";
            // 
            // btnSubStringOK
            // 
            NotifyTestButton.Location = new System.Drawing.Point(279, 122);
            NotifyTestButton.Name = "btnSubStringOK";
            NotifyTestButton.Size = new System.Drawing.Size(75, 23);
            NotifyTestButton.TabIndex = 92;
            NotifyTestButton.Text = "确定";
            NotifyTestButton.UseVisualStyleBackColor = true;
            NotifyTestButton.Click += new System.EventHandler(AddReplaceFilter);
            // 
            // hlSubStartFilter
            // 
            NotifyHighlight.CommonHighlightStrs = "(*)";
            NotifyHighlight.DetectUrls = false;
            NotifyHighlight.HighlightColor = System.Drawing.Color.Green;
            NotifyHighlight.IsBold = true;
            NotifyHighlight.Location = new System.Drawing.Point(36, 19);
            NotifyHighlight.Name = "hlSubStartFilter";
            NotifyHighlight.RegexStrs = "";
            NotifyHighlight.Size = new System.Drawing.Size(138, 94);
            NotifyHighlight.TabIndex = 86;
            NotifyHighlight.Text = "";
            NotifyHighlight.TransferedStrs = "";
            // 
            // hlSubEndFilter
            // 
            NotifyAccentHighlight.CommonHighlightStrs = "(*)";
            NotifyAccentHighlight.DetectUrls = false;
            NotifyAccentHighlight.HighlightColor = System.Drawing.Color.Green;
            NotifyAccentHighlight.IsBold = true;
            NotifyAccentHighlight.Location = new System.Drawing.Point(215, 19);
            NotifyAccentHighlight.Name = "hlSubEndFilter";
            NotifyAccentHighlight.RegexStrs = "";
            NotifyAccentHighlight.Size = new System.Drawing.Size(138, 94);
            NotifyAccentHighlight.TabIndex = 87;
            NotifyAccentHighlight.Text = "";
            NotifyAccentHighlight.TransferedStrs = "";
            // 
            // llbSubEndFilter
            // 
            NotifyMoreLink.AutoSize = true;
            NotifyMoreLink.Font = new System.Drawing.Font("宋体", 9F);
            NotifyMoreLink.Location = new System.Drawing.Point(186, 90);
            NotifyMoreLink.Name = "llbSubEndFilter";
            NotifyMoreLink.Size = new System.Drawing.Size(23, 12);
            NotifyMoreLink.TabIndex = 90;
            NotifyMoreLink.TabStop = true;
            NotifyMoreLink.Text = "(*)";
            NotifyMoreLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoAsn);
            // 
            // label40
            // 
            NotifyLabel.Location = new System.Drawing.Point(14, 20);
            NotifyLabel.Name = "label40";
            NotifyLabel.Size = new System.Drawing.Size(13, 70);
            NotifyLabel.TabIndex = 89;
            NotifyLabel.Text = "开始字符串";
            // 
            // label39
            // 
            NotifyHintLabel.Location = new System.Drawing.Point(190, 22);
            NotifyHintLabel.Name = "label39";
            NotifyHintLabel.Size = new System.Drawing.Size(16, 72);
            NotifyHintLabel.TabIndex = 88;
            NotifyHintLabel.Text = "结束字符串";
            // 
            // llbSubStartFilter
            // 
            NotifyHelpLink.AutoSize = true;
            NotifyHelpLink.Font = new System.Drawing.Font("宋体", 9F);
            NotifyHelpLink.Location = new System.Drawing.Point(11, 89);
            NotifyHelpLink.Name = "llbSubStartFilter";
            NotifyHelpLink.Size = new System.Drawing.Size(23, 12);
            NotifyHelpLink.TabIndex = 91;
            NotifyHelpLink.TabStop = true;
            NotifyHelpLink.Text = "(*)";
            NotifyHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoAsm);
            // 
            // tpSynonym
            // 
            PluginsTab.Controls.Add(PluginsGroup);
            PluginsTab.Location = new System.Drawing.Point(4, 14);
            PluginsTab.Name = "tpSynonym";
            PluginsTab.Padding = new System.Windows.Forms.Padding(3);
            PluginsTab.Size = new System.Drawing.Size(393, 162);
            PluginsTab.TabIndex = 17;
            PluginsTab.Text = "同义词替换";
            PluginsTab.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            PluginsGroup.Controls.Add(MiscHelpLink);
            PluginsGroup.Controls.Add(PluginsHintLabel);
            PluginsGroup.Controls.Add(PluginsEnabledCheck);
            PluginsGroup.Controls.Add(PluginsCombo);
            PluginsGroup.Controls.Add(PluginsLoadButton);
            PluginsGroup.Controls.Add(PluginsLabel);
            PluginsGroup.Location = new System.Drawing.Point(3, 4);
            PluginsGroup.Name = "groupBox17";
            PluginsGroup.Size = new System.Drawing.Size(390, 156);
            PluginsGroup.TabIndex = 3;
            PluginsGroup.TabStop = false;
            PluginsGroup.Text = "同义词替换";
            // 
            // llbEditSynonym
            // 
            MiscHelpLink.AutoSize = true;
            MiscHelpLink.Location = new System.Drawing.Point(243, 36);
            MiscHelpLink.Name = "llbEditSynonym";
            MiscHelpLink.Size = new System.Drawing.Size(65, 12);
            MiscHelpLink.TabIndex = 5;
            MiscHelpLink.TabStop = true;
            MiscHelpLink.Text = "编辑同义词";
            MiscHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OpenHelpDialog);
            // 
            // label42
            // 
            PluginsHintLabel.Location = new System.Drawing.Point(101, 68);
            PluginsHintLabel.Name = "label42";
            PluginsHintLabel.Size = new System.Drawing.Size(269, 40);
            PluginsHintLabel.TabIndex = 4;
            PluginsHintLabel.Text = "（比如a,b两个词，如果在内容中找到a，则用b替换，如果找到b,则用a替换,按先后次序进行替换）";
            // 
            // chkIsReplaceAll
            // 
            PluginsEnabledCheck.AutoSize = true;
            PluginsEnabledCheck.Location = new System.Drawing.Point(30, 67);
            PluginsEnabledCheck.Name = "chkIsReplaceAll";
            PluginsEnabledCheck.Size = new System.Drawing.Size(72, 16);
            PluginsEnabledCheck.TabIndex = 3;
            PluginsEnabledCheck.Text = "双向替换";
            PluginsEnabledCheck.UseVisualStyleBackColor = true;
            // 
            // cbSynonym
            // 
            PluginsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PluginsCombo.FormattingEnabled = true;
            PluginsCombo.Location = new System.Drawing.Point(99, 32);
            PluginsCombo.Name = "cbSynonym";
            PluginsCombo.Size = new System.Drawing.Size(121, 20);
            PluginsCombo.TabIndex = 0;
            // 
            // btnAddSynonym
            // 
            PluginsLoadButton.Location = new System.Drawing.Point(278, 122);
            PluginsLoadButton.Name = "btnAddSynonym";
            PluginsLoadButton.Size = new System.Drawing.Size(75, 23);
            PluginsLoadButton.TabIndex = 1;
            PluginsLoadButton.Text = "确定";
            PluginsLoadButton.UseVisualStyleBackColor = true;
            PluginsLoadButton.Click += new System.EventHandler(AddConvertFilter);
            // 
            // label6
            // 
            PluginsLabel.AutoSize = true;
            PluginsLabel.Location = new System.Drawing.Point(28, 35);
            PluginsLabel.Name = "label6";
            PluginsLabel.Size = new System.Drawing.Size(65, 12);
            PluginsLabel.TabIndex = 2;
            PluginsLabel.Text = "同义词分组";
            // 
            // tpFillEmpty
            // 
            CacheTab.Controls.Add(CacheClearButton);
            CacheTab.Controls.Add(CacheSizeLabel);
            CacheTab.Controls.Add(CacheLocationBox);
            CacheTab.Location = new System.Drawing.Point(4, 14);
            CacheTab.Name = "tpFillEmpty";
            CacheTab.Size = new System.Drawing.Size(393, 162);
            CacheTab.TabIndex = 18;
            CacheTab.Text = "空内容缺省";
            CacheTab.UseVisualStyleBackColor = true;
            // 
            // btnAddFillEmpty
            // 
            CacheClearButton.Location = new System.Drawing.Point(298, 110);
            CacheClearButton.Name = "btnAddFillEmpty";
            CacheClearButton.Size = new System.Drawing.Size(75, 23);
            CacheClearButton.TabIndex = 2;
            CacheClearButton.Text = "确定";
            CacheClearButton.UseVisualStyleBackColor = true;
            CacheClearButton.Click += new System.EventHandler(AddUrlFilter);
            // 
            // label43
            // 
            CacheSizeLabel.AutoSize = true;
            CacheSizeLabel.Location = new System.Drawing.Point(21, 18);
            CacheSizeLabel.Name = "label43";
            CacheSizeLabel.Size = new System.Drawing.Size(257, 12);
            CacheSizeLabel.TabIndex = 1;
            CacheSizeLabel.Text = "如果标签的值为空，用以下的字符串作为缺省值";
            // 
            // tbFixData
            // 
            CacheLocationBox.Location = new System.Drawing.Point(23, 46);
            CacheLocationBox.Multiline = true;
            CacheLocationBox.Name = "tbFixData";
            CacheLocationBox.Size = new System.Drawing.Size(255, 87);
            CacheLocationBox.TabIndex = 0;
            // 
            // tpFillBothEnd
            // 
            PrivacyTab.Controls.Add(PrivacyDeleteButton);
            PrivacyTab.Controls.Add(PrivacyTrackingCheck);
            PrivacyTab.Controls.Add(PrivacyNameBox);
            PrivacyTab.Controls.Add(PrivacyEmailBox);
            PrivacyTab.Controls.Add(PrivacyHintLabel);
            PrivacyTab.Controls.Add(PrivacyLabel);
            PrivacyTab.Location = new System.Drawing.Point(4, 14);
            PrivacyTab.Name = "tpFillBothEnd";
            PrivacyTab.Padding = new System.Windows.Forms.Padding(3);
            PrivacyTab.Size = new System.Drawing.Size(393, 162);
            PrivacyTab.TabIndex = 19;
            PrivacyTab.Text = "添加前后缀";
            PrivacyTab.UseVisualStyleBackColor = true;
            // 
            // btnFillBothEnd
            // 
            PrivacyDeleteButton.Location = new System.Drawing.Point(298, 126);
            PrivacyDeleteButton.Name = "btnFillBothEnd";
            PrivacyDeleteButton.Size = new System.Drawing.Size(75, 23);
            PrivacyDeleteButton.TabIndex = 5;
            PrivacyDeleteButton.Text = "确定";
            PrivacyDeleteButton.UseVisualStyleBackColor = true;
            PrivacyDeleteButton.Click += new System.EventHandler(AddTextRangeFilter);
            // 
            // cbEmptyNotFill
            // 
            PrivacyTrackingCheck.AutoSize = true;
            PrivacyTrackingCheck.Location = new System.Drawing.Point(21, 133);
            PrivacyTrackingCheck.Name = "cbEmptyNotFill";
            PrivacyTrackingCheck.Size = new System.Drawing.Size(216, 16);
            PrivacyTrackingCheck.TabIndex = 4;
            PrivacyTrackingCheck.Text = "如果内容为空，则不添加前后字符串";
            PrivacyTrackingCheck.UseVisualStyleBackColor = true;
            // 
            // tbEnd
            // 
            PrivacyNameBox.Location = new System.Drawing.Point(205, 32);
            PrivacyNameBox.Multiline = true;
            PrivacyNameBox.Name = "tbEnd";
            PrivacyNameBox.Size = new System.Drawing.Size(168, 86);
            PrivacyNameBox.TabIndex = 3;
            // 
            // tbStart
            // 
            PrivacyEmailBox.Location = new System.Drawing.Point(21, 32);
            PrivacyEmailBox.Multiline = true;
            PrivacyEmailBox.Name = "tbStart";
            PrivacyEmailBox.Size = new System.Drawing.Size(170, 86);
            PrivacyEmailBox.TabIndex = 3;
            // 
            // label45
            // 
            PrivacyHintLabel.AutoSize = true;
            PrivacyHintLabel.Location = new System.Drawing.Point(202, 11);
            PrivacyHintLabel.Name = "label45";
            PrivacyHintLabel.Size = new System.Drawing.Size(53, 12);
            PrivacyHintLabel.TabIndex = 2;
            PrivacyHintLabel.Text = "后字符串";
            // 
            // label44
            // 
            PrivacyLabel.AutoSize = true;
            PrivacyLabel.Location = new System.Drawing.Point(19, 10);
            PrivacyLabel.Name = "label44";
            PrivacyLabel.Size = new System.Drawing.Size(53, 12);
            PrivacyLabel.TabIndex = 2;
            PrivacyLabel.Text = "前字符串";
            // 
            // tpRandomInsert
            // 
            LimitsTab.Controls.Add(LimitsNotifyCheck);
            LimitsTab.Controls.Add(LimitsEnforceCheck);
            LimitsTab.Controls.Add(LimitsApplyButton);
            LimitsTab.Controls.Add(LimitsHintLabel);
            LimitsTab.Controls.Add(LimitsMaxSpin);
            LimitsTab.Controls.Add(LimitsMinLabel);
            LimitsTab.Controls.Add(LimitsNoteLabel);
            LimitsTab.Controls.Add(LimitsMaxLabel);
            LimitsTab.Controls.Add(LimitsUnitLabel);
            LimitsTab.Controls.Add(LimitsResetButton);
            LimitsTab.Controls.Add(LimitsNoteBox);
            LimitsTab.Controls.Add(LimitsValueBox);
            LimitsTab.Controls.Add(LimitsLabel);
            LimitsTab.Location = new System.Drawing.Point(4, 14);
            LimitsTab.Name = "tpRandomInsert";
            LimitsTab.Padding = new System.Windows.Forms.Padding(3);
            LimitsTab.Size = new System.Drawing.Size(393, 162);
            LimitsTab.TabIndex = 20;
            LimitsTab.Text = "随机插入";
            LimitsTab.UseVisualStyleBackColor = true;
            // 
            // chkRandomInsertAllowNextTo
            // 
            LimitsNotifyCheck.AutoSize = true;
            LimitsNotifyCheck.Location = new System.Drawing.Point(14, 135);
            LimitsNotifyCheck.Name = "chkRandomInsertAllowNextTo";
            LimitsNotifyCheck.Size = new System.Drawing.Size(264, 16);
            LimitsNotifyCheck.TabIndex = 8;
            LimitsNotifyCheck.Text = "允许读取的两行或多行连接到一块插入原内容";
            LimitsNotifyCheck.UseVisualStyleBackColor = true;
            // 
            // chkRandomInsertNotInHtmlTag
            // 
            LimitsEnforceCheck.AutoSize = true;
            LimitsEnforceCheck.Location = new System.Drawing.Point(246, 75);
            LimitsEnforceCheck.Name = "chkRandomInsertNotInHtmlTag";
            LimitsEnforceCheck.Size = new System.Drawing.Size(144, 16);
            LimitsEnforceCheck.TabIndex = 8;
            LimitsEnforceCheck.Text = "不要插入到html标签内";
            LimitsEnforceCheck.UseVisualStyleBackColor = true;
            // 
            // btnOKRandomInsert
            // 
            LimitsApplyButton.Location = new System.Drawing.Point(298, 131);
            LimitsApplyButton.Name = "btnOKRandomInsert";
            LimitsApplyButton.Size = new System.Drawing.Size(75, 23);
            LimitsApplyButton.TabIndex = 7;
            LimitsApplyButton.Text = "确定";
            LimitsApplyButton.UseVisualStyleBackColor = true;
            LimitsApplyButton.Click += new System.EventHandler(AddFileLineFilter);
            // 
            // label50
            // 
            LimitsHintLabel.AutoSize = true;
            LimitsHintLabel.Location = new System.Drawing.Point(268, 44);
            LimitsHintLabel.Name = "label50";
            LimitsHintLabel.Size = new System.Drawing.Size(119, 12);
            LimitsHintLabel.TabIndex = 6;
            LimitsHintLabel.Text = "文件必须为UTF-8编码";
            // 
            // numRandInsertRowNum
            // 
            LimitsMaxSpin.Location = new System.Drawing.Point(75, 70);
            LimitsMaxSpin.Minimum = new decimal(new int[] {
													1,
													0,
													0,
													0});
            LimitsMaxSpin.Name = "numRandInsertRowNum";
            LimitsMaxSpin.Size = new System.Drawing.Size(120, 21);
            LimitsMaxSpin.TabIndex = 5;
            LimitsMaxSpin.Value = new decimal(new int[] {
												   1,
												   0,
												   0,
												   0});
            // 
            // label49
            // 
            LimitsMinLabel.AutoSize = true;
            LimitsMinLabel.Location = new System.Drawing.Point(201, 75);
            LimitsMinLabel.Name = "label49";
            LimitsMinLabel.Size = new System.Drawing.Size(17, 12);
            LimitsMinLabel.TabIndex = 4;
            LimitsMinLabel.Text = "行";
            // 
            // label53
            // 
            LimitsNoteLabel.AutoSize = true;
            LimitsNoteLabel.Location = new System.Drawing.Point(11, 108);
            LimitsNoteLabel.Name = "label53";
            LimitsNoteLabel.Size = new System.Drawing.Size(125, 12);
            LimitsNoteLabel.TabIndex = 4;
            LimitsNoteLabel.Text = "插入到指定字符串后边";
            // 
            // label48
            // 
            LimitsMaxLabel.AutoSize = true;
            LimitsMaxLabel.Location = new System.Drawing.Point(12, 75);
            LimitsMaxLabel.Name = "label48";
            LimitsMaxLabel.Size = new System.Drawing.Size(53, 12);
            LimitsMaxLabel.TabIndex = 4;
            LimitsMaxLabel.Text = "每次读取";
            // 
            // label47
            // 
            LimitsUnitLabel.AutoSize = true;
            LimitsUnitLabel.Location = new System.Drawing.Point(11, 45);
            LimitsUnitLabel.Name = "label47";
            LimitsUnitLabel.Size = new System.Drawing.Size(59, 12);
            LimitsUnitLabel.TabIndex = 3;
            LimitsUnitLabel.Text = "文本文件:";
            // 
            // btnDlgOpenFile
            // 
            LimitsResetButton.Location = new System.Drawing.Point(224, 40);
            LimitsResetButton.Name = "btnDlgOpenFile";
            LimitsResetButton.Size = new System.Drawing.Size(42, 23);
            LimitsResetButton.TabIndex = 2;
            LimitsResetButton.Text = "...";
            LimitsResetButton.UseVisualStyleBackColor = true;
            LimitsResetButton.Click += new System.EventHandler(BrowseTextFile);
            // 
            // tbRandomInsertBeHind
            // 
            LimitsNoteBox.Location = new System.Drawing.Point(142, 103);
            LimitsNoteBox.Name = "tbRandomInsertBeHind";
            LimitsNoteBox.Size = new System.Drawing.Size(171, 21);
            LimitsNoteBox.TabIndex = 1;
            // 
            // txtRandomInsertSrcFile
            // 
            LimitsValueBox.Location = new System.Drawing.Point(75, 41);
            LimitsValueBox.Name = "txtRandomInsertSrcFile";
            LimitsValueBox.Size = new System.Drawing.Size(143, 21);
            LimitsValueBox.TabIndex = 1;
            // 
            // label46
            // 
            LimitsLabel.AutoSize = true;
            LimitsLabel.Location = new System.Drawing.Point(12, 18);
            LimitsLabel.Name = "label46";
            LimitsLabel.Size = new System.Drawing.Size(299, 12);
            LimitsLabel.TabIndex = 0;
            LimitsLabel.Text = "从一个文本文件中随机读取N行，随机插入到标签内容里";
            // 
            // tpRunCSharp
            // 
            MiscTab.Controls.Add(ReportsHelpViewer);
            MiscTab.Controls.Add(ReportsCloseButton);
            MiscTab.Controls.Add(MiscFooterLabel);
            MiscTab.Controls.Add(ReportsFooterLabel);
            MiscTab.Controls.Add(MiscLabel);
            MiscTab.Controls.Add(MiscRunButton);
            MiscTab.Controls.Add(MiscInputBox);
            MiscTab.Location = new System.Drawing.Point(4, 14);
            MiscTab.Name = "tpRunCSharp";
            MiscTab.Padding = new System.Windows.Forms.Padding(3);
            MiscTab.Size = new System.Drawing.Size(393, 162);
            MiscTab.TabIndex = 21;
            MiscTab.Text = "运行C#代码";
            MiscTab.UseVisualStyleBackColor = true;
            // 
            // helpCSMethod
            // 
            ReportsHelpViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpCSMethod.BackgroundImage")));
            ReportsHelpViewer.Location = new System.Drawing.Point(278, 9);
            ReportsHelpViewer.Name = "helpCSMethod";
            ReportsHelpViewer.Size = new System.Drawing.Size(16, 16);
            ReportsHelpViewer.TabIndex = 126;
            ReportsHelpViewer.Click += new System.EventHandler(ShowParameterHelp);
            // 
            // btnTestCompile
            // 
            ReportsCloseButton.Location = new System.Drawing.Point(204, 139);
            ReportsCloseButton.Name = "btnTestCompile";
            ReportsCloseButton.Size = new System.Drawing.Size(75, 23);
            ReportsCloseButton.TabIndex = 3;
            ReportsCloseButton.Text = "语法检测";
            ReportsCloseButton.UseVisualStyleBackColor = true;
            ReportsCloseButton.Click += new System.EventHandler(CompileCode);
            // 
            // label55
            // 
            MiscFooterLabel.Location = new System.Drawing.Point(6, 28);
            MiscFooterLabel.Name = "label55";
            MiscFooterLabel.Size = new System.Drawing.Size(370, 30);
            MiscFooterLabel.TabIndex = 2;
            MiscFooterLabel.Text = "string Exec(string txt,string pageurl,CookieCollection     cookie,string headerStr,string urlRefer,string userAgent){";
            // 
            // label54
            // 
            MiscLabel.AutoSize = true;
            MiscLabel.Location = new System.Drawing.Point(8, 130);
            MiscLabel.Name = "label54";
            MiscLabel.Size = new System.Drawing.Size(149, 12);
            MiscLabel.TabIndex = 2;
            MiscLabel.Text = "}   在文本框中编写方法体";
            // 
            // btnRunCSharp
            // 
            MiscRunButton.Location = new System.Drawing.Point(298, 139);
            MiscRunButton.Name = "btnRunCSharp";
            MiscRunButton.Size = new System.Drawing.Size(75, 23);
            MiscRunButton.TabIndex = 1;
            MiscRunButton.Text = "确认";
            MiscRunButton.UseVisualStyleBackColor = true;
            MiscRunButton.Click += new System.EventHandler(AddContentFilter);
            // 
            // tbRunCSharp
            // 
            MiscInputBox.Location = new System.Drawing.Point(10, 60);
            MiscInputBox.Multiline = true;
            MiscInputBox.Name = "tbRunCSharp";
            MiscInputBox.Size = new System.Drawing.Size(371, 67);
            MiscInputBox.TabIndex = 0;
            MiscInputBox.Text = "return txt;";
            // 
            // tpIfEmptyDo
            // 
            ReportsTab.Controls.Add(ReportsDetailsLink);
            ReportsTab.Controls.Add(ReportsRunButton);
            ReportsTab.Controls.Add(ReportsLabel);
            ReportsTab.Controls.Add(ReportsHighlight);
            ReportsTab.Controls.Add(ReportsExportLink);
            ReportsTab.Controls.Add(ReportsHintLabel);
            ReportsTab.Controls.Add(ReportsHelpLink);
            ReportsTab.Controls.Add(ReportsOpenLink);
            ReportsTab.Controls.Add(ReportsSourceLink);
            ReportsTab.Controls.Add(ReportsCountLabel);
            ReportsTab.Controls.Add(ReportsAccentHighlight);
            ReportsTab.Controls.Add(ReportsMoreLink);
            ReportsTab.Location = new System.Drawing.Point(4, 14);
            ReportsTab.Name = "tpIfEmptyDo";
            ReportsTab.Padding = new System.Windows.Forms.Padding(3);
            ReportsTab.Size = new System.Drawing.Size(393, 162);
            ReportsTab.TabIndex = 22;
            ReportsTab.Text = "如果提取结果为空";
            ReportsTab.UseVisualStyleBackColor = true;
            // 
            // linkLabel5
            // 
            ReportsDetailsLink.AutoSize = true;
            ReportsDetailsLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsDetailsLink.Location = new System.Drawing.Point(64, 54);
            ReportsDetailsLink.Name = "linkLabel5";
            ReportsDetailsLink.Size = new System.Drawing.Size(125, 12);
            ReportsDetailsLink.TabIndex = 107;
            ReportsDetailsLink.TabStop = true;
            ReportsDetailsLink.Text = "(?<content>[\\s\\S]*?)";
            ReportsDetailsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvg);
            // 
            // btnIfEmptyDo
            // 
            ReportsRunButton.Location = new System.Drawing.Point(298, 137);
            ReportsRunButton.Name = "btnIfEmptyDo";
            ReportsRunButton.Size = new System.Drawing.Size(75, 23);
            ReportsRunButton.TabIndex = 2;
            ReportsRunButton.Text = "确认";
            ReportsRunButton.UseVisualStyleBackColor = true;
            ReportsRunButton.Click += new System.EventHandler(SaveFilter);
            // 
            // label56
            // 
            ReportsLabel.AutoSize = true;
            ReportsLabel.Location = new System.Drawing.Point(9, 11);
            ReportsLabel.Name = "label56";
            ReportsLabel.Size = new System.Drawing.Size(245, 12);
            ReportsLabel.TabIndex = 0;
            ReportsLabel.Text = "如果提取结果为空，则从原始页面中再次提取";
            // 
            // txtIfEmptyRegexContent
            // 
            ReportsHighlight.CommonHighlightStrs = "[参数]%|%(*)";
            ReportsHighlight.DetectUrls = false;
            ReportsHighlight.HighlightColor = System.Drawing.Color.Green;
            ReportsHighlight.IsBold = true;
            ReportsHighlight.Location = new System.Drawing.Point(11, 69);
            ReportsHighlight.Name = "txtIfEmptyRegexContent";
            ReportsHighlight.RegexStrs = "\\(\\?<content>[\\S\\s]*?\\)";
            ReportsHighlight.Size = new System.Drawing.Size(179, 61);
            ReportsHighlight.TabIndex = 65;
            ReportsHighlight.Text = "";
            ReportsHighlight.TransferedStrs = "";
            ReportsHighlight.TextChanged += new System.EventHandler(ResizeRegexBoxAvg);
            // 
            // linkLabel8
            // 
            ReportsExportLink.AutoSize = true;
            ReportsExportLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsExportLink.Location = new System.Drawing.Point(276, 53);
            ReportsExportLink.Name = "linkLabel8";
            ReportsExportLink.Size = new System.Drawing.Size(47, 12);
            ReportsExportLink.TabIndex = 73;
            ReportsExportLink.TabStop = true;
            ReportsExportLink.Text = "[参数N]";
            ReportsExportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvn);
            // 
            // label57
            // 
            ReportsHintLabel.AutoSize = true;
            ReportsHintLabel.Location = new System.Drawing.Point(7, 38);
            ReportsHintLabel.Name = "label57";
            ReportsHintLabel.Size = new System.Drawing.Size(89, 12);
            ReportsHintLabel.TabIndex = 0;
            ReportsHintLabel.Text = "正则匹配内容：";
            // 
            // linkLabel3
            // 
            ReportsHelpLink.AutoSize = true;
            ReportsHelpLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsHelpLink.Location = new System.Drawing.Point(146, 38);
            ReportsHelpLink.Name = "linkLabel3";
            ReportsHelpLink.Size = new System.Drawing.Size(23, 12);
            ReportsHelpLink.TabIndex = 69;
            ReportsHelpLink.TabStop = true;
            ReportsHelpLink.Text = "(*)";
            ReportsHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvg);
            // 
            // linkLabel7
            // 
            ReportsOpenLink.AutoSize = true;
            ReportsOpenLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsOpenLink.Location = new System.Drawing.Point(322, 38);
            ReportsOpenLink.Name = "linkLabel7";
            ReportsOpenLink.Size = new System.Drawing.Size(47, 12);
            ReportsOpenLink.TabIndex = 72;
            ReportsOpenLink.TabStop = true;
            ReportsOpenLink.Text = "[参数2]";
            ReportsOpenLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvn);
            // 
            // linkLabel4
            // 
            ReportsSourceLink.AutoSize = true;
            ReportsSourceLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsSourceLink.Location = new System.Drawing.Point(101, 38);
            ReportsSourceLink.Name = "linkLabel4";
            ReportsSourceLink.Size = new System.Drawing.Size(41, 12);
            ReportsSourceLink.TabIndex = 67;
            ReportsSourceLink.TabStop = true;
            ReportsSourceLink.Text = "[参数]";
            ReportsSourceLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvg);
            // 
            // label58
            // 
            ReportsCountLabel.AutoSize = true;
            ReportsCountLabel.Location = new System.Drawing.Point(208, 38);
            ReportsCountLabel.Name = "label58";
            ReportsCountLabel.Size = new System.Drawing.Size(65, 12);
            ReportsCountLabel.TabIndex = 68;
            ReportsCountLabel.Text = "组合结果：";
            // 
            // txtIfEmptyRegexCombine
            // 
            ReportsAccentHighlight.CommonHighlightStrs = "";
            ReportsAccentHighlight.DetectUrls = false;
            ReportsAccentHighlight.HighlightColor = System.Drawing.Color.Green;
            ReportsAccentHighlight.IsBold = true;
            ReportsAccentHighlight.Location = new System.Drawing.Point(210, 69);
            ReportsAccentHighlight.Name = "txtIfEmptyRegexCombine";
            ReportsAccentHighlight.RegexStrs = "\\[参数[\\d]+\\]";
            ReportsAccentHighlight.Size = new System.Drawing.Size(166, 61);
            ReportsAccentHighlight.TabIndex = 70;
            ReportsAccentHighlight.Text = "";
            ReportsAccentHighlight.TransferedStrs = "";
            // 
            // linkLabel6
            // 
            ReportsMoreLink.AutoSize = true;
            ReportsMoreLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReportsMoreLink.Location = new System.Drawing.Point(276, 38);
            ReportsMoreLink.Name = "linkLabel6";
            ReportsMoreLink.Size = new System.Drawing.Size(47, 12);
            ReportsMoreLink.TabIndex = 71;
            ReportsMoreLink.TabStop = true;
            ReportsMoreLink.Text = "[参数1]";
            ReportsMoreLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AppendLinkTextToAvn);
            // 
            // btnAdd
            // 
            RefreshLogButton.ContextMenuStrip = LogContextMenu;
            RefreshLogButton.Location = new System.Drawing.Point(6, 22);
            RefreshLogButton.Name = "btnAdd";
            RefreshLogButton.Size = new System.Drawing.Size(60, 23);
            RefreshLogButton.TabIndex = 124;
            RefreshLogButton.Text = "添加";
            RefreshLogButton.UseVisualStyleBackColor = true;
            RefreshLogButton.Click += new System.EventHandler(ShowAddFilterMenu);
            // 
            // contextMenuStrip1
            // 
            LogContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			ReportsPrintItem,
																			LogCopyItem,
																			LogSaveItem,
																			ProfileDeleteItem,
																			ShortcutsMenuItem,
																			LogFilterItem,
																			MiscUndoItem,
																			ServiceStartItem,
																			ProfileSeparator,
																			ProfileNewItem,
																			ShortcutPasteItem});
            LogContextMenu.Name = "contextMenuStrip1";
            LogContextMenu.Size = new System.Drawing.Size(161, 230);
            // 
            // ifEmptyDoToolStripMenuItem
            // 
            ReportsPrintItem.Name = "ifEmptyDoToolStripMenuItem";
            ReportsPrintItem.Size = new System.Drawing.Size(160, 22);
            ReportsPrintItem.Tag = "IfEmptyDo";
            ReportsPrintItem.Text = "提取内容为空？";
            ReportsPrintItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiReplace
            // 
            LogCopyItem.Name = "tsmiReplace";
            LogCopyItem.Size = new System.Drawing.Size(160, 22);
            LogCopyItem.Tag = "ReplaceFilter";
            LogCopyItem.Text = "内容替换";
            LogCopyItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHtmlTrim
            // 
            LogSaveItem.Name = "tsmiHtmlTrim";
            LogSaveItem.Size = new System.Drawing.Size(160, 22);
            LogSaveItem.Tag = "RemoveHtmlFilter";
            LogSaveItem.Text = "Html标签过滤";
            LogSaveItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiGetInside
            // 
            ProfileDeleteItem.Name = "tsmiGetInside";
            ProfileDeleteItem.Size = new System.Drawing.Size(160, 22);
            ProfileDeleteItem.Tag = "SubstringFilter";
            ProfileDeleteItem.Text = "字符截取";
            ProfileDeleteItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiPureRegex
            // 
            ShortcutsMenuItem.Name = "tsmiPureRegex";
            ShortcutsMenuItem.Size = new System.Drawing.Size(160, 22);
            ShortcutsMenuItem.Tag = "PureRegexFilter";
            ShortcutsMenuItem.Text = "纯正则替换";
            ShortcutsMenuItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiSeo
            // 
            LogFilterItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					LogSortItem,
																					LogSearchItem,
																					LogWrapItem,
																					ServiceStatusItem,
																					LogHideItem,
																					MiscPasteItem});
            LogFilterItem.Name = "tsmiSeo";
            LogFilterItem.Size = new System.Drawing.Size(160, 22);
            LogFilterItem.Text = "数据转换";
            // 
            // tsmiAutoTranslate
            // 
            LogSortItem.Name = "tsmiAutoTranslate";
            LogSortItem.Size = new System.Drawing.Size(172, 22);
            LogSortItem.Tag = "ToEngFilter";
            LogSortItem.Text = "将结果汉译英";
            LogSortItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGbkToBig5
            // 
            LogSearchItem.Name = "tsmiGbkToBig5";
            LogSearchItem.Size = new System.Drawing.Size(172, 22);
            LogSearchItem.Tag = "GbkToBig5Filter";
            LogSearchItem.Text = "将结果简转繁";
            LogSearchItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiBig5ToGbk
            // 
            LogWrapItem.Name = "tsmiBig5ToGbk";
            LogWrapItem.Size = new System.Drawing.Size(172, 22);
            LogWrapItem.Tag = "Big5ToGbkFilter";
            LogWrapItem.Text = "将结果繁转简";
            LogWrapItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiPinyin
            // 
            ServiceStatusItem.Name = "tsmiPinyin";
            ServiceStatusItem.Size = new System.Drawing.Size(172, 22);
            ServiceStatusItem.Tag = "ToPinyinFilter";
            ServiceStatusItem.Text = "自动转化为拼音";
            ServiceStatusItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiMarsText
            // 
            LogHideItem.Name = "tsmiMarsText";
            LogHideItem.Size = new System.Drawing.Size(172, 22);
            LogHideItem.Tag = "ToMarsFilter";
            LogHideItem.Text = "将结果转为火星文";
            LogHideItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiTimeChang
            // 
            MiscPasteItem.Name = "tsmiTimeChang";
            MiscPasteItem.Size = new System.Drawing.Size(172, 22);
            MiscPasteItem.Tag = "TimeFormat";
            MiscPasteItem.Text = "时间修正转化";
            MiscPasteItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // 智能提取ToolStripMenuItem
            // 
            MiscUndoItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					MiscRedoItem,
																					MiscSelectAllItem,
																					MiscFindItem,
																					MiscReplaceItem,
																					MiscGoToItem});
            MiscUndoItem.Name = "智能提取ToolStripMenuItem";
            MiscUndoItem.Size = new System.Drawing.Size(160, 22);
            MiscUndoItem.Text = "智能提取";
            // 
            // tsmiGetThumPic
            // 
            MiscRedoItem.Name = "tsmiGetThumPic";
            MiscRedoItem.Size = new System.Drawing.Size(172, 22);
            MiscRedoItem.Tag = "GetThumPic";
            MiscRedoItem.Text = "提取第一张图片";
            MiscRedoItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetTime
            // 
            MiscSelectAllItem.Name = "tsmiGetTime";
            MiscSelectAllItem.Size = new System.Drawing.Size(172, 22);
            MiscSelectAllItem.Tag = "GetTime";
            MiscSelectAllItem.Text = "智能提取时间";
            MiscSelectAllItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetEmail
            // 
            MiscFindItem.Name = "tsmiGetEmail";
            MiscFindItem.Size = new System.Drawing.Size(172, 22);
            MiscFindItem.Tag = "GetEmail";
            MiscFindItem.Text = "智能提取邮箱";
            MiscFindItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetPhone
            // 
            MiscReplaceItem.Name = "tsmiGetPhone";
            MiscReplaceItem.Size = new System.Drawing.Size(172, 22);
            MiscReplaceItem.Tag = "GetPhone";
            MiscReplaceItem.Text = "智能提取手机号码";
            MiscReplaceItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiGetTelPhone
            // 
            MiscGoToItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            MiscGoToItem.Enabled = false;
            MiscGoToItem.Name = "tsmiGetTelPhone";
            MiscGoToItem.Size = new System.Drawing.Size(172, 22);
            MiscGoToItem.Tag = "GetTelPhone";
            MiscGoToItem.Text = "智能提取电话号码";
            MiscGoToItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiOher
            // 
            ServiceStartItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					ServiceStopItem,
																					ServiceRestartItem,
																					ShortcutCopyItem,
																					ProfileRenameItem,
																					ShortcutUndoItem,
																					SynonymMenuItem,
																					CacheOpenItem,
																					PrivacyExportItem,
																					LimitsExportItem,
																					MiscCopyItem});
            ServiceStartItem.Name = "tsmiOher";
            ServiceStartItem.Size = new System.Drawing.Size(160, 22);
            ServiceStartItem.Text = "高级功能";
            // 
            // tsmiSummary
            // 
            ServiceStopItem.Name = "tsmiSummary";
            ServiceStopItem.Size = new System.Drawing.Size(161, 22);
            ServiceStopItem.Tag = "ToSummaryFilter";
            ServiceStopItem.Text = "自动摘要";
            ServiceStopItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiAutoWord
            // 
            ServiceRestartItem.Name = "tsmiAutoWord";
            ServiceRestartItem.Size = new System.Drawing.Size(161, 22);
            ServiceRestartItem.Tag = "ToWordSegFilter";
            ServiceRestartItem.Text = "自动分词";
            ServiceRestartItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHttpHeader
            // 
            ShortcutCopyItem.Name = "tsmiHttpHeader";
            ShortcutCopyItem.Size = new System.Drawing.Size(161, 22);
            ShortcutCopyItem.Tag = "HttpHeader";
            ShortcutCopyItem.Text = "Http头信息提取";
            ShortcutCopyItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiHttp
            // 
            ProfileRenameItem.Name = "tsmiHttp";
            ProfileRenameItem.Size = new System.Drawing.Size(161, 22);
            ProfileRenameItem.Tag = "HttpRequest";
            ProfileRenameItem.Text = "HTTP请求";
            ProfileRenameItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // tsmiEncode
            // 
            ShortcutUndoItem.Name = "tsmiEncode";
            ShortcutUndoItem.Size = new System.Drawing.Size(161, 22);
            ShortcutUndoItem.Tag = "TextEncode";
            ShortcutUndoItem.Text = "字符编码转换";
            ShortcutUndoItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiSynonym
            // 
            SynonymMenuItem.Name = "tsmiSynonym";
            SynonymMenuItem.Size = new System.Drawing.Size(161, 22);
            SynonymMenuItem.Tag = "SynonymReplace";
            SynonymMenuItem.Text = "同义词替换";
            SynonymMenuItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiFillempty
            // 
            CacheOpenItem.Name = "tsmiFillempty";
            CacheOpenItem.Size = new System.Drawing.Size(161, 22);
            CacheOpenItem.Tag = "FillEmpty";
            CacheOpenItem.Text = "空内容缺省值";
            CacheOpenItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiFillBothEnd
            // 
            PrivacyExportItem.Name = "tsmiFillBothEnd";
            PrivacyExportItem.Size = new System.Drawing.Size(161, 22);
            PrivacyExportItem.Tag = "FillBothEnd";
            PrivacyExportItem.Text = "内容加前后缀";
            PrivacyExportItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiRandomInsert
            // 
            LimitsExportItem.Name = "tsmiRandomInsert";
            LimitsExportItem.Size = new System.Drawing.Size(161, 22);
            LimitsExportItem.Tag = "RandomInsert";
            LimitsExportItem.Text = "随机插入";
            LimitsExportItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiRunCSharp
            // 
            MiscCopyItem.Name = "tsmiRunCSharp";
            MiscCopyItem.Size = new System.Drawing.Size(161, 22);
            MiscCopyItem.Tag = "RunCSharp";
            MiscCopyItem.Text = "运行C#代码";
            MiscCopyItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // toolStripMenuItem1
            // 
            ProfileSeparator.Name = "toolStripMenuItem1";
            ProfileSeparator.Size = new System.Drawing.Size(157, 6);
            // 
            // oCRToolStripMenuItem
            // 
            ProfileNewItem.Name = "oCRToolStripMenuItem";
            ProfileNewItem.Size = new System.Drawing.Size(160, 22);
            ProfileNewItem.Tag = "OcrFilter";
            ProfileNewItem.Text = "OCR图片识别";
            ProfileNewItem.Click += new System.EventHandler(OpenFilterDefaults);
            // 
            // tsmiForceFillUrl
            // 
            ShortcutPasteItem.Name = "tsmiForceFillUrl";
            ShortcutPasteItem.Size = new System.Drawing.Size(160, 22);
            ShortcutPasteItem.Tag = "ForceFillUrl";
            ShortcutPasteItem.Text = "补全单网址";
            ShortcutPasteItem.Click += new System.EventHandler(AddFilterByType);
            // 
            // gbRegexRegion
            // 
            ModeGroup.BackColor = System.Drawing.SystemColors.Control;
            ModeGroup.Controls.Add(ShortcutOnRadio);
            ModeGroup.Controls.Add(DefaultThemeRadio);
            ModeGroup.Controls.Add(DetailTabs);
            ModeGroup.Controls.Add(LogNoneRadio);
            ModeGroup.Controls.Add(LogErrorsRadio);
            ModeGroup.Controls.Add(LogVerboseRadio);
            ModeGroup.Controls.Add(DetailsPanel);
            ModeGroup.Location = new System.Drawing.Point(6, 5);
            ModeGroup.Name = "gbRegexRegion";
            ModeGroup.Size = new System.Drawing.Size(594, 124);
            ModeGroup.TabIndex = 118;
            ModeGroup.TabStop = false;
            ModeGroup.Text = "提取数据方式";
            // 
            // rdTextRecognition
            // 
            ShortcutOnRadio.AutoSize = true;
            ShortcutOnRadio.Location = new System.Drawing.Point(237, 15);
            ShortcutOnRadio.Name = "rdTextRecognition";
            ShortcutOnRadio.Size = new System.Drawing.Size(71, 16);
            ShortcutOnRadio.TabIndex = 121;
            ShortcutOnRadio.TabStop = true;
            ShortcutOnRadio.Text = "正文提取";
            ShortcutOnRadio.UseVisualStyleBackColor = true;
            ShortcutOnRadio.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdMerge
            // 
            DefaultThemeRadio.AutoSize = true;
            DefaultThemeRadio.Location = new System.Drawing.Point(311, 15);
            DefaultThemeRadio.Name = "rdMerge";
            DefaultThemeRadio.Size = new System.Drawing.Size(71, 16);
            DefaultThemeRadio.TabIndex = 120;
            DefaultThemeRadio.TabStop = true;
            DefaultThemeRadio.Text = "标签组合";
            DefaultThemeRadio.UseVisualStyleBackColor = true;
            // 
            // tbgetData
            // 
            DetailTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            DetailTabs.Controls.Add(HistoryTab);
            DetailTabs.Controls.Add(RegexTab);
            DetailTabs.Controls.Add(AboutTab);
            DetailTabs.Controls.Add(ShortcutsTab);
            DetailTabs.Controls.Add(ProfilesTab);
            DetailTabs.ItemSize = new System.Drawing.Size(60, 5);
            DetailTabs.Location = new System.Drawing.Point(5, 34);
            DetailTabs.Name = "tbgetData";
            DetailTabs.SelectedIndex = 0;
            DetailTabs.Size = new System.Drawing.Size(585, 88);
            DetailTabs.TabIndex = 119;
            // 
            // tpBetween
            // 
            HistoryTab.Controls.Add(HistoryPanel);
            HistoryTab.Location = new System.Drawing.Point(4, 9);
            HistoryTab.Name = "tpBetween";
            HistoryTab.Size = new System.Drawing.Size(577, 75);
            HistoryTab.TabIndex = 0;
            HistoryTab.Text = "b";
            HistoryTab.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            HistoryPanel.Controls.Add(HistoryMoreLink);
            HistoryPanel.Controls.Add(ThemeHighlight);
            HistoryPanel.Controls.Add(HistoryCountLabel);
            HistoryPanel.Controls.Add(HistoryClearLink);
            HistoryPanel.Controls.Add(AccentHighlight);
            HistoryPanel.Controls.Add(HistoryHintLabel);
            HistoryPanel.Location = new System.Drawing.Point(1, -1);
            HistoryPanel.Name = "panel10";
            HistoryPanel.Size = new System.Drawing.Size(572, 80);
            HistoryPanel.TabIndex = 119;
            // 
            // LblEndStar
            // 
            HistoryMoreLink.AutoSize = true;
            HistoryMoreLink.Font = new System.Drawing.Font("宋体", 9F);
            HistoryMoreLink.Location = new System.Drawing.Point(278, 65);
            HistoryMoreLink.Name = "LblEndStar";
            HistoryMoreLink.Size = new System.Drawing.Size(23, 12);
            HistoryMoreLink.TabIndex = 84;
            HistoryMoreLink.TabStop = true;
            HistoryMoreLink.Text = "(*)";
            HistoryMoreLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoAmtBox);
            // 
            // txtStartStr
            // 
            ThemeHighlight.CommonHighlightStrs = "(*)";
            ThemeHighlight.DetectUrls = false;
            ThemeHighlight.HighlightColor = System.Drawing.Color.Green;
            ThemeHighlight.IsBold = true;
            ThemeHighlight.Location = new System.Drawing.Point(29, 1);
            ThemeHighlight.Name = "txtStartStr";
            ThemeHighlight.RegexStrs = "";
            ThemeHighlight.Size = new System.Drawing.Size(239, 76);
            ThemeHighlight.TabIndex = 85;
            ThemeHighlight.Text = "";
            ThemeHighlight.TransferedStrs = "";
            // 
            // label31
            // 
            HistoryCountLabel.Location = new System.Drawing.Point(282, 0);
            HistoryCountLabel.Name = "label31";
            HistoryCountLabel.Size = new System.Drawing.Size(16, 72);
            HistoryCountLabel.TabIndex = 82;
            HistoryCountLabel.Text = "结束字符串";
            // 
            // LblStartStar
            // 
            HistoryClearLink.AutoSize = true;
            HistoryClearLink.Font = new System.Drawing.Font("宋体", 9F);
            HistoryClearLink.Location = new System.Drawing.Point(3, 66);
            HistoryClearLink.Name = "LblStartStar";
            HistoryClearLink.Size = new System.Drawing.Size(23, 12);
            HistoryClearLink.TabIndex = 83;
            HistoryClearLink.TabStop = true;
            HistoryClearLink.Text = "(*)";
            HistoryClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoFirstBox);
            // 
            // txtEndStr
            // 
            AccentHighlight.CommonHighlightStrs = "(*)";
            AccentHighlight.DetectUrls = false;
            AccentHighlight.HighlightColor = System.Drawing.Color.Green;
            AccentHighlight.IsBold = true;
            AccentHighlight.Location = new System.Drawing.Point(310, 1);
            AccentHighlight.Name = "txtEndStr";
            AccentHighlight.RegexStrs = "";
            AccentHighlight.Size = new System.Drawing.Size(257, 76);
            AccentHighlight.TabIndex = 86;
            AccentHighlight.Text = "";
            AccentHighlight.TransferedStrs = "";
            // 
            // label32
            // 
            HistoryHintLabel.Location = new System.Drawing.Point(7, 2);
            HistoryHintLabel.Name = "label32";
            HistoryHintLabel.Size = new System.Drawing.Size(16, 68);
            HistoryHintLabel.TabIndex = 81;
            HistoryHintLabel.Text = "开始字符串";
            // 
            // tpRegex
            // 
            RegexTab.Controls.Add(LinksPanel);
            RegexTab.Location = new System.Drawing.Point(4, 9);
            RegexTab.Name = "tpRegex";
            RegexTab.Padding = new System.Windows.Forms.Padding(3);
            RegexTab.Size = new System.Drawing.Size(577, 75);
            RegexTab.TabIndex = 1;
            RegexTab.Text = "r";
            RegexTab.UseVisualStyleBackColor = true;
            // 
            // gbStartEndStr
            // 
            LinksPanel.Controls.Add(HelpLink);
            LinksPanel.Controls.Add(LinksIcon);
            LinksPanel.Controls.Add(HighlightTitle);
            LinksPanel.Controls.Add(LinksTitleLabel);
            LinksPanel.Controls.Add(SupportLink);
            LinksPanel.Controls.Add(ForumLink);
            LinksPanel.Controls.Add(DocsLink);
            LinksPanel.Controls.Add(LinksHintLabel);
            LinksPanel.Controls.Add(ChangelogLink);
            LinksPanel.Controls.Add(ReleaseLink);
            LinksPanel.Controls.Add(HighlightSubtitle);
            LinksPanel.Location = new System.Drawing.Point(1, 1);
            LinksPanel.Name = "gbStartEndStr";
            LinksPanel.Size = new System.Drawing.Size(565, 82);
            LinksPanel.TabIndex = 117;
            // 
            // llYourContentRegex
            // 
            HelpLink.AutoSize = true;
            HelpLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            HelpLink.Location = new System.Drawing.Point(167, 3);
            HelpLink.Name = "llYourContentRegex";
            HelpLink.Size = new System.Drawing.Size(83, 12);
            HelpLink.TabIndex = 107;
            HelpLink.TabStop = true;
            HelpLink.Text = "(?<content>?)";
            HelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertRegexGroupIntoAlp);
            // 
            // pbHelpRegex
            // 
            LinksIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            LinksIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpRegex.Image")));
            LinksIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LinksIcon.Location = new System.Drawing.Point(254, 3);
            LinksIcon.Name = "pbHelpRegex";
            LinksIcon.Size = new System.Drawing.Size(16, 16);
            LinksIcon.TabIndex = 106;
            LinksIcon.TabStop = false;
            LinksIcon.Click += new System.EventHandler(ShowRegexHelp);
            // 
            // txtRegexContent
            // 
            HighlightTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																| System.Windows.Forms.AnchorStyles.Left)));
            HighlightTitle.CommonHighlightStrs = "[参数]%|%(*)";
            HighlightTitle.DetectUrls = false;
            HighlightTitle.HighlightColor = System.Drawing.Color.Green;
            HighlightTitle.IsBold = true;
            HighlightTitle.Location = new System.Drawing.Point(7, 22);
            HighlightTitle.Name = "txtRegexContent";
            HighlightTitle.RegexStrs = "\\(\\?<content>[\\S\\s]*?\\)";
            HighlightTitle.Size = new System.Drawing.Size(263, 55);
            HighlightTitle.TabIndex = 65;
            HighlightTitle.Text = "";
            HighlightTitle.TransferedStrs = "";
            HighlightTitle.TextChanged += new System.EventHandler(ResizeRegexBoxFirst);
            // 
            // label33
            // 
            LinksTitleLabel.AutoSize = true;
            LinksTitleLabel.Location = new System.Drawing.Point(3, 3);
            LinksTitleLabel.Name = "label33";
            LinksTitleLabel.Size = new System.Drawing.Size(89, 12);
            LinksTitleLabel.TabIndex = 0;
            LinksTitleLabel.Text = "正则匹配内容：";
            // 
            // llVarsN
            // 
            SupportLink.AutoSize = true;
            SupportLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SupportLink.Location = new System.Drawing.Point(466, 5);
            SupportLink.Name = "llVarsN";
            SupportLink.Size = new System.Drawing.Size(47, 12);
            SupportLink.TabIndex = 73;
            SupportLink.TabStop = true;
            SupportLink.Text = "[参数N]";
            SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParamNPlaceholder);
            // 
            // llRegexContent
            // 
            ForumLink.AutoSize = true;
            ForumLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ForumLink.Location = new System.Drawing.Point(96, 3);
            ForumLink.Name = "llRegexContent";
            ForumLink.Size = new System.Drawing.Size(41, 12);
            ForumLink.TabIndex = 67;
            ForumLink.TabStop = true;
            ForumLink.Text = "[参数]";
            ForumLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParameterPlaceholder);
            // 
            // llVars2
            // 
            DocsLink.AutoSize = true;
            DocsLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DocsLink.Location = new System.Drawing.Point(414, 5);
            DocsLink.Name = "llVars2";
            DocsLink.Size = new System.Drawing.Size(47, 12);
            DocsLink.TabIndex = 72;
            DocsLink.TabStop = true;
            DocsLink.Text = "[参数2]";
            DocsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam2Placeholder);
            // 
            // label34
            // 
            LinksHintLabel.AutoSize = true;
            LinksHintLabel.Location = new System.Drawing.Point(291, 5);
            LinksHintLabel.Name = "label34";
            LinksHintLabel.Size = new System.Drawing.Size(65, 12);
            LinksHintLabel.TabIndex = 68;
            LinksHintLabel.Text = "组合结果：";
            // 
            // llVars1
            // 
            ChangelogLink.AutoSize = true;
            ChangelogLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ChangelogLink.Location = new System.Drawing.Point(361, 5);
            ChangelogLink.Name = "llVars1";
            ChangelogLink.Size = new System.Drawing.Size(47, 12);
            ChangelogLink.TabIndex = 71;
            ChangelogLink.TabStop = true;
            ChangelogLink.Text = "[参数1]";
            ChangelogLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertParam1Placeholder);
            // 
            // llRegexStar
            // 
            ReleaseLink.AutoSize = true;
            ReleaseLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReleaseLink.Location = new System.Drawing.Point(140, 3);
            ReleaseLink.Name = "llRegexStar";
            ReleaseLink.Size = new System.Drawing.Size(23, 12);
            ReleaseLink.TabIndex = 69;
            ReleaseLink.TabStop = true;
            ReleaseLink.Text = "(*)";
            ReleaseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(InsertWildcardIntoAlp);
            // 
            // txtRegexCombine
            // 
            HighlightSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																| System.Windows.Forms.AnchorStyles.Left)));
            HighlightSubtitle.CommonHighlightStrs = "";
            HighlightSubtitle.DetectUrls = false;
            HighlightSubtitle.HighlightColor = System.Drawing.Color.Green;
            HighlightSubtitle.IsBold = true;
            HighlightSubtitle.Location = new System.Drawing.Point(295, 22);
            HighlightSubtitle.Name = "txtRegexCombine";
            HighlightSubtitle.RegexStrs = "\\[参数[\\d]+\\]";
            HighlightSubtitle.Size = new System.Drawing.Size(263, 55);
            HighlightSubtitle.TabIndex = 70;
            HighlightSubtitle.Text = "";
            HighlightSubtitle.TransferedStrs = "";
            // 
            // tpXPath
            // 
            AboutTab.Controls.Add(AboutPanel);
            AboutTab.Location = new System.Drawing.Point(4, 9);
            AboutTab.Name = "tpXPath";
            AboutTab.Padding = new System.Windows.Forms.Padding(3);
            AboutTab.Size = new System.Drawing.Size(577, 75);
            AboutTab.TabIndex = 2;
            AboutTab.Text = "x";
            AboutTab.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            AboutPanel.Controls.Add(ThemeGroup);
            AboutPanel.Controls.Add(FontGroup);
            AboutPanel.Controls.Add(AboutCheckButton);
            AboutPanel.Location = new System.Drawing.Point(-4, 0);
            AboutPanel.Name = "panel9";
            AboutPanel.Size = new System.Drawing.Size(580, 82);
            AboutPanel.TabIndex = 118;
            // 
            // groupBox12
            // 
            ThemeGroup.Controls.Add(AboutNoteBox);
            ThemeGroup.Location = new System.Drawing.Point(7, 6);
            ThemeGroup.Name = "groupBox12";
            ThemeGroup.Size = new System.Drawing.Size(284, 66);
            ThemeGroup.TabIndex = 11;
            ThemeGroup.TabStop = false;
            ThemeGroup.Text = "XPath表达式";
            // 
            // txtXPath
            // 
            AboutNoteBox.Dock = System.Windows.Forms.DockStyle.Fill;
            AboutNoteBox.Location = new System.Drawing.Point(3, 17);
            AboutNoteBox.Multiline = true;
            AboutNoteBox.Name = "txtXPath";
            AboutNoteBox.Size = new System.Drawing.Size(278, 46);
            AboutNoteBox.TabIndex = 1;
            // 
            // groupBox11
            // 
            FontGroup.Controls.Add(SmallFontRadio);
            FontGroup.Controls.Add(MediumFontRadio);
            FontGroup.Controls.Add(LargeFontRadio);
            FontGroup.Controls.Add(CustomFontRadio);
            FontGroup.Location = new System.Drawing.Point(297, 6);
            FontGroup.Name = "groupBox11";
            FontGroup.Size = new System.Drawing.Size(182, 66);
            FontGroup.TabIndex = 10;
            FontGroup.TabStop = false;
            FontGroup.Text = "选择节点属性";
            // 
            // rdbHref
            // 
            SmallFontRadio.AutoSize = true;
            SmallFontRadio.Location = new System.Drawing.Point(99, 43);
            SmallFontRadio.Name = "rdbHref";
            SmallFontRadio.Size = new System.Drawing.Size(47, 16);
            SmallFontRadio.TabIndex = 6;
            SmallFontRadio.TabStop = true;
            SmallFontRadio.Text = "Href";
            SmallFontRadio.UseVisualStyleBackColor = true;
            // 
            // rdbOuterHtml
            // 
            MediumFontRadio.AutoSize = true;
            MediumFontRadio.Location = new System.Drawing.Point(15, 42);
            MediumFontRadio.Name = "rdbOuterHtml";
            MediumFontRadio.Size = new System.Drawing.Size(77, 16);
            MediumFontRadio.TabIndex = 5;
            MediumFontRadio.TabStop = true;
            MediumFontRadio.Text = "OuterHtml";
            MediumFontRadio.UseVisualStyleBackColor = true;
            // 
            // rdbInnerText
            // 
            LargeFontRadio.AutoSize = true;
            LargeFontRadio.Location = new System.Drawing.Point(98, 20);
            LargeFontRadio.Name = "rdbInnerText";
            LargeFontRadio.Size = new System.Drawing.Size(77, 16);
            LargeFontRadio.TabIndex = 4;
            LargeFontRadio.Text = "InnerText";
            LargeFontRadio.UseVisualStyleBackColor = true;
            // 
            // rdbInnerHtml
            // 
            CustomFontRadio.AutoSize = true;
            CustomFontRadio.Checked = true;
            CustomFontRadio.Location = new System.Drawing.Point(15, 20);
            CustomFontRadio.Name = "rdbInnerHtml";
            CustomFontRadio.Size = new System.Drawing.Size(77, 16);
            CustomFontRadio.TabIndex = 0;
            CustomFontRadio.TabStop = true;
            CustomFontRadio.Text = "InnerHtml";
            CustomFontRadio.UseVisualStyleBackColor = true;
            // 
            // btnOpenXPathBrowser
            // 
            AboutCheckButton.Location = new System.Drawing.Point(485, 12);
            AboutCheckButton.Name = "btnOpenXPathBrowser";
            AboutCheckButton.Size = new System.Drawing.Size(86, 57);
            AboutCheckButton.TabIndex = 3;
            AboutCheckButton.Text = "通过XPath浏览器获取";
            AboutCheckButton.UseVisualStyleBackColor = true;
            AboutCheckButton.Click += new System.EventHandler(OpenXpathBrowser);
            // 
            // tpMerge
            // 
            ShortcutsTab.Controls.Add(ProfileListBox);
            ShortcutsTab.Controls.Add(ProfileNameLabel);
            ShortcutsTab.Controls.Add(ShortcutsLabel);
            ShortcutsTab.Controls.Add(ShortcutHighlight);
            ShortcutsTab.Location = new System.Drawing.Point(4, 9);
            ShortcutsTab.Name = "tpMerge";
            ShortcutsTab.Padding = new System.Windows.Forms.Padding(3);
            ShortcutsTab.Size = new System.Drawing.Size(577, 75);
            ShortcutsTab.TabIndex = 3;
            ShortcutsTab.Text = "合并数据";
            ShortcutsTab.UseVisualStyleBackColor = true;
            // 
            // listBoxLabels
            // 
            ProfileListBox.ForeColor = System.Drawing.Color.Blue;
            ProfileListBox.FormattingEnabled = true;
            ProfileListBox.ItemHeight = 12;
            ProfileListBox.Location = new System.Drawing.Point(282, 19);
            ProfileListBox.Name = "listBoxLabels";
            ProfileListBox.Size = new System.Drawing.Size(110, 52);
            ProfileListBox.TabIndex = 132;
            ProfileListBox.SelectedIndexChanged += new System.EventHandler(InsertSelectedItemIntoAnm);
            // 
            // label41
            // 
            ProfileNameLabel.AutoSize = true;
            ProfileNameLabel.Location = new System.Drawing.Point(280, 6);
            ProfileNameLabel.Name = "label41";
            ProfileNameLabel.Size = new System.Drawing.Size(65, 12);
            ProfileNameLabel.TabIndex = 131;
            ProfileNameLabel.Text = "可选标签：";
            // 
            // label11
            // 
            ShortcutsLabel.AutoSize = true;
            ShortcutsLabel.Location = new System.Drawing.Point(398, 14);
            ShortcutsLabel.Name = "label11";
            ShortcutsLabel.Size = new System.Drawing.Size(173, 48);
            ShortcutsLabel.TabIndex = 127;
            ShortcutsLabel.Text = "标签组合的中的标签是将通过其\r\n它方式获取的数据组合成新数据\r\n这样可以对新数据进行内容处理\r\n如翻译，提取关键字等等。";
            // 
            // hlMerge
            // 
            ShortcutHighlight.CommonHighlightStrs = "";
            ShortcutHighlight.DetectUrls = false;
            ShortcutHighlight.HighlightColor = System.Drawing.Color.Green;
            ShortcutHighlight.IsBold = true;
            ShortcutHighlight.Location = new System.Drawing.Point(7, 8);
            ShortcutHighlight.Name = "hlMerge";
            ShortcutHighlight.RegexStrs = "\\[标签:[\\s\\S]*?\\]";
            ShortcutHighlight.Size = new System.Drawing.Size(263, 63);
            ShortcutHighlight.TabIndex = 129;
            ShortcutHighlight.Text = "";
            ShortcutHighlight.TransferedStrs = "";
            // 
            // tpTextRecognition
            // 
            ProfilesTab.Controls.Add(LimitsPanel);
            ProfilesTab.Controls.Add(ProfilesLabel);
            ProfilesTab.Controls.Add(ProfileAlphaRadio);
            ProfilesTab.Controls.Add(ProfileBetaRadio);
            ProfilesTab.Controls.Add(ProfileGammaRadio);
            ProfilesTab.Location = new System.Drawing.Point(4, 9);
            ProfilesTab.Name = "tpTextRecognition";
            ProfilesTab.Padding = new System.Windows.Forms.Padding(3);
            ProfilesTab.Size = new System.Drawing.Size(577, 75);
            ProfilesTab.TabIndex = 4;
            ProfilesTab.Text = "正文提取";
            ProfilesTab.UseVisualStyleBackColor = true;
            // 
            // plTextRecognitionSetting
            // 
            LimitsPanel.Controls.Add(LimitsHardRadio);
            LimitsPanel.Controls.Add(LimitsSoftRadio);
            LimitsPanel.Controls.Add(LimitsStrictCheck);
            LimitsPanel.Location = new System.Drawing.Point(278, 6);
            LimitsPanel.Name = "plTextRecognitionSetting";
            LimitsPanel.Size = new System.Drawing.Size(293, 69);
            LimitsPanel.TabIndex = 4;
            LimitsPanel.Visible = false;
            // 
            // rdbNormalbody
            // 
            LimitsHardRadio.AutoSize = true;
            LimitsHardRadio.Location = new System.Drawing.Point(23, 49);
            LimitsHardRadio.Name = "rdbNormalbody";
            LimitsHardRadio.Size = new System.Drawing.Size(203, 16);
            LimitsHardRadio.TabIndex = 3;
            LimitsHardRadio.Text = "普通模式(包含<p,<br,<pre,<img)";
            LimitsHardRadio.UseVisualStyleBackColor = true;
            // 
            // rdbRawbody
            // 
            LimitsSoftRadio.AutoSize = true;
            LimitsSoftRadio.Checked = true;
            LimitsSoftRadio.Location = new System.Drawing.Point(23, 31);
            LimitsSoftRadio.Name = "rdbRawbody";
            LimitsSoftRadio.Size = new System.Drawing.Size(221, 16);
            LimitsSoftRadio.TabIndex = 3;
            LimitsSoftRadio.TabStop = true;
            LimitsSoftRadio.Text = "完全模式(包含<p,<br,<pre,<a,<img)";
            LimitsSoftRadio.UseVisualStyleBackColor = true;
            // 
            // chkTextRecognitionNewsTrueBbsFalse
            // 
            LimitsStrictCheck.AutoSize = true;
            LimitsStrictCheck.Location = new System.Drawing.Point(23, 7);
            LimitsStrictCheck.Name = "chkTextRecognitionNewsTrueBbsFalse";
            LimitsStrictCheck.Size = new System.Drawing.Size(198, 16);
            LimitsStrictCheck.TabIndex = 2;
            LimitsStrictCheck.Text = "选中为新闻结构,否则为论坛结构";
            LimitsStrictCheck.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            ProfilesLabel.AutoSize = true;
            ProfilesLabel.ForeColor = System.Drawing.Color.ForestGreen;
            ProfilesLabel.Location = new System.Drawing.Point(18, 45);
            ProfilesLabel.Name = "label14";
            ProfilesLabel.Size = new System.Drawing.Size(227, 12);
            ProfilesLabel.TabIndex = 1;
            ProfilesLabel.Text = "注:正文提取只适合新闻文章类数据的提取";
            // 
            // rbTrTime
            // 
            ProfileAlphaRadio.AutoSize = true;
            ProfileAlphaRadio.Location = new System.Drawing.Point(187, 12);
            ProfileAlphaRadio.Name = "rbTrTime";
            ProfileAlphaRadio.Size = new System.Drawing.Size(95, 16);
            ProfileAlphaRadio.TabIndex = 0;
            ProfileAlphaRadio.Text = "提取发表时间";
            ProfileAlphaRadio.UseVisualStyleBackColor = true;
            // 
            // rbTrContent
            // 
            ProfileBetaRadio.AutoSize = true;
            ProfileBetaRadio.Location = new System.Drawing.Point(104, 12);
            ProfileBetaRadio.Name = "rbTrContent";
            ProfileBetaRadio.Size = new System.Drawing.Size(71, 16);
            ProfileBetaRadio.TabIndex = 0;
            ProfileBetaRadio.Text = "提取内容";
            ProfileBetaRadio.UseVisualStyleBackColor = true;
            ProfileBetaRadio.CheckedChanged += new System.EventHandler(ToggleHelpPanelVisibility);
            // 
            // rbTrTitle
            // 
            ProfileGammaRadio.AutoSize = true;
            ProfileGammaRadio.Checked = true;
            ProfileGammaRadio.Location = new System.Drawing.Point(18, 12);
            ProfileGammaRadio.Name = "rbTrTitle";
            ProfileGammaRadio.Size = new System.Drawing.Size(71, 16);
            ProfileGammaRadio.TabIndex = 0;
            ProfileGammaRadio.TabStop = true;
            ProfileGammaRadio.Text = "提取标题";
            ProfileGammaRadio.UseVisualStyleBackColor = true;
            // 
            // rdXPath
            // 
            LogNoneRadio.AutoSize = true;
            LogNoneRadio.Location = new System.Drawing.Point(153, 15);
            LogNoneRadio.Name = "rdXPath";
            LogNoneRadio.Size = new System.Drawing.Size(83, 16);
            LogNoneRadio.TabIndex = 105;
            LogNoneRadio.Text = "可视化提取";
            LogNoneRadio.UseVisualStyleBackColor = true;
            LogNoneRadio.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdRegex
            // 
            LogErrorsRadio.AutoSize = true;
            LogErrorsRadio.Location = new System.Drawing.Point(79, 15);
            LogErrorsRadio.Name = "rdRegex";
            LogErrorsRadio.Size = new System.Drawing.Size(71, 16);
            LogErrorsRadio.TabIndex = 105;
            LogErrorsRadio.Text = "正则提取";
            LogErrorsRadio.UseVisualStyleBackColor = true;
            LogErrorsRadio.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // rdInside
            // 
            LogVerboseRadio.AutoSize = true;
            LogVerboseRadio.Checked = true;
            LogVerboseRadio.Location = new System.Drawing.Point(8, 15);
            LogVerboseRadio.Name = "rdInside";
            LogVerboseRadio.Size = new System.Drawing.Size(71, 16);
            LogVerboseRadio.TabIndex = 105;
            LogVerboseRadio.TabStop = true;
            LogVerboseRadio.Text = "前后截取";
            LogVerboseRadio.UseVisualStyleBackColor = true;
            LogVerboseRadio.CheckedChanged += new System.EventHandler(SelectPatternTabByMode);
            // 
            // panelMultPage
            // 
            DetailsPanel.Controls.Add(ThemeCombo);
            DetailsPanel.Controls.Add(DetailsIcon);
            DetailsPanel.Controls.Add(DetailsLabel);
            DetailsPanel.Location = new System.Drawing.Point(390, 9);
            DetailsPanel.Name = "panelMultPage";
            DetailsPanel.Size = new System.Drawing.Size(200, 28);
            DetailsPanel.TabIndex = 71;
            DetailsPanel.Visible = false;
            // 
            // cbxBelongPage
            // 
            ThemeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ThemeCombo.FormattingEnabled = true;
            ThemeCombo.Items.AddRange(new object[] {
												"默认页源码",
												"默认页网址",
												"默认页请求头"});
            ThemeCombo.Location = new System.Drawing.Point(66, 4);
            ThemeCombo.Name = "cbxBelongPage";
            ThemeCombo.Size = new System.Drawing.Size(109, 20);
            ThemeCombo.TabIndex = 65;
            // 
            // pbViewHelpBelongPage
            // 
            DetailsIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            DetailsIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbViewHelpBelongPage.Image")));
            DetailsIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DetailsIcon.Location = new System.Drawing.Point(181, 6);
            DetailsIcon.Name = "pbViewHelpBelongPage";
            DetailsIcon.Size = new System.Drawing.Size(16, 16);
            DetailsIcon.TabIndex = 106;
            DetailsIcon.TabStop = false;
            DetailsIcon.Click += new System.EventHandler(ShowPageHelp);
            // 
            // label30
            // 
            DetailsLabel.AutoSize = true;
            DetailsLabel.ForeColor = System.Drawing.Color.Maroon;
            DetailsLabel.Location = new System.Drawing.Point(5, 7);
            DetailsLabel.Name = "label30";
            DetailsLabel.Size = new System.Drawing.Size(59, 12);
            DetailsLabel.TabIndex = 59;
            DetailsLabel.Text = "所属多页:";
            // 
            // tpManual
            // 
            AdvancedTab.Controls.Add(ShortcutSelector);
            AdvancedTab.Controls.Add(ProxyHostBox);
            AdvancedTab.Controls.Add(TimeoutBox);
            AdvancedTab.Controls.Add(UserNameBox);
            AdvancedTab.Controls.Add(ProxyPortBox);
            AdvancedTab.Controls.Add(ProxyHostLabel);
            AdvancedTab.Controls.Add(PasswordBox);
            AdvancedTab.Controls.Add(ProxyPortLabel);
            AdvancedTab.Controls.Add(AboutOptionRadio);
            AdvancedTab.Controls.Add(UserNameLabel);
            AdvancedTab.Controls.Add(PasswordLabel);
            AdvancedTab.Controls.Add(TimeoutLabel);
            AdvancedTab.Controls.Add(ServiceStatusLabel);
            AdvancedTab.Controls.Add(ServerLabel);
            AdvancedTab.Controls.Add(ServerAddressBox);
            AdvancedTab.Controls.Add(UseProxyRadio);
            AdvancedTab.Controls.Add(ApplyButton);
            AdvancedTab.Controls.Add(RetryCountBox);
            AdvancedTab.Controls.Add(AutoModeRadio);
            AdvancedTab.Controls.Add(ManualModeRadio);
            AdvancedTab.Controls.Add(NoneModeRadio);
            AdvancedTab.Controls.Add(CustomModeRadio);
            AdvancedTab.Location = new System.Drawing.Point(4, 13);
            AdvancedTab.Name = "tpManual";
            AdvancedTab.Padding = new System.Windows.Forms.Padding(3);
            AdvancedTab.Size = new System.Drawing.Size(602, 334);
            AdvancedTab.TabIndex = 2;
            AdvancedTab.Text = "自定义固定格式";
            AdvancedTab.UseVisualStyleBackColor = true;
            // 
            // select3
            // 
            ShortcutSelector.BackColor = System.Drawing.SystemColors.Window;
            ShortcutSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select3.BackgroundImage")));
            ShortcutSelector.ContextMenuStrip = AboutContextMenu;
            ShortcutSelector.Location = new System.Drawing.Point(465, 60);
            ShortcutSelector.Name = "select3";
            ShortcutSelector.Size = new System.Drawing.Size(10, 11);
            ShortcutSelector.TabIndex = 139;
            ShortcutSelector.Click += new System.EventHandler(ShowAnnMenu);
            // 
            // cmsTimeFormat
            // 
            AboutContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			AboutItem1,
																			AboutItem2,
																			AboutItem4,
																			AboutItem3,
																			AboutItem5});
            AboutContextMenu.Name = "cmsTimeFormat";
            AboutContextMenu.Size = new System.Drawing.Size(251, 114);
            // 
            // tsmi1
            // 
            AboutItem1.Name = "tsmi1";
            AboutItem1.Size = new System.Drawing.Size(250, 22);
            AboutItem1.Text = "2006-06-16 20:07:23";
            AboutItem1.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi2
            // 
            AboutItem2.Name = "tsmi2";
            AboutItem2.Size = new System.Drawing.Size(250, 22);
            AboutItem2.Text = "2006-06-16 20:07";
            AboutItem2.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi3
            // 
            AboutItem4.Name = "tsmi3";
            AboutItem4.Size = new System.Drawing.Size(250, 22);
            AboutItem4.Text = "06-16";
            AboutItem4.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi4
            // 
            AboutItem3.Name = "tsmi4";
            AboutItem3.Size = new System.Drawing.Size(250, 22);
            AboutItem3.Text = "2006年06月16日";
            AboutItem3.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tsmi5
            // 
            AboutItem5.Name = "tsmi5";
            AboutItem5.Size = new System.Drawing.Size(250, 22);
            AboutItem5.Text = "2006年06月16日 20时07分23秒";
            AboutItem5.Click += new System.EventHandler(SetTimeFormatFromMenu);
            // 
            // tbManualRadomNumEnd
            // 
            ProxyHostBox.Location = new System.Drawing.Point(264, 122);
            ProxyHostBox.Name = "tbManualRadomNumEnd";
            ProxyHostBox.Size = new System.Drawing.Size(54, 21);
            ProxyHostBox.TabIndex = 88;
            ProxyHostBox.Text = "1000";
            // 
            // tbManualTimeStr
            // 
            TimeoutBox.Location = new System.Drawing.Point(258, 56);
            TimeoutBox.Name = "tbManualTimeStr";
            TimeoutBox.Size = new System.Drawing.Size(200, 21);
            TimeoutBox.TabIndex = 84;
            TimeoutBox.Text = "yyyy年MM月dd日 HH时mm分ss秒";
            // 
            // tbManualRadomStringNum
            // 
            UserNameBox.Location = new System.Drawing.Point(414, 90);
            UserNameBox.Name = "tbManualRadomStringNum";
            UserNameBox.Size = new System.Drawing.Size(44, 21);
            UserNameBox.TabIndex = 83;
            UserNameBox.Text = "8";
            // 
            // tbManualRadomNumStart
            // 
            ProxyPortBox.Location = new System.Drawing.Point(188, 122);
            ProxyPortBox.Name = "tbManualRadomNumStart";
            ProxyPortBox.Size = new System.Drawing.Size(54, 21);
            ProxyPortBox.TabIndex = 87;
            ProxyPortBox.Text = "1";
            // 
            // label7
            // 
            ProxyHostLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ProxyHostLabel.Location = new System.Drawing.Point(243, 126);
            ProxyHostLabel.Name = "label7";
            ProxyHostLabel.Size = new System.Drawing.Size(16, 16);
            ProxyHostLabel.TabIndex = 85;
            ProxyHostLabel.Text = "到";
            // 
            // tbManualRadomStringLib
            // 
            PasswordBox.Location = new System.Drawing.Point(187, 91);
            PasswordBox.Name = "tbManualRadomStringLib";
            PasswordBox.Size = new System.Drawing.Size(184, 21);
            PasswordBox.TabIndex = 82;
            PasswordBox.Text = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            // 
            // label8
            // 
            ProxyPortLabel.AutoSize = true;
            ProxyPortLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ProxyPortLabel.Location = new System.Drawing.Point(121, 126);
            ProxyPortLabel.Name = "label8";
            ProxyPortLabel.Size = new System.Drawing.Size(58, 13);
            ProxyPortLabel.TabIndex = 84;
            ProxyPortLabel.Text = "范围： 从";
            // 
            // rdTimestamp
            // 
            AboutOptionRadio.AutoSize = true;
            AboutOptionRadio.Location = new System.Drawing.Point(21, 152);
            AboutOptionRadio.Name = "rdTimestamp";
            AboutOptionRadio.Size = new System.Drawing.Size(317, 16);
            AboutOptionRadio.TabIndex = 137;
            AboutOptionRadio.TabStop = true;
            AboutOptionRadio.Text = "系统时间戳（1970年1月1日至今，在PHP+MySQL里常用）";
            AboutOptionRadio.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            UserNameLabel.AutoSize = true;
            UserNameLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            UserNameLabel.Location = new System.Drawing.Point(122, 94);
            UserNameLabel.Name = "label9";
            UserNameLabel.Size = new System.Drawing.Size(67, 13);
            UserNameLabel.TabIndex = 80;
            UserNameLabel.Text = "原字符库：";
            // 
            // label15
            // 
            PasswordLabel.AutoSize = true;
            PasswordLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            PasswordLabel.Location = new System.Drawing.Point(373, 94);
            PasswordLabel.Name = "label15";
            PasswordLabel.Size = new System.Drawing.Size(43, 13);
            PasswordLabel.TabIndex = 81;
            PasswordLabel.Text = "长度：";
            // 
            // label16
            // 
            TimeoutLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            TimeoutLabel.Location = new System.Drawing.Point(121, 59);
            TimeoutLabel.Name = "label16";
            TimeoutLabel.Size = new System.Drawing.Size(131, 16);
            TimeoutLabel.TabIndex = 77;
            TimeoutLabel.Text = "请选/填一种时间格式：";
            // 
            // lblSpiderManualResult
            // 
            ServiceStatusLabel.AutoSize = true;
            ServiceStatusLabel.Location = new System.Drawing.Point(101, 296);
            ServiceStatusLabel.Name = "lblSpiderManualResult";
            ServiceStatusLabel.Size = new System.Drawing.Size(53, 12);
            ServiceStatusLabel.TabIndex = 136;
            ServiceStatusLabel.Text = "测试结果";
            // 
            // label28
            // 
            ServerLabel.AutoSize = true;
            ServerLabel.Location = new System.Drawing.Point(396, 185);
            ServerLabel.Name = "label28";
            ServerLabel.Size = new System.Drawing.Size(137, 84);
            ServerLabel.TabIndex = 135;
            ServerLabel.Text = "从已定义的值中随机抽取\r\n一个一行一条内容信息\r\n比如作者标签为：\r\n作者一\r\n作者二\r\n作者三\r\n作者四";
            // 
            // tbManualRadomString
            // 
            ServerAddressBox.Location = new System.Drawing.Point(124, 185);
            ServerAddressBox.MaxLength = 327670000;
            ServerAddressBox.Multiline = true;
            ServerAddressBox.Name = "tbManualRadomString";
            ServerAddressBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            ServerAddressBox.Size = new System.Drawing.Size(265, 84);
            ServerAddressBox.TabIndex = 133;
            // 
            // rbRadomStringLine
            // 
            UseProxyRadio.AutoSize = true;
            UseProxyRadio.Location = new System.Drawing.Point(21, 183);
            UseProxyRadio.Name = "rbRadomStringLine";
            UseProxyRadio.Size = new System.Drawing.Size(95, 16);
            UseProxyRadio.TabIndex = 134;
            UseProxyRadio.Text = "随机抽取信息";
            UseProxyRadio.UseVisualStyleBackColor = true;
            // 
            // tbManualString
            // 
            RetryCountBox.Location = new System.Drawing.Point(124, 14);
            RetryCountBox.MaxLength = 327670000;
            RetryCountBox.Multiline = true;
            RetryCountBox.Name = "tbManualString";
            RetryCountBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            RetryCountBox.Size = new System.Drawing.Size(334, 33);
            RetryCountBox.TabIndex = 129;
            // 
            // rbRamdonNum
            // 
            AutoModeRadio.AutoSize = true;
            AutoModeRadio.Location = new System.Drawing.Point(21, 122);
            AutoModeRadio.Name = "rbRamdonNum";
            AutoModeRadio.Size = new System.Drawing.Size(71, 16);
            AutoModeRadio.TabIndex = 128;
            AutoModeRadio.Text = "随机数字";
            AutoModeRadio.UseVisualStyleBackColor = true;
            // 
            // rbRandomString
            // 
            ManualModeRadio.AutoSize = true;
            ManualModeRadio.Location = new System.Drawing.Point(21, 92);
            ManualModeRadio.Name = "rbRandomString";
            ManualModeRadio.Size = new System.Drawing.Size(83, 16);
            ManualModeRadio.TabIndex = 127;
            ManualModeRadio.Text = "随机字符串";
            ManualModeRadio.UseVisualStyleBackColor = true;
            // 
            // rbManualStyle2
            // 
            NoneModeRadio.AutoSize = true;
            NoneModeRadio.Location = new System.Drawing.Point(21, 59);
            NoneModeRadio.Name = "rbManualStyle2";
            NoneModeRadio.Size = new System.Drawing.Size(71, 16);
            NoneModeRadio.TabIndex = 126;
            NoneModeRadio.Text = "系统时间";
            NoneModeRadio.UseVisualStyleBackColor = true;
            // 
            // rbString
            // 
            CustomModeRadio.AutoSize = true;
            CustomModeRadio.Checked = true;
            CustomModeRadio.Location = new System.Drawing.Point(21, 19);
            CustomModeRadio.Name = "rbString";
            CustomModeRadio.Size = new System.Drawing.Size(95, 16);
            CustomModeRadio.TabIndex = 125;
            CustomModeRadio.TabStop = true;
            CustomModeRadio.Text = "固定的字符串";
            CustomModeRadio.UseVisualStyleBackColor = true;
            // 
            // tpHiden
            // 
            LoggingTab.Location = new System.Drawing.Point(4, 13);
            LoggingTab.Name = "tpHiden";
            LoggingTab.Padding = new System.Windows.Forms.Padding(3);
            LoggingTab.Size = new System.Drawing.Size(602, 334);
            LoggingTab.TabIndex = 3;
            LoggingTab.Text = "不显示的";
            LoggingTab.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            ModeLabel.Location = new System.Drawing.Point(0, 0);
            ModeLabel.Name = "label3";
            ModeLabel.Size = new System.Drawing.Size(100, 23);
            ModeLabel.TabIndex = 0;
            // 
            // label4
            // 
            ModeDescriptionLabel.AutoSize = true;
            ModeDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            ModeDescriptionLabel.Location = new System.Drawing.Point(2, 9);
            ModeDescriptionLabel.Name = "label4";
            ModeDescriptionLabel.Size = new System.Drawing.Size(55, 13);
            ModeDescriptionLabel.TabIndex = 80;
            ModeDescriptionLabel.Text = "原字符库";
            // 
            // AboutToolTip
            // 
            AboutToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            AboutToolTip.ToolTipTitle = "提示";
            // 
            // ThemeToolTip
            // 
            ThemeToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            ThemeToolTip.ToolTipTitle = "提示";
            // 
            // label59
            // 
            ReportsFooterLabel.AutoSize = true;
            ReportsFooterLabel.Location = new System.Drawing.Point(3, 10);
            ReportsFooterLabel.Name = "label59";
            ReportsFooterLabel.Size = new System.Drawing.Size(269, 12);
            ReportsFooterLabel.TabIndex = 2;
            ReportsFooterLabel.Text = "使用C#代码对数据进行处理，详细参数说明请点击";
            // 
            // RuleLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(613, 471);
            this.Controls.Add(LicenseDeclineRadio);
            this.Controls.Add(MainTabs);
            this.Controls.Add(LicenseAcceptRadio);
            this.Controls.Add(BasicGroup);
            this.Controls.Add(CancelButton);
            this.Controls.Add(OkButton);
            this.MaximizeBox = false;
            this.Name = "RuleLabel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标签编辑";
            this.Load += new System.EventHandler(LoadFormOptions);
            BasicGroup.ResumeLayout(false);
            BasicGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoPicture)).EndInit();
            MainTabs.ResumeLayout(false);
            GeneralTab.ResumeLayout(false);
            LogLevelGroup.ResumeLayout(false);
            SubTabs.ResumeLayout(false);
            SearchTab.ResumeLayout(false);
            SearchGroup.ResumeLayout(false);
            FiltersTab.ResumeLayout(false);
            FilterGroup.ResumeLayout(false);
            FilterGroup.PerformLayout();
            ExtrasTab.ResumeLayout(false);
            ExtrasGroup.ResumeLayout(false);
            BackupTab.ResumeLayout(false);
            BackupGroup.ResumeLayout(false);
            BackupGroup.PerformLayout();
            RestoreTab.ResumeLayout(false);
            RestoreGroup.ResumeLayout(false);
            RestoreGroup.PerformLayout();
            ImportTab.ResumeLayout(false);
            ImportGroup.ResumeLayout(false);
            ImportGroup.PerformLayout();
            ExportTab.ResumeLayout(false);
            ExportGroup.ResumeLayout(false);
            ExportGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LimitsMinSpin)).EndInit();
            MonitorTab.ResumeLayout(false);
            MonitorGroup.ResumeLayout(false);
            MonitorGroup.PerformLayout();
            NetworkTab.ResumeLayout(false);
            NetworkGroup.ResumeLayout(false);
            NetworkGroup.PerformLayout();
            HttpHeaderTab.ResumeLayout(false);
            SecurityGroup.ResumeLayout(false);
            SecurityGroup.PerformLayout();
            UpdatesTab.ResumeLayout(false);
            UpdatesGroup.ResumeLayout(false);
            UpdatesGroup.PerformLayout();
            DisplayTab.ResumeLayout(false);
            DisplayGroup.ResumeLayout(false);
            DisplayGroup.PerformLayout();
            NotifyTab.ResumeLayout(false);
            NotifyGroup.ResumeLayout(false);
            NotifyGroup.PerformLayout();
            PluginsTab.ResumeLayout(false);
            PluginsGroup.ResumeLayout(false);
            PluginsGroup.PerformLayout();
            CacheTab.ResumeLayout(false);
            CacheTab.PerformLayout();
            PrivacyTab.ResumeLayout(false);
            PrivacyTab.PerformLayout();
            LimitsTab.ResumeLayout(false);
            LimitsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LimitsMaxSpin)).EndInit();
            MiscTab.ResumeLayout(false);
            MiscTab.PerformLayout();
            ReportsTab.ResumeLayout(false);
            ReportsTab.PerformLayout();
            LogContextMenu.ResumeLayout(false);
            ModeGroup.ResumeLayout(false);
            ModeGroup.PerformLayout();
            DetailTabs.ResumeLayout(false);
            HistoryTab.ResumeLayout(false);
            HistoryPanel.ResumeLayout(false);
            HistoryPanel.PerformLayout();
            RegexTab.ResumeLayout(false);
            LinksPanel.ResumeLayout(false);
            LinksPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LinksIcon)).EndInit();
            AboutTab.ResumeLayout(false);
            AboutPanel.ResumeLayout(false);
            ThemeGroup.ResumeLayout(false);
            ThemeGroup.PerformLayout();
            FontGroup.ResumeLayout(false);
            FontGroup.PerformLayout();
            ShortcutsTab.ResumeLayout(false);
            ShortcutsTab.PerformLayout();
            ProfilesTab.ResumeLayout(false);
            ProfilesTab.PerformLayout();
            LimitsPanel.ResumeLayout(false);
            LimitsPanel.PerformLayout();
            DetailsPanel.ResumeLayout(false);
            DetailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DetailsIcon)).EndInit();
            AdvancedTab.ResumeLayout(false);
            AdvancedTab.PerformLayout();
            AboutContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
