/*
 * Shows imported POA&M entries in a left-hand grid and, for the active row, fills a read-only
 * detail pane of labels, rich text boxes and a milestones grid. Each time the control becomes
 * visible, ugVuln_loadData rebuilds the grid from tablesPOAM._dtpoam and applies the free-text
 * filter typed in ufteFilter; the filter box's TextChanged handler calls the same loader.
 * Activating a row calls loadChecklistdata, which reads the matching rows from
 * tablesPOAM._dtpoamimport, colours the risk labels and resizes the pane through resizeVulnArea.
 * GetCKLRuleID matches a Security Checks value against tablesCKL._dtCKL, which decides whether
 * View CKL is shown and which rule the checklist popup opens. The placeholder text "Filter POA&M
 * entries ..." is shared state: several handlers compare against it or restore it, so it must be
 * spelled identically everywhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;

using ZentaTia.DataTables;

namespace ZentaTia
{

    public partial class uceMASSChecklist : BaseUserControl
    {
        /// <summary>
        /// Backing field for isPopup. When it is true, ugVuln_loadData hides the new-window button
        /// and may narrow the rows to currvulnid or currruleid.
        /// </summary>
        private bool popup;
        public bool isPopup { get { return popup; } set { popup = value; } }
        /// <summary>
        /// The popup narrowing applies only when both IDs are non-null. A row is then kept when its
        /// Security Checks equals either one. ubtnNewWindow_Click sets both to null, so that popup
        /// lists every entry.
        /// </summary>
        public string currvulnid { get; set; }
        public string currruleid { get; set; }
        public uceMASSChecklist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs event wiring and styling together and waits for both. Neither loads grid data; that
        /// happens on VisibleChanged.
        /// </summary>
        private async void uceMASSChecklist_Load(object sender, EventArgs e)
        {
            Task loadTask = loadEvents();
            Task colorTask = SetColors();
            await Task.WhenAll(loadTask, colorTask);

        }

        private async Task loadEvents()
        {
            // Reapplies colours and fonts whenever the options page raises a style change. The
            // subscription is added each time Load runs.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            this.Dock = DockStyle.Fill;

            // Puts the filter box into its placeholder state: grey text plus the exact string the
            // loader treats as "no filter". Changing the text raises TextChanged, which runs
            // ugVuln_loadData.
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Filter POA&M entries ...";
            pbFilter.Visible = Style.filterState(ugMilestones);
            



        }

        /// <summary>
        /// Rebuilds the grid on every show, so data imported while the control was hidden appears.
        /// Becoming hidden does nothing.
        /// </summary>
        private void uceMASSChecklist_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            ugVuln_loadData();

            // The POA&M Viewer comments box is hidden on every show, and nothing in this control
            // makes it visible again.
            uegbPVComments.Visible = false;

            Style sty = new Style();
            // Reapplies hidden-column state and the chooser button's look after the rebuild,
            // because the rebuild replaces the grid's data source.
            sty.columnsHidden(ugVulns, ubtnColChoose);


        }

        /// <summary>
        /// Pushes the grid presets and the checklist colour and font settings onto every control in
        /// the detail pane. It is called on Load and again on each style change.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(this.ugVulns);
            await style.applyPreset(this.ugMilestones);
            this.ugVulns.Font = Properties.Settings.Default.FontGrid;
            this.ugMilestones.Font = Properties.Settings.Default.FontGrid;

            await style.styleLabel(this.ulblOpenIneMASS);

            // Only these three toolbar buttons get grid-button styling; the help and new-window
            // buttons keep their designer appearance.
            UltraButton[] ubtns =
                    { ubtnClrFltrs, ubtnColChoose, ubtnReset };
            foreach (UltraButton ubtn in ubtns)
            {
                await style.styleButtonGrid(ubtn);
            }

            // The local array has the same name as the uegbComments field, which is why that field
            // is written as this.uegbComments inside it.
            UltraExpandableGroupBox[] uegbComments =
            {
                uegbCVDesc,
                uegbPVComments,
                this.uegbComments,
                uegbAssess,
                uegbDevices,
                uegbImpact,
                uegbMain,
                uegbMitigations,
                uegbPredisposing,
                uegbRecommendations,
                uegbThreat
            };
            foreach (UltraExpandableGroupBox uegbComment in uegbComments.AsParallel())
            {
                // Header and content area share the checklist background so each box reads as one
                // block.
                uegbComment.HeaderAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                uegbComment.HeaderAppearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                uegbComment.ContentAreaAppearance.BackColor =
                    Properties.Settings.Default.ColorChecklistBackground;
                uegbComment.ForeColor = Properties.Settings.Default.ColorChecklistText;
                uegbComment.Font = Properties.Settings.Default.FontChecklist;

            }

            RichTextBox[] rtbs =
            {
                rtbCVD,
                rtbPVComments,
                rtbDevices,
                rtbComments,
                rtbImpact,
                rtbMitigations,
                rtbPredisposing,
                rtbRecommendations,
                rtbThreat,
            };
            foreach (var rtb in rtbs.AsParallel())
            {
                rtb.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                rtb.ForeColor = Properties.Settings.Default.ColorChecklistText;
                rtb.Font = Properties.Settings.Default.FontChecklist;

            }

            UltraLabel[] ulblchecklistbolds =
            {
                ulblSecChecks,
                ulblSecChecksVal,
                ulblSecControl,
                ulblSecControlVal,
                ulblOffice,
                ulblOfficeVal,
                ulblResources,
                ulblResourcesVal,
                ulblSev,
                ulblSevVal,
                ulblSource,
                ulblSourceVal,
                ulblSummary,
                ulblSummaryVal,
                ulblDateIdentified,
                ulblDateIdentifiedVal,
                ulblActualCost,
                ulblActualCostVal,

            };
            foreach (var ulbl in ulblchecklistbolds.AsParallel())
            {
                ulbl.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ulbl.ForeColor = Properties.Settings.Default.ColorChecklistText;

                // A new bold Font is built for every label from the checklist font's family and
                // size, so captions and values both appear bold.
                Font bold = new Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size, FontStyle.Bold);
                ulbl.Font = bold;

            }

            Label[] lblChecklist =
            {
                lblSeverity,
                lblImpact,
                lblLikelihood,
                lblRelevance,
                lblResidual,
                lblResultingrisk,

            };

            foreach (var lbl in lblChecklist.AsParallel())
            {
                // Column headings of the risk table use the plain checklist font, unlike the bold
                // field labels above.
                lbl.Font = Properties.Settings.Default.FontChecklist;
                lbl.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                lbl.ForeColor = Properties.Settings.Default.ColorChecklistText;

            }


            Label[] lblScores =
            {
                lblAssessSeverity,
                lblAssessImpact,
                lblAssessLikelihood,
                lblAssessRelevance,
                lblAssessRisk,
                lblAssessResultingRisk,

            };
            // Score labels get only the neutral colours here. loadChecklistdata overrides them per
            // row according to the risk text.
            foreach (var lbl in lblScores.AsParallel())
            {
                lbl.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                lbl.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }


            await style.styleUltraFormattedTextEditor(ufteFilter);


        }

        /// <summary>
        /// Builds a new display table from the POA&amp;M data on every call and binds it to
        /// ugVulns. When the source table has no rows, it returns early and leaves the grid as it
        /// was.
        /// </summary>
        private async Task ugVuln_loadData()
        {
            
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                return;
            }

            // Rows are added by position below, so the column order here must match the argument
            // order of Rows.Add.
            DataTable dtVulnGrid = new DataTable();
            dtVulnGrid.Columns.Add("Security Checks", typeof(string));
            dtVulnGrid.Columns.Add("Summary", typeof(string));
            dtVulnGrid.Columns.Add("POA&M Status", typeof(string));
            dtVulnGrid.Columns.Add("Security Control Number", typeof(string));
            dtVulnGrid.Columns.Add("*Control", typeof(string));
            dtVulnGrid.Columns.Add("*Control Family", typeof(string));
            dtVulnGrid.Columns.Add("Source", typeof(string));
            dtVulnGrid.Columns.Add("Date Identified", typeof(string));
            dtVulnGrid.Columns.Add("Scheduled Completion Date", typeof(string));
            dtVulnGrid.Columns.Add("Raw Severity", typeof(string));
            dtVulnGrid.Columns.Add("Actual Cost", typeof(string));
            dtVulnGrid.Columns.Add("ID", typeof(string));
            dtVulnGrid.Columns.Add("Comments", typeof(string));
            dtVulnGrid.Columns.Add("Mitigations", typeof(string));
            dtVulnGrid.Columns.Add("CVD", typeof(string));

            DataTable dtpoam = tablesPOAM._dtpoam;

            // Takes the first candidate column that exists in the source table, not the first one
            // holding a value. It returns "" when no candidate exists or that cell is null. For
            // seccontrol, if "Controls / APs" exists but is null in a row, the result is "" even
            // when the other column has a value.
            string GetName(DataRow row, params string[] names) =>
                names.FirstOrDefault(n => dtpoam.Columns.Contains(n)) is { } name && !row.IsNull(name)
                    ? row[name].ToString()
                    : string.Empty;

            // DateTime cells are formatted as year-month-day. Any other cell type passes through
            // ToString, so text dates stay as imported. A missing column or a null cell gives "".
            string GetDate(DataRow row, string name)
            {
                if (!dtpoam.Columns.Contains(name) || row.IsNull(name))
                {
                    return string.Empty;
                }
                return row[name] is DateTime d
                    ? d.ToString("yyyy-MM-dd")
                    : row[name].ToString();
            }

            // Maps source column names to grid fields. For example, "Identification Source
            // Details" becomes Source, and either of two mitigations headers fills Mitigations.
            var query = dtpoam.AsEnumerable().Select(g => new
            {
                id = GetName(g, "ID"),
                seccheck = GetName(g, "Security Checks"),
                summary = GetName(g, "Summary"),
                seccontrol = GetName(g, "Controls / APs", "Security Control Number (NC/NA controls only)"),
                control = GetName(g, "*Control"),
                confamily = GetName(g, "*Control Family"),
                source = GetName(g, "Identification Source Details"),
                dateidentified = GetDate(g, "Date Identified"),
                completiondate = GetDate(g, "POA&M Scheduled Completion Date"),
                status = GetName(g, "POA&M Status"),
                rawseverity = GetName(g, "Raw Severity"),
                actualcost = GetName(g, "Actual Cost"),
                comments = GetName(g, "Comments"),
                mitigations = GetName(g, "Mitigations (in-house and in conjunction with the Navy CSSP)",
                    "Mitigations"),
                cvd = GetName(g, "Control Vulnerability Description")
            }).ToList();

            // A popup copy never offers another new window. The narrowing by ID is skipped when
            // either ID is null.
            if (popup)
            {
                this.ubtnNewWindow.Visible = false;
                if (this.currvulnid != null && this.currruleid != null)
                {
                    query = query.Where(w => w.seccheck == this.currvulnid || w.seccheck == this.currruleid).ToList();
                }
            }
            foreach (var g in query)
            {
                dtVulnGrid.Rows.Add(g.seccheck, g.summary, g.status, g.seccontrol, g.control, g.confamily,
                    g.source, g.dateidentified, g.completiondate, g.rawseverity, g.actualcost, g.id, g.comments,
                    g.mitigations, g.cvd);
            }

            // The table is new on each call; clearing the filter makes an empty box or the
            // placeholder show every row.
            dtVulnGrid.DefaultView.RowFilter = null;
            if (ufteFilter.Text != "Filter POA&M entries ..." && ufteFilter.Text != "")
            {
                // Escapes LIKE wildcards and quotes. Each of [, ], * and % is wrapped in brackets,
                // and single quotes are doubled. For example, typing 50% becomes 50[%], which
                // matches the text literally.
                string filtertext = Regex.Replace(ufteFilter.Text, @"[\[\]\*%]", "[$0]").Replace("'", "''");
                // Searches only the description, summary, comments and mitigations columns, with
                // contains matching on each.
                dtVulnGrid.DefaultView.RowFilter = "CVD Like '%" + filtertext + "%' or " +
                                                   "Summary Like '%" + filtertext + "%' or " +
                                                   "Comments Like '%" + filtertext + "%' or " +
                                                   "Mitigations Like '%" + filtertext + "%'";
                // The funnel icon is shown whenever a text filter is applied.
                pbFilter.Show();
            }

            // Binding a new source raises InitializeLayout, whose handler refreshes the grid's
            // row-count prompt.
            ugVulns.DataSource = dtVulnGrid;
            if (ugVulns != null)
            {
                // The long text columns exist only so the row filter can search them. They are
                // hidden and kept out of the column chooser so users cannot show them.
                foreach (var col in new string[] { "Comments", "Mitigations", "CVD" })
                {
                    (ugVulns.DisplayLayout.Bands[0].Columns[col]).Hidden = true;
                    (ugVulns.DisplayLayout.Bands[0].Columns[col]).ExcludeFromColumnChooser =
                        ExcludeFromColumnChooser.True;
                }

                //set hidden to the hiddencolumns in the settings
                foreach (string column in Properties.Settings.Default.HiddenColeMASSPOAMChecklist.Cast<string>()
                             .ToArray())
                {
                    // Reapplies the user's saved hidden columns. Exists skips saved names that are
                    // no longer in the table.
                    if (ugVulns.DisplayLayout.Bands[0].Columns.Exists(column))
                    {
                        ugVulns.DisplayLayout.Bands[0].Columns[column].Hidden = true;
                    }
                }
            }
            // Updates the row-count prompt, then sizes columns to fit only the rows currently
            // visible.
            await Style.setGridPromptTotal(ugVulns);
            ugVulns.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

        }




        private void ugVulns_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        private void ugVulns_AfterRowActivate(object sender, EventArgs e)
        {
            // Group-by header rows carry no entry data, so the detail pane is cleared instead of
            // loaded.
            if (ugVulns.ActiveRow.IsGroupByRow)
            {
                resetChecklistArea();
                return;
            }
            if (ugVulns.ActiveRow.Cells != null)
            {
                loadChecklistdata();
            }

        }

        /// <summary>
        /// Fills the detail pane for the active row. It toggles View CKL from the CKL lookup, reads
        /// the first import row with this ID for the labels and text boxes, builds the milestones
        /// grid from every import row with the ID, then colours the risk labels and resizes the
        /// pane.
        /// </summary>
        private async void loadChecklistdata()
        {
            string id = ugVulns.ActiveRow.Cells["ID"].Value.ToString();

            // The button is hidden first and shown only when a matching CKL rule exists, so the
            // previous row's state does not carry over.
            ubtnViewCKL.Hide();
            string secstig = ugVulns.ActiveRow.Cells["Security Checks"].Value.ToString();
            string result = await GetCKLRuleID(secstig);
            if (result != null)
            {
                ubtnViewCKL.Show();
            }

            DataTable dtimportpoam = tablesPOAM._dtpoamimport;

            // The description may sit under either header. If neither exists, the method stops and
            // the pane keeps its previous contents.
            var requiredColumn = tablesPOAM.FindImportColumn(
                "Vulnerability Description", "Control Vulnerability Description");
            if (requiredColumn == null)
            {
                return;
            }
            // Selects rows with this ID whose description is not literally two double-quote
            // characters. Quotes in the ID are doubled to fit the filter syntax. If nothing
            // matches, the pane keeps its previous contents.
            DataRow[] rows = dtimportpoam.Select("[" + requiredColumn + "] Not Like '\"\"' AND ID = '" + id.Replace("'", "''") + "'");


            if (rows.Length == 0)
            {
                return;
            }

            DataRow row = rows[0];

            //lbl
            lblAssessSeverity.Text = tablesPOAM.GetImportRowValue(row, "Severity");
            lblAssessImpact.Text = tablesPOAM.GetImportRowValue(row, "Impact");
            lblAssessLikelihood.Text = tablesPOAM.GetImportRowValue(row, "Likelihood");
            lblAssessRisk.Text = tablesPOAM.GetImportRowValue(row, "Residual Risk Level");
            lblAssessResultingRisk.Text = tablesPOAM.GetImportRowValue(row, "Resulting Residual Risk after Proposed Mitigations");
            lblAssessRelevance.Text = tablesPOAM.GetImportRowValue(row, "Relevance of Threat");

            //ulbl
            ulblSecChecksVal.Text = tablesPOAM.GetImportRowValue(row, "Security Checks");
            ulblOfficeVal.Text = tablesPOAM.GetImportRowValue(row, "Office/Org");
            // Each GetImportRowValue call lists alternative headers for the same field, matching
            // the names used in ugVuln_loadData.
            ulblSecControlVal.Text = tablesPOAM.GetImportRowValue(row, "Controls / APs", "Security Control Number (NC/NA controls only)");
            rtbDevices.Text = tablesPOAM.GetImportRowValue(row, "Devices Affected");
            ulblResourcesVal.Text = tablesPOAM.GetImportRowValue(row, "Resources", "Resources Required");
            ulblSourceVal.Text = tablesPOAM.GetImportRowValue(row, "Identification Source Details");
            ulblSevVal.Text = tablesPOAM.GetImportRowValue(row, "Raw Severity");
            ulblSummaryVal.Text = tablesPOAM.GetImportRowValue(row, "Summary");
            // The date is passed through FormatPOAMDate so it displays the same way however the
            // import stored it.
            ulblDateIdentifiedVal.Text = tablesPOAM.FormatPOAMDate(tablesPOAM.GetImportRowValue(row, "Date Identified"));
            ulblActualCostVal.Text = tablesPOAM.GetImportRowValue(row, "Actual Cost");
            // Reads the description directly from the column found above instead of going through
            // GetImportRowValue.
            rtbCVD.Text = (row[requiredColumn]).ToString();
            rtbComments.Text = tablesPOAM.GetImportRowValue(row, "Comments");
            rtbMitigations.Text = tablesPOAM.GetImportRowValue(row, "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations");
            rtbPredisposing.Text = tablesPOAM.GetImportRowValue(row, "Predisposing Conditions");
            rtbImpact.Text = tablesPOAM.GetImportRowValue(row, "Impact Description");
            rtbRecommendations.Text = tablesPOAM.GetImportRowValue(row, "Recommendations");
            rtbThreat.Text = tablesPOAM.GetImportRowValue(row, "Threat Description");

            DataTable dtgrid = new DataTable();
            dtgrid.Columns.Add("Milestone ID", typeof(string));
            dtgrid.Columns.Add("Milestone Description", typeof(string));
            dtgrid.Columns.Add("Milestone Status", typeof(string));
            dtgrid.Columns.Add("Milestone Status Comments", typeof(string));
            dtgrid.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            dtgrid.Columns.Add("Milestone Completion Date", typeof(string));

            // Every import row with this ID contributes one milestone line, not only the row used
            // for the details. Field<string> requires these columns to exist and to hold strings.
            var query =
                from s in dtimportpoam.AsEnumerable()
                where s.Field<string>("ID") == id
                select new
                {
                    milestoneid = s.Field<string>("Milestone ID"),
                    milestone = s.Field<string>("Milestone Description"),
                    status = s.Field<string>("Milestone Status"),
                    statuscomments = s.Field<string>("Milestone Status Comments"),
                    schedcompdate = s.Field<string>("Milestone Scheduled Completion Date"),
                    compdate = s.Field<string>("Milestone Completion Date"),
                };

            foreach (var g in query.ToList())
            {
                dtgrid.Rows.Add(g.milestoneid, g.milestone, g.status, g.statuscomments, g.schedcompdate, g.compdate);
            }


            ugMilestones.DataSource = dtgrid;
            // Colours each score by exact, case-sensitive text match on the five levels. Any other
            // text leaves that label's current colours in place.
            foreach (var lbl in new Label[] { lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk, lblAssessResultingRisk }.AsParallel())
            {
                if (lbl.Text == "Very High")
                {
                    lbl.BackColor = Color.DarkRed;
                    lbl.ForeColor = Color.White;
                }
                if (lbl.Text == "High")
                {
                    lbl.BackColor = Color.Red;
                    lbl.ForeColor = Color.White;
                }
                if (lbl.Text == "Moderate")
                {
                    lbl.BackColor = Color.DarkOrange;
                    lbl.ForeColor = Color.White;
                }
                if (lbl.Text == "Low")
                {
                    lbl.BackColor = Color.DarkGreen;
                    lbl.ForeColor = Color.White;
                }
                if (lbl.Text == "Very Low")
                {
                    lbl.BackColor = Color.LightGreen;
                    lbl.ForeColor = Color.White;
                }
            }
            // Heights depend on the text just assigned, so resizing must follow the text updates.
            resizeVulnArea();
        }

        /// <summary>
        /// Sizes the main box from the wrapped summary height. Available width is the flow panel
        /// width minus the caption's width, both margins and 10, with a floor of 100. For example,
        /// 941 − 60 − 8 − 8 − 10 gives 855. Height is eight font heights plus 44 plus the larger of
        /// the summary height and two font heights. With font height 16 and a 30-pixel summary,
        /// that is 128 + 44 + 32 = 204.
        /// </summary>
        private async Task resizeVulnArea()
        {
            int boxheight = Properties.Settings.Default.FontChecklist.Height;
            Size newLabelSize = flowLayoutPanel2.ClientSize;
            int newMaxWidth = newLabelSize.Width - ulblSummary.Width - ulblSummary.Margin.Horizontal - ulblSummaryVal.Margin.Horizontal - 10;
            // A maximum height of 0 leaves height unbounded, so the summary wraps at the computed
            // width and grows downward.
            ulblSummaryVal.MaximumSize = new System.Drawing.Size(Math.Max(newMaxWidth, 100), 0);
            Size size = ulblSummaryVal.GetPreferredSize(new Size(ulblSummaryVal.MaximumSize.Width, 0));
            int labelhight = size.Height + ulblSummaryVal.Margin.Vertical;
            this.uegbMain.Height = (boxheight * 8) + 44 + Math.Max(labelhight, boxheight * 2);

            // The risk assessment box is left out and keeps its designer height. The main box was
            // sized above.
            UltraExpandableGroupBox[] groupBoxes = {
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
            foreach (var groupBox in groupBoxes)
            {
                await resizeUltraExGroupBox(groupBox);
            }
        }
        /// <summary>
        /// Treats every control in the box's panel as a RichTextBox and sets the height from its
        /// line count. The height is (font height + 1) × (index of the last line + 3) + 40. For two
        /// lines at font height 15, that is 16 × 4 + 40 = 104. Empty text gives 16 × 3 + 40 = 88.
        /// </summary>
        private async Task resizeUltraExGroupBox(UltraExpandableGroupBox uegb)
        {
            foreach (var rtb in uegb.Panel.Controls)
            {
                int linecount = ((RichTextBox)rtb).GetLineFromCharIndex(((RichTextBox)rtb).TextLength) + 3;
                int boxheight = ((RichTextBox)rtb).Font.Height + 1;
                uegb.Height = boxheight * linecount + 40;
            }
        }

        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            // When the chooser closes, ColumnChoose_FormClosing persists the layout.
            var cc = Style.colChooserDialog(ugVulns);
            cc.FormClosing += ColumnChoose_FormClosing;
            cc.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid currentgrid = ugVulns;
            Style sty = new Style();
            // Saves the layout under this control's Name, the same key ubtnReset_Click passes to
            // resetGrid, then reapplies hidden-column state.
            sty.SaveGridAsXML(currentgrid, this.Name);

            sty.columnsHidden(ugVulns, ubtnColChoose);

        }

        #region filter

        /// <summary>
        /// Every text change rebuilds and refilters the grid, including changes made by code to
        /// restore the placeholder, which the loader treats as no filter.
        /// </summary>
        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            ugVuln_loadData();
        }

        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on focus, so a typed filter survives leaving and
            // re-entering the box.
            if (ufteFilter.Text != "Filter POA&M entries ...")
            {
                return;
            }
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
            pbFilter.Visible = Style.filterState(ugVulns);

        }

        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The X button restores the placeholder. The resulting TextChanged reloads the grid
            // unfiltered.
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Filter POA&M entries ...";
            pbFilter.Hide();
        }

        private async void ubtnClrFltrs_Click(object sender, EventArgs e)
        {
            // Resetting the text removes the text filter through the reload. The column filters on
            // every band and any grouping are then cleared as well.
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Filter POA&M entries ...";
            foreach (UltraGridBand gridBand in ugVulns.DisplayLayout.Bands)
            {
                gridBand.ColumnFilters.ClearAllFilters();
            }
            ugVulns.DisplayLayout.ClearGroupByColumns();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugVulns);
        }
        #endregion
        #region Top Menu

        /// <summary>
        /// Edit and View differ only in the path appended to the configured base URL.
        /// </summary>
        private void ubtnEdit_Click(object sender, EventArgs e)
        {
            string lnkmanagepath = "/App/CA/ManageWeakness/";
            openURL(lnkmanagepath);
        }

        private void ubtnView_Click(object sender, EventArgs e)
        {
            string lnkviewpath = "/App/CA/ViewVulnerability/";
            openURL(lnkviewpath);
        }

        /// <summary>
        /// Builds the URL as the configured base, then the path, then the active row's ID, and
        /// opens it with the shell. The outer catch covers failing to read the ID, for example when
        /// no row is active. The inner catch covers the launch itself failing.
        /// </summary>
        private void openURL(string lnkpath)
        {
            if (Properties.Settings.Default.POAMurl != "")
            {
                try
                {
                    string seccheck = ugVulns.ActiveRow.Cells["ID"].Value.ToString();
                    string viewurl = Properties.Settings.Default.POAMurl + lnkpath + seccheck;
                    try
                    {
                        Process.Start(viewurl);
                    }
                    catch
                    {
                        MessageBox.Show("Unable to open " + viewurl);
                    }
                }
                catch
                {
                    MessageBox.Show("Could not create URL to open");
                }
            }
            else
            {
                MessageBox.Show("No URL defined. Please enter an URL by going to the options tab.");
            }
        }

        private void ubtnNewWindow_Click(object sender, EventArgs e)
        {
            // Opens an independent copy of this control in its own window. popup is true and both
            // IDs are null, so the copy shows every entry but no new-window button.
            Form popup = new Form();

            uceMASSChecklist uceMASSChecklist = new uceMASSChecklist();
            uceMASSChecklist.isPopup = true;
            uceMASSChecklist.currvulnid = null;
            uceMASSChecklist.currruleid = null;
            popup.Controls.Add(uceMASSChecklist);

            UltraFormManager ufm = new UltraFormManager();
            ufm.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ufm.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints =
                    Properties.Settings.Default.FontAllOther.SizeInPoints;
            ufm.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            ufm.FormStyleSettings.Caption = "eMASS POA&M - Checklist View";
            ufm.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
            popup.ShowIcon = false;

            uceMASSChecklist.ubtnNewWindow.Hide();

            // Attaching the form manager to the window applies the caption styling configured
            // above.
            ufm.Form = popup;

            popup.BackColor = Properties.Settings.Default.ColorSubTab;
            popup.StartPosition = FormStartPosition.CenterScreen;
            popup.Size = new Size(800, 600);

            popup.Show();
        }
        #endregion


        private async void ugVulns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // Keeps the row-count prompt current whenever the grid is bound to a new source.
            await Style.setGridPromptTotal(ugVulns);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help peek anchored to the clicked button.
            var popup = classPopupHelp.popupHelp("62-001");
            popup.Show(sender as UltraButton, PeekLocation.Default);
        }

        private async void ubtnViewCKL_Click(object sender, EventArgs e)
        {
            // Uses the active row's Security Checks value to look up and open the matching
            // checklist rule.
            var secstigrow = ugVulns.ActiveRow.Cells["Security Checks"].Value.ToString();
            await openChecklist(secstigrow);

        }

        private async Task openChecklist(string securitycheck)
        {
            // Stops with a message when no checklist data is loaded, before attempting any lookup.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }
            var result = await GetCKLRuleID(securitycheck);

            List<string> currvulnids = new List<string> { result };
            // A null or empty lookup result means no CKL row matched, so no popup opens.
            if (string.IsNullOrEmpty(result))
            {
                MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.", "No Test Result Found");
                return;
            }

            Form popup = new Form();

            ucChecklist ucos = new ucChecklist();
            ucos.isPopup = true;
            // The popup receives a single rule ID to display.
            ucos.currVulnIDs = currvulnids;
            popup.Controls.Add(ucos);

            UltraFormManager ufm = new UltraFormManager();
            ufm.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ufm.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ufm.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints =
                    Properties.Settings.Default.FontAllOther.SizeInPoints;
            ufm.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            ufm.FormStyleSettings.Caption = "Checklist";
            ufm.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
            popup.ShowIcon = false;

            ufm.Form = popup;

            popup.BackColor = Properties.Settings.Default.ColorSubTab;
            popup.StartPosition = FormStartPosition.CenterScreen;
            popup.Size = new Size(800, 600);

            popup.Show();
        }


        /// <summary>
        /// Finds the CKL rule for a Security Checks value. The prefix is the text before the first
        /// lowercase "r"; for example, X-100r5_y gives X-100. Without an "r", the prefix stays "No
        /// RuleID". Each row is tested in order: VulnID, RuleID, STIGID or Legacy VulnID equal to
        /// the whole value, then Legacy RuleID or the row's own RuleID prefix equal to the prefix.
        /// The RuleID of the first matching row in table order is returned, or null when none
        /// matches.
        /// </summary>
        public async Task<string> GetCKLRuleID(string securitycheck)
        {
            string ruleID = "No RuleID";
            if (securitycheck.Contains("r"))
            {
                ruleID = securitycheck.Substring(0, securitycheck.IndexOf("r"));
            }

            DataTable dt = tablesCKL._dtCKL;
            return (from w in dt.AsEnumerable()
                    let matchedon = w.Field<string>("VulnID") == securitycheck ? "VulnID" :
                    (w.Field<string>("RuleID") == securitycheck) ? "RuleID" :
                    (w.Field<string>("STIGID") == securitycheck) ? "STIGID" :
                    (w.Field<string>("Legacy VulnID") == securitycheck) ? "Legacy VulnID" :
                    (w.Field<string>("Legacy RuleID") == ruleID) ? "Legacy RuleID" :
                    ((w.Field<string>("RuleID")?.Contains("r") ?? false) &&
                        (w.Field<string>("RuleID")!.Substring(0,w.Field<string>("RuleID")!.IndexOf("r", StringComparison.Ordinal)) == ruleID)) ? "Parsed RuleID":
                        null
                    where matchedon != null
                    select new
                    {
                        ruleid = w.Field<string>("RuleID"),
                        matchedon,
                    }).FirstOrDefault()?.ruleid;
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style s = new Style();
            // Restores the stored default layout, then reloads so saved hidden columns and any
            // typed filter are applied again.
            await s.resetGrid(ugVulns, this.Name);
            await ugVuln_loadData();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugVulns);
            s.columnsHidden(ugVulns, ubtnColChoose);

        }

        private async void ugVulns_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Column filters change the visible row count, so the prompt and funnel icon are
            // refreshed together.
            await Style.setGridPromptTotal(ugVulns);
            pbFilter.Visible = Style.filterState(ugVulns);
        }

        private void ugVulns_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {

            // Opens a modal window showing the cell's displayed text with the row's Security
            // Checks value, and blocks until it is closed.
            string content = e.Cell.Text;
            string seccheck = e.Cell.Row.Cells["Security Checks"].Text;
            PopupForm popup = new PopupForm(content, seccheck);
            popup.ShowDialog();
            
        }

        /// <summary>
        /// Empties every detail field and binds the milestones grid to an empty two-column table.
        /// The score labels are reset to the no-status colour.
        /// </summary>
        private async Task resetChecklistArea()
        {

            //lbl
            lblAssessSeverity.Text = "";
            lblAssessImpact.Text = "";
            lblAssessLikelihood.Text = "";
            lblAssessRisk.Text = "";
            lblAssessResultingRisk.Text = "";
            lblAssessRelevance.Text = "";

            //ulbl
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

            DataTable dtgrid = new DataTable();
            dtgrid.Columns.Add("Milestone", typeof(string));
            dtgrid.Columns.Add("Milestone Change", typeof(string));


            ugMilestones.DataSource = dtgrid;
            foreach (var lbl in new Label[] { lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk, lblAssessResultingRisk }.AsParallel())
            {
                lbl.BackColor = Properties.Settings.Default.ColorStatusNone;
                lbl.ForeColor = Color.White;
            }

        }

        private void ultraPanel2_Resize(object sender, EventArgs e)
        {
            // Panel width controls where the summary wraps, so every resize recomputes the box
            // heights.
            resizeVulnArea();
        }
    }
}
