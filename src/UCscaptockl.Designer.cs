namespace ZentaTia
{
    partial class ucSCAPtoCKL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileTypeName");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileTypeName");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Manually Create CKL from SCAP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Create CKLs from SCAP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Save Path for New CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove all SCAP Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Files from ZIP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Files from Folder", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.upnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFileType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFileType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblMissingSTIGs = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateCKL = new Infragistics.Win.Misc.UltraButton();
            this.ufteSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.chkboxUseSCAP = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveFQDN = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveLocalHost = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsClosed = new System.Windows.Forms.TextBox();
            this.chkboxCommentsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxCommentsOpen = new System.Windows.Forms.TextBox();
            this.txtboxCommentsClosed = new System.Windows.Forms.TextBox();
            this.txtboxDetailsOpen = new System.Windows.Forms.TextBox();
            this.chkboxDetailsClosed = new System.Windows.Forms.CheckBox();
            this.chkboxCommentsOpen = new System.Windows.Forms.CheckBox();
            this.chkboxDetailsOpen = new System.Windows.Forms.CheckBox();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadSCAPZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindSCAP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadSCAP = new Infragistics.Win.Misc.UltraButton();
            this.upnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSCAP = new Infragistics.Win.Misc.UltraLabel();
            this.ugSTIG = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblSTIG = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.upnlTop.ClientArea.SuspendLayout();
            this.upnlTop.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.upnlLeft.ClientArea.SuspendLayout();
            this.upnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIG)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // upnlTop
            // 
            this.upnlTop.AutoScroll = true;
            // 
            // upnlTop.ClientArea
            // 
            this.upnlTop.ClientArea.Controls.Add(this.ultraButton1);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.upnlTop.ClientArea.Controls.Add(this.ulblMissingSTIGs);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraPanel2);
            this.upnlTop.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlTop.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlTop.Location = new System.Drawing.Point(0, 0);
            this.upnlTop.Name = "upnlTop";
            this.upnlTop.Size = new System.Drawing.Size(816, 307);
            this.upnlTop.TabIndex = 0;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.FontData.Name = "Webdings";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraButton1.Appearance = appearance15;
            this.ultraButton1.AutoSize = true;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(774, -2);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.ShowOutline = false;
            this.ultraButton1.Size = new System.Drawing.Size(35, 29);
            this.ultraButton1.TabIndex = 29;
            this.ultraButton1.Text = "i";
            this.ultraButton1.UseAppStyling = false;
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ulblFileType);
            this.flowLayoutPanel4.Controls.Add(this.ucmboFileType);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 267);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(816, 38);
            this.flowLayoutPanel4.TabIndex = 63;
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
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFileType.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboFileType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFileType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ucmboFileType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.ucmboFileType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFileType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFileType.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFileType.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFileType.DisplayLayout.Override.CellAppearance = appearance6;
            this.ucmboFileType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFileType.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ucmboFileType.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ucmboFileType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFileType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFileType.DisplayLayout.Override.RowAppearance = appearance9;
            this.ucmboFileType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFileType.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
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
            this.ultraDataSource1.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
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
            // ulblMissingSTIGs
            // 
            this.ulblMissingSTIGs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DarkOrange;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ulblMissingSTIGs.Appearance = appearance1;
            this.ulblMissingSTIGs.AutoSize = true;
            this.ulblMissingSTIGs.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblMissingSTIGs.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblMissingSTIGs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblMissingSTIGs.Location = new System.Drawing.Point(601, 6);
            this.ulblMissingSTIGs.MaximumSize = new System.Drawing.Size(180, 0);
            this.ulblMissingSTIGs.Name = "ulblMissingSTIGs";
            this.ulblMissingSTIGs.Size = new System.Drawing.Size(156, 58);
            this.ulblMissingSTIGs.TabIndex = 12;
            this.ulblMissingSTIGs.Text = "Some SCAP files do not have matching STIGs in STIG Library";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOverride);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateCKL);
            this.flowLayoutPanel1.Controls.Add(this.ufteSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 203);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(816, 64);
            this.flowLayoutPanel1.TabIndex = 19;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ubtnOverride
            // 
            this.ubtnOverride.AccessibleName = "ugspltVert";
            this.ubtnOverride.AutoSize = true;
            this.ubtnOverride.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOverride.Location = new System.Drawing.Point(3, 13);
            this.ubtnOverride.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.ubtnOverride.Name = "ubtnOverride";
            this.ubtnOverride.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOverride.Size = new System.Drawing.Size(85, 38);
            this.ubtnOverride.TabIndex = 19;
            this.ubtnOverride.Text = "Override";
            ultraToolTipInfo2.ToolTipTitle = "Manually Create CKL from SCAP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOverride, ultraToolTipInfo2);
            this.ubtnOverride.Click += new System.EventHandler(this.ubtnOverride_Click);
            // 
            // ubtnCreateCKL
            // 
            this.ubtnCreateCKL.AccessibleName = "ugspltVert";
            this.ubtnCreateCKL.AutoSize = true;
            this.ubtnCreateCKL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCreateCKL.Location = new System.Drawing.Point(111, 13);
            this.ubtnCreateCKL.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.ubtnCreateCKL.Name = "ubtnCreateCKL";
            this.ubtnCreateCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateCKL.Size = new System.Drawing.Size(144, 38);
            this.ubtnCreateCKL.TabIndex = 3;
            this.ubtnCreateCKL.Text = "Create CKLs/CKLBs";
            ultraToolTipInfo1.ToolTipTitle = "Create CKLs from SCAP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCreateCKL, ultraToolTipInfo1);
            this.ubtnCreateCKL.Click += new System.EventHandler(this.ubtnCreateCKL_Click);
            // 
            // ufteSavePath
            // 
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance22;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSavePath.ButtonsLeft.Add(editorButton1);
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance24;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteSavePath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteSavePath.Location = new System.Drawing.Point(278, 13);
            this.ufteSavePath.MaximumSize = new System.Drawing.Size(1000, 40);
            this.ufteSavePath.MinimumSize = new System.Drawing.Size(200, 20);
            this.ufteSavePath.Name = "ufteSavePath";
            this.ufteSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSavePath.Size = new System.Drawing.Size(520, 34);
            this.ufteSavePath.TabIndex = 18;
            ultraToolTipInfo3.ToolTipTitle = "Save Path for New CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteSavePath, ultraToolTipInfo3);
            this.ufteSavePath.Value = "Save path for CKLs/CKLBs ...";
            this.ufteSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSavePath_EditorButtonClick);
            this.ufteSavePath.TextChanged += new System.EventHandler(this.ufteSavePath_TextChanged);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(816, 179);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 24);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(816, 179);
            this.ultraExpandableGroupBox1.TabIndex = 59;
            this.ultraExpandableGroupBox1.Text = "Options";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(810, 157);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxUseSCAP);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxRemoveFQDN);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxRemoveLocalHost);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(810, 157);
            this.ultraGridBagLayoutPanel1.TabIndex = 17;
            // 
            // chkboxUseSCAP
            // 
            this.chkboxUseSCAP.AutoSize = true;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Left = 10;
            gridBagConstraint2.Insets.Right = 10;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxUseSCAP, gridBagConstraint2);
            this.chkboxUseSCAP.Location = new System.Drawing.Point(20, 34);
            this.chkboxUseSCAP.Name = "chkboxUseSCAP";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxUseSCAP, new System.Drawing.Size(369, 37));
            this.chkboxUseSCAP.Size = new System.Drawing.Size(486, 17);
            this.chkboxUseSCAP.TabIndex = 19;
            this.chkboxUseSCAP.Text = "Use SCAP information in Finding Details and Comments (Text in the boxes below will" +
    " not be used) ";
            this.chkboxUseSCAP.UseVisualStyleBackColor = true;
            this.chkboxUseSCAP.CheckedChanged += new System.EventHandler(this.chkboxUseSCAP_CheckedChanged);
            // 
            // chkboxRemoveFQDN
            // 
            this.chkboxRemoveFQDN.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 20;
            gridBagConstraint3.Insets.Right = 10;
            gridBagConstraint3.OriginX = 1;
            gridBagConstraint3.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxRemoveFQDN, gridBagConstraint3);
            this.chkboxRemoveFQDN.Location = new System.Drawing.Point(419, 10);
            this.chkboxRemoveFQDN.Name = "chkboxRemoveFQDN";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxRemoveFQDN, new System.Drawing.Size(371, 37));
            this.chkboxRemoveFQDN.Size = new System.Drawing.Size(173, 17);
            this.chkboxRemoveFQDN.TabIndex = 18;
            this.chkboxRemoveFQDN.Text = "Remove FQDN from Hostname";
            this.chkboxRemoveFQDN.UseVisualStyleBackColor = true;
            this.chkboxRemoveFQDN.CheckedChanged += new System.EventHandler(this.chkboxRemoveFQDN_CheckedChanged);
            // 
            // chkboxRemoveLocalHost
            // 
            this.chkboxRemoveLocalHost.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Left = 10;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxRemoveLocalHost, gridBagConstraint4);
            this.chkboxRemoveLocalHost.Location = new System.Drawing.Point(20, 10);
            this.chkboxRemoveLocalHost.Name = "chkboxRemoveLocalHost";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxRemoveLocalHost, new System.Drawing.Size(369, 37));
            this.chkboxRemoveLocalHost.Size = new System.Drawing.Size(190, 17);
            this.chkboxRemoveLocalHost.TabIndex = 17;
            this.chkboxRemoveLocalHost.Text = "Remove \"Local Host\" IP and MAC";
            this.chkboxRemoveLocalHost.UseVisualStyleBackColor = true;
            this.chkboxRemoveLocalHost.CheckedChanged += new System.EventHandler(this.chkboxRemoveLocalHost_CheckedChanged);
            // 
            // txtboxDetailsClosed
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 10;
            gridBagConstraint5.Insets.Left = 10;
            gridBagConstraint5.Insets.Right = 10;
            gridBagConstraint5.Insets.Top = 10;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsClosed, gridBagConstraint5);
            this.txtboxDetailsClosed.Location = new System.Drawing.Point(20, 77);
            this.txtboxDetailsClosed.Name = "txtboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsClosed, new System.Drawing.Size(369, 17));
            this.txtboxDetailsClosed.Size = new System.Drawing.Size(369, 20);
            this.txtboxDetailsClosed.TabIndex = 8;
            this.txtboxDetailsClosed.TextChanged += new System.EventHandler(this.txtboxDetailsClosed_TextChanged);
            // 
            // chkboxCommentsClosed
            // 
            this.chkboxCommentsClosed.AutoSize = true;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Left = 20;
            gridBagConstraint6.Insets.Right = 10;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsClosed, gridBagConstraint6);
            this.chkboxCommentsClosed.Location = new System.Drawing.Point(419, 57);
            this.chkboxCommentsClosed.Name = "chkboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsClosed, new System.Drawing.Size(371, 15));
            this.chkboxCommentsClosed.Size = new System.Drawing.Size(247, 17);
            this.chkboxCommentsClosed.TabIndex = 7;
            this.chkboxCommentsClosed.Text = "Add Text for Finding Comments (Closed Status)";
            this.chkboxCommentsClosed.UseVisualStyleBackColor = true;
            this.chkboxCommentsClosed.CheckedChanged += new System.EventHandler(this.chkboxCommentsClosed_CheckedChanged);
            // 
            // txtboxCommentsOpen
            // 
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Left = 20;
            gridBagConstraint7.Insets.Right = 10;
            gridBagConstraint7.Insets.Top = 10;
            gridBagConstraint7.OriginX = 1;
            gridBagConstraint7.OriginY = 5;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentsOpen, gridBagConstraint7);
            this.txtboxCommentsOpen.Location = new System.Drawing.Point(419, 126);
            this.txtboxCommentsOpen.Name = "txtboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsOpen, new System.Drawing.Size(371, 49));
            this.txtboxCommentsOpen.Size = new System.Drawing.Size(371, 20);
            this.txtboxCommentsOpen.TabIndex = 16;
            this.txtboxCommentsOpen.TextChanged += new System.EventHandler(this.txtboxCommentsOpen_TextChanged);
            // 
            // txtboxCommentsClosed
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Bottom = 10;
            gridBagConstraint8.Insets.Left = 20;
            gridBagConstraint8.Insets.Right = 10;
            gridBagConstraint8.Insets.Top = 10;
            gridBagConstraint8.OriginX = 1;
            gridBagConstraint8.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentsClosed, gridBagConstraint8);
            this.txtboxCommentsClosed.Location = new System.Drawing.Point(419, 77);
            this.txtboxCommentsClosed.Name = "txtboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsClosed, new System.Drawing.Size(371, 17));
            this.txtboxCommentsClosed.Size = new System.Drawing.Size(371, 20);
            this.txtboxCommentsClosed.TabIndex = 9;
            this.txtboxCommentsClosed.TextChanged += new System.EventHandler(this.txtboxCommentsClosed_TextChanged);
            // 
            // txtboxDetailsOpen
            // 
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.Insets.Left = 10;
            gridBagConstraint9.Insets.Right = 10;
            gridBagConstraint9.Insets.Top = 10;
            gridBagConstraint9.OriginX = 0;
            gridBagConstraint9.OriginY = 5;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsOpen, gridBagConstraint9);
            this.txtboxDetailsOpen.Location = new System.Drawing.Point(20, 126);
            this.txtboxDetailsOpen.Name = "txtboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsOpen, new System.Drawing.Size(369, 49));
            this.txtboxDetailsOpen.Size = new System.Drawing.Size(369, 20);
            this.txtboxDetailsOpen.TabIndex = 14;
            this.txtboxDetailsOpen.TextChanged += new System.EventHandler(this.txtboxDetailsOpen_TextChanged);
            // 
            // chkboxDetailsClosed
            // 
            this.chkboxDetailsClosed.AutoSize = true;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Left = 10;
            gridBagConstraint10.Insets.Right = 10;
            gridBagConstraint10.OriginX = 0;
            gridBagConstraint10.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsClosed, gridBagConstraint10);
            this.chkboxDetailsClosed.Location = new System.Drawing.Point(20, 57);
            this.chkboxDetailsClosed.Name = "chkboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsClosed, new System.Drawing.Size(369, 15));
            this.chkboxDetailsClosed.Size = new System.Drawing.Size(230, 17);
            this.chkboxDetailsClosed.TabIndex = 6;
            this.chkboxDetailsClosed.Text = "Add Text for Finding Details (Closed Status)";
            this.chkboxDetailsClosed.UseVisualStyleBackColor = true;
            this.chkboxDetailsClosed.CheckedChanged += new System.EventHandler(this.chkboxDetailsClosed_CheckedChanged);
            // 
            // chkboxCommentsOpen
            // 
            this.chkboxCommentsOpen.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Left = 20;
            gridBagConstraint11.Insets.Right = 10;
            gridBagConstraint11.Insets.Top = 10;
            gridBagConstraint11.OriginX = 1;
            gridBagConstraint11.OriginY = 4;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsOpen, gridBagConstraint11);
            this.chkboxCommentsOpen.Location = new System.Drawing.Point(419, 108);
            this.chkboxCommentsOpen.Name = "chkboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsOpen, new System.Drawing.Size(371, 14));
            this.chkboxCommentsOpen.Size = new System.Drawing.Size(241, 17);
            this.chkboxCommentsOpen.TabIndex = 15;
            this.chkboxCommentsOpen.Text = "Add Text for Finding Comments (Open Status)";
            this.chkboxCommentsOpen.UseVisualStyleBackColor = true;
            this.chkboxCommentsOpen.CheckedChanged += new System.EventHandler(this.chkboxCommentsOpen_CheckedChanged);
            // 
            // chkboxDetailsOpen
            // 
            this.chkboxDetailsOpen.AutoSize = true;
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Left = 10;
            gridBagConstraint12.Insets.Right = 10;
            gridBagConstraint12.Insets.Top = 10;
            gridBagConstraint12.OriginX = 0;
            gridBagConstraint12.OriginY = 4;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsOpen, gridBagConstraint12);
            this.chkboxDetailsOpen.Location = new System.Drawing.Point(20, 108);
            this.chkboxDetailsOpen.Name = "chkboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsOpen, new System.Drawing.Size(369, 14));
            this.chkboxDetailsOpen.Size = new System.Drawing.Size(224, 17);
            this.chkboxDetailsOpen.TabIndex = 13;
            this.chkboxDetailsOpen.Text = "Add Text for Finding Details (Open Status)";
            this.chkboxDetailsOpen.UseVisualStyleBackColor = true;
            this.chkboxDetailsOpen.CheckedChanged += new System.EventHandler(this.chkboxDetailsOpen_CheckedChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 14);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(816, 10);
            this.ultraPanel2.TabIndex = 60;
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(816, 14);
            this.ulblTitle.TabIndex = 10;
            this.ulblTitle.Text = "Load one or more SCAP files to create CKLs/CKLBs";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance10.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance10.FontData.Name = "Webdings";
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance10;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1180, -2);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelp.TabIndex = 58;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.AutoSize = true;
            this.ubtnRemoveAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveAll.Location = new System.Drawing.Point(3, 37);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Size = new System.Drawing.Size(81, 28);
            this.ubtnRemoveAll.TabIndex = 11;
            this.ubtnRemoveAll.Text = "Remove All";
            ultraToolTipInfo4.ToolTipTitle = "Remove all SCAP Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveAll, ultraToolTipInfo4);
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // ubtnLoadSCAPZip
            // 
            this.ubtnLoadSCAPZip.AccessibleName = "ugspltVert";
            this.ubtnLoadSCAPZip.AutoSize = true;
            this.ubtnLoadSCAPZip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnLoadSCAPZip.Location = new System.Drawing.Point(86, 3);
            this.ubtnLoadSCAPZip.Name = "ubtnLoadSCAPZip";
            this.ubtnLoadSCAPZip.Size = new System.Drawing.Size(109, 28);
            this.ubtnLoadSCAPZip.TabIndex = 2;
            this.ubtnLoadSCAPZip.Text = "Load SCAP (ZIP)";
            ultraToolTipInfo5.ToolTipTitle = "Load SCAP Files from ZIP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadSCAPZip, ultraToolTipInfo5);
            this.ubtnLoadSCAPZip.Click += new System.EventHandler(this.ubtnLoadSCAPZip_Click);
            // 
            // ubtnFindSCAP
            // 
            this.ubtnFindSCAP.AccessibleName = "ugspltVert";
            this.ubtnFindSCAP.AutoSize = true;
            this.ubtnFindSCAP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFindSCAP.Location = new System.Drawing.Point(201, 3);
            this.ubtnFindSCAP.Name = "ubtnFindSCAP";
            this.ubtnFindSCAP.Size = new System.Drawing.Size(149, 28);
            this.ubtnFindSCAP.TabIndex = 1;
            this.ubtnFindSCAP.Text = "Load SCAP from Folder";
            ultraToolTipInfo6.ToolTipTitle = "Load SCAP Files from Folder";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnFindSCAP, ultraToolTipInfo6);
            this.ubtnFindSCAP.Click += new System.EventHandler(this.ubtnFindSCAP_Click);
            // 
            // ubtnLoadSCAP
            // 
            this.ubtnLoadSCAP.AccessibleName = "ugspltVert";
            this.ubtnLoadSCAP.AutoSize = true;
            this.ubtnLoadSCAP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnLoadSCAP.Location = new System.Drawing.Point(3, 3);
            this.ubtnLoadSCAP.Name = "ubtnLoadSCAP";
            this.ubtnLoadSCAP.Size = new System.Drawing.Size(77, 28);
            this.ubtnLoadSCAP.TabIndex = 0;
            this.ubtnLoadSCAP.Text = "Load SCAP";
            ultraToolTipInfo7.ToolTipTitle = "Load SCAP Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadSCAP, ultraToolTipInfo7);
            this.ubtnLoadSCAP.Click += new System.EventHandler(this.ubtnLoadSCAP_Click);
            // 
            // upnlLeft
            // 
            // 
            // upnlLeft.ClientArea
            // 
            this.upnlLeft.ClientArea.Controls.Add(this.ugSCAP);
            this.upnlLeft.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.upnlLeft.ClientArea.Controls.Add(this.ulblSCAP);
            this.upnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.upnlLeft.Location = new System.Drawing.Point(0, 313);
            this.upnlLeft.Name = "upnlLeft";
            this.upnlLeft.Size = new System.Drawing.Size(416, 385);
            this.upnlLeft.TabIndex = 2;
            // 
            // ugSCAP
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance25;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAP.Location = new System.Drawing.Point(0, 110);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(416, 275);
            this.ugSCAP.TabIndex = 1;
            this.ugSCAP.Text = "ultraGrid1";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            this.ugSCAP.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAP_ClickCellButton);
            this.ugSCAP.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSCAP_AfterSortChange);
            this.ugSCAP.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSCAP_AfterColPosChanged);
            this.ugSCAP.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSCAP_AfterRowFilterChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadSCAP);
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadSCAPZip);
            this.flowLayoutPanel2.Controls.Add(this.ubtnFindSCAP);
            this.flowLayoutPanel2.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(416, 68);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // ulblSCAP
            // 
            this.ulblSCAP.AutoSize = true;
            this.ulblSCAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSCAP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSCAP.Location = new System.Drawing.Point(0, 0);
            this.ulblSCAP.Name = "ulblSCAP";
            this.ulblSCAP.Padding = new System.Drawing.Size(10, 10);
            this.ulblSCAP.Size = new System.Drawing.Size(416, 42);
            this.ulblSCAP.TabIndex = 0;
            this.ulblSCAP.Text = "SCAP Files";
            // 
            // ugSTIG
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIG.DisplayLayout.Appearance = appearance37;
            this.ugSTIG.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIG.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIG.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ugSTIG.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIG.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ugSTIG.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIG.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIG.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIG.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ugSTIG.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIG.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIG.DisplayLayout.Override.CellAppearance = appearance44;
            this.ugSTIG.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIG.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIG.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance20.TextHAlignAsString = "Left";
            this.ugSTIG.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugSTIG.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIG.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIG.DisplayLayout.Override.RowAppearance = appearance21;
            this.ugSTIG.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIG.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSTIG.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIG.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIG.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIG.Location = new System.Drawing.Point(0, 42);
            this.ugSTIG.Name = "ugSTIG";
            this.ugSTIG.Size = new System.Drawing.Size(394, 343);
            this.ugSTIG.TabIndex = 5;
            this.ugSTIG.Text = "ultraGrid2";
            this.ugSTIG.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIG_InitializeLayout);
            this.ugSTIG.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIG_AfterSortChange);
            this.ugSTIG.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIG_AfterColPosChanged);
            this.ugSTIG.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIG_AfterRowFilterChanged);
            // 
            // ulblSTIG
            // 
            this.ulblSTIG.AutoSize = true;
            this.ulblSTIG.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIG.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSTIG.Location = new System.Drawing.Point(0, 0);
            this.ulblSTIG.Name = "ulblSTIG";
            this.ulblSTIG.Padding = new System.Drawing.Size(10, 10);
            this.ulblSTIG.Size = new System.Drawing.Size(394, 42);
            this.ulblSTIG.TabIndex = 4;
            this.ulblSTIG.Text = "STIGs from STIG Library";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(236, 390);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(312, 32);
            this.ultraProgressBar1.TabIndex = 26;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.upnlLeft);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.upnlTop);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(816, 698);
            this.ultraPanel1.TabIndex = 28;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ugSTIG);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblSTIG);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(422, 313);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(394, 385);
            this.ultraPanel3.TabIndex = 8;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(416, 313);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 385);
            this.ultraSplitter2.TabIndex = 7;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 307);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 280;
            this.ultraSplitter1.Size = new System.Drawing.Size(816, 6);
            this.ultraSplitter1.TabIndex = 6;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSCAPtoCKL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucSCAPtoCKL";
            this.Size = new System.Drawing.Size(714, 592);
            this.Load += new System.EventHandler(this.ucSCAPtoCKL_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSCAPtoCKL_VisibleChanged);
            this.upnlTop.ClientArea.ResumeLayout(false);
            this.upnlTop.ClientArea.PerformLayout();
            this.upnlTop.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.upnlLeft.ClientArea.ResumeLayout(false);
            this.upnlLeft.ClientArea.PerformLayout();
            this.upnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIG)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel upnlTop;
        private Infragistics.Win.Misc.UltraButton ubtnCreateCKL;
        private Infragistics.Win.Misc.UltraButton ubtnLoadSCAPZip;
        private Infragistics.Win.Misc.UltraButton ubtnFindSCAP;
        private Infragistics.Win.Misc.UltraButton ubtnLoadSCAP;
        private System.Windows.Forms.TextBox txtboxDetailsClosed;
        private System.Windows.Forms.CheckBox chkboxDetailsClosed;
        private System.Windows.Forms.CheckBox chkboxCommentsClosed;
        private System.Windows.Forms.TextBox txtboxCommentsClosed;
        private Infragistics.Win.Misc.UltraPanel upnlLeft;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAP;
        private Infragistics.Win.Misc.UltraLabel ulblSCAP;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIG;
        private Infragistics.Win.Misc.UltraLabel ulblSTIG;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraLabel ulblMissingSTIGs;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.TextBox txtboxCommentsOpen;
        private System.Windows.Forms.CheckBox chkboxCommentsOpen;
        private System.Windows.Forms.TextBox txtboxDetailsOpen;
        private System.Windows.Forms.CheckBox chkboxDetailsOpen;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSavePath;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraButton ubtnOverride;
        private System.Windows.Forms.CheckBox chkboxRemoveFQDN;
        private System.Windows.Forms.CheckBox chkboxRemoveLocalHost;
        private System.Windows.Forms.CheckBox chkboxUseSCAP;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblFileType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFileType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    }
}
