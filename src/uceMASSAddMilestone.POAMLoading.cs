/*
 * Reads a POA&M export worksheet into a raw table (`dtpoam`). It fills each item's ID down onto
 * its continuation rows and derives a control and a control family from the control column. It
 * then collapses each ID group into one row of `dtpoamclean`, with the milestones folded into text
 * and the dates parsed. `addResultStatus` then rebuilds `dtpoamclean`, matching each row's
 * Security Checks against a case-insensitive lookup of open CKL identifiers that
 * `BuildOpenIdDictionary` builds in a fixed precedence order. The finished table is bound to
 * `ugPOAM` and its column names feed the two combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using Core = ZentaTia.DataTables.tablesCKL;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Loads the named worksheet of `excelFile` and rebuilds `dtpoam` and `dtpoamclean` from
        /// it. The grid setup, `addResultStatus`, `addSTIGcontrolData` and the default filters then
        /// run against the rebuilt table.
        /// </summary>
        private async void loadPOAM(string excelFile)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Both tables are emptied before the null check, so a null path or a failed workbook
            // load still leaves them with no rows. `dtpoamclean` keeps its columns, so the schema
            // block below is skipped on later loads.
            dtpoamclean.Clear();
            dtpoam.Clear();
            dtpoam.Columns.Clear(); // Clear existing columns to avoid duplicates

            if (excelFile == null)
            {
                return;
            }
            var workbook = await excelFunctions.loadExcelWorkbook(excelFile);
            if (workbook == null)
            {
                return;
            }
            // The worksheet lookup by `wksname` runs on a worker thread; a null result stops the
            // load after a message.
            var wksPOAMItems = await Task.Run(() => workbook.Worksheets[wksname]);
            if (wksPOAMItems == null)
            {
                MessageBox.Show("Worksheet '" + wksname + "' not found in the workbook.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Add columns to the dtpoam DataTable
            foreach (var cell in wksPOAMItems.Rows[wksrowstart].Cells)
            {
                Type t = typeof(string);
                dtpoam.Columns.Add(cell.GetText(), t);
            }
            // A header cell with no text gets a generated name such as Column1, and that column is
            // renamed to ID. The fill-down, the grouping and the ID column of the clean table all
            // read ID.
            dtpoam.Columns["Column1"].ColumnName = "ID"; // Rename the first column to "ID" for POAM items
            // Fill dtpoam with data from wksPOAMItems, starting below the header row
            for (int i = wksrowstart + 1; i < wksPOAMItems.Rows.Count(); i++)
            {
                var rowItems = new List<Object>();
                // `Take` drops cells to the right of the last header column. A row with fewer
                // cells leaves its remaining columns at their defaults.
                foreach (var rowCell in wksPOAMItems.Rows[i].Cells.Take(dtpoam.Columns.Count))
                {
                    rowItems.Add(rowCell.Value);
                }
                dtpoam.Rows.Add(rowItems.ToArray());
            }
            // Fills each blank ID with the last non-blank one above it. IDs "1", "", "", "2"
            // become "1", "1", "1", "2", so continuation rows holding further milestones join
            // their item's group. Blank rows before the first ID keep "".
            string lastPOAMId = "";
            foreach (DataRow row in dtpoam.Rows)
            {
                if (row["ID"].ToString() != "")
                {
                    lastPOAMId = row.Field<string>("ID");
                    continue;
                }
                row["ID"] = lastPOAMId;
            }
            // Helper columns are added after the fill so they stay out of the positional row
            // arrays above; they start out null.
            dtpoam.Columns.Add("View in eMASS");
            dtpoam.Columns.Add("Edit in eMASS");
            dtpoam.Columns.Add("*Control");
            dtpoam.Columns.Add("*Control Family");
            dtpoam.Columns.Add("*Open in Test Results");
            dtpoam.Columns.Add("*Devices from CKLs");
            dtpoam.Columns.Add("*Source from CKLs");
            // The control column is the first of these the export has, as the eMASS page's POA&M loader chooses it.
            string controlColumn = new[] { "Controls / APs", "Security Control Number (NC/NA controls only)", "Security Control Number" }.FirstOrDefault(dtpoam.Columns.Contains);

            foreach (var row in dtpoam.Rows.Cast<DataRow>().AsParallel())
            {
                row["View in eMASS"] = "VIEW";
                row["Edit in eMASS"] = "EDIT";

                // Everything before the first dot is the control, so "AC-2.1" gives "AC-2". A
                // value with no dot, or one starting with a dot, is copied whole.
                int dot = row[controlColumn].ToString().IndexOf(".", StringComparison.Ordinal);
                if (dot > 0)
                {
                    string isolatedControl = row[controlColumn].ToString().Substring(0, dot);
                    row["*Control"] = isolatedControl;
                }
                else
                {
                    row["*Control"] = row[controlColumn].ToString();
                }

                // The family is the first two characters of the control column, so "AC-2.1" gives
                // "AC". Empty values leave the family unset.
                if (row[controlColumn].ToString().Length > 0)
                {
                    row["*Control Family"] = row[controlColumn].ToString().Substring(0, 2);
                }
            }

            if (dtpoam.Columns.Count != 0)
            {
                // The clean schema is built only once. Its column order must match the positional
                // values passed to `Rows.Add` both here and in `addResultStatus`; the last four
                // columns are set by name after each add.
                if (dtpoamclean.Columns.Count == 0)
                {
                    // Add columns to the dtpoamclean DataTable
                    dtpoamclean.Columns.Add("View in eMASS");
                    dtpoamclean.Columns.Add("Edit in eMASS");
                    dtpoamclean.Columns.Add("*Open in Test Results");
                    dtpoamclean.Columns.Add("*Control from STIGs");
                    dtpoamclean.Columns.Add("*CCI from STIGs");
                    dtpoamclean.Columns.Add("*Severity from STIGs");
                    dtpoamclean.Columns.Add("*Device Match?");
                    dtpoamclean.Columns.Add("*Devices from CKLs");
                    dtpoamclean.Columns.Add("*Source Match?");
                    dtpoamclean.Columns.Add("*Source from CKLs");
                    dtpoamclean.Columns.Add("*Fix Text from CKLs");
                    dtpoamclean.Columns.Add("POA&M Item ID");
                    dtpoamclean.Columns.Add("Control Vulnerability Description");
                    dtpoamclean.Columns.Add("Controls / APs");
                    dtpoamclean.Columns.Add("*Control");
                    dtpoamclean.Columns.Add("*Control Family");
                    dtpoamclean.Columns.Add("Security Checks");
                    dtpoamclean.Columns.Add("POA&M Status");
                    // The three POA&M dates are typed `DateTime`, so they take a parsed value or
                    // `DBNull`, never text.
                    dtpoamclean.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
                    dtpoamclean.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
                    dtpoamclean.Columns.Add("POA&M Completion Date", typeof(DateTime));
                    dtpoamclean.Columns.Add("Milestone Data");
                    dtpoamclean.Columns.Add("Identification Source");
                    dtpoamclean.Columns.Add("Identification Source Details");
                    dtpoamclean.Columns.Add("Office/Org");
                    dtpoamclean.Columns.Add("Resources Required");
                    dtpoamclean.Columns.Add("Comments");
                    dtpoamclean.Columns.Add("Raw Severity");
                    dtpoamclean.Columns.Add("Devices Affected");
                    dtpoamclean.Columns.Add("Mitigations (in-house and in conjunction with the Navy CSSP)");
                    dtpoamclean.Columns.Add("Predisposing Conditions");
                    dtpoamclean.Columns.Add("Severity");
                    dtpoamclean.Columns.Add("Relevance of Threat");
                    dtpoamclean.Columns.Add("Threat Description");
                    dtpoamclean.Columns.Add("Likelihood");
                    dtpoamclean.Columns.Add("Impact");
                    dtpoamclean.Columns.Add("Impact Description");
                    dtpoamclean.Columns.Add("Residual Risk Level");
                    dtpoamclean.Columns.Add("Recommendations");
                    dtpoamclean.Columns.Add("Resulting Residual Risk after Proposed Mitigations");
                    dtpoamclean.Columns.Add("ID");
                    dtpoamclean.Columns.Add("*Last Milestone Date", typeof(DateTime));
                    dtpoamclean.Columns.Add("*Last Milestone Text", typeof(string));
                    dtpoamclean.Columns.Add("Summary");
                    dtpoamclean.Columns.Add("Date Identified", typeof(DateTime));
                    dtpoamclean.Columns.Add("Actual Cost");
                }
                // Detect column names that differ between export versions
                var cvdColumn = dtpoam.Columns.Contains("Vulnerability Description") ? "Vulnerability Description" : "Control Vulnerability Description";
                var resourcesColumn = dtpoam.Columns.Contains("Resources") ? "Resources" : "Resources Required";
                var summaryColumn = dtpoam.Columns.Contains("Summary") ? "Summary" : null;
                var dateIdentifiedColumn = dtpoam.Columns.Contains("Date Identified") ? "Date Identified" : null;
                var actualCostColumn = dtpoam.Columns.Contains("Actual Cost") ? "Actual Cost" : null;

                // Returns empty text for a null column name or one the table lacks, and otherwise
                // the cell's string form (empty for `DBNull`).
                string cellText(DataRow source, string column)
                {
                    return column != null && source.Table.Columns.Contains(column) ? source[column].ToString() : string.Empty;
                }

                // Group by ID (which is the first column) to process each POAM item
                var poamItems = dtpoam.AsEnumerable()
                    .GroupBy(a => a.Field<object>("ID"))
                    .Select(g =>
                    {
                        var first = g.First();
                        return new
                        {
                            view = cellText(first, "View in eMASS"),
                            edit = cellText(first, "Edit in eMASS"),
                            inresult = cellText(first, "*Open in Test Results"),
                            poamid = cellText(first, "POA&M Item ID"),
                            cvd = cellText(first, cvdColumn),
                            controlnum = cellText(first, controlColumn),
                            control = cellText(first, "*Control"),
                            controlfam = cellText(first, "*Control Family"),
                            securitycheck = cellText(first, "Security Checks"),
                            poamstatus = cellText(first, "POA&M Status"),
                            poamscheduledcompletion = cellText(first, "POA&M Scheduled Completion Date"),
                            poamriskacceptancedate = cellText(first, "POA&M Requested Risk Accepted Expiration Date"),
                            poamcompletiondate = cellText(first, "POA&M Completion Date"),
                            milestoneData = g.Select(r => new
                            {
                                id = cellText(r, "Milestone ID"),
                                description = cellText(r, "Milestone Description"),
                                status = cellText(r, "Milestone Status"),
                                statusComments = cellText(r, "Milestone Status Comments"),
                                scheduledDate = cellText(r, "Milestone Scheduled Completion Date"),
                                completionDate = cellText(r, "Milestone Completion Date")
                            }).ToList(),
                            idsource = cellText(first, "Identification Source"),
                            idsourcedetails = cellText(first, "Identification Source Details"),
                            office = cellText(first, "Office/Org"),
                            resources = cellText(first, resourcesColumn),
                            comments = cellText(first, "Comments"),
                            rawsev = cellText(first, "Raw Severity"),
                            devices = cellText(first, "Devices Affected"),
                            mitigations = cellText(first, "Mitigations (in-house and in conjunction with the Navy CSSP)"),
                            predisposing = cellText(first, "Predisposing Conditions"),
                            severity = cellText(first, "Severity"),
                            relevancethreat = cellText(first, "Relevance of Threat"),
                            threat = cellText(first, "Threat Description"),
                            likelihood = cellText(first, "Likelihood"),
                            impact = cellText(first, "Impact"),
                            impactdesc = cellText(first, "Impact Description"),
                            residual = cellText(first, "Residual Risk Level"),
                            recommendations = cellText(first, "Recommendations"),
                            resultingresidual = cellText(first, "Resulting Residual Risk after Proposed Mitigations"),
                            id = cellText(first, "ID"),
                            summary = cellText(first, summaryColumn),
                            dateidentified = cellText(first, dateIdentifiedColumn),
                            actualcost = cellText(first, actualCostColumn)
                        };
                    });

                foreach (var group in poamItems.AsParallel())
                {
                    // `resultStatuses` collects one text line per milestone row.
                    // `latestMilestoneDate` starts at `MinValue` as a "none found yet" marker.
                    var resultStatuses = new List<string>();
                    DateTime? lastMilestoneDate = null;
                    string lastMilestoneText = null;
                    DateTime latestMilestoneDate = DateTime.MinValue;

                    foreach (var entry in group.milestoneData)
                    {
                        // Only non-blank milestone fields are written, each as "Label: value", in
                        // a fixed order.
                        var milestoneParts = new List<string>();
                        if (!string.IsNullOrWhiteSpace(entry.id))
                        {
                            milestoneParts.Add($"ID: {entry.id}");
                        }
                        if (!string.IsNullOrWhiteSpace(entry.description))
                        {
                            milestoneParts.Add($"Description: {entry.description}");
                        }
                        if (!string.IsNullOrWhiteSpace(entry.status))
                        {
                            milestoneParts.Add($"Status: {entry.status}");
                        }
                        if (!string.IsNullOrWhiteSpace(entry.statusComments))
                        {
                            milestoneParts.Add($"Status Comments: {entry.statusComments}");
                        }
                        if (!string.IsNullOrWhiteSpace(entry.scheduledDate))
                        {
                            milestoneParts.Add($"Scheduled Date: {entry.scheduledDate}");
                            // Track the milestone with the latest scheduled date
                            Match dateMatch = Regex.Match(entry.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                            // A strictly later date is needed to replace the current pick, so on a
                            // tie the earlier row's description stays.
                            if (dateMatch.Success && DateTime.TryParse(dateMatch.Value, out DateTime milestoneDate) && milestoneDate > latestMilestoneDate)
                            {
                                latestMilestoneDate = milestoneDate;
                                // The description is taken from the milestone with the latest
                                // date. If that description is blank, the text falls back to "No
                                // Milestone" below even though the date is kept.
                                lastMilestoneText = entry.description?.Trim();
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(entry.completionDate))
                        {
                            milestoneParts.Add($"Completion Date: {entry.completionDate}");
                        }
                        if (milestoneParts.Any())
                        {
                            // A milestone with ID "3", Description "Patch" and Status "Ongoing"
                            // gives the line "ID: 3; Description: Patch; Status: Ongoing;". A row
                            // with every field blank adds nothing.
                            resultStatuses.Add(string.Join("; ", milestoneParts) + ";");
                        }
                    }

                    // The `MinValue` marker left untouched means no scheduled date parsed, so the
                    // last milestone date stays null and later becomes `DBNull`.
                    if (latestMilestoneDate != DateTime.MinValue)
                    {
                        lastMilestoneDate = latestMilestoneDate;
                    }
                    if (string.IsNullOrEmpty(lastMilestoneText))
                    {
                        lastMilestoneText = "No Milestone";
                    }

                    // The milestone lines are joined with CRLF into a single Milestone Data cell.
                    string resultStatus = resultStatuses.Any() ? string.Join("\r\n", resultStatuses) : string.Empty;

                    // Parse date fields — null if empty or unparseable (clear the cell instead of writing "")
                    DateTime? scheduledCompletion = null;
                    DateTime? riskAcceptanceExpiration = null;
                    DateTime? completionDate = null;
                    // Each POA&M date is parsed with the current culture; blank or unparseable
                    // text leaves it null.
                    if (!string.IsNullOrWhiteSpace(group.poamscheduledcompletion) && DateTime.TryParse(group.poamscheduledcompletion, out DateTime sc))
                    {
                        scheduledCompletion = sc;
                    }
                    if (!string.IsNullOrWhiteSpace(group.poamriskacceptancedate) && DateTime.TryParse(group.poamriskacceptancedate, out DateTime rae))
                    {
                        riskAcceptanceExpiration = rae;
                    }
                    if (!string.IsNullOrWhiteSpace(group.poamcompletiondate) && DateTime.TryParse(group.poamcompletiondate, out DateTime cd))
                    {
                        completionDate = cd;
                    }

                    // The positional values follow the clean column order. The CKL-derived columns
                    // get placeholder text here, and `addResultStatus` overwrites it.
                    var dtRow = dtpoamclean.Rows.Add(
                        group.view, group.edit, group.inresult,
                        "None", "None", "None", "No Matching CKL Found",
                        "None", "No Matching CKL Found",
                        "None", "None",                              // *Source from CKLs, *Fix Text from CKLs (initial)
                        group.poamid, group.cvd, group.controlnum, group.control, group.controlfam,
                        group.securitycheck, group.poamstatus,
                        (object)scheduledCompletion ?? System.DBNull.Value,
                        (object)riskAcceptanceExpiration ?? System.DBNull.Value,
                        (object)completionDate ?? System.DBNull.Value,
                        resultStatus, group.idsource, group.idsourcedetails, group.office, group.resources, group.comments,
                        group.rawsev, group.devices, group.mitigations, group.predisposing, group.severity,
                        group.relevancethreat, group.threat, group.likelihood, group.impact, group.impactdesc, group.residual, group.recommendations,
                        group.resultingresidual, group.id,
                        (object)lastMilestoneDate ?? System.DBNull.Value,
                        lastMilestoneText);
                    dtRow["Summary"] = group.summary;
                    // Date Identified goes through `tablesPOAM.ParsePOAMDate` rather than
                    // `DateTime.TryParse`; a null result is stored as `DBNull`.
                    dtRow["Date Identified"] = ZentaTia.DataTables.tablesPOAM.ParsePOAMDate(group.dateidentified) ?? (object)DBNull.Value;
                    dtRow["Actual Cost"] = group.actualcost;

                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // The grid is bound once here so `ugPOAM_SetupColumns` has bands to work on, and bound
            // again after the CKL enrichment below.
            ugPOAM.DataSource = dtpoamclean;
            // Set up visible columns and hidden columns for POAM DataTable
            ugPOAM_SetupColumns();

            // Dynamically populate ComboBoxes from dtpoamclean columns
            string[] colsArray = dtpoamclean.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            ucmboColSpreadSheetCol.DataSource = colsArray;
            ucmboMilestoneCol.DataSource = colsArray;

            // The order matters: `addResultStatus` rebuilds every row, so it runs before the STIG
            // control data is added.
            addResultStatus();
            addSTIGcontrolData();
            ugPOAM.DataSource = dtpoamclean;
            await Style.setGridPromptTotal(ugPOAM);
            ApplyDefaultFilters();
        }

        /// <summary>
        /// Rebuilds `dtpoamclean` row by row from a copy. Each row's match status and device
        /// columns are filled from the open-CKL lookup, and every other value is carried over
        /// unchanged.
        /// </summary>
        private static void addResultStatus()
        {
            // Pre-build lookup dictionary of open identifiers from the CKL data
            var openIDs = BuildOpenIdDictionary();
            // The copy keeps the original rows while `Clear` empties the live table, which keeps
            // its columns for the re-adds.
            DataTable snapshot = dtpoamclean.Copy();
            dtpoamclean.Clear();

            foreach (DataRow row in snapshot.Rows)
            {
                // A `DBNull` cell turns into "" through `ToString`.
                var securityChecks = row["Security Checks"]?.ToString() ?? string.Empty;
                var poamDevice = row["Devices Affected"]?.ToString() ?? string.Empty;
                var legacyRuleMark = "";
                Tuple<string, string> cklInfo = null;

                // The lookup key is Security Checks as written, compared without regard to case. A
                // blank key skips the direct lookup.
                if (string.IsNullOrEmpty(securityChecks) || !openIDs.TryGetValue(securityChecks, out cklInfo))
                {
                    // The POAM may still carry an older rule name, so strip the trailing r-revision and retry.
                    if (IsRuleIdFormat(securityChecks))
                    {
                        string oldStyleRuleId = ExtractOldRuleId(securityChecks);
                        if (!string.IsNullOrEmpty(oldStyleRuleId))
                        {
                            openIDs.TryGetValue(oldStyleRuleId, out cklInfo);
                            legacyRuleMark = "-Using Old RuleID";
                        }
                    }
                }

                var view = row["View in eMASS"]?.ToString() ?? "VIEW";
                var edit = row["Edit in eMASS"]?.ToString() ?? "EDIT";

                // `matchExists` fills the Open in Test Results column: "No", "Yes", or "Yes-Using
                // Old RuleID".
                var matchExists = cklInfo == null ? "No" : "Yes" + legacyRuleMark;
                // The device match compares the CKL's joined device text with Devices Affected by
                // exact, case-sensitive string equality. Any difference in order or spacing gives
                // "No".
                var matchDevice = cklInfo == null ? "None" : (cklInfo.Item2 == poamDevice ? "Yes" : "No");

                // Same positional column order as the first build. Only columns 3, 7 and 8 change,
                // and the CKL control, CCI, severity, source and fix-text columns are reset to
                // their placeholders.
                var dtRow = dtpoamclean.Rows.Add(
                    view, edit, matchExists,
                    "None", "None", "None", matchDevice,
                    cklInfo == null ? "None" : cklInfo.Item2,
                    "No Matching CKL Found",
                    "None", "None",                              // *Source from CKLs, *Fix Text from CKLs
                    row["POA&M Item ID"],
                    row["Control Vulnerability Description"],
                    row["Controls / APs"],
                    row["*Control"], row["*Control Family"],
                    row["Security Checks"], row["POA&M Status"],
                    row["POA&M Scheduled Completion Date"], row["POA&M Requested Risk Accepted Expiration Date"], row["POA&M Completion Date"],
                    row["Milestone Data"], row["Identification Source"], row["Identification Source Details"], row["Office/Org"], row["Resources Required"], row["Comments"],
                    row["Raw Severity"], row["Devices Affected"], row["Mitigations (in-house and in conjunction with the Navy CSSP)"], row["Predisposing Conditions"], row["Severity"],
                    row["Relevance of Threat"], row["Threat Description"], row["Likelihood"], row["Impact"], row["Impact Description"],
                    row["Residual Risk Level"], row["Recommendations"], row["Resulting Residual Risk after Proposed Mitigations"], row["ID"],
                    row["*Last Milestone Date"], row["*Last Milestone Text"]);
                // The columns after the positional block are copied by name.
                dtRow["Summary"] = row["Summary"];
                dtRow["Date Identified"] = row["Date Identified"];
                dtRow["Actual Cost"] = row["Actual Cost"];
            }
            snapshot.Dispose();
        }

        // Builds a lookup of CKL identifiers to (ID type, devices) over the open CKL rows.
        private static Dictionary<string, Tuple<string, string>> BuildOpenIdDictionary()
        {
            // Keys compare case-insensitively, matching how Security Checks is looked up.
            var dict = new Dictionary<string, Tuple<string, string>>(StringComparer.OrdinalIgnoreCase);
            // With no CKL table loaded the lookup is empty, so every POA&M row gets "No" and
            // "None".
            if (Core._dtCKL == null)
            {
                return dict;
            }

            // Rows without a VulnID, or not Open, are left out of every lookup below, including the RuleID,
            // legacy, STIGID and old-rule ones.
            var sortedCkl = Core._dtCKL.AsEnumerable()
                .Where(row => !row.IsNull("VulnID") && row.Field<string>("Status") == "Open")
                .OrderBy(row => row.Field<string>("VulnID"))
                .ToList();

            // Because AddToDictIfNotEmpty keeps the first entry, the order of these passes sets
            // precedence: VulnID, then RuleID, legacy VulnID, legacy rule, STIGID, and old rule
            // last. Within a pass, devices are the host names of the group's rows.
            foreach (var group in sortedCkl.GroupBy(row => row.Field<string>("VulnID")).Where(g => !string.IsNullOrEmpty(g.Key)))
            {
                var first = group.First();
                // The key is the group's own VulnID, with the devices of every open row sharing
                // it.
                AddToDictIfNotEmpty(dict, first.Field<string>("VulnID"), "VulnID", JoinDistinctHostnames(group));
            }
            foreach (var group in sortedCkl.GroupBy(row => row.Field<string>("RuleID")).Where(g => !string.IsNullOrEmpty(g.Key)))
            {
                var first = group.First();
                AddToDictIfNotEmpty(dict, first.Field<string>("RuleID"), "RuleID", JoinDistinctHostnames(group));
            }
            // Legacy identifiers — populated only when the legacy CKL passthrough columns are present (i.e. legacy CKL imports)
            if (Core._dtCKL.Columns.Contains("Legacy VulnID"))
            {
                foreach (var group in sortedCkl.GroupBy(row => row.Field<string>("Legacy VulnID")).Where(g => !string.IsNullOrEmpty(g.Key)))
                {
                    var first = group.First();
                    AddToDictIfNotEmpty(dict, first.Field<string>("Legacy VulnID"), "VulnID - Legacy", JoinDistinctHostnames(group));
                }
            }
            if (Core._dtCKL.Columns.Contains("Legacy Rule ID") || Core._dtCKL.Columns.Contains("Legacy RuleID"))
            {
                // When both spellings of the legacy rule column exist, "Legacy RuleID" is used.
                string legacyRuleColumn = Core._dtCKL.Columns.Contains("Legacy RuleID") ? "Legacy RuleID" : "Legacy Rule ID";
                foreach (var group in sortedCkl.GroupBy(row => row.Field<string>(legacyRuleColumn)).Where(g => !string.IsNullOrEmpty(g.Key)))
                {
                    var first = group.First();
                    AddToDictIfNotEmpty(dict, first.Field<string>(legacyRuleColumn), "RuleID - Legacy", JoinDistinctHostnames(group));
                }
            }
            if (Core._dtCKL.Columns.Contains("STIGID"))
            {
                foreach (var group in sortedCkl.GroupBy(row => row.Field<string>("STIGID")).Where(g => !string.IsNullOrEmpty(g.Key)))
                {
                    var first = group.First();
                    AddToDictIfNotEmpty(dict, first.Field<string>("STIGID"), "STIGID", JoinDistinctHostnames(group));
                }
            }
            // Old rule identifiers (each RuleID cut at its first 'r'), with the devices of all CKL rows carrying each one
            var oldIds = sortedCkl
                .Select(row => ExtractOldRuleId(row.Field<string>("RuleID")))
                .Where(v => !string.IsNullOrWhiteSpace(v))
                .Select(v => v.Trim())
                .Where(v => !string.IsNullOrEmpty(v))
                .Distinct(StringComparer.OrdinalIgnoreCase);
            foreach (var oldId in oldIds)
            {
                // Rescans all open rows for each old ID, so the devices cover every RuleID
                // revision that reduces to it. Because this pass runs last, an old ID that equals
                // a key added earlier is skipped.
                var matchingRows = sortedCkl.Where(row => string.Equals(ExtractOldRuleId(row.Field<string>("RuleID"))?.Trim(), oldId, StringComparison.OrdinalIgnoreCase));
                AddToDictIfNotEmpty(dict, oldId, "OldRuleID", JoinDistinctHostnames(matchingRows));
            }
            return dict;
        }

        /// <summary>
        /// Stores `(idType, devices)` under `idValue` unless the value is empty or the key is
        /// already present, in any case. Null devices are stored as "None".
        /// </summary>
        private static void AddToDictIfNotEmpty(Dictionary<string, Tuple<string, string>> dict, string idValue, string idType, string devices)
        {
            if (string.IsNullOrEmpty(idValue))
            {
                return;
            }
            // First match wins
            if (!dict.ContainsKey(idValue))
            {
                dict[idValue] = new Tuple<string, string>(idType, devices ?? "None");
            }
        }

        // Strips the trailing "rN[gN][_rule]" suffix from a STIG RuleID like "SV-117622r856909_rule"
        // to produce the legacy rule name ("SV-117622") used by older STIG releases and POAMs.
        private static string ExtractOldRuleId(string ruleId)
        {
            // Empty or null input gives null, which every caller treats as "no old ID".
            if (string.IsNullOrEmpty(ruleId))
            {
                return null;
            }
            // The cut is at the first lowercase 'r' only. A value with no 'r', or one that starts
            // with 'r', gives null, so "SV-5R1" yields nothing.
            int rIndex = ruleId.IndexOf('r');
            if (rIndex <= 0)
            {
                return null;
            }
            return ruleId.Substring(0, rIndex);
        }

        /// <summary>
        /// Only values starting with "SV-", in any case, are retried under their old rule ID.
        /// </summary>
        private static bool IsRuleIdFormat(string value)
        {
            return !string.IsNullOrEmpty(value) && value.StartsWith("SV-", StringComparison.OrdinalIgnoreCase);
        }
    }
}
