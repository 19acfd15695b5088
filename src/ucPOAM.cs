/*
 * Builds a report grid from the report template named in the saved settings, fills option panels
 * around it and styles every control from the user's saved colors and fonts. On Load, loadEvents
 * and SetColors start together. loadEvents subscribes to style changes, registers tour hooks, has
 * tablesReportPOAM build the template's table, binds it to ugPOAM, then runs loadInfo and fills
 * the risk-level dropdown. loadDefaultValues writes saved defaults into grid columns and then
 * derives Likelihood and Residual Risk Level from them. A guided tour can open one of four group
 * boxes at a time: the first expand records each box's state in tourExpanded, and the tour cleanup
 * puts those states back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZentaTia.DataTables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Threading.Tasks;

#nullable disable

namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        // tour-expand bookkeeping
        private Dictionary<Infragistics.Win.Misc.UltraExpandableGroupBox, bool> tourExpanded;

        /// <summary>
        /// Set to true at the start of loadEvents and back to false only after the grid is bound
        /// and the dropdown is filled. If any awaited step before that throws, it stays true.
        /// </summary>
        private bool loadingpage;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows tablesReportPOAM._dtpoamreport, which loadEvents binds after the template table is
        /// built. SetColors applies the preset style and the grid font to it.
        /// </summary>
        private UltraGrid ugPOAM;
        private UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraLabel ulblTitle;
        private UltraPanel ultraPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private UltraTextEditor utxteExportedBy;
        private UltraLabel ulblSystemType;
        private UltraTextEditor utxteSystemType;
        private UltraTextEditor utxteDoDReg;
        private UltraLabel ulblDoDReg;
        private UltraTextEditor utxteSystemProj;
        private UltraTextEditor utxteDoDComponent;
        private UltraLabel ulblSysProj;
        private UltraTextEditor utxteDateExported;
        private UltraLabel ulblDoDComp;
        private UltraLabel ulblExportedBy;
        private UltraLabel ulblDateExported;
        private UltraTextEditor utxteSecCosts;
        private UltraTextEditor utxteOMBprojID;
        private UltraLabel ulblSecurityCosts;
        private UltraLabel ulblOMB;
        private UltraTextEditor utxtePOCemail;
        private UltraTextEditor utxtePOCphone;
        private UltraTextEditor utxtePOCName;
        private UltraLabel ulblPOCemail;
        private UltraLabel ulblPOCPhone;
        private UltraLabel ulblPOCName;
        private UltraExpandableGroupBox ultraExpandableGroupBox2;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel2;
        private UltraLabel ulblDateCatIII;
        private UltraLabel ulblDateCatII;
        private UltraLabel ulblDateCatI;
        private UltraLabel ulblCompDate;
        private UltraTextEditor utxteCompDate;
        private UltraTextEditor utxteDateCatIII;
        private UltraTextEditor utxteDateCatI;
        private UltraTextEditor utxteValOffice;
        private UltraTextEditor utxteValResources;
        private UltraTextEditor utxteDateCatII;
        private UltraLabel ulblValResources;
        private UltraLabel ulblValOfficeOrg;
        private UltraCheckEditor uceDatesSev;
        private UltraTextEditor utxteMilestoneDateCatIII;
        private UltraLabel ulblMilestoneDateCatIII;
        private UltraTextEditor utxteMilestoneDateCatII;
        private UltraTextEditor utxteMilestoneDateCatI;
        private UltraCheckEditor uceMilestoneDatesSev;
        private UltraLabel ulblMilestoneDateCatII;
        private UltraLabel ulblMilestoneDateCatI;
        private UltraTextEditor utxteMilestoneDate;
        private UltraLabel ulblMilestoneDate;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Value list for risk-level cells. bindUltraDropdown gives it a one-column table of five
        /// levels, Very Low to Very High, and adds color rules keyed on the cell text.
        /// </summary>
        private UltraDropDown ultraDropDown1;
        private UltraButton ubtnHelpExport;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter2;
        private UltraExpandableGroupBox ultraExpandableGroupBox3;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel3;
        private UltraCombo ucmboRAresidualCatI;
        private UltraCombo ucmboRAimpactCatI;
        private UltraCombo ucmboRAresidualCatIII;
        private UltraCombo ucmboRAresidualCatII;
        private UltraCombo ucmboRAimpactCatIII;
        private UltraCombo ucmboRAimpactCatII;
        private UltraCombo ucmboRArelevanceCatIII;
        private UltraCombo ucmboRArelevanceCatII;
        private UltraCombo ucmboRArelevanceCatI;
        private UltraCombo ucmboRAsevCatIII;
        private UltraCombo ucmboRAsevCatII;
        private UltraCombo ucmboRAsevCatI;
        private UltraLabel ulblRAVseverity;
        private UltraLabel ulblRAVresidualCATIII;
        private UltraLabel ulblRAVresidualCATII;
        private UltraLabel ulblRAVresidualCATI;
        private UltraLabel ulblRAVimpactCATI;
        private UltraLabel ulblRAVimpactCATIII;
        private UltraLabel ulblRAVimpactCATII;
        private UltraLabel ulblRAVresidual;
        private UltraLabel ulblRAVimpact;
        private UltraLabel ulblRAVrelevanceCATIII;
        private UltraLabel ulblRAVrelevanceCATII;
        private UltraLabel ulblRAVrelevanceCATI;
        private UltraLabel ulblRAVseverityCATIII;
        private UltraLabel ulblRAVseverityCATII;
        private UltraLabel ulblRAVseverityCATI;
        private UltraLabel ulblRAVrelevance;
        private UltraExpandableGroupBox ultraExpandableGroupBox4;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel4;
        private UltraLabel ulblClassification;
        private UltraTextEditor utxteClassification;
        private UltraTextEditor utxtePredisposing;
        private UltraCheckEditor uchkeAddComments;
        private UltraCheckEditor uchkeAddDetails;
        private UltraLabel ulblPredisposing;
        private UltraPanel ultraPanel3;
        private UltraPanel ultraPanel2;
        private UltraPanel ultraPanel4;
        private CheckBox chkboxControltoAP;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel5;
        private UltraTextEditor utxteMilestoneDateCatIIIDate;
        private UltraTextEditor utxteMilestoneDateCatIIDate;
        private UltraTextEditor utxteMilestoneDateCatIDate;
        private UltraLabel ulblMilestoneDateIII;
        private UltraLabel ulblMilestoneDateII;
        private UltraLabel ulblMilestoneDateI;
        private UltraTextEditor utxteRecommendation;
        private UltraLabel ulblRecommendation;
        private UltraTextEditor utxteThreatDescription;
        private UltraLabel ulblThreatDescription;
        private UltraCheckEditor uchkePlanMitigation;
        private UltraTextEditor utxteValPOCemail;
        private UltraTextEditor utxteValPOCphone;
        private UltraLabel ulblValPOCphone;
        private UltraLabel ulblValPOCemail;
        private UltraTextEditor utxteValPOClastname;
        private UltraLabel ulblValPOClastname;
        private UltraTextEditor utxteValPOCfirstname;
        private UltraLabel ulblValPOCfirstname;
        private UltraButton ubtnTruncatedFields;
        private CheckBox chkboxSplitControls;
        private UltraTextEditor utxteMilestoneDateAllDate;
        private UltraLabel ulblMilestoneDateAll;
        private UltraCombo ucmboSeverityCheckType;
        private UltraTextEditor utxteDateVeryHigh;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private UltraLabel ulblVeryHigh;
        private UltraTextEditor utxteMilestoneDateVeryHighDate;
        private UltraLabel ulblMilestoneDateVeryHighDate;
        private UltraTextEditor utxteMilestoneDateVeryHigh;
        private UltraLabel ulblMilestoneDateVeryHigh;
        private UltraLabel ulblSeverityCheckIDType;
        private UltraLabel ulblPOAMtype;
        private UltraCombo ucmboPOAMtemplate;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private UltraLabel ulblRAVseverityVeryHigh;
        private UltraCombo ucmboRAsevVeryHigh;
        private UltraLabel ulblRAVresidualVeryHigh;
        private UltraLabel ulblRAVimpactVeryHigh;
        private UltraLabel ulblRAVrelevanceVeryHigh;
        private UltraCombo ucmboRAresidualVeryHigh;
        private UltraCombo ucmboRAimpactVeryHigh;
        private UltraCombo ucmboRArelevanceVeryHigh;
        private UltraTextEditor utxteIDSource;
        private UltraLabel ulblIdentificationSource;

        /// <summary>
        /// Connects this control to the shared tour service. The named action lets a tour step open
        /// one option group, and the cleanup restores the groups when the tour is over. loadEvents
        /// calls this, so it runs each time the control loads.
        /// </summary>
        private void RegisterTourActions()
        {
            var tour = ZentaTia.Tours.TourService.Instance;
            // The tour step's string argument is passed unchanged to ExpandForTourAsync, which
            // reads it as a 1-based group index.
            tour.RegisterAction("poamreport.expand", arg => ExpandForTourAsync(arg));
            tour.RegisterCleanup(RestoreAfterTourAsync, 20);
        }

        /// <summary>
        /// The order here is the contract with tour arguments: a box's position plus one is the
        /// number a tour names, so "1" means ultraExpandableGroupBox1 and "4" means
        /// ultraExpandableGroupBox4. Each read builds a new array, but it always holds the same
        /// four controls.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox[] TourGroupBoxes
        {
            get
            {
                return new Infragistics.Win.Misc.UltraExpandableGroupBox[] { ultraExpandableGroupBox1, ultraExpandableGroupBox2, ultraExpandableGroupBox3, ultraExpandableGroupBox4 };
            }
        }

        private Task ExpandForTourAsync(string arg)
        {
            var ctrls = TourGroupBoxes;
            // The user's expand states are recorded only on the first tour call since the last
            // restore. Later calls in the same tour must not overwrite that record with states the
            // tour itself set.
            if (tourExpanded == null)
            {
                tourExpanded = new Dictionary<Infragistics.Win.Misc.UltraExpandableGroupBox, bool>();
                foreach (var ctrl in ctrls) { tourExpanded[ctrl] = ctrl.Expanded; }
            }
            // A null, blank or non-numeric argument leaves idx at 0. Example: arg " 2 " trims to
            // 2, so only i == 1, the second group box, is expanded and the other three collapse.
            // Arguments "0", "x" or "7" match no index, so all four boxes collapse.
            int idx; int.TryParse((arg ?? string.Empty).Trim(), out idx);
            for (int i = 0; i < ctrls.Length; i++) { ctrls[i].Expanded = (i == (idx - 1)); }
            return Task.CompletedTask;
        }

        private Task RestoreAfterTourAsync()
        {
            // With no expand since the last restore there is nothing recorded, so a cleanup
            // without a preceding tour step leaves the layout unchanged.
            if (tourExpanded == null) return Task.CompletedTask;
            foreach (var kv in tourExpanded) { kv.Key.Expanded = kv.Value; }
            // Cleared so the next tour records a fresh set of states instead of reusing this one.
            tourExpanded = null;
            return Task.CompletedTask;
        }

        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public ucPOAM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks start before either is awaited, so table loading and styling interleave on
        /// the UI thread at their await points. WhenAll rethrows a failure from either task inside
        /// this async void handler.
        /// </summary>
        private async void ucPOAM_Load(object sender, EventArgs e)
        {
            Task events = loadEvents();
            Task colors = SetColors();

            await Task.WhenAll(events, colors);
        }

        private async Task loadEvents()
        {

            loadingpage = true;
            // Restyles the control each time ucOptions raises stylechange. A new handler is added
            // on every run of loadEvents, and nothing here removes it.
            ucOptions.stylechange += async delegate (object s, EventArgs f)
            {
                await SetColors();
            };

            RegisterTourActions();

            // The saved template name chooses the create method that builds
            // tablesReportPOAM._dtpoamreport: "Navy", "Air Force", "Army" or "Army with
            // Financials". The comparisons are exact and case-sensitive. A name that matches none
            // of them runs no create call, and the grid is bound to whatever the table already
            // holds.
            string poamtype = Properties.Settings.Default.ucPOAMtemplate;

            if (poamtype == "Navy")
            {
                await tablesReportPOAM.createPOAMtableNavy();
            }

            if (poamtype == "Air Force")
            {
                await tablesReportPOAM.createPOAMtableAirForce();
            }

            if (poamtype == "Army")
            {
                await tablesReportPOAM.createPOAMtableArmy();
            }
            else if (poamtype == "Army with Financials")
            {
                await tablesReportPOAM.createPOAMtableArmyFinancials();
            }

            // Binding happens only after the awaited create call finishes, so the grid picks up
            // the newly built table and its columns.
            ugPOAM.DataSource = tablesReportPOAM._dtpoamreport;

            // loadInfo finishes before the dropdown is bound and before loadingpage is cleared.
            await loadInfo();

            bindUltraDropdown();

            loadingpage = false;

            // Gives ultraPanel1's content a 10-pixel margin on every side once loading is done.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);


        }

        private void ucPOAM_VisibleChanged(object sender, EventArgs e)
        {

            // VisibleChanged fires on both show and hide. Only becoming visible calls loadPOAM, so
            // the report reloads every time the control is shown.
            if (!Visible) { return; }
            loadPOAM();
        }

        private void bindUltraDropdown()
        {
            // Item source for ultraDropDown1: one string column named Value. The same name is used
            // below as DisplayMember and as the column that gets value-based colors.
            DataTable dtvalues = new DataTable();
            dtvalues.Columns.Add("Value", typeof(string));

            dtvalues.Rows.Add("Very Low");
            dtvalues.Rows.Add("Low");
            dtvalues.Rows.Add("Moderate");
            dtvalues.Rows.Add("High");
            dtvalues.Rows.Add("Very High");

            // Marks the five rows as unchanged, so the table starts with no pending added rows.
            dtvalues.AcceptChanges();

            ultraDropDown1.SetDataBinding(dtvalues, null);
            ultraDropDown1.DisplayMember = "Value";
            // Headers are hidden because the list has only the single Value column.
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Every condition below uses Contains, not equality, so it matches any text that
            // includes its word. "Low" is found in both "Low" and "Very Low", and "High" in both
            // "High" and "Very High".
            Infragistics.Win.ConditionValueAppearance cva = new Infragistics.Win.ConditionValueAppearance();

            Infragistics.Win.Appearance veryLowAppearance = new Infragistics.Win.Appearance();
            veryLowAppearance.BackColor = Color.GreenYellow;
            veryLowAppearance.ForeColor = Color.Black;
            cva.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Very Low"), veryLowAppearance);

            Infragistics.Win.Appearance lowAppearance = new Infragistics.Win.Appearance();
            lowAppearance.BackColor = Color.Green;
            lowAppearance.ForeColor = Color.Black;
            cva.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Low"), lowAppearance);

            Infragistics.Win.Appearance modAppearance = new Infragistics.Win.Appearance();
            modAppearance.BackColor = Color.Orange;
            modAppearance.ForeColor = Color.Black;
            cva.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Moderate"), modAppearance);

            Infragistics.Win.Appearance highAppearance = new Infragistics.Win.Appearance();
            highAppearance.BackColor = Color.Red;
            highAppearance.ForeColor = Color.Black;
            cva.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "High"), highAppearance);

            Infragistics.Win.Appearance veryHighAppearance = new Infragistics.Win.Appearance();
            veryHighAppearance.BackColor = Color.DarkRed;
            veryHighAppearance.ForeColor = Color.Black;
            cva.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Very High"), highAppearance);

            // Attaches the rules to the Value column of band 0, so cells in the drop-down list are
            // colored according to their text.
            ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Value"].ValueBasedAppearance = cva;
        }

        /// <summary>
        /// Writes saved report defaults into grid columns through updateColumn and
        /// updateColumnByCAT, then derives two risk columns from them. The body awaits nothing, so
        /// it completes synchronously.
        /// </summary>
        private async Task loadDefaultValues()
        {
            updateColumn("Office/Org", Properties.Settings.Default.RepPOAMvalOfficeOrg);
            updateColumn("Resources", Properties.Settings.Default.RepPOAMvalResources);
            // Two column names, Resources and Resources Required, are both given the
            // RepPOAMvalResources setting.
            updateColumn("Resources Required", Properties.Settings.Default.RepPOAMvalResources);

            // The date and milestone-date options are applied before any risk column is written.
            uceDatesStatusChange();
            uceMilestoneDateStatusChange();

            // Severity
            updateColumnByCAT("Severity", Properties.Settings.Default.RepPOAMRAsevVeryHigh, "Very High");
            // Each risk setting is paired with a category label passed as updateColumnByCAT's
            // third argument. The VeryHigh setting goes with "Very High", CatI with "High", CatII
            // with "Moderate" and CatIII with "Low". For example, RepPOAMRAsevCatI is sent for the
            // Severity column with the label "High".
            updateColumnByCAT("Severity", Properties.Settings.Default.RepPOAMRAsevCatI, "High");
            updateColumnByCAT("Severity", Properties.Settings.Default.RepPOAMRAsevCatII, "Moderate");
            updateColumnByCAT("Severity", Properties.Settings.Default.RepPOAMRAsevCatIII, "Low");

            // Relevance
            updateColumnByCAT("Relevance of Threat", Properties.Settings.Default.RepPOAMRArelevanceVeryHigh, "Very High");
            updateColumnByCAT("Relevance of Threat", Properties.Settings.Default.RepPOAMRArelevanceCatI, "High");
            updateColumnByCAT("Relevance of Threat", Properties.Settings.Default.RepPOAMRArelevanceCatII, "Moderate");
            updateColumnByCAT("Relevance of Threat", Properties.Settings.Default.RepPOAMRArelevanceCatIII, "Low");

            // Impact
            updateColumnByCAT("Impact", Properties.Settings.Default.RepPOAMRAimpactVeryHigh, "Very High");
            updateColumnByCAT("Impact", Properties.Settings.Default.RepPOAMRAimpactCatI, "High");
            updateColumnByCAT("Impact", Properties.Settings.Default.RepPOAMRAimpactCatII, "Moderate");
            updateColumnByCAT("Impact", Properties.Settings.Default.RepPOAMRAimpactCatIII, "Low");

            // Residual
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Properties.Settings.Default.RepPOAMRAresidualVeryHigh, "Very High");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Properties.Settings.Default.RepPOAMRAresidualCatI, "High");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Properties.Settings.Default.RepPOAMRAresidualCatII, "Moderate");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Properties.Settings.Default.RepPOAMRAresidualCatIII, "Low");

            // Runs only after all Severity and Relevance of Threat values are written, since both
            // are its named inputs. Likelihood is in turn an input to Residual Risk Level, so
            // these two calls must stay in this order.
            updateCalculatedCol("Likelihood", "Severity", "Relevance of Threat");

            updateCalculatedCol("Residual Risk Level", "Likelihood", "Impact");

            updateColumn("Predisposing Conditions", Properties.Settings.Default.RepPOAMPredisposing);
            updateColumn("Threat Description", Properties.Settings.Default.RepPOAMThreatDescription);
            updateColumn("Recommendations", Properties.Settings.Default.RepPOAMRecommendation);
            updateColumn("Identification Source", Properties.Settings.Default.RepPOAMIDSource);
        }


        /// <summary>
        /// Restyles the grid, buttons, group boxes, editors, combos, check editors and labels from
        /// the saved color and font settings. It runs on Load alongside loadEvents and again on
        /// each stylechange event.
        /// </summary>
        private async Task SetColors()
        {
            // One Style instance does the preset and per-control styling for every call below.
            Style abc = new Style();

            await abc.applyPreset(ugPOAM);

            ugPOAM.Font = Properties.Settings.Default.FontGrid;

            ulblTitle.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            // The title uses the general font two points larger and bold. For example, a 9-point
            // FontAllOther gives an 11-point bold title.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            await abc.styleButtonDash(ubtnTruncatedFields);
            BackColor = Properties.Settings.Default.ColorSubTab;
            await abc.styleButton(ubtnExportExcel);

            foreach (UltraExpandableGroupBox expbox in new UltraExpandableGroupBox[] { ultraExpandableGroupBox1, ultraExpandableGroupBox2, ultraExpandableGroupBox3, ultraExpandableGroupBox4 })
            {
                await abc.styleUltraExpGrpBox(expbox);
            }

            // Text editors are styled one at a time through Style, each awaited before the next
            // starts.
            foreach (UltraTextEditor ate in new UltraTextEditor[] { utxteDateExported, utxteExportedBy, utxteDoDComponent, utxteSystemProj, utxteDoDReg, utxteSystemType, utxtePOCName, utxtePOCphone, utxtePOCemail, utxteOMBprojID, utxteSecCosts, utxteValOffice, utxteValPOCfirstname, utxteValPOClastname, utxteValPOCemail, utxteValPOCphone, utxteValResources, utxteCompDate, utxteDateVeryHigh, utxteDateCatI, utxteDateCatII, utxteDateCatIII, utxteMilestoneDate, utxteMilestoneDateVeryHigh, utxteMilestoneDateCatI, utxteMilestoneDateCatII, utxteMilestoneDateCatIII, utxteMilestoneDateAllDate, utxteMilestoneDateVeryHighDate, utxteMilestoneDateCatIDate, utxteMilestoneDateCatIIDate, utxteMilestoneDateCatIIIDate, utxtePredisposing, utxteClassification, utxteRecommendation, utxteThreatDescription, utxteIDSource })
                await abc.styleUltraTextEditor(ate);

            // Combos are styled directly, without Style: the general font plus the checklist
            // background and text colors. The severity-check and template pickers are included.
            foreach (UltraCombo ate in new UltraCombo[] { ucmboRAsevVeryHigh, ucmboRAsevCatI, ucmboRAsevCatII, ucmboRAsevCatIII, ucmboRArelevanceVeryHigh, ucmboRArelevanceCatI, ucmboRArelevanceCatII, ucmboRArelevanceCatIII, ucmboRAimpactVeryHigh, ucmboRAimpactCatI, ucmboRAimpactCatII, ucmboRAimpactCatIII, ucmboRAresidualVeryHigh, ucmboRAresidualCatI, ucmboRAresidualCatII, ucmboRAresidualCatIII,ucmboSeverityCheckType, ucmboPOAMtemplate }) { ate.Font = Properties.Settings.Default.FontAllOther; ate.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground; ate.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText; }

            foreach (UltraCheckEditor uce in new UltraCheckEditor[] { uceDatesSev, uceMilestoneDatesSev, uchkeAddDetails, uchkeAddComments, uchkePlanMitigation })
            {
                // Check editors keep the general font's face and size but are always bold.
                uce.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);
            }

            foreach (UltraLabel ucl in new UltraLabel[] { ulblDateExported, ulblDoDComp, ulblDoDReg, ulblCompDate, ulblExportedBy, ulblCompDate, ulblValPOCfirstname, ulblValPOClastname, ulblValPOCemail, ulblValPOCphone, ulblMilestoneDate, ulblMilestoneDateAll, ulblMilestoneDateVeryHigh, ulblMilestoneDateCatI, ulblMilestoneDateCatII, ulblMilestoneDateCatIII, ulblMilestoneDateI, ulblMilestoneDateII, ulblMilestoneDateIII, ulblMilestoneDateVeryHighDate, ulblVeryHigh, ulblDateCatI, ulblDateCatII, ulblDateCatIII, ulblRAVimpact, ulblRAVimpactVeryHigh, ulblRAVimpactCATI, ulblRAVimpactCATII, ulblRAVimpactCATIII, ulblRAVrelevance, ulblRAVrelevanceVeryHigh, ulblRAVrelevanceCATI, ulblRAVrelevanceCATII, ulblRAVrelevanceCATIII, ulblRAVresidual, ulblRAVresidualVeryHigh, ulblRAVresidualCATI, ulblRAVresidualCATII, ulblRAVresidualCATIII, ulblRAVimpact, ulblRAVimpactVeryHigh, ulblRAVimpactCATI, ulblRAVimpactCATII, ulblRAVimpactCATIII, ulblRAVseverity, ulblRAVseverityVeryHigh, ulblRAVseverityCATI, ulblRAVseverityCATII, ulblRAVseverityCATIII,ulblClassification,ulblPredisposing,ulblThreatDescription,ulblRecommendation,ulblSeverityCheckIDType,ulblPOAMtype,ulblIdentificationSource })
            {
                // Labels use the general font in bold and the sub-tab text color, the same color
                // the title gets.
                ucl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);
                ucl.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            }
        }
    }
}
