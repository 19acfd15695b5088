/*
 * Builds the layout of the checklist update panel and registers one tour step. The top banner
 * holds the title, an Options group of four checkboxes with two notes and a backup path editor, a
 * row of action buttons with the new-file path editor, and a file-type combo. Below the banner,
 * two grids show checklists and library entries, separated by splitters. The file-type combo draws
 * its choices from a three-row in-memory data source. The tour step runs an update of all
 * checklists with fixed options, unbinding the checklist grid while the update runs and rebinding
 * it afterwards.
 */
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Tours;
using System.Threading.Tasks;

namespace ZentaTia
{
    partial class ucUpdateCKLver
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel upnlMain;
        private Infragistics.Win.Misc.UltraSplitter uspltMiddle;
        /// <summary>
        /// Library grid; loadEvents and the VisibleChanged handler bind it to
        /// tablesSTIGLibrary._dtSTIGS.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIGs;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.CheckBox chkboxRemoveOldCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.CheckBox chkboxSaveBackup;
        private Infragistics.Win.Misc.UltraButton ubtnCreateNewCKL;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private System.Windows.Forms.CheckBox chkboxOverrideStatus;
        private System.Windows.Forms.CheckBox chkboxMatchVuln;
        /// <summary>
        /// Starts hidden in loadEvents and is driven by a ProgressBarUpdater only while
        /// setupUpdates runs.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraPanel upnlLeft;
        /// <summary>
        /// Checklist grid bound to tablesCKL._dtFiles. STIGverMatch recolours its rows from the
        /// "Updated STIG Version Available?" column.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblSTIG;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSaveNewPath;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteBackupSavePath;
        private Infragistics.Win.Misc.UltraLabel ulblNote2;
        private Infragistics.Win.Misc.UltraLabel ulblNote1;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelpUpdate;
        private Infragistics.Win.Misc.UltraButton ubtnHelpNew;
        private Infragistics.Win.Misc.UltraButton ubtnOverride;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOverride;
        private Infragistics.Win.Misc.UltraButton ubtnDashSTIG;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnDashLibrary;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblFileType;
        /// <summary>
        /// Its ValueMember is FileType, so Value is one of "original", ".ckl" or ".cklb". That
        /// string becomes CKLUpdateConfig.FileType and is also saved to settings.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFileType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateSelected;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileTypeName");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileTypeName");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnOverride_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Manually Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnUpdateCKLs_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnUpdateSelected_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnCreateNewCKL_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Create New CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteSaveNewPath_ButtonsLeft0 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance editorButtonAppearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton ufteSaveNewPath_ButtonsRight1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance editorButtonAppearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ufteSaveNewPath_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Location for Newly Created CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteBackupSavePath_ButtonsLeft0 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance editorButtonAppearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton ufteBackupSavePath_ButtonsRight1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance editorButtonAppearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ufteBackupSavePath_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Path to Save Backup Copies of CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            this.upnlMain = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFileType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFileType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpUpdate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateNewCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpNew = new Infragistics.Win.Misc.UltraButton();
            this.ufteSaveNewPath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteBackupSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxSaveBackup = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveOldCKLs = new System.Windows.Forms.CheckBox();
            this.ulblNote2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxOverrideStatus = new System.Windows.Forms.CheckBox();
            this.ulblNote1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxMatchVuln = new System.Windows.Forms.CheckBox();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.uspltMiddle = new Infragistics.Win.Misc.UltraSplitter();
            this.ugSTIGs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.upnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashLibrary = new Infragistics.Win.Misc.UltraButton();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSTIG = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.upnlMain.ClientArea.SuspendLayout();
            this.upnlMain.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).BeginInit();
            this.upnlLeft.ClientArea.SuspendLayout();
            this.upnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // upnlMain
            // 
            this.upnlMain.AutoScroll = true;
            // 
            // upnlMain.ClientArea
            // 
            this.upnlMain.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.upnlMain.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlMain.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.upnlMain.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlMain.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlMain.Location = new System.Drawing.Point(0, 0);
            this.upnlMain.Name = "upnlMain";
            this.upnlMain.Size = new System.Drawing.Size(934, 375);
            this.upnlMain.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ulblFileType);
            this.flowLayoutPanel4.Controls.Add(this.ucmboFileType);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 345);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(917, 38);
            this.flowLayoutPanel4.TabIndex = 62;
            // 
            // ulblFileType
            // 
            this.ulblFileType.AutoSize = true;
            this.ulblFileType.Location = new System.Drawing.Point(3, 13);
            this.ulblFileType.Name = "ulblFileType";
            this.ulblFileType.Padding = new System.Drawing.Size(10, 0);
            this.ulblFileType.Size = new System.Drawing.Size(162, 14);
            this.ulblFileType.TabIndex = 0;
            this.ulblFileType.Text = "Choose Checklist File Type";
            // 
            // ucmboFileType
            // 
            this.ucmboFileType.DataMember = "Band 0";
            this.ucmboFileType.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFileType.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboFileType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFileType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboFileType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboFileType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFileType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFileType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFileType.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFileType.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboFileType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFileType.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboFileType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboFileType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFileType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFileType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboFileType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFileType.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ucmboFileType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFileType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFileType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFileType.DisplayMember = "FileTypeName";
            this.ucmboFileType.Location = new System.Drawing.Point(171, 13);
            this.ucmboFileType.Name = "ucmboFileType";
            this.ucmboFileType.Size = new System.Drawing.Size(162, 22);
            this.ucmboFileType.TabIndex = 1;
            this.ucmboFileType.ValueMember = "FileType";
            this.ucmboFileType.ValueChanged += new System.EventHandler(this.ucmboFileType_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        "original",
                        "FileTypeName",
                        "Use Original File Type"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".ckl",
                        "FileTypeName",
                        "CKL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".cklb",
                        "FileTypeName",
                        "CKLB"})});
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance13.FontData.Name = "Webdings";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance13;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(867, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 59;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnOverride);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpOverride);
            this.flowLayoutPanel2.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpUpdate);
            this.flowLayoutPanel2.Controls.Add(this.ubtnUpdateSelected);
            this.flowLayoutPanel2.Controls.Add(this.ubtnCreateNewCKL);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpNew);
            this.flowLayoutPanel2.Controls.Add(this.ufteSaveNewPath);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 255);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(917, 90);
            this.flowLayoutPanel2.TabIndex = 61;
            // 
            // ubtnOverride
            // 
            this.ubtnOverride.AutoSize = true;
            this.ubtnOverride.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOverride.Location = new System.Drawing.Point(3, 13);
            this.ubtnOverride.Name = "ubtnOverride";
            this.ubtnOverride.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOverride.Size = new System.Drawing.Size(85, 38);
            this.ubtnOverride.TabIndex = 62;
            this.ubtnOverride.Text = "Override";
            ubtnOverride_ToolTipInfo.ToolTipTitle = "Manually Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOverride, ubtnOverride_ToolTipInfo);
            this.ubtnOverride.Click += new System.EventHandler(this.ubtnOverride_Click);
            // 
            // ubtnHelpOverride
            // 
            this.ubtnHelpOverride.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.FontData.Name = "Webdings";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ubtnHelpOverride.Appearance = appearance15;
            this.ubtnHelpOverride.AutoSize = true;
            this.ubtnHelpOverride.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOverride.Location = new System.Drawing.Point(91, 20);
            this.ubtnHelpOverride.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpOverride.Name = "ubtnHelpOverride";
            this.ubtnHelpOverride.ShowFocusRect = false;
            this.ubtnHelpOverride.ShowOutline = false;
            this.ubtnHelpOverride.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOverride.TabIndex = 63;
            this.ubtnHelpOverride.Text = "i";
            this.ubtnHelpOverride.UseAppStyling = false;
            this.ubtnHelpOverride.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOverride.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOverride.Click += new System.EventHandler(this.ubtnHelpOverride_Click);
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(148, 13);
            this.ubtnUpdateCKLs.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(149, 38);
            this.ubtnUpdateCKLs.TabIndex = 11;
            this.ubtnUpdateCKLs.Text = "Update CKLs/CKLBs";
            ubtnUpdateCKLs_ToolTipInfo.ToolTipTitle = "Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateCKLs, ubtnUpdateCKLs_ToolTipInfo);
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ubtnHelpUpdate
            // 
            this.ubtnHelpUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.FontData.Name = "Webdings";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.ubtnHelpUpdate.Appearance = appearance16;
            this.ubtnHelpUpdate.AutoSize = true;
            this.ubtnHelpUpdate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpUpdate.Location = new System.Drawing.Point(300, 20);
            this.ubtnHelpUpdate.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpUpdate.Name = "ubtnHelpUpdate";
            this.ubtnHelpUpdate.ShowFocusRect = false;
            this.ubtnHelpUpdate.ShowOutline = false;
            this.ubtnHelpUpdate.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpUpdate.TabIndex = 60;
            this.ubtnHelpUpdate.Text = "i";
            this.ubtnHelpUpdate.UseAppStyling = false;
            this.ubtnHelpUpdate.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpUpdate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpUpdate.Click += new System.EventHandler(this.ubtnHelpUpdate_Click);
            // 
            // ubtnUpdateSelected
            // 
            this.ubtnUpdateSelected.AutoSize = true;
            this.ubtnUpdateSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateSelected.Location = new System.Drawing.Point(357, 13);
            this.ubtnUpdateSelected.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnUpdateSelected.Name = "ubtnUpdateSelected";
            this.ubtnUpdateSelected.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateSelected.Size = new System.Drawing.Size(201, 38);
            this.ubtnUpdateSelected.TabIndex = 64;
            this.ubtnUpdateSelected.Text = "Update Selected CKLs/CKLBs";
            ubtnUpdateSelected_ToolTipInfo.ToolTipTitle = "Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateSelected, ubtnUpdateSelected_ToolTipInfo);
            this.ubtnUpdateSelected.Click += new System.EventHandler(this.ubtnUpdateSelected_Click);
            // 
            // ubtnCreateNewCKL
            // 
            this.ubtnCreateNewCKL.AutoSize = true;
            this.ubtnCreateNewCKL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCreateNewCKL.Location = new System.Drawing.Point(621, 13);
            this.ubtnCreateNewCKL.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            this.ubtnCreateNewCKL.Name = "ubtnCreateNewCKL";
            this.ubtnCreateNewCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateNewCKL.Size = new System.Drawing.Size(173, 38);
            this.ubtnCreateNewCKL.TabIndex = 12;
            this.ubtnCreateNewCKL.Text = "Create New CKLs/CKLBs";
            ubtnCreateNewCKL_ToolTipInfo.ToolTipTitle = "Create New CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCreateNewCKL, ubtnCreateNewCKL_ToolTipInfo);
            this.ubtnCreateNewCKL.Click += new System.EventHandler(this.ubtnCreateNewCKL_Click);
            // 
            // ubtnHelpNew
            // 
            this.ubtnHelpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.FontData.Name = "Webdings";
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ubtnHelpNew.Appearance = appearance22;
            this.ubtnHelpNew.AutoSize = true;
            this.ubtnHelpNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpNew.Location = new System.Drawing.Point(797, 20);
            this.ubtnHelpNew.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpNew.Name = "ubtnHelpNew";
            this.ubtnHelpNew.ShowFocusRect = false;
            this.ubtnHelpNew.ShowOutline = false;
            this.ubtnHelpNew.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpNew.TabIndex = 61;
            this.ubtnHelpNew.Text = "i";
            this.ubtnHelpNew.UseAppStyling = false;
            this.ubtnHelpNew.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpNew.Click += new System.EventHandler(this.ubtnHelpNew_Click);
            // 
            // ufteSaveNewPath
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.ufteSaveNewPath.Appearance = appearance23;
            this.ufteSaveNewPath.AutoSize = true;
            editorButtonAppearance58.TextHAlignAsString = "Center";
            editorButtonAppearance58.TextVAlignAsString = "Middle";
            ufteSaveNewPath_ButtonsLeft0.Appearance = editorButtonAppearance58;
            ufteSaveNewPath_ButtonsLeft0.Key = "Browse";
            ufteSaveNewPath_ButtonsLeft0.Text = "Browse";
            ufteSaveNewPath_ButtonsLeft0.Width = 100;
            this.ufteSaveNewPath.ButtonsLeft.Add(ufteSaveNewPath_ButtonsLeft0);
            editorButtonAppearance59.TextHAlignAsString = "Center";
            editorButtonAppearance59.TextVAlignAsString = "Middle";
            ufteSaveNewPath_ButtonsRight1.Appearance = editorButtonAppearance59;
            ufteSaveNewPath_ButtonsRight1.Key = "ViewPrevious";
            ufteSaveNewPath_ButtonsRight1.Width = 30;
            this.ufteSaveNewPath.ButtonsRight.Add(ufteSaveNewPath_ButtonsRight1);
            this.ufteSaveNewPath.Location = new System.Drawing.Point(3, 57);
            this.ufteSaveNewPath.MaximumSize = new System.Drawing.Size(900, 0);
            this.ufteSaveNewPath.MinimumSize = new System.Drawing.Size(397, 34);
            this.ufteSaveNewPath.Name = "ufteSaveNewPath";
            this.ufteSaveNewPath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSaveNewPath.Size = new System.Drawing.Size(397, 34);
            this.ufteSaveNewPath.TabIndex = 23;
            ufteSaveNewPath_ToolTipInfo.ToolTipTitle = "Location for Newly Created CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteSaveNewPath, ufteSaveNewPath_ToolTipInfo);
            this.ufteSaveNewPath.Value = "Save location for new CKLs/CKLBs ...";
            this.ufteSaveNewPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSaveNewPath_EditorButtonClick);
            this.ufteSaveNewPath.TextChanged += new System.EventHandler(this.ufteSaveNewPath_TextChanged);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(917, 208);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 47);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(917, 208);
            this.ultraExpandableGroupBox1.TabIndex = 60;
            this.ultraExpandableGroupBox1.Text = "Options";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            this.ultraExpandableGroupBox1.Resize += new System.EventHandler(this.ultraExpandableGroupBox1_Resize);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxSaveBackup);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxRemoveOldCKLs);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblNote2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxOverrideStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblNote1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxMatchVuln);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(911, 186);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ufteBackupSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 156);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(30, 0, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(911, 30);
            this.flowLayoutPanel1.TabIndex = 27;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ufteBackupSavePath
            // 
            appearance44.TextVAlignAsString = "Middle";
            this.ufteBackupSavePath.Appearance = appearance44;
            editorButtonAppearance60.TextHAlignAsString = "Center";
            editorButtonAppearance60.TextVAlignAsString = "Middle";
            ufteBackupSavePath_ButtonsLeft0.Appearance = editorButtonAppearance60;
            ufteBackupSavePath_ButtonsLeft0.Key = "Browse";
            ufteBackupSavePath_ButtonsLeft0.Text = "Browse";
            ufteBackupSavePath_ButtonsLeft0.Width = 100;
            this.ufteBackupSavePath.ButtonsLeft.Add(ufteBackupSavePath_ButtonsLeft0);
            editorButtonAppearance61.TextHAlignAsString = "Center";
            editorButtonAppearance61.TextVAlignAsString = "Middle";
            ufteBackupSavePath_ButtonsRight1.Appearance = editorButtonAppearance61;
            ufteBackupSavePath_ButtonsRight1.Key = "ViewPrevious";
            ufteBackupSavePath_ButtonsRight1.Width = 30;
            this.ufteBackupSavePath.ButtonsRight.Add(ufteBackupSavePath_ButtonsRight1);
            this.ufteBackupSavePath.Location = new System.Drawing.Point(33, 3);
            this.ufteBackupSavePath.Name = "ufteBackupSavePath";
            this.ufteBackupSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteBackupSavePath.Size = new System.Drawing.Size(436, 34);
            this.ufteBackupSavePath.TabIndex = 22;
            ufteBackupSavePath_ToolTipInfo.ToolTipTitle = "Path to Save Backup Copies of CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteBackupSavePath, ufteBackupSavePath_ToolTipInfo);
            this.ufteBackupSavePath.Value = "Save path for backup ...";
            this.ufteBackupSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteBackupSavePath_EditorButtonClick);
            this.ufteBackupSavePath.TextChanged += new System.EventHandler(this.ufteBackupSavePath_TextChanged);
            // 
            // chkboxSaveBackup
            // 
            this.chkboxSaveBackup.AutoSize = true;
            this.chkboxSaveBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxSaveBackup.Location = new System.Drawing.Point(0, 124);
            this.chkboxSaveBackup.Name = "chkboxSaveBackup";
            this.chkboxSaveBackup.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxSaveBackup.Size = new System.Drawing.Size(911, 32);
            this.chkboxSaveBackup.TabIndex = 2;
            this.chkboxSaveBackup.Text = "When updating CKLs/CKLBs, backup original CKLs/CKLBs";
            this.chkboxSaveBackup.UseVisualStyleBackColor = true;
            this.chkboxSaveBackup.CheckedChanged += new System.EventHandler(this.chkboxSaveBackup_CheckedChanged);
            // 
            // chkboxRemoveOldCKLs
            // 
            this.chkboxRemoveOldCKLs.AutoSize = true;
            this.chkboxRemoveOldCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxRemoveOldCKLs.Location = new System.Drawing.Point(0, 92);
            this.chkboxRemoveOldCKLs.Name = "chkboxRemoveOldCKLs";
            this.chkboxRemoveOldCKLs.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxRemoveOldCKLs.Size = new System.Drawing.Size(911, 32);
            this.chkboxRemoveOldCKLs.TabIndex = 8;
            this.chkboxRemoveOldCKLs.Text = "When creating new CKLs/CKLBs, remove Old CKLs/CKLBs from STIGRevolution";
            this.chkboxRemoveOldCKLs.UseVisualStyleBackColor = true;
            this.chkboxRemoveOldCKLs.CheckedChanged += new System.EventHandler(this.chkboxRemoveOldCKLs_CheckedChanged);
            // 
            // ulblNote2
            // 
            this.ulblNote2.AutoSize = true;
            this.ulblNote2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNote2.Location = new System.Drawing.Point(0, 78);
            this.ulblNote2.Name = "ulblNote2";
            this.ulblNote2.Padding = new System.Drawing.Size(34, 0);
            this.ulblNote2.Size = new System.Drawing.Size(911, 14);
            this.ulblNote2.TabIndex = 26;
            this.ulblNote2.Text = "NOTE: By default, matches on VulnID set the checks status to Not Reviewed and the original status is placed in Finding Details";
            // 
            // chkboxOverrideStatus
            // 
            this.chkboxOverrideStatus.AutoSize = true;
            this.chkboxOverrideStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxOverrideStatus.Location = new System.Drawing.Point(0, 46);
            this.chkboxOverrideStatus.Name = "chkboxOverrideStatus";
            this.chkboxOverrideStatus.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxOverrideStatus.Size = new System.Drawing.Size(911, 32);
            this.chkboxOverrideStatus.TabIndex = 16;
            this.chkboxOverrideStatus.Text = "Update status on non-Rule ID match ";
            this.chkboxOverrideStatus.UseVisualStyleBackColor = true;
            this.chkboxOverrideStatus.CheckedChanged += new System.EventHandler(this.chkboxOverrideStatus_CheckedChanged);
            // 
            // ulblNote1
            // 
            this.ulblNote1.AutoSize = true;
            this.ulblNote1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNote1.Location = new System.Drawing.Point(0, 32);
            this.ulblNote1.Name = "ulblNote1";
            this.ulblNote1.Padding = new System.Drawing.Size(34, 0);
            this.ulblNote1.Size = new System.Drawing.Size(911, 14);
            this.ulblNote1.TabIndex = 25;
            this.ulblNote1.Text = "NOTE: This will match Legacy VulnID as well";
            // 
            // chkboxMatchVuln
            // 
            this.chkboxMatchVuln.AutoSize = true;
            this.chkboxMatchVuln.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxMatchVuln.Location = new System.Drawing.Point(0, 0);
            this.chkboxMatchVuln.Name = "chkboxMatchVuln";
            this.chkboxMatchVuln.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxMatchVuln.Size = new System.Drawing.Size(911, 32);
            this.chkboxMatchVuln.TabIndex = 13;
            this.chkboxMatchVuln.Text = "Match by VulnID when no matching RuleID is found";
            this.chkboxMatchVuln.UseVisualStyleBackColor = true;
            this.chkboxMatchVuln.CheckedChanged += new System.EventHandler(this.chkboxMatchVuln_CheckedChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(917, 47);
            this.ulblTitle.TabIndex = 3;
            this.ulblTitle.Text = "Use the options below to update existing CKLs/CKLBs or create new updated CKLs/CKL" +
    "Bs in a new folder";
            // 
            // uspltMiddle
            // 
            this.uspltMiddle.Location = new System.Drawing.Point(416, 381);
            this.uspltMiddle.Name = "uspltMiddle";
            this.uspltMiddle.RestoreExtent = 0;
            this.uspltMiddle.Size = new System.Drawing.Size(6, 819);
            this.uspltMiddle.TabIndex = 3;
            // 
            // ugSTIGs
            // 
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGs.DisplayLayout.Appearance = appearance62;
            this.ugSTIGs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.GroupByBox.Appearance = appearance63;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance64;
            this.ugSTIGs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance65.BackColor2 = System.Drawing.SystemColors.Control;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.PromptAppearance = appearance65;
            this.ugSTIGs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGs.DisplayLayout.Override.ActiveCellAppearance = appearance66;
            appearance67.BackColor = System.Drawing.SystemColors.Highlight;
            appearance67.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGs.DisplayLayout.Override.ActiveRowAppearance = appearance67;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.CardAreaAppearance = appearance68;
            appearance69.BorderColor = System.Drawing.Color.Silver;
            appearance69.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGs.DisplayLayout.Override.CellAppearance = appearance69;
            this.ugSTIGs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGs.DisplayLayout.Override.CellPadding = 0;
            appearance70.BackColor = System.Drawing.SystemColors.Control;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.GroupByRowAppearance = appearance70;
            appearance71.TextHAlignAsString = "Left";
            this.ugSTIGs.DisplayLayout.Override.HeaderAppearance = appearance71;
            this.ugSTIGs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGs.DisplayLayout.Override.RowAppearance = appearance72;
            this.ugSTIGs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance73.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGs.DisplayLayout.Override.TemplateAddRowAppearance = appearance73;
            this.ugSTIGs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGs.Location = new System.Drawing.Point(422, 423);
            this.ugSTIGs.Name = "ugSTIGs";
            this.ugSTIGs.Size = new System.Drawing.Size(512, 777);
            this.ugSTIGs.TabIndex = 4;
            this.ugSTIGs.Text = "ultraGrid1";
            this.ugSTIGs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGs_InitializeLayout);
            this.ugSTIGs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIGs_AfterSortChange);
            this.ugSTIGs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIGs_AfterColPosChanged);
            this.ugSTIGs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGs_AfterRowFilterChanged);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(296, 488);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(360, 37);
            this.ultraProgressBar1.TabIndex = 26;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // upnlLeft.ClientArea
            // 
            this.upnlLeft.ClientArea.Controls.Add(this.ugCKLs);
            this.upnlLeft.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.upnlLeft.ClientArea.Controls.Add(this.ulblCKLs);
            this.upnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.upnlLeft.Location = new System.Drawing.Point(0, 381);
            this.upnlLeft.Name = "upnlLeft";
            this.upnlLeft.Size = new System.Drawing.Size(416, 819);
            this.upnlLeft.TabIndex = 27;
            // 
            // ugCKLs
            // 
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            appearance74.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance74;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance75.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance75;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance76;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance77.BackColor2 = System.Drawing.SystemColors.Control;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance77;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance78;
            appearance79.BackColor = System.Drawing.SystemColors.Highlight;
            appearance79.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance79;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance80;
            appearance81.BorderColor = System.Drawing.Color.Silver;
            appearance81.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance81;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance82.BackColor = System.Drawing.SystemColors.Control;
            appearance82.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance82.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance82.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance82;
            appearance83.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance83;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            appearance84.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance84;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance85.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance85;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCKLs.Location = new System.Drawing.Point(0, 68);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(416, 751);
            this.ugCKLs.TabIndex = 3;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCKLs_AfterSelectChange);
            this.ugCKLs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugCKLs_AfterSortChange);
            this.ugCKLs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugCKLs_AfterColPosChanged);
            this.ugCKLs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugCKLs_AfterRowFilterChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashSTIG);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashLibrary);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(416, 26);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // ubtnDashSTIG
            // 
            this.ubtnDashSTIG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnDashSTIG.Location = new System.Drawing.Point(3, 3);
            this.ubtnDashSTIG.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.ubtnDashSTIG.Name = "ubtnDashSTIG";
            this.ubtnDashSTIG.Size = new System.Drawing.Size(75, 23);
            this.ubtnDashSTIG.TabIndex = 4;
            this.ubtnDashSTIG.Text = "VERSION";
            this.ubtnDashSTIG.Click += new System.EventHandler(this.ubtnDashSTIG_Click);
            // 
            // ubtnDashLibrary
            // 
            this.ubtnDashLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnDashLibrary.Location = new System.Drawing.Point(78, 3);
            this.ubtnDashLibrary.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.ubtnDashLibrary.Name = "ubtnDashLibrary";
            this.ubtnDashLibrary.Size = new System.Drawing.Size(75, 23);
            this.ubtnDashLibrary.TabIndex = 5;
            this.ubtnDashLibrary.Text = "LIBRARY";
            this.ubtnDashLibrary.Click += new System.EventHandler(this.ubtnDashLibrary_Click);
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.AutoSize = true;
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLs.Location = new System.Drawing.Point(0, 0);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Padding = new System.Drawing.Size(10, 10);
            this.ulblCKLs.Size = new System.Drawing.Size(416, 42);
            this.ulblCKLs.TabIndex = 0;
            this.ulblCKLs.Text = "CKLs/CKLBs";
            // 
            // ulblSTIG
            // 
            this.ulblSTIG.AutoSize = true;
            this.ulblSTIG.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIG.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSTIG.Location = new System.Drawing.Point(422, 381);
            this.ulblSTIG.Name = "ulblSTIG";
            this.ulblSTIG.Padding = new System.Drawing.Size(10, 10);
            this.ulblSTIG.Size = new System.Drawing.Size(512, 42);
            this.ulblSTIG.TabIndex = 4;
            this.ulblSTIG.Text = "STIGLibrary";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 375);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 40;
            this.ultraSplitter1.Size = new System.Drawing.Size(934, 6);
            this.ultraSplitter1.TabIndex = 28;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucUpdateCKLver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 1200);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ugSTIGs);
            this.Controls.Add(this.ulblSTIG);
            this.Controls.Add(this.uspltMiddle);
            this.Controls.Add(this.upnlLeft);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.upnlMain);
            this.Name = "ucUpdateCKLver";
            this.Size = new System.Drawing.Size(934, 588);
            this.Load += new System.EventHandler(this.ucUpdateCKLver_Load);
            this.VisibleChanged += new System.EventHandler(this.ucUpdateCKLver_VisibleChanged);
            this.upnlMain.ClientArea.ResumeLayout(false);
            this.upnlMain.ClientArea.PerformLayout();
            this.upnlMain.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).EndInit();
            this.upnlLeft.ClientArea.ResumeLayout(false);
            this.upnlLeft.ClientArea.PerformLayout();
            this.upnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The tour callback ignores its argument and waits for the whole update before it
        /// completes.
        /// </summary>
        private void RegisterTourActions()
        {
            TourService.Instance.RegisterAction("update.run", async _ => await RunTourUpdateAsync());
        }

        private async Task RunTourUpdateAsync()
        {
            // Does nothing unless TourSamples.OnlyWorkingCopiesLoaded returns true.
            if (!TourSamples.OnlyWorkingCopiesLoaded())
            {
                return;
            }

            // These options are fixed and do not come from the checkboxes or the settings: match
            // on VulnID, keep statuses, write no backups or new files, keep the original file
            // type, and apply to all checklists rather than only selected ones.
            updateCKLService.CKLUpdateConfig config = new()
            {
                MatchOnVulnID = true,
                UpdateStatusOnVulnID = false,
                RemoveOldFiles = false,
                BackupOldFiles = false,
                CreateNewFiles = false,
                NewCKLLocation = string.Empty,
                BackupLocation = string.Empty,
                FileType = "original",
                UpdateSelected = false
            };

            // Clears the shared mismatch table and unbinds the grid before the service changes the
            // checklist table. This mirrors setupUpdates.
            dtMisMatches.Clear();
            ugCKLs.DataSource = null;
            try
            {
                updateCKLService updateService = new();
                await updateService.UpdateAllCKLsAsync(config);
            }
            finally
            {
                // The finally block always recomputes the update flags and rebinds the grid, even
                // when the update throws. The exception still propagates, so setStatusVersion runs
                // only after a successful update.
                STIGverMatch();
                ugCKLs.DataSource = tablesCKL._dtFiles;
            }

            await setStatusVersion();
        }
    }
}
