namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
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
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTestPlanCreate));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnNewWindow_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Open Testplan in New Window", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnClrFilters_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnReset_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo pbFilter_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance22251 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14925 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22253 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl1UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl2UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl3UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl4UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl5UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabPageControl6UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo dashVersion_toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo dashLibrary_toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo dashCKL_toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo dashACAS_toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo dashSCAP_toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ubtnDashHostInfo_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteLoadTestPlan_Button = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton ufteLoadTestPlan_Button1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton ufteLoadTestPlan_Button2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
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
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGLibrary.DisplayLayout.Appearance = appearance8;
            this.ugSTIGLibrary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGLibrary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ugSTIGLibrary.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGLibrary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGLibrary.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugSTIGLibrary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGLibrary.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGLibrary.DisplayLayout.Override.RowAppearance = appearance18;
            this.ugSTIGLibrary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGLibrary.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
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
            appearance20.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance20;
            appearance21.FontData.BoldAsString = "True";
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            editorButton5.Appearance = appearance21;
            editorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton5.Text = "X";
            editorButton5.Width = 25;
            this.ufteFilter.ButtonsRight.Add(editorButton5);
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
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAP.DisplayLayout.Appearance = appearance22;
            this.ugSCAP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugSCAP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAP.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ugSCAP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAP.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAP.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ugSCAP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAP.DisplayLayout.Override.CellAppearance = appearance29;
            this.ugSCAP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAP.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAP.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ugSCAP.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ugSCAP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAP.DisplayLayout.Override.RowAppearance = appearance32;
            this.ugSCAP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAP.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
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
            appearance36.Image = ((object)(resources.GetObject("appearance27.Image")));
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnNewWindow.Appearance = appearance36;
            this.ubtnNewWindow.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnNewWindow.Location = new System.Drawing.Point(646, -3);
            this.ubtnNewWindow.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.ubtnNewWindow.Name = "ubtnNewWindow";
            this.ubtnNewWindow.Size = new System.Drawing.Size(36, 36);
            this.ubtnNewWindow.TabIndex = 33;
            ubtnNewWindow_ToolTip.ToolTipTitle = "Open Testplan in New Window";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnNewWindow, ubtnNewWindow_ToolTip);
            this.ubtnNewWindow.Click += new System.EventHandler(this.ubtnNewWindow_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance95.Image = ((object)(resources.GetObject("appearance95.Image")));
            appearance95.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance95.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance95;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(611, -3);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 34;
            ubtnClrFilters_ToolTip.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ubtnClrFilters_ToolTip);
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance103.Image = global::ZentaTia.Properties.Resources.reset;
            appearance103.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance103.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance103;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(576, -3);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 38;
            ubtnReset_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ubtnReset_ToolTip.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ubtnReset_ToolTip);
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(536, 0);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 39;
            this.pbFilter.TabStop = false;
            pbFilter_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            pbFilter_ToolTip.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, pbFilter_ToolTip);
            // 
            // ugTestPlan
            // 
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            appearance93.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTestPlan.DisplayLayout.Appearance = appearance93;
            this.ugTestPlan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTestPlan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTestPlan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
            this.ugTestPlan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance50.BackColor2 = System.Drawing.SystemColors.Control;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTestPlan.DisplayLayout.GroupByBox.PromptAppearance = appearance50;
            this.ugTestPlan.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTestPlan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTestPlan.DisplayLayout.Override.ActiveCellAppearance = appearance51;
            appearance53.BackColor = System.Drawing.SystemColors.Highlight;
            appearance53.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTestPlan.DisplayLayout.Override.ActiveRowAppearance = appearance53;
            this.ugTestPlan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTestPlan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.Override.CardAreaAppearance = appearance54;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTestPlan.DisplayLayout.Override.CellAppearance = appearance55;
            this.ugTestPlan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTestPlan.DisplayLayout.Override.CellPadding = 0;
            appearance56.BackColor = System.Drawing.SystemColors.Control;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTestPlan.DisplayLayout.Override.GroupByRowAppearance = appearance56;
            appearance57.TextHAlignAsString = "Left";
            this.ugTestPlan.DisplayLayout.Override.HeaderAppearance = appearance57;
            this.ugTestPlan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTestPlan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            this.ugTestPlan.DisplayLayout.Override.RowAppearance = appearance58;
            this.ugTestPlan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTestPlan.DisplayLayout.Override.TemplateAddRowAppearance = appearance59;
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
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown4.DisplayLayout.Appearance = appearance7;
            this.ultraDropDown4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance101.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance101.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance101.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.GroupByBox.Appearance = appearance101;
            appearance102.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance102;
            this.ultraDropDown4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance104.BackColor2 = System.Drawing.SystemColors.Control;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance104.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown4.DisplayLayout.GroupByBox.PromptAppearance = appearance104;
            this.ultraDropDown4.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown4.DisplayLayout.MaxRowScrollRegions = 1;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown4.DisplayLayout.Override.ActiveCellAppearance = appearance105;
            appearance108.BackColor = System.Drawing.SystemColors.Highlight;
            appearance108.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown4.DisplayLayout.Override.ActiveRowAppearance = appearance108;
            this.ultraDropDown4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.Override.CardAreaAppearance = appearance109;
            appearance110.BorderColor = System.Drawing.Color.Silver;
            appearance110.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown4.DisplayLayout.Override.CellAppearance = appearance110;
            this.ultraDropDown4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown4.DisplayLayout.Override.CellPadding = 0;
            appearance111.BackColor = System.Drawing.SystemColors.Control;
            appearance111.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance111.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance111.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown4.DisplayLayout.Override.GroupByRowAppearance = appearance111;
            appearance112.TextHAlignAsString = "Left";
            this.ultraDropDown4.DisplayLayout.Override.HeaderAppearance = appearance112;
            this.ultraDropDown4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            appearance113.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown4.DisplayLayout.Override.RowAppearance = appearance113;
            this.ultraDropDown4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance114.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown4.DisplayLayout.Override.TemplateAddRowAppearance = appearance114;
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
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown2.DisplayLayout.Appearance = appearance38;
            this.ultraDropDown2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.GroupByBox.Appearance = appearance72;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance73;
            this.ultraDropDown2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown2.DisplayLayout.GroupByBox.PromptAppearance = appearance74;
            this.ultraDropDown2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown2.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Highlight;
            appearance76.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown2.DisplayLayout.Override.ActiveRowAppearance = appearance76;
            this.ultraDropDown2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown2.DisplayLayout.Override.CellAppearance = appearance78;
            this.ultraDropDown2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown2.DisplayLayout.Override.CellPadding = 0;
            appearance79.BackColor = System.Drawing.SystemColors.Control;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown2.DisplayLayout.Override.GroupByRowAppearance = appearance79;
            appearance80.TextHAlignAsString = "Left";
            this.ultraDropDown2.DisplayLayout.Override.HeaderAppearance = appearance80;
            this.ultraDropDown2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown2.DisplayLayout.Override.RowAppearance = appearance81;
            this.ultraDropDown2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown2.DisplayLayout.Override.TemplateAddRowAppearance = appearance83;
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
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            appearance84.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown3.DisplayLayout.Appearance = appearance84;
            this.ultraDropDown3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance115.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance115.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.GroupByBox.Appearance = appearance115;
            appearance116.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown3.DisplayLayout.GroupByBox.BandLabelAppearance = appearance116;
            this.ultraDropDown3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown3.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.ultraDropDown3.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown3.DisplayLayout.MaxRowScrollRegions = 1;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown3.DisplayLayout.Override.ActiveCellAppearance = appearance118;
            appearance119.BackColor = System.Drawing.SystemColors.Highlight;
            appearance119.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown3.DisplayLayout.Override.ActiveRowAppearance = appearance119;
            this.ultraDropDown3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance120.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.Override.CardAreaAppearance = appearance120;
            appearance121.BorderColor = System.Drawing.Color.Silver;
            appearance121.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown3.DisplayLayout.Override.CellAppearance = appearance121;
            this.ultraDropDown3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown3.DisplayLayout.Override.CellPadding = 0;
            appearance122.BackColor = System.Drawing.SystemColors.Control;
            appearance122.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance122.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance122.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown3.DisplayLayout.Override.GroupByRowAppearance = appearance122;
            appearance123.TextHAlignAsString = "Left";
            this.ultraDropDown3.DisplayLayout.Override.HeaderAppearance = appearance123;
            this.ultraDropDown3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown3.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance124.BackColor = System.Drawing.SystemColors.Window;
            appearance124.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown3.DisplayLayout.Override.RowAppearance = appearance124;
            this.ultraDropDown3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22251.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown3.DisplayLayout.Override.TemplateAddRowAppearance = appearance22251;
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
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugHostList.DisplayLayout.Appearance = appearance3;
            this.ugHostList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugHostList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.ugHostList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostList.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.ugHostList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugHostList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugHostList.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugHostList.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ugHostList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugHostList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugHostList.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugHostList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugHostList.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostList.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ugHostList.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugHostList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugHostList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.ugHostList.DisplayLayout.Override.RowAppearance = appearance1;
            this.ugHostList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugHostList.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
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
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGlist.DisplayLayout.Appearance = appearance4;
            this.ugSTIGlist.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGlist.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance97.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance97.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance97.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.GroupByBox.Appearance = appearance97;
            appearance98.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGlist.DisplayLayout.GroupByBox.BandLabelAppearance = appearance98;
            this.ugSTIGlist.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance100.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance100.BackColor2 = System.Drawing.SystemColors.Control;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance100.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGlist.DisplayLayout.GroupByBox.PromptAppearance = appearance100;
            this.ugSTIGlist.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGlist.DisplayLayout.MaxRowScrollRegions = 1;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            appearance106.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGlist.DisplayLayout.Override.ActiveCellAppearance = appearance106;
            appearance107.BackColor = System.Drawing.SystemColors.Highlight;
            appearance107.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGlist.DisplayLayout.Override.ActiveRowAppearance = appearance107;
            this.ugSTIGlist.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGlist.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance126.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.Override.CardAreaAppearance = appearance126;
            appearance127.BorderColor = System.Drawing.Color.Silver;
            appearance127.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGlist.DisplayLayout.Override.CellAppearance = appearance127;
            this.ugSTIGlist.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGlist.DisplayLayout.Override.CellPadding = 0;
            appearance128.BackColor = System.Drawing.SystemColors.Control;
            appearance128.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance128.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance128.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGlist.DisplayLayout.Override.GroupByRowAppearance = appearance128;
            appearance129.TextHAlignAsString = "Left";
            this.ugSTIGlist.DisplayLayout.Override.HeaderAppearance = appearance129;
            this.ugSTIGlist.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGlist.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance130.BackColor = System.Drawing.SystemColors.Window;
            appearance130.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGlist.DisplayLayout.Override.RowAppearance = appearance130;
            this.ugSTIGlist.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance131.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGlist.DisplayLayout.Override.TemplateAddRowAppearance = appearance131;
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
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugExceptions.DisplayLayout.Appearance = appearance5;
            this.ugExceptions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugExceptions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance22224.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExceptions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22224;
            this.ugExceptions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22225.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22225.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22225.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22225.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExceptions.DisplayLayout.GroupByBox.PromptAppearance = appearance22225;
            this.ugExceptions.DisplayLayout.MaxColScrollRegions = 1;
            this.ugExceptions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22226.BackColor = System.Drawing.SystemColors.Window;
            appearance22226.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugExceptions.DisplayLayout.Override.ActiveCellAppearance = appearance22226;
            appearance22227.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22227.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugExceptions.DisplayLayout.Override.ActiveRowAppearance = appearance22227;
            this.ugExceptions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugExceptions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22228.BackColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.Override.CardAreaAppearance = appearance22228;
            appearance22229.BorderColor = System.Drawing.Color.Silver;
            appearance22229.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugExceptions.DisplayLayout.Override.CellAppearance = appearance22229;
            this.ugExceptions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugExceptions.DisplayLayout.Override.CellPadding = 0;
            appearance22230.BackColor = System.Drawing.SystemColors.Control;
            appearance22230.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22230.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22230.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22230.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExceptions.DisplayLayout.Override.GroupByRowAppearance = appearance22230;
            appearance14925.TextHAlignAsString = "Left";
            this.ugExceptions.DisplayLayout.Override.HeaderAppearance = appearance14925;
            this.ugExceptions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugExceptions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22231.BackColor = System.Drawing.SystemColors.Window;
            appearance22231.BorderColor = System.Drawing.Color.Silver;
            this.ugExceptions.DisplayLayout.Override.RowAppearance = appearance22231;
            this.ugExceptions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22232.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugExceptions.DisplayLayout.Override.TemplateAddRowAppearance = appearance22232;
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
            appearance22253.BackColor = System.Drawing.SystemColors.Window;
            appearance22253.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown1.DisplayLayout.Appearance = appearance22253;
            this.ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDropDown1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance132.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance132.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance132.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance132;
            appearance133.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance133;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance134.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance134.BackColor2 = System.Drawing.SystemColors.Control;
            appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance134.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance134;
            this.ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            appearance135.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance135;
            appearance136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance136.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance136;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance137.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance137;
            appearance138.BorderColor = System.Drawing.Color.Silver;
            appearance138.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance138;
            this.ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance139.BackColor = System.Drawing.SystemColors.Control;
            appearance139.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance139.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance139.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance139.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance139;
            appearance140.TextHAlignAsString = "Left";
            this.ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance140;
            this.ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance141;
            this.ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance142.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance142;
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
            // 
            // ultraPanel1.ClientArea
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
            // 
            // ultraPanel4.ClientArea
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
            ultraTabPageControl1UltraTab.TabPage = this.ultraTabPageControl1;
            ultraTabPageControl1UltraTab.Text = "STIGs";
            ultraTabPageControl2UltraTab.TabPage = this.ultraTabPageControl2;
            ultraTabPageControl2UltraTab.Text = "SCAP";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabPageControl1UltraTab,
            ultraTabPageControl2UltraTab});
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
            appearance96.TextVAlignAsString = "Middle";
            this.ufteHostname.Appearance = appearance96;
            appearance144.FontData.BoldAsString = "True";
            appearance144.TextHAlignAsString = "Center";
            appearance144.TextVAlignAsString = "Middle";
            editorButton6.Appearance = appearance144;
            editorButton6.Text = "X";
            editorButton6.Width = 30;
            this.ufteHostname.ButtonsRight.Add(editorButton6);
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
            // 
            // ultraPanel3.ClientArea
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
            ultraTabPageControl3UltraTab.Key = "Testplan";
            ultraTabPageControl3UltraTab.TabPage = this.ultraTabPageControl3;
            ultraTabPageControl3UltraTab.Text = "Testplan";
            ultraTabPageControl4UltraTab.Key = "HostList";
            ultraTabPageControl4UltraTab.TabPage = this.ultraTabPageControl4;
            ultraTabPageControl4UltraTab.Text = "Host List (Assets marked \"Computing\")";
            ultraTabPageControl5UltraTab.Key = "STIGList";
            ultraTabPageControl5UltraTab.TabPage = this.ultraTabPageControl5;
            ultraTabPageControl5UltraTab.Text = "STIG List";
            ultraTabPageControl6UltraTab.Key = "Exceptions";
            ultraTabPageControl6UltraTab.TabPage = this.ultraTabPageControl6;
            ultraTabPageControl6UltraTab.Text = "Exceptions";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabPageControl3UltraTab,
            ultraTabPageControl4UltraTab,
            ultraTabPageControl5UltraTab,
            ultraTabPageControl6UltraTab});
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
            dashVersion_toolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashVersion, dashVersion_toolTip);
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
            dashLibrary_toolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashLibrary, dashLibrary_toolTip);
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
            dashCKL_toolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashCKL, dashCKL_toolTip);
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
            dashACAS_toolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashACAS, dashACAS_toolTip);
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
            dashSCAP_toolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashSCAP, dashSCAP_toolTip);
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
            ubtnDashHostInfo_ToolTip.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashHostInfo, ubtnDashHostInfo_ToolTip);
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
            // 
            // ultraPanel2.ClientArea
            // 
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
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance35.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance35.FontData.Name = "Webdings";
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance35;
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
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboUpdate.DisplayLayout.Appearance = appearance145;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboUpdate.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ucmboUpdate.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboUpdate.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance146.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance146.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance146.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance146.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.GroupByBox.Appearance = appearance146;
            appearance147.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboUpdate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance147;
            this.ucmboUpdate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance148.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance148.BackColor2 = System.Drawing.SystemColors.Control;
            appearance148.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance148.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboUpdate.DisplayLayout.GroupByBox.PromptAppearance = appearance148;
            this.ucmboUpdate.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboUpdate.DisplayLayout.MaxRowScrollRegions = 1;
            appearance149.BackColor = System.Drawing.SystemColors.Window;
            appearance149.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboUpdate.DisplayLayout.Override.ActiveCellAppearance = appearance149;
            appearance150.BackColor = System.Drawing.SystemColors.Highlight;
            appearance150.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboUpdate.DisplayLayout.Override.ActiveRowAppearance = appearance150;
            this.ucmboUpdate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboUpdate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.Override.CardAreaAppearance = appearance151;
            appearance152.BorderColor = System.Drawing.Color.Silver;
            appearance152.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboUpdate.DisplayLayout.Override.CellAppearance = appearance152;
            this.ucmboUpdate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboUpdate.DisplayLayout.Override.CellPadding = 0;
            appearance153.BackColor = System.Drawing.SystemColors.Control;
            appearance153.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance153.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance153.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance153.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboUpdate.DisplayLayout.Override.GroupByRowAppearance = appearance153;
            appearance154.TextHAlignAsString = "Left";
            this.ucmboUpdate.DisplayLayout.Override.HeaderAppearance = appearance154;
            this.ucmboUpdate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboUpdate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance155.BackColor = System.Drawing.SystemColors.Window;
            appearance155.BorderColor = System.Drawing.Color.Silver;
            this.ucmboUpdate.DisplayLayout.Override.RowAppearance = appearance155;
            this.ucmboUpdate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance156.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboUpdate.DisplayLayout.Override.TemplateAddRowAppearance = appearance156;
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
            ultraDataColumn1,
            ultraDataColumn2});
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
            appearance157.TextVAlignAsString = "Middle";
            this.ufteLoadTestPlan.Appearance = appearance157;
            appearance158.TextHAlignAsString = "Center";
            appearance158.TextVAlignAsString = "Middle";
            ufteLoadTestPlan_Button.Appearance = appearance158;
            ufteLoadTestPlan_Button.Key = "Browse";
            ufteLoadTestPlan_Button.Text = "Browse";
            ufteLoadTestPlan_Button.Width = 100;
            this.ufteLoadTestPlan.ButtonsLeft.Add(ufteLoadTestPlan_Button);
            appearance159.TextHAlignAsString = "Center";
            appearance159.TextVAlignAsString = "Middle";
            ufteLoadTestPlan_Button1.Appearance = appearance159;
            ufteLoadTestPlan_Button1.Key = "ViewPrevious";
            ufteLoadTestPlan_Button1.Width = 30;
            appearance160.FontData.BoldAsString = "True";
            appearance160.TextHAlignAsString = "Center";
            appearance160.TextVAlignAsString = "Middle";
            ufteLoadTestPlan_Button2.Appearance = appearance160;
            ufteLoadTestPlan_Button2.Key = "Clear";
            ufteLoadTestPlan_Button2.Text = "X";
            ufteLoadTestPlan_Button2.Width = 30;
            this.ufteLoadTestPlan.ButtonsRight.Add(ufteLoadTestPlan_Button1);
            this.ufteLoadTestPlan.ButtonsRight.Add(ufteLoadTestPlan_Button2);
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
            this.ulblTitle.Text = "Create and edit a testplan to compare against loaded CKLs/CKLBs, create a hardwar" +
    "e list, or document exceptions";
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
        #endregion
    }
}
