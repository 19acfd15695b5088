namespace ZentaTia
{
    partial class ucEvaluateSTIGsummaryFiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnOpenSummaries;
        private Infragistics.Win.Misc.UltraButton ubtnOpenZip;
        private Infragistics.Win.Misc.UltraButton ubtnZips;
        private Infragistics.Win.Misc.UltraButton ubtnFindSummaries;
        private Infragistics.Win.Misc.UltraButton ubtnCKLfolders;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.Misc.UltraButton ubtnDashVersion;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashVersion = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOpenSummaries = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindSummaries = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCKLfolders = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(971, 704);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(244, 471);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(468, 49);
            this.ultraProgressBar1.TabIndex = 25;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 206);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(971, 498);
            this.ultraGrid1.TabIndex = 6;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 165);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(971, 41);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel4.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel4.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel4.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel4.Controls.Add(this.pbFilter);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(759, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(212, 41);
            this.flowLayoutPanel4.TabIndex = 36;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = ZentaTia.Properties.Resources.excel;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance14;
            this.ubtnExportExcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(173, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 32;
            this.ubtnExportExcel.UseAppStyling = false;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = ZentaTia.Properties.Resources.columnchooserblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance15;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(131, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 31;
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = ZentaTia.Properties.Resources.clearfilterblack;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance16;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(89, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 10;
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::ZentaTia.Properties.Resources.reset;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance17;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(47, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 30;
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(4, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 29;
            this.pbFilter.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashVersion);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(164, 38);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // ubtnDashVersion
            // 
            this.ubtnDashVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnDashVersion.Location = new System.Drawing.Point(10, 3);
            this.ubtnDashVersion.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ubtnDashVersion.Name = "ubtnDashVersion";
            this.ubtnDashVersion.Size = new System.Drawing.Size(154, 35);
            this.ubtnDashVersion.TabIndex = 7;
            this.ubtnDashVersion.Text = "RESULT NOT MATCHING";
            this.ubtnDashVersion.Click += new System.EventHandler(this.ubtnDashVersion_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance18.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.FontData.Name = "Webdings";
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance18;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(936, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 5;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenSummaries);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenZip);
            this.flowLayoutPanel1.Controls.Add(this.ubtnZips);
            this.flowLayoutPanel1.Controls.Add(this.ubtnFindSummaries);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCKLfolders);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 47);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(971, 118);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ubtnOpenSummaries
            // 
            this.ubtnOpenSummaries.AutoSize = true;
            this.ubtnOpenSummaries.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOpenSummaries.Location = new System.Drawing.Point(10, 5);
            this.ubtnOpenSummaries.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnOpenSummaries.Name = "ubtnOpenSummaries";
            this.ubtnOpenSummaries.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenSummaries.Size = new System.Drawing.Size(170, 39);
            this.ubtnOpenSummaries.TabIndex = 32;
            this.ubtnOpenSummaries.Text = "Open Summary XMLs";
            this.ubtnOpenSummaries.Click += new System.EventHandler(this.ubtnOpenSummaries_Click);
            // 
            // ubtnOpenZip
            // 
            this.ubtnOpenZip.AutoSize = true;
            this.ubtnOpenZip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOpenZip.Location = new System.Drawing.Point(220, 5);
            this.ubtnOpenZip.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnOpenZip.Name = "ubtnOpenZip";
            this.ubtnOpenZip.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOpenZip.Size = new System.Drawing.Size(99, 39);
            this.ubtnOpenZip.TabIndex = 33;
            this.ubtnOpenZip.Text = "Open ZIPs";
            this.ubtnOpenZip.Click += new System.EventHandler(this.ubtnOpenZip_Click);
            // 
            // ubtnZips
            // 
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.FontData.Name = "Webdings";
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ubtnZips.Appearance = appearance19;
            this.ubtnZips.AutoSize = true;
            this.ubtnZips.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnZips.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnZips.Location = new System.Drawing.Point(323, 23);
            this.ubtnZips.Margin = new System.Windows.Forms.Padding(0, 23, 15, 5);
            this.ubtnZips.Name = "ubtnZips";
            this.ubtnZips.ShowFocusRect = false;
            this.ubtnZips.ShowOutline = false;
            this.ubtnZips.Size = new System.Drawing.Size(24, 20);
            this.ubtnZips.TabIndex = 36;
            this.ubtnZips.Text = "i";
            this.ubtnZips.UseAppStyling = false;
            this.ubtnZips.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnZips.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnZips.Click += new System.EventHandler(this.ubtnZips_Click);
            // 
            // ubtnFindSummaries
            // 
            this.ubtnFindSummaries.AutoSize = true;
            this.ubtnFindSummaries.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFindSummaries.Location = new System.Drawing.Point(372, 5);
            this.ubtnFindSummaries.Margin = new System.Windows.Forms.Padding(10, 5, 4, 5);
            this.ubtnFindSummaries.Name = "ubtnFindSummaries";
            this.ubtnFindSummaries.Padding = new System.Drawing.Size(10, 5);
            this.ubtnFindSummaries.Size = new System.Drawing.Size(221, 39);
            this.ubtnFindSummaries.TabIndex = 34;
            this.ubtnFindSummaries.Text = "Find Summary XMLs in folder";
            this.ubtnFindSummaries.Click += new System.EventHandler(this.ubtnFindSummaries_Click);
            // 
            // ubtnCKLfolders
            // 
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance20.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance20.FontData.Name = "Webdings";
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ubtnCKLfolders.Appearance = appearance20;
            this.ubtnCKLfolders.AutoSize = true;
            this.ubtnCKLfolders.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnCKLfolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCKLfolders.Location = new System.Drawing.Point(597, 23);
            this.ubtnCKLfolders.Margin = new System.Windows.Forms.Padding(0, 23, 25, 5);
            this.ubtnCKLfolders.Name = "ubtnCKLfolders";
            this.ubtnCKLfolders.ShowFocusRect = false;
            this.ubtnCKLfolders.ShowOutline = false;
            this.ubtnCKLfolders.Size = new System.Drawing.Size(24, 20);
            this.ubtnCKLfolders.TabIndex = 37;
            this.ubtnCKLfolders.Text = "i";
            this.ubtnCKLfolders.UseAppStyling = false;
            this.ubtnCKLfolders.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnCKLfolders.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnCKLfolders.Click += new System.EventHandler(this.ubtnCKLfolders_Click);
            // 
            // ubtnRemoveSelected
            // 
            this.ubtnRemoveSelected.AutoSize = true;
            this.ubtnRemoveSelected.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveSelected.Location = new System.Drawing.Point(656, 5);
            this.ubtnRemoveSelected.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnRemoveSelected.Name = "ubtnRemoveSelected";
            this.ubtnRemoveSelected.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRemoveSelected.Size = new System.Drawing.Size(142, 39);
            this.ubtnRemoveSelected.TabIndex = 38;
            this.ubtnRemoveSelected.Text = "Remove Selected";
            this.ubtnRemoveSelected.Click += new System.EventHandler(this.ubtnRemoveSelected_Click);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.AutoSize = true;
            this.ubtnRemoveAll.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveAll.Location = new System.Drawing.Point(10, 54);
            this.ubtnRemoveAll.Margin = new System.Windows.Forms.Padding(10, 5, 30, 5);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRemoveAll.Size = new System.Drawing.Size(138, 39);
            this.ubtnRemoveAll.TabIndex = 35;
            this.ubtnRemoveAll.Text = "Remove All Files";
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(971, 47);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Load Evaluate STIG XML summary files to compare against CKLs/CKLBs";
            // 
            // ucEvaluateSTIGsummaryFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucEvaluateSTIGsummaryFiles";
            this.Size = new System.Drawing.Size(971, 704);
            this.Load += new System.EventHandler(this.ucEvaluateSTIGsummaryFiles_Load);
            this.VisibleChanged += new System.EventHandler(this.ucEvaluateSTIGsummaryFiles_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
