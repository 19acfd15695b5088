namespace ZentaTia
{
    partial class ucAnalyze
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support.
        /// </summary>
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Find and Replace", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Filter Grid", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ugAnalyze = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindReplace = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpGroupRuleID = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpShowbyCCI = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpSaveView = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkboxByControl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFilter = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnSaveView = new Infragistics.Win.Misc.UltraButton();
            this.ulblLoadView = new Infragistics.Win.Misc.UltraLabel();
            this.ufteLoadView = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ugAnalyze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkboxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkboxByControl)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugAnalyze
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAnalyze.DisplayLayout.Appearance = appearance1;
            this.ugAnalyze.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAnalyze.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnalyze.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnalyze.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugAnalyze.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnalyze.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugAnalyze.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAnalyze.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAnalyze.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAnalyze.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugAnalyze.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAnalyze.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugAnalyze.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAnalyze.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugAnalyze.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAnalyze.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnalyze.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugAnalyze.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugAnalyze.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugAnalyze.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugAnalyze.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugAnalyze.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAnalyze.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugAnalyze.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAnalyze.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAnalyze.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugAnalyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAnalyze.Location = new System.Drawing.Point(0, 162);
            this.ugAnalyze.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ugAnalyze.Name = "ugAnalyze";
            this.ugAnalyze.Size = new System.Drawing.Size(1100, 566);
            this.ugAnalyze.TabIndex = 0;
            this.ugAnalyze.Text = "Analyze";
            this.ugAnalyze.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAnalyze_InitializeLayout);
            this.ugAnalyze.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugAnalyze_BeforeCellActivate);
            this.ugAnalyze.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugAnalyze_DoubleClickCell);
            this.ugAnalyze.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugAnalyze_AfterSortChange);
            this.ugAnalyze.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugAnalyze_AfterColPosChanged);
            this.ugAnalyze.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugAnalyze_AfterRowFilterChanged);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ubtnClrFilters
            // 
            appearance13.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance13;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(200, 13);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(2, 10, 2, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 14;
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo1);
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnExportExcel
            // 
            appearance14.Image = global::ZentaTia.Properties.Resources.excel;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance14;
            this.ubtnExportExcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(280, 13);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(2, 10, 2, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 13;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo2);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            appearance15.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance15;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(240, 13);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(2, 10, 2, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 12;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo3);
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnFindReplace
            // 
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnFindReplace.Appearance = appearance16;
            this.ubtnFindReplace.AutoSize = true;
            this.ubtnFindReplace.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnFindReplace.Location = new System.Drawing.Point(52, 11);
            this.ubtnFindReplace.Margin = new System.Windows.Forms.Padding(2, 8, 2, 0);
            this.ubtnFindReplace.MinimumSize = new System.Drawing.Size(0, 39);
            this.ubtnFindReplace.Name = "ubtnFindReplace";
            this.ubtnFindReplace.Size = new System.Drawing.Size(104, 39);
            this.ubtnFindReplace.TabIndex = 27;
            this.ubtnFindReplace.Text = "Find && Replace";
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Find and Replace";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnFindReplace, ultraToolTipInfo4);
            this.ubtnFindReplace.Click += new System.EventHandler(this.ubtnFindReplace_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(15, 13);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(32, 32);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 26;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo5);
            // 
            // ufteFilter
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance17;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance18;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance19.FontData.BoldAsString = "True";
            appearance19.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance19;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Key = "Clear";
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(57, 10);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(10, 0, 3, 10);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 30);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(363, 30);
            this.ufteFilter.TabIndex = 31;
            ultraToolTipInfo6.ToolTipTitle = "Filter Grid";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteFilter, ultraToolTipInfo6);
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            this.ufteFilter.Validated += new System.EventHandler(this.ufteFilter_Validated);
            // 
            // ubtnReset
            // 
            appearance20.Image = global::ZentaTia.Properties.Resources.reset;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance20;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(160, 13);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(2, 10, 2, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 31;
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo7);
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // ubtnHelpGroupRuleID
            // 
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance21.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.FontData.Name = "Webdings";
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ubtnHelpGroupRuleID.Appearance = appearance21;
            this.ubtnHelpGroupRuleID.AutoSize = true;
            this.ubtnHelpGroupRuleID.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpGroupRuleID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnHelpGroupRuleID.Location = new System.Drawing.Point(128, 15);
            this.ubtnHelpGroupRuleID.Margin = new System.Windows.Forms.Padding(0, 5, 15, 5);
            this.ubtnHelpGroupRuleID.Name = "ubtnHelpGroupRuleID";
            this.ubtnHelpGroupRuleID.ShowFocusRect = false;
            this.ubtnHelpGroupRuleID.ShowOutline = false;
            this.ubtnHelpGroupRuleID.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpGroupRuleID.TabIndex = 28;
            this.ubtnHelpGroupRuleID.Text = "i";
            ultraToolTipInfo8.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo8.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpGroupRuleID, ultraToolTipInfo8);
            this.ubtnHelpGroupRuleID.UseAppStyling = false;
            this.ubtnHelpGroupRuleID.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpGroupRuleID.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpGroupRuleID.Click += new System.EventHandler(this.ubtnHelpGroupRuleID_Click);
            // 
            // ubtnHelpShowbyCCI
            // 
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.FontData.Name = "Webdings";
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ubtnHelpShowbyCCI.Appearance = appearance22;
            this.ubtnHelpShowbyCCI.AutoSize = true;
            this.ubtnHelpShowbyCCI.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel2.SetFlowBreak(this.ubtnHelpShowbyCCI, true);
            this.ubtnHelpShowbyCCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnHelpShowbyCCI.Location = new System.Drawing.Point(267, 15);
            this.ubtnHelpShowbyCCI.Margin = new System.Windows.Forms.Padding(0, 5, 15, 5);
            this.ubtnHelpShowbyCCI.Name = "ubtnHelpShowbyCCI";
            this.ubtnHelpShowbyCCI.ShowFocusRect = false;
            this.ubtnHelpShowbyCCI.ShowOutline = false;
            this.ubtnHelpShowbyCCI.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpShowbyCCI.TabIndex = 29;
            this.ubtnHelpShowbyCCI.Text = "i";
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpShowbyCCI, ultraToolTipInfo9);
            this.ubtnHelpShowbyCCI.UseAppStyling = false;
            this.ubtnHelpShowbyCCI.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpShowbyCCI.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpShowbyCCI.Click += new System.EventHandler(this.ubtnHelpShowbyCCI_Click);
            // 
            // ubtnHelpSaveView
            // 
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance23.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance23.FontData.Name = "Webdings";
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.ubtnHelpSaveView.Appearance = appearance23;
            this.ubtnHelpSaveView.AutoSize = true;
            this.ubtnHelpSaveView.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpSaveView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnHelpSaveView.Location = new System.Drawing.Point(87, 10);
            this.ubtnHelpSaveView.Margin = new System.Windows.Forms.Padding(0, 10, 15, 5);
            this.ubtnHelpSaveView.Name = "ubtnHelpSaveView";
            this.ubtnHelpSaveView.ShowFocusRect = false;
            this.ubtnHelpSaveView.ShowOutline = false;
            this.ubtnHelpSaveView.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpSaveView.TabIndex = 30;
            this.ubtnHelpSaveView.Text = "i";
            ultraToolTipInfo10.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo10.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpSaveView, ultraToolTipInfo10);
            this.ubtnHelpSaveView.UseAppStyling = false;
            this.ubtnHelpSaveView.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpSaveView.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpSaveView.Click += new System.EventHandler(this.ubtnHelpSaveView_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1100, 42);
            this.ultraPanel2.TabIndex = 29;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.chkboxGroup);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpGroupRuleID);
            this.flowLayoutPanel2.Controls.Add(this.chkboxByControl);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpShowbyCCI);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1100, 42);
            this.flowLayoutPanel2.TabIndex = 30;
            // 
            // chkboxGroup
            // 
            this.chkboxGroup.AutoSize = true;
            this.chkboxGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkboxGroup.Location = new System.Drawing.Point(7, 15);
            this.chkboxGroup.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.chkboxGroup.Name = "chkboxGroup";
            this.chkboxGroup.Size = new System.Drawing.Size(119, 22);
            this.chkboxGroup.TabIndex = 23;
            this.chkboxGroup.Text = "Group By RuleID";
            this.chkboxGroup.CheckedChanged += new System.EventHandler(this.chkboxGroup_CheckedChanged);
            // 
            // chkboxByControl
            // 
            this.chkboxByControl.AutoSize = true;
            this.chkboxByControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkboxByControl.Location = new System.Drawing.Point(169, 15);
            this.chkboxByControl.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.chkboxByControl.Name = "chkboxByControl";
            this.chkboxByControl.Size = new System.Drawing.Size(96, 22);
            this.chkboxByControl.TabIndex = 24;
            this.chkboxByControl.Text = "Show By CCI";
            this.chkboxByControl.CheckedChanged += new System.EventHandler(this.chkboxByControl_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblFilter);
            this.flowLayoutPanel3.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 63);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(423, 50);
            this.flowLayoutPanel3.TabIndex = 32;
            // 
            // ulblFilter
            // 
            this.ulblFilter.AutoSize = true;
            this.ulblFilter.Location = new System.Drawing.Point(10, 16);
            this.ulblFilter.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.ulblFilter.Name = "ulblFilter";
            this.ulblFilter.Size = new System.Drawing.Size(34, 19);
            this.ulblFilter.TabIndex = 58;
            this.ulblFilter.Text = "Filter";
            // 
            // ubtnSaveView
            // 
            this.ubtnSaveView.Location = new System.Drawing.Point(10, 10);
            this.ubtnSaveView.Margin = new System.Windows.Forms.Padding(10, 10, 2, 3);
            this.ubtnSaveView.Name = "ubtnSaveView";
            this.ubtnSaveView.Size = new System.Drawing.Size(75, 23);
            this.ubtnSaveView.TabIndex = 25;
            this.ubtnSaveView.Text = "Save View";
            this.ubtnSaveView.Click += new System.EventHandler(this.ubtnSaveView_Click);
            // 
            // ulblLoadView
            // 
            this.ulblLoadView.AutoSize = true;
            this.ulblLoadView.Location = new System.Drawing.Point(129, 10);
            this.ulblLoadView.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ulblLoadView.Name = "ulblLoadView";
            this.ulblLoadView.Size = new System.Drawing.Size(68, 19);
            this.ulblLoadView.TabIndex = 57;
            this.ulblLoadView.Text = "Load View:";
            // 
            // ufteLoadView
            // 
            this.ufteLoadView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance24.TextVAlignAsString = "Middle";
            this.ufteLoadView.Appearance = appearance24;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance25;
            editorButton2.Key = "Browse";
            editorButton2.Text = "Browse";
            editorButton2.Width = 100;
            this.ufteLoadView.ButtonsLeft.Add(editorButton2);
            appearance26.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance26.BorderColor = System.Drawing.Color.Red;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            dropDownEditorButton2.Appearance = appearance26;
            dropDownEditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton2.Key = "ViewPrevious";
            dropDownEditorButton2.Width = 30;
            appearance27.FontData.BoldAsString = "True";
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            editorButton3.Appearance = appearance27;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton3.Key = "Clear";
            editorButton3.Text = "X";
            editorButton3.Width = 30;
            this.ufteLoadView.ButtonsRight.Add(dropDownEditorButton2);
            this.ufteLoadView.ButtonsRight.Add(editorButton3);
            this.flowLayoutPanel4.SetFlowBreak(this.ufteLoadView, true);
            this.ufteLoadView.Location = new System.Drawing.Point(204, 10);
            this.ufteLoadView.Margin = new System.Windows.Forms.Padding(4, 10, 4, 10);
            this.ufteLoadView.Name = "ufteLoadView";
            this.ufteLoadView.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadView.Size = new System.Drawing.Size(750, 34);
            this.ufteLoadView.TabIndex = 56;
            this.ufteLoadView.Value = "Currently loaded view ...";
            this.ufteLoadView.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadView_EditorButtonClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel1.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel1.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel1.Controls.Add(this.ubtnFindReplace);
            this.flowLayoutPanel1.Controls.Add(this.pbFilter);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(779, 70);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(318, 50);
            this.flowLayoutPanel1.TabIndex = 31;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.0167F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.9833F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 42);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1100, 120);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel4, 2);
            this.flowLayoutPanel4.Controls.Add(this.ubtnSaveView);
            this.flowLayoutPanel4.Controls.Add(this.ubtnHelpSaveView);
            this.flowLayoutPanel4.Controls.Add(this.ulblLoadView);
            this.flowLayoutPanel4.Controls.Add(this.ufteLoadView);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1094, 54);
            this.flowLayoutPanel4.TabIndex = 33;
            // 
            // ucAnalyze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.Controls.Add(this.ugAnalyze);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ultraPanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.Name = "ucAnalyze";
            this.Size = new System.Drawing.Size(1100, 728);
            this.Load += new System.EventHandler(this.ucAnalyze_Load);
            this.VisibleChanged += new System.EventHandler(this.ucAnalyze_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugAnalyze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkboxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkboxByControl)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ugAnalyze;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnFindReplace;
        private System.Windows.Forms.PictureBox pbFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkboxGroup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkboxByControl;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnSaveView;
        private Infragistics.Win.Misc.UltraButton ubtnHelpGroupRuleID;
        private Infragistics.Win.Misc.UltraButton ubtnHelpShowbyCCI;
        private Infragistics.Win.Misc.UltraButton ubtnHelpSaveView;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadView;
        private Infragistics.Win.Misc.UltraLabel ulblLoadView;
        private Infragistics.Win.Misc.UltraLabel ulblFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    }
}
