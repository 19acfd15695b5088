namespace ZentaTia
{
    partial class ucUpdateCKLwithExcel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load an Excel workbook or CSV file of results", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Map the spreadsheet's columns from their names again", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove the loaded spreadsheet", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Write the matched rows to the checklists", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ugRows = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblRows = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugMap = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAutoMap = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemove = new Infragistics.Win.Misc.UltraButton();
            this.ulblMap = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSaved = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboSaved = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubtnSaveMapping = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveMappingAs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDeleteMapping = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExportMappings = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportMappings = new Infragistics.Win.Misc.UltraButton();
            this.ulblMapSource = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRun = new Infragistics.Win.Misc.UltraButton();
            this.ulblSummary = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblOutput = new Infragistics.Win.Misc.UltraLabel();
            this.uteOutputFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnBrowseOutput = new Infragistics.Win.Misc.UltraButton();
            this.ulblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUpdateStatus = new System.Windows.Forms.CheckBox();
            this.chkboxUpdateDetails = new System.Windows.Forms.CheckBox();
            this.chkboxUpdateComments = new System.Windows.Forms.CheckBox();
            this.ulblTextMode = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboTextMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMode = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblHost = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboHostSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteHostname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridFilterUIProvider2 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRows)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMap)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSaved)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteOutputFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFormat)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboTextMode)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboHostSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteHostname)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(900, 640);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(270, 380);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(360, 32);
            this.ultraProgressBar1.TabIndex = 6;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ugRows);
            this.ultraPanel4.ClientArea.Controls.Add(this.ulblRows);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(426, 206);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(474, 434);
            this.ultraPanel4.TabIndex = 16;
            // 
            // ugRows
            // 
            this.ugRows.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRows.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugRows.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRows.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRows.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugRows.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRows.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRows.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRows.DisplayLayout.Override.CellPadding = 0;
            this.ugRows.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRows.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugRows.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRows.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRows.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRows.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRows.Location = new System.Drawing.Point(0, 14);
            this.ugRows.Name = "ugRows";
            this.ugRows.Size = new System.Drawing.Size(474, 420);
            this.ugRows.TabIndex = 10;
            this.ugRows.Text = "ultraGrid1";
            this.ugRows.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRows_InitializeLayout);
            this.ugRows.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRows_InitializeRow);
            this.ugRows.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugRows_AfterRowFilterChanged);
            // 
            // ulblRows
            // 
            this.ulblRows.AutoSize = true;
            this.ulblRows.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblRows.Location = new System.Drawing.Point(0, 0);
            this.ulblRows.Name = "ulblRows";
            this.ulblRows.Size = new System.Drawing.Size(474, 14);
            this.ulblRows.TabIndex = 13;
            this.ulblRows.Text = "Spreadsheet Rows";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(420, 206);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 434);
            this.ultraSplitter2.TabIndex = 17;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugMap);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblMapSource);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblMap);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 206);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(420, 434);
            this.ultraPanel2.TabIndex = 8;
            // 
            // ugMap
            // 
            this.ugMap.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMap.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugMap.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMap.DisplayLayout.GroupByBox.Hidden = true;
            this.ugMap.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMap.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugMap.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMap.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMap.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugMap.DisplayLayout.Override.CellPadding = 0;
            this.ugMap.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ugMap.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugMap.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMap.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMap.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMap.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMap.Location = new System.Drawing.Point(0, 44);
            this.ugMap.Name = "ugMap";
            this.ugMap.Size = new System.Drawing.Size(420, 390);
            this.ugMap.TabIndex = 2;
            this.ugMap.Text = "ultraGrid1";
            this.ugMap.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugMap_InitializeLayout);
            this.ugMap.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMap_AfterCellUpdate);
            this.ugMap.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMap_CellChange);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadFile);
            this.flowLayoutPanel2.Controls.Add(this.ubtnAutoMap);
            this.flowLayoutPanel2.Controls.Add(this.ubtnRemove);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(420, 30);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // ubtnLoadFile
            // 
            this.ubtnLoadFile.AutoSize = true;
            this.ubtnLoadFile.Location = new System.Drawing.Point(3, 3);
            this.ubtnLoadFile.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnLoadFile.Name = "ubtnLoadFile";
            this.ubtnLoadFile.Size = new System.Drawing.Size(98, 24);
            this.ubtnLoadFile.TabIndex = 0;
            this.ubtnLoadFile.Text = "Load Excel/CSV";
            ultraToolTipInfo1.ToolTipTitle = "Load an Excel workbook or CSV file of results";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadFile, ultraToolTipInfo1);
            this.ubtnLoadFile.Click += new System.EventHandler(this.ubtnLoadFile_Click);
            // 
            // ubtnAutoMap
            // 
            this.ubtnAutoMap.AutoSize = true;
            this.ubtnAutoMap.Location = new System.Drawing.Point(119, 3);
            this.ubtnAutoMap.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnAutoMap.Name = "ubtnAutoMap";
            this.ubtnAutoMap.Size = new System.Drawing.Size(66, 24);
            this.ubtnAutoMap.TabIndex = 1;
            this.ubtnAutoMap.Text = "Auto-Map";
            ultraToolTipInfo2.ToolTipTitle = "Map the spreadsheet's columns from their names again";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnAutoMap, ultraToolTipInfo2);
            this.ubtnAutoMap.Click += new System.EventHandler(this.ubtnAutoMap_Click);
            // 
            // ubtnRemove
            // 
            this.ubtnRemove.AutoSize = true;
            this.ubtnRemove.Location = new System.Drawing.Point(203, 3);
            this.ubtnRemove.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnRemove.Name = "ubtnRemove";
            this.ubtnRemove.Size = new System.Drawing.Size(58, 24);
            this.ubtnRemove.TabIndex = 2;
            this.ubtnRemove.Text = "Remove";
            ultraToolTipInfo3.ToolTipTitle = "Remove the loaded spreadsheet";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemove, ultraToolTipInfo3);
            this.ubtnRemove.Click += new System.EventHandler(this.ubtnRemove_Click);
            // 
            // ulblMap
            // 
            this.ulblMap.AutoSize = true;
            this.ulblMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMap.Location = new System.Drawing.Point(0, 0);
            this.ulblMap.Name = "ulblMap";
            this.ulblMap.Size = new System.Drawing.Size(420, 14);
            this.ulblMap.TabIndex = 0;
            this.ulblMap.Text = "Field Mapping";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ulblSaved);
            this.flowLayoutPanel6.Controls.Add(this.ucmboSaved);
            this.flowLayoutPanel6.Controls.Add(this.ubtnSaveMapping);
            this.flowLayoutPanel6.Controls.Add(this.ubtnSaveMappingAs);
            this.flowLayoutPanel6.Controls.Add(this.ubtnDeleteMapping);
            this.flowLayoutPanel6.Controls.Add(this.ubtnExportMappings);
            this.flowLayoutPanel6.Controls.Add(this.ubtnImportMappings);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 44);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(420, 60);
            this.flowLayoutPanel6.TabIndex = 3;
            // 
            // ulblSaved
            // 
            this.ulblSaved.AutoSize = true;
            this.ulblSaved.Location = new System.Drawing.Point(3, 8);
            this.ulblSaved.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ulblSaved.Name = "ulblSaved";
            this.ulblSaved.Size = new System.Drawing.Size(80, 14);
            this.ulblSaved.TabIndex = 0;
            this.ulblSaved.Text = "Saved mapping:";
            // 
            // ucmboSaved
            // 
            this.ucmboSaved.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboSaved.Location = new System.Drawing.Point(89, 5);
            this.ucmboSaved.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ucmboSaved.Name = "ucmboSaved";
            this.ucmboSaved.Size = new System.Drawing.Size(180, 21);
            this.ucmboSaved.TabIndex = 1;
            // 
            // ubtnSaveMapping
            // 
            this.ubtnSaveMapping.AutoSize = true;
            this.ubtnSaveMapping.Location = new System.Drawing.Point(275, 3);
            this.ubtnSaveMapping.Name = "ubtnSaveMapping";
            this.ubtnSaveMapping.Size = new System.Drawing.Size(42, 24);
            this.ubtnSaveMapping.TabIndex = 2;
            this.ubtnSaveMapping.Text = "Save";
            this.ubtnSaveMapping.Click += new System.EventHandler(this.ubtnSaveMapping_Click);
            // 
            // ubtnSaveMappingAs
            // 
            this.ubtnSaveMappingAs.AutoSize = true;
            this.ubtnSaveMappingAs.Location = new System.Drawing.Point(323, 3);
            this.ubtnSaveMappingAs.Name = "ubtnSaveMappingAs";
            this.ubtnSaveMappingAs.Size = new System.Drawing.Size(60, 24);
            this.ubtnSaveMappingAs.TabIndex = 3;
            this.ubtnSaveMappingAs.Text = "Save As";
            this.ubtnSaveMappingAs.Click += new System.EventHandler(this.ubtnSaveMappingAs_Click);
            // 
            // ubtnDeleteMapping
            // 
            this.ubtnDeleteMapping.AutoSize = true;
            this.ubtnDeleteMapping.Location = new System.Drawing.Point(3, 33);
            this.ubtnDeleteMapping.Name = "ubtnDeleteMapping";
            this.ubtnDeleteMapping.Size = new System.Drawing.Size(50, 24);
            this.ubtnDeleteMapping.TabIndex = 4;
            this.ubtnDeleteMapping.Text = "Delete";
            this.ubtnDeleteMapping.Click += new System.EventHandler(this.ubtnDeleteMapping_Click);
            // 
            // ubtnExportMappings
            // 
            this.ubtnExportMappings.AutoSize = true;
            this.ubtnExportMappings.Location = new System.Drawing.Point(59, 33);
            this.ubtnExportMappings.Name = "ubtnExportMappings";
            this.ubtnExportMappings.Size = new System.Drawing.Size(52, 24);
            this.ubtnExportMappings.TabIndex = 5;
            this.ubtnExportMappings.Text = "Export";
            this.ubtnExportMappings.Click += new System.EventHandler(this.ubtnExportMappings_Click);
            // 
            // ubtnImportMappings
            // 
            this.ubtnImportMappings.AutoSize = true;
            this.ubtnImportMappings.Location = new System.Drawing.Point(117, 33);
            this.ubtnImportMappings.Name = "ubtnImportMappings";
            this.ubtnImportMappings.Size = new System.Drawing.Size(52, 24);
            this.ubtnImportMappings.TabIndex = 6;
            this.ubtnImportMappings.Text = "Import";
            this.ubtnImportMappings.Click += new System.EventHandler(this.ubtnImportMappings_Click);
            // 
            // ulblMapSource
            // 
            this.ulblMapSource.AutoSize = true;
            this.ulblMapSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMapSource.Location = new System.Drawing.Point(0, 104);
            this.ulblMapSource.Name = "ulblMapSource";
            this.ulblMapSource.Padding = new System.Drawing.Size(3, 4);
            this.ulblMapSource.Size = new System.Drawing.Size(420, 22);
            this.ulblMapSource.TabIndex = 4;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 200);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 200;
            this.ultraSplitter1.Size = new System.Drawing.Size(900, 6);
            this.ultraSplitter1.TabIndex = 15;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoScroll = true;
            this.ultraPanel3.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(900, 200);
            this.ultraPanel3.TabIndex = 14;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(865, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 8, 3, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 29;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnRun);
            this.flowLayoutPanel1.Controls.Add(this.ulblSummary);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 134);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(900, 40);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // ubtnRun
            // 
            this.ubtnRun.AutoSize = true;
            this.ubtnRun.Location = new System.Drawing.Point(13, 13);
            this.ubtnRun.Name = "ubtnRun";
            this.ubtnRun.Size = new System.Drawing.Size(112, 24);
            this.ubtnRun.TabIndex = 0;
            this.ubtnRun.Text = "Update Checklists";
            ultraToolTipInfo4.ToolTipTitle = "Write the matched rows to the checklists";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRun, ultraToolTipInfo4);
            this.ubtnRun.Click += new System.EventHandler(this.ubtnRun_Click);
            // 
            // ulblSummary
            // 
            this.ulblSummary.AutoSize = true;
            this.ulblSummary.Location = new System.Drawing.Point(131, 18);
            this.ulblSummary.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ulblSummary.Name = "ulblSummary";
            this.ulblSummary.Size = new System.Drawing.Size(200, 14);
            this.ulblSummary.TabIndex = 20;
            this.ulblSummary.Text = "Load an Excel or CSV file to begin.";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ulblOutput);
            this.flowLayoutPanel5.Controls.Add(this.uteOutputFolder);
            this.flowLayoutPanel5.Controls.Add(this.ubtnBrowseOutput);
            this.flowLayoutPanel5.Controls.Add(this.ulblFormat);
            this.flowLayoutPanel5.Controls.Add(this.ucmboFormat);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 94);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(900, 40);
            this.flowLayoutPanel5.TabIndex = 18;
            // 
            // ulblOutput
            // 
            this.ulblOutput.AutoSize = true;
            this.ulblOutput.Location = new System.Drawing.Point(13, 18);
            this.ulblOutput.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ulblOutput.Name = "ulblOutput";
            this.ulblOutput.Size = new System.Drawing.Size(120, 14);
            this.ulblOutput.TabIndex = 0;
            this.ulblOutput.Text = "Save new checklists to:";
            // 
            // uteOutputFolder
            // 
            this.uteOutputFolder.Location = new System.Drawing.Point(139, 15);
            this.uteOutputFolder.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.uteOutputFolder.Name = "uteOutputFolder";
            this.uteOutputFolder.Size = new System.Drawing.Size(360, 21);
            this.uteOutputFolder.TabIndex = 1;
            // 
            // ubtnBrowseOutput
            // 
            this.ubtnBrowseOutput.AutoSize = true;
            this.ubtnBrowseOutput.Location = new System.Drawing.Point(505, 13);
            this.ubtnBrowseOutput.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnBrowseOutput.Name = "ubtnBrowseOutput";
            this.ubtnBrowseOutput.Size = new System.Drawing.Size(58, 24);
            this.ubtnBrowseOutput.TabIndex = 2;
            this.ubtnBrowseOutput.Text = "Browse";
            this.ubtnBrowseOutput.Click += new System.EventHandler(this.ubtnBrowseOutput_Click);
            // 
            // ulblFormat
            // 
            this.ulblFormat.AutoSize = true;
            this.ulblFormat.Location = new System.Drawing.Point(581, 18);
            this.ulblFormat.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ulblFormat.Name = "ulblFormat";
            this.ulblFormat.Size = new System.Drawing.Size(42, 14);
            this.ulblFormat.TabIndex = 3;
            this.ulblFormat.Text = "Format:";
            // 
            // ucmboFormat
            // 
            this.ucmboFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboFormat.Location = new System.Drawing.Point(629, 15);
            this.ucmboFormat.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ucmboFormat.Name = "ucmboFormat";
            this.ucmboFormat.Size = new System.Drawing.Size(100, 21);
            this.ucmboFormat.TabIndex = 4;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.chkboxUpdateStatus);
            this.flowLayoutPanel4.Controls.Add(this.chkboxUpdateDetails);
            this.flowLayoutPanel4.Controls.Add(this.chkboxUpdateComments);
            this.flowLayoutPanel4.Controls.Add(this.ulblTextMode);
            this.flowLayoutPanel4.Controls.Add(this.ucmboTextMode);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 54);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(900, 40);
            this.flowLayoutPanel4.TabIndex = 17;
            // 
            // chkboxUpdateStatus
            // 
            this.chkboxUpdateStatus.AutoSize = true;
            this.chkboxUpdateStatus.Location = new System.Drawing.Point(13, 18);
            this.chkboxUpdateStatus.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkboxUpdateStatus.Name = "chkboxUpdateStatus";
            this.chkboxUpdateStatus.Size = new System.Drawing.Size(94, 17);
            this.chkboxUpdateStatus.TabIndex = 0;
            this.chkboxUpdateStatus.Text = "Update Status";
            this.chkboxUpdateStatus.UseVisualStyleBackColor = true;
            // 
            // chkboxUpdateDetails
            // 
            this.chkboxUpdateDetails.AutoSize = true;
            this.chkboxUpdateDetails.Location = new System.Drawing.Point(113, 18);
            this.chkboxUpdateDetails.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkboxUpdateDetails.Name = "chkboxUpdateDetails";
            this.chkboxUpdateDetails.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxUpdateDetails.Size = new System.Drawing.Size(150, 17);
            this.chkboxUpdateDetails.TabIndex = 1;
            this.chkboxUpdateDetails.Text = "Update Finding Details";
            this.chkboxUpdateDetails.UseVisualStyleBackColor = true;
            // 
            // chkboxUpdateComments
            // 
            this.chkboxUpdateComments.AutoSize = true;
            this.chkboxUpdateComments.Location = new System.Drawing.Point(269, 18);
            this.chkboxUpdateComments.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkboxUpdateComments.Name = "chkboxUpdateComments";
            this.chkboxUpdateComments.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxUpdateComments.Size = new System.Drawing.Size(130, 17);
            this.chkboxUpdateComments.TabIndex = 2;
            this.chkboxUpdateComments.Text = "Update Comments";
            this.chkboxUpdateComments.UseVisualStyleBackColor = true;
            // 
            // ulblTextMode
            // 
            this.ulblTextMode.AutoSize = true;
            this.ulblTextMode.Location = new System.Drawing.Point(425, 18);
            this.ulblTextMode.Margin = new System.Windows.Forms.Padding(23, 8, 3, 3);
            this.ulblTextMode.Name = "ulblTextMode";
            this.ulblTextMode.Size = new System.Drawing.Size(27, 14);
            this.ulblTextMode.TabIndex = 3;
            this.ulblTextMode.Text = "Text:";
            // 
            // ucmboTextMode
            // 
            this.ucmboTextMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboTextMode.Location = new System.Drawing.Point(458, 15);
            this.ucmboTextMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ucmboTextMode.Name = "ucmboTextMode";
            this.ucmboTextMode.Size = new System.Drawing.Size(220, 21);
            this.ucmboTextMode.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblMode);
            this.flowLayoutPanel3.Controls.Add(this.ucmboMode);
            this.flowLayoutPanel3.Controls.Add(this.ulblHost);
            this.flowLayoutPanel3.Controls.Add(this.ucmboHostSource);
            this.flowLayoutPanel3.Controls.Add(this.uteHostname);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(900, 40);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // ulblMode
            // 
            this.ulblMode.AutoSize = true;
            this.ulblMode.Location = new System.Drawing.Point(13, 18);
            this.ulblMode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ulblMode.Name = "ulblMode";
            this.ulblMode.Size = new System.Drawing.Size(34, 14);
            this.ulblMode.TabIndex = 0;
            this.ulblMode.Text = "Mode:";
            // 
            // ucmboMode
            // 
            this.ucmboMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboMode.Location = new System.Drawing.Point(53, 15);
            this.ucmboMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ucmboMode.Name = "ucmboMode";
            this.ucmboMode.Size = new System.Drawing.Size(260, 21);
            this.ucmboMode.TabIndex = 1;
            // 
            // ulblHost
            // 
            this.ulblHost.AutoSize = true;
            this.ulblHost.Location = new System.Drawing.Point(339, 18);
            this.ulblHost.Margin = new System.Windows.Forms.Padding(23, 8, 3, 3);
            this.ulblHost.Name = "ulblHost";
            this.ulblHost.Size = new System.Drawing.Size(55, 14);
            this.ulblHost.TabIndex = 2;
            this.ulblHost.Text = "Hostname:";
            // 
            // ucmboHostSource
            // 
            this.ucmboHostSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmboHostSource.Location = new System.Drawing.Point(400, 15);
            this.ucmboHostSource.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ucmboHostSource.Name = "ucmboHostSource";
            this.ucmboHostSource.Size = new System.Drawing.Size(240, 21);
            this.ucmboHostSource.TabIndex = 3;
            // 
            // uteHostname
            // 
            this.uteHostname.Location = new System.Drawing.Point(646, 15);
            this.uteHostname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.uteHostname.Name = "uteHostname";
            this.uteHostname.NullText = "Type the hostname";
            this.uteHostname.Size = new System.Drawing.Size(200, 21);
            this.uteHostname.TabIndex = 4;
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(900, 14);
            this.ulblTitle.TabIndex = 13;
            this.ulblTitle.Text = "Load an Excel or CSV file of results, map its columns, then update loaded CKLs/CKLBs or create new ones";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucUpdateCKLwithExcel
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucUpdateCKLwithExcel";
            this.Size = new System.Drawing.Size(900, 640);
            this.Load += new System.EventHandler(this.ucUpdateCKLwithExcel_Load);
            this.VisibleChanged += new System.EventHandler(this.ucUpdateCKLwithExcel_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugRows)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMap)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSaved)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteOutputFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFormat)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboTextMode)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboHostSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteHostname)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMap;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnLoadFile;
        private Infragistics.Win.Misc.UltraButton ubtnAutoMap;
        private Infragistics.Win.Misc.UltraButton ubtnRemove;
        private Infragistics.Win.Misc.UltraLabel ulblMap;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.Misc.UltraLabel ulblSaved;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboSaved;
        private Infragistics.Win.Misc.UltraButton ubtnSaveMapping;
        private Infragistics.Win.Misc.UltraButton ubtnSaveMappingAs;
        private Infragistics.Win.Misc.UltraButton ubtnDeleteMapping;
        private Infragistics.Win.Misc.UltraButton ubtnExportMappings;
        private Infragistics.Win.Misc.UltraButton ubtnImportMappings;
        private Infragistics.Win.Misc.UltraLabel ulblMapSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRows;
        private Infragistics.Win.Misc.UltraLabel ulblRows;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnRun;
        private Infragistics.Win.Misc.UltraLabel ulblSummary;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblOutput;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteOutputFolder;
        private Infragistics.Win.Misc.UltraButton ubtnBrowseOutput;
        private Infragistics.Win.Misc.UltraLabel ulblFormat;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboFormat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox chkboxUpdateStatus;
        private System.Windows.Forms.CheckBox chkboxUpdateDetails;
        private System.Windows.Forms.CheckBox chkboxUpdateComments;
        private Infragistics.Win.Misc.UltraLabel ulblTextMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboTextMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboMode;
        private Infragistics.Win.Misc.UltraLabel ulblHost;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboHostSource;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteHostname;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
