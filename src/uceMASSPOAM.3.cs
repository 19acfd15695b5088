/*
 * Colors a row of dashboard buttons from checks run against the loaded POA&M and checklist tables,
 * and opens a peek popup for the matching check when a button is clicked. Activating a row in
 * ugeMASSPOAM fills the detail area from the matching rows of the import table, builds a
 * milestones grid, color-codes the assessment labels and then resizes the group boxes to fit their
 * text. Other handlers save settings as soon as they change, import a POA&M through the API using
 * the saved ID, and load or save grid layouts as XML. The dashboards and the detail area all read
 * the tables reached through tablesPOAM and tablesCKL, so they show whatever those tables hold
 * when the method runs.
 */
using ApiClientNamespace;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ZentaTia;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZentaTia.uceMASS;
using static ZentaTia.uceMASSPOAM;
using static ZentaTia.UltraPeekPopupDash;

namespace ZentaTia
{
    public partial class uceMASSPOAM : BaseUserControl
    {
        #region dashboard poam

        /// <summary>
        /// Sets the ID button to None when no POA&amp;M rows are loaded, and otherwise starts at
        /// Good. It drops to Warn when securityCheckIncorrect returns any item, and to Bad when any
        /// of those items has a status containing "Ongoing". The Bad test runs after the Warn test,
        /// so it wins: with two flagged items, one of them "Ongoing", the button ends Bad.
        /// </summary>
        private async Task dashStatusID()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashID.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashID.BackColor = Settings.Default.ColorStatusGood;

            var smci = await statusPOAM.securityCheckIncorrect();

            if (smci.Any())
            {
                ubtnDashID.BackColor = Settings.Default.ColorStatusWarn;
            }
            // string.Contains is an ordinal, case-sensitive match, so only the exact spelling
            // "Ongoing" anywhere in the status counts.
            if (smci.Any(i => i.status.Contains("Ongoing")))
            {
                ubtnDashID.BackColor = Settings.Default.ColorStatusBad;
            }

        }
        /// <summary>
        /// This check needs both POA&amp;M rows and checklist rows; if either table is empty the
        /// button shows None. Each of the three checks below can only move the button to Bad, and
        /// all three run even after one has already set it, so any single non-empty result gives
        /// Bad.
        /// </summary>
        private async Task dashStatusFindings()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashStatus.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                ubtnDashStatus.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashStatus.BackColor = Settings.Default.ColorStatusGood;

            var fns = await statusPOAM.itemsNotOpenInFindings();
            if (fns.Any())
            {
                ubtnDashStatus.BackColor = Settings.Default.ColorStatusBad;
            }

            var onic = await statusPOAM.itemsNotInPOAMopeninCKL();
            if (onic.Any())
            {
                ubtnDashStatus.BackColor = Settings.Default.ColorStatusBad;
            }

            var mf = await statusPOAM.itemsNotFoundInFindings();
            if (mf.Any())
            {
                ubtnDashStatus.BackColor = Settings.Default.ColorStatusBad;
            }
        }
        /// <summary>
        /// Same None/Good/Bad pattern as the findings check, driven only by whether
        /// itemsWrongControl returns any item. That call is used without await.
        /// </summary>
        private async Task dashStatusControl()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashWrongControl.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                ubtnDashWrongControl.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashWrongControl.BackColor = Settings.Default.ColorStatusGood;

            var wsc = statusPOAM.itemsWrongControl();
            if (wsc.Any())
            {
                ubtnDashWrongControl.BackColor = Settings.Default.ColorStatusBad;
            }
        }
        /// <summary>
        /// Severity version of the control check: None if either table is empty, otherwise Good
        /// unless itemsWrongSeverity returns any item.
        /// </summary>
        private async Task dashStatusSeverity()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashWrongSeverity.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                ubtnDashWrongSeverity.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashWrongSeverity.BackColor = Settings.Default.ColorStatusGood;

            var wsev = statusPOAM.itemsWrongSeverity();
            if (wsev.Any())
            {
                ubtnDashWrongSeverity.BackColor = Settings.Default.ColorStatusBad;
            }
        }
        /// <summary>
        /// Only the POA&amp;M table has to be loaded here. The button turns Bad when any one of the
        /// six listed empty-column counts is above zero, so a single blank Office/Org cell is
        /// enough.
        /// </summary>
        private async Task dashStatusBlankField()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashBlankFields.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashBlankFields.BackColor = Settings.Default.ColorStatusGood;
            var emptycolumns = statusPOAM.statusEmptyColumnsCount();
            // Only these six counts decide the color; no other result of statusEmptyColumnsCount
            // is looked at.
            if (emptycolumns.OfficeOrgCount > 0 ||
                emptycolumns.RawSeverityCount > 0 ||
                emptycolumns.SecurityChecksCount > 0 ||
                emptycolumns.SecurityControlNumberCount > 0 ||
                emptycolumns.SourceIdentifyingVulnerabilityCount > 0 ||
                emptycolumns.VulnerabilityDescriptionCount > 0)
            {
                ubtnDashBlankFields.BackColor = Settings.Default.ColorStatusBad;
            }
        }
        private async Task dashStatusDevicesAffected()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                ubtnDashDevicesAffected.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashDevicesAffected.BackColor = Settings.Default.ColorStatusGood;

            // The async check returns one bool, and true means at least one devices-affected
            // mismatch, which turns the button Bad.
            var ada = await loadPOAMstatus.AnyDevicesAffectedMismatchAsync();

            if (ada)
            {
                ubtnDashDevicesAffected.BackColor = Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Each click handler builds the popup for the key string of its check and shows it below
        /// the clicked button. The sender is cast to a Control through UltraButton, so these
        /// handlers expect to be wired to UltraButtons.
        /// </summary>
        private async void ubtnDashID_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamsecuritycheck");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashStatus_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamentrynotopeninckl");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashWrongSeverity_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamentrywrongseverity");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashWrongControl_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamentrywrongcontrol");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashBlankFields_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamentryblankfield");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        private async void ubtnDashDevicesAffected_Click(object sender, EventArgs e)
        {
            var dashPopup = await UltraPeekPopupDash.popupDashboard("poamentrydevicesaffected");
            dashPopup.Show((Control)(sender as UltraButton), PeekLocation.BelowItem);
        }
        #endregion dashboard Summary



        /// <summary>
        /// Writes the checkbox state to settings and saves at once on every toggle, so the choice
        /// outlasts the session.
        /// </summary>
        private void chkboxLoadPOAM_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.eMASSPOAMload = chkboxLoadPOAM.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Restores the grid in a fixed order: reset the styling, mark the data source as changed,
        /// reload the data, set up the columns again after that reload, and finally select the
        /// first filter entry. The last step needs ucmboFilter to hold at least one row.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            //reset POAM grid
            Style gridstyle = new Style();
            await gridstyle.resetGrid(ugeMASSPOAM, this.Name);

            //reprepare all STIG Summary data sources
            this.HandleDataSourceChange(true);
            await gridLoadActions();

            await ugeMASSPOAM_SetupColumns();

            ucmboFilter.SelectedRow = ucmboFilter.Rows[0];
        }
        /// <summary>
        /// Sizes the expandable group box to the subtitle plus both flow panels, with 40 pixels of
        /// padding per panel. For example, 20 + 30 + 40 + 50 + 40 gives 180. Any exception raised
        /// during layout is swallowed, so a resize never fails visibly.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            try
            {
                var ulblTitleSize = ulblSubTitle.GetPreferredSize(this.Size);
                var flowLayoutPanel1Size = flowLayoutPanel1.GetPreferredSize(this.Size);
                var flowLayoutPanel5Size = flowLayoutPanel5.GetPreferredSize(this.Size);

                uegbeMASS.Height = (ulblTitleSize.Height+flowLayoutPanel1Size.Height+40)+(flowLayoutPanel5Size.Height+40);

                //resize UltraFormattedTextEditor and LinkLabel left offset
                ufteLoadPOAM.Width = flowLayoutPanel1.Width - ufteLoadPOAM.Margin.Horizontal - 180;
            }
            catch { }
        }
        /// <summary>
        /// Saves the expanded or collapsed state right away so it can be restored later.
        /// </summary>
        private void uegbeMASS_ExpandedStateChanged(object sender, EventArgs e)
        {
            Settings.Default.uceMASSPOAMGroupBoxExpanded = uegbeMASS.Expanded;
            Settings.Default.Save();
        }


        private async void ultraButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The Clear button empties the ID box. ViewPrevious offers the saved previous IDs in a
        /// context menu, and picking one calls RetrievePOAMAsync with that ID through a new
        /// ApiClient. After that branch, whatever is in the box is saved as emassPOAMID, even when
        /// there were no previous IDs to show.
        /// </summary>
        private async void ufteeMASSID_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                ufteeMASSID.Text = "";
            }
            if (e.Button.Key == "ViewPrevious")
            {
                var prevIDs = Settings.Default.emassPOAMpreviousIDs;

                if (prevIDs != null && prevIDs.Count > 0)
                {
                    ContextMenuPreviousItem menu = new ContextMenuPreviousItem(
                        prevIDs,
                        async ID =>
                        {
                            ApiClient client = new ApiClient();

                            await client.RetrievePOAMAsync(ID);
                        }
                    );
                    await menu.ShowMenu(ufteeMASSID);
                }

                Settings.Default.emassPOAMID = ufteeMASSID.Text;
                Settings.Default.Save();
            }
        }
        /// <summary>
        /// Saves the ID when the box passes validation. It then records the ID under
        /// "emassPOAMpreviousIDs", the same setting that the ViewPrevious menu reads.
        /// </summary>
        private void ufteeMASSID_Validated(object sender, EventArgs e)
        {
            Settings.Default.emassPOAMID = ufteeMASSID.Text;
            Settings.Default.Save();

            //add current item to the previous items drop down
            PreviousItemsHandler handler = new PreviousItemsHandler("emassPOAMpreviousIDs");
            handler.SavePreviousFile(ufteeMASSID.Text);
        }
        private void ufteeMASSID_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The import reads the ID from settings rather than from the text box, so it uses the last
        /// value that was saved by validation or by the ViewPrevious branch. The button is disabled
        /// and the wait cursor shown while the load runs.
        /// </summary>
        private async void ubtnImportAPI_Click(object sender, EventArgs e)
        {
            ubtnImportAPI.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            dragDropLabel.Visible = false;

            String emassID = Settings.Default.emassPOAMID;
            // Only an exact empty string triggers this message; the button and cursor are restored
            // before returning.
            if (emassID == "")
            {
                MessageBox.Show("No eMASS ID defined. Please enter an ID for the package to pull a POA&M from and try again.", "No POA&M ID Defined");
                ubtnImportAPI.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }
            // Load failures are reported. The finally re-enables the button either way, and the
            // cursor is reset afterwards.
            try
            {
                await eMASSLoadPOAMService.loadAPIPOAM(emassID);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show("Unable to load the POA&M from eMASS: " + ex.Message, "POA&M Load Failed");
            }
            finally
            {
                ubtnImportAPI.Enabled = true;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #region checklist area methods
        /// <summary>
        /// Reads the ID and Security Checks from the active grid row and awaits GetCKLRuleID with
        /// the Security Checks value. It then looks up the import rows for that ID and copies their
        /// fields into the detail labels and text boxes. It returns early when the import table has
        /// no vulnerability-description column or no row matches.
        /// </summary>
        private async void loadChecklistdata()
        {
            string id = ugeMASSPOAM.ActiveRow.Cells["ID"].Value.ToString();
            string scstigversion = ugeMASSPOAM.ActiveRow.Cells["Security Checks"].Value.ToString();
            await GetCKLRuleID(scstigversion);
            DataTable dt = tablesPOAM._dtpoamimport;

            // The vulnerability column can carry either of two names, so the name actually found
            // is used for both the filter and the text box below.
            string vulnColumn = tablesPOAM.FindImportColumn(
                "Vulnerability Description",
                "Control Vulnerability Description");
            if (vulnColumn == null)
                return;

            // The column name is bracketed because it contains spaces. Single quotes in the ID are
            // doubled so the filter expression stays valid. The Not Like pattern has no wildcard,
            // so it drops rows whose description is exactly two double-quote characters.
            DataRow[] found = dt.Select("[" + vulnColumn + "] Not Like '\"\"' AND ID = '" + id.Replace("'", "''") + "'");

            if (found.Length == 0)
                return;

            // The control column name is chosen by checking tablesPOAM._dtpoam, preferring
            // "Controls / APs", and is then read from the matched import row.
            string controlColumn = null;
            if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
                controlColumn = "Controls / APs";
            else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
                controlColumn = "Security Control Number (NC/NA controls only)";

            ulblSecChecksVal.Text = found[0]["Security Checks"].ToString();
            ulblOfficeVal.Text = found[0]["Office/Org"].ToString();
            ulblSecControlVal.Text = found[0][controlColumn].ToString();

            if (dt.Columns.Contains("Devices Affected"))
            {
                rtbDevices.Text = found[0]["Devices Affected"].ToString();
            }

            // GetImportRowValue is passed one or more candidate column names, so files that use
            // either naming fill the same label.
            ulblResourcesVal.Text   = tablesPOAM.GetImportRowValue(found[0], "Resources", "Resources Required");
            ulblSourceVal.Text      = found[0]["Identification Source Details"].ToString();
            ulblSevVal.Text         = found[0]["Raw Severity"].ToString();
            ulblSummaryVal.Text     = tablesPOAM.GetImportRowValue(found[0], "Summary");
            ulblDateIdentifiedVal.Text = tablesPOAM.FormatPOAMDate(
                                        tablesPOAM.GetImportRowValue(found[0], "Date Identified")
                                   );
            ulblActualCostVal.Text  = tablesPOAM.GetImportRowValue(found[0], "Actual Cost");

            rtbCVD.Text =               found[0][vulnColumn].ToString();
            rtbComments.Text =          found[0]["Comments"].ToString();

            // The longer Mitigations heading is preferred, with plain "Mitigations" as the
            // fallback. If neither column exists, the box is not written here and keeps its
            // earlier text.
            if (dt.Columns.Contains("Mitigations (in-house and in conjunction with the Navy CSSP)"))
                rtbMitigations.Text = found[0]["Mitigations (in-house and in conjunction with the Navy CSSP)"].ToString();
            else if (dt.Columns.Contains("Mitigations"))
                rtbMitigations.Text = found[0]["Mitigations"].ToString();

            if (dt.Columns.Contains("Predisposing Conditions"))
                rtbPredisposing.Text = found[0]["Predisposing Conditions"].ToString();

            rtbImpact.Text =            found[0]["Impact Description"].ToString();
            rtbRecommendations.Text =   found[0]["Recommendations"].ToString();

            if (dt.Columns.Contains("Threat Description"))
                rtbThreat.Text = found[0]["Threat Description"].ToString();


            lblAssessSeverity.Text =    found[0]["Severity"].ToString();
            lblAssessImpact.Text =      found[0]["Impact"].ToString();
            lblAssessLikelihood.Text =  found[0]["Likelihood"].ToString();
            lblAssessRisk.Text =        found[0]["Residual Risk Level"].ToString();
            if (dt.Columns.Contains("Resulting Residual Risk after Proposed Mitigations"))
                lblAssessResultingRisk.Text = found[0]["Resulting Residual Risk after Proposed Mitigations"].ToString();

            lblAssessRelevance.Text =   found[0]["Relevance of Threat"].ToString();

            
            // Holds one milestone row per import row that carries this ID. A POA&M item spread
            // over three import rows therefore shows three milestones.
            DataTable milestonesDt = new DataTable();
            milestonesDt.Columns.Add("Milestone ID", typeof(string));
            milestonesDt.Columns.Add("Milestone Description", typeof(string));
            milestonesDt.Columns.Add("Milestone Status", typeof(string));
            milestonesDt.Columns.Add("Milestone Status Comments", typeof(string));
            milestonesDt.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            milestonesDt.Columns.Add("Milestone Completion Date", typeof(string));

            // This query matches on ID alone, without the vulnerability-description filter used
            // for found. Source columns are renamed on the way in: "Milestone Comments" becomes
            // "Milestone Status Comments" and "Milestone Date" becomes "Milestone Completion
            // Date".
            foreach (var item in dt.AsEnumerable()
                                    .Where(r => r.Field<string>("ID") == id)
                                    .Select(row => new
                                    {
                                        milestoneid                 = row.Field<string>("Milestone ID"),
                                        description                 = row.Field<string>("Milestone Description"),
                                        status                      = row.Field<string>("Milestone Status"),
                                        statuscomments              = row.Field<string>("Milestone Comments"),
                                        scheduledcompletiondate     = row.Field<string>("Scheduled Completion Date"),
                                        completiondate              = row.Field<string>("Milestone Date")
                                    })
                                    .ToList())
            {
                milestonesDt.Rows.Add(
                    item.milestoneid,
                    item.description,
                    item.status,
                    item.statuscomments,
                    item.scheduledcompletiondate,
                    item.completiondate);
            }

            ugMilestones.DataSource = milestonesDt;

            // Colors each assessment label by its exact text, from Very High (dark red) down to
            // Very Low (light green), each with white text. Any other value leaves the label's
            // colors as they were.
            Label[] labTable = { lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk, lblAssessResultingRisk };
            foreach (Label lab in labTable.AsParallel())
            {
                if (lab.Text == "Very High")
                {
                    lab.BackColor = Color.DarkRed;
                    lab.ForeColor = Color.White;
                }
                if (lab.Text == "High")
                {
                    lab.BackColor = Color.Red;
                    lab.ForeColor = Color.White;
                }
                if (lab.Text == "Moderate")
                {
                    lab.BackColor = Color.DarkOrange;
                    lab.ForeColor = Color.White;
                }
                if (lab.Text == "Low")
                {
                    lab.BackColor = Color.DarkGreen;
                    lab.ForeColor = Color.White;
                }
                if (lab.Text == "Very Low")
                {
                    lab.BackColor = Color.LightGreen;
                    lab.ForeColor = Color.White;
                }
            }

            // Runs after all the text has been set, because the resize math counts the wrapped and
            // stored lines of that text.
            await resizeVulnArea();
        }

        /// <summary>
        /// Sets the main group box height from the checklist font height plus the wrapped height of
        /// the summary label. It then sizes each expandable text group box in turn.
        /// </summary>
        private async Task resizeVulnArea()
        {
            //resize text area height
            int fontHeight = Settings.Default.FontChecklist.Height;

            //resize Summary label
            var summarySize = flowLayoutPanel10.ClientSize;
            // The summary width is the panel width minus the caption label, both margins and 10
            // pixels, with a floor of 100 on the next line. A maximum height of 0 leaves the
            // height open, so the label wraps to that width.
            int summaryWidth = summarySize.Width - ulblSummary.Width - ulblSummary.Margin.Horizontal - ulblSummaryVal.Margin.Horizontal - 10;
            
            //apply new width for text wrap math
            ulblSummaryVal.MaximumSize = new System.Drawing.Size(Math.Max(summaryWidth, 100), 0);

            // ask the label to compute its real multi-line height
            var preferred = ulblSummaryVal.GetPreferredSize(
                new System.Drawing.Size(ulblSummaryVal.MaximumSize.Width, 0)
            );

            // height = computed height + margin
            int labelHeight = preferred.Height + ulblSummaryVal.Margin.Vertical;

            // Eight font lines plus 44 pixels, plus the larger of the summary height and two font
            // lines. With a font height of 15 and a summary of 50, that is 120 + 44 + 50 = 214. A
            // summary of 20 is raised to 30, giving 194.
            uegbMain.Height = (fontHeight*8) + 44 +
                  Math.Max(labelHeight, (fontHeight * 2));

            //resize RichTextBox areas
            UltraExpandableGroupBox[] uegbTable = { uegbCVDesc, uegbComments, uegbDevices, uegbImpact, uegbMitigations, uegbPredisposing, uegbRecommendations, uegbThreat, };
            foreach (UltraExpandableGroupBox uegb in uegbTable)
            {
                await resizeUltraExGroupBox(uegb);
            }

        }
        /// <summary>
        /// Sets the group box height from the RichTextBox in its panel. The loop casts every
        /// control in the panel to RichTextBox, and if there were several the last one would decide
        /// the height.
        /// </summary>
        private async Task resizeUltraExGroupBox(UltraExpandableGroupBox uegb)
        {
            // The line index of the last character is zero-based, so adding 3 gives the line count
            // plus two padding lines. Four lines of text (last index 3) give 6; with a 16-pixel
            // font plus 1, the height is 17 * 6 + 40 = 142.
            foreach (RichTextBox rtb in uegb.Panel.Controls)
            {
                //get richtextbox total lines of text and add 2 lines for padding
                int totalText = rtb.GetLineFromCharIndex(rtb.TextLength) + 3;

                //get richtextbox font height (math is off by ~2 pixels so add 1)
                int fontHeight = rtb.Font.Height + 1;

                uegb.Height = (fontHeight * totalText) + 40;
            }
        }

        #endregion checklsit area methods

        /// <summary>
        /// Group-by rows carry no record, so they clear the detail area instead of loading it. Real
        /// rows start the load, which is not awaited here.
        /// </summary>
        private void ugeMASSPOAM_AfterRowActivate(object sender, EventArgs e)
        {
            // Skip firing due to active hidden MASSCombined user control
            if (this.Visible == false ) { return; }
            if (ugeMASSPOAM.ActiveRow.IsGroupByRow) { resetChecklistArea(); return; }
            if (ugeMASSPOAM.ActiveRow.Cells != null)
            {
                loadChecklistdata();
            }

        }

        /// <summary>
        /// Blanks every detail field and binds an empty milestones table with the same six columns
        /// used by the load. The assessment labels go back to the None color with white text.
        /// </summary>
        private async Task resetChecklistArea()
        {
            ulblSecChecksVal.Text = "";
            ulblOfficeVal.Text = "";
            ulblSecControlVal.Text = "";
            rtbDevices.Text = "";
            ulblResourcesVal.Text = "";
            ulblSummaryVal.Text = "";
            ulblDateIdentifiedVal.Text = "";
            ulblActualCostVal.Text = "";
            ulblSourceVal.Text = "";
            ulblSevVal.Text = "";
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

            DataTable milestonesDt = new DataTable();
            milestonesDt.Columns.Add("Milestone ID", typeof(string));
            milestonesDt.Columns.Add("Milestone Description", typeof(string));
            milestonesDt.Columns.Add("Milestone Status", typeof(string));
            milestonesDt.Columns.Add("Milestone Status Comments", typeof(string));
            milestonesDt.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            milestonesDt.Columns.Add("Milestone Completion Date", typeof(string));
            ugMilestones.DataSource = milestonesDt;

            Label[] labTable = { lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk, lblAssessResultingRisk };
            foreach (Label lab in labTable.AsParallel())
            {
                lab.BackColor = Settings.Default.ColorStatusNone;
                lab.ForeColor = Color.White;
            }

        }

        /// <summary>
        /// Recomputes the detail heights whenever the panel resizes, because the summary wrap width
        /// depends on the panel width.
        /// </summary>
        private async void ultraPanel3_Resize(object sender, EventArgs e)
        {
            await resizeVulnArea();
        }
        /// <summary>
        /// Loads a saved grid layout and then reapplies the stored user preferences on top of it.
        /// Although Multiselect is on, FileName returns only the first file selected.
        /// </summary>
        private async void ubtnLoadView_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog()
            {
                Title = "Load Grid Layout Preset",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (open.ShowDialog() != DialogResult.OK) return;
            //set grid layout
            ugeMASSPOAM.DisplayLayout.LoadFromXml(open.FileName);
            //reapply STIG Revolution user preferences to grid
            Style gridstyle = new Style();
            await gridstyle.applyPreset(ugeMASSPOAM);
        }
        /// <summary>
        /// A cancelled dialog leaves FileName empty, so the check skips writing any layout.
        /// </summary>
        private void ubtnSaveView_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog()
            {
                Filter = "XML files (*.xml)|*.xml",
                Title = "Save Current Grid Layout"
            };

            save.ShowDialog();

            if (save.FileName != "")
                //set grid layout
                ugeMASSPOAM.DisplayLayout.SaveAsXml(save.FileName);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
