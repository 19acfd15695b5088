/*
 * Fills the derived columns of the shared vulnerability table dtVulns ("Revised?", "Exception?",
 * "Remediation Plan?", "Remediation ECD", "Mitigation?") by joining it with the revision,
 * exception and remediation tables on STIG ID or VulnID. It also rebuilds dtpoam with one POA&M
 * status per VulnID, matching first on current IDs and then on revision-stripped and legacy IDs,
 * and afterwards calls dashStatusPOAM. The filter box drives a RowFilter on dtVulns' default view,
 * with LIKE wildcards and quotes escaped. Activating a grid row waits on
 * cellUpdateCompletionSource, then either clears the detail panes or runs each detail loader in
 * turn while loadingvuln is true.
 */
namespace ZentaTia
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    using ZentaTia.DataTables;

    using Appearance = Infragistics.Win.Appearance;

    /// <summary>
    /// Represents a user control for a checklist.
    /// This user control provides functionality to display and manage checklist items, including vulnerabilities,
    /// findings, POA&amp;M status, revisions, remediation and mitigation plans, and exceptions.
    /// </summary>
    /// <remarks>
    /// This user control includes features such as filtering and status highlighting for checklist items.
    /// </remarks>
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Sets "Revised?" on every vulnerability row by comparing the Version and Release of the
        /// loaded checklist file with the newest revision recorded for the row's STIG ID. For
        /// example, a file at version 2 release 3 against a newest revision of version 2 release 5
        /// gives "Updated in future version/release".
        /// </summary>
        static void addNewRevision()
        {
            // Read once before the loop; only the equal version and release branch compares them
            // with the newest revision's Quarter and Year.
            var quarter = tablesSTIGrevisions.stigrevisionquarter;
            var year = tablesSTIGrevisions.stigrevisionyear;

            foreach (var vuln in dtVulns.AsEnumerable())
            {
                var vulnStigId = vuln.Field<string>("STIGID");

                // Rows without a STIG ID cannot be matched to revisions and are marked "No".
                if (string.IsNullOrEmpty(vulnStigId))
                {
                    vuln["Revised?"] = "No";
                    continue;
                }

                // Materialized to a list because the rows are enumerated several times below for
                // the Max and lookup steps.
                var revisions = tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable().Where(r => r.Field<string>("STIGID") == vulnStigId).ToList();

                if (!revisions.Any())
                {
                    vuln["Revised?"] = "No";
                    continue;
                }

                // Only the first revision row's STIGNameID is used, and it is matched against the
                // STIGID column of the file table to find the checklist file.
                var stigNameId = revisions.First().Field<string>("STIGNameID");
                var file = tablesCKL._dtFiles.AsEnumerable().FirstOrDefault(f => f.Field<string>("STIGID") == stigNameId);

                // Field<float> cannot read a DBNull, so a missing file, Version or Release marks
                // the row "No" before any comparison.
                if (file == null || file.IsNull("Version") || file.IsNull("Release"))
                {
                    vuln["Revised?"] = "No";
                    continue;
                }

                float vuln_version = file.Field<float>("Version");
                float vuln_release = file.Field<float>("Release");

                // Newest means the highest Version, then the highest Release within that Version;
                // for rows (1,9), (2,1) and (2,4) this gives version 2, release 4.
                float latestVersion = revisions.Max(r => r.Field<float>("Version"));
                float latestRelease = revisions.Where(r => r.Field<float>("Version") == latestVersion).Max(r => r.Field<float>("Release"));

                // Find the row matching the latest version and release
                var latestRow = revisions.FirstOrDefault(r => r.Field<float>("Version") == latestVersion && r.Field<float>("Release") == latestRelease);
                // A Revision text of exactly "RuleID changed." adds the " - RuleID Only" suffix in
                // every branch below.
                string revisionText = latestRow != null ? latestRow.Field<string>("Revision") : "Unknown";

                // The file is older than the newest revision, so the change lies in a later
                // version or release.
                if (vuln_version < latestVersion || (vuln_version == latestVersion && vuln_release < latestRelease))
                {
                    vuln["Revised?"] = revisionText == "RuleID changed." ? "Updated in future version/release - RuleID Only" : "Updated in future version/release";
                }
                else if (vuln_version == latestVersion && vuln_release == latestRelease)
                {
                    // The newest revision matches the file exactly; its Quarter and Year decide
                    // between "this quarter" and "this version/release".
                    int latestQuarter = latestRow.Field<int>("Quarter");
                    int latestYear = latestRow.Field<int>("Year");

                    if (latestQuarter == quarter && latestYear == year)
                    {
                        vuln["Revised?"] = revisionText == "RuleID changed." ? "Updated this quarter - RuleID Only" : "Updated this quarter";
                    }
                    else
                    {
                        vuln["Revised?"] = revisionText == "RuleID changed." ? "Updated in this version/release - RuleID Only" : "Updated in this version/release";
                    }
                }
                else if (vuln_version > latestVersion || (vuln_version == latestVersion && vuln_release > latestRelease))
                {
                    // The file is newer than the newest recorded revision.
                    vuln["Revised?"] = revisionText == "RuleID changed." ? "Updated in a previous version/release - RuleID Only" : "Updated in a previous version/release";
                }
                else
                {
                    // Reached only when none of the comparisons above hold, which with float
                    // values happens for NaN; it gets the same text as the previous branch.
                    vuln["Revised?"] = revisionText == "RuleID changed." ? "Updated in a previous version/release - RuleID Only" : "Updated in a previous version/release";
                }
            }
        }

        /// <summary>
        /// Writes "Exception?" for each vulnerability whose VulnID equals an exception row's id,
        /// turning the type codes "documented", "falsepositive" and "misleading" into display text
        /// and passing any other type through unchanged. When one VulnID has several exception
        /// rows, the last joined row's value remains.
        /// </summary>
        static void addException()
        {
            // With no exceptions, the column is left exactly as it was.
            if (tablesTestPlan._dtExceptions.Rows.Count == 0)
                return;

            var exceptionRows = tablesTestPlan._dtExceptions.AsEnumerable();
            var vulnRows = dtVulns.AsEnumerable();

            // The join keys are the raw column objects, so they match only when both values are
            // equal objects of the same type.
            exceptionRows.Join(vulnRows, exception => exception["id"], vulns => vulns["VulnID"], (exception, vulns) => new { exception, vulns }).ToList().ForEach(row =>
            {
                row.vulns["Exception?"] = row.exception.Field<string>("type") == "documented" ? "Documented" : row.exception.Field<string>("type") == "falsepositive" ? "False Positive" : row.exception.Field<string>("type") == "misleading" ? "Misleading" : row.exception.Field<string>("type");
            });
        }

        /// <summary>
        /// Writes "Remediation Plan?" and "Remediation ECD" for vulnerabilities whose VulnID equals
        /// a remediation plan's id.
        /// </summary>
        static void addRemediation()
        {
            if (tablesRemediationPlan._dtremediationplan.Rows.Count == 0)
                return;

            var remediations = tablesRemediationPlan._dtremediationplan.AsEnumerable();
            var vulnRows = dtVulns.AsEnumerable();

            // Materialized once so that both passes below reuse the same matched pairs.
            var joinedList = remediations.Join(vulnRows, remediation => remediation["id"], vulns => vulns["VulnID"], (remediation, vulns) => new { remediation, vulns }).ToList();

            joinedList.ForEach(row =>
            {
                var action = row.remediation.Field<string>("action");
                var category = row.remediation.Field<string>("category");

                // Action and category are joined with " - ", for example "Patch - Software"; when
                // only one is present it is used alone, and when neither is present the cell is
                // set to an empty string.
                if (!string.IsNullOrEmpty(action) && !string.IsNullOrEmpty(category))
                {
                    row.vulns["Remediation Plan?"] = $"{action} - {category}";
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

            joinedList.ForEach(row =>
            {
                // The ECD value is copied as stored, with no date parsing.
                row.vulns["Remediation ECD"] = row.remediation.Field<string>("ecd");
            });
        }

        /// <summary>
        /// Marks "Mitigation?" for vulnerabilities that have a remediation plan row with the same
        /// id.
        /// </summary>
        static void addMitigation()
        {
            if (tablesRemediationPlan._dtremediationplan.Rows.Count == 0)
                return;

            var remediations = tablesRemediationPlan._dtremediationplan.AsEnumerable();
            var vulnRows = dtVulns.AsEnumerable();

            remediations.Join(vulnRows, remediation => remediation["id"], vulns => vulns["VulnID"], (remediation, vulns) => new { remediation, vulns }).ToList().ForEach(row =>
            {
                // An empty mitigation string yields "None"; any other value yields "Yes".
                row.vulns["Mitigation?"] = row.remediation.Field<string>("mitigation") == "" ? "None" : "Yes";
            });
        }

        private void filterdtVulns()
        {
            // The filter is cleared first so that the placeholder or an empty box shows every row.
            dtVulns.DefaultView.RowFilter = null;

            // The placeholder text counts as no filter.
            if (this.ufteFilter.Text == "Type here to filter ..." || this.ufteFilter.Text == "")
                return;

            pbFilter.Show();

            var filterText = escapeRowFilterLike(this.ufteFilter.Text);

            // Builds an OR of contains-matches across eight columns; typing ssh gives "Title Like
            // '%ssh%' or VulnID Like '%ssh%' ..." and so on.
            dtVulns.DefaultView.RowFilter = "Title Like '%" + filterText + "%'"
              + " or VulnID Like '%" + filterText + "%'" + " or RuleID Like '%" + filterText + "%'"
              + " or Discussion Like '%" + filterText + "%'" + " or Fix Like '%" + filterText + "%'"
              + " or Check Like '%" + filterText + "%'" + " or Details Like '%" + filterText + "%'"
              + " or Comments Like '%" + filterText + "%'";
        }

        /// <summary>
        /// Makes user text literal inside a RowFilter LIKE pattern: wildcard and bracket characters
        /// are wrapped in brackets and single quotes are doubled, so 50%'s becomes 50[%]''s.
        /// </summary>
        private static string escapeRowFilterLike(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;

            var escaped = new StringBuilder(value.Length);

            foreach (var c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    escaped.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(c);
            }

            return escaped.ToString();
        }

        /// <summary>
        /// Rebuilds dtpoam with one row per VulnID holding a POA&amp;M status, then refreshes the
        /// POA&amp;M dashboard via dashStatusPOAM.
        /// </summary>
        private void loadPOAM()
        {
            // The column count is taken before Clear, which removes rows but keeps columns, so the
            // two columns are added only the first time.
            var count = dtpoam.Columns.Count;
            dtpoam.Clear();

            if (count == 0)
            {
                dtpoam.Columns.Add("VulnID", typeof(string));
                dtpoam.Columns.Add("POA&M Status", typeof(string));
            }

            var cklData = tablesCKL._dtCKL.AsEnumerable();
            var poamData = tablesPOAM._dtpoam.AsEnumerable();

            // Match POA&M security checks against the RuleID, VulnID and STIGID of every checklist item.
            foreach (var poamGroup in cklData.SelectMany(x => new[] { x.Field<string>("RuleID"), x.Field<string>("VulnID"), x.Field<string>("STIGID") }.Distinct()
                    .Select(a => new { id = a, vulnid = x.Field<string>("VulnID") }))
                .Join(poamData, vuln => vuln.id, poam => poam.Field<string>("Security Checks"), (vuln, poam) => new { VULN = vuln, POAM = poam })
                .GroupBy(g => g.VULN.vulnid)
                .ToList())
            {
                // If the first match has a null status the text is "POA&M Item Has No Status";
                // otherwise any match containing "Ongoing" (case-insensitive) wins, else the first
                // match's status is used. A group with "Completed" and "ongoing - delayed" gives
                // "Ongoing".
                dtpoam.Rows.Add(poamGroup.Key,
                    poamGroup.FirstOrDefault()?.POAM.Field<string>("POA&M Status") != null ?
                                    (poamGroup.Any(a => a.POAM.Field<string>("POA&M Status")?.IndexOf("Ongoing", StringComparison.OrdinalIgnoreCase) >= 0) ?
                    "Ongoing" : poamGroup.FirstOrDefault()?.POAM.Field<string>("POA&M Status")) : "POA&M Item Has No Status");
            }

            // Match the remaining items, except those where "Source" is "Assured Compliance Assessment Solution (ACAS)" or "HPE Fortify",
            // on the RuleID without its revision and on the legacy RuleID and VulnID.
            var cklDataFiltered = cklData.Where(w => w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)" && w.Field<string>("Source") != "HPE Fortify");
            // Only POA&M rows whose Security Checks start with "SV-" take part in the second pass.
            var poamDataFiltered = poamData.Where(w => w.Field<string>("Security Checks") != null && w.Field<string>("Security Checks").StartsWith("SV-"));

            // Splitting the RuleID on "R" or "r" keeps the part before the revision, so
            // "SV-1234r5_rule" becomes "SV-1234"; Distinct stops identical IDs of one item from
            // joining twice.
            foreach (var poamGroup in cklDataFiltered
                .SelectMany(x => new[] { x.Field<string>("RuleID").Split(new[] { "R", "r" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(), x.Field<string>("Legacy RuleID"), x.Field<string>("Legacy VulnID") }.Distinct()
                    .Select(a => new { id = a, vulnid = x.Field<string>("VulnID") }))
                .Join(poamDataFiltered, vuln => vuln.id, poam =>
                {
                    var securityChecks = poam.Field<string>("Security Checks");

                    if (securityChecks == null)
                        return "No ID";

                    // The POA&M side is cut the same way, at the first "r", so "SV-1234r2_rule"
                    // also becomes "SV-1234" and matches across revisions.
                    return securityChecks.StartsWith("SV") && securityChecks.Contains("r") ? securityChecks.Substring(0, securityChecks.IndexOf("r")) : securityChecks;
                }, (vuln, poam) => new { VULN = vuln, POAM = poam })
                .GroupBy(g => g.VULN.vulnid)
                .ToList())
            {
                // VulnIDs already matched in the first pass are skipped, so exact matches take
                // precedence over old or legacy ones.
                if (!dtpoam.AsEnumerable().Any(w => w.Field<string>("VulnID") == poamGroup.FirstOrDefault().VULN.vulnid))
                {
                    // The prefix "(Old or Legacy ID) - " marks statuses found only through the
                    // stripped or legacy IDs.
                    dtpoam.Rows.Add(poamGroup.Key,
                        poamGroup.Any(a => a.POAM.Field<string>("POA&M Status")?.IndexOf("Ongoing", StringComparison.OrdinalIgnoreCase) >= 0)
                            ? "(Old or Legacy ID) - Ongoing"
                            : "(Old or Legacy ID) - " + poamGroup.FirstOrDefault()?.POAM.Field<string>("POA&M Status"));
                }
            }

            // Called after both passes so that it sees the complete dtpoam.
            dashStatusPOAM();
        }

        /// <summary>
        /// Colors the Status column of the filter combo by its value: the "Not A Finding" rule is
        /// an exact match, and every other rule matches any value containing its text.
        /// </summary>
        private void ucmboStatusfltr_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ConditionValueAppearance conditionValueAppearance = new ConditionValueAppearance();

            Appearance appNOTAFINDING = new Appearance();
            appNOTAFINDING.BackColor = Color.FromArgb(54, 173, 92);
            appNOTAFINDING.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Equals, "Not A Finding"), appNOTAFINDING);

            Appearance appOPEN = new Appearance();
            appOPEN.BackColor = Color.FromArgb(186, 63, 63);
            appOPEN.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Open"), appOPEN);

            Appearance appNOTAPPLICABLE = new Appearance();
            appNOTAPPLICABLE.BackColor = Color.DimGray;
            appNOTAPPLICABLE.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not Applicable"), appNOTAPPLICABLE);

            Appearance appNOTREVIEWED = new Appearance();
            appNOTREVIEWED.BackColor = Color.FromArgb(49, 78, 173);
            appNOTREVIEWED.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not Reviewed"), appNOTREVIEWED);

            Appearance appBlankFindingDetails = new Appearance();
            appBlankFindingDetails.BackColor = Color.FromArgb(186, 131, 63);
            appBlankFindingDetails.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Blank Finding Details"), appBlankFindingDetails);

            Appearance appOpenFindingNotInPOAM = new Appearance();
            appOpenFindingNotInPOAM.BackColor = Color.FromArgb(186, 110, 63);
            appOpenFindingNotInPOAM.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Open Findings Not in eMASS POA&M"), appOpenFindingNotInPOAM);

            Appearance appNotAFindingInPOAM = new Appearance();
            appNotAFindingInPOAM.BackColor = Color.FromArgb(186, 92, 63);
            appNotAFindingInPOAM.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Not A Finding but Ongoing in eMASS POA&M"), appNotAFindingInPOAM);

            Appearance appFindingDetailMismatch = new Appearance();
            appFindingDetailMismatch.BackColor = Color.FromArgb(237, 187, 53);
            appFindingDetailMismatch.ForeColor = Color.White;
            conditionValueAppearance.Add(new OperatorCondition(ConditionOperator.Contains, "Finding Details Not Matching"), appFindingDetailMismatch);

            // Applied to the first band's "Status" column only.
            e.Layout.Bands[0].Columns["Status"].ValueBasedAppearance = conditionValueAppearance;
        }

        private async void ucmboStatusfltr_ValueChanged(object sender, EventArgs e)
        {
            // Re-applies the status selection whenever the combo value changes.
            await vulnStatusSelect();
        }

        private void ugVulns_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        private async void ugVulns_AfterRowActivate(object sender, EventArgs e)
        {
            // Waits for any pending cell update to complete before the row's data is read or the
            // undo table is cleared.
            await this.cellUpdateCompletionSource.Task;
            // Undo history belongs to the previously active row, so it is dropped on every row
            // change.
            dtUndo.Clear();

            // Group-by rows carry no checklist item, so the detail panes are emptied instead of
            // loaded.
            if (ugVulns.ActiveRow.IsGroupByRow)
            {
                clearChecklistdata();
                return;
            }

            if (ugVulns.ActiveRow.Cells == null)
            {
                return;
            }

            // loadingvuln stays true from here until every loader below has finished; the loaders
            // run one after another in this order.
            loadingvuln = true;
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
        /// remediation grids before refreshing the findings grid prompt.
        /// </summary>
        private async void clearChecklistdata()
        {
            this.utxteVulnID.Text = "";
            this.utxteRuleID.Text = "";
            this.utxteSTIGID.Text = "";
            this.lblSevVal.Text = "";
            this.lblClassVal.Text = "";
            this.rtbCKLTitle.Text = "";
            this.rtbCKLDiscussion.Text = "";
            this.rtbCKLCheck.Text = "";
            this.rtbCKLFix.Text = "";
            this.rtbCKLReference.Text = "";
            ulblCKLSCAPCheck.Hide();
            ulblCKLSCAPLoaded.Hide();
            resizeVulnArea();
            ugFindings.DataSource = null;
            ugRemediations.DataSource = null;
            await Style.setGridPromptTotal(ugFindings);
        }

        private async Task loadChecklistdata()
        {
            // The active row's RuleID selects the checklist row whose details are shown.
            string rule = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            // Single quotes are doubled for the Select expression, so a RuleID such as a'b is
            // looked up as 'a''b'.
            var dr = tablesCKL._dtCKL.Select("RuleID = '" + rule.Replace("'", "''") + "'");

            // With no matching row, the fields keep whatever they showed before.
            if (dr.Count() == 0)
            {
                return;
            }

            this.utxteVulnID.Text = dr[0]["VulnID"].ToString();
            this.utxteRuleID.Text = dr[0]["RuleID"].ToString();
            this.utxteSTIGID.Text = dr[0]["STIGID"].ToString();
            this.lblSevVal.Text = dr[0]["Severity"].ToString();
            this.lblClassVal.Text = dr[0]["Classification"].ToString();
            this.rtbCKLTitle.Text = dr[0]["Title"].ToString();
            this.rtbCKLDiscussion.Text = dr[0]["Discussion"].ToString();
            this.rtbCKLCheck.Text = dr[0]["Check"].ToString();
            this.rtbCKLFix.Text = dr[0]["Fix"].ToString();
            this.rtbCKLReference.Text = dr[0]["Reference"].ToString();
            // Both SCAP labels are hidden first; "Yes" then shows both, "No" shows only the loaded
            // label, and any other value leaves both hidden.
            ulblCKLSCAPCheck.Hide();
            ulblCKLSCAPLoaded.Hide();

            if (dr[0]["SCAP CHECK"].ToString() == "Yes")
            {
                this.ulblCKLSCAPCheck.Show();
                this.ulblCKLSCAPLoaded.Show();
            }

            if (dr[0]["SCAP CHECK"].ToString() == "No")
            {
                this.ulblCKLSCAPLoaded.Show();
            }

            await resizeVulnArea();
        }
    }
}
