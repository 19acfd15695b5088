/*
 * Drives a report grid and the settings panels around it in a partial user control. On Load, two
 * tasks start together. One builds the report table for the chosen template, binds the grid, loads
 * the page info and fills the risk-level dropdown. The other applies the current theme to the grid
 * and the side controls, and it runs again whenever a style change is raised. A guided tour can
 * open one of the four group boxes at a time; their earlier expanded states are saved and put back
 * when the tour is cleaned up. loadDefaultValues writes saved default settings into report columns
 * in a set order, so that computed columns read inputs that are already filled.
 */
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.Charts;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using ZentaTia.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.Core;


namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl


    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public ucPOAM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means no snapshot is held. The first tour step fills it with the pre-tour expansion
        /// state, and RestoreAfterTourAsync empties it again.
        /// </summary>
        private Dictionary<UltraExpandableGroupBox, bool> tourExpanded; // group boxes are expanded only during the tour; save/restore so it doesn't linger

        /// <summary>
        /// Registers a tour action and its cleanup with the shared tour service. It runs on every
        /// Load, right after the style-change subscription.
        /// </summary>
        private void RegisterTourActions()
        {
            // Expand only the group box a given step covers (1 = first, ... 4 = last); collapse the rest.
            // arg: 1..4.
            var svc = ZentaTia.Tours.TourService.Instance;
            // The action runs once per tour step. Its argument is the 1-based index of the group
            // box to show.
            svc.RegisterAction("poamreport.expand", arg =>
            {
                var boxes = TourGroupBoxes;
                // The snapshot is taken on the first step only. Later steps leave it alone, so it
                // keeps the state from before the tour and not the state a previous step left
                // behind.
                if (tourExpanded == null)
                {
                    // Remember the user's expansion state so a tour can be closed without leaving groupboxes open.
                    tourExpanded = new Dictionary<UltraExpandableGroupBox, bool>();
                    foreach (var b in boxes) tourExpanded[b] = b.Expanded;
                }
                // If the text is not a number, TryParse leaves step at 0. Then i == -1 never
                // matches and every box collapses, which also happens for out-of-range values such
                // as 5. A valid case: " 3 " is trimmed to 3, so boxes[2], the third box, is
                // expanded.
                int.TryParse((arg ?? string.Empty).Trim(), out int step);
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Expanded = (i == step - 1);
                return Task.CompletedTask;
            });

            // The cleanup puts the saved states back when the tour ends, so a closed tour does not
            // leave boxes open.
            svc.RegisterCleanup(RestoreAfterTourAsync, 20);
        }

        /// <summary>The four structured info group boxes covered by the tour, in order.</summary>
        private UltraExpandableGroupBox[] TourGroupBoxes => new[] { ultraExpandableGroupBox1, ultraExpandableGroupBox2, ultraExpandableGroupBox3, ultraExpandableGroupBox4 };

        /// <summary>
        /// Does nothing if no tour step ran. Otherwise it restores each box and clears the
        /// snapshot, so the next tour takes a fresh one.
        /// </summary>
        private Task RestoreAfterTourAsync()
        {
            if (tourExpanded == null) return Task.CompletedTask;
            foreach (var kv in tourExpanded) kv.Key.Expanded = kv.Value;
            tourExpanded = null;
            return Task.CompletedTask;
        }
        /// <summary>
        /// Both tasks start before either is awaited, so their await points can interleave on the
        /// UI thread. The handler finishes only after both are done.
        /// </summary>
        private async void ucPOAM_Load(object sender, EventArgs e)
        {
            Task loadevents = loadEvents();
            Task setcols = SetColors();
            await Task.WhenAll(loadevents, setcols);
        }
        /// <summary>
        /// Loads the page. The work depends on order: first the subscriptions and tour actions,
        /// then the template table, then the grid binding, then the info, then the dropdown.
        /// </summary>
        private async Task loadEvents()
        {
            // Stays true until the table, the info and the dropdown are all in place. It is
            // cleared near the end of this method.
            loadingpage = true;
           
            // Every style change re-runs SetColors, so the grid and the side controls follow a
            // theme chosen later in the options.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            RegisterTourActions();

            // Reads the template name from settings. Each known name builds its own table shape.
            string poamtype = Settings.Default.ucPOAMtemplate;
            // The names are all different, so at most one branch runs. For a name not in this
            // list, no table is built here, and the grid is bound to whatever _dtpoamreport
            // already holds.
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

            // Binding comes after the table is created, so the grid picks up that template's
            // columns.
            ugPOAM.DataSource = tablesReportPOAM._dtpoamreport;

            await loadInfo();
            bindUltraDropdown();
            loadingpage = false;
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }


        bool loadingpage;
        /// <summary>
        /// Reloads through loadPOAM each time the control becomes visible. Becoming hidden returns
        /// at once.
        /// </summary>
        private void ucPOAM_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { return; }
            loadPOAM();
        }
        /// <summary>
        /// Builds the single-column list of risk levels (Very Low to Very High) used as a dropdown
        /// editor. Each level is given its own background color.
        /// </summary>
        private void bindUltraDropdown()
        {
            DataTable sourcetable = new DataTable();
            sourcetable.Columns.Add("Value", typeof(string));
            sourcetable.Rows.Add("Very Low");
            sourcetable.Rows.Add("Low");
            sourcetable.Rows.Add("Moderate");
            sourcetable.Rows.Add("High");
            sourcetable.Rows.Add("Very High");
            // AcceptChanges marks the added rows as unchanged, so the list starts with no pending
            // edits.
            sourcetable.AcceptChanges();
            ultraDropDown1.SetDataBinding(sourcetable, null);
            // DisplayMember is the only column, so a cell's text is looked up directly against
            // these five strings.
            ultraDropDown1.DisplayMember = "Value"; // The ultradropdown can find the matching Value row
            // With a single column, the header row would only take up space in the drop-down.
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

            //Create condition-based appearances:
            ConditionValueAppearance conditionValueAppearance1 = new ConditionValueAppearance();
            Infragistics.Win.Appearance app1 = new Infragistics.Win.Appearance();
            app1.BackColor = Color.GreenYellow; app1.ForeColor = Color.Black;
            // Each condition checks whether the cell text contains the level name and assigns that
            // level's colors. The colors run from light green (Very Low) to dark red (Very High).
            conditionValueAppearance1.Add(new OperatorCondition(ConditionOperator.Contains, "Very Low"), app1);

            Infragistics.Win.Appearance app2 = new Infragistics.Win.Appearance();
            app2.BackColor = Color.Green; app2.ForeColor = Color.Black;
            conditionValueAppearance1.Add(new OperatorCondition(ConditionOperator.Contains, "Low"), app2);

            Infragistics.Win.Appearance app3 = new Infragistics.Win.Appearance();
            app3.BackColor = Color.Orange; app3.ForeColor = Color.Black;
            conditionValueAppearance1.Add(new OperatorCondition(ConditionOperator.Contains, "Moderate"), app3);

            Infragistics.Win.Appearance app4 = new Infragistics.Win.Appearance();
            app4.BackColor = Color.Red; app4.ForeColor = Color.Black;
            conditionValueAppearance1.Add(new OperatorCondition(ConditionOperator.Contains, "High"), app4);

            Infragistics.Win.Appearance app5 = new Infragistics.Win.Appearance();
            app5.BackColor = Color.DarkRed; app5.ForeColor = Color.Black;
            conditionValueAppearance1.Add(new OperatorCondition(ConditionOperator.Contains, "Very High"), app5);

            // The conditional appearance is attached to the Value column of the dropdown's band,
            // so each listed level shows in its color.
            ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Value"].ValueBasedAppearance = conditionValueAppearance1;
        }

        /// <summary>
        /// Fills report columns from saved default settings. It has no awaits, so it runs through
        /// synchronously when called.
        /// </summary>
        private async Task loadDefaultValues()
        {
            updateColumn("Office/Org", Settings.Default.RepPOAMvalOfficeOrg);
            updateColumn("Resources", Settings.Default.RepPOAMvalResources);
            // The same Resources setting goes into both column names.
            updateColumn("Resources Required", Settings.Default.RepPOAMvalResources);

            uceDatesStatusChange();
            uceMilestoneDateStatusChange();

            // For each risk column there are four calls, one per severity band. Each call passes
            // the setting saved for that band and the level label: Very High, High (CAT I),
            // Moderate (CAT II), Low (CAT III).
            updateColumnByCAT("Severity", Settings.Default.RepPOAMRAsevVeryHigh, "Very High");
            updateColumnByCAT("Severity", Settings.Default.RepPOAMRAsevCatI, "High");
            updateColumnByCAT("Severity", Settings.Default.RepPOAMRAsevCatII, "Moderate");
            updateColumnByCAT("Severity", Settings.Default.RepPOAMRAsevCatIII, "Low");

            updateColumnByCAT("Relevance of Threat", Settings.Default.RepPOAMRArelevanceVeryHigh, "Very High");
            updateColumnByCAT("Relevance of Threat", Settings.Default.RepPOAMRArelevanceCatI, "High");
            updateColumnByCAT("Relevance of Threat", Settings.Default.RepPOAMRArelevanceCatII, "Moderate");
            updateColumnByCAT("Relevance of Threat", Settings.Default.RepPOAMRArelevanceCatIII, "Low");

            updateColumnByCAT("Impact", Settings.Default.RepPOAMRAimpactVeryHigh, "Very High");
            updateColumnByCAT("Impact", Settings.Default.RepPOAMRAimpactCatI, "High");
            updateColumnByCAT("Impact", Settings.Default.RepPOAMRAimpactCatII, "Moderate");
            updateColumnByCAT("Impact", Settings.Default.RepPOAMRAimpactCatIII, "Low");

            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Settings.Default.RepPOAMRAresidualVeryHigh, "Very High");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Settings.Default.RepPOAMRAresidualCatI, "High");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Settings.Default.RepPOAMRAresidualCatII, "Moderate");
            updateColumnByCAT("Resulting Residual Risk after Proposed Mitigations", Settings.Default.RepPOAMRAresidualCatIII, "Low");

            // Likelihood is computed from Severity and Relevance of Threat, so it has to come
            // after both are filled above.
            updateCalculatedCol("Likelihood", "Severity", "Relevance of Threat");
            // Residual Risk Level reads the Likelihood just computed, together with Impact. Moving
            // this line above the previous one would make it read Likelihood before it is updated.
            updateCalculatedCol("Residual Risk Level", "Likelihood", "Impact");

            updateColumn("Predisposing Conditions", Settings.Default.RepPOAMPredisposing);
            updateColumn("Threat Description", Settings.Default.RepPOAMThreatDescription);
            updateColumn("Recommendations", Settings.Default.RepPOAMRecommendation);
            updateColumn("Identification Source", Settings.Default.RepPOAMIDSource);

        }

        /// <summary>
        /// Applies the current theme. It runs at Load and again on every style change, so it only
        /// sets values and never adds controls.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugPOAM);
            ugPOAM.Font = Settings.Default.FontGrid;

            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;
            // The title uses the general font two points larger and in bold. For example, a
            // 9-point font gives an 11-point bold title.
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await style.styleButtonDash(ubtnTruncatedFields);
            BackColor = Settings.Default.ColorSubTab;
            await style.styleButton(ubtnExportExcel);

            // These are the same four group boxes, in the same order, that the tour steps 1 to 4
            // expand.
            UltraExpandableGroupBox[] groupboxes = { ultraExpandableGroupBox1, ultraExpandableGroupBox2, ultraExpandableGroupBox3, ultraExpandableGroupBox4 };
            foreach (UltraExpandableGroupBox groupbox in groupboxes)
            {
                await style.styleUltraExpGrpBox(groupbox);
            }

            UltraTextEditor[] txtboxes = {utxteDateExported, utxteExportedBy, utxteDoDComponent, utxteSystemProj, utxteDoDReg, utxteSystemType, utxtePOCName, utxtePOCphone, utxtePOCemail, utxteOMBprojID, utxteSecCosts,
                utxteValOffice, utxteValPOCfirstname, utxteValPOClastname, utxteValPOCemail, utxteValPOCphone, utxteValResources, utxteCompDate, utxteDateVeryHigh, utxteDateCatI, utxteDateCatII, utxteDateCatIII,
            utxteMilestoneDate, utxteMilestoneDateVeryHigh, utxteMilestoneDateCatI, utxteMilestoneDateCatII, utxteMilestoneDateCatIII, utxteMilestoneDateAllDate, utxteMilestoneDateVeryHighDate,
            utxteMilestoneDateCatIDate, utxteMilestoneDateCatIIDate, utxteMilestoneDateCatIIIDate,utxtePredisposing, utxteClassification, utxteRecommendation, utxteThreatDescription, utxteIDSource};

            foreach (UltraTextEditor txtbox in txtboxes)
            {
                await style.styleUltraTextEditor(txtbox);
            }

            UltraCombo[] combos = { ucmboRAsevVeryHigh, ucmboRAsevCatI, ucmboRAsevCatII, ucmboRAsevCatIII,
            ucmboRArelevanceVeryHigh,ucmboRArelevanceCatI, ucmboRArelevanceCatII, ucmboRArelevanceCatIII,
            ucmboRAimpactVeryHigh, ucmboRAimpactCatI, ucmboRAimpactCatII, ucmboRAimpactCatIII,
            ucmboRAresidualVeryHigh, ucmboRAresidualCatI, ucmboRAresidualCatII, ucmboRAresidualCatIII, ucmboSeverityCheckType, ucmboPOAMtemplate };

            // The combos get their font and colors set directly, from the checklist background and
            // text colors, instead of through a style helper.
            foreach (UltraCombo combo in combos)
            {
                combo.Font = Settings.Default.FontAllOther;
                combo.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
                combo.Appearance.ForeColor = Settings.Default.ColorChecklistText;
            }

            UltraCheckEditor[] checkboxes = { uceDatesSev, uceMilestoneDatesSev, uchkeAddDetails, uchkeAddComments, uchkePlanMitigation};
            foreach (UltraCheckEditor checkbox in checkboxes)
            {
                // Check boxes and labels use a new bold copy of the general font, built from its
                // name and size, so the shared settings font is left as it is.
                checkbox.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size, FontStyle.Bold);
            }

            UltraLabel[] labels = { ulblDateExported,ulblDoDComp, ulblDoDReg, ulblCompDate, ulblExportedBy, ulblCompDate,
            ulblValPOCfirstname,ulblValPOClastname,ulblValPOCemail,ulblValPOCphone,
            ulblMilestoneDate, ulblMilestoneDateAll, ulblMilestoneDateVeryHigh, ulblMilestoneDateCatI, ulblMilestoneDateCatII, ulblMilestoneDateCatIII, ulblMilestoneDateI,
            ulblMilestoneDateII, ulblMilestoneDateIII, ulblMilestoneDateVeryHighDate, ulblVeryHigh, ulblDateCatI, ulblDateCatII, ulblDateCatIII,
            ulblRAVimpact, ulblRAVimpactVeryHigh, ulblRAVimpactCATI, ulblRAVimpactCATII, ulblRAVimpactCATIII,
            ulblRAVrelevance, ulblRAVrelevanceVeryHigh, ulblRAVrelevanceCATI, ulblRAVrelevanceCATII, ulblRAVrelevanceCATIII,
            ulblRAVresidual, ulblRAVresidualVeryHigh, ulblRAVresidualCATI,ulblRAVresidualCATII, ulblRAVresidualCATIII,
            ulblRAVimpact, ulblRAVimpactVeryHigh, ulblRAVimpactCATI, ulblRAVimpactCATII, ulblRAVimpactCATIII,
            ulblRAVseverity, ulblRAVseverityVeryHigh, ulblRAVseverityCATI,ulblRAVseverityCATII, ulblRAVseverityCATIII,
            ulblClassification, ulblPredisposing, ulblThreatDescription, ulblRecommendation, ulblSeverityCheckIDType, ulblPOAMtype, ulblIdentificationSource };
            // Labels take the sub-tab text color, the same one used for the title, so they stand
            // out against the sub-tab background set above.
            foreach (UltraLabel label in labels)
            {
                label.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size, FontStyle.Bold);
                label.ForeColor = Settings.Default.ColorTextSubTab;
            }

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The report grid. Its data source is the template table bound during load, and its look
        /// comes from the style preset in SetColors.
        /// </summary>
        private UltraGrid ugPOAM;
        private UltraButton ubtnExportExcel;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraLabel ulblTitle;
        private UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// First of the four tour group boxes, expanded by tour step 1.
        /// </summary>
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
        /// <summary>
        /// Second tour group box, expanded by tour step 2.
        /// </summary>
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
        private UltraDataSource ultraDataSource1;
        /// <summary>
        /// The risk-level list filled and colored by bindUltraDropdown.
        /// </summary>
        private UltraDropDown ultraDropDown1;
        private UltraButton ubtnHelpExport;
        private UltraGridExcelExporter ultraGridExcelExporter2;
        /// <summary>
        /// Third tour group box, expanded by tour step 3. It holds the per-band risk combos.
        /// </summary>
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
        /// <summary>
        /// Fourth tour group box, expanded by tour step 4.
        /// </summary>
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
        private System.Windows.Forms.CheckBox chkboxControltoAP;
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
        private System.Windows.Forms.CheckBox chkboxSplitControls;
        private UltraTextEditor utxteMilestoneDateAllDate;
        private UltraLabel ulblMilestoneDateAll;
        /// <summary>
        /// Styled with the other combos in SetColors.
        /// </summary>
        private UltraCombo ucmboSeverityCheckType;
        private UltraTextEditor utxteDateVeryHigh;
        private UltraDataSource ultraDataSource2;
        private UltraLabel ulblVeryHigh;
        private UltraTextEditor utxteMilestoneDateVeryHighDate;
        private UltraLabel ulblMilestoneDateVeryHighDate;
        private UltraTextEditor utxteMilestoneDateVeryHigh;
        private UltraLabel ulblMilestoneDateVeryHigh;
        private UltraLabel ulblSeverityCheckIDType;
        private UltraLabel ulblPOAMtype;
        /// <summary>
        /// Styled with the other combos. The template used at load comes from the saved setting,
        /// not from this control.
        /// </summary>
        private UltraCombo ucmboPOAMtemplate;
        private UltraDataSource ultraDataSource3;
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

    }
}
