/*
 * Builds the control's layout: a filter toolbar on top, a vulnerability grid docked left, and
 * rule-detail, findings and exception panes beside it.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Layout is suspended and BeginInit called on containers first, so properties and event
        /// handlers attach before one final layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Select an option to filter STIG checks", Infragistics.Win.ToolTipImage.Default, "Filter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for more information", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enter text here to filter", Infragistics.Win.ToolTipImage.Default, "Keyword filter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Currently selected check is SCAP", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "SCAP Benchmark is loaded for the current STIG related to the current check", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucChecklist));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click button for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click button for more information", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Open in new window", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click here for information", Infragistics.Win.DefaultableBoolean.True);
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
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
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            this.upnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFilters = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboStatusfltr = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnChecklistFilter = new Infragistics.Win.Misc.UltraButton();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblCKLSCAPCheck = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCKLSCAPLoaded = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnCKLChooseCol = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrVulnFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnDashStatus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashPOAM = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnNewWindow = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ugVulns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.upnlChecklist = new Infragistics.Win.Misc.UltraPanel();
            this.uegbCKLReferences = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCKLReference = new System.Windows.Forms.RichTextBox();
            this.uegbCKLFix = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCKLFix = new System.Windows.Forms.RichTextBox();
            this.uegbCKLCheck = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCKLCheck = new System.Windows.Forms.RichTextBox();
            this.uegbCKLDiscussion = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCKLDiscussion = new System.Windows.Forms.RichTextBox();
            this.uegbCKLTitle = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbCKLTitle = new System.Windows.Forms.RichTextBox();
            this.uegbCKL = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.lblSevVal = new System.Windows.Forms.Label();
            this.lblClassification = new System.Windows.Forms.Label();
            this.lblClassVal = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVulnId = new System.Windows.Forms.Label();
            this.utxteVulnID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRuleID = new System.Windows.Forms.Label();
            this.utxteRuleID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSTIGID = new System.Windows.Forms.Label();
            this.utxteSTIGID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this.ugFindings = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkboxHideException = new System.Windows.Forms.CheckBox();
            this.chkboxHideRemediationPlan = new System.Windows.Forms.CheckBox();
            this.chkboxHideMitigation = new System.Windows.Forms.CheckBox();
            this.chkboxAutoCompare = new System.Windows.Forms.CheckBox();
            this.chkboxHideCompare = new System.Windows.Forms.CheckBox();
            this.chkboxTcomment = new System.Windows.Forms.CheckBox();
            this.chkboxHideComments = new System.Windows.Forms.CheckBox();
            this.chkboxHideCopy = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnUndo = new Infragistics.Win.Misc.UltraButton();
            this.ubtnViewPOAM = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRevisions = new Infragistics.Win.Misc.UltraButton();
            this.ubtnViewAcas = new Infragistics.Win.Misc.UltraButton();
            this.uegbRemediationPlan = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugRemediations = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uegbMitigation = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugMitigations = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uegbException = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel10 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRemoveException = new Infragistics.Win.Misc.UltraButton();
            this.ulblExceptionType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboExceptionType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblExceptionComment = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxExceptionComment = new System.Windows.Forms.TextBox();
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            this.ultraGridBagLayoutManager2 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ultraSplitterRemediation = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitterMitigation = new Infragistics.Win.Misc.UltraSplitter();
            this.upnlTop.ClientArea.SuspendLayout();
            this.upnlTop.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboStatusfltr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugVulns)).BeginInit();
            this.upnlChecklist.ClientArea.SuspendLayout();
            this.upnlChecklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLReferences)).BeginInit();
            this.uegbCKLReferences.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLFix)).BeginInit();
            this.uegbCKLFix.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLCheck)).BeginInit();
            this.uegbCKLCheck.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLDiscussion)).BeginInit();
            this.uegbCKLDiscussion.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLTitle)).BeginInit();
            this.uegbCKLTitle.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKL)).BeginInit();
            this.uegbCKL.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteVulnID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRuleID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSTIGID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRemediationPlan)).BeginInit();
            this.uegbRemediationPlan.SuspendLayout();
            this.ultraExpandableGroupBoxPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRemediations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigation)).BeginInit();
            this.uegbMitigation.SuspendLayout();
            this.ultraExpandableGroupBoxPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMitigations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbException)).BeginInit();
            this.uegbException.SuspendLayout();
            this.ultraExpandableGroupBoxPanel10.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboExceptionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // upnlTop
            // 
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.upnlTop.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.upnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlTop.Location = new System.Drawing.Point(0, 0);
            this.upnlTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.upnlTop.Name = "upnlTop";
            this.upnlTop.Size = new System.Drawing.Size(1416, 100);
            this.upnlTop.TabIndex = 0;
            this.upnlTop.Resize += new System.EventHandler(this.upnlTop_Resize);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ulblFilters);
            this.flowLayoutPanel3.Controls.Add(this.ucmboStatusfltr);
            this.flowLayoutPanel3.Controls.Add(this.ubtnChecklistFilter);
            this.flowLayoutPanel3.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel3.Controls.Add(this.ulblCKLSCAPCheck);
            this.flowLayoutPanel3.Controls.Add(this.ulblCKLSCAPLoaded);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(408, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(961, 100);
            this.flowLayoutPanel3.TabIndex = 33;
            // 
            // ulblFilters
            // 
            this.flowLayoutPanel3.SetFlowBreak(this.ulblFilters, true);
            this.ulblFilters.Location = new System.Drawing.Point(3, 3);
            this.ulblFilters.Name = "ulblFilters";
            this.ulblFilters.Size = new System.Drawing.Size(100, 23);
            this.ulblFilters.TabIndex = 30;
            this.ulblFilters.Text = "Filters";
            // 
            // ucmboStatusfltr
            // 
            this.ucmboStatusfltr.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ucmboStatusfltr.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboStatusfltr.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 300;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ucmboStatusfltr.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboStatusfltr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboStatusfltr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboStatusfltr.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboStatusfltr.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboStatusfltr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboStatusfltr.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboStatusfltr.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboStatusfltr.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboStatusfltr.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboStatusfltr.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboStatusfltr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboStatusfltr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboStatusfltr.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboStatusfltr.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboStatusfltr.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboStatusfltr.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboStatusfltr.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboStatusfltr.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboStatusfltr.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboStatusfltr.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ucmboStatusfltr.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboStatusfltr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboStatusfltr.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ucmboStatusfltr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboStatusfltr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboStatusfltr.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboStatusfltr.LimitToList = true;
            this.ucmboStatusfltr.Location = new System.Drawing.Point(10, 32);
            this.ucmboStatusfltr.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ucmboStatusfltr.MaxDropDownItems = 9;
            this.ucmboStatusfltr.Name = "ucmboStatusfltr";
            this.ucmboStatusfltr.Size = new System.Drawing.Size(300, 22);
            this.ucmboStatusfltr.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Select an option to filter STIG checks";
            ultraToolTipInfo1.ToolTipTitle = "Filter";
            this.ultraToolTipManager1.SetUltraToolTip(this.ucmboStatusfltr, ultraToolTipInfo1);
            this.ucmboStatusfltr.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucmboStatusfltr_InitializeLayout);
            this.ucmboStatusfltr.ValueChanged += new System.EventHandler(this.ucmboStatusfltr_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "All"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Open"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Not A Finding"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Not Applicable"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Not Reviewed"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Blank Finding Details"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Open Findings Not in eMASS POA&M"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Not A Finding but Ongoing in eMASS POA&M"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Status",
                        "Finding Details Not Matching"})});
            // 
            // ubtnChecklistFilter
            // 
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance13.FontData.Name = "Webdings";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ubtnChecklistFilter.Appearance = appearance13;
            this.ubtnChecklistFilter.AutoSize = true;
            this.ubtnChecklistFilter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnChecklistFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnChecklistFilter.Location = new System.Drawing.Point(313, 34);
            this.ubtnChecklistFilter.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ubtnChecklistFilter.Name = "ubtnChecklistFilter";
            this.ubtnChecklistFilter.ShowFocusRect = false;
            this.ubtnChecklistFilter.ShowOutline = false;
            this.ubtnChecklistFilter.Size = new System.Drawing.Size(24, 20);
            this.ubtnChecklistFilter.TabIndex = 29;
            this.ubtnChecklistFilter.Text = "i";
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipTitle = "Click here for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnChecklistFilter, ultraToolTipInfo2);
            this.ubtnChecklistFilter.UseAppStyling = false;
            this.ubtnChecklistFilter.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnChecklistFilter.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnChecklistFilter.Click += new System.EventHandler(this.ubtnChecklistFilter_Click);
            // 
            // ufteFilter
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance14;
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance15;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(344, 32);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(366, 29);
            this.ufteFilter.TabIndex = 28;
            ultraToolTipInfo3.ToolTipText = "Enter text here to filter";
            ultraToolTipInfo3.ToolTipTitle = "Keyword filter";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteFilter, ultraToolTipInfo3);
            this.ufteFilter.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ufteFilter.Value = "Type here to filter ...";
            this.ufteFilter.WrapText = false;
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ulblCKLSCAPCheck
            // 
            this.ulblCKLSCAPCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.Name = "Segoe UI";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.ulblCKLSCAPCheck.Appearance = appearance16;
            this.ulblCKLSCAPCheck.AutoSize = true;
            this.ulblCKLSCAPCheck.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCKLSCAPCheck.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCKLSCAPCheck.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLSCAPCheck.Location = new System.Drawing.Point(733, 32);
            this.ulblCKLSCAPCheck.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ulblCKLSCAPCheck.Name = "ulblCKLSCAPCheck";
            this.ulblCKLSCAPCheck.Padding = new System.Drawing.Size(5, 5);
            this.ulblCKLSCAPCheck.Size = new System.Drawing.Size(101, 34);
            this.ulblCKLSCAPCheck.TabIndex = 13;
            this.ulblCKLSCAPCheck.Text = "SCAP CHECK";
            ultraToolTipInfo4.ToolTipTitle = "Currently selected check is SCAP";
            this.ultraToolTipManager1.SetUltraToolTip(this.ulblCKLSCAPCheck, ultraToolTipInfo4);
            this.ulblCKLSCAPCheck.Visible = false;
            // 
            // ulblCKLSCAPLoaded
            // 
            this.ulblCKLSCAPLoaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.Name = "Segoe UI";
            appearance17.FontData.SizeInPoints = 10F;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ulblCKLSCAPLoaded.Appearance = appearance17;
            this.ulblCKLSCAPLoaded.AutoSize = true;
            this.ulblCKLSCAPLoaded.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCKLSCAPLoaded.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblCKLSCAPLoaded.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLSCAPLoaded.Location = new System.Drawing.Point(20, 72);
            this.ulblCKLSCAPLoaded.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ulblCKLSCAPLoaded.Name = "ulblCKLSCAPLoaded";
            this.ulblCKLSCAPLoaded.Padding = new System.Drawing.Size(5, 5);
            this.ulblCKLSCAPLoaded.Size = new System.Drawing.Size(153, 34);
            this.ulblCKLSCAPLoaded.TabIndex = 14;
            this.ulblCKLSCAPLoaded.Text = "SCAP DATA LOADED";
            ultraToolTipInfo5.ToolTipTitle = "SCAP Benchmark is loaded for the current STIG related to the current check";
            this.ultraToolTipManager1.SetUltraToolTip(this.ulblCKLSCAPLoaded, ultraToolTipInfo5);
            this.ulblCKLSCAPLoaded.Visible = false;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.ubtnCKLChooseCol);
            this.flowLayoutPanel6.Controls.Add(this.ubtnClrVulnFilters);
            this.flowLayoutPanel6.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel6.Controls.Add(this.pbFilter);
            this.flowLayoutPanel6.Controls.Add(this.ubtnDashStatus);
            this.flowLayoutPanel6.Controls.Add(this.ubtnDashPOAM);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(408, 100);
            this.flowLayoutPanel6.TabIndex = 34;
            // 
            // ubtnCKLChooseCol
            // 
            appearance18.Image = resources.GetObject("appearance99.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnCKLChooseCol.Appearance = appearance18;
            this.flowLayoutPanel6.SetFlowBreak(this.ubtnCKLChooseCol, true);
            this.ubtnCKLChooseCol.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnCKLChooseCol.Location = new System.Drawing.Point(4, 64);
            this.ubtnCKLChooseCol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.ubtnCKLChooseCol.Name = "ubtnCKLChooseCol";
            this.ubtnCKLChooseCol.Size = new System.Drawing.Size(36, 36);
            this.ubtnCKLChooseCol.TabIndex = 15;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCKLChooseCol, ultraToolTipInfo6);
            this.ubtnCKLChooseCol.Click += new System.EventHandler(this.ubtnCKLChooseCol_Click);
            // 
            // ubtnClrVulnFilters
            // 
            appearance19.Image = resources.GetObject("appearance100.Image");
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ubtnClrVulnFilters.Appearance = appearance19;
            this.flowLayoutPanel6.SetFlowBreak(this.ubtnClrVulnFilters, true);
            this.ubtnClrVulnFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrVulnFilters.Location = new System.Drawing.Point(48, 64);
            this.ubtnClrVulnFilters.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.ubtnClrVulnFilters.Name = "ubtnClrVulnFilters";
            this.ubtnClrVulnFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrVulnFilters.TabIndex = 16;
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrVulnFilters, ultraToolTipInfo7);
            this.ubtnClrVulnFilters.Click += new System.EventHandler(this.ubtnClrVulnFilters_Click);
            // 
            // ubtnReset
            // 
            appearance20.Image = global::ZentaTia.Properties.Resources.reset;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance20;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.flowLayoutPanel6.SetFlowBreak(this.ubtnReset, true);
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(91, 64);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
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
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flowLayoutPanel6.SetFlowBreak(this.pbFilter, true);
            this.pbFilter.Location = new System.Drawing.Point(136, 61);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 3);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.TabIndex = 31;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo9);
            // 
            // ubtnDashStatus
            // 
            this.flowLayoutPanel6.SetFlowBreak(this.ubtnDashStatus, true);
            this.ubtnDashStatus.Location = new System.Drawing.Point(228, 65);
            this.ubtnDashStatus.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ubtnDashStatus.Name = "ubtnDashStatus";
            this.ubtnDashStatus.Size = new System.Drawing.Size(86, 35);
            this.ubtnDashStatus.TabIndex = 32;
            this.ubtnDashStatus.Text = "STATUS";
            ultraToolTipInfo10.ToolTipTitle = "Click button for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashStatus, ultraToolTipInfo10);
            this.ubtnDashStatus.Click += new System.EventHandler(this.ubtnDashStatus_Click);
            // 
            // ubtnDashPOAM
            // 
            this.ubtnDashPOAM.Location = new System.Drawing.Point(314, 65);
            this.ubtnDashPOAM.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ubtnDashPOAM.Name = "ubtnDashPOAM";
            this.ubtnDashPOAM.Size = new System.Drawing.Size(85, 35);
            this.ubtnDashPOAM.TabIndex = 33;
            this.ubtnDashPOAM.Text = "POA&&M";
            ultraToolTipInfo11.ToolTipTitle = "Click button for more information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashPOAM, ultraToolTipInfo11);
            this.ubtnDashPOAM.Click += new System.EventHandler(this.ubtnDashPOAM_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.ubtnNewWindow);
            this.flowLayoutPanel7.Controls.Add(this.ubtnHelp);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(1369, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(47, 100);
            this.flowLayoutPanel7.TabIndex = 35;
            // 
            // ubtnNewWindow
            // 
            this.ubtnNewWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.Image = resources.GetObject("appearance102.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnNewWindow.Appearance = appearance21;
            this.ubtnNewWindow.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnNewWindow.Location = new System.Drawing.Point(4, 64);
            this.ubtnNewWindow.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ubtnNewWindow.Name = "ubtnNewWindow";
            this.ubtnNewWindow.Size = new System.Drawing.Size(36, 36);
            this.ubtnNewWindow.TabIndex = 32;
            ultraToolTipInfo12.ToolTipTitle = "Open in new window";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNewWindow, ultraToolTipInfo12);
            this.ubtnNewWindow.Click += new System.EventHandler(this.ubtnNewWindow_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.FontData.Name = "Webdings";
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance22;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(5, 12);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(5, 0, 3, 20);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 30;
            this.ubtnHelp.Text = "i";
            ultraToolTipInfo13.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo13.ToolTipTitle = "Click here for information";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnHelp, ultraToolTipInfo13);
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubntHelp_Click);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 100);
            this.ultraSplitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 56;
            this.ultraSplitter1.Size = new System.Drawing.Size(1416, 9);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ugVulns
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugVulns.DisplayLayout.Appearance = appearance23;
            this.ugVulns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVulns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVulns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.ugVulns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVulns.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ugVulns.DisplayLayout.MaxColScrollRegions = 1;
            this.ugVulns.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugVulns.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugVulns.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ugVulns.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugVulns.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugVulns.DisplayLayout.Override.CellAppearance = appearance30;
            this.ugVulns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugVulns.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVulns.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.ugVulns.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.ugVulns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugVulns.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.ugVulns.DisplayLayout.Override.RowAppearance = appearance33;
            this.ugVulns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugVulns.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            appearance35.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            scrollBarLook1.Appearance = appearance35;
            this.ugVulns.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ugVulns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugVulns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugVulns.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugVulns.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugVulns.Location = new System.Drawing.Point(0, 109);
            this.ugVulns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugVulns.Name = "ugVulns";
            this.ugVulns.Size = new System.Drawing.Size(360, 1011);
            this.ugVulns.TabIndex = 1;
            this.ugVulns.Text = "ultraGrid1";
            this.ugVulns.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugVulns_AfterCellUpdate);
            this.ugVulns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugVulns_InitializeLayout);
            this.ugVulns.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugVulns_InitializeRow);
            this.ugVulns.AfterRowActivate += new System.EventHandler(this.ugVulns_AfterRowActivate);
            this.ugVulns.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugVulns_ClickCell);
            this.ugVulns.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugVulns_DoubleClickCell);
            this.ugVulns.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugVulns_AfterSortChange);
            this.ugVulns.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugVulns_AfterColPosChanged);
            this.ugVulns.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugVulns_AfterRowFilterChanged);
            this.ugVulns.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugVulns_MouseUp);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Location = new System.Drawing.Point(360, 109);
            this.ultraSplitter2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(9, 1011);
            this.ultraSplitter2.TabIndex = 3;
            // 
            // upnlChecklist
            // 
            this.upnlChecklist.AutoScroll = true;
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKLReferences);
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKLFix);
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKLCheck);
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKLDiscussion);
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKLTitle);
            this.upnlChecklist.ClientArea.Controls.Add(this.uegbCKL);
            this.upnlChecklist.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlChecklist.Location = new System.Drawing.Point(369, 109);
            this.upnlChecklist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.upnlChecklist.Name = "upnlChecklist";
            this.upnlChecklist.Size = new System.Drawing.Size(1047, 400);
            this.upnlChecklist.TabIndex = 4;
            // 
            // uegbCKLReferences
            // 
            this.uegbCKLReferences.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKLReferences.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.uegbCKLReferences.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKLReferences.ExpandedSize = new System.Drawing.Size(1030, 86);
            appearance36.ForeColor = System.Drawing.Color.White;
            this.uegbCKLReferences.HeaderAppearance = appearance36;
            this.uegbCKLReferences.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKLReferences.Location = new System.Drawing.Point(0, 442);
            this.uegbCKLReferences.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKLReferences.Name = "uegbCKLReferences";
            this.uegbCKLReferences.Size = new System.Drawing.Size(1030, 86);
            this.uegbCKLReferences.TabIndex = 21;
            this.uegbCKLReferences.Text = "References";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.AutoSize = true;
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.rtbCKLReference);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Padding = new System.Windows.Forms.Padding(15, 17, 15, 17);
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(1028, 62);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // rtbCKLReference
            // 
            this.rtbCKLReference.BackColor = System.Drawing.Color.White;
            this.rtbCKLReference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCKLReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCKLReference.Location = new System.Drawing.Point(15, 17);
            this.rtbCKLReference.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCKLReference.Name = "rtbCKLReference";
            this.rtbCKLReference.ReadOnly = true;
            this.rtbCKLReference.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbCKLReference.Size = new System.Drawing.Size(998, 28);
            this.rtbCKLReference.TabIndex = 0;
            this.rtbCKLReference.Text = "";
            this.rtbCKLReference.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbCKLReference_MouseUp);
            // 
            // uegbCKLFix
            // 
            this.uegbCKLFix.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKLFix.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.uegbCKLFix.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKLFix.ExpandedSize = new System.Drawing.Size(1030, 86);
            appearance37.ForeColor = System.Drawing.Color.White;
            this.uegbCKLFix.HeaderAppearance = appearance37;
            this.uegbCKLFix.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKLFix.Location = new System.Drawing.Point(0, 356);
            this.uegbCKLFix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKLFix.Name = "uegbCKLFix";
            this.uegbCKLFix.Size = new System.Drawing.Size(1030, 86);
            this.uegbCKLFix.TabIndex = 20;
            this.uegbCKLFix.Text = "Fix";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.rtbCKLFix);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Padding = new System.Windows.Forms.Padding(15, 17, 15, 17);
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(1028, 62);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // rtbCKLFix
            // 
            this.rtbCKLFix.BackColor = System.Drawing.Color.White;
            this.rtbCKLFix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCKLFix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCKLFix.Location = new System.Drawing.Point(15, 17);
            this.rtbCKLFix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCKLFix.Name = "rtbCKLFix";
            this.rtbCKLFix.ReadOnly = true;
            this.rtbCKLFix.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbCKLFix.Size = new System.Drawing.Size(998, 28);
            this.rtbCKLFix.TabIndex = 0;
            this.rtbCKLFix.Text = "";
            this.rtbCKLFix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCKLFix_KeyUp);
            this.rtbCKLFix.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbCKLFix_MouseUp);
            // 
            // uegbCKLCheck
            // 
            this.uegbCKLCheck.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKLCheck.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.uegbCKLCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKLCheck.ExpandedSize = new System.Drawing.Size(1030, 86);
            appearance38.ForeColor = System.Drawing.Color.White;
            this.uegbCKLCheck.HeaderAppearance = appearance38;
            this.uegbCKLCheck.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKLCheck.Location = new System.Drawing.Point(0, 270);
            this.uegbCKLCheck.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKLCheck.Name = "uegbCKLCheck";
            this.uegbCKLCheck.Size = new System.Drawing.Size(1030, 86);
            this.uegbCKLCheck.TabIndex = 19;
            this.uegbCKLCheck.Text = "Check";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.rtbCKLCheck);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Padding = new System.Windows.Forms.Padding(15, 17, 15, 17);
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(1028, 62);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // rtbCKLCheck
            // 
            this.rtbCKLCheck.BackColor = System.Drawing.Color.White;
            this.rtbCKLCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCKLCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCKLCheck.Location = new System.Drawing.Point(15, 17);
            this.rtbCKLCheck.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCKLCheck.Name = "rtbCKLCheck";
            this.rtbCKLCheck.ReadOnly = true;
            this.rtbCKLCheck.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbCKLCheck.Size = new System.Drawing.Size(998, 28);
            this.rtbCKLCheck.TabIndex = 23;
            this.rtbCKLCheck.Text = "";
            this.rtbCKLCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCKLCheck_KeyUp);
            this.rtbCKLCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbCKLCheck_MouseUp);
            // 
            // uegbCKLDiscussion
            // 
            this.uegbCKLDiscussion.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKLDiscussion.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbCKLDiscussion.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKLDiscussion.ExpandedSize = new System.Drawing.Size(1030, 86);
            appearance39.ForeColor = System.Drawing.Color.White;
            this.uegbCKLDiscussion.HeaderAppearance = appearance39;
            this.uegbCKLDiscussion.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKLDiscussion.Location = new System.Drawing.Point(0, 184);
            this.uegbCKLDiscussion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKLDiscussion.Name = "uegbCKLDiscussion";
            this.uegbCKLDiscussion.Size = new System.Drawing.Size(1030, 86);
            this.uegbCKLDiscussion.TabIndex = 18;
            this.uegbCKLDiscussion.Text = "Discussion";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.rtbCKLDiscussion);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Padding = new System.Windows.Forms.Padding(15, 17, 15, 17);
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(1028, 62);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // rtbCKLDiscussion
            // 
            this.rtbCKLDiscussion.BackColor = System.Drawing.Color.White;
            this.rtbCKLDiscussion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCKLDiscussion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCKLDiscussion.Location = new System.Drawing.Point(15, 17);
            this.rtbCKLDiscussion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCKLDiscussion.Name = "rtbCKLDiscussion";
            this.rtbCKLDiscussion.ReadOnly = true;
            this.rtbCKLDiscussion.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbCKLDiscussion.Size = new System.Drawing.Size(998, 28);
            this.rtbCKLDiscussion.TabIndex = 0;
            this.rtbCKLDiscussion.Text = "";
            this.rtbCKLDiscussion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCKLDiscussion_KeyUp);
            this.rtbCKLDiscussion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbCKLDiscussion_MouseUp);
            // 
            // uegbCKLTitle
            // 
            this.uegbCKLTitle.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKLTitle.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbCKLTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKLTitle.ExpandedSize = new System.Drawing.Size(1030, 86);
            this.uegbCKLTitle.ForeColor = System.Drawing.Color.Black;
            appearance40.ForeColor = System.Drawing.Color.White;
            this.uegbCKLTitle.HeaderAppearance = appearance40;
            this.uegbCKLTitle.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKLTitle.Location = new System.Drawing.Point(0, 98);
            this.uegbCKLTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKLTitle.Name = "uegbCKLTitle";
            this.uegbCKLTitle.Size = new System.Drawing.Size(1030, 86);
            this.uegbCKLTitle.TabIndex = 17;
            this.uegbCKLTitle.Text = "Rule Title";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.rtbCKLTitle);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(1, 23);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Padding = new System.Windows.Forms.Padding(15, 17, 15, 17);
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(1028, 62);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // rtbCKLTitle
            // 
            this.rtbCKLTitle.BackColor = System.Drawing.Color.White;
            this.rtbCKLTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCKLTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCKLTitle.Location = new System.Drawing.Point(15, 17);
            this.rtbCKLTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbCKLTitle.Name = "rtbCKLTitle";
            this.rtbCKLTitle.ReadOnly = true;
            this.rtbCKLTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbCKLTitle.Size = new System.Drawing.Size(998, 28);
            this.rtbCKLTitle.TabIndex = 0;
            this.rtbCKLTitle.Text = "";
            this.rtbCKLTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCKLTitle_KeyUp);
            this.rtbCKLTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtbCKLTitle_MouseUp);
            // 
            // uegbCKL
            // 
            this.uegbCKL.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.uegbCKL.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbCKL.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCKL.ExpandedSize = new System.Drawing.Size(1030, 98);
            this.uegbCKL.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.uegbCKL.Location = new System.Drawing.Point(0, 0);
            this.uegbCKL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCKL.Name = "uegbCKL";
            this.uegbCKL.Size = new System.Drawing.Size(1030, 98);
            this.uegbCKL.TabIndex = 16;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(1, 21);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1028, 76);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.lblSeverity);
            this.flowLayoutPanel2.Controls.Add(this.lblSevVal);
            this.flowLayoutPanel2.Controls.Add(this.lblClassification);
            this.flowLayoutPanel2.Controls.Add(this.lblClassVal);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 27);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1028, 18);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblSeverity
            // 
            this.lblSeverity.AutoSize = true;
            this.lblSeverity.BackColor = System.Drawing.Color.Transparent;
            this.lblSeverity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeverity.ForeColor = System.Drawing.Color.Black;
            this.lblSeverity.Location = new System.Drawing.Point(15, 0);
            this.lblSeverity.Margin = new System.Windows.Forms.Padding(15, 0, 4, 0);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(73, 18);
            this.lblSeverity.TabIndex = 9;
            this.lblSeverity.Text = "Severity:";
            this.lblSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSevVal
            // 
            this.lblSevVal.AutoSize = true;
            this.lblSevVal.Location = new System.Drawing.Point(96, 0);
            this.lblSevVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSevVal.MinimumSize = new System.Drawing.Size(30, 0);
            this.lblSevVal.Name = "lblSevVal";
            this.lblSevVal.Size = new System.Drawing.Size(30, 13);
            this.lblSevVal.TabIndex = 22;
            this.lblSevVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.BackColor = System.Drawing.Color.Transparent;
            this.lblClassification.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassification.ForeColor = System.Drawing.Color.Black;
            this.lblClassification.Location = new System.Drawing.Point(160, 0);
            this.lblClassification.Margin = new System.Windows.Forms.Padding(30, 0, 4, 0);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(115, 18);
            this.lblClassification.TabIndex = 10;
            this.lblClassification.Text = "Classification:";
            this.lblClassification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClassVal
            // 
            this.lblClassVal.AutoSize = true;
            this.lblClassVal.Location = new System.Drawing.Point(283, 0);
            this.lblClassVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClassVal.MinimumSize = new System.Drawing.Size(60, 0);
            this.lblClassVal.Name = "lblClassVal";
            this.lblClassVal.Size = new System.Drawing.Size(60, 13);
            this.lblClassVal.TabIndex = 23;
            this.lblClassVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblVulnId);
            this.flowLayoutPanel1.Controls.Add(this.utxteVulnID);
            this.flowLayoutPanel1.Controls.Add(this.lblRuleID);
            this.flowLayoutPanel1.Controls.Add(this.utxteRuleID);
            this.flowLayoutPanel1.Controls.Add(this.lblSTIGID);
            this.flowLayoutPanel1.Controls.Add(this.utxteSTIGID);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1028, 27);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lblVulnId
            // 
            this.lblVulnId.AutoSize = true;
            this.lblVulnId.BackColor = System.Drawing.Color.Transparent;
            this.lblVulnId.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVulnId.ForeColor = System.Drawing.Color.Black;
            this.lblVulnId.Location = new System.Drawing.Point(15, 0);
            this.lblVulnId.Margin = new System.Windows.Forms.Padding(15, 0, 4, 0);
            this.lblVulnId.Name = "lblVulnId";
            this.lblVulnId.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.lblVulnId.Size = new System.Drawing.Size(61, 26);
            this.lblVulnId.TabIndex = 6;
            this.lblVulnId.Text = "VulnID:";
            this.lblVulnId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // utxteVulnID
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance41.TextTrimming = Infragistics.Win.TextTrimming.None;
            appearance41.TextVAlignAsString = "Top";
            this.utxteVulnID.Appearance = appearance41;
            this.utxteVulnID.BackColor = System.Drawing.Color.Transparent;
            this.utxteVulnID.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.utxteVulnID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.utxteVulnID.Location = new System.Drawing.Point(84, 5);
            this.utxteVulnID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.utxteVulnID.Name = "utxteVulnID";
            this.utxteVulnID.ReadOnly = true;
            this.utxteVulnID.Size = new System.Drawing.Size(76, 17);
            this.utxteVulnID.TabIndex = 23;
            this.utxteVulnID.AfterEnterEditMode += new System.EventHandler(this.utxteVulnID_AfterEnterEditMode);
            this.utxteVulnID.TextChanged += new System.EventHandler(this.utxteVulnID_TextChanged);
            // 
            // lblRuleID
            // 
            this.lblRuleID.AutoSize = true;
            this.lblRuleID.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleID.ForeColor = System.Drawing.Color.Black;
            this.lblRuleID.Location = new System.Drawing.Point(179, 0);
            this.lblRuleID.Margin = new System.Windows.Forms.Padding(15, 0, 4, 0);
            this.lblRuleID.Name = "lblRuleID";
            this.lblRuleID.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.lblRuleID.Size = new System.Drawing.Size(63, 26);
            this.lblRuleID.TabIndex = 7;
            this.lblRuleID.Text = "RuleID:";
            this.lblRuleID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // utxteRuleID
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.None;
            appearance42.TextVAlignAsString = "Top";
            this.utxteRuleID.Appearance = appearance42;
            this.utxteRuleID.BackColor = System.Drawing.Color.Transparent;
            this.utxteRuleID.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.utxteRuleID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.utxteRuleID.Location = new System.Drawing.Point(250, 5);
            this.utxteRuleID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.utxteRuleID.Name = "utxteRuleID";
            this.utxteRuleID.ReadOnly = true;
            this.utxteRuleID.Size = new System.Drawing.Size(153, 17);
            this.utxteRuleID.TabIndex = 24;
            this.utxteRuleID.AfterEnterEditMode += new System.EventHandler(this.utxteRuleID_AfterEnterEditMode);
            this.utxteRuleID.TextChanged += new System.EventHandler(this.utxteRuleID_TextChanged);
            // 
            // lblSTIGID
            // 
            this.lblSTIGID.AutoSize = true;
            this.lblSTIGID.BackColor = System.Drawing.Color.Transparent;
            this.lblSTIGID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTIGID.ForeColor = System.Drawing.Color.Black;
            this.lblSTIGID.Location = new System.Drawing.Point(422, 0);
            this.lblSTIGID.Margin = new System.Windows.Forms.Padding(15, 0, 4, 0);
            this.lblSTIGID.Name = "lblSTIGID";
            this.lblSTIGID.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.lblSTIGID.Size = new System.Drawing.Size(67, 26);
            this.lblSTIGID.TabIndex = 8;
            this.lblSTIGID.Text = "STIGID:";
            this.lblSTIGID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // utxteSTIGID
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance43.TextTrimming = Infragistics.Win.TextTrimming.None;
            appearance43.TextVAlignAsString = "Top";
            this.utxteSTIGID.Appearance = appearance43;
            this.utxteSTIGID.BackColor = System.Drawing.Color.Transparent;
            this.utxteSTIGID.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.utxteSTIGID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.utxteSTIGID.Location = new System.Drawing.Point(497, 5);
            this.utxteSTIGID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.utxteSTIGID.Name = "utxteSTIGID";
            this.utxteSTIGID.ReadOnly = true;
            this.utxteSTIGID.Size = new System.Drawing.Size(147, 17);
            this.utxteSTIGID.TabIndex = 25;
            this.utxteSTIGID.AfterEnterEditMode += new System.EventHandler(this.utxteSTIGID_AfterEnterEditMode);
            this.utxteSTIGID.TextChanged += new System.EventHandler(this.utxteSTIGID_TextChanged);
            // 
            // ultraSplitter3
            // 
            this.ultraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter3.Location = new System.Drawing.Point(369, 509);
            this.ultraSplitter3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraSplitter3.Name = "ultraSplitter3";
            this.ultraSplitter3.RestoreExtent = 586;
            this.ultraSplitter3.Size = new System.Drawing.Size(1047, 9);
            this.ultraSplitter3.TabIndex = 5;
            // 
            // ugFindings
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugFindings.DisplayLayout.Appearance = appearance44;
            this.ugFindings.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFindings.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFindings.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFindings.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.ugFindings.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFindings.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.ugFindings.DisplayLayout.MaxColScrollRegions = 1;
            this.ugFindings.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugFindings.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugFindings.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.ugFindings.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugFindings.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.ugFindings.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugFindings.DisplayLayout.Override.CellAppearance = appearance51;
            this.ugFindings.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFindings.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlignAsString = "Left";
            this.ugFindings.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ugFindings.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugFindings.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.ugFindings.DisplayLayout.Override.RowAppearance = appearance54;
            this.ugFindings.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugFindings.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.ugFindings.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFindings.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugFindings.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFindings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFindings.Location = new System.Drawing.Point(369, 627);
            this.ugFindings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugFindings.Name = "ugFindings";
            this.ugFindings.Size = new System.Drawing.Size(1047, 493);
            this.ugFindings.TabIndex = 2;
            this.ugFindings.Text = "ultraGrid2";
            this.ugFindings.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugFindings_AfterCellUpdate);
            this.ugFindings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFindings_InitializeLayout);
            this.ugFindings.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugFindings_InitializeRow);
            this.ugFindings.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugFindings_ClickCellButton);
            this.ugFindings.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugFindings_AfterSelectChange);
            this.ugFindings.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugFindings_BeforeCellActivate);
            this.ugFindings.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugFindings_BeforeCellUpdate);
            this.ugFindings.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugFindings_DoubleClickCell);
            this.ugFindings.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugFindings_AfterSortChange);
            this.ugFindings.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugFindings_AfterColPosChanged);
            this.ugFindings.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugFindings_AfterRowFilterChanged);
            this.ugFindings.Resize += new System.EventHandler(this.ugFindings_Resize);
            // 
            // ultraDropDown1
            // 
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown1.DisplayLayout.Appearance = appearance56;
            this.ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDropDown1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance57;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance58;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance59;
            this.ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance63;
            this.ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            appearance65.TextHAlignAsString = "Left";
            this.ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance65;
            this.ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance66;
            this.ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown1.Location = new System.Drawing.Point(717, 1080);
            this.ultraDropDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraDropDown1.Name = "ultraDropDown1";
            this.ultraDropDown1.Size = new System.Drawing.Size(636, 123);
            this.ultraDropDown1.TabIndex = 7;
            this.ultraDropDown1.Text = "ultraDropDown1";
            this.ultraDropDown1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDown1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 8000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(450, 291);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 5);
            this.ultraExpandableGroupBox1.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(450, 21);
            this.ultraExpandableGroupBox1.TabIndex = 3;
            this.ultraExpandableGroupBox1.Text = "Advanced Settings";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideException);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideRemediationPlan);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideMitigation);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxAutoCompare);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideCompare);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxTcomment);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideComments);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkboxHideCopy);
            this.ultraExpandableGroupBoxPanel7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.ultraExpandableGroupBoxPanel7.Size = new System.Drawing.Size(448, 297);
            this.ultraExpandableGroupBoxPanel7.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel7.Visible = false;
            // 
            // chkboxHideException
            // 
            this.chkboxHideException.AutoSize = true;
            this.chkboxHideException.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideException.Location = new System.Drawing.Point(0, 180);
            this.chkboxHideException.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideException.Name = "chkboxHideException";
            this.chkboxHideException.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxHideException.Size = new System.Drawing.Size(448, 25);
            this.chkboxHideException.TabIndex = 7;
            this.chkboxHideException.Text = "Hide exception";
            this.chkboxHideException.UseVisualStyleBackColor = true;
            this.chkboxHideException.CheckedChanged += new System.EventHandler(this.chkboxHideException_CheckedChanged);
            // 
            // chkboxHideRemediationPlan
            // 
            this.chkboxHideRemediationPlan.AutoSize = true;
            this.chkboxHideRemediationPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideRemediationPlan.Location = new System.Drawing.Point(0, 155);
            this.chkboxHideRemediationPlan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideRemediationPlan.Name = "chkboxHideRemediationPlan";
            this.chkboxHideRemediationPlan.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxHideRemediationPlan.Size = new System.Drawing.Size(448, 25);
            this.chkboxHideRemediationPlan.TabIndex = 6;
            this.chkboxHideRemediationPlan.Text = "Hide remediation plan";
            this.chkboxHideRemediationPlan.UseVisualStyleBackColor = true;
            this.chkboxHideRemediationPlan.CheckedChanged += new System.EventHandler(this.chkboxHideRemediationPlan_CheckedChanged);
            // 
            // chkboxHideMitigation
            // 
            this.chkboxHideMitigation.AutoSize = true;
            this.chkboxHideMitigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideMitigation.Location = new System.Drawing.Point(0, 130);
            this.chkboxHideMitigation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideMitigation.Name = "chkboxHideMitigation";
            this.chkboxHideMitigation.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxHideMitigation.Size = new System.Drawing.Size(448, 25);
            this.chkboxHideMitigation.TabIndex = 5;
            this.chkboxHideMitigation.Text = "Hide mitigation";
            this.chkboxHideMitigation.UseVisualStyleBackColor = true;
            this.chkboxHideMitigation.CheckedChanged += new System.EventHandler(this.chkboxHideMitigation_CheckedChanged);
            // 
            // chkboxAutoCompare
            // 
            this.chkboxAutoCompare.AutoSize = true;
            this.chkboxAutoCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxAutoCompare.Location = new System.Drawing.Point(0, 105);
            this.chkboxAutoCompare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxAutoCompare.Name = "chkboxAutoCompare";
            this.chkboxAutoCompare.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxAutoCompare.Size = new System.Drawing.Size(448, 25);
            this.chkboxAutoCompare.TabIndex = 3;
            this.chkboxAutoCompare.Text = "Automatically compare first row";
            this.chkboxAutoCompare.UseVisualStyleBackColor = true;
            this.chkboxAutoCompare.CheckedChanged += new System.EventHandler(this.chkboxAutoCompare_CheckedChanged);
            // 
            // chkboxHideCompare
            // 
            this.chkboxHideCompare.AutoSize = true;
            this.chkboxHideCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideCompare.Location = new System.Drawing.Point(0, 80);
            this.chkboxHideCompare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideCompare.Name = "chkboxHideCompare";
            this.chkboxHideCompare.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxHideCompare.Size = new System.Drawing.Size(448, 25);
            this.chkboxHideCompare.TabIndex = 2;
            this.chkboxHideCompare.Text = "Hide comparison";
            this.chkboxHideCompare.UseVisualStyleBackColor = true;
            this.chkboxHideCompare.CheckedChanged += new System.EventHandler(this.chkboxHideCompare_CheckedChanged);
            // 
            // chkboxTcomment
            // 
            this.chkboxTcomment.AutoSize = true;
            this.chkboxTcomment.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxTcomment.Location = new System.Drawing.Point(0, 55);
            this.chkboxTcomment.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxTcomment.Name = "chkboxTcomment";
            this.chkboxTcomment.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxTcomment.Size = new System.Drawing.Size(448, 25);
            this.chkboxTcomment.TabIndex = 4;
            this.chkboxTcomment.Text = "Hide target comment";
            this.chkboxTcomment.UseVisualStyleBackColor = true;
            this.chkboxTcomment.CheckedChanged += new System.EventHandler(this.chkboxTcomment_CheckedChanged);
            // 
            // chkboxHideComments
            // 
            this.chkboxHideComments.AutoSize = true;
            this.chkboxHideComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideComments.Location = new System.Drawing.Point(0, 30);
            this.chkboxHideComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideComments.Name = "chkboxHideComments";
            this.chkboxHideComments.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.chkboxHideComments.Size = new System.Drawing.Size(448, 25);
            this.chkboxHideComments.TabIndex = 1;
            this.chkboxHideComments.Text = "Hide comments";
            this.chkboxHideComments.UseVisualStyleBackColor = true;
            this.chkboxHideComments.CheckedChanged += new System.EventHandler(this.chkboxHideComments_CheckedChanged);
            // 
            // chkboxHideCopy
            // 
            this.chkboxHideCopy.AutoSize = true;
            this.chkboxHideCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxHideCopy.Location = new System.Drawing.Point(0, 0);
            this.chkboxHideCopy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHideCopy.Name = "chkboxHideCopy";
            this.chkboxHideCopy.Padding = new System.Windows.Forms.Padding(15, 5, 0, 8);
            this.chkboxHideCopy.Size = new System.Drawing.Size(448, 30);
            this.chkboxHideCopy.TabIndex = 0;
            this.chkboxHideCopy.Text = "Hide copy features";
            this.chkboxHideCopy.UseVisualStyleBackColor = true;
            this.chkboxHideCopy.CheckedChanged += new System.EventHandler(this.chkboxHideCopy_CheckedChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ultraExpandableGroupBox1);
            this.flowLayoutPanel4.Controls.Add(this.ubtnUndo);
            this.flowLayoutPanel4.Controls.Add(this.ubtnViewPOAM);
            this.flowLayoutPanel4.Controls.Add(this.ubtnRevisions);
            this.flowLayoutPanel4.Controls.Add(this.ubtnViewAcas);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(369, 518);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1047, 34);
            this.flowLayoutPanel4.TabIndex = 9;
            // 
            // ubtnUndo
            // 
            this.ubtnUndo.AutoSize = true;
            this.ubtnUndo.Location = new System.Drawing.Point(484, 5);
            this.ubtnUndo.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnUndo.Name = "ubtnUndo";
            this.ubtnUndo.Size = new System.Drawing.Size(41, 24);
            this.ubtnUndo.TabIndex = 11;
            this.ubtnUndo.Text = "Undo";
            this.ubtnUndo.Click += new System.EventHandler(this.ubtnUndo_Click);
            // 
            // ubtnViewPOAM
            // 
            this.ubtnViewPOAM.AutoSize = true;
            this.ubtnViewPOAM.Location = new System.Drawing.Point(559, 5);
            this.ubtnViewPOAM.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnViewPOAM.Name = "ubtnViewPOAM";
            this.ubtnViewPOAM.Size = new System.Drawing.Size(83, 24);
            this.ubtnViewPOAM.TabIndex = 0;
            this.ubtnViewPOAM.Text = "View POA&&M";
            this.ubtnViewPOAM.Click += new System.EventHandler(this.ubtnViewPOAM_Click);
            // 
            // ubtnRevisions
            // 
            this.ubtnRevisions.AutoSize = true;
            this.ubtnRevisions.Location = new System.Drawing.Point(676, 5);
            this.ubtnRevisions.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnRevisions.Name = "ubtnRevisions";
            this.ubtnRevisions.Size = new System.Drawing.Size(91, 24);
            this.ubtnRevisions.TabIndex = 9;
            this.ubtnRevisions.Text = "View Revisions";
            this.ubtnRevisions.Click += new System.EventHandler(this.ubtnRevisions_Click);
            // 
            // ubtnViewAcas
            // 
            this.ubtnViewAcas.AutoSize = true;
            this.ubtnViewAcas.Location = new System.Drawing.Point(801, 5);
            this.ubtnViewAcas.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnViewAcas.Name = "ubtnViewAcas";
            this.ubtnViewAcas.Size = new System.Drawing.Size(73, 24);
            this.ubtnViewAcas.TabIndex = 10;
            this.ubtnViewAcas.Text = "View ACAS";
            this.ubtnViewAcas.Click += new System.EventHandler(this.ubtnViewAcas_Click);
            // 
            // uegbRemediationPlan
            // 
            this.uegbRemediationPlan.Controls.Add(this.ultraExpandableGroupBoxPanel8);
            this.uegbRemediationPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbRemediationPlan.Expanded = false;
            this.uegbRemediationPlan.ExpandedSize = new System.Drawing.Size(1047, 272);
            this.uegbRemediationPlan.Location = new System.Drawing.Point(369, 552);
            this.uegbRemediationPlan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbRemediationPlan.Name = "uegbRemediationPlan";
            this.uegbRemediationPlan.Size = new System.Drawing.Size(1047, 21);
            this.uegbRemediationPlan.TabIndex = 10;
            this.uegbRemediationPlan.Text = "Remediation Plan";
            // 
            // ultraExpandableGroupBoxPanel8
            // 
            this.ultraExpandableGroupBoxPanel8.Controls.Add(this.ugRemediations);
            this.ultraExpandableGroupBoxPanel8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel8.Name = "ultraExpandableGroupBoxPanel8";
            this.ultraExpandableGroupBoxPanel8.Size = new System.Drawing.Size(1041, 250);
            this.ultraExpandableGroupBoxPanel8.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel8.Visible = false;
            // 
            // ugRemediations
            // 
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRemediations.DisplayLayout.Appearance = appearance68;
            this.ugRemediations.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRemediations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance69.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRemediations.DisplayLayout.GroupByBox.Appearance = appearance69;
            appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRemediations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance70;
            this.ugRemediations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance71.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance71.BackColor2 = System.Drawing.SystemColors.Control;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance71.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRemediations.DisplayLayout.GroupByBox.PromptAppearance = appearance71;
            this.ugRemediations.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRemediations.DisplayLayout.MaxRowScrollRegions = 1;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            appearance72.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRemediations.DisplayLayout.Override.ActiveCellAppearance = appearance72;
            appearance73.BackColor = System.Drawing.SystemColors.Highlight;
            appearance73.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRemediations.DisplayLayout.Override.ActiveRowAppearance = appearance73;
            this.ugRemediations.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRemediations.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            this.ugRemediations.DisplayLayout.Override.CardAreaAppearance = appearance74;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            appearance75.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRemediations.DisplayLayout.Override.CellAppearance = appearance75;
            this.ugRemediations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRemediations.DisplayLayout.Override.CellPadding = 0;
            appearance76.BackColor = System.Drawing.SystemColors.Control;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRemediations.DisplayLayout.Override.GroupByRowAppearance = appearance76;
            appearance77.TextHAlignAsString = "Left";
            this.ugRemediations.DisplayLayout.Override.HeaderAppearance = appearance77;
            this.ugRemediations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRemediations.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            this.ugRemediations.DisplayLayout.Override.RowAppearance = appearance78;
            this.ugRemediations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance79.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRemediations.DisplayLayout.Override.TemplateAddRowAppearance = appearance79;
            this.ugRemediations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRemediations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRemediations.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugRemediations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRemediations.Location = new System.Drawing.Point(0, 0);
            this.ugRemediations.Name = "ugRemediations";
            this.ugRemediations.Size = new System.Drawing.Size(1041, 250);
            this.ugRemediations.TabIndex = 0;
            this.ugRemediations.Text = "ugRemediations";
            this.ugRemediations.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRemediations_AfterCellUpdate);
            this.ugRemediations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRemediations_InitializeLayout);
            this.ugRemediations.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRemediations_ClickCellButton);
            this.ugRemediations.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugRemediations_DoubleClickCell);
            this.ugRemediations.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugRemediations_AfterSortChange);
            this.ugRemediations.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugRemediations_AfterColPosChanged);
            this.ugRemediations.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugRemediations_AfterRowFilterChanged);
            this.ugRemediations.Resize += new System.EventHandler(this.ugRemediations_Resize);
            // 
            // uegbMitigation
            // 
            this.uegbMitigation.Controls.Add(this.ultraExpandableGroupBoxPanel9);
            this.uegbMitigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbMitigation.Expanded = false;
            this.uegbMitigation.ExpandedSize = new System.Drawing.Size(1047, 145);
            this.uegbMitigation.Location = new System.Drawing.Point(369, 579);
            this.uegbMitigation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbMitigation.Name = "uegbMitigation";
            this.uegbMitigation.Size = new System.Drawing.Size(1047, 21);
            this.uegbMitigation.TabIndex = 11;
            this.uegbMitigation.Text = "Mitigation";
            // 
            // ultraExpandableGroupBoxPanel9
            // 
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.ugMitigations);
            this.ultraExpandableGroupBoxPanel9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel9.Name = "ultraExpandableGroupBoxPanel9";
            this.ultraExpandableGroupBoxPanel9.Size = new System.Drawing.Size(1041, 123);
            this.ultraExpandableGroupBoxPanel9.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel9.Visible = false;
            // 
            // ugMitigations
            // 
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            appearance80.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMitigations.DisplayLayout.Appearance = appearance80;
            this.ugMitigations.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMitigations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance81.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance81.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance81.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMitigations.DisplayLayout.GroupByBox.Appearance = appearance81;
            appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMitigations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance82;
            this.ugMitigations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance83.BackColor2 = System.Drawing.SystemColors.Control;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance83.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMitigations.DisplayLayout.GroupByBox.PromptAppearance = appearance83;
            this.ugMitigations.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMitigations.DisplayLayout.MaxRowScrollRegions = 1;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            appearance84.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMitigations.DisplayLayout.Override.ActiveCellAppearance = appearance84;
            appearance85.BackColor = System.Drawing.SystemColors.Highlight;
            appearance85.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMitigations.DisplayLayout.Override.ActiveRowAppearance = appearance85;
            this.ugMitigations.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMitigations.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            this.ugMitigations.DisplayLayout.Override.CardAreaAppearance = appearance86;
            appearance87.BorderColor = System.Drawing.Color.Silver;
            appearance87.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMitigations.DisplayLayout.Override.CellAppearance = appearance87;
            this.ugMitigations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugMitigations.DisplayLayout.Override.CellPadding = 0;
            appearance88.BackColor = System.Drawing.SystemColors.Control;
            appearance88.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance88.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance88.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMitigations.DisplayLayout.Override.GroupByRowAppearance = appearance88;
            appearance89.TextHAlignAsString = "Left";
            this.ugMitigations.DisplayLayout.Override.HeaderAppearance = appearance89;
            this.ugMitigations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMitigations.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.BorderColor = System.Drawing.Color.Silver;
            this.ugMitigations.DisplayLayout.Override.RowAppearance = appearance90;
            this.ugMitigations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance91.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMitigations.DisplayLayout.Override.TemplateAddRowAppearance = appearance91;
            this.ugMitigations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMitigations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMitigations.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugMitigations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMitigations.Location = new System.Drawing.Point(0, 0);
            this.ugMitigations.Name = "ugMitigations";
            this.ugMitigations.Size = new System.Drawing.Size(1041, 123);
            this.ugMitigations.TabIndex = 0;
            this.ugMitigations.Text = "ugMitigations";
            this.ugMitigations.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMitigations_AfterCellUpdate);
            this.ugMitigations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugMitigations_InitializeLayout);
            this.ugMitigations.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMitigations_ClickCellButton);
            this.ugMitigations.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugMitigations_DoubleClickCell);
            this.ugMitigations.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugMitigations_AfterColPosChanged);
            this.ugMitigations.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugMitigations_AfterRowFilterChanged);
            this.ugMitigations.Resize += new System.EventHandler(this.ugMitigations_Resize);
            // 
            // uegbException
            // 
            this.uegbException.Controls.Add(this.ultraExpandableGroupBoxPanel10);
            this.uegbException.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbException.Expanded = false;
            this.uegbException.ExpandedSize = new System.Drawing.Size(1047, 183);
            this.uegbException.Location = new System.Drawing.Point(369, 606);
            this.uegbException.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbException.Name = "uegbException";
            this.uegbException.Size = new System.Drawing.Size(1047, 21);
            this.uegbException.TabIndex = 12;
            this.uegbException.Text = "Exception";
            // 
            // ultraExpandableGroupBoxPanel10
            // 
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel10.Name = "ultraExpandableGroupBoxPanel10";
            this.ultraExpandableGroupBoxPanel10.Size = new System.Drawing.Size(1041, 161);
            this.ultraExpandableGroupBoxPanel10.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel10.Visible = false;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.ubtnRemoveException);
            this.flowLayoutPanel5.Controls.Add(this.ulblExceptionType);
            this.flowLayoutPanel5.Controls.Add(this.ucmboExceptionType);
            this.flowLayoutPanel5.Controls.Add(this.ulblExceptionComment);
            this.flowLayoutPanel5.Controls.Add(this.txtboxExceptionComment);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1041, 161);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // ubtnRemoveException
            // 
            this.ubtnRemoveException.Location = new System.Drawing.Point(15, 15);
            this.ubtnRemoveException.Margin = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.ubtnRemoveException.Name = "ubtnRemoveException";
            this.ubtnRemoveException.Size = new System.Drawing.Size(112, 35);
            this.ubtnRemoveException.TabIndex = 4;
            this.ubtnRemoveException.Text = "Remove";
            this.ubtnRemoveException.Click += new System.EventHandler(this.ubtnRemoveException_Click);
            // 
            // ulblExceptionType
            // 
            this.ulblExceptionType.AutoSize = true;
            this.ulblExceptionType.Location = new System.Drawing.Point(161, 15);
            this.ulblExceptionType.Margin = new System.Windows.Forms.Padding(30, 15, 4, 5);
            this.ulblExceptionType.Name = "ulblExceptionType";
            this.ulblExceptionType.Size = new System.Drawing.Size(82, 14);
            this.ulblExceptionType.TabIndex = 0;
            this.ulblExceptionType.Text = "Exception Type";
            // 
            // ucmboExceptionType
            // 
            this.ucmboExceptionType.DataSource = this.ultraDataSource2;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboExceptionType.DisplayLayout.Appearance = appearance92;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ucmboExceptionType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucmboExceptionType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboExceptionType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboExceptionType.DisplayLayout.GroupByBox.Appearance = appearance93;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboExceptionType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance94;
            this.ucmboExceptionType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance95.BackColor2 = System.Drawing.SystemColors.Control;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboExceptionType.DisplayLayout.GroupByBox.PromptAppearance = appearance95;
            this.ucmboExceptionType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboExceptionType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboExceptionType.DisplayLayout.Override.ActiveCellAppearance = appearance96;
            appearance97.BackColor = System.Drawing.SystemColors.Highlight;
            appearance97.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboExceptionType.DisplayLayout.Override.ActiveRowAppearance = appearance97;
            this.ucmboExceptionType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboExceptionType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboExceptionType.DisplayLayout.Override.CardAreaAppearance = appearance98;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            appearance99.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboExceptionType.DisplayLayout.Override.CellAppearance = appearance99;
            this.ucmboExceptionType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboExceptionType.DisplayLayout.Override.CellPadding = 0;
            appearance100.BackColor = System.Drawing.SystemColors.Control;
            appearance100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance100.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance100.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboExceptionType.DisplayLayout.Override.GroupByRowAppearance = appearance100;
            appearance101.TextHAlignAsString = "Left";
            this.ucmboExceptionType.DisplayLayout.Override.HeaderAppearance = appearance101;
            this.ucmboExceptionType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboExceptionType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            appearance102.BorderColor = System.Drawing.Color.Silver;
            this.ucmboExceptionType.DisplayLayout.Override.RowAppearance = appearance102;
            this.ucmboExceptionType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboExceptionType.DisplayLayout.Override.TemplateAddRowAppearance = appearance103;
            this.ucmboExceptionType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboExceptionType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboExceptionType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.flowLayoutPanel5.SetFlowBreak(this.ucmboExceptionType, true);
            this.ucmboExceptionType.Location = new System.Drawing.Point(251, 8);
            this.ucmboExceptionType.Margin = new System.Windows.Forms.Padding(4, 8, 4, 5);
            this.ucmboExceptionType.Name = "ucmboExceptionType";
            this.ucmboExceptionType.Size = new System.Drawing.Size(309, 22);
            this.ucmboExceptionType.TabIndex = 1;
            this.ucmboExceptionType.ValueChanged += new System.EventHandler(this.ucmboExceptionType_ValueChanged);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.AllowAdd = false;
            this.ultraDataSource2.AllowDelete = false;
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            this.ultraDataSource2.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Column 0",
                        "Documented"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Column 0",
                        "False Positive"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Column 0",
                        "Misleading"})});
            // 
            // ulblExceptionComment
            // 
            this.ulblExceptionComment.AutoSize = true;
            this.ulblExceptionComment.Location = new System.Drawing.Point(15, 60);
            this.ulblExceptionComment.Margin = new System.Windows.Forms.Padding(15, 5, 4, 2);
            this.ulblExceptionComment.Name = "ulblExceptionComment";
            this.ulblExceptionComment.Size = new System.Drawing.Size(106, 14);
            this.ulblExceptionComment.TabIndex = 2;
            this.ulblExceptionComment.Text = "Exception Comment";
            // 
            // txtboxExceptionComment
            // 
            this.txtboxExceptionComment.Location = new System.Drawing.Point(15, 81);
            this.txtboxExceptionComment.Margin = new System.Windows.Forms.Padding(15, 5, 4, 5);
            this.txtboxExceptionComment.Multiline = true;
            this.txtboxExceptionComment.Name = "txtboxExceptionComment";
            this.txtboxExceptionComment.Size = new System.Drawing.Size(1009, 66);
            this.ultraSpellChecker1.SetSpellCheckerSettings(this.txtboxExceptionComment, new Infragistics.Win.UltraWinSpellChecker.SpellCheckerSettings(true));
            this.txtboxExceptionComment.TabIndex = 3;
            this.txtboxExceptionComment.DoubleClick += new System.EventHandler(this.txtboxExceptionComment_DoubleClick);
            this.txtboxExceptionComment.Leave += new System.EventHandler(this.txtboxExceptionComment_Leave);
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            this.ultraSpellChecker1.ShowDialogsModal = false;
            this.ultraSpellChecker1.UnderlineSpellingErrorColor = System.Drawing.Color.Red;
            this.ultraSpellChecker1.UnderlineSpellingErrorStyle = Infragistics.Win.UltraWinSpellChecker.UnderlineErrorsStyle.Squiggle;
            // 
            // ultraSplitterRemediation
            // 
            this.ultraSplitterRemediation.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitterRemediation.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitterRemediation.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitterRemediation.Location = new System.Drawing.Point(369, 573);
            this.ultraSplitterRemediation.Name = "ultraSplitterRemediation";
            this.ultraSplitterRemediation.RestoreExtent = 21;
            this.ultraSplitterRemediation.Size = new System.Drawing.Size(1047, 6);
            this.ultraSplitterRemediation.TabIndex = 13;
            // 
            // ultraSplitterMitigation
            // 
            this.ultraSplitterMitigation.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitterMitigation.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
            this.ultraSplitterMitigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitterMitigation.Location = new System.Drawing.Point(369, 600);
            this.ultraSplitterMitigation.Name = "ultraSplitterMitigation";
            this.ultraSplitterMitigation.RestoreExtent = 21;
            this.ultraSplitterMitigation.Size = new System.Drawing.Size(1047, 6);
            this.ultraSplitterMitigation.TabIndex = 14;
            // 
            // ucChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ugFindings);
            this.Controls.Add(this.uegbException);
            this.Controls.Add(this.ultraSplitterMitigation);
            this.Controls.Add(this.uegbMitigation);
            this.Controls.Add(this.ultraSplitterRemediation);
            this.Controls.Add(this.uegbRemediationPlan);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.ultraDropDown1);
            this.Controls.Add(this.ultraSplitter3);
            this.Controls.Add(this.upnlChecklist);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.ugVulns);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.upnlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucChecklist";
            this.Size = new System.Drawing.Size(1416, 1120);
            this.Load += new System.EventHandler(this.ucChecklist_Load);
            this.VisibleChanged += new System.EventHandler(this.ucChecklist_VisibleChanged);
            this.upnlTop.ClientArea.ResumeLayout(false);
            this.upnlTop.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboStatusfltr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugVulns)).EndInit();
            this.upnlChecklist.ClientArea.ResumeLayout(false);
            this.upnlChecklist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLReferences)).EndInit();
            this.uegbCKLReferences.ResumeLayout(false);
            this.uegbCKLReferences.PerformLayout();
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLFix)).EndInit();
            this.uegbCKLFix.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLCheck)).EndInit();
            this.uegbCKLCheck.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLDiscussion)).EndInit();
            this.uegbCKLDiscussion.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKLTitle)).EndInit();
            this.uegbCKLTitle.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbCKL)).EndInit();
            this.uegbCKL.ResumeLayout(false);
            this.uegbCKL.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteVulnID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRuleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSTIGID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbRemediationPlan)).EndInit();
            this.uegbRemediationPlan.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugRemediations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbMitigation)).EndInit();
            this.uegbMitigation.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMitigations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbException)).EndInit();
            this.uegbException.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel10.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboExceptionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
