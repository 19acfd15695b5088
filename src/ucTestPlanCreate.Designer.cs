using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace ZentaTia
{
    partial class ucTestPlanCreate
    {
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTestPlanCreate));
            UltraToolTipInfo ubtnNewWindowToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Open Testplan in New Window", DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ubtnClrFiltersToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Clear Filters", DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ubtnResetToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Reset Grid to Default Layout", DefaultableBoolean.True);
            UltraToolTipInfo pbFilterToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Grid is filtered", DefaultableBoolean.True);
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
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraToolTipInfo ubtnDashVersionToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            UltraToolTipInfo ubtnDashLibraryToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            UltraToolTipInfo ubtnDashCKLToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            UltraToolTipInfo ubtnDashACASToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            UltraToolTipInfo ubtnDashSCAPToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            UltraToolTipInfo ubtnDashHostInfoToolTipInfo = new UltraToolTipInfo("", ToolTipImage.Default, "Click this button for more details", DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ucmboUpdateBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucmboUpdateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ucmboUpdateColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dcID = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dcType = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugSTIGLibrary = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugSCAP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ubtnNewWindow = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ugTestPlan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDropDown4 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraDropDown2 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraDropDown3 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugHostList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugSTIGlist = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugExceptions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblHost = new Infragistics.Win.Misc.UltraLabel();
            this.ufteHostname = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnClone = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddACAS = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddACASAll = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddSCAPall = new Infragistics.Win.Misc.UltraButton();
            this.ulblSTIGs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRemoveHost = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveSelected = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashVersion = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashLibrary = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashACAS = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashSCAP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashHostInfo = new Infragistics.Win.Misc.UltraButton();
            this.ulblTestPlan = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.uegbExportTestplan = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportToExcel = new Infragistics.Win.Misc.UltraButton();
            this.chkboxTestPlan = new System.Windows.Forms.CheckBox();
            this.chkboxMatrix = new System.Windows.Forms.CheckBox();
            this.chkboxHosts = new System.Windows.Forms.CheckBox();
            this.chkboxSTIGlist = new System.Windows.Forms.CheckBox();
            this.chkboxExceptions = new System.Windows.Forms.CheckBox();
            this.ubtneMASSHardware = new Infragistics.Win.Misc.UltraButton();
            this.uegbCompare = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnNotInTestPlan = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNessusNotInTP = new Infragistics.Win.Misc.UltraButton();
            this.ubtnVisioDiagram = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCompareSpreadsheet = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.uegbUpdateTestplan = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnImportExceptions = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTPHostInfoToCKL = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboUpdate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnUpdate = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxLoadTP = new System.Windows.Forms.CheckBox();
            this.ubtnTestPlanNew = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTestPlanSaveAs = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadTestPlan = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGLibrary)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTestPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown3)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugHostList)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGlist)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugExceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbExportTestplan)).BeginInit();
            this.uegbExportTestplan.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCompare)).BeginInit();
            this.uegbCompare.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbUpdateTestplan)).BeginInit();
            this.uegbUpdateTestplan.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugSTIGLibrary);
            this.ultraTabPageControl1.Controls.Add(this.flowLayoutPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(692, 800);
            // 
            // ugSTIGLibrary
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGLibrary.DisplayLayout.Appearance = appearance1;
            this.ugSTIGLibrary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGLibrary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugSTIGLibrary.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGLibrary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGLibrary.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugSTIGLibrary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGLibrary.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGLibrary.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugSTIGLibrary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGLibrary.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSTIGLibrary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGLibrary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGLibrary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGLibrary.Location = new System.Drawing.Point(0, 41);
            this.ugSTIGLibrary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSTIGLibrary.Name = "ugSTIGLibrary";
            this.ugSTIGLibrary.Size = new System.Drawing.Size(692, 759);
            this.ugSTIGLibrary.TabIndex = 6;
            this.ugSTIGLibrary.Text = "ultraGrid1";
            this.ugSTIGLibrary.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGLibrary_InitializeLayout);
            this.ugSTIGLibrary.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSTIGLibrary_ClickCellButton);
            this.ugSTIGLibrary.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIGLibrary_AfterSortChange);
            this.ugSTIGLibrary.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIGLibrary_AfterColPosChanged);
            this.ugSTIGLibrary.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGLibrary_AfterRowFilterChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(692, 41);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // ufteFilter
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance13;
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance14;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 25;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.ufteFilter.Location = new System.Drawing.Point(4, 12);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(4, 12, 30, 5);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 24);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(600, 24);
            this.ufteFilter.TabIndex = 55;
            this.ufteFilter.Value = "Type here to filter stigs ...";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilter.Click += new System.EventHandler(this.ufteFilter_Click);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugSCAP);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(692, 800);
            // 
            // ugSCAP
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance15;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance22;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance25;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ugSCAP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAP.Location = new System.Drawing.Point(0, 0);
            this.ugSCAP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSCAP.Name = "ugSCAP";
            this.ugSCAP.Size = new System.Drawing.Size(692, 800);
            this.ugSCAP.TabIndex = 7;
            this.ugSCAP.Text = "ultraGrid1";
            this.ugSCAP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAP_InitializeLayout);
            this.ugSCAP.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAP_ClickCellButton);
            this.ugSCAP.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSCAP_AfterSortChange);
            this.ugSCAP.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSCAP_AfterColPosChanged);
            this.ugSCAP.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSCAP_AfterRowFilterChanged);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ubtnNewWindow);
            this.ultraTabPageControl3.Controls.Add(this.ubtnClrFilters);
            this.ultraTabPageControl3.Controls.Add(this.ubtnReset);
            this.ultraTabPageControl3.Controls.Add(this.pbFilter);
            this.ultraTabPageControl3.Controls.Add(this.ugTestPlan);
            this.ultraTabPageControl3.Controls.Add(this.ultraDropDown4);
            this.ultraTabPageControl3.Controls.Add(this.ultraDropDown2);
            this.ultraTabPageControl3.Controls.Add(this.ultraDropDown3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(682, 758);
            // 
            // ubtnNewWindow
            // 
            this.ubtnNewWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnNewWindow.Appearance = appearance27;
            this.ubtnNewWindow.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnNewWindow.Location = new System.Drawing.Point(646, -3);
            this.ubtnNewWindow.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.ubtnNewWindow.Name = "ubtnNewWindow";
            this.ubtnNewWindow.Size = new System.Drawing.Size(36, 36);
            this.ubtnNewWindow.TabIndex = 33;
            ubtnNewWindowToolTipInfo.ToolTipTitle = "Open Testplan in New Window";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNewWindow, ubtnNewWindowToolTipInfo);
            this.ubtnNewWindow.Click += new System.EventHandler(this.ubtnNewWindow_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = resources.GetObject("appearance95.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance28;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(611, -3);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 34;
            ubtnClrFiltersToolTipInfo.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ubtnClrFiltersToolTipInfo);
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.Image = global::ZentaTia.Properties.Resources.reset;
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance29;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(576, -3);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 38;
            ubtnResetToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ubtnResetToolTipInfo.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ubtnResetToolTipInfo);
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(536, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 39;
            this.pbFilter.TabStop = false;
            pbFilterToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            pbFilterToolTipInfo.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, pbFilterToolTipInfo);
            // 
            // ugTestPlan
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTestPlan.DisplayLayout.Appearance = appearance30;
            this.ugTestPlan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTestPlan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTestPlan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.ugTestPlan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTestPlan.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.ugTestPlan.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTestPlan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTestPlan.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTestPlan.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.ugTestPlan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTestPlan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTestPlan.DisplayLayout.Override.CellAppearance = appearance37;
            this.ugTestPlan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTestPlan.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.ugTestPlan.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ugTestPlan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTestPlan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.ugTestPlan.DisplayLayout.Override.RowAppearance = appearance40;
            this.ugTestPlan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTestPlan.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            this.ugTestPlan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTestPlan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTestPlan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugTestPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTestPlan.Location = new System.Drawing.Point(0, 0);
            this.ugTestPlan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugTestPlan.Name = "ugTestPlan";
            this.ugTestPlan.Size = new System.Drawing.Size(682, 758);
            this.ugTestPlan.TabIndex = 1;
            this.ugTestPlan.Text = "ultraGrid1";
            this.ugTestPlan.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTestPlan_AfterCellUpdate);
            this.ugTestPlan.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTestPlan_InitializeLayout);
            this.ugTestPlan.AfterRowActivate += new System.EventHandler(this.ugTestPlan_AfterRowActivate);
            this.ugTestPlan.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTestPlan_CellChange);
            this.ugTestPlan.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTestPlan_ClickCellButton);
            this.ugTestPlan.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugTestPlan_AfterSelectChange);
            this.ugTestPlan.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugTestPlan_AfterSortChange);
            this.ugTestPlan.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugTestPlan_AfterColPosChanged);
            this.ugTestPlan.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugTestPlan_AfterRowFilterChanged);
            this.ugTestPlan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugTestPlan_KeyDown);
            // 
            // ultraDropDown4
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown4.DisplayLayout.Appearance = appearance42;
            this.ultraDropDown4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.ultraDropDown4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown4.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.ultraDropDown4.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown4.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown4.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown4.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.ultraDropDown4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown4.DisplayLayout.Override.CellAppearance = appearance49;
            this.ultraDropDown4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown4.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.ultraDropDown4.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.ultraDropDown4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown4.DisplayLayout.Override.RowAppearance = appearance52;
            this.ultraDropDown4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown4.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            this.ultraDropDown4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown4.Location = new System.Drawing.Point(351, 122);
            this.ultraDropDown4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraDropDown4.Name = "ultraDropDown4";
            this.ultraDropDown4.Size = new System.Drawing.Size(272, 102);
            this.ultraDropDown4.TabIndex = 37;
            this.ultraDropDown4.Text = "ultraDropDown4";
            this.ultraDropDown4.Visible = false;
            // 
            // ultraDropDown2
            // 
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown2.DisplayLayout.Appearance = appearance54;
            this.ultraDropDown2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.ultraDropDown2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown2.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            this.ultraDropDown2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown2.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown2.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.ultraDropDown2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown2.DisplayLayout.Override.CellAppearance = appearance61;
            this.ultraDropDown2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown2.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.ultraDropDown2.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.ultraDropDown2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown2.DisplayLayout.Override.RowAppearance = appearance64;
            this.ultraDropDown2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown2.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ultraDropDown2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown2.Location = new System.Drawing.Point(72, 160);
            this.ultraDropDown2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraDropDown2.Name = "ultraDropDown2";
            this.ultraDropDown2.Size = new System.Drawing.Size(272, 102);
            this.ultraDropDown2.TabIndex = 35;
            this.ultraDropDown2.Text = "ultraDropDown2";
            this.ultraDropDown2.Visible = false;
            // 
            // ultraDropDown3
            // 
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown3.DisplayLayout.Appearance = appearance66;
            this.ultraDropDown3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown3.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.ultraDropDown3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown3.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.ultraDropDown3.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown3.DisplayLayout.MaxRowScrollRegions = 1;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown3.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown3.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.ultraDropDown3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown3.DisplayLayout.Override.CellAppearance = appearance73;
            this.ultraDropDown3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown3.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.ultraDropDown3.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.ultraDropDown3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown3.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown3.DisplayLayout.Override.RowAppearance = appearance76;
            this.ultraDropDown3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown3.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.ultraDropDown3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown3.Location = new System.Drawing.Point(204, 232);
            this.ultraDropDown3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraDropDown3.Name = "ultraDropDown3";
            this.ultraDropDown3.Size = new System.Drawing.Size(272, 102);
            this.ultraDropDown3.TabIndex = 36;
            this.ultraDropDown3.Text = "ultraDropDown3";
            this.ultraDropDown3.Visible = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugHostList);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(682, 758);
            // 
            // ugHostList
            // 
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugHostList.DisplayLayout.Appearance = appearance78;
            this.ugHostList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugHostList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance79.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.GroupByBox.Appearance = appearance79;
            appearance80.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance80;
            this.ugHostList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance81.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance81.BackColor2 = System.Drawing.SystemColors.Control;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostList.DisplayLayout.GroupByBox.PromptAppearance = appearance81;
            this.ugHostList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugHostList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugHostList.DisplayLayout.Override.ActiveCellAppearance = appearance82;
            appearance83.BackColor = System.Drawing.SystemColors.Highlight;
            appearance83.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugHostList.DisplayLayout.Override.ActiveRowAppearance = appearance83;
            this.ugHostList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugHostList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.Override.CardAreaAppearance = appearance84;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            appearance85.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugHostList.DisplayLayout.Override.CellAppearance = appearance85;
            this.ugHostList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugHostList.DisplayLayout.Override.CellPadding = 0;
            appearance86.BackColor = System.Drawing.SystemColors.Control;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.Override.GroupByRowAppearance = appearance86;
            appearance87.TextHAlignAsString = "Left";
            this.ugHostList.DisplayLayout.Override.HeaderAppearance = appearance87;
            this.ugHostList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugHostList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.BorderColor = System.Drawing.Color.Silver;
            this.ugHostList.DisplayLayout.Override.RowAppearance = appearance88;
            this.ugHostList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance89.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugHostList.DisplayLayout.Override.TemplateAddRowAppearance = appearance89;
            this.ugHostList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugHostList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugHostList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugHostList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugHostList.Location = new System.Drawing.Point(0, 0);
            this.ugHostList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugHostList.Name = "ugHostList";
            this.ugHostList.Size = new System.Drawing.Size(682, 758);
            this.ugHostList.TabIndex = 0;
            this.ugHostList.Text = "ultraGrid1";
            this.ugHostList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugHostList_InitializeLayout);
            this.ugHostList.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugHostList_AfterSortChange);
            this.ugHostList.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugHostList_AfterColPosChanged);
            this.ugHostList.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugHostList_AfterRowFilterChanged);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ugSTIGlist);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(682, 758);
            // 
            // ugSTIGlist
            // 
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGlist.DisplayLayout.Appearance = appearance90;
            this.ugSTIGlist.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGlist.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance91.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance91.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance91.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.GroupByBox.Appearance = appearance91;
            appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGlist.DisplayLayout.GroupByBox.BandLabelAppearance = appearance92;
            this.ugSTIGlist.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance93.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance93.BackColor2 = System.Drawing.SystemColors.Control;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGlist.DisplayLayout.GroupByBox.PromptAppearance = appearance93;
            this.ugSTIGlist.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGlist.DisplayLayout.MaxRowScrollRegions = 1;
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGlist.DisplayLayout.Override.ActiveCellAppearance = appearance94;
            appearance95.BackColor = System.Drawing.SystemColors.Highlight;
            appearance95.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGlist.DisplayLayout.Override.ActiveRowAppearance = appearance95;
            this.ugSTIGlist.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGlist.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.Override.CardAreaAppearance = appearance96;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            appearance97.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGlist.DisplayLayout.Override.CellAppearance = appearance97;
            this.ugSTIGlist.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGlist.DisplayLayout.Override.CellPadding = 0;
            appearance98.BackColor = System.Drawing.SystemColors.Control;
            appearance98.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance98.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance98.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.Override.GroupByRowAppearance = appearance98;
            appearance99.TextHAlignAsString = "Left";
            this.ugSTIGlist.DisplayLayout.Override.HeaderAppearance = appearance99;
            this.ugSTIGlist.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGlist.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            appearance100.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGlist.DisplayLayout.Override.RowAppearance = appearance100;
            this.ugSTIGlist.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance101.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGlist.DisplayLayout.Override.TemplateAddRowAppearance = appearance101;
            this.ugSTIGlist.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGlist.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGlist.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGlist.Location = new System.Drawing.Point(0, 0);
            this.ugSTIGlist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSTIGlist.Name = "ugSTIGlist";
            this.ugSTIGlist.Size = new System.Drawing.Size(682, 758);
            this.ugSTIGlist.TabIndex = 0;
            this.ugSTIGlist.Text = "ultraGrid1";
            this.ugSTIGlist.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGlist_InitializeLayout);
            this.ugSTIGlist.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIGlist_AfterSortChange);
            this.ugSTIGlist.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIGlist_AfterColPosChanged);
            this.ugSTIGlist.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGlist_AfterRowFilterChanged);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ugExceptions);
            this.ultraTabPageControl6.Controls.Add(this.ultraDropDown1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(682, 758);
            // 
            // ugExceptions
            // 
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            appearance102.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugExceptions.DisplayLayout.Appearance = appearance102;
            this.ugExceptions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugExceptions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance103.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance103.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance103.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.GroupByBox.Appearance = appearance103;
            appearance104.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExceptions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance104;
            this.ugExceptions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance105.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance105.BackColor2 = System.Drawing.SystemColors.Control;
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance105.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExceptions.DisplayLayout.GroupByBox.PromptAppearance = appearance105;
            this.ugExceptions.DisplayLayout.MaxColScrollRegions = 1;
            this.ugExceptions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            appearance106.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugExceptions.DisplayLayout.Override.ActiveCellAppearance = appearance106;
            appearance107.BackColor = System.Drawing.SystemColors.Highlight;
            appearance107.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugExceptions.DisplayLayout.Override.ActiveRowAppearance = appearance107;
            this.ugExceptions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugExceptions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance108.BackColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.Override.CardAreaAppearance = appearance108;
            appearance109.BorderColor = System.Drawing.Color.Silver;
            appearance109.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugExceptions.DisplayLayout.Override.CellAppearance = appearance109;
            this.ugExceptions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugExceptions.DisplayLayout.Override.CellPadding = 0;
            appearance110.BackColor = System.Drawing.SystemColors.Control;
            appearance110.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance110.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance110.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.Override.GroupByRowAppearance = appearance110;
            appearance111.TextHAlignAsString = "Left";
            this.ugExceptions.DisplayLayout.Override.HeaderAppearance = appearance111;
            this.ugExceptions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugExceptions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.BorderColor = System.Drawing.Color.Silver;
            this.ugExceptions.DisplayLayout.Override.RowAppearance = appearance112;
            this.ugExceptions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance113.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugExceptions.DisplayLayout.Override.TemplateAddRowAppearance = appearance113;
            this.ugExceptions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugExceptions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugExceptions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugExceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExceptions.Location = new System.Drawing.Point(0, 0);
            this.ugExceptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugExceptions.Name = "ugExceptions";
            this.ugExceptions.Size = new System.Drawing.Size(682, 758);
            this.ugExceptions.TabIndex = 0;
            this.ugExceptions.Text = "ultraGrid1";
            this.ugExceptions.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugExceptions_AfterCellUpdate);
            this.ugExceptions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugExceptions_InitializeLayout);
            this.ugExceptions.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugExceptions_ClickCellButton);
            this.ugExceptions.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugExceptions_AfterRowFilterChanged);
            this.ugExceptions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugExceptions_KeyDown);
            // 
            // ultraDropDown1
            // 
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            appearance114.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown1.DisplayLayout.Appearance = appearance114;
            this.ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDropDown1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance115.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance115.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance115;
            appearance116.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance116;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance118;
            appearance119.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance119.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance119;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance120.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance120;
            appearance121.BorderColor = System.Drawing.Color.Silver;
            appearance121.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance121;
            this.ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance122.BackColor = System.Drawing.SystemColors.Control;
            appearance122.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance122.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance122.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance122;
            appearance123.TextHAlignAsString = "Left";
            this.ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance123;
            this.ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance124.BackColor = System.Drawing.SystemColors.Window;
            appearance124.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance124;
            this.ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance125.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance125;
            this.ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown1.Location = new System.Drawing.Point(21, 238);
            this.ultraDropDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraDropDown1.Name = "ultraDropDown1";
            this.ultraDropDown1.Size = new System.Drawing.Size(316, 77);
            this.ultraDropDown1.TabIndex = 8;
            this.ultraDropDown1.Text = "ultraDropDown1";
            this.ultraDropDown1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDown1.Visible = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1384, 1122);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraTabControl1);
            this.ultraPanel4.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel4.ClientArea.Controls.Add(this.ulblSTIGs);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(690, 198);
            this.ultraPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(694, 924);
            this.ultraPanel4.TabIndex = 2;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 103);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(694, 821);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl1.TabIndex = 9;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "STIGs";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "SCAP";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            this.ultraTabControl1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(692, 800);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblHost);
            this.flowLayoutPanel1.Controls.Add(this.ufteHostname);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClone);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddACAS);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddACASAll);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddSCAPall);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 35);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(694, 68);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // ulblHost
            // 
            this.ulblHost.AutoSize = true;
            this.ulblHost.Location = new System.Drawing.Point(4, 5);
            this.ulblHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblHost.Name = "ulblHost";
            this.ulblHost.Size = new System.Drawing.Size(27, 14);
            this.ulblHost.TabIndex = 0;
            this.ulblHost.Text = "Host";
            // 
            // ufteHostname
            // 
            appearance126.TextVAlignAsString = "Middle";
            this.ufteHostname.Appearance = appearance126;
            appearance127.FontData.BoldAsString = "True";
            appearance127.TextHAlignAsString = "Center";
            appearance127.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance127;
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteHostname.ButtonsRight.Add(editorButton2);
            this.ufteHostname.Location = new System.Drawing.Point(39, 5);
            this.ufteHostname.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteHostname.MaximumSize = new System.Drawing.Size(300, 0);
            this.ufteHostname.MinimumSize = new System.Drawing.Size(200, 24);
            this.ufteHostname.Name = "ufteHostname";
            this.ufteHostname.Size = new System.Drawing.Size(300, 24);
            this.ufteHostname.TabIndex = 64;
            this.ufteHostname.Value = "";
            this.ufteHostname.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteHostname_EditorButtonClick);
            // 
            // ubtnClone
            // 
            this.ubtnClone.AutoSize = true;
            this.ubtnClone.Location = new System.Drawing.Point(373, 5);
            this.ubtnClone.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnClone.Name = "ubtnClone";
            this.ubtnClone.Size = new System.Drawing.Size(44, 24);
            this.ubtnClone.TabIndex = 60;
            this.ubtnClone.Text = "Clone";
            this.ubtnClone.Click += new System.EventHandler(this.ubtnClone_Click);
            // 
            // ubtnAddACAS
            // 
            this.ubtnAddACAS.AutoSize = true;
            this.ubtnAddACAS.Location = new System.Drawing.Point(451, 5);
            this.ubtnAddACAS.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnAddACAS.Name = "ubtnAddACAS";
            this.ubtnAddACAS.Size = new System.Drawing.Size(68, 24);
            this.ubtnAddACAS.TabIndex = 58;
            this.ubtnAddACAS.Text = "Add ACAS";
            this.ubtnAddACAS.Click += new System.EventHandler(this.ubtnAddACAS_Click);
            // 
            // ubtnAddACASAll
            // 
            this.ubtnAddACASAll.AutoSize = true;
            this.ubtnAddACASAll.Location = new System.Drawing.Point(553, 5);
            this.ubtnAddACASAll.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnAddACASAll.Name = "ubtnAddACASAll";
            this.ubtnAddACASAll.Size = new System.Drawing.Size(96, 24);
            this.ubtnAddACASAll.TabIndex = 59;
            this.ubtnAddACASAll.Text = "Add ACAS to All";
            this.ubtnAddACASAll.Click += new System.EventHandler(this.ubtnAddACASAll_Click);
            // 
            // ubtnAddSCAPall
            // 
            this.ubtnAddSCAPall.AutoSize = true;
            this.ubtnAddSCAPall.Location = new System.Drawing.Point(10, 39);
            this.ubtnAddSCAPall.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ubtnAddSCAPall.Name = "ubtnAddSCAPall";
            this.ubtnAddSCAPall.Size = new System.Drawing.Size(96, 24);
            this.ubtnAddSCAPall.TabIndex = 63;
            this.ubtnAddSCAPall.Text = "Add SCAP to All";
            this.ubtnAddSCAPall.Click += new System.EventHandler(this.ubtnAddSCAPall_Click);
            // 
            // ulblSTIGs
            // 
            this.ulblSTIGs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIGs.Location = new System.Drawing.Point(0, 0);
            this.ulblSTIGs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblSTIGs.Name = "ulblSTIGs";
            this.ulblSTIGs.Size = new System.Drawing.Size(694, 35);
            this.ulblSTIGs.TabIndex = 5;
            this.ulblSTIGs.Text = "Enter Hostname below and click \"ADD\" next to STIG to add to testplan";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Location = new System.Drawing.Point(684, 198);
            this.ultraSplitter2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 684;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 924);
            this.ultraSplitter2.TabIndex = 4;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraTabControl2);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblTestPlan);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 198);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(684, 924);
            this.ultraPanel3.TabIndex = 3;
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 145);
            this.ultraTabControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(684, 779);
            this.ultraTabControl2.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl2.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl2.TabIndex = 5;
            ultraTab3.Key = "Testplan";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Testplan";
            ultraTab4.Key = "HostList";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Host List (Assets marked \"Computing\")";
            ultraTab5.Key = "STIGList";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "STIG List";
            ultraTab6.Key = "Exceptions";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Exceptions";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab3, ultraTab4, ultraTab5, ultraTab6 });
            this.ultraTabControl2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabControl2.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl2_SelectedTabChanged);
            this.ultraTabControl2.VisibleChanged += new System.EventHandler(this.ultraTabControl2_VisibleChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(682, 758);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 145);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(684, 0);
            this.flowLayoutPanel7.TabIndex = 4;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnRemoveHost);
            this.flowLayoutPanel4.Controls.Add(this.ubtnRemoveSelected);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 70);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(684, 75);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // ubtnRemoveHost
            // 
            this.ubtnRemoveHost.Location = new System.Drawing.Point(4, 20);
            this.ubtnRemoveHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnRemoveHost.Name = "ubtnRemoveHost";
            this.ubtnRemoveHost.Size = new System.Drawing.Size(168, 35);
            this.ubtnRemoveHost.TabIndex = 6;
            this.ubtnRemoveHost.Text = "Remove Selected Host";
            this.ubtnRemoveHost.Click += new System.EventHandler(this.ubtnRemoveHost_Click);
            // 
            // ubtnRemoveSelected
            // 
            this.ubtnRemoveSelected.Location = new System.Drawing.Point(196, 20);
            this.ubtnRemoveSelected.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ubtnRemoveSelected.Name = "ubtnRemoveSelected";
            this.ubtnRemoveSelected.Size = new System.Drawing.Size(168, 35);
            this.ubtnRemoveSelected.TabIndex = 7;
            this.ubtnRemoveSelected.Text = "Remove Selected Rows";
            this.ubtnRemoveSelected.Click += new System.EventHandler(this.ubtnRemoveSelected_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashVersion);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashLibrary);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashCKL);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashACAS);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashSCAP);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashHostInfo);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 35);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(684, 35);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // ubtnDashVersion
            // 
            this.ubtnDashVersion.Location = new System.Drawing.Point(0, 0);
            this.ubtnDashVersion.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashVersion.Name = "ubtnDashVersion";
            this.ubtnDashVersion.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashVersion.TabIndex = 27;
            this.ubtnDashVersion.Text = "STIG VERSION";
            ubtnDashVersionToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashVersion, ubtnDashVersionToolTipInfo);
            this.ubtnDashVersion.Click += new System.EventHandler(this.ubtnDashVersion_Click);
            // 
            // ubtnDashLibrary
            // 
            this.ubtnDashLibrary.Location = new System.Drawing.Point(112, 0);
            this.ubtnDashLibrary.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashLibrary.Name = "ubtnDashLibrary";
            this.ubtnDashLibrary.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashLibrary.TabIndex = 28;
            this.ubtnDashLibrary.Text = "STIG LIBRARY";
            ubtnDashLibraryToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashLibrary, ubtnDashLibraryToolTipInfo);
            this.ubtnDashLibrary.Click += new System.EventHandler(this.ubtnDashLibrary_Click);
            // 
            // ubtnDashCKL
            // 
            this.ubtnDashCKL.Location = new System.Drawing.Point(224, 0);
            this.ubtnDashCKL.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashCKL.Name = "ubtnDashCKL";
            this.ubtnDashCKL.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashCKL.TabIndex = 29;
            this.ubtnDashCKL.Text = "CKL/CKLB";
            ubtnDashCKLToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashCKL, ubtnDashCKLToolTipInfo);
            this.ubtnDashCKL.Click += new System.EventHandler(this.ubtnDashCKL_Click);
            // 
            // ubtnDashACAS
            // 
            this.ubtnDashACAS.Location = new System.Drawing.Point(336, 0);
            this.ubtnDashACAS.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashACAS.Name = "ubtnDashACAS";
            this.ubtnDashACAS.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashACAS.TabIndex = 30;
            this.ubtnDashACAS.Text = "ACAS";
            ubtnDashACASToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashACAS, ubtnDashACASToolTipInfo);
            this.ubtnDashACAS.Click += new System.EventHandler(this.ubtnDashACAS_Click);
            // 
            // ubtnDashSCAP
            // 
            this.ubtnDashSCAP.Location = new System.Drawing.Point(448, 0);
            this.ubtnDashSCAP.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashSCAP.Name = "ubtnDashSCAP";
            this.ubtnDashSCAP.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashSCAP.TabIndex = 31;
            this.ubtnDashSCAP.Text = "SCAP";
            ubtnDashSCAPToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashSCAP, ubtnDashSCAPToolTipInfo);
            this.ubtnDashSCAP.Click += new System.EventHandler(this.ubtnDashSCAP_Click);
            // 
            // ubtnDashHostInfo
            // 
            this.ubtnDashHostInfo.Location = new System.Drawing.Point(560, 0);
            this.ubtnDashHostInfo.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashHostInfo.Name = "ubtnDashHostInfo";
            this.ubtnDashHostInfo.Size = new System.Drawing.Size(112, 35);
            this.ubtnDashHostInfo.TabIndex = 32;
            this.ubtnDashHostInfo.Text = "HOST INFO";
            ubtnDashHostInfoToolTipInfo.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashHostInfo, ubtnDashHostInfoToolTipInfo);
            this.ubtnDashHostInfo.Click += new System.EventHandler(this.ubtnDashHostInfo_Click);
            // 
            // ulblTestPlan
            // 
            this.ulblTestPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTestPlan.Location = new System.Drawing.Point(0, 0);
            this.ulblTestPlan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblTestPlan.Name = "ulblTestPlan";
            this.ulblTestPlan.Size = new System.Drawing.Size(684, 35);
            this.ulblTestPlan.TabIndex = 0;
            this.ulblTestPlan.Text = "Testplan";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 192);
            this.ultraSplitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 100;
            this.ultraSplitter1.Size = new System.Drawing.Size(1384, 6);
            this.ultraSplitter1.TabIndex = 2;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoScroll = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbExportTestplan);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbCompare);
            this.ultraPanel2.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel2.ClientArea.Controls.Add(this.uegbUpdateTestplan);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1384, 192);
            this.ultraPanel2.TabIndex = 1;
            // 
            // uegbExportTestplan
            // 
            this.uegbExportTestplan.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbExportTestplan.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbExportTestplan.Expanded = false;
            this.uegbExportTestplan.ExpandedSize = new System.Drawing.Size(1384, 111);
            this.uegbExportTestplan.Location = new System.Drawing.Point(0, 164);
            this.uegbExportTestplan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbExportTestplan.Name = "uegbExportTestplan";
            this.uegbExportTestplan.Size = new System.Drawing.Size(1384, 21);
            this.uegbExportTestplan.TabIndex = 67;
            this.uegbExportTestplan.Text = "Export Testplan";
            this.uegbExportTestplan.ExpandedStateChanged += new System.EventHandler(this.uegbExportTestplan_ExpandedStateChanged);
            this.uegbExportTestplan.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbExportTestplan_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel9);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1245, 163);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.ubtnExportToExcel);
            this.flowLayoutPanel9.Controls.Add(this.chkboxTestPlan);
            this.flowLayoutPanel9.Controls.Add(this.chkboxMatrix);
            this.flowLayoutPanel9.Controls.Add(this.chkboxHosts);
            this.flowLayoutPanel9.Controls.Add(this.chkboxSTIGlist);
            this.flowLayoutPanel9.Controls.Add(this.chkboxExceptions);
            this.flowLayoutPanel9.Controls.Add(this.ubtneMASSHardware);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel9.Size = new System.Drawing.Size(1245, 100);
            this.flowLayoutPanel9.TabIndex = 66;
            this.flowLayoutPanel9.Resize += new System.EventHandler(this.flowLayoutPanel9_Resize);
            // 
            // ubtnExportToExcel
            // 
            this.ubtnExportToExcel.Location = new System.Drawing.Point(22, 10);
            this.ubtnExportToExcel.Margin = new System.Windows.Forms.Padding(22, 5, 4, 5);
            this.ubtnExportToExcel.Name = "ubtnExportToExcel";
            this.ubtnExportToExcel.Size = new System.Drawing.Size(168, 35);
            this.ubtnExportToExcel.TabIndex = 0;
            this.ubtnExportToExcel.Text = "Export to Excel";
            this.ubtnExportToExcel.Click += new System.EventHandler(this.ubtnExportToExcel_Click);
            // 
            // chkboxTestPlan
            // 
            this.chkboxTestPlan.AutoSize = true;
            this.chkboxTestPlan.Location = new System.Drawing.Point(198, 10);
            this.chkboxTestPlan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxTestPlan.Name = "chkboxTestPlan";
            this.chkboxTestPlan.Size = new System.Drawing.Size(67, 17);
            this.chkboxTestPlan.TabIndex = 2;
            this.chkboxTestPlan.Text = "Testplan";
            this.chkboxTestPlan.UseVisualStyleBackColor = true;
            this.chkboxTestPlan.CheckedChanged += new System.EventHandler(this.chkboxTestPlan_CheckedChanged);
            // 
            // chkboxMatrix
            // 
            this.chkboxMatrix.AutoSize = true;
            this.chkboxMatrix.Location = new System.Drawing.Point(273, 10);
            this.chkboxMatrix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxMatrix.Name = "chkboxMatrix";
            this.chkboxMatrix.Size = new System.Drawing.Size(98, 17);
            this.chkboxMatrix.TabIndex = 4;
            this.chkboxMatrix.Text = "Testplan Matrix";
            this.chkboxMatrix.UseVisualStyleBackColor = true;
            this.chkboxMatrix.CheckedChanged += new System.EventHandler(this.chkboxMatrix_CheckedChanged);
            // 
            // chkboxHosts
            // 
            this.chkboxHosts.AutoSize = true;
            this.chkboxHosts.Location = new System.Drawing.Point(379, 10);
            this.chkboxHosts.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxHosts.Name = "chkboxHosts";
            this.chkboxHosts.Size = new System.Drawing.Size(67, 17);
            this.chkboxHosts.TabIndex = 1;
            this.chkboxHosts.Text = "Host List";
            this.chkboxHosts.UseVisualStyleBackColor = true;
            this.chkboxHosts.CheckedChanged += new System.EventHandler(this.chkboxHosts_CheckedChanged);
            // 
            // chkboxSTIGlist
            // 
            this.chkboxSTIGlist.AutoSize = true;
            this.chkboxSTIGlist.Location = new System.Drawing.Point(454, 10);
            this.chkboxSTIGlist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxSTIGlist.Name = "chkboxSTIGlist";
            this.chkboxSTIGlist.Size = new System.Drawing.Size(70, 17);
            this.chkboxSTIGlist.TabIndex = 3;
            this.chkboxSTIGlist.Text = "STIG List";
            this.chkboxSTIGlist.UseVisualStyleBackColor = true;
            this.chkboxSTIGlist.CheckedChanged += new System.EventHandler(this.chkboxSTIGlist_CheckedChanged);
            // 
            // chkboxExceptions
            // 
            this.chkboxExceptions.AutoSize = true;
            this.flowLayoutPanel9.SetFlowBreak(this.chkboxExceptions, true);
            this.chkboxExceptions.Location = new System.Drawing.Point(532, 10);
            this.chkboxExceptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxExceptions.Name = "chkboxExceptions";
            this.chkboxExceptions.Size = new System.Drawing.Size(78, 17);
            this.chkboxExceptions.TabIndex = 5;
            this.chkboxExceptions.Text = "Exceptions";
            this.chkboxExceptions.UseVisualStyleBackColor = true;
            this.chkboxExceptions.CheckedChanged += new System.EventHandler(this.chkboxExceptions_CheckedChanged);
            // 
            // ubtneMASSHardware
            // 
            this.ubtneMASSHardware.Location = new System.Drawing.Point(22, 55);
            this.ubtneMASSHardware.Margin = new System.Windows.Forms.Padding(22, 5, 4, 5);
            this.ubtneMASSHardware.Name = "ubtneMASSHardware";
            this.ubtneMASSHardware.Size = new System.Drawing.Size(168, 35);
            this.ubtneMASSHardware.TabIndex = 6;
            this.ubtneMASSHardware.Text = "Export eMASS Hardware List";
            this.ubtneMASSHardware.Click += new System.EventHandler(this.ubtneMASSHardware_Click);
            // 
            // uegbCompare
            // 
            this.uegbCompare.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegbCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbCompare.Expanded = false;
            this.uegbCompare.ExpandedSize = new System.Drawing.Size(1384, 111);
            this.uegbCompare.Location = new System.Drawing.Point(0, 143);
            this.uegbCompare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbCompare.Name = "uegbCompare";
            this.uegbCompare.Size = new System.Drawing.Size(1384, 21);
            this.uegbCompare.TabIndex = 70;
            this.uegbCompare.Text = "Compare Testplan";
            this.uegbCompare.ExpandedStateChanged += new System.EventHandler(this.uegbCompare_ExpandedStateChanged);
            this.uegbCompare.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbCompare_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.flowLayoutPanel11);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(1245, 163);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.Controls.Add(this.ubtnNotInTestPlan);
            this.flowLayoutPanel11.Controls.Add(this.ubtnNessusNotInTP);
            this.flowLayoutPanel11.Controls.Add(this.ubtnVisioDiagram);
            this.flowLayoutPanel11.Controls.Add(this.ubtnCompareSpreadsheet);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel11.Size = new System.Drawing.Size(1245, 44);
            this.flowLayoutPanel11.TabIndex = 66;
            this.flowLayoutPanel11.Resize += new System.EventHandler(this.flowLayoutPanel11_Resize);
            // 
            // ubtnNotInTestPlan
            // 
            this.ubtnNotInTestPlan.AutoSize = true;
            this.ubtnNotInTestPlan.Location = new System.Drawing.Point(25, 10);
            this.ubtnNotInTestPlan.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnNotInTestPlan.Name = "ubtnNotInTestPlan";
            this.ubtnNotInTestPlan.Size = new System.Drawing.Size(90, 24);
            this.ubtnNotInTestPlan.TabIndex = 62;
            this.ubtnNotInTestPlan.Text = "Not in Testplan";
            this.ubtnNotInTestPlan.Click += new System.EventHandler(this.ubtnNotInTestPlan_Click);
            // 
            // ubtnNessusNotInTP
            // 
            this.ubtnNessusNotInTP.AutoSize = true;
            this.ubtnNessusNotInTP.Location = new System.Drawing.Point(140, 10);
            this.ubtnNessusNotInTP.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnNessusNotInTP.Name = "ubtnNessusNotInTP";
            this.ubtnNessusNotInTP.Size = new System.Drawing.Size(155, 24);
            this.ubtnNessusNotInTP.TabIndex = 63;
            this.ubtnNessusNotInTP.Text = "Nessus Host not in Testplan";
            this.ubtnNessusNotInTP.Click += new System.EventHandler(this.ubtnNessusNotInTP_Click);
            // 
            // ubtnVisioDiagram
            // 
            this.ubtnVisioDiagram.AutoSize = true;
            this.ubtnVisioDiagram.Location = new System.Drawing.Point(320, 10);
            this.ubtnVisioDiagram.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnVisioDiagram.Name = "ubtnVisioDiagram";
            this.ubtnVisioDiagram.Size = new System.Drawing.Size(158, 24);
            this.ubtnVisioDiagram.TabIndex = 65;
            this.ubtnVisioDiagram.Text = "Compare with Visio Diagram";
            this.ubtnVisioDiagram.Click += new System.EventHandler(this.ubtnVisioDiagram_Click);
            // 
            // ubtnCompareSpreadsheet
            // 
            this.ubtnCompareSpreadsheet.AutoSize = true;
            this.ubtnCompareSpreadsheet.Location = new System.Drawing.Point(503, 10);
            this.ubtnCompareSpreadsheet.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnCompareSpreadsheet.Name = "ubtnCompareSpreadsheet";
            this.ubtnCompareSpreadsheet.Size = new System.Drawing.Size(151, 24);
            this.ubtnCompareSpreadsheet.TabIndex = 66;
            this.ubtnCompareSpreadsheet.Text = "Compare with Spreadsheet";
            this.ubtnCompareSpreadsheet.Click += new System.EventHandler(this.ubtnCompareSpreadsheet_Click);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance128.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance128.FontData.Name = "Webdings";
            appearance128.TextHAlignAsString = "Center";
            appearance128.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance128;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1345, 1);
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
            // uegbUpdateTestplan
            // 
            this.uegbUpdateTestplan.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbUpdateTestplan.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbUpdateTestplan.Expanded = false;
            this.uegbUpdateTestplan.ExpandedSize = new System.Drawing.Size(1384, 260);
            this.uegbUpdateTestplan.Location = new System.Drawing.Point(0, 122);
            this.uegbUpdateTestplan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uegbUpdateTestplan.Name = "uegbUpdateTestplan";
            this.uegbUpdateTestplan.Size = new System.Drawing.Size(1384, 21);
            this.uegbUpdateTestplan.TabIndex = 68;
            this.uegbUpdateTestplan.Text = "Update Testplan";
            this.uegbUpdateTestplan.ExpandedStateChanged += new System.EventHandler(this.uegbUpdateTestplan_ExpandedStateChanged);
            this.uegbUpdateTestplan.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbUpdateTestplan_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoSize = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel8);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel6);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(1361, 160);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.ubtnImportExceptions);
            this.flowLayoutPanel8.Controls.Add(this.ubtnTPHostInfoToCKL);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 77);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(1361, 34);
            this.flowLayoutPanel8.TabIndex = 64;
            // 
            // ubtnImportExceptions
            // 
            this.ubtnImportExceptions.AutoSize = true;
            this.ubtnImportExceptions.Location = new System.Drawing.Point(25, 5);
            this.ubtnImportExceptions.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnImportExceptions.Name = "ubtnImportExceptions";
            this.ubtnImportExceptions.Size = new System.Drawing.Size(105, 24);
            this.ubtnImportExceptions.TabIndex = 64;
            this.ubtnImportExceptions.Text = "Import Exceptions";
            this.ubtnImportExceptions.Click += new System.EventHandler(this.ubtnImportExceptions_Click);
            // 
            // ubtnTPHostInfoToCKL
            // 
            this.ubtnTPHostInfoToCKL.AutoSize = true;
            this.ubtnTPHostInfoToCKL.Location = new System.Drawing.Point(155, 5);
            this.ubtnTPHostInfoToCKL.Margin = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.ubtnTPHostInfoToCKL.Name = "ubtnTPHostInfoToCKL";
            this.ubtnTPHostInfoToCKL.Size = new System.Drawing.Size(177, 24);
            this.ubtnTPHostInfoToCKL.TabIndex = 61;
            this.ubtnTPHostInfoToCKL.Text = "Sync Testplan Host Info to CKLs";
            this.ubtnTPHostInfoToCKL.Click += new System.EventHandler(this.ubtnTPHostInfoToCKL_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ucmboUpdate);
            this.flowLayoutPanel6.Controls.Add(this.ubtnUpdate);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 9, 0, 23);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(1361, 77);
            this.flowLayoutPanel6.TabIndex = 62;
            this.flowLayoutPanel6.Resize += new System.EventHandler(this.flowLayoutPanel6_Resize);
            // 
            // ucmboUpdate
            // 
            this.ucmboUpdate.DataSource = this.ultraDataSource1;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            appearance129.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboUpdate.DisplayLayout.Appearance = appearance129;
            ucmboUpdateColumn.Header.VisiblePosition = 0;
            ucmboUpdateColumn1.Header.VisiblePosition = 1;
            ucmboUpdateBand.Columns.AddRange(new object[] {
            ucmboUpdateColumn,
            ucmboUpdateColumn1});
            this.ucmboUpdate.DisplayLayout.BandsSerializer.Add(ucmboUpdateBand);
            this.ucmboUpdate.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboUpdate.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance130.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance130.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.GroupByBox.Appearance = appearance130;
            appearance131.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboUpdate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance131;
            this.ucmboUpdate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance132.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance132.BackColor2 = System.Drawing.SystemColors.Control;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance132.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboUpdate.DisplayLayout.GroupByBox.PromptAppearance = appearance132;
            this.ucmboUpdate.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboUpdate.DisplayLayout.MaxRowScrollRegions = 1;
            appearance133.BackColor = System.Drawing.SystemColors.Window;
            appearance133.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboUpdate.DisplayLayout.Override.ActiveCellAppearance = appearance133;
            appearance134.BackColor = System.Drawing.SystemColors.Highlight;
            appearance134.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboUpdate.DisplayLayout.Override.ActiveRowAppearance = appearance134;
            this.ucmboUpdate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboUpdate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.Override.CardAreaAppearance = appearance135;
            appearance136.BorderColor = System.Drawing.Color.Silver;
            appearance136.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboUpdate.DisplayLayout.Override.CellAppearance = appearance136;
            this.ucmboUpdate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboUpdate.DisplayLayout.Override.CellPadding = 0;
            appearance137.BackColor = System.Drawing.SystemColors.Control;
            appearance137.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance137.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance137.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.Override.GroupByRowAppearance = appearance137;
            appearance138.TextHAlignAsString = "Left";
            this.ucmboUpdate.DisplayLayout.Override.HeaderAppearance = appearance138;
            this.ucmboUpdate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboUpdate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance139.BackColor = System.Drawing.SystemColors.Window;
            appearance139.BorderColor = System.Drawing.Color.Silver;
            this.ucmboUpdate.DisplayLayout.Override.RowAppearance = appearance139;
            this.ucmboUpdate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance140.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboUpdate.DisplayLayout.Override.TemplateAddRowAppearance = appearance140;
            this.ucmboUpdate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboUpdate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboUpdate.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboUpdate.DisplayMember = "Type";
            this.ucmboUpdate.Location = new System.Drawing.Point(30, 14);
            this.ucmboUpdate.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ucmboUpdate.Name = "ucmboUpdate";
            this.ucmboUpdate.Size = new System.Drawing.Size(396, 22);
            this.ucmboUpdate.TabIndex = 66;
            this.ucmboUpdate.ValueMember = "ID";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dcID,
            dcType});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "1",
                        "Type",
                        "Add Loaded CKLs to Testplan"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "2",
                        "Type",
                        "Update Testplan with CKL Host Information"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "3",
                        "Type",
                        "Update Testplan with ACAS Information"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "4",
                        "Type",
                        "Update Testplan STIG versions"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "5",
                        "Type",
                        "Update Testplan with Excel Spreadsheet"})});
            // 
            // ubtnUpdate
            // 
            this.ubtnUpdate.Location = new System.Drawing.Point(460, 14);
            this.ubtnUpdate.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.ubtnUpdate.Name = "ubtnUpdate";
            this.ubtnUpdate.Size = new System.Drawing.Size(112, 35);
            this.ubtnUpdate.TabIndex = 67;
            this.ubtnUpdate.Text = "Update";
            this.ubtnUpdate.Click += new System.EventHandler(this.ubtnUpdate_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.chkboxLoadTP);
            this.flowLayoutPanel5.Controls.Add(this.ubtnTestPlanNew);
            this.flowLayoutPanel5.Controls.Add(this.ubtnTestPlanSaveAs);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 60);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 23);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1384, 62);
            this.flowLayoutPanel5.TabIndex = 61;
            // 
            // chkboxLoadTP
            // 
            this.chkboxLoadTP.AutoSize = true;
            this.chkboxLoadTP.Location = new System.Drawing.Point(4, 10);
            this.chkboxLoadTP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxLoadTP.Name = "chkboxLoadTP";
            this.chkboxLoadTP.Padding = new System.Windows.Forms.Padding(8, 5, 0, 0);
            this.chkboxLoadTP.Size = new System.Drawing.Size(159, 22);
            this.chkboxLoadTP.TabIndex = 59;
            this.chkboxLoadTP.Text = "Load this testplan on open";
            this.chkboxLoadTP.UseVisualStyleBackColor = true;
            this.chkboxLoadTP.CheckedChanged += new System.EventHandler(this.chkboxLoadTP_CheckedChanged);
            // 
            // ubtnTestPlanNew
            // 
            this.ubtnTestPlanNew.AutoSize = true;
            this.ubtnTestPlanNew.Location = new System.Drawing.Point(187, 10);
            this.ubtnTestPlanNew.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ubtnTestPlanNew.Name = "ubtnTestPlanNew";
            this.ubtnTestPlanNew.Size = new System.Drawing.Size(37, 24);
            this.ubtnTestPlanNew.TabIndex = 57;
            this.ubtnTestPlanNew.Text = "New";
            this.ubtnTestPlanNew.Click += new System.EventHandler(this.ubtnTestPlanNew_Click);
            // 
            // ubtnTestPlanSaveAs
            // 
            this.ubtnTestPlanSaveAs.AutoSize = true;
            this.ubtnTestPlanSaveAs.Location = new System.Drawing.Point(248, 10);
            this.ubtnTestPlanSaveAs.Margin = new System.Windows.Forms.Padding(20, 5, 4, 5);
            this.ubtnTestPlanSaveAs.Name = "ubtnTestPlanSaveAs";
            this.ubtnTestPlanSaveAs.Size = new System.Drawing.Size(56, 24);
            this.ubtnTestPlanSaveAs.TabIndex = 54;
            this.ubtnTestPlanSaveAs.Text = "Save As";
            this.ubtnTestPlanSaveAs.Click += new System.EventHandler(this.ubtnTestPlanSaveAs_Click);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.ufteLoadTestPlan);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel10.Size = new System.Drawing.Size(1384, 46);
            this.flowLayoutPanel10.TabIndex = 69;
            this.flowLayoutPanel10.Resize += new System.EventHandler(this.flowLayoutPanel10_Resize);
            // 
            // ufteLoadTestPlan
            // 
            appearance141.TextVAlignAsString = "Middle";
            this.ufteLoadTestPlan.Appearance = appearance141;
            appearance142.TextHAlignAsString = "Center";
            appearance142.TextVAlignAsString = "Middle";
            editorButton3.Appearance = appearance142;
            editorButton3.Key = "Browse";
            editorButton3.Text = "Browse";
            editorButton3.Width = 100;
            this.ufteLoadTestPlan.ButtonsLeft.Add(editorButton3);
            appearance143.TextHAlignAsString = "Center";
            appearance143.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance143;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance144.FontData.BoldAsString = "True";
            appearance144.TextHAlignAsString = "Center";
            appearance144.TextVAlignAsString = "Middle";
            editorButton4.Appearance = appearance144;
            editorButton4.Key = "Clear";
            editorButton4.Text = "X";
            editorButton4.Width = 30;
            this.ufteLoadTestPlan.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteLoadTestPlan.ButtonsRight.Add(editorButton4);
            this.ufteLoadTestPlan.Location = new System.Drawing.Point(20, 13);
            this.ufteLoadTestPlan.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ufteLoadTestPlan.Name = "ufteLoadTestPlan";
            this.ufteLoadTestPlan.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadTestPlan.Size = new System.Drawing.Size(896, 34);
            this.ufteLoadTestPlan.TabIndex = 53;
            this.ufteLoadTestPlan.Value = "Click browse to select a testplan to load ....";
            this.ufteLoadTestPlan.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadTestPlan_EditorButtonClick);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1384, 14);
            this.ulblTitle.TabIndex = 0;
            this.ulblTitle.Text = "Create and edit a testplan to compare against loaded CKLs/CKLBs, create a hardware list, or document exceptions";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucTestPlanCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucTestPlanCreate";
            this.Size = new System.Drawing.Size(1384, 1122);
            this.Load += new System.EventHandler(this.ucTestPlanCreate_Load);
            this.VisibleChanged += new System.EventHandler(this.ucTestPlanCreate_VisibleChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGLibrary)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAP)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTestPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown3)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugHostList)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGlist)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbExportTestplan)).EndInit();
            this.uegbExportTestplan.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbCompare)).EndInit();
            this.uegbCompare.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbUpdateTestplan)).EndInit();
            this.uegbUpdateTestplan.ResumeLayout(false);
            this.uegbUpdateTestplan.PerformLayout();
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
