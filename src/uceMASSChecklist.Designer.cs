namespace ZentaTia
{
    partial class uceMASSChecklist
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uceMASSChecklist));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Open in New Window", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.Default);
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNewWindow = new Infragistics.Win.Misc.UltraButton();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnClrFltrs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColChoose = new Infragistics.Win.Misc.UltraButton();
            this.usplitTop = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ugVulns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugMilestones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uegbRecommendations = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbRecommendations = new System.Windows.Forms.RichTextBox();
            this.uegbImpact = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbImpact = new System.Windows.Forms.RichTextBox();
            this.uegbThreat = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbThreat = new System.Windows.Forms.RichTextBox();
            this.uegbPredisposing = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbPredisposing = new System.Windows.Forms.RichTextBox();
            this.uegbMitigations = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbMitigations = new System.Windows.Forms.RichTextBox();
            this.uegbAssess = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel10 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblResultingrisk = new System.Windows.Forms.Label();
            this.lblAssessResultingRisk = new System.Windows.Forms.Label();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.lblAssessRisk = new System.Windows.Forms.Label();
            this.lblAssessImpact = new System.Windows.Forms.Label();
            this.lblAssessLikelihood = new System.Windows.Forms.Label();
            this.lblAssessRelevance = new System.Windows.Forms.Label();
            this.lblAssessSeverity = new System.Windows.Forms.Label();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.lblRelevance = new System.Windows.Forms.Label();
            this.lblLikelihood = new System.Windows.Forms.Label();
            this.lblImpact = new System.Windows.Forms.Label();
            this.lblResidual = new System.Windows.Forms.Label();
            this.uegbComments = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.uegbCVDesc = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCVD = new System.Windows.Forms.RichTextBox();
            this.uegbDevices = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbDevices = new System.Windows.Forms.RichTextBox();
            this.uegbPVComments = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel11 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbPVComments = new System.Windows.Forms.RichTextBox();
            this.uegbMain = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSource = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSourceVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSev = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSevVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateIdentified = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateIdentifiedVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblActualCost = new Infragistics.Win.Misc.UltraLabel();
            this.ulblActualCostVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSummary = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSummaryVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSecControl = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSecControlVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblResources = new Infragistics.Win.Misc.UltraLabel();
            this.ulblResourcesVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSecChecks = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSecChecksVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOffice = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOfficeVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblOpenIneMASS = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnView = new Infragistics.Win.Misc.UltraButton();
            this.ubtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.ubtnViewCKL = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVulns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMilestones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRecommendations)).BeginInit();
            this.uegbRecommendations.SuspendLayout();
            this.ultraExpandableGroupBoxPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbImpact)).BeginInit();
            this.uegbImpact.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbThreat)).BeginInit();
            this.uegbThreat.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPredisposing)).BeginInit();
            this.uegbPredisposing.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigations)).BeginInit();
            this.uegbMitigations.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssess)).BeginInit();
            this.uegbAssess.SuspendLayout();
            this.ultraExpandableGroupBoxPanel10.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbComments)).BeginInit();
            this.uegbComments.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCVDesc)).BeginInit();
            this.uegbCVDesc.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbDevices)).BeginInit();
            this.uegbDevices.SuspendLayout();
            this.ultraExpandableGroupBoxPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPVComments)).BeginInit();
            this.uegbPVComments.SuspendLayout();
            this.ultraExpandableGroupBoxPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMain)).BeginInit();
            this.uegbMain.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pbFilter);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnReset);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnNewWindow);
            this.ultraPanel1.ClientArea.Controls.Add(this.ufteFilter);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnClrFltrs);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnColChoose);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 67);
            this.ultraPanel1.TabIndex = 22;
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(112, 32);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 44;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo1.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo1);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = global::ZentaTia.Properties.Resources.reset;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance1;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(74, 32);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 43;
            ultraToolTipInfo2.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo2);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.FontData.Name = "Webdings";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance2;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1219, 0);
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
            // ubtnNewWindow
            // 
            this.ubtnNewWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance31.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnNewWindow.Appearance = appearance3;
            this.ubtnNewWindow.AutoSize = true;
            this.ubtnNewWindow.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnNewWindow.Location = new System.Drawing.Point(1199, 44);
            this.ubtnNewWindow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnNewWindow.Name = "ubtnNewWindow";
            this.ubtnNewWindow.Size = new System.Drawing.Size(38, 38);
            this.ubtnNewWindow.TabIndex = 42;
            ultraToolTipInfo3.ToolTipTitle = "Open in New Window";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNewWindow, ultraToolTipInfo3);
            this.ubtnNewWindow.Click += new System.EventHandler(this.ubtnNewWindow_Click);
            // 
            // ufteFilter
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance4;
            appearance5.FontData.BoldAsString = "True";
            appearance5.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance5;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(300, 12);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(120, 15, 4, 5);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(700, 34);
            this.ufteFilter.TabIndex = 41;
            this.ufteFilter.Value = "Type here to filter ...";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ubtnClrFltrs
            // 
            this.ubtnClrFltrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFltrs.Appearance = appearance6;
            this.ubtnClrFltrs.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFltrs.Location = new System.Drawing.Point(39, 32);
            this.ubtnClrFltrs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnClrFltrs.Name = "ubtnClrFltrs";
            this.ubtnClrFltrs.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFltrs.TabIndex = 20;
            ultraToolTipInfo4.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFltrs, ultraToolTipInfo4);
            this.ubtnClrFltrs.Click += new System.EventHandler(this.ubtnClrFltrs_Click);
            // 
            // ubtnColChoose
            // 
            this.ubtnColChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColChoose.Appearance = appearance7;
            this.ubtnColChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColChoose.Location = new System.Drawing.Point(4, 32);
            this.ubtnColChoose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnColChoose.Name = "ubtnColChoose";
            this.ubtnColChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColChoose.TabIndex = 19;
            ultraToolTipInfo5.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColChoose, ultraToolTipInfo5);
            this.ubtnColChoose.Click += new System.EventHandler(this.ubtnColChoose_Click);
            // 
            // usplitTop
            // 
            this.usplitTop.BackColor = System.Drawing.SystemColors.Control;
            this.usplitTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usplitTop.Location = new System.Drawing.Point(0, 67);
            this.usplitTop.Name = "usplitTop";
            this.usplitTop.RestoreExtent = 48;
            this.usplitTop.Size = new System.Drawing.Size(1254, 6);
            this.usplitTop.TabIndex = 24;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(288, 73);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 1047);
            this.ultraSplitter1.TabIndex = 27;
            // 
            // ugVulns
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugVulns.DisplayLayout.Appearance = appearance8;
            this.ugVulns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVulns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVulns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ugVulns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVulns.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ugVulns.DisplayLayout.MaxColScrollRegions = 1;
            this.ugVulns.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugVulns.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugVulns.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ugVulns.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugVulns.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugVulns.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugVulns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugVulns.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.ugVulns.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ugVulns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugVulns.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ugVulns.DisplayLayout.Override.RowAppearance = appearance18;
            this.ugVulns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugVulns.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ugVulns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugVulns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugVulns.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugVulns.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugVulns.Location = new System.Drawing.Point(0, 73);
            this.ugVulns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugVulns.Name = "ugVulns";
            this.ugVulns.Size = new System.Drawing.Size(288, 1047);
            this.ugVulns.TabIndex = 26;
            this.ugVulns.Text = "ultraGrid1";
            this.ugVulns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugVulns_InitializeLayout);
            this.ugVulns.AfterRowActivate += new System.EventHandler(this.ugVulns_AfterRowActivate);
            this.ugVulns.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugVulns_ClickCell);
            this.ugVulns.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugVulns_DoubleClickCell);
            this.ugVulns.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugVulns_AfterRowFilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoScroll = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.ugMilestones);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbRecommendations);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbImpact);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbThreat);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbPredisposing);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbMitigations);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbAssess);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbComments);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbCVDesc);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbDevices);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbPVComments);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbMain);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(294, 73);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(960, 1047);
            this.ultraPanel2.TabIndex = 28;
            this.ultraPanel2.Resize += new System.EventHandler(this.ultraPanel2_Resize);
            // 
            // ugMilestones
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMilestones.DisplayLayout.Appearance = appearance20;
            this.ugMilestones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugMilestones.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMilestones.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMilestones.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.ugMilestones.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMilestones.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.ugMilestones.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMilestones.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMilestones.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMilestones.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.ugMilestones.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMilestones.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMilestones.DisplayLayout.Override.CellAppearance = appearance27;
            this.ugMilestones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugMilestones.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            appearance29.TextHAlignAsString = "Left";
            this.ugMilestones.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ugMilestones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMilestones.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.ugMilestones.DisplayLayout.Override.RowAppearance = appearance30;
            this.ugMilestones.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMilestones.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.ugMilestones.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMilestones.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMilestones.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugMilestones.Location = new System.Drawing.Point(0, 1073);
            this.ugMilestones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugMilestones.Name = "ugMilestones";
            this.ugMilestones.Size = new System.Drawing.Size(943, 209);
            this.ugMilestones.TabIndex = 75;
            this.ugMilestones.Text = "Milestones";
            // 
            // uegbRecommendations
            // 
            this.uegbRecommendations.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbRecommendations.Controls.Add(this.ultraExpandableGroupBoxPanel8);
            this.uegbRecommendations.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbRecommendations.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbRecommendations.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbRecommendations.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbRecommendations.Location = new System.Drawing.Point(0, 999);
            this.uegbRecommendations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbRecommendations.Name = "uegbRecommendations";
            this.uegbRecommendations.Size = new System.Drawing.Size(943, 74);
            this.uegbRecommendations.TabIndex = 72;
            this.uegbRecommendations.Text = "Recommendations";
            // 
            // ultraExpandableGroupBoxPanel8
            // 
            this.ultraExpandableGroupBoxPanel8.Controls.Add(this.rtbRecommendations);
            this.ultraExpandableGroupBoxPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel8.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel8.Name = "ultraExpandableGroupBoxPanel8";
            this.ultraExpandableGroupBoxPanel8.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel8.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel8.TabIndex = 0;
            // 
            // rtbRecommendations
            // 
            this.rtbRecommendations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRecommendations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbRecommendations.Location = new System.Drawing.Point(15, 15);
            this.rtbRecommendations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbRecommendations.Name = "rtbRecommendations";
            this.rtbRecommendations.ReadOnly = true;
            this.rtbRecommendations.Size = new System.Drawing.Size(911, 18);
            this.rtbRecommendations.TabIndex = 2;
            this.rtbRecommendations.Text = "";
            // 
            // uegbImpact
            // 
            this.uegbImpact.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbImpact.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.uegbImpact.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbImpact.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbImpact.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbImpact.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbImpact.Location = new System.Drawing.Point(0, 925);
            this.uegbImpact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbImpact.Name = "uegbImpact";
            this.uegbImpact.Size = new System.Drawing.Size(943, 74);
            this.uegbImpact.TabIndex = 71;
            this.uegbImpact.Text = "Impact Description";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.rtbImpact);
            this.ultraExpandableGroupBoxPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel7.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.ultraExpandableGroupBoxPanel7.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel7.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel7.TabIndex = 0;
            // 
            // rtbImpact
            // 
            this.rtbImpact.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbImpact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbImpact.Location = new System.Drawing.Point(15, 15);
            this.rtbImpact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbImpact.Name = "rtbImpact";
            this.rtbImpact.ReadOnly = true;
            this.rtbImpact.Size = new System.Drawing.Size(911, 18);
            this.rtbImpact.TabIndex = 2;
            this.rtbImpact.Text = "";
            // 
            // uegbThreat
            // 
            this.uegbThreat.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbThreat.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.uegbThreat.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbThreat.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbThreat.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbThreat.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbThreat.Location = new System.Drawing.Point(0, 851);
            this.uegbThreat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbThreat.Name = "uegbThreat";
            this.uegbThreat.Size = new System.Drawing.Size(943, 74);
            this.uegbThreat.TabIndex = 70;
            this.uegbThreat.Text = "Threat Description";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.rtbThreat);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // rtbThreat
            // 
            this.rtbThreat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbThreat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbThreat.Location = new System.Drawing.Point(15, 15);
            this.rtbThreat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbThreat.Name = "rtbThreat";
            this.rtbThreat.ReadOnly = true;
            this.rtbThreat.Size = new System.Drawing.Size(911, 18);
            this.rtbThreat.TabIndex = 2;
            this.rtbThreat.Text = "";
            // 
            // uegbPredisposing
            // 
            this.uegbPredisposing.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbPredisposing.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.uegbPredisposing.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPredisposing.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbPredisposing.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbPredisposing.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbPredisposing.Location = new System.Drawing.Point(0, 777);
            this.uegbPredisposing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbPredisposing.Name = "uegbPredisposing";
            this.uegbPredisposing.Size = new System.Drawing.Size(943, 74);
            this.uegbPredisposing.TabIndex = 69;
            this.uegbPredisposing.Text = "Predisposing Conditions";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.rtbPredisposing);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // rtbPredisposing
            // 
            this.rtbPredisposing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPredisposing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPredisposing.Location = new System.Drawing.Point(15, 15);
            this.rtbPredisposing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbPredisposing.Name = "rtbPredisposing";
            this.rtbPredisposing.ReadOnly = true;
            this.rtbPredisposing.Size = new System.Drawing.Size(911, 18);
            this.rtbPredisposing.TabIndex = 2;
            this.rtbPredisposing.Text = "";
            // 
            // uegbMitigations
            // 
            this.uegbMitigations.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbMitigations.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.uegbMitigations.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMitigations.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbMitigations.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbMitigations.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbMitigations.Location = new System.Drawing.Point(0, 703);
            this.uegbMitigations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbMitigations.Name = "uegbMitigations";
            this.uegbMitigations.Size = new System.Drawing.Size(943, 74);
            this.uegbMitigations.TabIndex = 68;
            this.uegbMitigations.Text = "Mitigations";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.rtbMitigations);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // rtbMitigations
            // 
            this.rtbMitigations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMitigations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMitigations.Location = new System.Drawing.Point(15, 15);
            this.rtbMitigations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbMitigations.Name = "rtbMitigations";
            this.rtbMitigations.ReadOnly = true;
            this.rtbMitigations.Size = new System.Drawing.Size(911, 18);
            this.rtbMitigations.TabIndex = 1;
            this.rtbMitigations.Text = "";
            // 
            // uegbAssess
            // 
            this.uegbAssess.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbAssess.Controls.Add(this.ultraExpandableGroupBoxPanel10);
            this.uegbAssess.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAssess.ExpandedSize = new System.Drawing.Size(943, 197);
            this.uegbAssess.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbAssess.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbAssess.Location = new System.Drawing.Point(0, 506);
            this.uegbAssess.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbAssess.Name = "uegbAssess";
            this.uegbAssess.Size = new System.Drawing.Size(943, 197);
            this.uegbAssess.TabIndex = 74;
            this.uegbAssess.Text = "Risk Assessment";
            // 
            // ultraExpandableGroupBoxPanel10
            // 
            this.ultraExpandableGroupBoxPanel10.AutoSize = true;
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.flowLayoutPanel7);
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel10.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel10.Name = "ultraExpandableGroupBoxPanel10";
            this.ultraExpandableGroupBoxPanel10.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel10.Size = new System.Drawing.Size(941, 171);
            this.ultraExpandableGroupBoxPanel10.TabIndex = 0;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel7.Controls.Add(this.lblResultingrisk);
            this.flowLayoutPanel7.Controls.Add(this.lblAssessResultingRisk);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(15, 112);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(911, 69);
            this.flowLayoutPanel7.TabIndex = 14;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // lblResultingrisk
            // 
            this.lblResultingrisk.AutoSize = true;
            this.lblResultingrisk.BackColor = System.Drawing.Color.Transparent;
            this.lblResultingrisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultingrisk.Location = new System.Drawing.Point(4, 15);
            this.lblResultingrisk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResultingrisk.Name = "lblResultingrisk";
            this.lblResultingrisk.Size = new System.Drawing.Size(312, 16);
            this.lblResultingrisk.TabIndex = 6;
            this.lblResultingrisk.Text = "Resulting Residual Risk after Proposed Mitigations:";
            this.lblResultingrisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAssessResultingRisk
            // 
            this.lblAssessResultingRisk.Location = new System.Drawing.Point(324, 15);
            this.lblAssessResultingRisk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessResultingRisk.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessResultingRisk.Name = "lblAssessResultingRisk";
            this.lblAssessResultingRisk.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.lblAssessResultingRisk.Size = new System.Drawing.Size(170, 54);
            this.lblAssessResultingRisk.TabIndex = 17;
            this.lblAssessResultingRisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.AutoSize = true;
            this.ultraGridBagLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblAssessRisk);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblAssessImpact);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblAssessLikelihood);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblAssessRelevance);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblAssessSeverity);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblSeverity);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblRelevance);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblLikelihood);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblImpact);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.lblResidual);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(15, 15);
            this.ultraGridBagLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(911, 97);
            this.ultraGridBagLayoutPanel1.TabIndex = 13;
            // 
            // lblAssessRisk
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 5;
            gridBagConstraint1.Insets.Right = 5;
            gridBagConstraint1.OriginX = 4;
            gridBagConstraint1.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessRisk, gridBagConstraint1);
            this.lblAssessRisk.Location = new System.Drawing.Point(744, 35);
            this.lblAssessRisk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessRisk.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessRisk.Name = "lblAssessRisk";
            this.lblAssessRisk.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessRisk, new System.Drawing.Size(52, 20));
            this.lblAssessRisk.Size = new System.Drawing.Size(162, 54);
            this.lblAssessRisk.TabIndex = 16;
            this.lblAssessRisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAssessImpact
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Left = 5;
            gridBagConstraint2.Insets.Right = 5;
            gridBagConstraint2.OriginX = 3;
            gridBagConstraint2.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessImpact, gridBagConstraint2);
            this.lblAssessImpact.Location = new System.Drawing.Point(573, 35);
            this.lblAssessImpact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessImpact.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessImpact.Name = "lblAssessImpact";
            this.lblAssessImpact.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessImpact, new System.Drawing.Size(52, 20));
            this.lblAssessImpact.Size = new System.Drawing.Size(161, 54);
            this.lblAssessImpact.TabIndex = 15;
            this.lblAssessImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAssessLikelihood
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 5;
            gridBagConstraint3.Insets.Right = 5;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessLikelihood, gridBagConstraint3);
            this.lblAssessLikelihood.Location = new System.Drawing.Point(402, 35);
            this.lblAssessLikelihood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessLikelihood.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessLikelihood.Name = "lblAssessLikelihood";
            this.lblAssessLikelihood.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessLikelihood, new System.Drawing.Size(52, 20));
            this.lblAssessLikelihood.Size = new System.Drawing.Size(161, 54);
            this.lblAssessLikelihood.TabIndex = 14;
            this.lblAssessLikelihood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAssessRelevance
            // 
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Left = 5;
            gridBagConstraint4.Insets.Right = 5;
            gridBagConstraint4.OriginX = 1;
            gridBagConstraint4.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessRelevance, gridBagConstraint4);
            this.lblAssessRelevance.Location = new System.Drawing.Point(176, 35);
            this.lblAssessRelevance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessRelevance.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessRelevance.Name = "lblAssessRelevance";
            this.lblAssessRelevance.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessRelevance, new System.Drawing.Size(52, 20));
            this.lblAssessRelevance.Size = new System.Drawing.Size(216, 54);
            this.lblAssessRelevance.TabIndex = 13;
            this.lblAssessRelevance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAssessSeverity
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Left = 5;
            gridBagConstraint5.Insets.Right = 5;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessSeverity, gridBagConstraint5);
            this.lblAssessSeverity.Location = new System.Drawing.Point(5, 35);
            this.lblAssessSeverity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessSeverity.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessSeverity.Name = "lblAssessSeverity";
            this.lblAssessSeverity.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessSeverity, new System.Drawing.Size(52, 20));
            this.lblAssessSeverity.Size = new System.Drawing.Size(161, 54);
            this.lblAssessSeverity.TabIndex = 12;
            this.lblAssessSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSeverity
            // 
            this.lblSeverity.BackColor = System.Drawing.Color.Transparent;
            this.lblSeverity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.OriginX = 0;
            gridBagConstraint6.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblSeverity, gridBagConstraint6);
            this.lblSeverity.Location = new System.Drawing.Point(0, 0);
            this.lblSeverity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeverity.Name = "lblSeverity";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblSeverity, new System.Drawing.Size(168, 35));
            this.lblSeverity.Size = new System.Drawing.Size(171, 35);
            this.lblSeverity.TabIndex = 1;
            this.lblSeverity.Text = "Severity";
            this.lblSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRelevance
            // 
            this.lblRelevance.BackColor = System.Drawing.Color.Transparent;
            this.lblRelevance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.OriginX = 1;
            gridBagConstraint7.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblRelevance, gridBagConstraint7);
            this.lblRelevance.Location = new System.Drawing.Point(171, 0);
            this.lblRelevance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRelevance.Name = "lblRelevance";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblRelevance, new System.Drawing.Size(222, 35));
            this.lblRelevance.Size = new System.Drawing.Size(226, 35);
            this.lblRelevance.TabIndex = 2;
            this.lblRelevance.Text = "Relevance of Threat";
            this.lblRelevance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLikelihood
            // 
            this.lblLikelihood.BackColor = System.Drawing.Color.Transparent;
            this.lblLikelihood.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.OriginX = 2;
            gridBagConstraint8.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblLikelihood, gridBagConstraint8);
            this.lblLikelihood.Location = new System.Drawing.Point(397, 0);
            this.lblLikelihood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLikelihood.Name = "lblLikelihood";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblLikelihood, new System.Drawing.Size(168, 35));
            this.lblLikelihood.Size = new System.Drawing.Size(171, 35);
            this.lblLikelihood.TabIndex = 3;
            this.lblLikelihood.Text = "Likelihood";
            this.lblLikelihood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpact
            // 
            this.lblImpact.BackColor = System.Drawing.Color.Transparent;
            this.lblImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.OriginX = 3;
            gridBagConstraint9.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblImpact, gridBagConstraint9);
            this.lblImpact.Location = new System.Drawing.Point(568, 0);
            this.lblImpact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImpact.Name = "lblImpact";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblImpact, new System.Drawing.Size(168, 35));
            this.lblImpact.Size = new System.Drawing.Size(171, 35);
            this.lblImpact.TabIndex = 4;
            this.lblImpact.Text = "Impact";
            this.lblImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResidual
            // 
            this.lblResidual.BackColor = System.Drawing.Color.Transparent;
            this.lblResidual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.OriginX = 4;
            gridBagConstraint10.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblResidual, gridBagConstraint10);
            this.lblResidual.Location = new System.Drawing.Point(739, 0);
            this.lblResidual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResidual.Name = "lblResidual";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblResidual, new System.Drawing.Size(168, 35));
            this.lblResidual.Size = new System.Drawing.Size(172, 35);
            this.lblResidual.TabIndex = 5;
            this.lblResidual.Text = "Residual Risk";
            this.lblResidual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uegbComments
            // 
            this.uegbComments.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbComments.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbComments.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbComments.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbComments.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbComments.Location = new System.Drawing.Point(0, 432);
            this.uegbComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbComments.Name = "uegbComments";
            this.uegbComments.Size = new System.Drawing.Size(943, 74);
            this.uegbComments.TabIndex = 67;
            this.uegbComments.Text = "Comments";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.rtbComments);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // rtbComments
            // 
            this.rtbComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbComments.Location = new System.Drawing.Point(15, 15);
            this.rtbComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbComments.Name = "rtbComments";
            this.rtbComments.ReadOnly = true;
            this.rtbComments.Size = new System.Drawing.Size(911, 18);
            this.rtbComments.TabIndex = 1;
            this.rtbComments.Text = "";
            // 
            // uegbCVDesc
            // 
            this.uegbCVDesc.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCVDesc.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbCVDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCVDesc.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbCVDesc.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbCVDesc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCVDesc.Location = new System.Drawing.Point(0, 358);
            this.uegbCVDesc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCVDesc.Name = "uegbCVDesc";
            this.uegbCVDesc.Size = new System.Drawing.Size(943, 74);
            this.uegbCVDesc.TabIndex = 66;
            this.uegbCVDesc.Text = "Vulnerability Description";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.rtbCVD);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // rtbCVD
            // 
            this.rtbCVD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCVD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCVD.Location = new System.Drawing.Point(15, 15);
            this.rtbCVD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCVD.Name = "rtbCVD";
            this.rtbCVD.ReadOnly = true;
            this.rtbCVD.Size = new System.Drawing.Size(911, 18);
            this.rtbCVD.TabIndex = 0;
            this.rtbCVD.Text = "";
            // 
            // uegbDevices
            // 
            this.uegbDevices.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbDevices.Controls.Add(this.ultraExpandableGroupBoxPanel9);
            this.uegbDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbDevices.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbDevices.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbDevices.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbDevices.Location = new System.Drawing.Point(0, 284);
            this.uegbDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbDevices.Name = "uegbDevices";
            this.uegbDevices.Size = new System.Drawing.Size(943, 74);
            this.uegbDevices.TabIndex = 73;
            this.uegbDevices.Text = "Devices Affected";
            // 
            // ultraExpandableGroupBoxPanel9
            // 
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.rtbDevices);
            this.ultraExpandableGroupBoxPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel9.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel9.Name = "ultraExpandableGroupBoxPanel9";
            this.ultraExpandableGroupBoxPanel9.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel9.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel9.TabIndex = 0;
            // 
            // rtbDevices
            // 
            this.rtbDevices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDevices.Location = new System.Drawing.Point(15, 15);
            this.rtbDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbDevices.Name = "rtbDevices";
            this.rtbDevices.ReadOnly = true;
            this.rtbDevices.Size = new System.Drawing.Size(911, 18);
            this.rtbDevices.TabIndex = 0;
            this.rtbDevices.Text = "";
            // 
            // uegbPVComments
            // 
            this.uegbPVComments.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbPVComments.Controls.Add(this.ultraExpandableGroupBoxPanel11);
            this.uegbPVComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPVComments.ExpandedSize = new System.Drawing.Size(943, 74);
            this.uegbPVComments.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbPVComments.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbPVComments.Location = new System.Drawing.Point(0, 210);
            this.uegbPVComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbPVComments.Name = "uegbPVComments";
            this.uegbPVComments.Size = new System.Drawing.Size(943, 74);
            this.uegbPVComments.TabIndex = 76;
            this.uegbPVComments.Text = "POA&M Viewer Comments";
            // 
            // ultraExpandableGroupBoxPanel11
            // 
            this.ultraExpandableGroupBoxPanel11.Controls.Add(this.rtbPVComments);
            this.ultraExpandableGroupBoxPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel11.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel11.Name = "ultraExpandableGroupBoxPanel11";
            this.ultraExpandableGroupBoxPanel11.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel11.Size = new System.Drawing.Size(941, 48);
            this.ultraExpandableGroupBoxPanel11.TabIndex = 0;
            // 
            // rtbPVComments
            // 
            this.rtbPVComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPVComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPVComments.Location = new System.Drawing.Point(15, 15);
            this.rtbPVComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbPVComments.Name = "rtbPVComments";
            this.rtbPVComments.Size = new System.Drawing.Size(911, 18);
            this.rtbPVComments.TabIndex = 2;
            this.rtbPVComments.Text = "";
            // 
            // uegbMain
            // 
            this.uegbMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbMain.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMain.ExpandedSize = new System.Drawing.Size(943, 165);
            this.uegbMain.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbMain.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbMain.Location = new System.Drawing.Point(0, 45);
            this.uegbMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbMain.Name = "uegbMain";
            this.uegbMain.Size = new System.Drawing.Size(943, 165);
            this.uegbMain.TabIndex = 65;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel2);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(941, 141);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel6.Controls.Add(this.ulblSource);
            this.flowLayoutPanel6.Controls.Add(this.ulblSourceVal);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 72);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(941, 24);
            this.flowLayoutPanel6.TabIndex = 17;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // ulblSource
            // 
            this.ulblSource.AutoSize = true;
            this.ulblSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSource.Location = new System.Drawing.Point(4, 5);
            this.ulblSource.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSource.Name = "ulblSource";
            this.ulblSource.Size = new System.Drawing.Size(154, 14);
            this.ulblSource.TabIndex = 0;
            this.ulblSource.Text = "Source Identifying Weakness:";
            // 
            // ulblSourceVal
            // 
            this.ulblSourceVal.AutoSize = true;
            this.ulblSourceVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSourceVal.Location = new System.Drawing.Point(166, 5);
            this.ulblSourceVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSourceVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblSourceVal.Name = "ulblSourceVal";
            this.ulblSourceVal.Size = new System.Drawing.Size(45, 14);
            this.ulblSourceVal.TabIndex = 1;
            this.ulblSourceVal.Text = " ";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel5.Controls.Add(this.ulblSev);
            this.flowLayoutPanel5.Controls.Add(this.ulblSevVal);
            this.flowLayoutPanel5.Controls.Add(this.ulblDateIdentified);
            this.flowLayoutPanel5.Controls.Add(this.ulblDateIdentifiedVal);
            this.flowLayoutPanel5.Controls.Add(this.ulblActualCost);
            this.flowLayoutPanel5.Controls.Add(this.ulblActualCostVal);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 48);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(941, 24);
            this.flowLayoutPanel5.TabIndex = 16;
            // 
            // ulblSev
            // 
            this.ulblSev.AutoSize = true;
            this.ulblSev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSev.Location = new System.Drawing.Point(4, 5);
            this.ulblSev.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSev.Name = "ulblSev";
            this.ulblSev.Size = new System.Drawing.Size(74, 14);
            this.ulblSev.TabIndex = 0;
            this.ulblSev.Text = "Raw Severity:";
            // 
            // ulblSevVal
            // 
            this.ulblSevVal.AutoSize = true;
            this.ulblSevVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSevVal.Location = new System.Drawing.Point(86, 5);
            this.ulblSevVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSevVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblSevVal.Name = "ulblSevVal";
            this.ulblSevVal.Size = new System.Drawing.Size(45, 14);
            this.ulblSevVal.TabIndex = 1;
            this.ulblSevVal.Text = " ";
            // 
            // ulblDateIdentified
            // 
            this.ulblDateIdentified.AutoSize = true;
            this.ulblDateIdentified.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblDateIdentified.Name = "ulblDateIdentified";
            this.ulblDateIdentified.TabIndex = 2;
            this.ulblDateIdentified.Text = "Date Identified:";
            // 
            // ulblDateIdentifiedVal
            // 
            this.ulblDateIdentifiedVal.AutoSize = true;
            this.ulblDateIdentifiedVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblDateIdentifiedVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblDateIdentifiedVal.Name = "ulblDateIdentifiedVal";
            this.ulblDateIdentifiedVal.TabIndex = 3;
            this.ulblDateIdentifiedVal.Text = " ";
            // 
            // ulblActualCost
            // 
            this.ulblActualCost.AutoSize = true;
            this.ulblActualCost.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblActualCost.Name = "ulblActualCost";
            this.ulblActualCost.TabIndex = 4;
            this.ulblActualCost.Text = "Actual Cost:";
            // 
            // ulblActualCostVal
            // 
            this.ulblActualCostVal.AutoSize = true;
            this.ulblActualCostVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblActualCostVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblActualCostVal.Name = "ulblActualCostVal";
            this.ulblActualCostVal.TabIndex = 5;
            this.ulblActualCostVal.Text = " ";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel4.Controls.Add(this.ulblSecControl);
            this.flowLayoutPanel4.Controls.Add(this.ulblSecControlVal);
            this.flowLayoutPanel4.Controls.Add(this.ulblResources);
            this.flowLayoutPanel4.Controls.Add(this.ulblResourcesVal);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 24);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(941, 24);
            this.flowLayoutPanel4.TabIndex = 15;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // ulblSecControl
            // 
            this.ulblSecControl.AutoSize = true;
            this.ulblSecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSecControl.Location = new System.Drawing.Point(4, 5);
            this.ulblSecControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSecControl.Name = "ulblSecControl";
            this.ulblSecControl.Size = new System.Drawing.Size(88, 14);
            this.ulblSecControl.TabIndex = 0;
            this.ulblSecControl.Text = "Security Control:";
            // 
            // ulblSecControlVal
            // 
            this.ulblSecControlVal.AutoSize = true;
            this.ulblSecControlVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSecControlVal.Location = new System.Drawing.Point(100, 5);
            this.ulblSecControlVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSecControlVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblSecControlVal.Name = "ulblSecControlVal";
            this.ulblSecControlVal.Size = new System.Drawing.Size(45, 14);
            this.ulblSecControlVal.TabIndex = 1;
            this.ulblSecControlVal.Text = " ";
            // 
            // ulblResources
            // 
            this.ulblResources.AutoSize = true;
            this.ulblResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblResources.Location = new System.Drawing.Point(194, 5);
            this.ulblResources.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblResources.Name = "ulblResources";
            this.ulblResources.Size = new System.Drawing.Size(111, 14);
            this.ulblResources.TabIndex = 2;
            this.ulblResources.Text = "Resources:";
            // 
            // ulblResourcesVal
            // 
            this.ulblResourcesVal.AutoSize = true;
            this.ulblResourcesVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblResourcesVal.Location = new System.Drawing.Point(313, 5);
            this.ulblResourcesVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblResourcesVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblResourcesVal.Name = "ulblResourcesVal";
            this.ulblResourcesVal.Size = new System.Drawing.Size(45, 14);
            this.ulblResourcesVal.TabIndex = 3;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.ulblSecChecks);
            this.flowLayoutPanel3.Controls.Add(this.ulblSecChecksVal);
            this.flowLayoutPanel3.Controls.Add(this.ulblOffice);
            this.flowLayoutPanel3.Controls.Add(this.ulblOfficeVal);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(941, 24);
            this.flowLayoutPanel3.TabIndex = 14;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // ulblSecChecks
            // 
            this.ulblSecChecks.AutoSize = true;
            this.ulblSecChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSecChecks.Location = new System.Drawing.Point(4, 5);
            this.ulblSecChecks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSecChecks.Name = "ulblSecChecks";
            this.ulblSecChecks.Size = new System.Drawing.Size(89, 14);
            this.ulblSecChecks.TabIndex = 0;
            this.ulblSecChecks.Text = "Security Checks:";
            // 
            // ulblSecChecksVal
            // 
            this.ulblSecChecksVal.AutoSize = true;
            this.ulblSecChecksVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSecChecksVal.Location = new System.Drawing.Point(101, 5);
            this.ulblSecChecksVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSecChecksVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblSecChecksVal.Name = "ulblSecChecksVal";
            this.ulblSecChecksVal.Size = new System.Drawing.Size(45, 14);
            this.ulblSecChecksVal.TabIndex = 1;
            this.ulblSecChecksVal.Text = " ";
            // 
            // ulblOffice
            // 
            this.ulblOffice.AutoSize = true;
            this.ulblOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblOffice.Location = new System.Drawing.Point(195, 5);
            this.ulblOffice.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblOffice.Name = "ulblOffice";
            this.ulblOffice.Size = new System.Drawing.Size(59, 14);
            this.ulblOffice.TabIndex = 2;
            this.ulblOffice.Text = "Office/Org:";
            // 
            // ulblOfficeVal
            // 
            this.ulblOfficeVal.AutoSize = true;
            this.ulblOfficeVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblOfficeVal.Location = new System.Drawing.Point(262, 5);
            this.ulblOfficeVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblOfficeVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblOfficeVal.Name = "ulblOfficeVal";
            this.ulblOfficeVal.Size = new System.Drawing.Size(45, 14);
            this.ulblOfficeVal.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.ulblSummary);
            this.flowLayoutPanel2.Controls.Add(this.ulblSummaryVal);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(941, 0);
            this.flowLayoutPanel2.TabIndex = 13;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ulblSummary
            // 
            this.ulblSummary.AutoSize = true;
            this.ulblSummary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSummary.Name = "ulblSummary";
            this.ulblSummary.TabIndex = 0;
            this.ulblSummary.Text = "Summary:";
            // 
            // ulblSummaryVal
            // 
            this.ulblSummaryVal.AutoSize = true;
            this.ulblSummaryVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSummaryVal.MinimumSize = new System.Drawing.Size(45, 0);
            this.ulblSummaryVal.Name = "ulblSummaryVal";
            this.ulblSummaryVal.TabIndex = 1;
            this.ulblSummaryVal.Text = " ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.ulblOpenIneMASS);
            this.flowLayoutPanel1.Controls.Add(this.ubtnView);
            this.flowLayoutPanel1.Controls.Add(this.ubtnEdit);
            this.flowLayoutPanel1.Controls.Add(this.ubtnViewCKL);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(943, 45);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // ulblOpenIneMASS
            // 
            appearance32.TextVAlignAsString = "Middle";
            this.ulblOpenIneMASS.Appearance = appearance32;
            this.ulblOpenIneMASS.AutoSize = true;
            this.ulblOpenIneMASS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblOpenIneMASS.Location = new System.Drawing.Point(4, 5);
            this.ulblOpenIneMASS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblOpenIneMASS.Name = "ulblOpenIneMASS";
            this.ulblOpenIneMASS.Size = new System.Drawing.Size(130, 35);
            this.ulblOpenIneMASS.TabIndex = 0;
            this.ulblOpenIneMASS.Text = "Open this item in eMASS";
            // 
            // ubtnView
            // 
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.ubtnView.Appearance = appearance33;
            this.ubtnView.Location = new System.Drawing.Point(153, 5);
            this.ubtnView.Margin = new System.Windows.Forms.Padding(15, 5, 4, 5);
            this.ubtnView.Name = "ubtnView";
            this.ubtnView.Size = new System.Drawing.Size(86, 35);
            this.ubtnView.TabIndex = 22;
            this.ubtnView.Text = "View";
            this.ubtnView.Click += new System.EventHandler(this.ubtnView_Click);
            // 
            // ubtnEdit
            // 
            appearance34.ForeColor = System.Drawing.Color.Black;
            this.ubtnEdit.Appearance = appearance34;
            this.ubtnEdit.Location = new System.Drawing.Point(258, 5);
            this.ubtnEdit.Margin = new System.Windows.Forms.Padding(15, 5, 4, 5);
            this.ubtnEdit.Name = "ubtnEdit";
            this.ubtnEdit.Size = new System.Drawing.Size(86, 35);
            this.ubtnEdit.TabIndex = 21;
            this.ubtnEdit.Text = "Edit";
            this.ubtnEdit.Click += new System.EventHandler(this.ubtnEdit_Click);
            // 
            // ubtnViewCKL
            // 
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.ubtnViewCKL.Appearance = appearance35;
            this.ubtnViewCKL.Location = new System.Drawing.Point(408, 5);
            this.ubtnViewCKL.Margin = new System.Windows.Forms.Padding(60, 5, 4, 5);
            this.ubtnViewCKL.Name = "ubtnViewCKL";
            this.ubtnViewCKL.Size = new System.Drawing.Size(86, 35);
            this.ubtnViewCKL.TabIndex = 24;
            this.ubtnViewCKL.Text = "View CKL";
            this.ubtnViewCKL.Click += new System.EventHandler(this.ubtnViewCKL_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // uceMASSChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ugVulns);
            this.Controls.Add(this.usplitTop);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "uceMASSChecklist";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.uceMASSChecklist_Load);
            this.VisibleChanged += new System.EventHandler(this.uceMASSChecklist_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVulns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMilestones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRecommendations)).EndInit();
            this.uegbRecommendations.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbImpact)).EndInit();
            this.uegbImpact.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbThreat)).EndInit();
            this.uegbThreat.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbPredisposing)).EndInit();
            this.uegbPredisposing.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigations)).EndInit();
            this.uegbMitigations.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssess)).EndInit();
            this.uegbAssess.ResumeLayout(false);
            this.uegbAssess.PerformLayout();
            this.ultraExpandableGroupBoxPanel10.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel10.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbComments)).EndInit();
            this.uegbComments.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCVDesc)).EndInit();
            this.uegbCVDesc.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbDevices)).EndInit();
            this.uegbDevices.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbPVComments)).EndInit();
            this.uegbPVComments.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbMain)).EndInit();
            this.uegbMain.ResumeLayout(false);
            this.uegbMain.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnClrFltrs;
        private Infragistics.Win.Misc.UltraButton ubtnColChoose;
        private Infragistics.Win.Misc.UltraSplitter usplitTop;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugVulns;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMilestones;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbRecommendations;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel8;
        private System.Windows.Forms.RichTextBox rtbRecommendations;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbImpact;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private System.Windows.Forms.RichTextBox rtbImpact;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbThreat;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private System.Windows.Forms.RichTextBox rtbThreat;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbPredisposing;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private System.Windows.Forms.RichTextBox rtbPredisposing;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbMitigations;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private System.Windows.Forms.RichTextBox rtbMitigations;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbAssess;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel10;
        private System.Windows.Forms.Label lblResultingrisk;
        private System.Windows.Forms.Label lblResidual;
        private System.Windows.Forms.Label lblImpact;
        private System.Windows.Forms.Label lblLikelihood;
        private System.Windows.Forms.Label lblRelevance;
        private System.Windows.Forms.Label lblSeverity;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbComments;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.RichTextBox rtbComments;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCVDesc;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.RichTextBox rtbCVD;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbDevices;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel9;
        private System.Windows.Forms.RichTextBox rtbDevices;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbPVComments;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel11;
        private System.Windows.Forms.RichTextBox rtbPVComments;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbMain;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnEdit;
        private Infragistics.Win.Misc.UltraButton ubtnView;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblOpenIneMASS;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.Misc.UltraLabel ulblSource;
        private Infragistics.Win.Misc.UltraLabel ulblSourceVal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblSev;
        private Infragistics.Win.Misc.UltraLabel ulblSevVal;
        private Infragistics.Win.Misc.UltraLabel ulblDateIdentified;
        private Infragistics.Win.Misc.UltraLabel ulblDateIdentifiedVal;
        private Infragistics.Win.Misc.UltraLabel ulblActualCost;
        private Infragistics.Win.Misc.UltraLabel ulblActualCostVal;
        private Infragistics.Win.Misc.UltraLabel ulblSummary;
        private Infragistics.Win.Misc.UltraLabel ulblSummaryVal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblSecControl;
        private Infragistics.Win.Misc.UltraLabel ulblSecControlVal;
        private Infragistics.Win.Misc.UltraLabel ulblResources;
        private Infragistics.Win.Misc.UltraLabel ulblResourcesVal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblSecChecks;
        private Infragistics.Win.Misc.UltraLabel ulblSecChecksVal;
        private Infragistics.Win.Misc.UltraLabel ulblOffice;
        private Infragistics.Win.Misc.UltraLabel ulblOfficeVal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private System.Windows.Forms.Label lblAssessSeverity;
        private System.Windows.Forms.Label lblAssessResultingRisk;
        private System.Windows.Forms.Label lblAssessRisk;
        private System.Windows.Forms.Label lblAssessImpact;
        private System.Windows.Forms.Label lblAssessLikelihood;
        private System.Windows.Forms.Label lblAssessRelevance;
        private Infragistics.Win.Misc.UltraButton ubtnNewWindow;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraButton ubtnViewCKL;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
