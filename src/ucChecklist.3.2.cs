/*
 * Enriches a shared, static vulnerability table (dtVulns) with revision, exception, remediation
 * and mitigation columns by joining it to other static tables on VulnID or STIGID. It also filters
 * that table's default view from a text box and builds a per-VulnID POA&M status table from
 * checklist rows. Other handlers color the status dropdown and fill the detail panels for the
 * active grid row. On row activation the handler first awaits cellUpdateCompletionSource and
 * clears the undo table, then runs each loader in a fixed sequence with loadingvuln held true.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Set true at the start of the detail-loading sequence in ugVulns_AfterRowActivate and
        /// back to false only after the last loader returns.
        /// </summary>
        private bool loadingvuln = false;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugVulns;
        private RichTextBox rtbCKLReference;
        private RichTextBox rtbCKLFix;
        private RichTextBox rtbCKLDiscussion;
        private RichTextBox rtbCKLTitle;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFindings;
        private Infragistics.Win.Misc.UltraLabel ulblCKLSCAPLoaded;
        private Infragistics.Win.Misc.UltraLabel ulblCKLSCAPCheck;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private Label lblSevVal;
        private Label lblClassVal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteVulnID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteRuleID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSTIGID;
        private RichTextBox rtbCKLCheck;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRemediations;
        /// <summary>
        /// Static, so every instance of this control reads and writes the same rows and the same
        /// DefaultView filter.
        /// </summary>
        private static DataTable dtVulns = new DataTable();
        /// <summary>
        /// The readonly reference never changes, but loadPOAM clears and refills its rows on every
        /// call and adds its two columns only on the first.
        /// </summary>
        private static readonly DataTable dtpoam = new DataTable();
        private static DataTable dtUndo = new DataTable();
        /// <summary>
        /// Its Task is awaited before any row-activation work, so it must be assigned before a row
        /// can be activated.
        /// </summary>
        private System.Threading.Tasks.TaskCompletionSource<bool> cellUpdateCompletionSource;

        /// <summary>
        /// Sets "Revised?" on every dtVulns row by comparing the version and release of the loaded
        /// checklist file with the newest revision record for that STIGID. A row gets "No" when its
        /// STIGID is empty, when it has no revision records, or when no loaded file matches or that
        /// file's Version or Release is null.
        /// </summary>
        private static void addNewRevision()
        {
            var currentRevquarter = tablesSTIGrevisions.stigrevisionquarter;
            var currentRevyear = tablesSTIGrevisions.stigrevisionyear;
            foreach (var vuln in dtVulns.AsEnumerable())
            {
                var vulnStigId = vuln.Field<string>("STIGID");
                if (string.IsNullOrEmpty(vulnStigId)) { vuln["Revised?"] = "No"; continue; }
                // Collects every revision record for this STIGID; the version and release maxima
                // below are taken over this list.
                var vulnStigReviews = tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable().Where(r => r.Field<string>("STIGID") == vulnStigId).ToList();
                if (!vulnStigReviews.Any()) { vuln["Revised?"] = "No"; continue; }
                // The STIGNameID of the first record is matched against the STIGID column of the
                // loaded files table to find which file this vulnerability came from.
                var stigNameId = vulnStigReviews.First().Field<string>("STIGNameID");
                var loadedFile = tablesCKL._dtFiles.AsEnumerable().FirstOrDefault(f => f.Field<string>("STIGID") == stigNameId);
                if (loadedFile == null || loadedFile.IsNull("Version") || loadedFile.IsNull("Release")) { vuln["Revised?"] = "No"; continue; }
                var loadedVersion = loadedFile.Field<float>("Version");
                var loadedRelease = loadedFile.Field<float>("Release");
                // Picks the highest Version first and then the highest Release within that
                // Version; records (2,1), (2,3) and (1,9) give version 2, release 3.
                var latestVersion = vulnStigReviews.Max(r => r.Field<float>("Version"));
                var latestRelease = vulnStigReviews.Where(r => r.Field<float>("Version") == latestVersion).Max(r => r.Field<float>("Release"));
                var latestReview = vulnStigReviews.FirstOrDefault(r => r.Field<float>("Version") == latestVersion && r.Field<float>("Release") == latestRelease);
                // Any label chosen below gets the " - RuleID Only" suffix when this Revision text
                // is exactly "RuleID changed.".
                var revisionResult = latestReview != null ? latestReview.Field<string>("Revision") : "Unknown";

                // A loaded file older than the latest record is reported as changed in a future
                // release; for example, a loaded 2.1 against a latest 2.3.
                if (loadedVersion < latestVersion || (loadedVersion == latestVersion && loadedRelease < latestRelease))
                {
                    vuln["Revised?"] = revisionResult == "RuleID changed." ? "Updated in future version/release - RuleID Only" : "Updated in future version/release";
                }
                else if (loadedVersion == latestVersion && loadedRelease == latestRelease)
                {
                    // For an exact version and release match, the record's Quarter and Year decide
                    // between "this quarter" and "this version/release".
                    var check = latestReview.Field<int>("Quarter");
                    var year = latestReview.Field<int>("Year");
                    if (check == currentRevquarter && year == currentRevyear)
                    {
                        vuln["Revised?"] = revisionResult == "RuleID changed." ? "Updated this quarter - RuleID Only" : "Updated this quarter";
                    }
                    else
                    {
                        vuln["Revised?"] = revisionResult == "RuleID changed." ? "Updated in this version/release - RuleID Only" : "Updated in this version/release";
                    }
                }
                else if (loadedVersion > latestVersion || (loadedVersion == latestVersion && loadedRelease > latestRelease))
                {
                    vuln["Revised?"] = revisionResult == "RuleID changed." ? "Updated in a previous version/release - RuleID Only" : "Updated in a previous version/release";
                }
                else
                {
                    vuln["Revised?"] = revisionResult == "RuleID changed." ? "Updated in a previous version/release - RuleID Only" : "Updated in a previous version/release";
                }
            }
        }

        /// <summary>
        /// Copies each exception's type onto the dtVulns row whose VulnID equals the exception id,
        /// turning the codes documented, falsepositive and misleading into display labels and
        /// passing any other type through unchanged. When several exceptions share an id, the rows
        /// are written in exception order, so the last one wins.
        /// </summary>
        private static void addException()
        {
            // With no exceptions the method returns at once and leaves "Exception?" untouched.
            if (tablesTestPlan._dtExceptions.Rows.Count == 0) { return; }
            var matches = (from exception in tablesTestPlan._dtExceptions.AsEnumerable()
                           join vulns in dtVulns.AsEnumerable() on exception["id"] equals vulns["VulnID"]
                           select new { exception, vulns }).ToList();
            matches.ForEach(row =>
            {
                row.vulns["Exception?"] = row.exception.Field<string>("type") == "documented" ? "Documented" :
                 row.exception.Field<string>("type") == "falsepositive" ? "False Positive" :
                 row.exception.Field<string>("type") == "misleading" ? "Misleading" : row.exception.Field<string>("type");
            });
        }

        /// <summary>
        /// Writes a remediation summary and its ECD onto each dtVulns row whose VulnID matches a
        /// remediation plan id.
        /// </summary>
        private static void addRemediation()
        {
            if (tablesRemediationPlan._dtremediationplan.Rows.Count == 0) { return; }
            var matches = (from remediation in tablesRemediationPlan._dtremediationplan.AsEnumerable()
                           join vulns in dtVulns.AsEnumerable() on remediation["id"] equals vulns["VulnID"]
                           select new { remediation, vulns }).ToList();

            matches.ForEach(row =>
            {
                string action = row.remediation.Field<string>("action");
                string category = row.remediation.Field<string>("category");

                // Joins the parts when both are present; action "Patch" with category "Software"
                // gives "Patch - Software". A single non-empty part is used alone, and if both are
                // empty the cell is set to an empty string.
                if (!string.IsNullOrEmpty(action) && !string.IsNullOrEmpty(category))
                {
                    row.vulns["Remediation Plan?"] = action + " - " + category;
                }
                else if (!string.IsNullOrEmpty(action))
                {
                    row.vulns["Remediation Plan?"] = action;
                }
                else if (!string.IsNullOrEmpty(category))
                {
                    row.vulns["Remediation Plan?"] = category;
                }
                else
                {
                    row.vulns["Remediation Plan?"] = string.Empty;
                }
            });
            // A second pass over the same matches copies the ecd text, so a plan row with no
            // action or category still sets its date.
            matches.ForEach(row => row.vulns["Remediation ECD"] = row.remediation.Field<string>("ecd"));
        }

        /// <summary>
        /// Marks "Mitigation?" from the remediation plan. Only an exact empty string gives "None";
        /// a null mitigation reads as null, is not equal to "", and so gives "Yes".
        /// </summary>
        private static void addMitigation()
        {
            if (tablesRemediationPlan._dtremediationplan.Rows.Count == 0) { return; }
            var matches = (from remediation in tablesRemediationPlan._dtremediationplan.AsEnumerable()
                           join vulns in dtVulns.AsEnumerable() on remediation["id"] equals vulns["VulnID"]
                           select new { remediation, vulns }).ToList();
            matches.ForEach(row => row.vulns["Mitigation?"] = row.remediation.Field<string>("mitigation") == "" ? "None" : "Yes");

        }

        /// <summary>
        /// Filters dtVulns.DefaultView across the text columns with a LIKE match on any part of the
        /// value.
        /// </summary>
        private void filterdtVulns()
        {
            // Clearing the filter first means placeholder or empty text shows all rows; the filter
            // icon is only shown here, never hidden.
            dtVulns.DefaultView.RowFilter = null;
            if (ufteFilter.Text == "Type here to filter ..." || ufteFilter.Text == "") { return; }
            pbFilter.Show();
            // Doubling single quotes keeps the text inside the filter's string literal, and
            // wrapping [, * and % in brackets makes LIKE treat them as plain characters; "50%"
            // becomes "50[%]".
            var filterText = ufteFilter.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            dtVulns.DefaultView.RowFilter = "Title Like '%" + filterText + "%' or VulnID Like '%" +
                filterText + "%' or RuleID Like '%" + filterText +
                "%' or Discussion Like '%" + filterText +
                "%' or Fix Like '%" + filterText +
                "%' or Check Like '%" + filterText +
                "%' or Details Like '%" + filterText +
                "%' or Comments Like '%" + filterText + "%'";
        }

        /// <summary>
        /// Rebuilds dtpoam with one status per VulnID in two passes, then refreshes the POA&amp;M
        /// dashboard.
        /// </summary>
        private void loadPOAM()
        {
            int columncount = dtpoam.Columns.Count;
            dtpoam.Clear();
            if (columncount == 0)
            {
                dtpoam.Columns.Add("VulnID", typeof(string));
                dtpoam.Columns.Add("POA&M Status", typeof(string));
            }

            //Check whole VulnID and Sec Ver Cur Id in POAM
            var vulnid = (from ckl in tablesCKL._dtCKL.AsEnumerable()
                          from id in new[] { ckl.Field<string>("RuleID"), ckl.Field<string>("VulnID"),ckl.Field<string>("STIGID") }.Distinct()
                          select new { id, VulnID = ckl.Field<string>("VulnID") })
                         .Join(tablesPOAM._dtpoam.AsEnumerable(), vuln => vuln.id, poam => poam.Field<string>("Security Checks"), (vuln, poam) => new { vuln, poam })
                         .GroupBy(g => g.vuln.VulnID).ToList();

            foreach (var item in vulnid.ToList())
            {
                // If the group's first match has a null status the row reads "POA&M Item Has No
                // Status". Otherwise any match containing "Ongoing" (case-insensitive) gives
                // "Ongoing", and if none does the first match's status is used.
                dtpoam.Rows.Add(item.Key, item.FirstOrDefault()?.poam.Field<string>("POA&M Status") != null
                ? (item.Any(a => a.poam.Field<string>("POA&M Status")?.IndexOf("Ongoing", StringComparison.OrdinalIgnoreCase) >= 0) ? "Ongoing" : item.FirstOrDefault()?.poam.Field<string>("POA&M Status"))
                : "POA&M Item Has No Status");
            }

            //Check Security Ver Cur Id not whole VulnID in POAM (sometimes poam items are added to vulnerabilities in non-long form)
            var vulnids = (from ckl in tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)" && w.Field<string>("Source") != "HPE Fortify") 
                           from id in new[] {ckl.Field<string>("RuleID").Split(new[] { "R", "r" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(),ckl.Field<string>("Legacy RuleID"), ckl.Field<string>("Legacy VulnID") }.Distinct()
                           select new { id, VulnID = ckl.Field<string>("VulnID") })
                         .Join(tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks") != null && w.Field<string>("Security Checks").StartsWith("SV-")), vuln => vuln.id, poam => poam.Field<string>("Security Checks") == null ? "No ID" :
                         poam.Field<string>("Security Checks").StartsWith("SV") 
                         && poam.Field<string>("Security Checks").Contains("r") ? poam.Field<string>("Security Checks").Substring(0, poam.Field<string>("Security Checks").IndexOf("r")) : poam.Field<string>("Security Checks"), (vuln, poam) => new { vuln, poam })
                         .GroupBy(g => g.vuln.VulnID).ToList();

            foreach (var item in vulnids.ToList())
            {
                // VulnIDs already filled by the exact-match pass are kept, so legacy matches only
                // fill gaps and are prefixed "(Old or Legacy ID) - ".
                if (!dtpoam.AsEnumerable().Any(w => w.Field<string>("VulnID") == item.FirstOrDefault().vuln.VulnID))
                {
                    dtpoam.Rows.Add(item.Key, item.Any(a => a.poam.Field<string>("POA&M Status")?.IndexOf("Ongoing", StringComparison.OrdinalIgnoreCase) >= 0) ? "(Old or Legacy ID) - Ongoing" : "(Old or Legacy ID) - " + item.FirstOrDefault()?.poam.Field<string>("POA&M Status"));
                }
            }
            dashStatusPOAM();
        }

        /// <summary>
        /// Gives the Status column a background color for each status text. "Not A Finding" must
        /// match exactly, while every other condition matches a substring, so a value such as "Open
        /// Findings Not in eMASS POA&amp;M" satisfies both the "Open" condition and its own.
        /// </summary>
        private void ucmboStatusfltr_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ConditionValueAppearance listAppearance = new ConditionValueAppearance();
            Infragistics.Win.Appearance opended = new Infragistics.Win.Appearance();
            opended.BackColor = System.Drawing.Color.FromArgb(54, 173, 92);
            opended.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Equals, "Not A Finding"), opended);

            Infragistics.Win.Appearance notassigned = new Infragistics.Win.Appearance();
            notassigned.BackColor = System.Drawing.Color.FromArgb(186, 63, 63);
            notassigned.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open"), notassigned);

            Infragistics.Win.Appearance suspended = new Infragistics.Win.Appearance();
            suspended.BackColor = System.Drawing.Color.DimGray;
            suspended.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not Applicable"), suspended);

            Infragistics.Win.Appearance opendedandnotassigned = new Infragistics.Win.Appearance();
            opendedandnotassigned.BackColor = System.Drawing.Color.FromArgb(49, 78, 173);
            opendedandnotassigned.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not Reviewed"), opendedandnotassigned);

            Infragistics.Win.Appearance notAfindingAndinferred = new Infragistics.Win.Appearance();
            notAfindingAndinferred.BackColor = System.Drawing.Color.FromArgb(186, 131, 63);
            notAfindingAndinferred.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Blank Finding Details"), notAfindingAndinferred);

            Infragistics.Win.Appearance openedAndPOAM = new Infragistics.Win.Appearance();
            openedAndPOAM.BackColor = System.Drawing.Color.FromArgb(186, 110, 63);
            openedAndPOAM.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open Findings Not in eMASS POA&M"), openedAndPOAM);

            Infragistics.Win.Appearance notAfindingAndPOAM = new Infragistics.Win.Appearance();
            notAfindingAndPOAM.BackColor = System.Drawing.Color.FromArgb(186, 92, 63);
            notAfindingAndPOAM.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not A Finding but Ongoing in eMASS POA&M"), notAfindingAndPOAM);

            Infragistics.Win.Appearance notmatch = new Infragistics.Win.Appearance();
            notmatch.BackColor = System.Drawing.Color.FromArgb(237, 187, 53);
            notmatch.ForeColor = System.Drawing.Color.White;
            listAppearance.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Finding Details Not Matching"), notmatch);

            // assign the ValueBasedAppearance to the Status column
            e.Layout.Bands[0].Columns["Status"].ValueBasedAppearance = listAppearance;
        }

        /// <summary>
        /// An async void event handler, so the control raising the event does not wait for
        /// vulnStatusSelect to finish.
        /// </summary>
        private async void ucmboStatusfltr_ValueChanged(object sender, EventArgs e)
        {
            await vulnStatusSelect();
        }

        private void ugVulns_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads every detail panel for the newly active row, waiting first for the pending cell
        /// update task so the loaders read settled data.
        /// </summary>
        private async void ugVulns_AfterRowActivate(object sender, EventArgs e)
        {
            await cellUpdateCompletionSource.Task;
            // Undo entries belong to the previously active row, so they are dropped before
            // anything else.
            dtUndo.Clear();
            // A group-by row carries no checklist data, so the panels are emptied instead of
            // loaded.
            if (ugVulns.ActiveRow.IsGroupByRow) {
                clearChecklistdata();
                return;
            }
            if (ugVulns.ActiveRow.Cells == null) { return; }
            loadingvuln = true;
            // Each loader is awaited in turn, so they run one after another rather than
            // overlapping; the last three calls are synchronous.
            await loadChecklistdata();
            await loadFindings();
            await loadPOAMbutton();
            await loadRevisions();
            await loadACAS();
            loadRemediationPlan();
            loadExceptions();
            loadMitigations();
            loadingvuln = false;
        }

        /// <summary>
        /// Empties every detail field, hides both SCAP labels and unbinds the findings and
        /// remediation grids. Because it is async void, callers return before the grid prompt
        /// update completes.
        /// </summary>
        private async void clearChecklistdata()
        {
            utxteVulnID.Text = "";
            utxteRuleID.Text = "";
            utxteSTIGID.Text = "";
            lblSevVal.Text = "";
            lblClassVal.Text = "";
            rtbCKLTitle.Text = "";
            rtbCKLDiscussion.Text = "";
            rtbCKLCheck.Text = "";
            rtbCKLFix.Text = "";
            rtbCKLReference.Text = "";
            ulblCKLSCAPCheck.Hide();
            ulblCKLSCAPLoaded.Hide();
            resizeVulnArea();
            ugFindings.DataSource = null;
            ugRemediations.DataSource = null;
            await Style.setGridPromptTotal(ugFindings);
        }

        /// <summary>
        /// Fills the detail fields from the first checklist row whose RuleID equals the active grid
        /// row's RuleID. Single quotes are doubled so the value stays inside the Select
        /// expression's string literal.
        /// </summary>
        private async System.Threading.Tasks.Task loadChecklistdata()
        {
            var rowRuleID = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            DataRow[] selectedsharedrow = tablesCKL._dtCKL.Select("RuleID = '" + rowRuleID.Replace("'", "''") + "'");
            // When nothing matches, the method returns and the fields keep whatever the previous
            // row left in them.
            if (selectedsharedrow.Length == 0) { return; }
            utxteVulnID.Text = selectedsharedrow[0]["VulnID"].ToString();
            utxteRuleID.Text = selectedsharedrow[0]["RuleID"].ToString();
            utxteSTIGID.Text = selectedsharedrow[0]["STIGID"].ToString();
            lblSevVal.Text = selectedsharedrow[0]["Severity"].ToString();
            lblClassVal.Text = selectedsharedrow[0]["Classification"].ToString();
            rtbCKLTitle.Text = selectedsharedrow[0]["Title"].ToString();
            rtbCKLDiscussion.Text = selectedsharedrow[0]["Discussion"].ToString();
            rtbCKLCheck.Text = selectedsharedrow[0]["Check"].ToString();
            rtbCKLFix.Text = selectedsharedrow[0]["Fix"].ToString();
            rtbCKLReference.Text = selectedsharedrow[0]["Reference"].ToString();
            // Both SCAP labels start hidden. "Yes" shows both, "No" shows only the loaded label,
            // and any other value leaves both hidden.
            ulblCKLSCAPCheck.Hide();
            ulblCKLSCAPLoaded.Hide();
            if (selectedsharedrow[0]["SCAP CHECK"].ToString() == "Yes")
            {
                ulblCKLSCAPCheck.Show();
                ulblCKLSCAPLoaded.Show();
            }
            if (selectedsharedrow[0]["SCAP CHECK"].ToString() == "No")
            {
                ulblCKLSCAPLoaded.Show();
            }
            await resizeVulnArea();
        }
    }
}
