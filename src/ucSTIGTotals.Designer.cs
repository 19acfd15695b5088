namespace ZentaTia
{
    partial class ucSTIGTotals
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHeader;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIGTotals;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblCatIII;
        private Infragistics.Win.Misc.UltraLabel ulblCatIIITitle;
        private Infragistics.Win.Misc.UltraLabel ulblCatII;
        private Infragistics.Win.Misc.UltraLabel ulblCatIITitle;
        private Infragistics.Win.Misc.UltraLabel ulblCatI;
        private Infragistics.Win.Misc.UltraLabel ulblCatITitle;
        private Infragistics.Win.Misc.UltraLabel ulblTotal;
        private Infragistics.Win.Misc.UltraLabel ulblTotalTitle;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.Misc.UltraLabel ulblVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblVeryHighTitle;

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
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            this.lblHeader = new System.Windows.Forms.Label();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ugSTIGTotals = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ulblVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVeryHighTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatIIITitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatIITitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCatITitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTotalTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGTotals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(204, 837);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(106, 18);
            this.lblHeader.TabIndex = 17;
            this.lblHeader.Text = "Totals by STIG";
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.Image = global::ZentaTia.Properties.Resources.excel;
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance39;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(1213, 0);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 16;
            ultraToolTipInfo4.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo4);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ugSTIGTotals
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGTotals.DisplayLayout.Appearance = appearance44;
            this.ugSTIGTotals.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGTotals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGTotals.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.ugSTIGTotals.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGTotals.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGTotals.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGTotals.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.ugSTIGTotals.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGTotals.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGTotals.DisplayLayout.Override.CellAppearance = appearance51;
            this.ugSTIGTotals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGTotals.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGTotals.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlignAsString = "Left";
            this.ugSTIGTotals.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ugSTIGTotals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGTotals.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGTotals.DisplayLayout.Override.RowAppearance = appearance54;
            this.ugSTIGTotals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGTotals.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.ugSTIGTotals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGTotals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGTotals.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGTotals.Location = new System.Drawing.Point(0, 204);
            this.ugSTIGTotals.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSTIGTotals.Name = "ugSTIGTotals";
            this.ugSTIGTotals.Size = new System.Drawing.Size(1254, 916);
            this.ugSTIGTotals.TabIndex = 18;
            this.ugSTIGTotals.Text = "ultraGrid1";
            this.ugSTIGTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGTotals_InitializeLayout);
            this.ugSTIGTotals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugSTIGTotals_InitializeRow);
            this.ugSTIGTotals.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugSTIGTotals_DoubleClickCell);
            this.ugSTIGTotals.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGTotals_AfterRowFilterChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1254, 14);
            this.ulblTitle.TabIndex = 19;
            this.ulblTitle.Text = "Total findings from all loaded test results by STIG";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSTIGTotals);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1120);
            this.ultraPanel1.TabIndex = 20;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel1.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel1.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel1.Controls.Add(this.pbFilter);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 168);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1254, 36);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance57.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance57;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(1173, 0);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 35;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo5);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance58.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance58.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance58;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(1133, 0);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 32;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo6);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.Image = global::ZentaTia.Properties.Resources.reset;
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance59.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance59;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(1093, 0);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 34;
            ultraToolTipInfo8.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo8.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo8);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(1053, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 33;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo9);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance60.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance60.FontData.Name = "Webdings";
            appearance60.TextHAlignAsString = "Center";
            appearance60.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance60;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1216, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 21;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHigh);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblVeryHighTitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatII);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatIITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatI);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblCatITitle);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotal);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.ulblTotalTitle);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGridBagLayoutPanel1.MaximumSize = new System.Drawing.Size(1254, 154);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(15);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(1254, 154);
            this.ultraGridBagLayoutPanel1.TabIndex = 29;
            // 
            // ulblVeryHigh
            // 
            appearance62.BorderColor = System.Drawing.Color.White;
            appearance62.FontData.BoldAsString = "True";
            appearance62.ForeColor = System.Drawing.Color.White;
            appearance62.TextHAlignAsString = "Center";
            appearance62.TextVAlignAsString = "Middle";
            this.ulblVeryHigh.Appearance = appearance62;
            this.ulblVeryHigh.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblVeryHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint21.Insets.Left = 10;
            gridBagConstraint21.Insets.Right = 10;
            gridBagConstraint21.OriginX = 1;
            gridBagConstraint21.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHigh, gridBagConstraint21);
            this.ulblVeryHigh.Location = new System.Drawing.Point(270, 62);
            this.ulblVeryHigh.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblVeryHigh.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblVeryHigh.Name = "ulblVeryHigh";
            this.ulblVeryHigh.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHigh, new System.Drawing.Size(276, 61));
            this.ulblVeryHigh.Size = new System.Drawing.Size(225, 62);
            this.ulblVeryHigh.TabIndex = 10;
            // 
            // ulblVeryHighTitle
            // 
            appearance63.BorderColor = System.Drawing.Color.White;
            appearance63.FontData.BoldAsString = "True";
            appearance63.ForeColor = System.Drawing.Color.White;
            appearance63.TextHAlignAsString = "Center";
            appearance63.TextVAlignAsString = "Middle";
            this.ulblVeryHighTitle.Appearance = appearance63;
            this.ulblVeryHighTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblVeryHighTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Left = 10;
            gridBagConstraint22.Insets.Right = 10;
            gridBagConstraint22.OriginX = 1;
            gridBagConstraint22.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblVeryHighTitle, gridBagConstraint22);
            this.ulblVeryHighTitle.Location = new System.Drawing.Point(270, 15);
            this.ulblVeryHighTitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblVeryHighTitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblVeryHighTitle.Name = "ulblVeryHighTitle";
            this.ulblVeryHighTitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblVeryHighTitle, new System.Drawing.Size(276, 38));
            this.ulblVeryHighTitle.Size = new System.Drawing.Size(225, 46);
            this.ulblVeryHighTitle.TabIndex = 9;
            this.ulblVeryHighTitle.Text = "Very High";
            // 
            // ulblCatIII
            // 
            appearance65.BorderColor = System.Drawing.Color.White;
            appearance65.FontData.BoldAsString = "True";
            appearance65.ForeColor = System.Drawing.Color.White;
            appearance65.TextHAlignAsString = "Center";
            appearance65.TextVAlignAsString = "Middle";
            this.ulblCatIII.Appearance = appearance65;
            this.ulblCatIII.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.Insets.Left = 10;
            gridBagConstraint23.Insets.Right = 10;
            gridBagConstraint23.OriginX = 4;
            gridBagConstraint23.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIII, gridBagConstraint23);
            this.ulblCatIII.Location = new System.Drawing.Point(1005, 62);
            this.ulblCatIII.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIII.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatIII.Name = "ulblCatIII";
            this.ulblCatIII.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIII, new System.Drawing.Size(276, 61));
            this.ulblCatIII.Size = new System.Drawing.Size(224, 62);
            this.ulblCatIII.TabIndex = 8;
            // 
            // ulblCatIIITitle
            // 
            appearance66.BorderColor = System.Drawing.Color.White;
            appearance66.FontData.BoldAsString = "True";
            appearance66.ForeColor = System.Drawing.Color.White;
            appearance66.TextHAlignAsString = "Center";
            appearance66.TextVAlignAsString = "Middle";
            this.ulblCatIIITitle.Appearance = appearance66;
            this.ulblCatIIITitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatIIITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.Insets.Left = 10;
            gridBagConstraint24.Insets.Right = 10;
            gridBagConstraint24.OriginX = 4;
            gridBagConstraint24.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIIITitle, gridBagConstraint24);
            this.ulblCatIIITitle.Location = new System.Drawing.Point(1005, 15);
            this.ulblCatIIITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIIITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatIIITitle.Name = "ulblCatIIITitle";
            this.ulblCatIIITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIIITitle, new System.Drawing.Size(276, 38));
            this.ulblCatIIITitle.Size = new System.Drawing.Size(224, 46);
            this.ulblCatIIITitle.TabIndex = 5;
            this.ulblCatIIITitle.Text = "CAT III";
            // 
            // ulblCatII
            // 
            appearance68.BorderColor = System.Drawing.Color.White;
            appearance68.FontData.BoldAsString = "True";
            appearance68.ForeColor = System.Drawing.Color.White;
            appearance68.TextHAlignAsString = "Center";
            appearance68.TextVAlignAsString = "Middle";
            this.ulblCatII.Appearance = appearance68;
            this.ulblCatII.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatII.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.Insets.Left = 10;
            gridBagConstraint25.Insets.Right = 10;
            gridBagConstraint25.OriginX = 3;
            gridBagConstraint25.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatII, gridBagConstraint25);
            this.ulblCatII.Location = new System.Drawing.Point(760, 62);
            this.ulblCatII.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatII.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatII.Name = "ulblCatII";
            this.ulblCatII.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatII, new System.Drawing.Size(276, 61));
            this.ulblCatII.Size = new System.Drawing.Size(225, 62);
            this.ulblCatII.TabIndex = 8;
            // 
            // ulblCatIITitle
            // 
            appearance69.BorderColor = System.Drawing.Color.White;
            appearance69.FontData.BoldAsString = "True";
            appearance69.ForeColor = System.Drawing.Color.White;
            appearance69.TextHAlignAsString = "Center";
            appearance69.TextVAlignAsString = "Middle";
            this.ulblCatIITitle.Appearance = appearance69;
            this.ulblCatIITitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatIITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.Insets.Left = 10;
            gridBagConstraint26.Insets.Right = 10;
            gridBagConstraint26.OriginX = 3;
            gridBagConstraint26.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatIITitle, gridBagConstraint26);
            this.ulblCatIITitle.Location = new System.Drawing.Point(760, 15);
            this.ulblCatIITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatIITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatIITitle.Name = "ulblCatIITitle";
            this.ulblCatIITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatIITitle, new System.Drawing.Size(276, 38));
            this.ulblCatIITitle.Size = new System.Drawing.Size(225, 46);
            this.ulblCatIITitle.TabIndex = 2;
            this.ulblCatIITitle.Text = "CAT II";
            // 
            // ulblCatI
            // 
            appearance71.BorderColor = System.Drawing.Color.White;
            appearance71.FontData.BoldAsString = "True";
            appearance71.ForeColor = System.Drawing.Color.White;
            appearance71.TextHAlignAsString = "Center";
            appearance71.TextVAlignAsString = "Middle";
            this.ulblCatI.Appearance = appearance71;
            this.ulblCatI.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatI.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Left = 10;
            gridBagConstraint27.Insets.Right = 10;
            gridBagConstraint27.OriginX = 2;
            gridBagConstraint27.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatI, gridBagConstraint27);
            this.ulblCatI.Location = new System.Drawing.Point(515, 62);
            this.ulblCatI.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatI.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblCatI.Name = "ulblCatI";
            this.ulblCatI.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatI, new System.Drawing.Size(276, 61));
            this.ulblCatI.Size = new System.Drawing.Size(225, 62);
            this.ulblCatI.TabIndex = 8;
            // 
            // ulblCatITitle
            // 
            appearance72.BorderColor = System.Drawing.Color.White;
            appearance72.FontData.BoldAsString = "True";
            appearance72.ForeColor = System.Drawing.Color.White;
            appearance72.TextHAlignAsString = "Center";
            appearance72.TextVAlignAsString = "Middle";
            this.ulblCatITitle.Appearance = appearance72;
            this.ulblCatITitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCatITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Left = 10;
            gridBagConstraint28.Insets.Right = 10;
            gridBagConstraint28.OriginX = 2;
            gridBagConstraint28.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblCatITitle, gridBagConstraint28);
            this.ulblCatITitle.Location = new System.Drawing.Point(515, 15);
            this.ulblCatITitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblCatITitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblCatITitle.Name = "ulblCatITitle";
            this.ulblCatITitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblCatITitle, new System.Drawing.Size(276, 38));
            this.ulblCatITitle.Size = new System.Drawing.Size(225, 46);
            this.ulblCatITitle.TabIndex = 3;
            this.ulblCatITitle.Text = "CAT I";
            // 
            // ulblTotal
            // 
            appearance56.BorderColor = System.Drawing.Color.White;
            appearance56.FontData.BoldAsString = "True";
            appearance56.ForeColor = System.Drawing.Color.White;
            appearance56.TextHAlignAsString = "Center";
            appearance56.TextVAlignAsString = "Middle";
            this.ulblTotal.Appearance = appearance56;
            this.ulblTotal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.Insets.Left = 10;
            gridBagConstraint29.Insets.Right = 10;
            gridBagConstraint29.OriginX = 0;
            gridBagConstraint29.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotal, gridBagConstraint29);
            this.ulblTotal.Location = new System.Drawing.Point(25, 62);
            this.ulblTotal.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblTotal.MaximumSize = new System.Drawing.Size(225, 62);
            this.ulblTotal.Name = "ulblTotal";
            this.ulblTotal.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotal, new System.Drawing.Size(276, 61));
            this.ulblTotal.Size = new System.Drawing.Size(225, 62);
            this.ulblTotal.TabIndex = 1;
            // 
            // ulblTotalTitle
            // 
            appearance73.BorderColor = System.Drawing.Color.White;
            appearance73.FontData.BoldAsString = "True";
            appearance73.ForeColor = System.Drawing.Color.White;
            appearance73.TextHAlignAsString = "Center";
            appearance73.TextVAlignAsString = "Middle";
            this.ulblTotalTitle.Appearance = appearance73;
            this.ulblTotalTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotalTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.Insets.Left = 10;
            gridBagConstraint30.Insets.Right = 10;
            gridBagConstraint30.OriginX = 0;
            gridBagConstraint30.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ulblTotalTitle, gridBagConstraint30);
            this.ulblTotalTitle.Location = new System.Drawing.Point(25, 15);
            this.ulblTotalTitle.Margin = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.ulblTotalTitle.MaximumSize = new System.Drawing.Size(225, 46);
            this.ulblTotalTitle.Name = "ulblTotalTitle";
            this.ulblTotalTitle.Padding = new System.Drawing.Size(10, 5);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ulblTotalTitle, new System.Drawing.Size(276, 38));
            this.ulblTotalTitle.Size = new System.Drawing.Size(225, 46);
            this.ulblTotalTitle.TabIndex = 0;
            this.ulblTotalTitle.Text = "TOTAL";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSTIGTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.lblHeader);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucSTIGTotals";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.ucSTIGTotals_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSTIGTotals_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGTotals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
