namespace ZentaTia
{
    partial class ucRenameFiles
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRename = new Infragistics.Win.Misc.UltraButton();
            this.lblCurrFile = new System.Windows.Forms.Label();
            this.lblSample = new System.Windows.Forms.Label();
            this.ulblDuplicateFiles = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxHostTitle = new System.Windows.Forms.CheckBox();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.txtboxEnd = new System.Windows.Forms.TextBox();
            this.txtboxBegin = new System.Windows.Forms.TextBox();
            this.txtboxSep = new System.Windows.Forms.TextBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.lblBegin = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.ulblTitle = new System.Windows.Forms.Label();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugOrig = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulblOrigFiles = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ulblNewFiles = new Infragistics.Win.Misc.UltraLabel();
            this.ugNew = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNew)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkboxHostTitle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(836, 210);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.Name = "Webdings";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance1;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(801, 0);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 26;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnRename);
            this.flowLayoutPanel1.Controls.Add(this.lblCurrFile);
            this.flowLayoutPanel1.Controls.Add(this.lblSample);
            this.flowLayoutPanel1.Controls.Add(this.ulblDuplicateFiles);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 134);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(836, 64);
            this.flowLayoutPanel1.TabIndex = 13;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ubtnRename
            // 
            this.ubtnRename.AutoSize = true;
            this.ubtnRename.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRename.Location = new System.Drawing.Point(3, 13);
            this.ubtnRename.Name = "ubtnRename";
            this.ubtnRename.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRename.Size = new System.Drawing.Size(129, 38);
            this.ubtnRename.TabIndex = 8;
            this.ubtnRename.Text = "Rename All Files";
            this.ubtnRename.Click += new System.EventHandler(this.ubtnRename_Click);
            // 
            // lblCurrFile
            // 
            this.lblCurrFile.AutoSize = true;
            this.lblCurrFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrFile.Location = new System.Drawing.Point(138, 10);
            this.lblCurrFile.Name = "lblCurrFile";
            this.lblCurrFile.Padding = new System.Windows.Forms.Padding(30, 10, 0, 10);
            this.lblCurrFile.Size = new System.Drawing.Size(198, 37);
            this.lblCurrFile.TabIndex = 11;
            this.lblCurrFile.Text = "Current Filename Format:";
            // 
            // lblSample
            // 
            this.lblSample.AutoSize = true;
            this.lblSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSample.Location = new System.Drawing.Point(342, 10);
            this.lblSample.Name = "lblSample";
            this.lblSample.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.lblSample.Size = new System.Drawing.Size(47, 37);
            this.lblSample.TabIndex = 7;
            this.lblSample.Text = "NAME";
            // 
            // ulblDuplicateFiles
            // 
            appearance2.BackColor = System.Drawing.Color.DarkOrange;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ulblDuplicateFiles.Appearance = appearance2;
            this.ulblDuplicateFiles.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblDuplicateFiles.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblDuplicateFiles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblDuplicateFiles.Location = new System.Drawing.Point(412, 13);
            this.ulblDuplicateFiles.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ulblDuplicateFiles.Name = "ulblDuplicateFiles";
            this.ulblDuplicateFiles.Size = new System.Drawing.Size(253, 27);
            this.ulblDuplicateFiles.TabIndex = 12;
            this.ulblDuplicateFiles.Text = "Renaming will create duplicate files";
            // 
            // chkboxHostTitle
            // 
            this.chkboxHostTitle.AutoSize = true;
            this.chkboxHostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHostTitle.Location = new System.Drawing.Point(0, 97);
            this.chkboxHostTitle.Name = "chkboxHostTitle";
            this.chkboxHostTitle.Padding = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.chkboxHostTitle.Size = new System.Drawing.Size(836, 37);
            this.chkboxHostTitle.TabIndex = 6;
            this.chkboxHostTitle.Text = "Use Title/Hostname (Default is Hostname/Title)";
            this.chkboxHostTitle.UseVisualStyleBackColor = true;
            this.chkboxHostTitle.CheckedChanged += new System.EventHandler(this.chkboxHostTitle_CheckedChanged);
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxEnd);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxBegin);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxSep);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblSeparator);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblBegin);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblEnd);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(836, 84);
            this.ultraGridBagLayoutPanel1.TabIndex = 12;
            // 
            // txtboxEnd
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 5;
            gridBagConstraint1.Insets.Left = 24;
            gridBagConstraint1.OriginX = 2;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxEnd, gridBagConstraint1);
            this.txtboxEnd.Location = new System.Drawing.Point(484, 45);
            this.txtboxEnd.Name = "txtboxEnd";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxEnd, new System.Drawing.Size(192, 20));
            this.txtboxEnd.Size = new System.Drawing.Size(352, 20);
            this.txtboxEnd.TabIndex = 2;
            this.txtboxEnd.TextChanged += new System.EventHandler(this.txtboxEnd_TextChanged);
            // 
            // txtboxBegin
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 5;
            gridBagConstraint2.Insets.Left = 24;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxBegin, gridBagConstraint2);
            this.txtboxBegin.Location = new System.Drawing.Point(150, 45);
            this.txtboxBegin.Name = "txtboxBegin";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxBegin, new System.Drawing.Size(168, 20));
            this.txtboxBegin.Size = new System.Drawing.Size(310, 20);
            this.txtboxBegin.TabIndex = 1;
            this.txtboxBegin.TextChanged += new System.EventHandler(this.txtboxBegin_TextChanged);
            // 
            // txtboxSep
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Bottom = 5;
            gridBagConstraint3.Insets.Left = 24;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxSep, gridBagConstraint3);
            this.txtboxSep.Location = new System.Drawing.Point(24, 45);
            this.txtboxSep.Name = "txtboxSep";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxSep, new System.Drawing.Size(48, 20));
            this.txtboxSep.Size = new System.Drawing.Size(102, 20);
            this.txtboxSep.TabIndex = 0;
            this.txtboxSep.TextChanged += new System.EventHandler(this.txtboxSep_TextChanged);
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Bottom = 10;
            gridBagConstraint4.Insets.Left = 20;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblSeparator, gridBagConstraint4);
            this.lblSeparator.Location = new System.Drawing.Point(20, 10);
            this.lblSeparator.Name = "lblSeparator";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblSeparator, new System.Drawing.Size(53, 13));
            this.lblSeparator.Size = new System.Drawing.Size(53, 13);
            this.lblSeparator.TabIndex = 3;
            this.lblSeparator.Text = "Separator";
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 10;
            gridBagConstraint5.Insets.Left = 20;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblBegin, gridBagConstraint5);
            this.lblBegin.Location = new System.Drawing.Point(146, 10);
            this.lblBegin.Name = "lblBegin";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblBegin, new System.Drawing.Size(111, 13));
            this.lblBegin.Size = new System.Drawing.Size(111, 13);
            this.lblBegin.TabIndex = 4;
            this.lblBegin.Text = "Beginning of Filename";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Bottom = 10;
            gridBagConstraint6.Insets.Left = 20;
            gridBagConstraint6.OriginX = 2;
            gridBagConstraint6.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblEnd, gridBagConstraint6);
            this.lblEnd.Location = new System.Drawing.Point(480, 10);
            this.lblEnd.Name = "lblEnd";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblEnd, new System.Drawing.Size(83, 13));
            this.lblEnd.Size = new System.Drawing.Size(83, 13);
            this.lblEnd.TabIndex = 5;
            this.lblEnd.Text = "End of Filename";
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(497, 13);
            this.ulblTitle.TabIndex = 9;
            this.ulblTitle.Text = "Define a naming convention below to rename all files using hostname and STIG info from the CKL/CKLB";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 210);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 100;
            this.ultraSplitter1.Size = new System.Drawing.Size(836, 6);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugOrig);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblOrigFiles);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(408, 512);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ugOrig
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugOrig.DisplayLayout.Appearance = appearance3;
            this.ugOrig.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugOrig.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOrig.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOrig.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugOrig.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOrig.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugOrig.DisplayLayout.MaxColScrollRegions = 1;
            this.ugOrig.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugOrig.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugOrig.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugOrig.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugOrig.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugOrig.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugOrig.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugOrig.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugOrig.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOrig.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugOrig.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugOrig.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugOrig.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugOrig.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugOrig.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugOrig.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugOrig.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugOrig.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugOrig.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugOrig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugOrig.Location = new System.Drawing.Point(0, 36);
            this.ugOrig.Name = "ugOrig";
            this.ugOrig.Size = new System.Drawing.Size(408, 476);
            this.ugOrig.TabIndex = 1;
            this.ugOrig.Text = "ultraGrid1";
            this.ugOrig.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugOrig_InitializeLayout);
            // 
            // ulblOrigFiles
            // 
            this.ulblOrigFiles.AutoSize = true;
            this.ulblOrigFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblOrigFiles.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblOrigFiles.Location = new System.Drawing.Point(0, 0);
            this.ulblOrigFiles.Name = "ulblOrigFiles";
            this.ulblOrigFiles.Padding = new System.Drawing.Size(5, 5);
            this.ulblOrigFiles.Size = new System.Drawing.Size(408, 36);
            this.ulblOrigFiles.TabIndex = 2;
            this.ulblOrigFiles.Text = "Original File Names";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(408, 216);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 512);
            this.ultraSplitter2.TabIndex = 3;
            // 
            // ulblNewFiles
            // 
            this.ulblNewFiles.AutoSize = true;
            this.ulblNewFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNewFiles.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblNewFiles.Location = new System.Drawing.Point(414, 216);
            this.ulblNewFiles.Name = "ulblNewFiles";
            this.ulblNewFiles.Padding = new System.Drawing.Size(5, 5);
            this.ulblNewFiles.Size = new System.Drawing.Size(422, 36);
            this.ulblNewFiles.TabIndex = 4;
            this.ulblNewFiles.Text = "New Filenames";
            // 
            // ugNew
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugNew.DisplayLayout.Appearance = appearance15;
            this.ugNew.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNew.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNew.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNew.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ugNew.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNew.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ugNew.DisplayLayout.MaxColScrollRegions = 1;
            this.ugNew.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugNew.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugNew.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ugNew.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugNew.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ugNew.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugNew.DisplayLayout.Override.CellAppearance = appearance22;
            this.ugNew.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugNew.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNew.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ugNew.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ugNew.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugNew.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ugNew.DisplayLayout.Override.RowAppearance = appearance25;
            this.ugNew.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugNew.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ugNew.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugNew.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugNew.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNew.Location = new System.Drawing.Point(414, 252);
            this.ugNew.Name = "ugNew";
            this.ugNew.Size = new System.Drawing.Size(422, 476);
            this.ugNew.TabIndex = 5;
            this.ugNew.Text = "ultraGrid2";
            this.ugNew.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugNew_InitializeLayout);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(256, 400);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(312, 32);
            this.ultraProgressBar1.TabIndex = 25;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ucRenameFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ugNew);
            this.Controls.Add(this.ulblNewFiles);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucRenameFiles";
            this.Size = new System.Drawing.Size(836, 728);
            this.Load += new System.EventHandler(this.ucRenameFiles_Load);
            this.VisibleChanged += new System.EventHandler(this.ucRenameFiles_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOrig;
        private Infragistics.Win.Misc.UltraLabel ulblOrigFiles;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraLabel ulblNewFiles;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugNew;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.CheckBox chkboxHostTitle;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.TextBox txtboxEnd;
        private System.Windows.Forms.TextBox txtboxBegin;
        private System.Windows.Forms.TextBox txtboxSep;
        private System.Windows.Forms.Label ulblTitle;
        private Infragistics.Win.Misc.UltraButton ubtnRename;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.Label lblCurrFile;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblDuplicateFiles;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
    }
}
