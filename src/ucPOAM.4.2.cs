/*
 * Builds the designer layout of the POA&M control: the grid, the template and severity-check
 * combos fed by fixed rows, and the collapsible option groups, then wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.Properties;
using System.Linq;
using Newtonsoft.Json;
using Infragistics.Documents.Excel;
using CsvHelper;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        #region InitializeComponent

        /// <summary>
        /// The template combo offers four fixed rows and sets LimitToList; the rest of the setup is
        /// done by the five Part methods called at the end, in order.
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POA&M Template");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POA&M Template");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Severity Check");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Severity Check");
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            this.ugPOAM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnTruncatedFields = new Infragistics.Win.Misc.UltraButton();
            this.ulblPOAMtype = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboPOAMtemplate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnHelpExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel4 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteIDSource = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblIdentificationSource = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboSeverityCheckType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uchkePlanMitigation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.utxteRecommendation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSeverityCheckIDType = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRecommendation = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxSplitControls = new System.Windows.Forms.CheckBox();
            this.chkboxControltoAP = new System.Windows.Forms.CheckBox();
            this.utxteThreatDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblThreatDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ulblClassification = new Infragistics.Win.Misc.UltraLabel();
            this.utxteClassification = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePredisposing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uchkeAddComments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uchkeAddDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblPredisposing = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel3 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ulblRAVresidualVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAresidualVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ucmboRAimpactVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVseverityVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAsevVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAresidualCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAresidualCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAresidualCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVseverity = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidual = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpact = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel5 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ultraGridBagLayoutPanel2 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteCompDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateVeryHighDate = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateVeryHighDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateVeryHigh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateVeryHigh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatIIIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateAllDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatIIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateAll = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateCatIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValPOCemail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateIII = new Infragistics.Win.Misc.UltraLabel();
            this.utxteValPOCphone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblValPOCphone = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblValPOCemail = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateCatIII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValPOClastname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateCatIII = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateCatI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblValPOClastname = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateCatII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValPOCfirstname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateCatII = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateCatIII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateCatI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateCatIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateCatII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblValPOCfirstname = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateCatI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uceMilestoneDatesSev = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDatesSev = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.utxteMilestoneDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDateCatI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDate = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCompDate = new Infragistics.Win.Misc.UltraLabel();
            this.utxteValOffice = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValResources = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblValResources = new Infragistics.Win.Misc.UltraLabel();
            this.ulblValOfficeOrg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteExportedBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteSecCosts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteOMBprojID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSecurityCosts = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOMB = new Infragistics.Win.Misc.UltraLabel();
            this.utxtePOCemail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePOCphone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePOCName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblPOCemail = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPOCPhone = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPOCName = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSystemType = new Infragistics.Win.Misc.UltraLabel();
            this.utxteSystemType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDoDReg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDoDReg = new Infragistics.Win.Misc.UltraLabel();
            this.utxteSystemProj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDoDComponent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSysProj = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateExported = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDoDComp = new Infragistics.Win.Misc.UltraLabel();
            this.ulblExportedBy = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateExported = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraGridExcelExporter2 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugPOAM)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboPOAMtemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel4)).BeginInit();
            this.ultraGridBagLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteIDSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSeverityCheckType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkePlanMitigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRecommendation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteThreatDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteClassification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePredisposing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddDetails)).BeginInit();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel3)).BeginInit();
            this.ultraGridBagLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatI)).BeginInit();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel2)).BeginInit();
            this.ultraGridBagLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCompDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHighDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateAllDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOClastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValPOCfirstname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMilestoneDatesSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDatesSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValResources)).BeginInit();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteExportedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSecCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteOMBprojID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemProj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateExported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugPOAM
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPOAM.DisplayLayout.Appearance = appearance1;
            this.ugPOAM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPOAM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugPOAM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugPOAM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPOAM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPOAM.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPOAM.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugPOAM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPOAM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPOAM.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugPOAM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPOAM.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugPOAM.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugPOAM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPOAM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugPOAM.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugPOAM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPOAM.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugPOAM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPOAM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPOAM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPOAM.Location = new System.Drawing.Point(0, 180);
            this.ugPOAM.Name = "ugPOAM";
            this.ugPOAM.Size = new System.Drawing.Size(943, 548);
            this.ugPOAM.TabIndex = 23;
            this.ugPOAM.Text = "ultraGrid1";
            this.ugPOAM.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPOAM_InitializeLayout);
            this.ugPOAM.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugPOAM_BeforeCellUpdate);
            this.ugPOAM.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugPOAM_DoubleClickCell);
            this.ugPOAM.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugPOAM_AfterRowFilterChanged);
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance14;
            this.ubtnExportExcel.AutoSize = true;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(422, 10);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(90, 24);
            this.ubtnExportExcel.TabIndex = 24;
            this.ubtnExportExcel.Text = "Export to Excel";
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler(this.ultraGridExcelExporter1_CellExporting);
            this.ultraGridExcelExporter1.ExportStarted += new Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler(this.ultraGridExcelExporter1_ExportStarted);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(943, 14);
            this.ulblTitle.TabIndex = 28;
            this.ulblTitle.Text = "Create a POA&&M for upload to eMASS";
            this.ulblTitle.UseAppStyling = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugPOAM);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraDropDown1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(943, 728);
            this.ultraPanel1.TabIndex = 29;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnTruncatedFields);
            this.flowLayoutPanel2.Controls.Add(this.ulblPOAMtype);
            this.flowLayoutPanel2.Controls.Add(this.ucmboPOAMtemplate);
            this.flowLayoutPanel2.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpExport);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 130);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(943, 50);
            this.flowLayoutPanel2.TabIndex = 30;
            // 
            // ubtnTruncatedFields
            // 
            this.ubtnTruncatedFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ubtnTruncatedFields.Location = new System.Drawing.Point(15, 15);
            this.ubtnTruncatedFields.Margin = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.ubtnTruncatedFields.Name = "ubtnTruncatedFields";
            this.ubtnTruncatedFields.Size = new System.Drawing.Size(112, 35);
            this.ubtnTruncatedFields.TabIndex = 33;
            this.ubtnTruncatedFields.Text = "TRUNCATED";
            this.ubtnTruncatedFields.Click += new System.EventHandler(this.ubtnTruncatedFields_Click);
            // 
            // ulblPOAMtype
            // 
            this.ulblPOAMtype.AutoSize = true;
            this.ulblPOAMtype.Location = new System.Drawing.Point(147, 15);
            this.ulblPOAMtype.Margin = new System.Windows.Forms.Padding(20, 15, 3, 3);
            this.ulblPOAMtype.Name = "ulblPOAMtype";
            this.ulblPOAMtype.Size = new System.Drawing.Size(99, 14);
            this.ulblPOAMtype.TabIndex = 35;
            this.ulblPOAMtype.Text = "POA&&M Template:";
            // 
            // ucmboPOAMtemplate
            // 
            this.ucmboPOAMtemplate.DataMember = "Band 0";
            this.ucmboPOAMtemplate.DataSource = this.ultraDataSource3;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboPOAMtemplate.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ucmboPOAMtemplate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboPOAMtemplate.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboPOAMtemplate.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboPOAMtemplate.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboPOAMtemplate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ucmboPOAMtemplate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboPOAMtemplate.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ucmboPOAMtemplate.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboPOAMtemplate.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboPOAMtemplate.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboPOAMtemplate.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ucmboPOAMtemplate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboPOAMtemplate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboPOAMtemplate.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboPOAMtemplate.DisplayLayout.Override.CellAppearance = appearance22;
            this.ucmboPOAMtemplate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboPOAMtemplate.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboPOAMtemplate.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ucmboPOAMtemplate.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ucmboPOAMtemplate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboPOAMtemplate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ucmboPOAMtemplate.DisplayLayout.Override.RowAppearance = appearance25;
            this.ucmboPOAMtemplate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboPOAMtemplate.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ucmboPOAMtemplate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboPOAMtemplate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboPOAMtemplate.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboPOAMtemplate.DisplayMember = "POA&M Template";
            this.ucmboPOAMtemplate.LimitToList = true;
            this.ucmboPOAMtemplate.Location = new System.Drawing.Point(252, 12);
            this.ucmboPOAMtemplate.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ucmboPOAMtemplate.Name = "ucmboPOAMtemplate";
            this.ucmboPOAMtemplate.Size = new System.Drawing.Size(147, 22);
            this.ucmboPOAMtemplate.TabIndex = 34;
            this.ucmboPOAMtemplate.ValueMember = "POA&M Template";
            this.ucmboPOAMtemplate.ValueChanged += new System.EventHandler(this.ultraCombo1_ValueChanged);
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.AllowAdd = false;
            this.ultraDataSource3.AllowDelete = false;
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource3.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "POA&M Template",
                        "Navy"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "POA&M Template",
                        "Air Force"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "POA&M Template",
                        "Army"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "POA&M Template",
                        "Army with Financials"})});
            // 
            // ubtnHelpExport
            // 
            this.ubtnHelpExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance27.FontData.Name = "Webdings";
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.ubtnHelpExport.Appearance = appearance27;
            this.ubtnHelpExport.AutoSize = true;
            this.ubtnHelpExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpExport.Location = new System.Drawing.Point(512, 10);
            this.ubtnHelpExport.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpExport.Name = "ubtnHelpExport";
            this.ubtnHelpExport.ShowFocusRect = false;
            this.ubtnHelpExport.ShowOutline = false;
            this.ubtnHelpExport.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpExport.TabIndex = 31;
            this.ubtnHelpExport.Text = "i";
            this.ubtnHelpExport.UseAppStyling = false;
            this.ubtnHelpExport.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpExport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpExport.Click += new System.EventHandler(this.ubtnHelpExport_Click);
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox4.Expanded = false;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(943, 308);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 109);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(943, 21);
            this.ultraExpandableGroupBox4.TabIndex = 36;
            this.ultraExpandableGroupBox4.Text = "Advanced Options";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.AutoSize = true;
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.ultraGridBagLayoutPanel4);
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(937, 284);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // ultraGridBagLayoutPanel4
            // 
            this.ultraGridBagLayoutPanel4.AutoSize = true;
            this.ultraGridBagLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteIDSource);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblIdentificationSource);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ucmboSeverityCheckType);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkePlanMitigation);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteRecommendation);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblSeverityCheckIDType);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblRecommendation);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.chkboxSplitControls);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.chkboxControltoAP);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteThreatDescription);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblThreatDescription);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblClassification);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteClassification);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxtePredisposing);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkeAddComments);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkeAddDetails);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblPredisposing);
            this.ultraGridBagLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel4.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel4.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel4.Name = "ultraGridBagLayoutPanel4";
            this.ultraGridBagLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel4.Size = new System.Drawing.Size(937, 284);
            this.ultraGridBagLayoutPanel4.TabIndex = 0;
            // 
            // utxteIDSource
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Top = 5;
            gridBagConstraint1.OriginX = 1;
            gridBagConstraint1.OriginY = 7;
            gridBagConstraint1.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteIDSource, gridBagConstraint1);
            this.utxteIDSource.Location = new System.Drawing.Point(246, 252);
            this.utxteIDSource.Multiline = true;
            this.utxteIDSource.Name = "utxteIDSource";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteIDSource, new System.Drawing.Size(681, 27));
            this.utxteIDSource.Size = new System.Drawing.Size(681, 27);
            this.utxteIDSource.TabIndex = 59;
            this.utxteIDSource.ValueChanged += new System.EventHandler(this.utxteIDSource_ValueChanged);
            // 
            // ulblIdentificationSource
            // 
            appearance28.TextVAlignAsString = "Middle";
            this.ulblIdentificationSource.Appearance = appearance28;
            this.ulblIdentificationSource.AutoSize = true;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 7;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblIdentificationSource, gridBagConstraint2);
            this.ulblIdentificationSource.Location = new System.Drawing.Point(10, 247);
            this.ulblIdentificationSource.Name = "ulblIdentificationSource";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblIdentificationSource, new System.Drawing.Size(236, 14));
            this.ulblIdentificationSource.Size = new System.Drawing.Size(110, 14);
            this.ulblIdentificationSource.TabIndex = 58;
            this.ulblIdentificationSource.Text = "Identification Source:";
            // 
            // ucmboSeverityCheckType
            // 
            this.ucmboSeverityCheckType.DataMember = "Band 0";
            this.ucmboSeverityCheckType.DataSource = this.ultraDataSource2;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboSeverityCheckType.DisplayLayout.Appearance = appearance29;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ucmboSeverityCheckType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucmboSeverityCheckType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboSeverityCheckType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSeverityCheckType.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSeverityCheckType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ucmboSeverityCheckType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSeverityCheckType.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ucmboSeverityCheckType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboSeverityCheckType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboSeverityCheckType.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboSeverityCheckType.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ucmboSeverityCheckType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboSeverityCheckType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboSeverityCheckType.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboSeverityCheckType.DisplayLayout.Override.CellAppearance = appearance37;
            this.ucmboSeverityCheckType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboSeverityCheckType.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSeverityCheckType.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.ucmboSeverityCheckType.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ucmboSeverityCheckType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboSeverityCheckType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.ucmboSeverityCheckType.DisplayLayout.Override.RowAppearance = appearance40;
            this.ucmboSeverityCheckType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboSeverityCheckType.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ucmboSeverityCheckType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboSeverityCheckType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboSeverityCheckType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboSeverityCheckType.DisplayMember = "Severity Check";
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ucmboSeverityCheckType, gridBagConstraint3);
            this.ucmboSeverityCheckType.Location = new System.Drawing.Point(557, 74);
            this.ucmboSeverityCheckType.Name = "ucmboSeverityCheckType";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ucmboSeverityCheckType, new System.Drawing.Size(370, 37));
            this.ucmboSeverityCheckType.Size = new System.Drawing.Size(370, 22);
            this.ucmboSeverityCheckType.TabIndex = 41;
            this.ucmboSeverityCheckType.ValueMember = "Severity Check";
            this.ucmboSeverityCheckType.ValueChanged += new System.EventHandler(this.ucmboSeverityCheckType_ValueChanged);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            this.ultraDataSource2.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Severity Check",
                        "RuleID"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Severity Check",
                        "STIGID"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Severity Check",
                        "VulnID"})});
            // 
            // uchkePlanMitigation
            // 
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 3;
            gridBagConstraint4.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkePlanMitigation, gridBagConstraint4);
            this.uchkePlanMitigation.Location = new System.Drawing.Point(10, 111);
            this.uchkePlanMitigation.Name = "uchkePlanMitigation";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkePlanMitigation, new System.Drawing.Size(547, 29));
            this.uchkePlanMitigation.Size = new System.Drawing.Size(547, 29);
            this.uchkePlanMitigation.TabIndex = 54;
            this.uchkePlanMitigation.Text = "Add Mitigation from Remediation Plan to Mitigation";
            this.uchkePlanMitigation.CheckedChanged += new System.EventHandler(this.uchkePlanMitigation_CheckedChanged);
            // 
            // utxteRecommendation
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Top = 5;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 6;
            gridBagConstraint5.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteRecommendation, gridBagConstraint5);
            this.utxteRecommendation.Location = new System.Drawing.Point(246, 218);
            this.utxteRecommendation.Multiline = true;
            this.utxteRecommendation.Name = "utxteRecommendation";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteRecommendation, new System.Drawing.Size(681, 29));
            this.utxteRecommendation.Size = new System.Drawing.Size(681, 29);
            this.utxteRecommendation.TabIndex = 58;
            this.utxteRecommendation.ValueChanged += new System.EventHandler(this.utxteRecommendation_ValueChanged);
            // 
            // ulblSeverityCheckIDType
            // 
            appearance41.TextVAlignAsString = "Middle";
            this.ulblSeverityCheckIDType.Appearance = appearance41;
            this.ulblSeverityCheckIDType.AutoSize = true;
            gridBagConstraint6.Anchor = Infragistics.Win.Layout.AnchorType.Right;
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblSeverityCheckIDType, gridBagConstraint6);
            this.ulblSeverityCheckIDType.Location = new System.Drawing.Point(246, 74);
            this.ulblSeverityCheckIDType.Name = "ulblSeverityCheckIDType";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblSeverityCheckIDType, new System.Drawing.Size(311, 37));
            this.ulblSeverityCheckIDType.Size = new System.Drawing.Size(240, 14);
            this.ulblSeverityCheckIDType.TabIndex = 56;
            this.ulblSeverityCheckIDType.Text = "ID for Security Check (RuleID, VulnID, STIGID)";
            // 
            // ulblRecommendation
            // 
            appearance42.TextVAlignAsString = "Middle";
            this.ulblRecommendation.Appearance = appearance42;
            this.ulblRecommendation.AutoSize = true;
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.OriginX = 0;
            gridBagConstraint7.OriginY = 6;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblRecommendation, gridBagConstraint7);
            this.ulblRecommendation.Location = new System.Drawing.Point(10, 213);
            this.ulblRecommendation.Name = "ulblRecommendation";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblRecommendation, new System.Drawing.Size(236, 34));
            this.ulblRecommendation.Size = new System.Drawing.Size(96, 14);
            this.ulblRecommendation.TabIndex = 57;
            this.ulblRecommendation.Text = "Recommendation:";
            // 
            // chkboxSplitControls
            // 
            this.chkboxSplitControls.AutoSize = true;
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.OriginX = 1;
            gridBagConstraint11.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.chkboxSplitControls, gridBagConstraint11);
            this.chkboxSplitControls.Location = new System.Drawing.Point(246, 5);
            this.chkboxSplitControls.Margin = new System.Windows.Forms.Padding(20, 10, 10, 2);
            this.chkboxSplitControls.Name = "chkboxSplitControls";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.chkboxSplitControls, new System.Drawing.Size(311, 30));
            this.chkboxSplitControls.Size = new System.Drawing.Size(293, 17);
            this.chkboxSplitControls.TabIndex = 34;
            this.chkboxSplitControls.Text = "Split STIG Items with Multiple Controls into Multiple Rows";
            this.chkboxSplitControls.UseVisualStyleBackColor = true;
            this.chkboxSplitControls.CheckedChanged += new System.EventHandler(this.chkboxSplitControls_CheckedChanged);
            // 
            // chkboxControltoAP
            // 
            this.chkboxControltoAP.AutoSize = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
