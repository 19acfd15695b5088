namespace ZentaTia
{
    public partial class uceMASSPOAM
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint52 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint60 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint61 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint70 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint79 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashID_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashStatus_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashWrongControl_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashBlankFields_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashWrongSeverity_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashDevicesAffected_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ucmboFilter_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucmboFilter_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Filter");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataSource1_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Filter");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpFilter_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);

            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteFilterGrid_ClearButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton DropDownEditorButtoneeMASSID_PrevURLs = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButtoneeMASSID_ClearButton = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteLoadPOAM_BrowseButton = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton ufteLoadPOAM_PrevURLs = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteLoadPOAM_ClearButton = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnHelpImport_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.Default);

            this.ugeMASSPOAM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ugMilestones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uegbRecommendations = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel12 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbRecommendations = new System.Windows.Forms.RichTextBox();
            this.uegbImpact = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbImpact = new System.Windows.Forms.RichTextBox();
            this.uegbThreat = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbThreat = new System.Windows.Forms.RichTextBox();
            this.uegbPredisposing = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbPredisposing = new System.Windows.Forms.RichTextBox();
            this.uegbMitigations = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbMitigations = new System.Windows.Forms.RichTextBox();
            this.uegbAssess = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel10 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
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
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbComments = new System.Windows.Forms.RichTextBox();
            this.uegbCVDesc = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCVD = new System.Windows.Forms.RichTextBox();
            this.uegbDevices = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbDevices = new System.Windows.Forms.RichTextBox();
            this.uegbMain = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSource = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSourceVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSev = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSevVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateIdentified = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateIdentifiedVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblActualCost = new Infragistics.Win.Misc.UltraLabel();
            this.ulblActualCostVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSummary = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSummaryVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSecControl = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSecControlVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblResources = new Infragistics.Win.Misc.UltraLabel();
            this.ulblResourcesVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSecChecks = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSecChecksVal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOffice = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOfficeVal = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashID = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashStatus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashBlankFields = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashWrongControl = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashWrongSeverity = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashDevicesAffected = new Infragistics.Win.Misc.UltraButton();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboFilter = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnHelpFilter = new Infragistics.Win.Misc.UltraButton();
            this.ufteFilterGrid = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnLoadView = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveView = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.uegbeMASS = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulbleMASSAPI = new Infragistics.Win.Misc.UltraLabel();
            this.ulbleMASSID = new Infragistics.Win.Misc.UltraLabel();
            this.ufteeMASSID = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnImportAPI = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadPOAM = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnHelpImport = new Infragistics.Win.Misc.UltraButton();
            this.chkboxLoadPOAM = new System.Windows.Forms.CheckBox();
            this.ulblNote = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ulblDefaultFilter = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugeMASSPOAM)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMilestones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRecommendations)).BeginInit();
            this.uegbRecommendations.SuspendLayout();
            this.ultraExpandableGroupBoxPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbImpact)).BeginInit();
            this.uegbImpact.SuspendLayout();
            this.ultraExpandableGroupBoxPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbThreat)).BeginInit();
            this.uegbThreat.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPredisposing)).BeginInit();
            this.uegbPredisposing.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigations)).BeginInit();
            this.uegbMitigations.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssess)).BeginInit();
            this.uegbAssess.SuspendLayout();
            this.ultraExpandableGroupBoxPanel10.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbComments)).BeginInit();
            this.uegbComments.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCVDesc)).BeginInit();
            this.uegbCVDesc.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbDevices)).BeginInit();
            this.uegbDevices.SuspendLayout();
            this.ultraExpandableGroupBoxPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMain)).BeginInit();
            this.uegbMain.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbeMASS)).BeginInit();
            this.uegbeMASS.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugeMASSPOAM
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugeMASSPOAM.DisplayLayout.Appearance = appearance26;
            this.ugeMASSPOAM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugeMASSPOAM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugeMASSPOAM.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugeMASSPOAM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ugeMASSPOAM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugeMASSPOAM.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ugeMASSPOAM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugeMASSPOAM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugeMASSPOAM.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugeMASSPOAM.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ugeMASSPOAM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugeMASSPOAM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ugeMASSPOAM.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugeMASSPOAM.DisplayLayout.Override.CellAppearance = appearance33;
            this.ugeMASSPOAM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugeMASSPOAM.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugeMASSPOAM.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugeMASSPOAM.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ugeMASSPOAM.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ugeMASSPOAM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugeMASSPOAM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ugeMASSPOAM.DisplayLayout.Override.RowAppearance = appearance36;
            this.ugeMASSPOAM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugeMASSPOAM.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugeMASSPOAM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugeMASSPOAM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugeMASSPOAM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugeMASSPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugeMASSPOAM.Location = new System.Drawing.Point(0, 45);
            this.ugeMASSPOAM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.ugeMASSPOAM.Name = "ugeMASSPOAM";
            this.ugeMASSPOAM.Size = new System.Drawing.Size(798, 1233);
            this.ugeMASSPOAM.TabIndex = 26;
            this.ugeMASSPOAM.Text = "ultraGrid1";
            this.ugeMASSPOAM.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugeMASSPOAM_InitializeLayout);
            this.ugeMASSPOAM.AfterRowActivate += new System.EventHandler(this.ugeMASSPOAM_AfterRowActivate);
            this.ugeMASSPOAM.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugeMASSPOAM_AfterRowUpdate);
            this.ugeMASSPOAM.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugeMASSPOAM_ClickCellButton);
            this.ugeMASSPOAM.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugeMASSPOAM_AfterSelectChange);
            this.ugeMASSPOAM.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugeMASSPOAM_BeforeCellActivate);
            this.ugeMASSPOAM.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugeMASSPOAM_BeforeEnterEditMode);
            this.ugeMASSPOAM.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugeMASSPOAM_ClickCell);
            this.ugeMASSPOAM.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugeMASSPOAM_DoubleClickCell);
            this.ugeMASSPOAM.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugeMASSPOAM_AfterSortChange);
            this.ugeMASSPOAM.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugeMASSPOAM_AfterColPosChanged);
            this.ugeMASSPOAM.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugeMASSPOAM_AfterRowFilterChanged);
            // 
            // ultraPanel1
            // 
            //
            // ultraPanel1.ClientArea
            //
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.uegbeMASS);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1596);
            this.ultraPanel1.TabIndex = 39;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoScroll = true;
            //
            // ultraPanel3.ClientArea
            //
            this.ultraPanel3.ClientArea.Controls.Add(this.ugMilestones);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbRecommendations);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbImpact);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbThreat);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbPredisposing);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbMitigations);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbAssess);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbComments);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbCVDesc);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbDevices);
            this.ultraPanel3.ClientArea.Controls.Add(this.uegbMain);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(804, 318);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(450, 1278);
            this.ultraPanel3.TabIndex = 52;
            this.ultraPanel3.Resize += new System.EventHandler(this.ultraPanel3_Resize);
            // 
            // ugMilestones
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMilestones.DisplayLayout.Appearance = appearance38;
            this.ugMilestones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugMilestones.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMilestones.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMilestones.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.ugMilestones.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMilestones.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.ugMilestones.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMilestones.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMilestones.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMilestones.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.ugMilestones.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMilestones.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMilestones.DisplayLayout.Override.CellAppearance = appearance45;
            this.ugMilestones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugMilestones.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMilestones.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            this.ugMilestones.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.ugMilestones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMilestones.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.ugMilestones.DisplayLayout.Override.RowAppearance = appearance48;
            this.ugMilestones.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMilestones.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.ugMilestones.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMilestones.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMilestones.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugMilestones.Location = new System.Drawing.Point(0, 954);
            this.ugMilestones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugMilestones.Name = "ugMilestones";
            this.ugMilestones.Size = new System.Drawing.Size(450, 209);
            this.ugMilestones.TabIndex = 87;
            this.ugMilestones.Text = "Milestones";
            // 
            // uegbRecommendations
            // 
            this.uegbRecommendations.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbRecommendations.Controls
            //
            this.uegbRecommendations.Controls.Add(this.ultraExpandableGroupBoxPanel12);
            this.uegbRecommendations.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbRecommendations.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbRecommendations.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbRecommendations.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbRecommendations.Location = new System.Drawing.Point(0, 880);
            this.uegbRecommendations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbRecommendations.Name = "uegbRecommendations";
            this.uegbRecommendations.Size = new System.Drawing.Size(450, 74);
            this.uegbRecommendations.TabIndex = 86;
            this.uegbRecommendations.Text = "Recommendations";
            // 
            // ultraExpandableGroupBoxPanel12
            // 
            this.ultraExpandableGroupBoxPanel12.Controls.Add(this.rtbRecommendations);
            this.ultraExpandableGroupBoxPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel12.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel12.Name = "ultraExpandableGroupBoxPanel12";
            this.ultraExpandableGroupBoxPanel12.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel12.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel12.TabIndex = 0;
            // 
            // rtbRecommendations
            // 
            this.rtbRecommendations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRecommendations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbRecommendations.Location = new System.Drawing.Point(15, 15);
            this.rtbRecommendations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbRecommendations.Name = "rtbRecommendations";
            this.rtbRecommendations.ReadOnly = true;
            this.rtbRecommendations.Size = new System.Drawing.Size(418, 18);
            this.rtbRecommendations.TabIndex = 2;
            this.rtbRecommendations.Text = "";
            // 
            // uegbImpact
            // 
            this.uegbImpact.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbImpact.Controls
            //
            this.uegbImpact.Controls.Add(this.ultraExpandableGroupBoxPanel8);
            this.uegbImpact.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbImpact.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbImpact.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbImpact.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbImpact.Location = new System.Drawing.Point(0, 806);
            this.uegbImpact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbImpact.Name = "uegbImpact";
            this.uegbImpact.Size = new System.Drawing.Size(450, 74);
            this.uegbImpact.TabIndex = 85;
            this.uegbImpact.Text = "Impact Description";
            // 
            // ultraExpandableGroupBoxPanel8
            // 
            this.ultraExpandableGroupBoxPanel8.Controls.Add(this.rtbImpact);
            this.ultraExpandableGroupBoxPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel8.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel8.Name = "ultraExpandableGroupBoxPanel8";
            this.ultraExpandableGroupBoxPanel8.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel8.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel8.TabIndex = 0;
            // 
            // rtbImpact
            // 
            this.rtbImpact.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbImpact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbImpact.Location = new System.Drawing.Point(15, 15);
            this.rtbImpact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbImpact.Name = "rtbImpact";
            this.rtbImpact.ReadOnly = true;
            this.rtbImpact.Size = new System.Drawing.Size(418, 18);
            this.rtbImpact.TabIndex = 2;
            this.rtbImpact.Text = "";
            // 
            // uegbThreat
            // 
            this.uegbThreat.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbThreat.Controls
            //
            this.uegbThreat.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.uegbThreat.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbThreat.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbThreat.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbThreat.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbThreat.Location = new System.Drawing.Point(0, 732);
            this.uegbThreat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbThreat.Name = "uegbThreat";
            this.uegbThreat.Size = new System.Drawing.Size(450, 74);
            this.uegbThreat.TabIndex = 84;
            this.uegbThreat.Text = "Threat Description";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.rtbThreat);
            this.ultraExpandableGroupBoxPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel7.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.ultraExpandableGroupBoxPanel7.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel7.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel7.TabIndex = 0;
            // 
            // rtbThreat
            // 
            this.rtbThreat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbThreat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbThreat.Location = new System.Drawing.Point(15, 15);
            this.rtbThreat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbThreat.Name = "rtbThreat";
            this.rtbThreat.ReadOnly = true;
            this.rtbThreat.Size = new System.Drawing.Size(418, 18);
            this.rtbThreat.TabIndex = 2;
            this.rtbThreat.Text = "";
            // 
            // uegbPredisposing
            // 
            this.uegbPredisposing.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbPredisposing.Controls
            //
            this.uegbPredisposing.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.uegbPredisposing.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPredisposing.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbPredisposing.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbPredisposing.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbPredisposing.Location = new System.Drawing.Point(0, 658);
            this.uegbPredisposing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbPredisposing.Name = "uegbPredisposing";
            this.uegbPredisposing.Size = new System.Drawing.Size(450, 74);
            this.uegbPredisposing.TabIndex = 83;
            this.uegbPredisposing.Text = "Predisposing Conditions";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.rtbPredisposing);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // rtbPredisposing
            // 
            this.rtbPredisposing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPredisposing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPredisposing.Location = new System.Drawing.Point(15, 15);
            this.rtbPredisposing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbPredisposing.Name = "rtbPredisposing";
            this.rtbPredisposing.ReadOnly = true;
            this.rtbPredisposing.Size = new System.Drawing.Size(418, 18);
            this.rtbPredisposing.TabIndex = 2;
            this.rtbPredisposing.Text = "";
            // 
            // uegbMitigations
            // 
            this.uegbMitigations.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbMitigations.Controls
            //
            this.uegbMitigations.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.uegbMitigations.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMitigations.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbMitigations.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbMitigations.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbMitigations.Location = new System.Drawing.Point(0, 584);
            this.uegbMitigations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbMitigations.Name = "uegbMitigations";
            this.uegbMitigations.Size = new System.Drawing.Size(450, 74);
            this.uegbMitigations.TabIndex = 82;
            this.uegbMitigations.Text = "Mitigations";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.rtbMitigations);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // rtbMitigations
            // 
            this.rtbMitigations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMitigations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMitigations.Location = new System.Drawing.Point(15, 15);
            this.rtbMitigations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbMitigations.Name = "rtbMitigations";
            this.rtbMitigations.ReadOnly = true;
            this.rtbMitigations.Size = new System.Drawing.Size(418, 18);
            this.rtbMitigations.TabIndex = 1;
            this.rtbMitigations.Text = "";
            // 
            // uegbAssess
            // 
            this.uegbAssess.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbAssess.Controls
            //
            this.uegbAssess.Controls.Add(this.ultraExpandableGroupBoxPanel10);
            this.uegbAssess.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAssess.ExpandedSize = new System.Drawing.Size(450, 197);
            this.uegbAssess.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbAssess.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbAssess.Location = new System.Drawing.Point(0, 387);
            this.uegbAssess.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbAssess.Name = "uegbAssess";
            this.uegbAssess.Size = new System.Drawing.Size(450, 197);
            this.uegbAssess.TabIndex = 81;
            this.uegbAssess.Text = "Risk Assessment";
            // 
            // ultraExpandableGroupBoxPanel10
            // 
            this.ultraExpandableGroupBoxPanel10.AutoSize = true;
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.flowLayoutPanel11);
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraExpandableGroupBoxPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel10.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel10.Name = "ultraExpandableGroupBoxPanel10";
            this.ultraExpandableGroupBoxPanel10.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel10.Size = new System.Drawing.Size(448, 171);
            this.ultraExpandableGroupBoxPanel10.TabIndex = 0;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel11.Controls.Add(this.lblResultingrisk);
            this.flowLayoutPanel11.Controls.Add(this.lblAssessResultingRisk);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(15, 112);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.flowLayoutPanel11.Size = new System.Drawing.Size(418, 69);
            this.flowLayoutPanel11.TabIndex = 14;
            this.flowLayoutPanel11.WrapContents = false;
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
            //
            // ultraGridBagLayoutPanel1.Controls
            //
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
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(418, 97);
            this.ultraGridBagLayoutPanel1.TabIndex = 13;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 5;
            gridBagConstraint3.Insets.Right = 5;
            gridBagConstraint3.OriginX = 4;
            gridBagConstraint3.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessRisk, gridBagConstraint3);
            this.lblAssessRisk.Location = new System.Drawing.Point(345, 35);
            this.lblAssessRisk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessRisk.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessRisk.Name = "lblAssessRisk";
            this.lblAssessRisk.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessRisk, new System.Drawing.Size(52, 20));
            this.lblAssessRisk.Size = new System.Drawing.Size(68, 54);
            this.lblAssessRisk.TabIndex = 16;
            this.lblAssessRisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Left = 5;
            gridBagConstraint12.Insets.Right = 5;
            gridBagConstraint12.OriginX = 3;
            gridBagConstraint12.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessImpact, gridBagConstraint12);
            this.lblAssessImpact.Location = new System.Drawing.Point(266, 35);
            this.lblAssessImpact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessImpact.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessImpact.Name = "lblAssessImpact";
            this.lblAssessImpact.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessImpact, new System.Drawing.Size(52, 20));
            this.lblAssessImpact.Size = new System.Drawing.Size(69, 54);
            this.lblAssessImpact.TabIndex = 15;
            this.lblAssessImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.Insets.Left = 5;
            gridBagConstraint18.Insets.Right = 5;
            gridBagConstraint18.OriginX = 2;
            gridBagConstraint18.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessLikelihood, gridBagConstraint18);
            this.lblAssessLikelihood.Location = new System.Drawing.Point(187, 35);
            this.lblAssessLikelihood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessLikelihood.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessLikelihood.Name = "lblAssessLikelihood";
            this.lblAssessLikelihood.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessLikelihood, new System.Drawing.Size(52, 20));
            this.lblAssessLikelihood.Size = new System.Drawing.Size(69, 54);
            this.lblAssessLikelihood.TabIndex = 14;
            this.lblAssessLikelihood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Left = 5;
            gridBagConstraint22.Insets.Right = 5;
            gridBagConstraint22.OriginX = 1;
            gridBagConstraint22.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessRelevance, gridBagConstraint22);
            this.lblAssessRelevance.Location = new System.Drawing.Point(84, 35);
            this.lblAssessRelevance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessRelevance.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessRelevance.Name = "lblAssessRelevance";
            this.lblAssessRelevance.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessRelevance, new System.Drawing.Size(52, 20));
            this.lblAssessRelevance.Size = new System.Drawing.Size(93, 54);
            this.lblAssessRelevance.TabIndex = 13;
            this.lblAssessRelevance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint41.Insets.Left = 5;
            gridBagConstraint41.Insets.Right = 5;
            gridBagConstraint41.OriginX = 0;
            gridBagConstraint41.OriginY = 1;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblAssessSeverity, gridBagConstraint41);
            this.lblAssessSeverity.Location = new System.Drawing.Point(5, 35);
            this.lblAssessSeverity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssessSeverity.MinimumSize = new System.Drawing.Size(0, 54);
            this.lblAssessSeverity.Name = "lblAssessSeverity";
            this.lblAssessSeverity.Padding = new System.Windows.Forms.Padding(4, 12, 4, 12);
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblAssessSeverity, new System.Drawing.Size(52, 20));
            this.lblAssessSeverity.Size = new System.Drawing.Size(69, 54);
            this.lblAssessSeverity.TabIndex = 12;
            this.lblAssessSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSeverity
            // 
            this.lblSeverity.BackColor = System.Drawing.Color.Transparent;
            this.lblSeverity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint52.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint52.OriginX = 0;
            gridBagConstraint52.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblSeverity, gridBagConstraint52);
            this.lblSeverity.Location = new System.Drawing.Point(0, 0);
            this.lblSeverity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeverity.Name = "lblSeverity";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblSeverity, new System.Drawing.Size(168, 35));
            this.lblSeverity.Size = new System.Drawing.Size(79, 35);
            this.lblSeverity.TabIndex = 1;
            this.lblSeverity.Text = "Severity";
            this.lblSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRelevance
            // 
            this.lblRelevance.BackColor = System.Drawing.Color.Transparent;
            this.lblRelevance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint60.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint60.OriginX = 1;
            gridBagConstraint60.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblRelevance, gridBagConstraint60);
            this.lblRelevance.Location = new System.Drawing.Point(79, 0);
            this.lblRelevance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRelevance.Name = "lblRelevance";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblRelevance, new System.Drawing.Size(222, 35));
            this.lblRelevance.Size = new System.Drawing.Size(103, 35);
            this.lblRelevance.TabIndex = 2;
            this.lblRelevance.Text = "Relevance of Threat";
            this.lblRelevance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLikelihood
            // 
            this.lblLikelihood.BackColor = System.Drawing.Color.Transparent;
            this.lblLikelihood.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint61.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint61.OriginX = 2;
            gridBagConstraint61.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblLikelihood, gridBagConstraint61);
            this.lblLikelihood.Location = new System.Drawing.Point(182, 0);
            this.lblLikelihood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLikelihood.Name = "lblLikelihood";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblLikelihood, new System.Drawing.Size(168, 35));
            this.lblLikelihood.Size = new System.Drawing.Size(79, 35);
            this.lblLikelihood.TabIndex = 3;
            this.lblLikelihood.Text = "Likelihood";
            this.lblLikelihood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImpact
            // 
            this.lblImpact.BackColor = System.Drawing.Color.Transparent;
            this.lblImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint70.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint70.OriginX = 3;
            gridBagConstraint70.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblImpact, gridBagConstraint70);
            this.lblImpact.Location = new System.Drawing.Point(261, 0);
            this.lblImpact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImpact.Name = "lblImpact";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblImpact, new System.Drawing.Size(168, 35));
            this.lblImpact.Size = new System.Drawing.Size(79, 35);
            this.lblImpact.TabIndex = 4;
            this.lblImpact.Text = "Impact";
            this.lblImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResidual
            // 
            this.lblResidual.BackColor = System.Drawing.Color.Transparent;
            this.lblResidual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint79.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint79.OriginX = 4;
            gridBagConstraint79.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.lblResidual, gridBagConstraint79);
            this.lblResidual.Location = new System.Drawing.Point(340, 0);
            this.lblResidual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResidual.Name = "lblResidual";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.lblResidual, new System.Drawing.Size(168, 35));
            this.lblResidual.Size = new System.Drawing.Size(78, 35);
            this.lblResidual.TabIndex = 5;
            this.lblResidual.Text = "Residual Risk";
            this.lblResidual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uegbComments
            // 
            this.uegbComments.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbComments.Controls
            //
            this.uegbComments.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.uegbComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbComments.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbComments.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbComments.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbComments.Location = new System.Drawing.Point(0, 313);
            this.uegbComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbComments.Name = "uegbComments";
            this.uegbComments.Size = new System.Drawing.Size(450, 74);
            this.uegbComments.TabIndex = 80;
            this.uegbComments.Text = "Comments";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.rtbComments);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // rtbComments
            // 
            this.rtbComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbComments.Location = new System.Drawing.Point(15, 15);
            this.rtbComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbComments.Name = "rtbComments";
            this.rtbComments.ReadOnly = true;
            this.rtbComments.Size = new System.Drawing.Size(418, 18);
            this.rtbComments.TabIndex = 1;
            this.rtbComments.Text = "";
            // 
            // uegbCVDesc
            // 
            this.uegbCVDesc.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbCVDesc.Controls
            //
            this.uegbCVDesc.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbCVDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCVDesc.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbCVDesc.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbCVDesc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCVDesc.Location = new System.Drawing.Point(0, 239);
            this.uegbCVDesc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCVDesc.Name = "uegbCVDesc";
            this.uegbCVDesc.Size = new System.Drawing.Size(450, 74);
            this.uegbCVDesc.TabIndex = 79;
            this.uegbCVDesc.Text = "Vulnerability Description";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.rtbCVD);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(1, 25);
            this.ultraExpandableGroupBoxPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Padding = new System.Windows.Forms.Padding(15);
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(448, 48);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // rtbCVD
            // 
            this.rtbCVD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCVD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCVD.Location = new System.Drawing.Point(15, 15);
            this.rtbCVD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCVD.Name = "rtbCVD";
            this.rtbCVD.ReadOnly = true;
            this.rtbCVD.Size = new System.Drawing.Size(418, 18);
            this.rtbCVD.TabIndex = 0;
            this.rtbCVD.Text = "";
            // 
            // uegbDevices
            // 
            this.uegbDevices.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbDevices.Controls
            //
            this.uegbDevices.Controls.Add(this.ultraExpandableGroupBoxPanel9);
            this.uegbDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbDevices.ExpandedSize = new System.Drawing.Size(450, 74);
            this.uegbDevices.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbDevices.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbDevices.Location = new System.Drawing.Point(0, 165);
            this.uegbDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbDevices.Name = "uegbDevices";
            this.uegbDevices.Size = new System.Drawing.Size(450, 74);
            this.uegbDevices.TabIndex = 78;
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
            this.ultraExpandableGroupBoxPanel9.Size = new System.Drawing.Size(448, 48);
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
            this.rtbDevices.Size = new System.Drawing.Size(418, 18);
            this.rtbDevices.TabIndex = 0;
            this.rtbDevices.Text = "";
            // 
            // uegbMain
            // 
            this.uegbMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            //
            // uegbMain.Controls
            //
            this.uegbMain.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMain.ExpandedSize = new System.Drawing.Size(450, 165);
            this.uegbMain.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uegbMain.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbMain.Location = new System.Drawing.Point(0, 0);
            this.uegbMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbMain.Name = "uegbMain";
            this.uegbMain.Size = new System.Drawing.Size(450, 165);
            this.uegbMain.TabIndex = 66;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoSize = true;
            //
            // ultraExpandableGroupBoxPanel2.Controls
            //
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel6);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel7);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel8);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel9);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel10);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(448, 141);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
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
            this.flowLayoutPanel6.Size = new System.Drawing.Size(448, 24);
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
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel7.Controls.Add(this.ulblSev);
            this.flowLayoutPanel7.Controls.Add(this.ulblSevVal);
            this.flowLayoutPanel7.Controls.Add(this.ulblDateIdentified);
            this.flowLayoutPanel7.Controls.Add(this.ulblDateIdentifiedVal);
            this.flowLayoutPanel7.Controls.Add(this.ulblActualCost);
            this.flowLayoutPanel7.Controls.Add(this.ulblActualCostVal);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 48);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(448, 24);
            this.flowLayoutPanel7.TabIndex = 16;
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
            this.ulblDateIdentified.Name = "ulblDateIdentified";
            this.ulblDateIdentified.TabIndex = 2;
            this.ulblDateIdentified.Text = "Date Identified:";
            this.ulblDateIdentified.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            // 
            // ulblDateIdentifiedVal
            // 
            this.ulblDateIdentifiedVal.AutoSize = true;
            this.ulblDateIdentifiedVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblDateIdentifiedVal.Name = "ulblDateIdentifiedVal";
            this.ulblDateIdentifiedVal.TabIndex = 3;
            this.ulblDateIdentifiedVal.Text = " ";
            this.ulblDateIdentifiedVal.MinimumSize = new System.Drawing.Size(45, 0);
            // 
            // ulblActualCost
            // 
            this.ulblActualCost.AutoSize = true;
            this.ulblActualCost.Name = "ulblActualCost";
            this.ulblActualCost.TabIndex = 4;
            this.ulblActualCost.Text = "Actual Cost:";
            this.ulblActualCost.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            // 
            // ulblActualCostVal
            // 
            this.ulblActualCostVal.AutoSize = true;
            this.ulblActualCostVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblActualCostVal.Name = "ulblActualCostVal";
            this.ulblActualCostVal.TabIndex = 5;
            this.ulblActualCostVal.Text = " ";
            this.ulblActualCostVal.MinimumSize = new System.Drawing.Size(45, 0);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel8.Controls.Add(this.ulblSecControl);
            this.flowLayoutPanel8.Controls.Add(this.ulblSecControlVal);
            this.flowLayoutPanel8.Controls.Add(this.ulblResources);
            this.flowLayoutPanel8.Controls.Add(this.ulblResourcesVal);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 24);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(448, 24);
            this.flowLayoutPanel8.TabIndex = 15;
            this.flowLayoutPanel8.WrapContents = false;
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
            this.ulblResources.Name = "ulblResources";
            this.ulblResources.Size = new System.Drawing.Size(111, 14);
            this.ulblResources.TabIndex = 2;
            this.ulblResources.Text = "Resources:";
            this.ulblResources.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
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
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel9.Controls.Add(this.ulblSecChecks);
            this.flowLayoutPanel9.Controls.Add(this.ulblSecChecksVal);
            this.flowLayoutPanel9.Controls.Add(this.ulblOffice);
            this.flowLayoutPanel9.Controls.Add(this.ulblOfficeVal);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(448, 24);
            this.flowLayoutPanel9.TabIndex = 14;
            this.flowLayoutPanel9.WrapContents = false;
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
            this.ulblOffice.Name = "ulblOffice";
            this.ulblOffice.Size = new System.Drawing.Size(59, 14);
            this.ulblOffice.TabIndex = 2;
            this.ulblOffice.Text = "Office/Org:";
            this.ulblOffice.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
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
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel10.Controls.Add(this.ulblSummary);
            this.flowLayoutPanel10.Controls.Add(this.ulblSummaryVal);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(448, 0);
            this.flowLayoutPanel10.TabIndex = 13;
            this.flowLayoutPanel10.WrapContents = false;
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
            this.ulblSummaryVal.Name = "ulblSummaryVal";
            this.ulblSummaryVal.TabIndex = 1;
            this.ulblSummaryVal.Text = " ";
            this.ulblSummaryVal.MinimumSize = new System.Drawing.Size(45, 0);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(798, 318);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 1278);
            this.ultraSplitter2.TabIndex = 51;
            // 
            // ultraPanel2
            // 
            //
            // ultraPanel2.ClientArea
            //
            this.ultraPanel2.ClientArea.Controls.Add(this.ugeMASSPOAM);
            this.ultraPanel2.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 318);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(798, 1278);
            this.ultraPanel2.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            //
            // tableLayoutPanel1.Controls
            //
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 98.24561F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.754386F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(798, 45);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.flowLayoutPanel2.AutoSize = true;
            //
            // flowLayoutPanel2.Controls
            //
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashID);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashStatus);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashBlankFields);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashWrongControl);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashWrongSeverity);
            this.flowLayoutPanel2.Controls.Add(this.ubtnDashDevicesAffected);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 10);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(702, 35);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // ubtnDashID
            // 
            this.ubtnDashID.Location = new System.Drawing.Point(10, 0);
            this.ubtnDashID.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashID.Name = "ubtnDashID";
            this.ubtnDashID.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashID.TabIndex = 0;
            this.ubtnDashID.Text = "SECURITY CHECK";
            ubtnDashID_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashID, ubtnDashID_ToolTipInfo);
            this.ubtnDashID.Click += new System.EventHandler(this.ubtnDashID_Click);
            // 
            // ubtnDashStatus
            // 
            this.ubtnDashStatus.Location = new System.Drawing.Point(122, 0);
            this.ubtnDashStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashStatus.Name = "ubtnDashStatus";
            this.ubtnDashStatus.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashStatus.TabIndex = 1;
            this.ubtnDashStatus.Text = "RESULT STATUS";
            ubtnDashStatus_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashStatus, ubtnDashStatus_ToolTipInfo);
            this.ubtnDashStatus.Click += new System.EventHandler(this.ubtnDashStatus_Click);
            // 
            // ubtnDashBlankFields
            // 
            this.ubtnDashBlankFields.Location = new System.Drawing.Point(234, 0);
            this.ubtnDashBlankFields.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashBlankFields.Name = "ubtnDashBlankFields";
            this.ubtnDashBlankFields.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashBlankFields.TabIndex = 3;
            this.ubtnDashBlankFields.Text = "BLANK FIELDS";
            ubtnDashBlankFields_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashBlankFields, ubtnDashBlankFields_ToolTipInfo);
            this.ubtnDashBlankFields.Click += new System.EventHandler(this.ubtnDashBlankFields_Click);
            // 
            // ubtnDashWrongControl
            // 
            this.ubtnDashWrongControl.Location = new System.Drawing.Point(346, 0);
            this.ubtnDashWrongControl.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashWrongControl.Name = "ubtnDashWrongControl";
            this.ubtnDashWrongControl.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashWrongControl.TabIndex = 2;
            this.ubtnDashWrongControl.Text = "CONTROL";
            ubtnDashWrongControl_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashWrongControl, ubtnDashWrongControl_ToolTipInfo);
            this.ubtnDashWrongControl.Click += new System.EventHandler(this.ubtnDashWrongControl_Click);
            // 
            // ubtnDashWrongSeverity
            // 
            this.ubtnDashWrongSeverity.Location = new System.Drawing.Point(458, 0);
            this.ubtnDashWrongSeverity.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashWrongSeverity.Name = "ubtnDashWrongSeverity";
            this.ubtnDashWrongSeverity.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashWrongSeverity.TabIndex = 4;
            this.ubtnDashWrongSeverity.Text = "SEVERITY";
            ubtnDashWrongSeverity_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashWrongSeverity, ubtnDashWrongSeverity_ToolTipInfo);
            this.ubtnDashWrongSeverity.Click += new System.EventHandler(this.ubtnDashWrongSeverity_Click);
            // 
            // ubtnDashDevicesAffected
            // 
            this.ubtnDashDevicesAffected.Location = new System.Drawing.Point(570, 0);
            this.ubtnDashDevicesAffected.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashDevicesAffected.Name = "ubtnDashDevicesAffected";
            this.ubtnDashDevicesAffected.Size = new System.Drawing.Size(132, 35);
            this.ubtnDashDevicesAffected.TabIndex = 5;
            this.ubtnDashDevicesAffected.Text = "DEVICES AFFECTED";
            ubtnDashDevicesAffected_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashDevicesAffected, ubtnDashDevicesAffected_ToolTipInfo);
            this.ubtnDashDevicesAffected.Click += new System.EventHandler(this.ubtnDashDevicesAffected_Click);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 312);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 44;
            this.ultraSplitter1.Size = new System.Drawing.Size(1254, 6);
            this.ultraSplitter1.TabIndex = 48;
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            appearance210.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance210.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance210.FontData.Name = "Webdings";
            appearance210.TextHAlignAsString = "Center";
            appearance210.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance210;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1219, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 43;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ulblDefaultFilter);
            this.flowLayoutPanel4.Controls.Add(this.ucmboFilter);
            this.flowLayoutPanel4.Controls.Add(this.ubtnHelpFilter);
            this.flowLayoutPanel4.Controls.Add(this.ufteFilterGrid);
            this.flowLayoutPanel4.Controls.Add(this.ubtnLoadView);
            this.flowLayoutPanel4.Controls.Add(this.ubtnSaveView);
            this.flowLayoutPanel4.Controls.Add(this.ultraButton1);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 268);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1254, 44);
            this.flowLayoutPanel4.TabIndex = 46;
            // 
            // ucmboFilter
            // 
            this.ucmboFilter.AutoSize = false;
            this.ucmboFilter.DataSource = this.ultraDataSource1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFilter.DisplayLayout.Appearance = appearance55;
            this.ucmboFilter.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ucmboFilter_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            ucmboFilter_DisplayLayout_Band0_Column1.Width = 298;
            ucmboFilter_DisplayLayout_Band0.Columns.AddRange(new object[] {
            ucmboFilter_DisplayLayout_Band0_Column1});
            this.ucmboFilter.DisplayLayout.BandsSerializer.Add(ucmboFilter_DisplayLayout_Band0);
            this.ucmboFilter.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFilter.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFilter.DisplayLayout.GroupByBox.Appearance = appearance56;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFilter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance57;
            this.ucmboFilter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance58.BackColor2 = System.Drawing.SystemColors.Control;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFilter.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
            this.ucmboFilter.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFilter.DisplayLayout.MaxRowScrollRegions = 1;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFilter.DisplayLayout.Override.ActiveCellAppearance = appearance59;
            appearance60.BackColor = System.Drawing.SystemColors.Highlight;
            appearance60.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFilter.DisplayLayout.Override.ActiveRowAppearance = appearance60;
            this.ucmboFilter.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFilter.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFilter.DisplayLayout.Override.CardAreaAppearance = appearance61;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFilter.DisplayLayout.Override.CellAppearance = appearance62;
            this.ucmboFilter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFilter.DisplayLayout.Override.CellPadding = 0;
            this.ucmboFilter.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance63.BackColor = System.Drawing.SystemColors.Control;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFilter.DisplayLayout.Override.GroupByRowAppearance = appearance63;
            appearance64.TextHAlignAsString = "Left";
            this.ucmboFilter.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.ucmboFilter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFilter.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFilter.DisplayLayout.Override.RowAppearance = appearance65;
            this.ucmboFilter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFilter.DisplayLayout.Override.TemplateAddRowAppearance = appearance66;
            this.ucmboFilter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFilter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFilter.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFilter.DropDownWidth = 300;
            this.ucmboFilter.Location = new System.Drawing.Point(96, 5);
            this.ucmboFilter.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.ucmboFilter.Name = "ucmboFilter";
            this.ucmboFilter.Size = new System.Drawing.Size(315, 34);
            this.ucmboFilter.TabIndex = 45;
            this.ucmboFilter.ValueChanged += new System.EventHandler(this.ucmboFilter_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataSource1_Band_Column1});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "All"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "Ongoing"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "Ongoing - Wrong Control"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "Ongoing - Wrong Severity"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "Ongoing - Duplicates"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Filter",
                        "Ongoing - Not Open in CKLs"})});
            // 
            // ubtnHelpFilter
            // 
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance67.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance67.FontData.Name = "Webdings";
            appearance67.TextHAlignAsString = "Center";
            appearance67.TextVAlignAsString = "Middle";
            this.ubtnHelpFilter.Appearance = appearance67;
            this.ubtnHelpFilter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpFilter.Location = new System.Drawing.Point(411, 5);
            this.ubtnHelpFilter.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpFilter.Name = "ubtnHelpFilter";
            this.ubtnHelpFilter.ShowFocusRect = false;
            this.ubtnHelpFilter.ShowOutline = false;
            this.ubtnHelpFilter.Size = new System.Drawing.Size(36, 31);
            this.ubtnHelpFilter.TabIndex = 46;
            this.ubtnHelpFilter.Text = "i";
            ubtnHelpFilter_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpFilter, ubtnHelpFilter_ToolTipInfo);
            this.ubtnHelpFilter.UseAppStyling = false;
            this.ubtnHelpFilter.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpFilter.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ufteFilterGrid
            // 
            appearance68.TextVAlignAsString = "Middle";
            this.ufteFilterGrid.Appearance = appearance68;
            appearance69.FontData.BoldAsString = "True";
            appearance69.TextHAlignAsString = "Center";
            appearance69.TextVAlignAsString = "Middle";
            ufteFilterGrid_ClearButton.Appearance = appearance69;
            ufteFilterGrid_ClearButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ufteFilterGrid_ClearButton.Text = "X";
            ufteFilterGrid_ClearButton.Width = 30;
            this.ufteFilterGrid.ButtonsRight.Add(ufteFilterGrid_ClearButton);
            this.ufteFilterGrid.Location = new System.Drawing.Point(455, 5);
            this.ufteFilterGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteFilterGrid.Name = "ufteFilterGrid";
            this.ufteFilterGrid.Size = new System.Drawing.Size(363, 34);
            this.ufteFilterGrid.TabIndex = 47;
            this.ufteFilterGrid.Value = "Type here to filter ...";
            this.ufteFilterGrid.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilterGrid_EditorButtonClick);
            this.ufteFilterGrid.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilterGrid.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ubtnLoadView
            // 
            this.ubtnLoadView.AutoSize = true;
            this.ubtnLoadView.Location = new System.Drawing.Point(842, 5);
            this.ubtnLoadView.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ubtnLoadView.Name = "ubtnLoadView";
            this.ubtnLoadView.Size = new System.Drawing.Size(67, 24);
            this.ubtnLoadView.TabIndex = 50;
            this.ubtnLoadView.Text = "Load View";
            this.ubtnLoadView.Click += new System.EventHandler(this.ubtnLoadView_Click);
            // 
            // ubtnSaveView
            // 
            this.ubtnSaveView.AutoSize = true;
            this.ubtnSaveView.Location = new System.Drawing.Point(933, 5);
            this.ubtnSaveView.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ubtnSaveView.Name = "ubtnSaveView";
            this.ubtnSaveView.Size = new System.Drawing.Size(68, 24);
            this.ubtnSaveView.TabIndex = 51;
            this.ubtnSaveView.Text = "Save View";
            this.ubtnSaveView.Click += new System.EventHandler(this.ubtnSaveView_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.AutoSize = true;
            this.ultraButton1.Location = new System.Drawing.Point(1025, 5);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(57, 24);
            this.ultraButton1.TabIndex = 49;
            this.ultraButton1.Text = "Test API";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // uegbeMASS
            // 
            //
            // uegbeMASS.Controls
            //
            this.uegbeMASS.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbeMASS.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbeMASS.ExpandedSize = new System.Drawing.Size(1254, 268);
            this.uegbeMASS.Location = new System.Drawing.Point(0, 0);
            this.uegbeMASS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbeMASS.Name = "uegbeMASS";
            this.uegbeMASS.Size = new System.Drawing.Size(1254, 268);
            this.uegbeMASS.TabIndex = 44;
            this.uegbeMASS.Text = "Load eMASS POA&&M";
            this.uegbeMASS.ExpandedStateChanged += new System.EventHandler(this.uegbeMASS_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            //
            // ultraExpandableGroupBoxPanel1.Controls
            //
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblSubTitle);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1248, 246);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            //
            // flowLayoutPanel5.Controls
            //
            this.flowLayoutPanel5.Controls.Add(this.ulbleMASSAPI);
            this.flowLayoutPanel5.Controls.Add(this.ulbleMASSID);
            this.flowLayoutPanel5.Controls.Add(this.ufteeMASSID);
            this.flowLayoutPanel5.Controls.Add(this.ubtnImportAPI);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 132);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1248, 114);
            this.flowLayoutPanel5.TabIndex = 31;
            // 
            // ulbleMASSAPI
            // 
            this.ulbleMASSAPI.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.ulbleMASSAPI, true);
            this.ulbleMASSAPI.Location = new System.Drawing.Point(13, 13);
            this.ulbleMASSAPI.Name = "ulbleMASSAPI";
            this.ulbleMASSAPI.Padding = new System.Drawing.Size(0, 10);
            this.ulbleMASSAPI.Size = new System.Drawing.Size(173, 34);
            this.ulbleMASSAPI.TabIndex = 0;
            this.ulbleMASSAPI.Text = "Import POA&&M using eMASS API";
            // 
            // ulbleMASSID
            // 
            this.ulbleMASSID.AutoSize = true;
            this.ulbleMASSID.Location = new System.Drawing.Point(20, 62);
            this.ulbleMASSID.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.ulbleMASSID.Name = "ulbleMASSID";
            this.ulbleMASSID.Size = new System.Drawing.Size(113, 14);
            this.ulbleMASSID.TabIndex = 1;
            this.ulbleMASSID.Text = "eMASS Package ID #";
            // 
            // ufteeMASSID
            // 
            appearance70.TextVAlignAsString = "Middle";
            this.ufteeMASSID.Appearance = appearance70;
            appearance71.TextHAlignAsString = "Center";
            appearance71.TextVAlignAsString = "Middle";
            DropDownEditorButtoneeMASSID_PrevURLs.Appearance = appearance71;
            DropDownEditorButtoneeMASSID_PrevURLs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            DropDownEditorButtoneeMASSID_PrevURLs.Key = "ViewPrevious";
            DropDownEditorButtoneeMASSID_PrevURLs.Width = 30;
            appearance72.FontData.BoldAsString = "True";
            appearance72.TextHAlignAsString = "Center";
            appearance72.TextVAlignAsString = "Middle";
            EditorButtoneeMASSID_ClearButton.Appearance = appearance72;
            EditorButtoneeMASSID_ClearButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            EditorButtoneeMASSID_ClearButton.Key = "Clear";
            EditorButtoneeMASSID_ClearButton.Text = "X";
            EditorButtoneeMASSID_ClearButton.Width = 30;
            this.ufteeMASSID.ButtonsRight.Add(DropDownEditorButtoneeMASSID_PrevURLs);
            this.ufteeMASSID.ButtonsRight.Add(EditorButtoneeMASSID_ClearButton);
            this.ufteeMASSID.Location = new System.Drawing.Point(139, 58);
            this.ufteeMASSID.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ufteeMASSID.Name = "ufteeMASSID";
            this.ufteeMASSID.Size = new System.Drawing.Size(168, 34);
            this.ufteeMASSID.TabIndex = 2;
            this.ufteeMASSID.Value = "";
            this.ufteeMASSID.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteeMASSID_EditorButtonClick);
            this.ufteeMASSID.TextChanged += new System.EventHandler(this.ufteeMASSID_TextChanged);
            this.ufteeMASSID.Validated += new System.EventHandler(this.ufteeMASSID_Validated);
            // 
            // ubtnImportAPI
            // 
            this.ubtnImportAPI.Location = new System.Drawing.Point(330, 60);
            this.ubtnImportAPI.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.ubtnImportAPI.Name = "ubtnImportAPI";
            this.ubtnImportAPI.Size = new System.Drawing.Size(94, 31);
            this.ubtnImportAPI.TabIndex = 3;
            this.ubtnImportAPI.Text = "Import";
            this.ubtnImportAPI.Click += new System.EventHandler(this.ubtnImportAPI_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            //
            // flowLayoutPanel1.Controls
            //
            this.flowLayoutPanel1.Controls.Add(this.ufteLoadPOAM);
            this.flowLayoutPanel1.Controls.Add(this.ubtnHelpImport);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadPOAM);
            this.flowLayoutPanel1.Controls.Add(this.ulblNote);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(15, 15, 0, 15);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1248, 98);
            this.flowLayoutPanel1.TabIndex = 29;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ufteLoadPOAM
            // 
            appearance73.TextVAlignAsString = "Middle";
            this.ufteLoadPOAM.Appearance = appearance73;
            appearance74.TextHAlignAsString = "Center";
            appearance74.TextVAlignAsString = "Middle";
            ufteLoadPOAM_BrowseButton.Appearance = appearance74;
            ufteLoadPOAM_BrowseButton.Key = "Browse";
            ufteLoadPOAM_BrowseButton.Text = "Browse";
            ufteLoadPOAM_BrowseButton.Width = 100;
            this.ufteLoadPOAM.ButtonsLeft.Add(ufteLoadPOAM_BrowseButton);
            appearance75.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance75.BorderColor = System.Drawing.Color.Red;
            appearance75.TextHAlignAsString = "Center";
            appearance75.TextVAlignAsString = "Middle";
            ufteLoadPOAM_PrevURLs.Appearance = appearance75;
            ufteLoadPOAM_PrevURLs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ufteLoadPOAM_PrevURLs.Key = "ViewPrevious";
            ufteLoadPOAM_PrevURLs.Width = 30;
            appearance76.FontData.BoldAsString = "True";
            appearance76.TextHAlignAsString = "Center";
            appearance76.TextVAlignAsString = "Middle";
            ufteLoadPOAM_ClearButton.Appearance = appearance76;
            ufteLoadPOAM_ClearButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ufteLoadPOAM_ClearButton.Key = "Clear";
            ufteLoadPOAM_ClearButton.Text = "X";
            ufteLoadPOAM_ClearButton.Width = 30;
            this.ufteLoadPOAM.ButtonsRight.Add(ufteLoadPOAM_PrevURLs);
            this.ufteLoadPOAM.ButtonsRight.Add(ufteLoadPOAM_ClearButton);
            this.ufteLoadPOAM.Location = new System.Drawing.Point(19, 20);
            this.ufteLoadPOAM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteLoadPOAM.Name = "ufteLoadPOAM";
            this.ufteLoadPOAM.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadPOAM.Size = new System.Drawing.Size(600, 34);
            this.ufteLoadPOAM.TabIndex = 54;
            this.ufteLoadPOAM.Value = "Currently loaded POA&M ...";
            this.ufteLoadPOAM.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadPOAM_EditorButtonClick);
            // 
            // ubtnHelpImport
            // 
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance78.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance78.FontData.Name = "Webdings";
            appearance78.TextHAlignAsString = "Center";
            appearance78.TextVAlignAsString = "Middle";
            this.ubtnHelpImport.Appearance = appearance78;
            this.ubtnHelpImport.AutoSize = true;
            this.ubtnHelpImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpImport.Location = new System.Drawing.Point(623, 20);
            this.ubtnHelpImport.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnHelpImport.Name = "ubtnHelpImport";
            this.ubtnHelpImport.ShowFocusRect = false;
            this.ubtnHelpImport.ShowOutline = false;
            this.ubtnHelpImport.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpImport.TabIndex = 42;
            this.ubtnHelpImport.Text = "i";
            ubtnHelpImport_ToolTipInfo.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelpImport, ubtnHelpImport_ToolTipInfo);
            this.ubtnHelpImport.UseAppStyling = false;
            this.ubtnHelpImport.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpImport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpImport.Click += new System.EventHandler(this.ubtnHelpImport_Click);
            // 
            // chkboxLoadPOAM
            // 
            this.chkboxLoadPOAM.AutoSize = true;
            this.chkboxLoadPOAM.Checked = true;
            this.chkboxLoadPOAM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxLoadPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkboxLoadPOAM.Location = new System.Drawing.Point(691, 20);
            this.chkboxLoadPOAM.Margin = new System.Windows.Forms.Padding(40, 5, 4, 5);
            this.chkboxLoadPOAM.Name = "chkboxLoadPOAM";
            this.chkboxLoadPOAM.Size = new System.Drawing.Size(132, 34);
            this.chkboxLoadPOAM.TabIndex = 34;
            this.chkboxLoadPOAM.Text = "Load POA&&M on open";
            this.chkboxLoadPOAM.UseVisualStyleBackColor = true;
            this.chkboxLoadPOAM.CheckedChanged += new System.EventHandler(this.chkboxLoadPOAM_CheckedChanged);
            // 
            // ulblNote
            // 
            this.ulblNote.AutoSize = true;
            this.ulblNote.Dock = System.Windows.Forms.DockStyle.Right;
            this.ulblNote.Location = new System.Drawing.Point(60, 64);
            this.ulblNote.Margin = new System.Windows.Forms.Padding(45, 5, 4, 5);
            this.ulblNote.Name = "ulblNote";
            this.ulblNote.Padding = new System.Drawing.Size(20, 0);
            this.ulblNote.Size = new System.Drawing.Size(504, 14);
            this.ulblNote.TabIndex = 41;
            this.ulblNote.Text = "* Fields marked with asterisk are added by STIGrevolution and not part of the orig" +
    "inal export";
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.AutoSize = true;
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblSubTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(10, 10);
            this.ulblSubTitle.Size = new System.Drawing.Size(1248, 34);
            this.ulblSubTitle.TabIndex = 30;
            this.ulblSubTitle.Text = "Import eMASS POA&&M spreadsheet exported from eMASS";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ulblDefaultFilter
            // 
            this.ulblDefaultFilter.AutoSize = true;
            this.ulblDefaultFilter.Location = new System.Drawing.Point(10, 10);
            this.ulblDefaultFilter.Margin = new System.Windows.Forms.Padding(10, 10, 4, 5);
            this.ulblDefaultFilter.Name = "ulblDefaultFilter";
            this.ulblDefaultFilter.Size = new System.Drawing.Size(77, 14);
            this.ulblDefaultFilter.TabIndex = 52;
            this.ulblDefaultFilter.Text = "Default Filters:";
            // 
            // uceMASSPOAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "uceMASSPOAM";
            this.Size = new System.Drawing.Size(1254, 1596);
            this.Load += new System.EventHandler(this.uceMASSPOAM_Load);
            this.VisibleChanged += new System.EventHandler(this.uceMASSPOAM_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugeMASSPOAM)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMilestones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRecommendations)).EndInit();
            this.uegbRecommendations.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbImpact)).EndInit();
            this.uegbImpact.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbThreat)).EndInit();
            this.uegbThreat.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbPredisposing)).EndInit();
            this.uegbPredisposing.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigations)).EndInit();
            this.uegbMitigations.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbAssess)).EndInit();
            this.uegbAssess.ResumeLayout(false);
            this.uegbAssess.PerformLayout();
            this.ultraExpandableGroupBoxPanel10.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel10.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbComments)).EndInit();
            this.uegbComments.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCVDesc)).EndInit();
            this.uegbCVDesc.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbDevices)).EndInit();
            this.uegbDevices.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbMain)).EndInit();
            this.uegbMain.ResumeLayout(false);
            this.uegbMain.PerformLayout();
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbeMASS)).EndInit();
            this.uegbeMASS.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
