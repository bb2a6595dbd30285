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
        /// Reference-type fields start as null. Each control below stays null until it is created
        /// and added to the form, so code that runs before that must not touch them.
        /// </summary>
        private Label StatusLabel;
        private Button OkButton;
        private Button CancelButton;
        private Button ApplyButton;
        /// <summary>
        /// ToolTip is a Component, not a Control. It holds its own event hooks on the controls it
        /// annotates and is not disposed along with the form's controls.
        /// </summary>
        private ToolTip ToolTipHelper;
        private GroupBox BasicGroup;
        private PictureBox LogoPicture;
        /// <summary>
        /// ContextMenu and MenuItem are the older Windows Forms menu types and attach through
        /// Control.ContextMenu. The ContextMenuStrip fields below attach through
        /// Control.ContextMenuStrip, so the two kinds cannot be swapped without changing how they
        /// are hooked up.
        /// </summary>
        private ContextMenu TrayContextMenu;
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
        private TabControl MainTabs;
        private TabPage GeneralTab;
        private TabPage AdvancedTab;
        private Label ServerLabel;
        private TextBox ServerAddressBox;
        private RadioButton UseProxyRadio;
        private TextBox ProxyHostBox;
        private TextBox ProxyPortBox;
        private Label ProxyHostLabel;
        private Label ProxyPortLabel;
        private TextBox UserNameBox;
        private TextBox PasswordBox;
        private Label UserNameLabel;
        private Label PasswordLabel;
        private TextBox TimeoutBox;
        private Label TimeoutLabel;
        private TextBox RetryCountBox;
        /// <summary>
        /// RadioButtons are mutually exclusive per parent container, not per field grouping. Moving
        /// one of these to another panel or group box takes it out of its set.
        /// </summary>
        private RadioButton AutoModeRadio;
        private RadioButton ManualModeRadio;
        private RadioButton NoneModeRadio;
        private RadioButton CustomModeRadio;
        private Label ModeLabel;
        private Label ModeDescriptionLabel;
        private GroupBox ModeGroup;
        private Panel DetailsPanel;
        private PictureBox DetailsIcon;
        private Label DetailsLabel;
        private TabPage LoggingTab;
        private RadioButton LogNoneRadio;
        private RadioButton LogErrorsRadio;
        private RadioButton LogVerboseRadio;
        private GroupBox LogLevelGroup;
        private Button ClearLogButton;
        private Button ExportLogButton;
        private Button RefreshLogButton;
        private Button OpenLogButton;
        private ContextMenuStrip LogContextMenu;
        private ToolStripMenuItem LogCopyItem;
        private ToolStripMenuItem LogSaveItem;
        private ToolStripMenuItem LogFilterItem;
        private ToolStripMenuItem LogSearchItem;
        private ToolStripMenuItem LogSortItem;
        private ToolStripMenuItem LogWrapItem;
        private ToolStripMenuItem LogHideItem;
        private ListBox LogListBox;
        private Button SendTestButton;
        private ToolStripMenuItem ServiceStartItem;
        private ToolStripMenuItem ServiceStopItem;
        private ToolStripMenuItem ServiceRestartItem;
        private ToolStripMenuItem ServiceStatusItem;
        private Label ServiceStatusLabel;
        private TabControl DetailTabs;
        private TabPage HistoryTab;
        private Panel HistoryPanel;
        private LinkLabel HistoryMoreLink;
        private Label HistoryCountLabel;
        private LinkLabel HistoryClearLink;
        private Label HistoryHintLabel;
        private TabPage RegexTab;
        private Panel LinksPanel;
        private LinkLabel HelpLink;
        private PictureBox LinksIcon;
        private Lv.UI.HightLight HighlightTitle;
        private Label LinksTitleLabel;
        private LinkLabel SupportLink;
        private LinkLabel ForumLink;
        private LinkLabel DocsLink;
        private Label LinksHintLabel;
        private LinkLabel ChangelogLink;
        private LinkLabel ReleaseLink;
        private Lv.UI.HightLight HighlightSubtitle;
        private TabPage AboutTab;
        private Panel AboutPanel;
        private TextBox AboutNoteBox;
        private RadioButton AboutOptionRadio;
        private ContextMenuStrip AboutContextMenu;
        private ToolStripMenuItem AboutItem1;
        private ToolStripMenuItem AboutItem2;
        private ToolStripMenuItem AboutItem3;
        private ToolStripMenuItem AboutItem4;
        private ToolStripMenuItem AboutItem5;
        private Button AboutCheckButton;
        private ListBox AboutListBox;
        private CheckBox AutoUpdateCheck;
        private ToolTip AboutToolTip;
        private TextBox LicenseBox;
        private RadioButton LicenseAcceptRadio;
        private RadioButton LicenseDeclineRadio;
        private CheckBox AcceptTermsCheck;
        private CheckBox ShowSplashCheck;
        private ComboBox ThemeCombo;
        private Lv.UI.HightLight ThemeHighlight;
        private Lv.UI.HightLight AccentHighlight;
        private GroupBox ThemeGroup;
        private GroupBox FontGroup;
        private RadioButton SmallFontRadio;
        private RadioButton MediumFontRadio;
        private RadioButton LargeFontRadio;
        private RadioButton CustomFontRadio;
        private ToolTip ThemeToolTip;
        private RadioButton DefaultThemeRadio;
        private TabPage ShortcutsTab;
        private Label ShortcutsLabel;
        private ToolStripMenuItem ShortcutsMenuItem;
        private MenuItem ShortcutsLegacyItem1;
        private MenuItem ShortcutsLegacyItem2;
        private Lv.UI.Help HelpViewer;
        private ToolStripMenuItem ShortcutCopyItem;
        private ToolStripMenuItem ShortcutPasteItem;
        private ToolStripMenuItem ShortcutUndoItem;
        private Lv.UI.HightLight ShortcutHighlight;
        private Lv.UI.Select ShortcutSelector;
        private RadioButton ShortcutOnRadio;
        private TabPage ProfilesTab;
        private RadioButton ProfileAlphaRadio;
        private RadioButton ProfileBetaRadio;
        private RadioButton ProfileGammaRadio;
        private Label ProfilesLabel;
        private ToolStripMenuItem ProfileNewItem;
        private ToolStripMenuItem ProfileRenameItem;
        private ToolStripMenuItem ProfileDeleteItem;
        private ToolStripSeparator ProfileSeparator;
        private ToolStripMenuItem SynonymMenuItem;
        private Label ProfileNameLabel;
        private ListBox ProfileListBox;
        private TabControl SubTabs;
        private TabPage SearchTab;
        private GroupBox SearchGroup;
        private Label SearchLabel;
        private TabPage FiltersTab;
        private GroupBox FilterGroup;
        private LinkLabel FilterResetLink;
        private LinkLabel FilterApplyLink;
        private LinkLabel FilterMoreLink;
        private LinkLabel FilterHelpLink;
        private LinkLabel FilterEditLink;
        private Label FilterLabel;
        private Button FilterRunButton;
        private Lv.UI.HightLight FilterHighlight;
        private Button FilterSaveButton;
        private Lv.UI.HightLight FilterAccentHighlight;
        private Label FilterHintLabel;
        private Label FilterStatusLabel;
        private TabPage ExtrasTab;
        private GroupBox ExtrasGroup;
        private Button ExtrasAddButton;
        private Button ExtrasRemoveButton;
        private Button ExtrasMoveButton;
        private CheckedListBox ExtrasCheckList;
        private TabPage BackupTab;
        private GroupBox BackupGroup;
        private TextBox BackupPathBox;
        private Label BackupPathLabel;
        private CheckBox BackupAutoCheck;
        private RadioButton BackupDailyRadio;
        private RadioButton BackupWeeklyRadio;
        private RadioButton BackupMonthlyRadio;
        private Label BackupIntervalLabel;
        private Label PinyinJoinLabel;
        private Button BackupBrowseButton;
        private TextBox BackupNameBox;
        private TabPage RestoreTab;
        private GroupBox RestoreGroup;
        private TextBox RestoreSourceBox;
        private Button RestoreBrowseButton;
        private Label SummaryPrefixLabel;
        private Label RestoreHintLabel;
        private TabPage ImportTab;
        private GroupBox ImportGroup;
        private Label ImportLabel;
        private Button ImportBrowseButton;
        private TextBox ImportPathBox;
        private Label ImportFormatLabel;
        private Label ImportEncodingLabel;
        private TextBox ImportEncodingBox;
        private TabPage ExportTab;
        private GroupBox ExportGroup;
        private CheckBox ExportHeadersCheck;
        private CheckBox ExportQuotesCheck;
        private LinkLabel ExportFolderLink;
        private Lv.UI.HightLight ExportHighlight;
        private LinkLabel ExportOpenLink;
        private Lv.UI.HightLight ExportAccentHighlight;
        private Label ExportFormatLabel;
        private Label ExportSizeLabel;
        private TabPage MonitorTab;
        private GroupBox MonitorGroup;
        private Lv.UI.Select MonitorSelectorOne;
        private Lv.UI.Select MonitorSelectorTwo;
        private CheckBox MonitorEnableCheck;
        private LinkLabel MonitorDetailsLink;
        private CheckBox MonitorAlertCheck;
        private LinkLabel MonitorHistoryLink;
        private Lv.UI.HightLight MonitorHighlight;
        private Lv.UI.HightLight MonitorAccentHighlight;
        private Label MonitorLabel;
        private CheckBox MonitorSoundCheck;
        private Label MonitorHintLabel;
        private Lv.UI.HightLight MonitorBarHighlight;
        private Label MonitorStatusLabel;
        private CheckBox MonitorAutoStartCheck;
        private TabPage NetworkTab;
        private GroupBox NetworkGroup;
        private Button NetworkTestButton;
        private Label NetworkHostLabel;
        private Label NetworkPortLabel;
        private TextBox NetworkHostBox;
        private TextBox NetworkPortBox;
        private TabPage HttpHeaderTab;
        private GroupBox SecurityGroup;
        private Button SecurityApplyButton;
        private RadioButton SecurityLowRadio;
        private RadioButton SecurityMediumRadio;
        private RadioButton SecurityHighRadio;
        private RadioButton SecurityCustomRadio;
        private TabPage UpdatesTab;
        private GroupBox UpdatesGroup;
        private Button UpdatesCheckButton;
        private Label UpdatesLabel;
        private ComboBox EncodingCombo;
        private RadioButton UpdatesStableRadio;
        private RadioButton UpdatesBetaRadio;
        private GroupBox UpdatesScheduleGroup;
        private RadioButton ScheduleDailyRadio;
        private RadioButton ScheduleWeeklyRadio;
        private RadioButton ScheduleMonthlyRadio;
        private RadioButton ScheduleManualRadio;
        private RadioButton ScheduleStartupRadio;
        private RadioButton ScheduleNeverRadio;
        private TabPage DisplayTab;
        private GroupBox DisplayGroup;
        private Button DisplayResetButton;
        private Label DisplayLabel;
        private Button DisplayPreviewButton;
        private Button DisplayFontButton;
        private Label DisplayScaleLabel;
        private TextBox DisplayScaleBox;
        private TabPage NotifyTab;
        private GroupBox NotifyGroup;
        private Button NotifyTestButton;
        private Lv.UI.HightLight NotifyHighlight;
        private Lv.UI.HightLight NotifyAccentHighlight;
        private LinkLabel NotifyMoreLink;
        private Label NotifyLabel;
        private Label NotifyHintLabel;
        private LinkLabel NotifyHelpLink;
        private TabPage PluginsTab;
        private GroupBox PluginsGroup;
        private ComboBox PluginsCombo;
        private Button PluginsLoadButton;
        private Label PluginsLabel;
        private CheckBox PluginsEnabledCheck;
        private Label PluginsHintLabel;
        private TabPage CacheTab;
        private Button CacheClearButton;
        private Label CacheSizeLabel;
        private TextBox CacheLocationBox;
        private ToolStripMenuItem CacheOpenItem;
        private TabPage PrivacyTab;
        private CheckBox PrivacyTrackingCheck;
        private TextBox PrivacyNameBox;
        private TextBox PrivacyEmailBox;
        private Label PrivacyLabel;
        private ToolStripMenuItem PrivacyExportItem;
        private Label PrivacyHintLabel;
        private Button PrivacyDeleteButton;
        private RadioButton PrivacyOptInRadio;
        private TabPage LimitsTab;
        private Label LimitsLabel;
        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
        /// Minimum..Maximum. Widen the range before assigning a value beyond it, and keep
        /// LimitsMinSpin and LimitsMaxSpin ordered consistently when both change.
        /// </summary>
        private NumericUpDown LimitsMaxSpin;
        private Label LimitsMinLabel;
        private Label LimitsMaxLabel;
        private Label LimitsUnitLabel;
        private Button LimitsResetButton;
        private TextBox LimitsValueBox;
        private Label LimitsHintLabel;
        private Button LimitsApplyButton;
        private CheckBox LimitsEnforceCheck;
        private ToolStripMenuItem LimitsExportItem;
        private LinkLabel LimitsDetailsLink;
        private LinkLabel LimitsHelpLink;
        private Label LimitsCountLabel;
        private NumericUpDown LimitsMinSpin;
        private ComboBox LimitsUnitCombo;
        private CheckBox LimitsWarnCheck;
        private Label LimitsWarnLabel;
        private CheckBox LimitsStrictCheck;
        private Panel LimitsPanel;
        private RadioButton LimitsHardRadio;
        private RadioButton LimitsSoftRadio;
        private Label LimitsNoteLabel;
        private TextBox LimitsNoteBox;
        private CheckBox LimitsNotifyCheck;
        private TabPage MiscTab;
        private Button MiscRunButton;
        private TextBox MiscInputBox;
        private Label MiscLabel;
        private ToolStripMenuItem MiscCopyItem;
        private LinkLabel MiscHelpLink;
        private ToolStripMenuItem MiscPasteItem;
        private TextBox MiscOutputBox;
        private ToolStripMenuItem MiscUndoItem;
        private ToolStripMenuItem MiscRedoItem;
        private ToolStripMenuItem MiscSelectAllItem;
        private ToolStripMenuItem MiscFindItem;
        private ToolStripMenuItem MiscReplaceItem;
        private ToolStripMenuItem MiscGoToItem;
        private Label MiscFooterLabel;
        private TabPage ReportsTab;
        private Button ReportsRunButton;
        private Label ReportsLabel;
        private LinkLabel ReportsDetailsLink;
        private Lv.UI.HightLight ReportsHighlight;
        private Label ReportsHintLabel;
        private LinkLabel ReportsHelpLink;
        private LinkLabel ReportsSourceLink;
        private LinkLabel ReportsExportLink;
        private LinkLabel ReportsOpenLink;
        private Label ReportsCountLabel;
        private Lv.UI.HightLight ReportsAccentHighlight;
        private LinkLabel ReportsMoreLink;
        private ToolStripMenuItem ReportsPrintItem;
        private Button ReportsCloseButton;
        private Lv.UI.Help ReportsHelpViewer;
        private Label ReportsFooterLabel;
        /// <summary>
        /// Initialized inline, so it is never null unless reassigned. A List keeps insertion order
        /// and accepts duplicates, so any deduplication has to happen where items are added.
        /// </summary>
        private List<String> PendingItems = new List<string>();
        /// <summary>
        /// A public field, so other code can read it, mutate it or replace it, including with null.
        /// Code here should not cache references taken from it across calls.
        /// </summary>
        public CrawlRule SaveConfig = new CrawlRule();
        /// <summary>
        /// Static, so every MainForm instance shares this one converter. HttpUtility.UrlEncode
        /// encodes as UTF-8, turns a space into "+" rather than "%20", and writes escapes in
        /// lowercase hex. For example, "a b&amp;c" becomes "a+b%26c", and a non-ASCII character
        /// becomes one "%xx" per UTF-8 byte. A null input gives back null, so a caller has to
        /// handle null before building a URL from the result.
        /// </summary>
        static Converter<string, string> TextConverter = (file =>
        {
            return System.Web.HttpUtility.UrlEncode(file);
        });
        /// <summary>
        /// Holds non-control components such as ToolTip. These are not part of the Controls tree,
        /// so they are released only if they were added to this container.
        /// </summary>
        private IContainer Components;

        /// <summary>
        /// The standard Windows Forms dispose pattern. disposing is true for an explicit Dispose or
        /// Close and false from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, because on the finalizer
            // path they may already have been finalized. Components is null when no component was
            // ever placed in it, so the null check is needed.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            // Always runs, whether or not Components existed. It disposes the child controls and
            // the window handle, so an override must never skip it.
            base.Dispose(disposing);
        }
    }
}
