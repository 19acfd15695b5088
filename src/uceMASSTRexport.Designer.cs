namespace ZentaTia
{
    partial class uceMASSTRexport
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnStatus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPOAM = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnCreate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOpen = new Infragistics.Win.Misc.UltraButton();
            this.chkboxCompliance = new System.Windows.Forms.CheckBox();
            this.uegbAPOffline = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadAPOffline = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnHelpOffline = new Infragistics.Win.Misc.UltraButton();
            this.chkboxLoadAPOffline = new System.Windows.Forms.CheckBox();
            this.ubtnNewOfflineFile = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEditOfflineFile = new Infragistics.Win.Misc.UltraButton();
            this.ulblNote = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadTRexport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxLoadTRexport = new System.Windows.Forms.CheckBox();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxExcludeInherited = new System.Windows.Forms.CheckBox();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAPOffline)).BeginInit();
            this.uegbAPOffline.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.uegbAPOffline);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(803, 621);
            this.ultraPanel1.TabIndex = 0;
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 376);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(803, 245);
            this.ultraGrid1.TabIndex = 4;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 338);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(803, 38);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnStatus);
            this.flowLayoutPanel2.Controls.Add(this.ubtnPOAM);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(224, 35);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // ubtnStatus
            // 
            this.ubtnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnStatus.Location = new System.Drawing.Point(0, 0);
            this.ubtnStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnStatus.Name = "ubtnStatus";
            this.ubtnStatus.Size = new System.Drawing.Size(112, 35);
            this.ubtnStatus.TabIndex = 1;
            this.ubtnStatus.Text = "STATUS";
            this.ubtnStatus.Click += new System.EventHandler(this.ubtnStatus_Click);
            // 
            // ubtnPOAM
            // 
            this.ubtnPOAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnPOAM.Location = new System.Drawing.Point(112, 0);
            this.ubtnPOAM.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnPOAM.Name = "ubtnPOAM";
            this.ubtnPOAM.Size = new System.Drawing.Size(112, 35);
            this.ubtnPOAM.TabIndex = 2;
            this.ubtnPOAM.Text = "POA&&M";
            this.ubtnPOAM.Click += new System.EventHandler(this.ubtnPOAM_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnCreate);
            this.flowLayoutPanel4.Controls.Add(this.ubtnHelpOpen);
            this.flowLayoutPanel4.Controls.Add(this.chkboxExcludeInherited);
            this.flowLayoutPanel4.Controls.Add(this.chkboxCompliance);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 285);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(803, 53);
            this.flowLayoutPanel4.TabIndex = 5;
            // 
            // ubtnCreate
            // 
            this.ubtnCreate.Location = new System.Drawing.Point(3, 13);
            this.ubtnCreate.Name = "ubtnCreate";
            this.ubtnCreate.Size = new System.Drawing.Size(75, 23);
            this.ubtnCreate.TabIndex = 0;
            this.ubtnCreate.Text = "Create TR Import";
            this.ubtnCreate.Click += new System.EventHandler(this.ubtnCreate_Click);
            // 
            // ubtnHelpOpen
            // 
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance13.FontData.Name = "Webdings";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ubtnHelpOpen.Appearance = appearance13;
            this.ubtnHelpOpen.AutoSize = true;
            this.ubtnHelpOpen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOpen.Location = new System.Drawing.Point(81, 18);
            this.ubtnHelpOpen.Margin = new System.Windows.Forms.Padding(0, 8, 4, 5);
            this.ubtnHelpOpen.Name = "ubtnHelpOpen";
            this.ubtnHelpOpen.ShowFocusRect = false;
            this.ubtnHelpOpen.ShowOutline = false;
            this.ubtnHelpOpen.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOpen.TabIndex = 45;
            this.ubtnHelpOpen.Text = "i";
            this.ubtnHelpOpen.UseAppStyling = false;
            this.ubtnHelpOpen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOpen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOpen.Click += new System.EventHandler(this.ubtnHelpOpen_Click);
            // 
            // chkboxCompliance
            // 
            this.chkboxCompliance.AutoSize = true;
            this.chkboxCompliance.Location = new System.Drawing.Point(284, 12);
            this.chkboxCompliance.Margin = new System.Windows.Forms.Padding(2);
            this.chkboxCompliance.Name = "chkboxCompliance";
            this.chkboxCompliance.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkboxCompliance.Size = new System.Drawing.Size(433, 17);
            this.chkboxCompliance.TabIndex = 46;
            this.chkboxCompliance.Text = "For APs with both Compliant and Non-Compliant items, show results for both statuses";
            this.chkboxCompliance.UseVisualStyleBackColor = true;
            this.chkboxCompliance.CheckedChanged += new System.EventHandler(this.chkboxCompliance_CheckedChanged);
            // 
            // uegbAPOffline
            // 
            this.uegbAPOffline.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbAPOffline.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAPOffline.ExpandedSize = new System.Drawing.Size(803, 207);
            this.uegbAPOffline.Location = new System.Drawing.Point(0, 78);
            this.uegbAPOffline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbAPOffline.Name = "uegbAPOffline";
            this.uegbAPOffline.Size = new System.Drawing.Size(803, 207);
            this.uegbAPOffline.TabIndex = 45;
            this.uegbAPOffline.Text = "Offline File Data";
            this.uegbAPOffline.ExpandedStateChanged += new System.EventHandler(this.uegbAPOffline_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblSubTitle);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(797, 185);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ufteLoadAPOffline);
            this.flowLayoutPanel5.Controls.Add(this.ubtnHelpOffline);
            this.flowLayoutPanel5.Controls.Add(this.chkboxLoadAPOffline);
            this.flowLayoutPanel5.Controls.Add(this.ubtnNewOfflineFile);
            this.flowLayoutPanel5.Controls.Add(this.ubtnEditOfflineFile);
            this.flowLayoutPanel5.Controls.Add(this.ulblNote);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(15, 15, 0, 15);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(797, 151);
            this.flowLayoutPanel5.TabIndex = 29;
            this.flowLayoutPanel5.Resize += new System.EventHandler(this.flowLayoutPanel5_Resize);
            // 
            // ufteLoadAPOffline
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ufteLoadAPOffline.Appearance = appearance14;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance15;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteLoadAPOffline.ButtonsLeft.Add(editorButton1);
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance16.BorderColor = System.Drawing.Color.Red;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance16;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance17.FontData.BoldAsString = "True";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance17;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteLoadAPOffline.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteLoadAPOffline.ButtonsRight.Add(editorButton2);
            this.ufteLoadAPOffline.Location = new System.Drawing.Point(19, 20);
            this.ufteLoadAPOffline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteLoadAPOffline.Name = "ufteLoadAPOffline";
            this.ufteLoadAPOffline.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadAPOffline.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadAPOffline.TabIndex = 54;
            this.ufteLoadAPOffline.Value = "Currently loaded Offline File ...";
            this.ufteLoadAPOffline.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadAPOffline_EditorButtonClick);
            // 
            // ubtnHelpOffline
            // 
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance18.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.FontData.Name = "Webdings";
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ubtnHelpOffline.Appearance = appearance18;
            this.ubtnHelpOffline.AutoSize = true;
            this.ubtnHelpOffline.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOffline.Location = new System.Drawing.Point(623, 20);
            this.ubtnHelpOffline.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpOffline.Name = "ubtnHelpOffline";
            this.ubtnHelpOffline.ShowFocusRect = false;
            this.ubtnHelpOffline.ShowOutline = false;
            this.ubtnHelpOffline.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOffline.TabIndex = 42;
            this.ubtnHelpOffline.Text = "i";
            this.ubtnHelpOffline.UseAppStyling = false;
            this.ubtnHelpOffline.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOffline.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOffline.Click += new System.EventHandler(this.ubtnHelpOffline_Click);
            // 
            // chkboxLoadAPOffline
            // 
            this.chkboxLoadAPOffline.AutoSize = true;
            this.chkboxLoadAPOffline.Checked = true;
            this.chkboxLoadAPOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxLoadAPOffline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.SetFlowBreak(this.chkboxLoadAPOffline, true);
            this.chkboxLoadAPOffline.Location = new System.Drawing.Point(55, 64);
            this.chkboxLoadAPOffline.Margin = new System.Windows.Forms.Padding(40, 5, 4, 5);
            this.chkboxLoadAPOffline.Name = "chkboxLoadAPOffline";
            this.chkboxLoadAPOffline.Size = new System.Drawing.Size(139, 19);
            this.chkboxLoadAPOffline.TabIndex = 34;
            this.chkboxLoadAPOffline.Text = "Load offline file on open";
            this.chkboxLoadAPOffline.UseVisualStyleBackColor = true;
            this.chkboxLoadAPOffline.CheckedChanged += new System.EventHandler(this.chkboxLoadAPOffline_CheckedChanged);
            // 
            // ubtnNewOfflineFile
            // 
            this.ubtnNewOfflineFile.Location = new System.Drawing.Point(18, 91);
            this.ubtnNewOfflineFile.Name = "ubtnNewOfflineFile";
            this.ubtnNewOfflineFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnNewOfflineFile.TabIndex = 55;
            this.ubtnNewOfflineFile.Text = "New";
            this.ubtnNewOfflineFile.Click += new System.EventHandler(this.ubtnNewOfflineFile_Click);
            // 
            // ubtnEditOfflineFile
            // 
            this.flowLayoutPanel5.SetFlowBreak(this.ubtnEditOfflineFile, true);
            this.ubtnEditOfflineFile.Location = new System.Drawing.Point(99, 91);
            this.ubtnEditOfflineFile.Name = "ubtnEditOfflineFile";
            this.ubtnEditOfflineFile.Size = new System.Drawing.Size(75, 23);
            this.ubtnEditOfflineFile.TabIndex = 56;
            this.ubtnEditOfflineFile.Text = "Edit Offline File";
            this.ubtnEditOfflineFile.Click += new System.EventHandler(this.ubtnEditOfflineFile_Click);
            // 
            // ulblNote
            // 
            this.ulblNote.AutoSize = true;
            this.ulblNote.Dock = System.Windows.Forms.DockStyle.Right;
            this.ulblNote.Location = new System.Drawing.Point(60, 122);
            this.ulblNote.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblNote.Name = "ulblNote";
            this.ulblNote.Padding = new System.Drawing.Size(20, 0);
            this.ulblNote.Size = new System.Drawing.Size(504, 14);
            this.ulblNote.TabIndex = 41;
            this.ulblNote.Text = "* Fields marked with asterisk are added by STIGrevolution and not part of the original export";
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.AutoSize = true;
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblSubTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(10, 10);
            this.ulblSubTitle.Size = new System.Drawing.Size(797, 34);
            this.ulblSubTitle.TabIndex = 30;
            this.ulblSubTitle.Text = "Add an offline file to store default test results, test frequency, and other data";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.FontData.Name = "Webdings";
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance19;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(766, -1);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 44;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ufteLoadTRexport);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadTRexport);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(803, 44);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ufteLoadTRexport
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.ufteLoadTRexport.Appearance = appearance20;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            editorButton3.Appearance = appearance21;
            editorButton3.Key = "Browse";
            editorButton3.Text = "Browse";
            editorButton3.Width = 100;
            this.ufteLoadTRexport.ButtonsLeft.Add(editorButton3);
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance22.BorderColor = System.Drawing.Color.Red;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            dropDownEditorButton2.Appearance = appearance22;
            dropDownEditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton2.Key = "ViewPrevious";
            dropDownEditorButton2.Width = 30;
            appearance23.FontData.BoldAsString = "True";
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            editorButton4.Appearance = appearance23;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton4.Key = "Clear";
            editorButton4.Text = "X";
            editorButton4.Width = 30;
            this.ufteLoadTRexport.ButtonsRight.Add(dropDownEditorButton2);
            this.ufteLoadTRexport.ButtonsRight.Add(editorButton4);
            this.ufteLoadTRexport.Location = new System.Drawing.Point(4, 5);
            this.ufteLoadTRexport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteLoadTRexport.Name = "ufteLoadTRexport";
            this.ufteLoadTRexport.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadTRexport.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadTRexport.TabIndex = 55;
            this.ufteLoadTRexport.Value = "Load a TRexport from eMASS ...";
            this.ufteLoadTRexport.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadTRexport_EditorButtonClick);
            // 
            // chkboxLoadTRexport
            // 
            this.chkboxLoadTRexport.AutoSize = true;
            this.chkboxLoadTRexport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkboxLoadTRexport.Location = new System.Drawing.Point(648, 5);
            this.chkboxLoadTRexport.Margin = new System.Windows.Forms.Padding(40, 5, 4, 5);
            this.chkboxLoadTRexport.Name = "chkboxLoadTRexport";
            this.chkboxLoadTRexport.Size = new System.Drawing.Size(139, 34);
            this.chkboxLoadTRexport.TabIndex = 56;
            this.chkboxLoadTRexport.Text = "Load TRexport on open";
            this.chkboxLoadTRexport.UseVisualStyleBackColor = true;
            this.chkboxLoadTRexport.CheckedChanged += new System.EventHandler(this.chkboxLoadTRexport_CheckedChanged);
            // 
            // ulblSub
            // 
            this.ulblSub.AutoSize = true;
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 0);
            this.ulblSub.Margin = new System.Windows.Forms.Padding(2);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Padding = new System.Drawing.Size(0, 10);
            this.ulblSub.Size = new System.Drawing.Size(803, 34);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "Import a TRexport file from eMASS to view and compare to loaded CKL/CKLB, ACAS, and eMASS POA&&M";
            // 
            // chkboxExcludeInherited
            // 
            this.chkboxExcludeInherited.AutoSize = true;
            this.chkboxExcludeInherited.Checked = true;
            this.chkboxExcludeInherited.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxExcludeInherited.Location = new System.Drawing.Point(111, 12);
            this.chkboxExcludeInherited.Margin = new System.Windows.Forms.Padding(2);
            this.chkboxExcludeInherited.Name = "chkboxExcludeInherited";
            this.chkboxExcludeInherited.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.chkboxExcludeInherited.Size = new System.Drawing.Size(169, 17);
            this.chkboxExcludeInherited.TabIndex = 47;
            this.chkboxExcludeInherited.Text = "Exclude Inherited Controls";
            this.chkboxExcludeInherited.UseVisualStyleBackColor = true;
            this.chkboxExcludeInherited.CheckedChanged += new System.EventHandler(this.chkboxExcludeInherited_CheckedChanged);
            // 
            // uceMASSTRexport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "uceMASSTRexport";
            this.Size = new System.Drawing.Size(803, 621);
            this.Load += new System.EventHandler(this.uceMASSTRexport_Load);
            this.VisibleChanged += new System.EventHandler(this.uceMASSTRexport_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAPOffline)).EndInit();
            this.uegbAPOffline.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadTRexport;
        private System.Windows.Forms.CheckBox chkboxLoadTRexport;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnStatus;
        private Infragistics.Win.Misc.UltraButton ubtnPOAM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnCreate;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOpen;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.CheckBox chkboxCompliance;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbAPOffline;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadAPOffline;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOffline;
        private System.Windows.Forms.CheckBox chkboxLoadAPOffline;
        private Infragistics.Win.Misc.UltraLabel ulblNote;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraButton ubtnNewOfflineFile;
        private Infragistics.Win.Misc.UltraButton ubtnEditOfflineFile;
        private System.Windows.Forms.CheckBox chkboxExcludeInherited;
    }
}
