/*
 * Shows a two-pane browser of imported plan-of-action entries: a left grid lists one row per
 * entry, and the right pane shows the full details of whichever row is active. ugVuln_loadData
 * builds the grid from tablesPOAM._dtpoam, applying the free-text filter from ufteFilter and, in
 * popup mode, a match on currvulnid or currruleid. Activating a row runs loadChecklistdata, which
 * reads the matching rows of tablesPOAM._dtpoamimport into labels, rich text boxes and the
 * milestones grid, then resizeVulnArea fits the group boxes to their text. SetColors applies the
 * configured colours and fonts at load and again on every style change raised by ucOptions.
 * Buttons open the entry on a configured web site, open a matching checklist row from
 * tablesCKL._dtCKL, or reopen this control in its own window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.DataTables;

namespace ZentaTia {
    public partial class uceMASSChecklist : BaseUserControl {
        #region Private Variables

        /// <summary>
        /// Backing field for isPopup; when true, ugVuln_loadData hides the new-window button and
        /// may narrow the rows to the ids below.
        /// </summary>
        private bool popup;

        #endregion

        #region Public Properties

        public bool isPopup {
            get => popup;
            set => popup = value;
        }

        /// <summary>
        /// Security-check value to match in popup mode; filtering happens only when both this and
        /// currruleid are non-null.
        /// </summary>
        public string currvulnid { get; set; }

        /// <summary>
        /// Second accepted Security Checks value in popup mode; a row is kept if its value equals
        /// either id.
        /// </summary>
        public string currruleid { get; set; }

        #endregion

        #region Constructor

        public uceMASSChecklist() {
            InitializeComponent();
        }

        #endregion

        #region Main Form Methods

        /// <summary>
        /// Starts both setup tasks before awaiting either, so the event wiring and the styling run
        /// side by side on the UI thread up to their first awaits.
        /// </summary>
        private async void uceMASSChecklist_Load(object sender, EventArgs e) {
            Task t1 = loadEvents();
             Task t2 = SetColors();
            await Task.WhenAll(t1, t2);
        }

        private async Task loadEvents() {
            // Subscribes a re-style on every options change, so colours and fonts follow the
            // settings without reloading the data.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            Dock = DockStyle.Fill;
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            // Assigning the placeholder raises TextChanged, which reloads the grid;
            // ugVuln_loadData treats this exact text as "no filter".
            ufteFilter.Text = "Filter POA&M entries ...";
            pbFilter.Visible = Style.filterState(ugMilestones); 
        }

        private void uceMASSChecklist_VisibleChanged(object sender, EventArgs e) {
            // Runs only when the control becomes visible, so each return to the view rebuilds the
            // grid from the current POA&M table.
            if (!Visible) return;
            ugVuln_loadData();
            // The viewer-comments box is hidden every time the view is shown, even though
            // SetColors and the resize code still style and size it.
            uegbPVComments.Visible = false;
            Style style = new Style();
            style.columnsHidden(ugVulns, ubtnColChoose);
        }

        /// <summary>
        /// Applies colours and fonts from the application settings to both grids, the toolbar
        /// buttons, every detail group box, rich text box and label. It is safe to run repeatedly,
        /// because each pass only overwrites appearance properties.
        /// </summary>
        private async Task SetColors() {
            Style style = new Style();

            await style.applyPreset(ugVulns);
            await style.applyPreset(ugMilestones);

            ugVulns.Font = Properties.Settings.Default.FontGrid;
            ugMilestones.Font = Properties.Settings.Default.FontGrid;

            await style.styleLabel(ulblOpenIneMASS);

            Infragistics.Win.Misc.UltraButton[] buttonstyle = {
                ubtnClrFltrs, ubtnColChoose, ubtnReset
            };
            foreach (Infragistics.Win.Misc.UltraButton button in buttonstyle) await style.styleButtonGrid(button);

            Infragistics.Win.Misc.UltraExpandableGroupBox[] ugbParallel = {
                uegbCVDesc,
                uegbPVComments,
                uegbComments,
                uegbAssess,
                uegbDevices,
                uegbImpact,
                uegbMain,
                uegbMitigations,
                uegbPredisposing,
                uegbRecommendations,
                uegbThreat
            };
            // The loop bodies run on the enumerating thread as items are yielded; without
            // AsOrdered the boxes may be handled in any order, which does not matter here because
            // each step is independent.
            foreach (Infragistics.Win.Misc.UltraExpandableGroupBox ueg in ugbParallel.AsParallel()) {
                ueg.HeaderAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ueg.HeaderAppearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ueg.ContentAreaAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ueg.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ueg.Font = Properties.Settings.Default.FontChecklist;
            }

            RichTextBox[] rtbParallel = {
                rtbCVD,
                rtbPVComments,
                rtbDevices,
                rtbComments,
                rtbImpact,
                rtbMitigations,
                rtbPredisposing,
                rtbRecommendations,
                rtbThreat
            };
            foreach (RichTextBox rtbp in rtbParallel.AsParallel()) {
                rtbp.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                rtbp.ForeColor = Properties.Settings.Default.ColorChecklistText;
                rtbp.Font = Properties.Settings.Default.FontChecklist;
            }

            Infragistics.Win.Misc.UltraLabel[] ulblParallel = {
                ulblSecChecks, ulblSecChecksVal, ulblSecControl, ulblSecControlVal, ulblOffice, ulblOfficeVal,
                ulblResources, ulblResourcesVal, ulblSev, ulblSevVal, ulblSource, ulblSourceVal, ulblSummary,
                ulblSummaryVal, ulblDateIdentified, ulblDateIdentifiedVal, ulblActualCost, ulblActualCostVal
            };
            foreach (Infragistics.Win.Misc.UltraLabel uLabel in ulblParallel.AsParallel()) {
                uLabel.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                uLabel.ForeColor = Properties.Settings.Default.ColorChecklistText;
                // A new bold font is built for each label from the checklist font's family and
                // size, so the value labels stay bold whatever style the setting holds.
                var fontbold = new Font(Properties.Settings.Default.FontChecklist.FontFamily,
                    Properties.Settings.Default.FontChecklist.Size, FontStyle.Bold);
                uLabel.Font = fontbold;
            }

            Label[] lblParallel = {
                lblSeverity, lblImpact, lblLikelihood, lblRelevance, lblResidual, lblResultingrisk
            };
            foreach (Label uLabel in lblParallel.AsParallel()) {
                uLabel.Font = Properties.Settings.Default.FontChecklist;
                uLabel.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                uLabel.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }

            Label[] lblParallelGrid = {
                lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk,
                lblAssessResultingRisk
            };
            // Only the colours are reset here; loadChecklistdata later recolours these labels by
            // their risk text.
            foreach (Label uLabel in lblParallelGrid.AsParallel()) {
                uLabel.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                uLabel.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }


            await style.styleUltraFormattedTextEditor(ufteFilter);
        }

        /// <summary>
        /// Rebuilds the left grid from scratch. It projects each POA&amp;M row into a fixed-column
        /// table, optionally narrows it for popup mode, applies the text filter, binds the table,
        /// and then hides columns. If the source table is empty, it returns early and leaves the
        /// previous binding in place.
        /// </summary>
        private async Task ugVuln_loadData() {
            if (tablesPOAM._dtpoam.Rows.Count == 0) {
                return;
            }

            // Comments, Mitigations and CVD exist in this table only so that the RowFilter below
            // can search them; they are hidden further down.
            var dtConfig = new DataTable();
            dtConfig.Columns.Add("Security Checks");
            dtConfig.Columns.Add("Summary");
            dtConfig.Columns.Add("POA&M Status");
            dtConfig.Columns.Add("Security Control Number");
            dtConfig.Columns.Add("*Control");
            dtConfig.Columns.Add("*Control Family");
            dtConfig.Columns.Add("Source");
            dtConfig.Columns.Add("Date Identified");
            dtConfig.Columns.Add("Scheduled Completion Date");
            dtConfig.Columns.Add("Raw Severity");
            dtConfig.Columns.Add("Actual Cost");
            dtConfig.Columns.Add("ID");
            dtConfig.Columns.Add("Comments");
            dtConfig.Columns.Add("Mitigations");
            dtConfig.Columns.Add("CVD");

            DataTable dtpoam = tablesPOAM._dtpoam;

            // Local helper functions to safely get values using one or more headers
            string GetValue(DataRow row, params string[] names) {
                // Picks the first listed header that exists in the table, not the first one with a
                // value. If "Controls / APs" is present but null for a row, the result is empty
                // even when the alternate column holds text.
                string name = names.FirstOrDefault(n => dtpoam.Columns.Contains(n));
                if (name != null && !row.IsNull(name)) {
                    return row[name].ToString();
                }
                return string.Empty;
            }

            // DateTime cells are written as yyyy-MM-dd, for example 2020-03-05. Any other cell
            // type, such as a text date, is passed through unchanged, and a missing column or null
            // cell gives an empty string.
            string GetDateValue(DataRow row, string name) {
                if (!dtpoam.Columns.Contains(name) || row.IsNull(name)) {
                    return string.Empty;
                }
                DateTime date;
                object val = row[name];
                if (val is DateTime dtVal) {
                    date = dtVal;
                } else {
                    return row[name].ToString();
                }
                return date.ToString("yyyy-MM-dd");
            }

            var result = from DataRow g in dtpoam.AsEnumerable()
                         select new {
                             // Each source row becomes one anonymous record. Alternate header
                             // names cover import layouts whose column titles differ.
                             id = GetValue(g, "ID"),
                             seccheck = GetValue(g, "Security Checks"),
                             summary = GetValue(g, "Summary"),
                             seccontrol = GetValue(g, "Controls / APs", "Security Control Number (NC/NA controls only)"),
                             control = GetValue(g, "*Control"),
                             confamily = GetValue(g, "*Control Family"),
                             source = GetValue(g, "Identification Source Details"),
                             dateidentified = GetDateValue(g, "Date Identified"),
                             completiondate = GetDateValue(g, "POA&M Scheduled Completion Date"),
                             status = GetValue(g, "POA&M Status"),
                             rawseverity = GetValue(g, "Raw Severity"),
                             actualcost = GetValue(g, "Actual Cost"),
                             comments = GetValue(g, "Comments"),
                             mitigations = GetValue(g, "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations"),
                             cvd = GetValue(g, "Control Vulnerability Description")
                         };

            var list = result.ToList();
            if (popup) {
                ubtnNewWindow.Visible = false;
                if (currvulnid != null && currruleid != null) {
                    // Compares only the Security Checks value, by exact string equality, against
                    // either id; rows that match neither id are dropped.
                    list = list.Where(w => w.seccheck == currvulnid || w.seccheck == currruleid).ToList();
                }
            }

            foreach (var v in list) {
                // Argument order must match the column order added to dtConfig above, because
                // Rows.Add fills by position.
                dtConfig.Rows.Add(v.seccheck, v.summary, v.status, v.seccontrol, v.control, v.confamily, v.source,
                    v.dateidentified, v.completiondate, v.rawseverity, v.actualcost, v.id, v.comments,
                    v.mitigations, v.cvd);
            }

            dtConfig.DefaultView.RowFilter = null;

            // The placeholder text and an empty box both mean "show everything"; any other text
            // filters rows whose CVD, Summary, Comments or Mitigations contain it.
            if (ufteFilter.Text != "Filter POA&M entries ..." && ufteFilter.Text != "") {
                // A typed O'Brien becomes O''Brien, so the quote stays inside the filter's string
                // literal instead of ending it.
                string filter = ufteFilter.Text.Replace("'", "''"); // Escape apostrophes
                dtConfig.DefaultView.RowFilter = $"CVD Like '%{filter}%' or Summary Like '%{filter}%' or " +
                                                 $"Comments Like '%{filter}%' or Mitigations Like '%{filter}%'";
                pbFilter.Show();
            }

            // Binding the new table raises the grid's layout initialisation, so the column
            // settings below must come after this line to find the band's columns.
            ugVulns.DataSource = dtConfig;

            if (ugVulns != null) {
                var hideCols = new[] { "Comments", "Mitigations", "CVD" };
                foreach (string col in hideCols) {
                    // Hiding these and excluding them from the column chooser keeps the
                    // search-only text columns out of the user's view and out of the chooser list.
                    ugVulns.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    ugVulns.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser =
                        Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }

                foreach (var colname in Properties.Settings.Default.HiddenColeMASSPOAMChecklist.Cast<string>()
                             .ToArray()) {
                    // Saved hidden-column names that are not in this table are skipped instead of
                    // being looked up, so stale settings do no harm.
                    if (!ugVulns.DisplayLayout.Bands[0].Columns.Exists(colname)) continue;
                    ugVulns.DisplayLayout.Bands[0].Columns[colname].Hidden = true;
                }
            }

            await Style.setGridPromptTotal(ugVulns);
            // Sizes columns to the rows currently visible, which after filtering may be only a
            // subset of the data.
            ugVulns.DisplayLayout.PerformAutoResizeColumns(false,
                Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void ugVulns_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e) {
        }

        private void ugVulns_AfterRowActivate(object sender, EventArgs e) {
            // Group-by header rows carry no entry, so the detail pane is cleared; a data row loads
            // its details.
            if (ugVulns.ActiveRow.IsGroupByRow) {
                resetChecklistArea();
            }
            else {
                if (ugVulns.ActiveRow.Cells != null) {
                    loadChecklistdata();
                }
            }
        }

        /// <summary>
        /// Fills the right pane for the active grid row. It uses the row's ID to find the matching
        /// import rows, copies the first one's fields into the labels and text boxes, and builds
        /// the milestones grid from every import row with that ID. Then it colours the assessment
        /// labels and resizes the sections.
        /// </summary>
        private async void loadChecklistdata() {
            string id = ugVulns.ActiveRow.Cells["ID"].Value.ToString();

            // The View CKL button is hidden first and shown again only when a checklist row
            // matches this entry's Security Checks value.
            ubtnViewCKL.Hide();
            string securityCheck = ugVulns.ActiveRow.Cells["Security Checks"].Value.ToString();
            var ruleid = await GetCKLRuleID(securityCheck);
            if (ruleid != null) {
                ubtnViewCKL.Show();
            }

            DataTable dtConfig = tablesPOAM._dtpoamimport;

            string descriptionColumn = tablesPOAM.FindImportColumn(new[] {
                "Vulnerability Description",
                "Control Vulnerability Description"
            });

            // If the import has neither description header, the pane keeps whatever the previous
            // row showed.
            if (descriptionColumn == null) {
                return;
            }

            // Like with no wildcards is an exact comparison, so rows whose description is exactly
            // two double-quote characters are skipped; the ID is quote-escaped the same way as the
            // grid filter.
            DataRow[] selected = dtConfig.Select("[" + descriptionColumn + "] Not Like '\"\"' AND ID = '" + id.Replace("'", "''") + "'");
            if (selected.Length <= 0) {
                return;
            }

            // Only the first qualifying row feeds the detail fields; any further rows with the
            // same ID contribute only milestones.
            DataRow item = selected[0];

            // Use helper to safely pull from multiple possible header names
            ulblSecChecksVal.Text = tablesPOAM.GetImportRowValue(item, "Security Checks");
            ulblOfficeVal.Text = tablesPOAM.GetImportRowValue(item, "Office/Org");
            ulblSecControlVal.Text = tablesPOAM.GetImportRowValue(item,
                "Controls / APs",
                "Security Control Number (NC/NA controls only)");
            rtbDevices.Text = tablesPOAM.GetImportRowValue(item, "Devices Affected");
            ulblResourcesVal.Text = tablesPOAM.GetImportRowValue(item,
                "Resources",
                "Resources Required");
            ulblSourceVal.Text = tablesPOAM.GetImportRowValue(item, "Identification Source Details");
            ulblSevVal.Text = tablesPOAM.GetImportRowValue(item, "Raw Severity");
            ulblSummaryVal.Text = tablesPOAM.GetImportRowValue(item, "Summary");
            // The identified date is read as text and then passed through FormatPOAMDate for
            // display.
            ulblDateIdentifiedVal.Text = tablesPOAM.FormatPOAMDate(tablesPOAM.GetImportRowValue(item, "Date Identified"));
            ulblActualCostVal.Text = tablesPOAM.GetImportRowValue(item, "Actual Cost");
            // The description is read straight from the column found above, so it uses whichever
            // header name the import has.
            rtbCVD.Text = item[descriptionColumn].ToString();
            rtbComments.Text = tablesPOAM.GetImportRowValue(item, "Comments");
            rtbMitigations.Text = tablesPOAM.GetImportRowValue(item,
                "Mitigations (in-house and in conjunction with the Navy CSSP)",
                "Mitigations");
            rtbPredisposing.Text = tablesPOAM.GetImportRowValue(item, "Predisposing Conditions");
            rtbImpact.Text = tablesPOAM.GetImportRowValue(item, "Impact Description");
            rtbRecommendations.Text = tablesPOAM.GetImportRowValue(item, "Recommendations");
            rtbThreat.Text = tablesPOAM.GetImportRowValue(item, "Threat Description");

            // Use the same helper to read the assessment columns
            lblAssessSeverity.Text = tablesPOAM.GetImportRowValue(item, "Severity");
            lblAssessImpact.Text = tablesPOAM.GetImportRowValue(item, "Impact");
            lblAssessLikelihood.Text = tablesPOAM.GetImportRowValue(item, "Likelihood");
            lblAssessRisk.Text = tablesPOAM.GetImportRowValue(item, "Residual Risk Level");
            lblAssessResultingRisk.Text = tablesPOAM.GetImportRowValue(item,
                "Resulting Residual Risk after Proposed Mitigations");
            lblAssessRelevance.Text = tablesPOAM.GetImportRowValue(item, "Relevance of Threat");

            // Milestones section
            var dt = new DataTable();
            dt.Columns.Add("Milestone ID", typeof(string));
            dt.Columns.Add("Milestone Description", typeof(string));
            dt.Columns.Add("Milestone Status", typeof(string));
            dt.Columns.Add("Milestone Status Comments", typeof(string));
            dt.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            dt.Columns.Add("Milestone Completion Date", typeof(string));

            // Every import row with this ID becomes one milestone line, including the row already
            // used for the details.
            var query = from item2 in dtConfig.AsEnumerable()
                where item2.Field<string>("ID") == id
                select new {
                    milestoneid = item2.Field<string>("Milestone ID"),
                    milestone = item2.Field<string>("Milestone Description"),
                    status = item2.Field<string>("Milestone Status"),
                    statuscomments = item2.Field<string>("Milestone Status Comments"),
                    schedcompdate = item2.Field<string>("Milestone Scheduled Completion Date"),
                    compdate = item2.Field<string>("Milestone Completion Date")
                };

            foreach (var item1 in query.ToList()) {
                dt.Rows.Add(item1.milestoneid, item1.milestone, item1.status, item1.statuscomments,
                    item1.schedcompdate, item1.compdate);
            }

            ugMilestones.DataSource = dt;

            // Color risk assessment labels
            Label[] lblParallelGrid = {
                lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk,
                lblAssessResultingRisk
            };
            foreach (Label uLabel in lblParallelGrid.AsParallel()) {
                // Text outside these five exact values leaves the label's current colours in
                // place. Each match overwrites them: for example "High" gives white text on red.
                if (uLabel.Text == "Very High") {
                    uLabel.BackColor = Color.DarkRed;
                    uLabel.ForeColor = Color.White;
                }

                if (uLabel.Text == "High") {
                    uLabel.BackColor = Color.Red;
                    uLabel.ForeColor = Color.White;
                }

                if (uLabel.Text == "Moderate") {
                    uLabel.BackColor = Color.DarkOrange;
                    uLabel.ForeColor = Color.White;
                }

                if (uLabel.Text == "Low") {
                    uLabel.BackColor = Color.DarkGreen;
                    uLabel.ForeColor = Color.White;
                }

                if (uLabel.Text == "Very Low") {
                    uLabel.BackColor = Color.LightGreen;
                    uLabel.ForeColor = Color.White;
                }
            }

            // Resizing runs after the text is set, because the heights depend on how many lines
            // the new text takes.
            resizeVulnArea();
        }

        /// <summary>
        /// Sets the height of the main info box from the checklist font and the wrapped summary,
        /// then sizes each text section to its content. The risk assessment box is not in the list,
        /// so it keeps its designed size.
        /// </summary>
        private async Task resizeVulnArea() {
            var height = Properties.Settings.Default.FontChecklist.Height;
            // For example, a panel 941 wide, a "Summary:" label 60 wide and horizontal margins of
            // 8 each leave 941 - 60 - 8 - 8 - 10 = 855 for the value text.
            var summaryTextAreaAvailable = flowLayoutPanel2.ClientSize.Width
                                           - ulblSummary.Width
                                           - ulblSummary.Margin.Horizontal
                                           - ulblSummaryVal.Margin.Horizontal
                                           - 10; // a little extra slack for scrollbar/borders
            // Capping the width with no height limit makes the summary wrap. The floor of 100
            // keeps it usable when the panel is narrow.
            ulblSummaryVal.MaximumSize = new Size(Math.Max(summaryTextAreaAvailable, 100), 0);
            var preferred = ulblSummaryVal.GetPreferredSize(new Size(ulblSummaryVal.MaximumSize.Width, 0));
            var summaryHeight = preferred.Height + ulblSummaryVal.Margin.Vertical;
            // With a font height of 16 and a one-line summary needing 24, the box height is 16*8 +
            // 44 + max(24, 32) = 204; a longer summary raises the last term.
            uegbMain.Height = height * 8 + 44 + Math.Max(summaryHeight, height * 2);

            Infragistics.Win.Misc.UltraExpandableGroupBox[] ugbParallel = {
                uegbCVDesc,
                uegbPVComments,
                uegbComments,
                uegbDevices,
                uegbImpact,
                uegbMitigations,
                uegbPredisposing,
                uegbRecommendations,
                uegbThreat
            };
            foreach (Infragistics.Win.Misc.UltraExpandableGroupBox ueg in ugbParallel) {
                await resizeUltraExGroupBox(ueg);
            }
        }

        private async Task resizeUltraExGroupBox(Infragistics.Win.Misc.UltraExpandableGroupBox uegb) {
            // Each panel holds a single rich text box from the designer; if more were added, the
            // last one would set the height.
            foreach (RichTextBox rtb in uegb.Panel.Controls) {
                // GetLineFromCharIndex at the end of the text gives the zero-based index of the
                // last line, so three lines give 2 + 3 = 5 rows. With a 15-pixel font that is 16*5
                // + 40 = 120 pixels.
                int numlines = rtb.GetLineFromCharIndex(rtb.TextLength) + 3;
                var height = rtb.Font.Height + 1;
                uegb.Height = height * numlines + 40;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Opens the column chooser without blocking; the layout is saved only when the dialog
        /// closes.
        /// </summary>
        private void ubtnColChoose_Click(object sender, EventArgs e) {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog ccd = Style.colChooserDialog(ugVulns);
            ccd.FormClosing += ColumnChoose_FormClosing;
            ccd.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e) {
            Infragistics.Win.UltraWinGrid.UltraGrid _ugVulns = ugVulns;
            Style style = new Style();
            // Saves the grid layout under this control's Name, then refreshes the chooser button
            // to reflect any hidden columns.
            style.SaveGridAsXML(_ugVulns, Name);
            style.columnsHidden(_ugVulns, ubtnColChoose);
        }

        private void ufteFilter_TextChanged(object sender, EventArgs e) {
            // Every keystroke rebuilds and refilters the whole grid table, and so does each
            // programmatic change to the text.
            ugVuln_loadData();
        }

        private void ufteFilter_Enter(object sender, EventArgs e) {
            // Acts only while the placeholder is showing. Clearing it raises TextChanged, so the
            // grid reloads with no text filter.
            if (ufteFilter.Text != "Filter POA&M entries ...") return;
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
            pbFilter.Visible = Style.filterState(ugVulns);
        }

        /// <summary>
        /// The X button restores the placeholder, which reloads the grid unfiltered through
        /// TextChanged.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Filter POA&M entries ...";
            pbFilter.Hide();
        }

        /// <summary>
        /// Resets the text filter through the placeholder, and then also removes the grid's own
        /// column filters and grouping, which the text box does not control.
        /// </summary>
        private async void ubtnClrFltrs_Click(object sender, EventArgs e) {
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Filter POA&M entries ...";

            // Clear all filters from all bands
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ugVulns.DisplayLayout.Bands) {
                band.ColumnFilters.ClearAllFilters();
            }

            // Clear any Group By columns
            ugVulns.DisplayLayout.ClearGroupByColumns();

            // Hide the filter icon (no filters remain)
            pbFilter.Hide();

            // Update the grid prompt
            await Style.setGridPromptTotal(ugVulns);
        }


        /// <summary>
        /// Opens the active entry's edit page on the configured site.
        /// </summary>
        private void ubtnEdit_Click(object sender, EventArgs e) {
            const string lnkpath = "/App/CA/ManageWeakness/";
            openURL(lnkpath);
        }

        private void ubtnView_Click(object sender, EventArgs e) {
            const string lnkpath = "/App/CA/ViewVulnerability/";
            openURL(lnkpath);
        }

        /// <summary>
        /// Builds the address as the POAMurl setting + lnkpath + the active row's ID; for example
        /// base + "/App/CA/ViewVulnerability/" + "42". The outer catch covers failures while
        /// reading the ID, such as no active row, and the inner one covers failures to launch the
        /// address.
        /// </summary>
        private void openURL(string lnkpath) {
            if (Properties.Settings.Default.POAMurl != "") {
                try {
                    string id = ugVulns.ActiveRow.Cells["ID"].Value.ToString();
                    string openurl = Properties.Settings.Default.POAMurl + lnkpath + id;
                    try {
                        System.Diagnostics.Process.Start(openurl);
                    }
                    catch {
                        MessageBox.Show($"Unable to open {openurl}");
                    }
                }
                catch {
                    MessageBox.Show("Could not create URL to open");
                }
            }
            else {
                MessageBox.Show("No URL defined. Please enter an URL by going to the options tab.");
            }
        }

        /// <summary>
        /// Hosts a fresh instance of this control in a new window. Because both ids are null, the
        /// popup shows every entry unfiltered, and only its new-window button is hidden.
        /// </summary>
        private void ubtnNewWindow_Click(object sender, EventArgs e) {
            Form _form = new Form();
            uceMASSChecklist _toppt = new uceMASSChecklist();
            _toppt.isPopup = true;
            _toppt.currvulnid = null;
            _toppt.currruleid = null;
            _form.Controls.Add(_toppt);
            // The form manager gives the window its styled caption bar, using the same settings as
            // the main view.
            Infragistics.Win.UltraWinForm.UltraFormManager fm =
                new Infragistics.Win.UltraWinForm.UltraFormManager();
            fm.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            fm.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints =
                Properties.Settings.Default.FontAllOther.SizeInPoints;
            fm.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.None;
            fm.FormStyleSettings.Caption = "eMASS POA&M - Checklist View";
            fm.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            _form.ShowIcon = false;
            _toppt.ubtnNewWindow.Hide();
            fm.Form = _form;
            _form.BackColor = Properties.Settings.Default.ColorSubTab;
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.Size = new Size(800, 600);
            _form.Show();
        }

        /// <summary>
        /// Refreshes the grid's row-count prompt each time a data source is bound.
        /// </summary>
        private async void ugVulns_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            await Style.setGridPromptTotal(ugVulns);
        }

        private void ubtnHelp_Click(object sender, EventArgs e) {
            // Shows the help popup anchored to the clicked button.
            classPopupHelp.popupHelp("62-001").Show((Control)(sender as Infragistics.Win.Misc.UltraButton));
        }

        private async void ubtnViewCKL_Click(object sender, EventArgs e) {
            string securityCheck = ugVulns.ActiveRow.Cells["Security Checks"].Value.ToString();
            await openChecklist(securityCheck);
        }

        /// <summary>
        /// Opens the checklist row that matches a security check in a separate window. It stops
        /// with a message when no checklists are loaded or when no rule id matches.
        /// </summary>
        private async Task openChecklist(string securitycheck) {
            if (tablesCKL._dtCKL.Rows.Count == 0) {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }

            string ruleid = await GetCKLRuleID(securitycheck);
            // The list is built before the empty check, but it is used only once a rule id has
            // been found.
            var ruleids = new List<string> { ruleid };
            if (string.IsNullOrEmpty(ruleid)) {
                MessageBox.Show(
                    @"No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.",
                    @"No Test Result Found");
                return;
            }

            // The checklist control is created in popup mode with just this one rule id, so it
            // shows only that row.
            Form _form = new Form();
            ucChecklist _cklview = new ucChecklist();
            _cklview.isPopup = true;
            _cklview.currVulnIDs = ruleids;
            _form.Controls.Add(_cklview);
            Infragistics.Win.UltraWinForm.UltraFormManager fm =
                new Infragistics.Win.UltraWinForm.UltraFormManager();
            fm.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            fm.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            fm.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints =
                Properties.Settings.Default.FontAllOther.SizeInPoints;
            fm.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.None;
            fm.FormStyleSettings.Caption = "Checklist";
            fm.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            _form.ShowIcon = false;
            fm.Form = _form;
            _form.BackColor = Properties.Settings.Default.ColorSubTab;
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.Size = new Size(800, 600);
            _form.Show();
        }

        /// <summary>
        /// Finds the RuleID of a checklist row whose identifiers match the security check; returns
        /// null when no row matches. The value before the first "r" is also tried, so "ABC12r3"
        /// additionally matches rows whose Legacy RuleID is "ABC12", or whose RuleID starts with
        /// "ABC12" followed by an "r".
        /// </summary>
        public async Task<string> GetCKLRuleID(string securitycheck) {
            string ruleID = "No RuleID";
            // With no "r" in the input, the placeholder text stays, so the two prefix comparisons
            // can match only a row that holds that same text.
            if (securitycheck.Contains("r")) {
                ruleID = securitycheck.Substring(0, securitycheck.IndexOf("r"));
            }

            // The first row in table order that matches any of the tests wins; the matchedon label
            // records which test matched but does not rank rows.
            var ruleid = tablesCKL._dtCKL.AsEnumerable()
                .Select(w => new {
                    RuleID = w.Field<string>("RuleID"),
                    matchedon =
                        w.Field<string>("VulnID") == securitycheck ? "VulnID" :
                        w.Field<string>("RuleID") == securitycheck ? "RuleID" :
                        w.Field<string>("STIGID") == securitycheck ? "STIGID" :
                        w.Field<string>("Legacy VulnID") == securitycheck ? "Legacy VulnID" :
                        w.Field<string>("Legacy RuleID") == ruleID ? "Legacy RuleID" :
                        w.Field<string>("RuleID")?.Contains("r") == true &&
                        w.Field<string>("RuleID").Substring(0, w.Field<string>("RuleID").IndexOf("r", StringComparison.Ordinal)) == ruleID
                            ? "Parsed RuleID"
                            : null
                })
                .Where(x => x.matchedon != null)
                .FirstOrDefault()?.RuleID;
            return ruleid;
        }

        /// <summary>
        /// Restores the default grid layout saved under this control's Name, then rebuilds the data
        /// so the hidden-column rules apply again.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e) {
            Style style = new Style();
            await style.resetGrid(ugVulns, Name);
            await ugVuln_loadData();

            // Clear filter icon
            pbFilter.Hide();

            // Update filter state
            await Style.setGridPromptTotal(ugVulns);

            // Reset column chooser button
            style.columnsHidden(ugVulns, ubtnColChoose);
        }

        /// <summary>
        /// Keeps the row-count prompt and the filter icon in step with the grid's own column
        /// filters.
        /// </summary>
        private async void ugVulns_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e) {
            await Style.setGridPromptTotal(ugVulns);
            pbFilter.Visible = Style.filterState(ugVulns);
        }

        /// <summary>
        /// Opens the double-clicked cell's full text in a modal dialog, passing the row's Security
        /// Checks text as the dialog's header argument.
        /// </summary>
        private void ugVulns_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e) {
            string value = e.Cell.Text;
            string header = e.Cell.Row.Cells["Security Checks"].Text;
            PopupForm popupform = new PopupForm(value, header);
            popupform.ShowDialog();
        }

        /// <summary>
        /// Blanks every detail field and the assessment labels, then resets the label colours to
        /// the no-status colour. The viewer-comments box is not cleared.
        /// </summary>
        private async Task resetChecklistArea() {
            ulblSecChecksVal.Text = "";
            ulblOfficeVal.Text = "";
            ulblSecControlVal.Text = "";
            rtbDevices.Text = "";
            ulblResourcesVal.Text = "";
            ulblSourceVal.Text = "";
            ulblSevVal.Text = "";
            ulblSummaryVal.Text = "";
            ulblDateIdentifiedVal.Text = "";
            ulblActualCostVal.Text = "";
            rtbCVD.Text = "";
            rtbComments.Text = "";
            rtbMitigations.Text = "";
            rtbPredisposing.Text = "";
            rtbImpact.Text = "";
            rtbRecommendations.Text = "";
            rtbThreat.Text = "";
            lblAssessSeverity.Text = "";
            lblAssessImpact.Text = "";
            lblAssessLikelihood.Text = "";
            lblAssessRisk.Text = "";
            lblAssessResultingRisk.Text = "";
            lblAssessRelevance.Text = "";
            DataTable dt = new DataTable();
            // The empty milestone table has two columns, not the six used by loadChecklistdata, so
            // the grid shows a different column set until a data row is activated again.
            dt.Columns.Add("Milestone", typeof(string));
            dt.Columns.Add("Milestone Change", typeof(string));
            ugMilestones.DataSource = dt;
            Label[] lblParallelGrid = {
                lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk,
                lblAssessResultingRisk
            };
            foreach (Label uLabel in lblParallelGrid.AsParallel()) {
                uLabel.BackColor = Properties.Settings.Default.ColorStatusNone;
                uLabel.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Each resize of the detail pane recomputes the summary wrap width and the section
        /// heights.
        /// </summary>
        private void ultraPanel2_Resize(object sender, EventArgs e) {
            resizeVulnArea();
        }

        #endregion
    }
}
