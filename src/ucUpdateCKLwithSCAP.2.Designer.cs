namespace ZentaTia
{
    partial class ucUpdateCKLwithSCAP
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs with SCAP Manually", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs with SCAP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Create New CKLs from SCAP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Loaction for New CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Result Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Result Files from Folder", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Load SCAP Files from ZIP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove All SCAP Files", Infragistics.Win.DefaultableBoolean.Default);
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.upnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpUpdate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateNewCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpNew = new Infragistics.Win.Misc.UltraButton();
            this.ufteCKLSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.chkboxDetailsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsClosed = new System.Windows.Forms.TextBox();
            this.chkboxDetailsOpen = new System.Windows.Forms.CheckBox();
            this.txtboxDetailsOpen = new System.Windows.Forms.TextBox();
            this.chkboxCommentsClosed = new System.Windows.Forms.CheckBox();
            this.txtboxCommentsOpen = new System.Windows.Forms.TextBox();
            this.txtboxCommentClosed = new System.Windows.Forms.TextBox();
            this.chkboxCommentsOpen = new System.Windows.Forms.CheckBox();
            this.chkboxUseSCAP = new System.Windows.Forms.CheckBox();
            this.chkboxUpdateHostInfo = new System.Windows.Forms.CheckBox();
            this.chkboxDiffStatus = new System.Windows.Forms.CheckBox();
            this.chkboxIgnoreRelease = new System.Windows.Forms.CheckBox();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.uspltTop = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ubtnLoadSCAP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindSCAP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadSCAPZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashVersion = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashMissing = new Infragistics.Win.Misc.UltraButton();
            this.chkboxRemoveFQDN = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSCAP = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.upnlTop.ClientArea.SuspendLayout();
            this.upnlTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.SuspendLayout();
            // 
            // upnlTop
            // 
            this.upnlTop.AutoScroll = true;
            // 
            // upnlTop.ClientArea
            // 
            this.upnlTop.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlTop.ClientArea.Controls.Add(this.ultraPanel2);
            this.upnlTop.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlTop.Location = new System.Drawing.Point(0, 0);
            this.upnlTop.Margin = new System.Windows.Forms.Padding(6);
            this.upnlTop.Name = "upnlTop";
            this.upnlTop.Size = new System.Drawing.Size(1090, 436);
            this.upnlTop.TabIndex = 0;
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
            this.ubtnHelp.Location = new System.Drawing.Point(1036, -2);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 10, 6, 6);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 59;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOverride);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpOverride);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpUpdate);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCreateNewCKL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpNew);
            this.flowLayoutPanel1.Controls.Add(this.ufteCKLSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 375);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1073, 76);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // ubtnOverride
            // 
            this.ubtnOverride.AccessibleName = "ugspltVert";
            this.ubtnOverride.AutoSize = true;
            this.ubtnOverride.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOverride.Location = new System.Drawing.Point(6, 19);
            this.ubtnOverride.Margin = new System.Windows.Forms.Padding(6, 19, 6, 19);
            this.ubtnOverride.Name = "ubtnOverride";
            this.ubtnOverride.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOverride.Size = new System.Drawing.Size(85, 38);
            this.ubtnOverride.TabIndex = 62;
            this.ubtnOverride.Text = "Override";
            ultraToolTipInfo1.ToolTipTitle = "Update CKLs with SCAP Manually";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOverride, ultraToolTipInfo1);
            this.ubtnOverride.Click += new System.EventHandler(this.ubtnOverride_Click);
            // 
            // ubtnHelpOverride
            // 
            this.ubtnHelpOverride.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.FontData.Name = "Webdings";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ubtnHelpOverride.Appearance = appearance2;
            this.ubtnHelpOverride.AutoSize = true;
            this.ubtnHelpOverride.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOverride.Location = new System.Drawing.Point(97, 29);
            this.ubtnHelpOverride.Margin = new System.Windows.Forms.Padding(0, 29, 6, 6);
            this.ubtnHelpOverride.Name = "ubtnHelpOverride";
            this.ubtnHelpOverride.ShowFocusRect = false;
            this.ubtnHelpOverride.ShowOutline = false;
            this.ubtnHelpOverride.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOverride.TabIndex = 63;
            this.ubtnHelpOverride.Text = "i";
            this.ubtnHelpOverride.UseAppStyling = false;
            this.ubtnHelpOverride.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOverride.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOverride.Click += new System.EventHandler(this.ubtnHelpOverride_Click);
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AccessibleName = "ugspltVert";
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(167, 19);
            this.ubtnUpdateCKLs.Margin = new System.Windows.Forms.Padding(40, 19, 6, 19);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(149, 38);
            this.ubtnUpdateCKLs.TabIndex = 12;
            this.ubtnUpdateCKLs.Text = "Update CKLs/CKLBs";
            ultraToolTipInfo2.ToolTipTitle = "Update CKLs with SCAP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateCKLs, ultraToolTipInfo2);
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ubtnHelpUpdate
            // 
            this.ubtnHelpUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.FontData.Name = "Webdings";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ubtnHelpUpdate.Appearance = appearance3;
            this.ubtnHelpUpdate.AutoSize = true;
            this.ubtnHelpUpdate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpUpdate.Location = new System.Drawing.Point(322, 29);
            this.ubtnHelpUpdate.Margin = new System.Windows.Forms.Padding(0, 29, 6, 6);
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
            this.ubtnCreateNewCKL.Location = new System.Drawing.Point(472, 19);
            this.ubtnCreateNewCKL.Margin = new System.Windows.Forms.Padding(120, 19, 6, 19);
            this.ubtnCreateNewCKL.Name = "ubtnCreateNewCKL";
            this.ubtnCreateNewCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateNewCKL.Size = new System.Drawing.Size(173, 38);
            this.ubtnCreateNewCKL.TabIndex = 9;
            this.ubtnCreateNewCKL.Text = "Create New CKLs/CKLBs";
            ultraToolTipInfo3.ToolTipTitle = "Create New CKLs from SCAP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCreateNewCKL, ultraToolTipInfo3);
            this.ubtnCreateNewCKL.Click += new System.EventHandler(this.ubtnCreateNewCKL_Click);
            // 
            // ubtnHelpNew
            // 
            this.ubtnHelpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.FontData.Name = "Webdings";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ubtnHelpNew.Appearance = appearance4;
            this.ubtnHelpNew.AutoSize = true;
            this.ubtnHelpNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpNew.Location = new System.Drawing.Point(651, 29);
            this.ubtnHelpNew.Margin = new System.Windows.Forms.Padding(0, 29, 6, 6);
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
            appearance5.TextVAlignAsString = "Middle";
            this.ufteCKLSavePath.Appearance = appearance5;
            this.ufteCKLSavePath.AutoSize = true;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance6;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteCKLSavePath.ButtonsLeft.Add(editorButton1);
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance7;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteCKLSavePath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteCKLSavePath.Location = new System.Drawing.Point(687, 19);
            this.ufteCKLSavePath.Margin = new System.Windows.Forms.Padding(6, 19, 6, 10);
            this.ufteCKLSavePath.MinimumSize = new System.Drawing.Size(900, 30);
            this.ufteCKLSavePath.Name = "ufteCKLSavePath";
            this.ufteCKLSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteCKLSavePath.Size = new System.Drawing.Size(900, 30);
            this.ufteCKLSavePath.TabIndex = 27;
            ultraToolTipInfo4.ToolTipTitle = "Loaction for New CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteCKLSavePath, ultraToolTipInfo4);
            this.ufteCKLSavePath.Value = "Save location for new CKLs/CKLBs";
            this.ufteCKLSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteCKLSavePath_EditorButtonClick);
            this.ufteCKLSavePath.TextChanged += new System.EventHandler(this.ultraFormattedTextEditor1_TextChanged);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1073, 342);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 33);
            this.ultraExpandableGroupBox1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1073, 342);
            this.ultraExpandableGroupBox1.TabIndex = 60;
            this.ultraExpandableGroupBox1.Text = "Options";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxUseSCAP);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxUpdateHostInfo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxDiffStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxIgnoreRelease);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1067, 320);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxDetailsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.txtboxCommentClosed);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.chkboxCommentsOpen);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 140);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(1067, 171);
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
            this.chkboxDetailsClosed.Location = new System.Drawing.Point(30, 20);
            this.chkboxDetailsClosed.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxDetailsClosed.Name = "chkboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsClosed, new System.Drawing.Size(460, 0));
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
            this.txtboxDetailsClosed.Location = new System.Drawing.Point(30, 44);
            this.txtboxDetailsClosed.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxDetailsClosed.Name = "txtboxDetailsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsClosed, new System.Drawing.Size(460, 11));
            this.txtboxDetailsClosed.Size = new System.Drawing.Size(493, 20);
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
            this.chkboxDetailsOpen.Location = new System.Drawing.Point(30, 92);
            this.chkboxDetailsOpen.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxDetailsOpen.Name = "chkboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxDetailsOpen, new System.Drawing.Size(460, 0));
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
            this.txtboxDetailsOpen.Location = new System.Drawing.Point(30, 116);
            this.txtboxDetailsOpen.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxDetailsOpen.Name = "txtboxDetailsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxDetailsOpen, new System.Drawing.Size(460, 13));
            this.txtboxDetailsOpen.Size = new System.Drawing.Size(493, 20);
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
            this.chkboxCommentsClosed.Location = new System.Drawing.Point(543, 20);
            this.chkboxCommentsClosed.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxCommentsClosed.Name = "chkboxCommentsClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsClosed, new System.Drawing.Size(460, 0));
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
            this.txtboxCommentsOpen.Location = new System.Drawing.Point(543, 116);
            this.txtboxCommentsOpen.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxCommentsOpen.Name = "txtboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentsOpen, new System.Drawing.Size(460, 13));
            this.txtboxCommentsOpen.Size = new System.Drawing.Size(494, 20);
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
            this.txtboxCommentClosed.Location = new System.Drawing.Point(543, 44);
            this.txtboxCommentClosed.Margin = new System.Windows.Forms.Padding(6);
            this.txtboxCommentClosed.Name = "txtboxCommentClosed";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.txtboxCommentClosed, new System.Drawing.Size(460, 11));
            this.txtboxCommentClosed.Size = new System.Drawing.Size(494, 20);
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
            this.chkboxCommentsOpen.Location = new System.Drawing.Point(543, 92);
            this.chkboxCommentsOpen.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxCommentsOpen.Name = "chkboxCommentsOpen";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.chkboxCommentsOpen, new System.Drawing.Size(460, 0));
            this.chkboxCommentsOpen.Size = new System.Drawing.Size(185, 17);
            this.chkboxCommentsOpen.TabIndex = 25;
            this.chkboxCommentsOpen.Text = "Update Finding Comments (Open)";
            this.chkboxCommentsOpen.UseVisualStyleBackColor = true;
            this.chkboxCommentsOpen.CheckedChanged += new System.EventHandler(this.chkboxCommentsOpen_CheckedChanged);
            // 
            // chkboxUseSCAP
            // 
            this.chkboxUseSCAP.AutoSize = true;
            this.chkboxUseSCAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxUseSCAP.ForeColor = System.Drawing.Color.White;
            this.chkboxUseSCAP.Location = new System.Drawing.Point(0, 107);
            this.chkboxUseSCAP.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxUseSCAP.Name = "chkboxUseSCAP";
            this.chkboxUseSCAP.Padding = new System.Windows.Forms.Padding(32, 6, 20, 10);
            this.chkboxUseSCAP.Size = new System.Drawing.Size(1067, 33);
            this.chkboxUseSCAP.TabIndex = 29;
            this.chkboxUseSCAP.Text = "Use SCAP information in Finding Details and Comments (Text in the boxes below will not be used) ";
            this.chkboxUseSCAP.UseVisualStyleBackColor = true;
            this.chkboxUseSCAP.CheckedChanged += new System.EventHandler(this.chkboxUseSCAP_CheckedChanged);
            // 
            // chkboxUpdateHostInfo
            // 
            this.chkboxUpdateHostInfo.AutoSize = true;
            this.chkboxUpdateHostInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxUpdateHostInfo.ForeColor = System.Drawing.Color.White;
            this.chkboxUpdateHostInfo.Location = new System.Drawing.Point(0, 72);
            this.chkboxUpdateHostInfo.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxUpdateHostInfo.Name = "chkboxUpdateHostInfo";
            this.chkboxUpdateHostInfo.Padding = new System.Windows.Forms.Padding(32, 12, 20, 6);
            this.chkboxUpdateHostInfo.Size = new System.Drawing.Size(1067, 35);
            this.chkboxUpdateHostInfo.TabIndex = 18;
            this.chkboxUpdateHostInfo.Text = "Update Host Info in CKLs/CKLBs with Information from SCAP";
            this.chkboxUpdateHostInfo.UseVisualStyleBackColor = true;
            this.chkboxUpdateHostInfo.CheckedChanged += new System.EventHandler(this.chkboxUpdateHostInfo_CheckedChanged);
            // 
            // chkboxDiffStatus
            // 
            this.chkboxDiffStatus.AutoSize = true;
            this.chkboxDiffStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxDiffStatus.ForeColor = System.Drawing.Color.White;
            this.chkboxDiffStatus.Location = new System.Drawing.Point(0, 36);
            this.chkboxDiffStatus.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxDiffStatus.Name = "chkboxDiffStatus";
            this.chkboxDiffStatus.Padding = new System.Windows.Forms.Padding(32, 19, 20, 0);
            this.chkboxDiffStatus.Size = new System.Drawing.Size(1067, 36);
            this.chkboxDiffStatus.TabIndex = 20;
            this.chkboxDiffStatus.Text = "For checks with a different status, mark as Not Reviewed and place statuses in Finding Details";
            this.chkboxDiffStatus.UseVisualStyleBackColor = true;
            this.chkboxDiffStatus.CheckedChanged += new System.EventHandler(this.chkboxDiffStatus_CheckedChanged);
            // 
            // chkboxIgnoreRelease
            // 
            this.chkboxIgnoreRelease.AutoSize = true;
            this.chkboxIgnoreRelease.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxIgnoreRelease.ForeColor = System.Drawing.Color.White;
            this.chkboxIgnoreRelease.Location = new System.Drawing.Point(0, 0);
            this.chkboxIgnoreRelease.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxIgnoreRelease.Name = "chkboxIgnoreRelease";
            this.chkboxIgnoreRelease.Padding = new System.Windows.Forms.Padding(32, 19, 20, 0);
            this.chkboxIgnoreRelease.Size = new System.Drawing.Size(1067, 36);
            this.chkboxIgnoreRelease.TabIndex = 30;
            this.chkboxIgnoreRelease.Text = "Ignore STIG release when matching SCAP to CKL";
            this.chkboxIgnoreRelease.UseVisualStyleBackColor = true;
            this.chkboxIgnoreRelease.CheckedChanged += new System.EventHandler(this.chkboxIgnoreRelease_CheckedChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 14);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1073, 19);
            this.ultraPanel2.TabIndex = 61;
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(6);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1073, 14);
            this.ulblTitle.TabIndex = 21;
            this.ulblTitle.Text = "Import SCAP files to update loaded CKLs/CKLBs";
            // 
            // uspltTop
            // 
            this.uspltTop.BackColor = System.Drawing.SystemColors.Control;
            this.uspltTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uspltTop.Location = new System.Drawing.Point(0, 436);
            this.uspltTop.Name = "uspltTop";
            this.uspltTop.RestoreExtent = 100;
            this.uspltTop.Size = new System.Drawing.Size(1090, 6);
            this.uspltTop.TabIndex = 1;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(237, 856);
            this.ultraProgressBar1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(624, 62);
            this.ultraProgressBar1.TabIndex = 26;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ubtnLoadSCAP
            // 
            this.ubtnLoadSCAP.AccessibleName = "ugspltVert";
            this.ubtnLoadSCAP.AutoSize = true;
            this.ubtnLoadSCAP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnLoadSCAP.Location = new System.Drawing.Point(6, 6);
            this.ubtnLoadSCAP.Margin = new System.Windows.Forms.Padding(6);
            this.ubtnLoadSCAP.Name = "ubtnLoadSCAP";
            this.ubtnLoadSCAP.Size = new System.Drawing.Size(77, 28);
            this.ubtnLoadSCAP.TabIndex = 6;
            this.ubtnLoadSCAP.Text = "Load SCAP";
            ultraToolTipInfo5.ToolTipTitle = "Load SCAP Result Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadSCAP, ultraToolTipInfo5);
            this.ubtnLoadSCAP.Click += new System.EventHandler(this.ubtnLoadSCAP_Click);
            // 
            // ubtnFindSCAP
            // 
            this.ubtnFindSCAP.AccessibleName = "ugspltVert";
            this.ubtnFindSCAP.AutoSize = true;
            this.ubtnFindSCAP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFindSCAP.Location = new System.Drawing.Point(95, 6);
            this.ubtnFindSCAP.Margin = new System.Windows.Forms.Padding(6);
            this.ubtnFindSCAP.Name = "ubtnFindSCAP";
            this.ubtnFindSCAP.Size = new System.Drawing.Size(149, 28);
            this.ubtnFindSCAP.TabIndex = 7;
            this.ubtnFindSCAP.Text = "Load SCAP from Folder";
            ultraToolTipInfo6.ToolTipTitle = "Load SCAP Result Files from Folder";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnFindSCAP, ultraToolTipInfo6);
            this.ubtnFindSCAP.Click += new System.EventHandler(this.ubtnFindSCAP_Click);
            // 
            // ubtnLoadSCAPZip
            // 
            this.ubtnLoadSCAPZip.AccessibleName = "ugspltVert";
            this.ubtnLoadSCAPZip.AutoSize = true;
            this.ubtnLoadSCAPZip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnLoadSCAPZip.Location = new System.Drawing.Point(256, 6);
            this.ubtnLoadSCAPZip.Margin = new System.Windows.Forms.Padding(6);
            this.ubtnLoadSCAPZip.Name = "ubtnLoadSCAPZip";
            this.ubtnLoadSCAPZip.Size = new System.Drawing.Size(109, 28);
            this.ubtnLoadSCAPZip.TabIndex = 8;
            this.ubtnLoadSCAPZip.Text = "Load SCAP (ZIP)";
            ultraToolTipInfo7.ToolTipTitle = "Load SCAP Files from ZIP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnLoadSCAPZip, ultraToolTipInfo7);
            this.ubtnLoadSCAPZip.Click += new System.EventHandler(this.ubtnLoadSCAPZip_Click);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.AutoSize = true;
            this.ubtnRemoveAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnRemoveAll.Location = new System.Drawing.Point(377, 6);
            this.ubtnRemoveAll.Margin = new System.Windows.Forms.Padding(6);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Size = new System.Drawing.Size(81, 28);
            this.ubtnRemoveAll.TabIndex = 17;
            this.ubtnRemoveAll.Text = "Remove All";
            ultraToolTipInfo8.ToolTipTitle = "Remove All SCAP Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveAll, ultraToolTipInfo8);
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSCAP);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkboxRemoveFQDN);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSCAP);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 442);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(573, 958);
            this.ultraPanel1.TabIndex = 27;
            // 
            // ugSCAP
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance8;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance18;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAP.Location = new System.Drawing.Point(0, 172);
            this.ugSCAP.Margin = new System.Windows.Forms.Padding(6);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(573, 786);
            this.ugSCAP.TabIndex = 1;
            this.ugSCAP.Text = "ultraGrid1";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            this.ugSCAP.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAP_ClickCellButton);
            this.ugSCAP.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSCAP_AfterSortChange);
            this.ugSCAP.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSCAP_AfterColPosChanged);
            this.ugSCAP.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSCAP_AfterRowFilterChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashVersion);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashMissing);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 128);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(573, 44);
            this.flowLayoutPanel3.TabIndex = 31;
            // 
            // ubtnDashVersion
            // 
            this.ubtnDashVersion.Location = new System.Drawing.Point(20, 0);
            this.ubtnDashVersion.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ubtnDashVersion.Name = "ubtnDashVersion";
            this.ubtnDashVersion.Size = new System.Drawing.Size(150, 44);
            this.ubtnDashVersion.TabIndex = 0;
            this.ubtnDashVersion.Text = "VERSION";
            this.ubtnDashVersion.Click += new System.EventHandler(this.ubtnDashVersion_Click);
            // 
            // ubtnDashMissing
            // 
            this.ubtnDashMissing.Location = new System.Drawing.Point(170, 0);
            this.ubtnDashMissing.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashMissing.Name = "ubtnDashMissing";
            this.ubtnDashMissing.Size = new System.Drawing.Size(150, 44);
            this.ubtnDashMissing.TabIndex = 32;
            this.ubtnDashMissing.Text = "MISSING CKLS";
            this.ubtnDashMissing.Click += new System.EventHandler(this.ubtnDashMissing_Click);
            // 
            // chkboxRemoveFQDN
            // 
            this.chkboxRemoveFQDN.AutoSize = true;
            this.chkboxRemoveFQDN.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxRemoveFQDN.ForeColor = System.Drawing.Color.White;
            this.chkboxRemoveFQDN.Location = new System.Drawing.Point(0, 82);
            this.chkboxRemoveFQDN.Margin = new System.Windows.Forms.Padding(6);
            this.chkboxRemoveFQDN.Name = "chkboxRemoveFQDN";
            this.chkboxRemoveFQDN.Padding = new System.Windows.Forms.Padding(32, 19, 20, 10);
            this.chkboxRemoveFQDN.Size = new System.Drawing.Size(573, 46);
            this.chkboxRemoveFQDN.TabIndex = 30;
            this.chkboxRemoveFQDN.Text = "Remove FQDN from SCAP Hostname when comparing to CKLs";
            this.chkboxRemoveFQDN.UseVisualStyleBackColor = true;
            this.chkboxRemoveFQDN.CheckedChanged += new System.EventHandler(this.chkboxRemoveFQDN_CheckedChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadSCAP);
            this.flowLayoutPanel2.Controls.Add(this.ubtnFindSCAP);
            this.flowLayoutPanel2.Controls.Add(this.ubtnLoadSCAPZip);
            this.flowLayoutPanel2.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(573, 40);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // ulblSCAP
            // 
            this.ulblSCAP.AutoSize = true;
            this.ulblSCAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSCAP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSCAP.Location = new System.Drawing.Point(0, 0);
            this.ulblSCAP.Margin = new System.Windows.Forms.Padding(6);
            this.ulblSCAP.Name = "ulblSCAP";
            this.ulblSCAP.Padding = new System.Drawing.Size(10, 10);
            this.ulblSCAP.Size = new System.Drawing.Size(573, 42);
            this.ulblSCAP.TabIndex = 0;
            this.ulblSCAP.Text = "SCAP";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(573, 442);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 958);
            this.ultraSplitter1.TabIndex = 28;
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.AutoSize = true;
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLs.Location = new System.Drawing.Point(579, 442);
            this.ulblCKLs.Margin = new System.Windows.Forms.Padding(6);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Padding = new System.Drawing.Size(10, 10);
            this.ulblCKLs.Size = new System.Drawing.Size(511, 42);
            this.ulblCKLs.TabIndex = 29;
            this.ulblCKLs.Text = "CKLs/CKLBs";
            // 
            // ugCKLs
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance20;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance27;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            appearance29.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance30;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCKLs.Location = new System.Drawing.Point(579, 484);
            this.ugCKLs.Margin = new System.Windows.Forms.Padding(6);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(511, 916);
            this.ugCKLs.TabIndex = 30;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugCKLs_AfterSortChange);
            this.ugCKLs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugCKLs_AfterColPosChanged);
            this.ugCKLs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugCKLs_AfterRowFilterChanged);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucUpdateCKLwithSCAP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 400);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ugCKLs);
            this.Controls.Add(this.ulblCKLs);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.uspltTop);
            this.Controls.Add(this.upnlTop);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ucUpdateCKLwithSCAP";
            this.Size = new System.Drawing.Size(1090, 1400);
            this.Load += new System.EventHandler(this.ucUpdateCKLwithSCAP_Load);
            this.VisibleChanged += new System.EventHandler(this.ucUpdateCKLwithSCAP_VisibleChanged);
            this.upnlTop.ClientArea.ResumeLayout(false);
            this.upnlTop.ClientArea.PerformLayout();
            this.upnlTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            this.ultraGridBagLayoutPanel1.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel upnlTop;
        private Infragistics.Win.Misc.UltraSplitter uspltTop;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.CheckBox chkboxDiffStatus;
        private System.Windows.Forms.CheckBox chkboxUpdateHostInfo;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private System.Windows.Forms.TextBox txtboxCommentClosed;
        private System.Windows.Forms.CheckBox chkboxCommentsClosed;
        private System.Windows.Forms.CheckBox chkboxDetailsClosed;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private Infragistics.Win.Misc.UltraButton ubtnCreateNewCKL;
        private Infragistics.Win.Misc.UltraButton ubtnLoadSCAPZip;
        private Infragistics.Win.Misc.UltraButton ubtnFindSCAP;
        private Infragistics.Win.Misc.UltraButton ubtnLoadSCAP;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSCAP;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAP;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private System.Windows.Forms.TextBox txtboxDetailsClosed;
        private System.Windows.Forms.TextBox txtboxDetailsOpen;
        private System.Windows.Forms.CheckBox chkboxDetailsOpen;
        private System.Windows.Forms.TextBox txtboxCommentsOpen;
        private System.Windows.Forms.CheckBox chkboxCommentsOpen;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteCKLSavePath;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelpUpdate;
        private Infragistics.Win.Misc.UltraButton ubtnHelpNew;
        private Infragistics.Win.Misc.UltraButton ubtnOverride;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOverride;
        private System.Windows.Forms.CheckBox chkboxUseSCAP;
        private System.Windows.Forms.CheckBox chkboxRemoveFQDN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnDashVersion;
        private Infragistics.Win.Misc.UltraButton ubtnDashMissing;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.CheckBox chkboxIgnoreRelease;
    }
}
