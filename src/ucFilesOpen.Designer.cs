namespace ZentaTia
{
    partial class ucFilesOpen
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Default CCI", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Select to load most recent CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ugFiles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashVersion = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashLibrary = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashHost = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashTestplan = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashWebOrDB = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashTampering = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblCCI = new Infragistics.Win.Misc.UltraLabel();
            this.utxteCCI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnCCIInfo = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOpenCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLfolders = new Infragistics.Win.Misc.UltraButton();
            this.ucmbPreviousFolders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveDuplicates = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpRemoveOlderVersions = new Infragistics.Win.Misc.UltraButton();
            this.chkboxMRU = new System.Windows.Forms.CheckBox();
            this.ubtnHelpMRU = new Infragistics.Win.Misc.UltraButton();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraPeekPopup1 = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraGridFilterUIProvider2 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ucFilesOpen_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucFilesOpen_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucFilesOpen_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ugFiles)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCI)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmbPreviousFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(1254, 14);
            this.ulblMain.TabIndex = 28;
            this.ulblMain.Text = "Use the options below to load one or more CKL or CKLB files for editing, updating, or review";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(372, 578);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(468, 49);
            this.ultraProgressBar1.TabIndex = 24;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ugFiles
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugFiles.DisplayLayout.Appearance = appearance1;
            this.ugFiles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFiles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugFiles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFiles.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugFiles.DisplayLayout.MaxColScrollRegions = 1;
            this.ugFiles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugFiles.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugFiles.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugFiles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugFiles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugFiles.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugFiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugFiles.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugFiles.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugFiles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugFiles.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.ForeColor = System.Drawing.Color.Red;
            this.ugFiles.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ugFiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugFiles.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugFiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFiles.Location = new System.Drawing.Point(0, 202);
            this.ugFiles.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ugFiles.Name = "ugFiles";
            this.ugFiles.Size = new System.Drawing.Size(1254, 918);
            this.ugFiles.TabIndex = 11;
            this.ugFiles.Text = "Files";
            this.ugFiles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFiles_InitializeLayout);
            this.ugFiles.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugFiles_AfterSelectChange);
            this.ugFiles.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugFiles_BeforeCellActivate);
            this.ugFiles.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugFiles_AfterSortChange);
            this.ugFiles.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugFiles_AfterColPosChanged);
            this.ugFiles.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugFiles_AfterRowFilterChanged);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugFiles);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1120);
            this.ultraPanel1.TabIndex = 33;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.52791F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.472089F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 167);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1254, 35);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashVersion);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashLibrary);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashHost);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashTestplan);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashWebOrDB);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashTampering);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(793, 35);
            this.flowLayoutPanel2.TabIndex = 31;
            // 
            // ubtnDashVersion
            // 
            this.ubtnDashVersion.Location = new System.Drawing.Point(10, 0);
            this.ubtnDashVersion.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashVersion.Name = "ubtnDashVersion";
            this.ubtnDashVersion.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashVersion.TabIndex = 6;
            this.ubtnDashVersion.Text = "STIG VERSION";
            ultraToolTipInfo1.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashVersion, ultraToolTipInfo1);
            this.ubtnDashVersion.Click += new System.EventHandler(this.ubtnDashVersion_Click);
            // 
            // ubtnDashLibrary
            // 
            this.ubtnDashLibrary.Location = new System.Drawing.Point(122, 0);
            this.ubtnDashLibrary.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashLibrary.Name = "ubtnDashLibrary";
            this.ubtnDashLibrary.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashLibrary.TabIndex = 7;
            this.ubtnDashLibrary.Text = "STIG LIBRARY";
            ultraToolTipInfo2.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashLibrary, ultraToolTipInfo2);
            this.ubtnDashLibrary.Click += new System.EventHandler(this.ubtnDashLibrary_Click);
            // 
            // ubtnDashHost
            // 
            this.ubtnDashHost.Location = new System.Drawing.Point(234, 0);
            this.ubtnDashHost.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashHost.Name = "ubtnDashHost";
            this.ubtnDashHost.Size = new System.Drawing.Size(157, 35);
            this.ubtnDashHost.TabIndex = 8;
            this.ubtnDashHost.Text = "HOST INFORMATION";
            ultraToolTipInfo3.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashHost, ultraToolTipInfo3);
            this.ubtnDashHost.Click += new System.EventHandler(this.ubtnDashHost_Click);
            // 
            // ubtnDashTestplan
            // 
            this.ubtnDashTestplan.Location = new System.Drawing.Point(391, 0);
            this.ubtnDashTestplan.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashTestplan.Name = "ubtnDashTestplan";
            this.ubtnDashTestplan.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashTestplan.TabIndex = 9;
            this.ubtnDashTestplan.Text = "TESTPLAN";
            ultraToolTipInfo4.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashTestplan, ultraToolTipInfo4);
            this.ubtnDashTestplan.Click += new System.EventHandler(this.ubtnDashTestplan_Click);
            // 
            // ubtnDashWebOrDB
            // 
            this.ubtnDashWebOrDB.Location = new System.Drawing.Point(503, 0);
            this.ubtnDashWebOrDB.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashWebOrDB.Name = "ubtnDashWebOrDB";
            this.ubtnDashWebOrDB.Size = new System.Drawing.Size(178, 35);
            this.ubtnDashWebOrDB.TabIndex = 11;
            this.ubtnDashWebOrDB.Text = "WEB OR DB INFORMATION";
            ultraToolTipInfo5.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashWebOrDB, ultraToolTipInfo5);
            this.ubtnDashWebOrDB.Click += new System.EventHandler(this.ubtnDashWebOrDB_Click);
            // 
            // ubtnDashTampering
            // 
            this.ubtnDashTampering.Location = new System.Drawing.Point(681, 0);
            this.ubtnDashTampering.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashTampering.Name = "ubtnDashTampering";
            this.ubtnDashTampering.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashTampering.TabIndex = 10;
            this.ubtnDashTampering.Text = "TAMPERING";
            ultraToolTipInfo6.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashTampering, ultraToolTipInfo6);
            this.ubtnDashTampering.Click += new System.EventHandler(this.ubtnDashTampering_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.FontData.Name = "Webdings";
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance14;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1216, 3);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 4;
            this.ubtnHelp.Text = "i";
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelp, ultraToolTipInfo7);
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblCCI);
            this.flowLayoutPanel3.Controls.Add(this.utxteCCI);
            this.flowLayoutPanel3.Controls.Add(this.ubtnCCIInfo);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 126);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1254, 41);
            this.flowLayoutPanel3.TabIndex = 33;
            // 
            // ulblCCI
            // 
            this.ulblCCI.AutoSize = true;
            this.ulblCCI.Location = new System.Drawing.Point(4, 5);
            this.ulblCCI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblCCI.Name = "ulblCCI";
            this.ulblCCI.Size = new System.Drawing.Size(203, 14);
            this.ulblCCI.TabIndex = 0;
            this.ulblCCI.Text = "Default CCI for STIG items with no CCI: ";
            // 
            // utxteCCI
            // 
            this.utxteCCI.Location = new System.Drawing.Point(215, 5);
            this.utxteCCI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.utxteCCI.Name = "utxteCCI";
            this.utxteCCI.Size = new System.Drawing.Size(198, 21);
            this.utxteCCI.TabIndex = 5;
            ultraToolTipInfo8.ToolTipTitle = "Default CCI";
            this.ultraToolTipManager1.SetUltraToolTip(this.utxteCCI, ultraToolTipInfo8);
            this.utxteCCI.Validated += new System.EventHandler(this.utxteCCI_Validated);
            // 
            // ubtnCCIInfo
            // 
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.FontData.Name = "Webdings";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ubtnCCIInfo.Appearance = appearance15;
            this.ubtnCCIInfo.AutoSize = true;
            this.ubtnCCIInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnCCIInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCCIInfo.Location = new System.Drawing.Point(421, 5);
            this.ubtnCCIInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnCCIInfo.Name = "ubtnCCIInfo";
            this.ubtnCCIInfo.ShowFocusRect = false;
            this.ubtnCCIInfo.ShowOutline = false;
            this.ubtnCCIInfo.Size = new System.Drawing.Size(24, 20);
            this.ubtnCCIInfo.TabIndex = 3;
            this.ubtnCCIInfo.Text = "i";
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCCIInfo, ultraToolTipInfo9);
            this.ubtnCCIInfo.UseAppStyling = false;
            this.ubtnCCIInfo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnCCIInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnCCIInfo.Click += new System.EventHandler(this.ubtnCCIInfo_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnZips);
            this.flowLayoutPanel1.Controls.Add(this.ubtnFindCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCKLfolders);
            this.flowLayoutPanel1.Controls.Add(this.ucmbPreviousFolders);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveDuplicates);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpRemoveOlderVersions);
            this.flowLayoutPanel1.Controls.Add(this.chkboxMRU);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpMRU);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(15);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1254, 112);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // ubtnOpenCKLs
            // 
            this.ubtnOpenCKLs.AutoSize = true;
            this.ubtnOpenCKLs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOpenCKLs.Location = new System.Drawing.Point(25, 20);
            this.ubtnOpenCKLs.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnOpenCKLs.Name = "ubtnOpenCKLs";
            this.ubtnOpenCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenCKLs.Size = new System.Drawing.Size(190, 39);
            this.ubtnOpenCKLs.TabIndex = 1;
            this.ubtnOpenCKLs.Text = "Open CKLs/CKLBs/ZIPs";
            this.ubtnOpenCKLs.Click += new System.EventHandler(this.ubtnOpenCKLs_Click);
            // 
            // ubtnZips
            // 
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.FontData.Name = "Webdings";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.ubtnZips.Appearance = appearance16;
            this.ubtnZips.AutoSize = true;
            this.ubtnZips.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnZips.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnZips.Location = new System.Drawing.Point(314, 38);
            this.ubtnZips.Margin = new System.Windows.Forms.Padding(0, 23, 15, 5);
            this.ubtnZips.Name = "ubtnZips";
            this.ubtnZips.ShowFocusRect = false;
            this.ubtnZips.ShowOutline = false;
            this.ubtnZips.Size = new System.Drawing.Size(24, 20);
            this.ubtnZips.TabIndex = 27;
            this.ubtnZips.Text = "i";
            ultraToolTipInfo10.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo10.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnZips, ultraToolTipInfo10);
            this.ubtnZips.UseAppStyling = false;
            this.ubtnZips.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnZips.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnZips.Click += new System.EventHandler(this.ubtnZips_Click);
            // 
            // ubtnFindCKLs
            // 
            this.ubtnFindCKLs.AutoSize = true;
            this.ubtnFindCKLs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFindCKLs.Location = new System.Drawing.Point(363, 20);
            this.ubtnFindCKLs.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnFindCKLs.Name = "ubtnFindCKLs";
            this.ubtnFindCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnFindCKLs.Size = new System.Drawing.Size(197, 39);
            this.ubtnFindCKLs.TabIndex = 3;
            this.ubtnFindCKLs.Text = "Find CKLs/CKLBs in folder";
            this.ubtnFindCKLs.Click += new System.EventHandler(this.ubtnFindCKLs_Click);
            // 
            // ubtnCKLfolders
            // 
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnCKLfolders.Appearance = appearance17;
            this.ubtnCKLfolders.AutoSize = true;
            this.ubtnCKLfolders.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnCKLfolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCKLfolders.Location = new System.Drawing.Point(564, 38);
            this.ubtnCKLfolders.Margin = new System.Windows.Forms.Padding(0, 23, 25, 5);
            this.ubtnCKLfolders.Name = "ubtnCKLfolders";
            this.ubtnCKLfolders.ShowFocusRect = false;
            this.ubtnCKLfolders.ShowOutline = false;
            this.ubtnCKLfolders.Size = new System.Drawing.Size(24, 20);
            this.ubtnCKLfolders.TabIndex = 28;
            this.ubtnCKLfolders.Text = "i";
            ultraToolTipInfo11.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo11.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCKLfolders, ultraToolTipInfo11);
            this.ubtnCKLfolders.UseAppStyling = false;
            this.ubtnCKLfolders.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnCKLfolders.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnCKLfolders.Click += new System.EventHandler(this.ubtnCKLfolders_Click);
            // 
            // ucmbPreviousFolders
            // 
            this.ucmbPreviousFolders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmbPreviousFolders.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucmbPreviousFolders.Location = new System.Drawing.Point(623, 26);
            this.ucmbPreviousFolders.Margin = new System.Windows.Forms.Padding(10, 11, 30, 5);
            this.ucmbPreviousFolders.Name = "ucmbPreviousFolders";
            this.ucmbPreviousFolders.NullText = "Reload a previous folder ...";
            this.ucmbPreviousFolders.Size = new System.Drawing.Size(450, 27);
            this.ucmbPreviousFolders.TabIndex = 31;
            this.ucmbPreviousFolders.ValueChanged += new System.EventHandler(this.ucmbPreviousFolders_ValueChanged);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.AutoSize = true;
            this.ubtnRemoveAll.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveAll.Location = new System.Drawing.Point(805, 20);
            this.ubtnRemoveAll.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRemoveAll.Size = new System.Drawing.Size(138, 39);
            this.ubtnRemoveAll.TabIndex = 4;
            this.ubtnRemoveAll.Text = "Remove All Files";
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // ubtnRemoveDuplicates
            // 
            this.ubtnRemoveDuplicates.AutoSize = true;
            this.ubtnRemoveDuplicates.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveDuplicates.Location = new System.Drawing.Point(983, 20);
            this.ubtnRemoveDuplicates.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnRemoveDuplicates.Name = "ubtnRemoveDuplicates";
            this.ubtnRemoveDuplicates.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRemoveDuplicates.Size = new System.Drawing.Size(181, 39);
            this.ubtnRemoveDuplicates.TabIndex = 32;
            this.ubtnRemoveDuplicates.Text = "Remove Older Versions";
            this.ubtnRemoveDuplicates.Click += new System.EventHandler(this.ubtnRemoveDuplicates_Click);
            // 
            // ubtnHelpRemoveOlderVersions
            // 
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance18.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.FontData.Name = "Webdings";
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ubtnHelpRemoveOlderVersions.Appearance = appearance18;
            this.ubtnHelpRemoveOlderVersions.AutoSize = true;
            this.ubtnHelpRemoveOlderVersions.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpRemoveOlderVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpRemoveOlderVersions.Location = new System.Drawing.Point(1168, 38);
            this.ubtnHelpRemoveOlderVersions.Margin = new System.Windows.Forms.Padding(0, 23, 25, 5);
            this.ubtnHelpRemoveOlderVersions.Name = "ubtnHelpRemoveOlderVersions";
            this.ubtnHelpRemoveOlderVersions.ShowFocusRect = false;
            this.ubtnHelpRemoveOlderVersions.ShowOutline = false;
            this.ubtnHelpRemoveOlderVersions.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpRemoveOlderVersions.TabIndex = 33;
            this.ubtnHelpRemoveOlderVersions.Text = "i";
            ultraToolTipInfo12.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo12.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpRemoveOlderVersions, ultraToolTipInfo12);
            this.ubtnHelpRemoveOlderVersions.UseAppStyling = false;
            this.ubtnHelpRemoveOlderVersions.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpRemoveOlderVersions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpRemoveOlderVersions.Click += new System.EventHandler(this.ubtnHelpRemoveOlderVersions_Click);
            // 
            // chkboxMRU
            // 
            this.chkboxMRU.AutoSize = true;
            this.chkboxMRU.Location = new System.Drawing.Point(25, 74);
            this.chkboxMRU.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.chkboxMRU.Name = "chkboxMRU";
            this.chkboxMRU.Size = new System.Drawing.Size(306, 17);
            this.chkboxMRU.TabIndex = 29;
            this.chkboxMRU.Text = "Load most recently used checklists when application opens";
            ultraToolTipInfo13.ToolTipTitle = "Select to load most recent CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxMRU, ultraToolTipInfo13);
            this.chkboxMRU.UseVisualStyleBackColor = true;
            this.chkboxMRU.CheckedChanged += new System.EventHandler(this.chkboxMRU_CheckedChanged);
            // 
            // ubtnHelpMRU
            // 
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.FontData.Name = "Webdings";
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ubtnHelpMRU.Appearance = appearance19;
            this.ubtnHelpMRU.AutoSize = true;
            this.ubtnHelpMRU.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpMRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpMRU.Location = new System.Drawing.Point(334, 72);
            this.ubtnHelpMRU.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpMRU.Name = "ubtnHelpMRU";
            this.ubtnHelpMRU.ShowFocusRect = false;
            this.ubtnHelpMRU.ShowOutline = false;
            this.ubtnHelpMRU.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpMRU.TabIndex = 30;
            this.ubtnHelpMRU.Text = "i";
            ultraToolTipInfo14.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo14.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpMRU, ultraToolTipInfo14);
            this.ubtnHelpMRU.UseAppStyling = false;
            this.ubtnHelpMRU.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpMRU.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpMRU.Click += new System.EventHandler(this.ubtnHelpMRU_Click);
            // 
            // ultraPeekPopup1
            // 
            this.ultraPeekPopup1.Caption = null;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            // 
            // _ucFilesOpen_Toolbars_Dock_Area_Left
            // 
            this._ucFilesOpen_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucFilesOpen_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ucFilesOpen_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ucFilesOpen_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucFilesOpen_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ucFilesOpen_Toolbars_Dock_Area_Left.Name = "_ucFilesOpen_Toolbars_Dock_Area_Left";
            this._ucFilesOpen_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 1120);
            this._ucFilesOpen_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ucFilesOpen_Toolbars_Dock_Area_Right
            // 
            this._ucFilesOpen_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucFilesOpen_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ucFilesOpen_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ucFilesOpen_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucFilesOpen_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1254, 0);
            this._ucFilesOpen_Toolbars_Dock_Area_Right.Name = "_ucFilesOpen_Toolbars_Dock_Area_Right";
            this._ucFilesOpen_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 1120);
            this._ucFilesOpen_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ucFilesOpen_Toolbars_Dock_Area_Top
            // 
            this._ucFilesOpen_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucFilesOpen_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ucFilesOpen_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ucFilesOpen_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucFilesOpen_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ucFilesOpen_Toolbars_Dock_Area_Top.Name = "_ucFilesOpen_Toolbars_Dock_Area_Top";
            this._ucFilesOpen_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1254, 0);
            this._ucFilesOpen_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ucFilesOpen_Toolbars_Dock_Area_Bottom
            // 
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 1120);
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.Name = "_ucFilesOpen_Toolbars_Dock_Area_Bottom";
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1254, 0);
            this._ucFilesOpen_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ucFilesOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._ucFilesOpen_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ucFilesOpen_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ucFilesOpen_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ucFilesOpen_Toolbars_Dock_Area_Top);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucFilesOpen";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.ucFilesOpen_Load);
            this.VisibleChanged += new System.EventHandler(this.ucFilesOpen_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugFiles)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmbPreviousFolders)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFiles;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnOpenCKLs;
        private Infragistics.Win.Misc.UltraButton ubtnFindCKLs;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmbPreviousFolders;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraPeekPopup ultraPeekPopup1;
        private Infragistics.Win.Misc.UltraButton ubtnZips;
        private Infragistics.Win.Misc.UltraButton ubtnCKLfolders;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider2;
        private Infragistics.Win.Misc.UltraButton ubtnDashVersion;
        private Infragistics.Win.Misc.UltraButton ubtnDashHost;
        private Infragistics.Win.Misc.UltraButton ubtnDashTestplan;
        private Infragistics.Win.Misc.UltraButton ubtnDashLibrary;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.CheckBox chkboxMRU;
        private Infragistics.Win.Misc.UltraButton ubtnHelpMRU;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblCCI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteCCI;
        private Infragistics.Win.Misc.UltraButton ubtnCCIInfo;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucFilesOpen_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucFilesOpen_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucFilesOpen_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucFilesOpen_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveDuplicates;
        private Infragistics.Win.Misc.UltraButton ubtnHelpRemoveOlderVersions;
        private Infragistics.Win.Misc.UltraButton ubtnDashTampering;
        private Infragistics.Win.Misc.UltraButton ubtnDashWebOrDB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
