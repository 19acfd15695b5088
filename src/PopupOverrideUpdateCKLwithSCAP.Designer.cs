namespace ZentaTia
{
    partial class PopupOverrideUpdateCKLwithSCAP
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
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
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.chkboxUpdateHostInfo = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMatch = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpUpdate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateNewCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpNew = new Infragistics.Win.Misc.UltraButton();
            this.ufteCKLSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxDiffStatus = new System.Windows.Forms.CheckBox();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.chkboxDetailsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsClosed = new System.Windows.Forms.TextBox();
            this.chkboxDetailsOpen = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsOpen = new System.Windows.Forms.TextBox();
            this.chkboxCommentsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxCommentsOpen = new System.Windows.Forms.TextBox();
            this.txtboxCommentClosed = new System.Windows.Forms.TextBox();
            this.chkboxCommentsOpen = new System.Windows.Forms.CheckBox();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboSCAP = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblSCAP = new Infragistics.Win.Misc.UltraLabel();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboCKL = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uspltTop = new Infragistics.Win.Misc.UltraSplitter();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.upnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSCAP)).BeginInit();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboCKL)).BeginInit();
            this.upnlTop.ClientArea.SuspendLayout();
            this.upnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SuspendLayout();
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
            this.ugCKLs.Location = new System.Drawing.Point(430, 420);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(362, 326);
            this.ugCKLs.TabIndex = 45;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(424, 336);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 410);
            this.ultraSplitter1.TabIndex = 43;
            // 
            // chkboxUpdateHostInfo
            // 
            this.chkboxUpdateHostInfo.AutoSize = true;
            this.chkboxUpdateHostInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxUpdateHostInfo.ForeColor = System.Drawing.Color.White;
            this.chkboxUpdateHostInfo.Location = new System.Drawing.Point(0, 27);
            this.chkboxUpdateHostInfo.Name = "chkboxUpdateHostInfo";
            this.chkboxUpdateHostInfo.Padding = new System.Windows.Forms.Padding(16, 20, 10, 5);
            this.chkboxUpdateHostInfo.Size = new System.Drawing.Size(778, 42);
            this.chkboxUpdateHostInfo.TabIndex = 18;
            this.chkboxUpdateHostInfo.Text = "Update Host Info in CKL with Information from SCAP";
            this.chkboxUpdateHostInfo.UseVisualStyleBackColor = true;
            this.chkboxUpdateHostInfo.CheckedChanged += new System.EventHandler(this.chkboxUpdateHostInfo_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblMatch);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpUpdate);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateNewCKL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpNew);
            this.flowLayoutPanel1.Controls.Add(this.ufteCKLSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 240);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 58);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // ulblMatch
            // 
            this.ulblMatch.AutoSize = true;
            this.ulblMatch.Location = new System.Drawing.Point(2, 2);
            this.ulblMatch.Margin = new System.Windows.Forms.Padding(2);
            this.ulblMatch.Name = "ulblMatch";
            this.ulblMatch.Size = new System.Drawing.Size(21, 14);
            this.ulblMatch.TabIndex = 62;
            this.ulblMatch.Text = "0%";
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AccessibleName = "ugspltVert";
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(28, 10);
            this.ubtnUpdateCKLs.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(108, 38);
            this.ubtnUpdateCKLs.TabIndex = 12;
            this.ubtnUpdateCKLs.Text = "Update CKLs";
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ubtnHelpUpdate
            // 
            this.ubtnHelpUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance13.FontData.Name = "Webdings";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ubtnHelpUpdate.Appearance = appearance13;
            this.ubtnHelpUpdate.AutoSize = true;
            this.ubtnHelpUpdate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpUpdate.Location = new System.Drawing.Point(139, 15);
            this.ubtnHelpUpdate.Margin = new System.Windows.Forms.Padding(0, 15, 3, 3);
            this.ubtnHelpUpdate.Name = "ubtnHelpUpdate";
            this.ubtnHelpUpdate.ShowFocusRect = false;
            this.ubtnHelpUpdate.ShowOutline = false;
            this.ubtnHelpUpdate.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpUpdate.TabIndex = 61;
            this.ubtnHelpUpdate.Text = "i";
            this.ubtnHelpUpdate.UseAppStyling = false;
            this.ubtnHelpUpdate.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpUpdate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpUpdate.Click += new System.EventHandler(this.ubtnHelpUpdate_Click);
            // 
            // ubtnCreateNewCKL
            // 
            this.ubtnCreateNewCKL.AccessibleName = "ugspltVert";
            this.ubtnCreateNewCKL.AutoSize = true;
            this.ubtnCreateNewCKL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCreateNewCKL.Location = new System.Drawing.Point(246, 10);
            this.ubtnCreateNewCKL.Margin = new System.Windows.Forms.Padding(80, 10, 3, 10);
            this.ubtnCreateNewCKL.Name = "ubtnCreateNewCKL";
            this.ubtnCreateNewCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateNewCKL.Size = new System.Drawing.Size(133, 38);
            this.ubtnCreateNewCKL.TabIndex = 9;
            this.ubtnCreateNewCKL.Text = "Create New CKLs";
            this.ubtnCreateNewCKL.Click += new System.EventHandler(this.ubtnCreateNewCKL_Click);
            // 
            // ubtnHelpNew
            // 
            this.ubtnHelpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.FontData.Name = "Webdings";
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ubtnHelpNew.Appearance = appearance14;
            this.ubtnHelpNew.AutoSize = true;
            this.ubtnHelpNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpNew.Location = new System.Drawing.Point(382, 15);
            this.ubtnHelpNew.Margin = new System.Windows.Forms.Padding(0, 15, 3, 3);
            this.ubtnHelpNew.Name = "ubtnHelpNew";
            this.ubtnHelpNew.ShowFocusRect = false;
            this.ubtnHelpNew.ShowOutline = false;
            this.ubtnHelpNew.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpNew.TabIndex = 60;
            this.ubtnHelpNew.Text = "i";
            this.ubtnHelpNew.UseAppStyling = false;
            this.ubtnHelpNew.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpNew.Click += new System.EventHandler(this.ubtnHelpNew_Click);
            // 
            // ufteCKLSavePath
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ufteCKLSavePath.Appearance = appearance15;
            this.ufteCKLSavePath.AutoSize = true;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance16;
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteCKLSavePath.ButtonsLeft.Add(editorButton1);
            this.ufteCKLSavePath.Location = new System.Drawing.Point(412, 10);
            this.ufteCKLSavePath.Margin = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.ufteCKLSavePath.MinimumSize = new System.Drawing.Size(500, 20);
            this.ufteCKLSavePath.Name = "ufteCKLSavePath";
            this.ufteCKLSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteCKLSavePath.Size = new System.Drawing.Size(500, 20);
            this.ufteCKLSavePath.TabIndex = 27;
            this.ufteCKLSavePath.Value = "Save location for new CKLs";
            this.ufteCKLSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteCKLSavePath_EditorButtonClick);
            this.ufteCKLSavePath.TextChanged += new System.EventHandler(this.ultraFormattedTextEditor1_TextChanged);
            // 
            // chkboxDiffStatus
            // 
            this.chkboxDiffStatus.AutoSize = true;
            this.chkboxDiffStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxDiffStatus.ForeColor = System.Drawing.Color.White;
            this.chkboxDiffStatus.Location = new System.Drawing.Point(0, 0);
            this.chkboxDiffStatus.Name = "chkboxDiffStatus";
            this.chkboxDiffStatus.Padding = new System.Windows.Forms.Padding(16, 10, 10, 0);
            this.chkboxDiffStatus.Size = new System.Drawing.Size(778, 27);
            this.chkboxDiffStatus.TabIndex = 20;
            this.chkboxDiffStatus.Text = "For checks with a different status, mark as Not Reviewed and place statuses in Finding Details";
            this.chkboxDiffStatus.UseVisualStyleBackColor = true;
            this.chkboxDiffStatus.CheckedChanged += new System.EventHandler(this.chkboxDiffStatus_CheckedChanged);
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.AutoSize = true;
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLs.Location = new System.Drawing.Point(430, 336);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Padding = new System.Drawing.Size(10, 10);
            this.ulblCKLs.Size = new System.Drawing.Size(362, 42);
            this.ulblCKLs.TabIndex = 44;
            this.ulblCKLs.Text = "CKLs";
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 69);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(778, 125);
            this.ultraGridBagLayoutPanel1.TabIndex = 28;
            // 
            // chkboxDetailsClosed
            // 
            this.chkboxDetailsClosed.AutoSize = true;
            this.chkboxDetailsClosed.ForeColor = System.Drawing.Color.White;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 10;
            gridBagConstraint1.Insets.Right = 10;
            gridBagConstraint1.Insets.Top = 10;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsClosed, gridBagConstraint1);
            this.chkboxDetailsClosed.Location = new System.Drawing.Point(20, 15);
            this.chkboxDetailsClosed.Name = "chkboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsClosed, new System.Drawing.Size(384, 3));
            this.chkboxDetailsClosed.Size = new System.Drawing.Size(174, 17);
            this.chkboxDetailsClosed.TabIndex = 13;
            this.chkboxDetailsClosed.Text = "Update Finding Details (Closed)";
            this.chkboxDetailsClosed.UseVisualStyleBackColor = true;
            this.chkboxDetailsClosed.CheckedChanged += new System.EventHandler(this.chkboxUpdateDetails_CheckedChanged);
            // 
            // txtboxDetailsClosed
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Left = 10;
            gridBagConstraint2.Insets.Right = 10;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsClosed, gridBagConstraint2);
            this.txtboxDetailsClosed.Location = new System.Drawing.Point(20, 41);
            this.txtboxDetailsClosed.Name = "txtboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsClosed, new System.Drawing.Size(384, 7));
            this.txtboxDetailsClosed.Size = new System.Drawing.Size(359, 20);
            this.txtboxDetailsClosed.TabIndex = 24;
            this.txtboxDetailsClosed.TextChanged += new System.EventHandler(this.txtboxDetailsClosed_TextChanged);
            // 
            // chkboxDetailsOpen
            // 
            this.chkboxDetailsOpen.AutoSize = true;
            this.chkboxDetailsOpen.ForeColor = System.Drawing.Color.White;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 10;
            gridBagConstraint3.Insets.Right = 10;
            gridBagConstraint3.Insets.Top = 10;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxDetailsOpen, gridBagConstraint3);
            this.chkboxDetailsOpen.Location = new System.Drawing.Point(20, 71);
            this.chkboxDetailsOpen.Name = "chkboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsOpen, new System.Drawing.Size(384, 1));
            this.chkboxDetailsOpen.Size = new System.Drawing.Size(168, 17);
            this.chkboxDetailsOpen.TabIndex = 22;
            this.chkboxDetailsOpen.Text = "Update Finding Details (Open)";
            this.chkboxDetailsOpen.UseVisualStyleBackColor = true;
            this.chkboxDetailsOpen.CheckedChanged += new System.EventHandler(this.chkboxDetailsOpen_CheckedChanged);
            // 
            // txtboxDetailsOpen
            // 
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Left = 10;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxDetailsOpen, gridBagConstraint4);
            this.txtboxDetailsOpen.Location = new System.Drawing.Point(20, 91);
            this.txtboxDetailsOpen.Name = "txtboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsOpen, new System.Drawing.Size(384, 10));
            this.txtboxDetailsOpen.Size = new System.Drawing.Size(359, 20);
            this.txtboxDetailsOpen.TabIndex = 23;
            this.txtboxDetailsOpen.TextChanged += new System.EventHandler(this.txtboxDetailsOpen_TextChanged);
            // 
            // chkboxCommentsClosed
            // 
            this.chkboxCommentsClosed.AutoSize = true;
            this.chkboxCommentsClosed.ForeColor = System.Drawing.Color.White;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Left = 10;
            gridBagConstraint5.Insets.Right = 10;
            gridBagConstraint5.Insets.Top = 10;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsClosed, gridBagConstraint5);
            this.chkboxCommentsClosed.Location = new System.Drawing.Point(399, 15);
            this.chkboxCommentsClosed.Name = "chkboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsClosed, new System.Drawing.Size(384, 3));
            this.chkboxCommentsClosed.Size = new System.Drawing.Size(191, 17);
            this.chkboxCommentsClosed.TabIndex = 14;
            this.chkboxCommentsClosed.Text = "Update Finding Comments (Closed)";
            this.chkboxCommentsClosed.UseVisualStyleBackColor = true;
            this.chkboxCommentsClosed.CheckedChanged += new System.EventHandler(this.chkboxUpdateComments_CheckedChanged);
            // 
            // txtboxCommentsOpen
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Left = 10;
            gridBagConstraint6.Insets.Right = 10;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 3;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentsOpen, gridBagConstraint6);
            this.txtboxCommentsOpen.Location = new System.Drawing.Point(399, 91);
            this.txtboxCommentsOpen.Name = "txtboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsOpen, new System.Drawing.Size(384, 10));
            this.txtboxCommentsOpen.Size = new System.Drawing.Size(359, 20);
            this.txtboxCommentsOpen.TabIndex = 26;
            this.txtboxCommentsOpen.TextChanged += new System.EventHandler(this.txtboxCommentsOpen_TextChanged);
            // 
            // txtboxCommentClosed
            // 
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Left = 10;
            gridBagConstraint7.Insets.Right = 10;
            gridBagConstraint7.OriginX = 1;
            gridBagConstraint7.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.txtboxCommentClosed, gridBagConstraint7);
            this.txtboxCommentClosed.Location = new System.Drawing.Point(399, 41);
            this.txtboxCommentClosed.Name = "txtboxCommentClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentClosed, new System.Drawing.Size(384, 7));
            this.txtboxCommentClosed.Size = new System.Drawing.Size(359, 20);
            this.txtboxCommentClosed.TabIndex = 15;
            this.txtboxCommentClosed.TextChanged += new System.EventHandler(this.txtboxCommentClosed_TextChanged);
            // 
            // chkboxCommentsOpen
            // 
            this.chkboxCommentsOpen.AutoSize = true;
            this.chkboxCommentsOpen.ForeColor = System.Drawing.Color.White;
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Left = 10;
            gridBagConstraint8.Insets.Right = 10;
            gridBagConstraint8.Insets.Top = 10;
            gridBagConstraint8.OriginX = 1;
            gridBagConstraint8.OriginY = 2;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.chkboxCommentsOpen, gridBagConstraint8);
            this.chkboxCommentsOpen.Location = new System.Drawing.Point(399, 71);
            this.chkboxCommentsOpen.Name = "chkboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsOpen, new System.Drawing.Size(384, 1));
            this.chkboxCommentsOpen.Size = new System.Drawing.Size(185, 17);
            this.chkboxCommentsOpen.TabIndex = 25;
            this.chkboxCommentsOpen.Text = "Update Finding Comments (Open)";
            this.chkboxCommentsOpen.UseVisualStyleBackColor = true;
            this.chkboxCommentsOpen.CheckedChanged += new System.EventHandler(this.chkboxCommentsOpen_CheckedChanged);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(287, 432);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(312, 32);
            this.ultraProgressBar1.TabIndex = 41;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSCAP);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSCAP);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(8, 336);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(416, 410);
            this.ultraPanel1.TabIndex = 42;
            // 
            // ugSCAP
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance17;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance24;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance27;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAP.Location = new System.Drawing.Point(0, 84);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(416, 326);
            this.ugSCAP.TabIndex = 1;
            this.ugSCAP.Text = "ultraGrid1";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ucmboSCAP);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(416, 42);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // ucmboSCAP
            // 
            appearance29.TextHAlignAsString = "Left";
            this.ucmboSCAP.Appearance = appearance29;
            this.ucmboSCAP.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboSCAP.DisplayLayout.Appearance = appearance30;
            this.ucmboSCAP.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.ucmboSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.ucmboSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.ucmboSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboSCAP.DisplayLayout.Override.CellAppearance = appearance37;
            this.ucmboSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.ucmboSCAP.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ucmboSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.ucmboSCAP.DisplayLayout.Override.RowAppearance = appearance40;
            this.ucmboSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            this.ucmboSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboSCAP.Location = new System.Drawing.Point(3, 10);
            this.ucmboSCAP.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.ucmboSCAP.Name = "ucmboSCAP";
            this.ucmboSCAP.Size = new System.Drawing.Size(381, 22);
            this.ucmboSCAP.TabIndex = 18;
            this.ucmboSCAP.ValueChanged += new System.EventHandler(this.ucmboSCAP_ValueChanged);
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
            this.ulblSCAP.Text = "SCAP";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxUpdateHostInfo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxDiffStatus);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(778, 194);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(784, 216);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 24);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(784, 216);
            this.ultraExpandableGroupBox1.TabIndex = 60;
            this.ultraExpandableGroupBox1.Text = "Options";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 14);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(784, 10);
            this.ultraPanel2.TabIndex = 61;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ucmboCKL);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(430, 378);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(362, 42);
            this.flowLayoutPanel3.TabIndex = 46;
            // 
            // ucmboCKL
            // 
            appearance42.TextHAlignAsString = "Left";
            this.ucmboCKL.Appearance = appearance42;
            this.ucmboCKL.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboCKL.DisplayLayout.Appearance = appearance43;
            this.ucmboCKL.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboCKL.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboCKL.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboCKL.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboCKL.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.ucmboCKL.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboCKL.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.ucmboCKL.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboCKL.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboCKL.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Highlight;
            appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboCKL.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.ucmboCKL.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboCKL.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboCKL.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboCKL.DisplayLayout.Override.CellAppearance = appearance50;
            this.ucmboCKL.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboCKL.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboCKL.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            appearance52.TextHAlignAsString = "Left";
            this.ucmboCKL.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.ucmboCKL.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboCKL.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.ucmboCKL.DisplayLayout.Override.RowAppearance = appearance53;
            this.ucmboCKL.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboCKL.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.ucmboCKL.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboCKL.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboCKL.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboCKL.Location = new System.Drawing.Point(3, 10);
            this.ucmboCKL.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.ucmboCKL.Name = "ucmboCKL";
            this.ucmboCKL.Size = new System.Drawing.Size(381, 22);
            this.ucmboCKL.TabIndex = 19;
            this.ucmboCKL.ValueChanged += new System.EventHandler(this.ucmboCKL_ValueChanged);
            // 
            // uspltTop
            // 
            this.uspltTop.BackColor = System.Drawing.SystemColors.Control;
            this.uspltTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uspltTop.Location = new System.Drawing.Point(8, 330);
            this.uspltTop.MaximumSize = new System.Drawing.Size(0, 6);
            this.uspltTop.Name = "uspltTop";
            this.uspltTop.RestoreExtent = 100;
            this.uspltTop.Size = new System.Drawing.Size(784, 6);
            this.uspltTop.TabIndex = 40;
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(784, 14);
            this.ulblTitle.TabIndex = 21;
            this.ulblTitle.Text = "Update CKL with SCAP";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance55.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance55.FontData.Name = "Webdings";
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance55;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(727, -2);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelp.TabIndex = 59;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // upnlTop
            // 
            this.upnlTop.AutoScroll = true;
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraPanel2);
            this.upnlTop.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlTop.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlTop.Location = new System.Drawing.Point(8, 32);
            this.upnlTop.Name = "upnlTop";
            this.upnlTop.Size = new System.Drawing.Size(784, 298);
            this.upnlTop.TabIndex = 39;
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left
            // 
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(2);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.Name = "_PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left";
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 714);
            // 
            // _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right
            // 
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(2);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.Name = "_PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right";
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 714);
            // 
            // _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top
            // 
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(2);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.Name = "_PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top";
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 746);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(2);
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.Name = "_PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom";
            this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // PopupOverrideUpdateCKLwithSCAP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 754);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ugCKLs);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.ulblCKLs);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.uspltTop);
            this.Controls.Add(this.upnlTop);
            this.Controls.Add(this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PopupOverrideUpdateCKLwithSCAP";
            this.ShowIcon = false;
            this.Text = "Override - Update CKL with SCAP";
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSCAP)).EndInit();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboCKL)).EndInit();
            this.upnlTop.ClientArea.ResumeLayout(false);
            this.upnlTop.ClientArea.PerformLayout();
            this.upnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private System.Windows.Forms.CheckBox chkboxUpdateHostInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMatch;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private Infragistics.Win.Misc.UltraButton ubtnHelpUpdate;
        private Infragistics.Win.Misc.UltraButton ubtnCreateNewCKL;
        private Infragistics.Win.Misc.UltraButton ubtnHelpNew;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteCKLSavePath;
        private System.Windows.Forms.CheckBox chkboxDiffStatus;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private System.Windows.Forms.CheckBox chkboxDetailsClosed;
        private System.Windows.Forms.TextBox txtboxDetailsClosed;
        private System.Windows.Forms.CheckBox chkboxDetailsOpen;
        private System.Windows.Forms.TextBox txtboxDetailsOpen;
        private System.Windows.Forms.CheckBox chkboxCommentsClosed;
        private System.Windows.Forms.TextBox txtboxCommentsOpen;
        private System.Windows.Forms.TextBox txtboxCommentClosed;
        private System.Windows.Forms.CheckBox chkboxCommentsOpen;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboSCAP;
        private Infragistics.Win.Misc.UltraLabel ulblSCAP;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboCKL;
        private Infragistics.Win.Misc.UltraSplitter uspltTop;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraPanel upnlTop;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupOverrideUpdateCKLwithSCAP_UltraFormManager_Dock_Area_Bottom;
    }
}
