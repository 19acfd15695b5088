namespace ZentaTia
{
    partial class ucUpdateCKLwithResultXML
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load Results XML FIles", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load Results XML Files from a Folder", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load Results XMLs from ZIP Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove All XML Result Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs with Results XML Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugResults = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnLoadResults = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadResultsFolder = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.ulblResultsXMLs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ulblNoMatch = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUpdateDetails = new System.Windows.Forms.CheckBox();
            this.chkboxUpdateComments = new System.Windows.Forms.CheckBox();
            this.chkboxDetails = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxUpdateStatus = new System.Windows.Forms.CheckBox();
            this.chkboxStatusMisMatch = new System.Windows.Forms.CheckBox();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridFilterUIProvider2 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResults)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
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
            this.ultraPanel1.Size = new System.Drawing.Size(736, 597);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(184, 360);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(360, 32);
            this.ultraProgressBar1.TabIndex = 6;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ugCKLs);
            this.ultraPanel4.ClientArea.Controls.Add(this.ulblCKLs);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(366, 174);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(370, 423);
            this.ultraPanel4.TabIndex = 16;
            // 
            // ugCKLs
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance1;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCKLs.Location = new System.Drawing.Point(0, 14);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(370, 409);
            this.ugCKLs.TabIndex = 10;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugCKLs_AfterSortChange);
            this.ugCKLs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugCKLs_AfterColPosChanged);
            this.ugCKLs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugCKLs_AfterRowFilterChanged);
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.AutoSize = true;
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Location = new System.Drawing.Point(0, 0);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Size = new System.Drawing.Size(370, 14);
            this.ulblCKLs.TabIndex = 13;
            this.ulblCKLs.Text = "CKLs/CKLBs";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(360, 174);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 423);
            this.ultraSplitter2.TabIndex = 17;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugResults);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblResultsXMLs);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 174);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(360, 423);
            this.ultraPanel2.TabIndex = 8;
            // 
            // ugResults
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugResults.DisplayLayout.Appearance = appearance13;
            this.ugResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugResults.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugResults.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugResults.DisplayLayout.MaxColScrollRegions = 1;
            this.ugResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugResults.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugResults.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugResults.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugResults.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugResults.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugResults.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugResults.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugResults.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResults.Location = new System.Drawing.Point(0, 74);
            this.ugResults.Name = "ugResults";
            this.ugResults.Size = new System.Drawing.Size(360, 349);
            this.ugResults.TabIndex = 2;
            this.ugResults.Text = "ultraGrid1";
            this.ugResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugResults_InitializeLayout);
            this.ugResults.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugResults_AfterSortChange);
            this.ugResults.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugResults_AfterColPosChanged);
            this.ugResults.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugResults_AfterRowFilterChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadResults);
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadResultsFolder);
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadZips);
            this.flowLayoutPanel2.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(360, 60);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // ubtnLoadResults
            // 
            this.ubtnLoadResults.AutoSize = true;
            this.ubtnLoadResults.Location = new System.Drawing.Point(3, 3);
            this.ubtnLoadResults.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnLoadResults.Name = "ubtnLoadResults";
            this.ubtnLoadResults.Size = new System.Drawing.Size(80, 24);
            this.ubtnLoadResults.TabIndex = 0;
            this.ubtnLoadResults.Text = "Load Results";
            ultraToolTipInfo1.ToolTipTitle = "Load Results XML FIles";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadResults, ultraToolTipInfo1);
            this.ubtnLoadResults.Click += new System.EventHandler(this.ubtnLoadResults_Click);
            // 
            // ubtnLoadResultsFolder
            // 
            this.ubtnLoadResultsFolder.AutoSize = true;
            this.ubtnLoadResultsFolder.Location = new System.Drawing.Point(101, 3);
            this.ubtnLoadResultsFolder.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnLoadResultsFolder.Name = "ubtnLoadResultsFolder";
            this.ubtnLoadResultsFolder.Size = new System.Drawing.Size(141, 24);
            this.ubtnLoadResultsFolder.TabIndex = 1;
            this.ubtnLoadResultsFolder.Text = "Load Results from Folder";
            ultraToolTipInfo2.ToolTipTitle = "Load Results XML Files from a Folder";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadResultsFolder, ultraToolTipInfo2);
            this.ubtnLoadResultsFolder.Click += new System.EventHandler(this.ubtnLoadResultsFolder_Click);
            // 
            // ubtnLoadZips
            // 
            this.ubtnLoadZips.AutoSize = true;
            this.ubtnLoadZips.Location = new System.Drawing.Point(3, 33);
            this.ubtnLoadZips.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnLoadZips.Name = "ubtnLoadZips";
            this.ubtnLoadZips.Size = new System.Drawing.Size(114, 24);
            this.ubtnLoadZips.TabIndex = 2;
            this.ubtnLoadZips.Text = "Load Results (ZIPs)";
            ultraToolTipInfo3.ToolTipTitle = "Load Results XMLs from ZIP Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadZips, ultraToolTipInfo3);
            this.ubtnLoadZips.Click += new System.EventHandler(this.ubtnLoadZips_Click);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.AutoSize = true;
            this.ubtnRemoveAll.Location = new System.Drawing.Point(135, 33);
            this.ubtnRemoveAll.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Size = new System.Drawing.Size(72, 24);
            this.ubtnRemoveAll.TabIndex = 3;
            this.ubtnRemoveAll.Text = "Remove All";
            ultraToolTipInfo4.ToolTipTitle = "Remove All XML Result Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveAll, ultraToolTipInfo4);
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubntRemoveAll_Click);
            // 
            // ulblResultsXMLs
            // 
            this.ulblResultsXMLs.AutoSize = true;
            this.ulblResultsXMLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblResultsXMLs.Location = new System.Drawing.Point(0, 0);
            this.ulblResultsXMLs.Name = "ulblResultsXMLs";
            this.ulblResultsXMLs.Size = new System.Drawing.Size(360, 14);
            this.ulblResultsXMLs.TabIndex = 0;
            this.ulblResultsXMLs.Text = "Results XMLs";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 168);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 168;
            this.ultraSplitter1.Size = new System.Drawing.Size(736, 6);
            this.ultraSplitter1.TabIndex = 15;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoScroll = true;
            this.ultraPanel3.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(736, 168);
            this.ultraPanel3.TabIndex = 14;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance25.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance25.FontData.Name = "Webdings";
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance25;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(701, 0);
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
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ulblNoMatch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 80);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(736, 72);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(13, 13);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(184, 24);
            this.ubtnUpdateCKLs.TabIndex = 0;
            this.ubtnUpdateCKLs.Text = "Update CKLs/CKLBs with Results";
            ultraToolTipInfo5.ToolTipTitle = "Update CKLs with Results XML Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateCKLs, ultraToolTipInfo5);
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ulblNoMatch
            // 
            appearance26.BackColor = System.Drawing.Color.DarkOrange;
            appearance26.BorderColor = System.Drawing.Color.White;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblNoMatch.Appearance = appearance26;
            this.ulblNoMatch.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblNoMatch.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblNoMatch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblNoMatch.Location = new System.Drawing.Point(203, 13);
            this.ulblNoMatch.Name = "ulblNoMatch";
            this.ulblNoMatch.Size = new System.Drawing.Size(200, 56);
            this.ulblNoMatch.TabIndex = 20;
            this.ulblNoMatch.Text = "Some result files do not have a matching CKLs/CKLBs";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.chkboxUpdateDetails);
            this.flowLayoutPanel4.Controls.Add(this.chkboxUpdateComments);
            this.flowLayoutPanel4.Controls.Add(this.chkboxDetails);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 47);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(736, 33);
            this.flowLayoutPanel4.TabIndex = 17;
            // 
            // chkboxUpdateDetails
            // 
            this.chkboxUpdateDetails.AutoSize = true;
            this.chkboxUpdateDetails.Location = new System.Drawing.Point(13, 13);
            this.chkboxUpdateDetails.Name = "chkboxUpdateDetails";
            this.chkboxUpdateDetails.Size = new System.Drawing.Size(169, 17);
            this.chkboxUpdateDetails.TabIndex = 2;
            this.chkboxUpdateDetails.Text = "Place results in Finding Details";
            this.chkboxUpdateDetails.UseVisualStyleBackColor = true;
            // 
            // chkboxUpdateComments
            // 
            this.chkboxUpdateComments.AutoSize = true;
            this.chkboxUpdateComments.Location = new System.Drawing.Point(188, 13);
            this.chkboxUpdateComments.Name = "chkboxUpdateComments";
            this.chkboxUpdateComments.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxUpdateComments.Size = new System.Drawing.Size(169, 17);
            this.chkboxUpdateComments.TabIndex = 3;
            this.chkboxUpdateComments.Text = "Place results in Comments";
            this.chkboxUpdateComments.UseVisualStyleBackColor = true;
            // 
            // chkboxDetails
            // 
            this.chkboxDetails.AutoSize = true;
            this.chkboxDetails.Location = new System.Drawing.Point(363, 13);
            this.chkboxDetails.Name = "chkboxDetails";
            this.chkboxDetails.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxDetails.Size = new System.Drawing.Size(174, 17);
            this.chkboxDetails.TabIndex = 4;
            this.chkboxDetails.Text = "Keep original finding details";
            this.chkboxDetails.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.chkboxUpdateStatus);
            this.flowLayoutPanel3.Controls.Add(this.chkboxStatusMisMatch);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(736, 33);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // chkboxUpdateStatus
            // 
            this.chkboxUpdateStatus.AutoSize = true;
            this.chkboxUpdateStatus.Location = new System.Drawing.Point(13, 13);
            this.chkboxUpdateStatus.Name = "chkboxUpdateStatus";
            this.chkboxUpdateStatus.Size = new System.Drawing.Size(94, 17);
            this.chkboxUpdateStatus.TabIndex = 1;
            this.chkboxUpdateStatus.Text = "Update Status";
            this.chkboxUpdateStatus.UseVisualStyleBackColor = true;
            // 
            // chkboxStatusMisMatch
            // 
            this.chkboxStatusMisMatch.AutoSize = true;
            this.chkboxStatusMisMatch.Location = new System.Drawing.Point(113, 13);
            this.chkboxStatusMisMatch.Name = "chkboxStatusMisMatch";
            this.chkboxStatusMisMatch.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkboxStatusMisMatch.Size = new System.Drawing.Size(422, 17);
            this.chkboxStatusMisMatch.TabIndex = 2;
            this.chkboxStatusMisMatch.Text = "On non-matching status, mark Not Reviewed and place status in Finding Details";
            this.chkboxStatusMisMatch.UseVisualStyleBackColor = true;
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(736, 14);
            this.ulblTitle.TabIndex = 13;
            this.ulblTitle.Text = "Load XML files with test results to update results in loaded CKLs/CKLBs";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucUpdateCKLwithResultXML
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucUpdateCKLwithResultXML";
            this.Size = new System.Drawing.Size(736, 597);
            this.Load += new System.EventHandler(this.ucUpdateCKLwithResultXML_Load);
            this.VisibleChanged += new System.EventHandler(this.ucUpdateCKLwithResultXML_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResults)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResults;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnLoadResults;
        private Infragistics.Win.Misc.UltraButton ubtnLoadResultsFolder;
        private Infragistics.Win.Misc.UltraButton ubtnLoadZips;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private Infragistics.Win.Misc.UltraLabel ulblResultsXMLs;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblNoMatch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox chkboxUpdateDetails;
        private System.Windows.Forms.CheckBox chkboxUpdateComments;
        private System.Windows.Forms.CheckBox chkboxDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox chkboxUpdateStatus;
        private System.Windows.Forms.CheckBox chkboxStatusMisMatch;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
