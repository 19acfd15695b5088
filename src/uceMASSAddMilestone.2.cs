/*
 * Reads a POA&M worksheet from an Excel workbook into a raw table, then collapses it into one row
 * per POA&M Item ID in the shared dtpoamclean table that the grid shows. loadPOAM reads the sheet,
 * fills down IDs, derives the control columns and summarises milestones, then calls
 * addResultStatus. addResultStatus copies dtpoamclean, clears it and re-adds every row with CKL
 * match columns. Those matches come from BuildOpenIdDictionary, which maps each identifier in open
 * rows of tablesCKL._dtCKL to the file sources holding it; ExtractOldRuleId and IsRuleIdFormat
 * supply a fallback key for revised rule IDs. Both methods fill dtpoamclean by position, so its
 * column order is a contract between them.
 */
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using System.Text.RegularExpressions;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Declared async void, so callers cannot await it; the grid and the two column pickers are
        /// filled only after every step below has run.
        /// </summary>
        async void loadPOAM(string excelFile) {
            Cursor.Current = Cursors.WaitCursor;

            // Only the rows of dtpoamclean are cleared and its columns survive, which is what lets
            // the one-time column setup further down be skipped on later loads. dtpoam loses both
            // rows and columns because its columns come from each workbook's own header row.
            dtpoamclean.Clear();
            dtpoam.Clear(); // Clear previous contents
            dtpoam.Columns.Clear();  // Clear columns

            // A null path returns with both tables already emptied by the clears above.
            if (excelFile == null) return;

            Workbook workbook = await excelFunctions.loadExcelWorkbook(excelFile);
            // A null workbook ends the load with no message, unlike the missing-sheet case below.
            if(workbook == null) return;

            // The sheet search runs on a thread-pool thread; the first sheet whose name equals
            // wksname, ignoring case, is returned, and null means none matched.
            Worksheet worksheet = await Task.Run(async () => {
                foreach (Worksheet sheet in workbook.Worksheets) {
                    if (sheet.Name.Equals(wksname, StringComparison.OrdinalIgnoreCase)) return sheet;
                }

                return null;
            });
            if (worksheet == null) {
                MessageBox.Show($"Worksheet '{wksname}' not found in the workbook.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Row wksrowstart is the header row: each of its cells becomes a string column named
            // after the cell's text, in sheet order. DataTable gives a column added with an empty
            // name a default name such as Column1, which is why an unnamed header can be renamed
            // to ID next.
            foreach (WorksheetCell cell in worksheet.Rows[wksrowstart].Cells) {
                Type type = typeof(string);
                dtpoam.Columns.Add(cell.GetText(), type);
            }
            // Precondition: the header row contains a blank cell that received the default name
            // Column1; that column becomes the ID column used by the fill-down and the grouping
            // below.
            dtpoam.Columns["Column1"].ColumnName = "ID";

            // Iterate rows
            for (int r = wksrowstart + 1; r < worksheet.Rows.Count(); r++) {
                // Data rows start just below the header. Taking at most as many cells as there are
                // columns keeps the value array from outgrowing the table, and a shorter array
                // leaves the remaining columns at their default values.
                List<object> rowData = new List<object>();
                // Grab exactly columns.Count cells from this row
                foreach (WorksheetCell cell in worksheet.Rows[r].Cells.Take(dtpoam.Columns.Count)) {
                    rowData.Add(cell.Value);
                }
                dtpoam.Rows.Add(rowData.ToArray());
            }

            // Fill down ID
            var lastID = "";
            // Fill-down: a blank ID, including a missing value whose text is empty, takes the last
            // non-blank ID above it. Example: IDs 7, blank, blank, 9, blank become 7, 7, 7, 9, 9;
            // blanks before the first ID stay empty.
            foreach (DataRow row in dtpoam.Rows) {
                if (row["ID"].ToString() != "") {
                    lastID = row.Field<string>("ID");
                }
                else {
                    row["ID"] = lastID;
                }
            }

            // Derived columns are appended after the sheet's own columns; the two link columns get
            // fixed text and the starred control columns are computed in the loop below.
            dtpoam.Columns.Add("View in eMASS");
            dtpoam.Columns.Add("Edit in eMASS");
            dtpoam.Columns.Add("*Control");
            dtpoam.Columns.Add("*Control Family");
            dtpoam.Columns.Add("*Open in Test Results");
            dtpoam.Columns.Add("*Devices from CKLs");
            dtpoam.Columns.Add("*Source from CKLs");

            foreach (DataRow row in dtpoam.Rows.AsParallel()) {
                row["View in eMASS"] = "VIEW";
                row["Edit in eMASS"] = "EDIT";

                // *Control is the text before the first dot of Controls / APs, e.g. AC-2.1 gives
                // AC-2; with no dot, or a dot at position 0, the whole value is kept.
                int dot = row["Controls / APs"].ToString().IndexOf(".", StringComparison.Ordinal);
                if (dot > 0) {
                    string ctrlShort = row["Controls / APs"].ToString().Substring(0, dot);
                    row["*Control"] = ctrlShort;
                }
                else {
                    row["*Control"] = row["Controls / APs"].ToString();
                }

                // *Control Family is the first two characters, e.g. AC-2 gives AC; an empty
                // Controls / APs leaves it unset.
                if (row["Controls / APs"].ToString().Length > 0) {
                    row["*Control Family"] = row["Controls / APs"].ToString().Substring(0, 2);
                }
            }

            if(dtpoam.Columns.Count == 0) return;

            // Columns are defined only on the first load, because later loads keep them. The order
            // is binding: loadPOAM and addResultStatus both pass the first 43 values by position,
            // through *Last Milestone Text, and set Summary, Date Identified and Actual Cost by
            // name afterwards. Inserting or reordering a column here means changing both Rows.Add
            // calls.
            if (dtpoamclean.Columns.Count == 0) {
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
                // The date columns are typed DateTime, so rows must supply a DateTime or DBNull
                // here, never raw text.
                dtpoamclean.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
                dtpoamclean.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
                dtpoamclean.Columns.Add("POA&M Completion Date", typeof(DateTime));
                dtpoamclean.Columns.Add("Milestone Data"); // Milestone ID, Scheduled Completion Date, Completion Date, Description, Status, Status Comments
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
                dtpoamclean.Columns.Add("*Last Milestone Text");
                dtpoamclean.Columns.Add("Summary");
                dtpoamclean.Columns.Add("Date Identified", typeof(DateTime));
                dtpoamclean.Columns.Add("Actual Cost");
            }

            // Header wording varies between sheets, so these pick whichever variant exists for the
            // description and resources columns. The three optional columns are recorded as null
            // when absent, so the query below yields null instead of indexing a missing column.
            string cvdcolumn = dtpoam.Columns.Contains("Vulnerability Description") ? "Vulnerability Description" : "Control Vulnerability Description";
            string resourcescolumn = dtpoam.Columns.Contains("Resources") ? "Resources" : "Resources Required";
            string summarycolumn = dtpoam.Columns.Contains("Summary") ? "Summary" : null;
            string dateidentifiedcolumn = dtpoam.Columns.Contains("Date Identified") ? "Date Identified" : null;
            string actualcostcolumn = dtpoam.Columns.Contains("Actual Cost") ? "Actual Cost" : null;
            
            // Groups raw rows by the POA&M Item ID cell value, so the several sheet rows of one
            // item become one result. Single-valued fields take the first row of each group, while
            // milestoneData keeps one entry per row. The query is deferred and only runs when the
            // loop below enumerates it.
            var dtpoamgroup = from stigpoam in dtpoam.AsEnumerable()
                                // Group by poam id
                              group stigpoam by stigpoam.Field<object>("POA&M Item ID") into dataTablesPOAM
                              // Select POAM fields into var
                              select new {
                                  view = dataTablesPOAM.Select(c => c["View in eMASS"].ToString()).FirstOrDefault(),
                                  edit = dataTablesPOAM.Select(c => c["Edit in eMASS"].ToString()).FirstOrDefault(),
                                  inresult = dataTablesPOAM.Select(c => c["*Open in Test Results"].ToString()).FirstOrDefault(),
                                  securitycheck = dataTablesPOAM.Select(c => c["Security Checks"].ToString()).FirstOrDefault(),
                                  poamid = dataTablesPOAM.Select(c => c["POA&M Item ID"].ToString()).FirstOrDefault(),
                                  cvd = dataTablesPOAM.Select(c => c[cvdcolumn].ToString()).FirstOrDefault(),
                                  controlnum = dataTablesPOAM.Select(c => c["Controls / APs"].ToString()).FirstOrDefault(),
                                  control = dataTablesPOAM.Select(c => c["*Control"].ToString()).FirstOrDefault(),
                                  controlfam = dataTablesPOAM.Select(c => c["*Control Family"].ToString()).FirstOrDefault(),
                                  poamstatus = dataTablesPOAM.Select(c => c["POA&M Status"].ToString()).FirstOrDefault(),
                                  poamscheduledcompletion = dataTablesPOAM.Select(c => c["POA&M Scheduled Completion Date"].ToString()).FirstOrDefault(),
                                  poamriskacceptancedate = dataTablesPOAM.Select(c => c["POA&M Requested Risk Accepted Expiration Date"].ToString()).FirstOrDefault(),
                                  poamcompletiondate = dataTablesPOAM.Select(c => c["POA&M Completion Date"].ToString()).FirstOrDefault(),
                                  milestoneData = dataTablesPOAM.Select(
                                                        c => new {
                                                            id = c["Milestone ID"].ToString(), 
                                                            description = c["Description"].ToString(),
                                                            status = c["Status"].ToString(),
                                                            statusComments = c["Status Comments"].ToString(),
                                                            scheduledDate = c["Scheduled Completion Date"].ToString(),
                                                            completionDate = c["Completion Date"].ToString(),
                                                        }).ToList(),
                                  idsource = dataTablesPOAM.Select(c => c["Identification  Source"].ToString()).FirstOrDefault(),
                                  idsourcedetails = dataTablesPOAM.Select(c => c["Identification Source Details"].ToString()).FirstOrDefault(),
                                  office = dataTablesPOAM.Select(c => c["Office/Org"].ToString()).FirstOrDefault(),
                                  resources = dataTablesPOAM.Select(c => c[resourcescolumn].ToString()).FirstOrDefault(),
                                  comments = dataTablesPOAM.Select(c => c["Comments"].ToString()).FirstOrDefault(),
                                  rawsev = dataTablesPOAM.Select(c => c["Raw Severity"].ToString()).FirstOrDefault(),
                                  devices = dataTablesPOAM.Select(c => c["Devices Affected"].ToString()).FirstOrDefault(),
                                  mitigations = dataTablesPOAM.Select(c => c["Mitigations (in-house and in conjunction with the Navy CSSP)"].ToString()).FirstOrDefault(),
                                  predisposing = dataTablesPOAM.Select(c => c["Predisposing Conditions"].ToString()).FirstOrDefault(),
                                  severity = dataTablesPOAM.Select(c => c["Severity"].ToString()).FirstOrDefault(),
                                  relevancethreat = dataTablesPOAM.Select(c => c["Relevance of Threat"].ToString()).FirstOrDefault(),
                                  threat = dataTablesPOAM.Select(c => c["Threat Description"].ToString()).FirstOrDefault(),
                                  likelihood = dataTablesPOAM.Select(c => c["Likelihood"].ToString()).FirstOrDefault(),
                                  impact = dataTablesPOAM.Select(c => c["Impact"].ToString()).FirstOrDefault(),
                                  impactdesc = dataTablesPOAM.Select(c => c["Impact Description"].ToString()).FirstOrDefault(),
                                  residual = dataTablesPOAM.Select(c => c["Residual Risk Level"].ToString()).FirstOrDefault(),
                                  recommendations = dataTablesPOAM.Select(c => c["Recommendations"].ToString()).FirstOrDefault(),
                                  resultingresidual = dataTablesPOAM.Select(c => c["Resulting Residual Risk after Proposed Mitigations"].ToString()).FirstOrDefault(),
                                  id = dataTablesPOAM.Select(c => c["ID"].ToString()).FirstOrDefault(),
                                  summary = dataTablesPOAM.Select(c => summarycolumn == null ? null : c[summarycolumn].ToString()).FirstOrDefault(),
                                  dateidentified = dataTablesPOAM.Select(c => dateidentifiedcolumn == null ? null : c[dateidentifiedcolumn].ToString()).FirstOrDefault(),
                                  actualcost = dataTablesPOAM.Select(c => actualcostcolumn == null ? null : c[actualcostcolumn].ToString()).FirstOrDefault(),
                              };
            // Each group becomes exactly one dtpoamclean row.
            foreach (var c in dtpoamgroup.AsParallel()) {
                // miledata collects one formatted line per milestone that has any non-blank part.
                List<string> miledata = new List<string>();

                // Initialize to parse milestone data for milestone date and text
                DateTime? lastMilestoneDate = null;
                string lastMilestoneText = null;
                // latestDate starts at MinValue so that any parsed date beats it; it stays there,
                // leaving lastMilestoneDate null, when no milestone has a readable date.
                DateTime latestDate = DateTime.MinValue;

                foreach (var m in c.milestoneData) {
                    // Only non-blank parts are written, giving a line such as "ID: 3; Description:
                    // patch;" with a trailing semicolon; a milestone with every part blank adds no
                    // line.
                    var miledata2 = new List<string>();

                    if (!string.IsNullOrWhiteSpace(m.id))
                        miledata2.Add($"ID: {m.id}");
                    if (!string.IsNullOrWhiteSpace(m.description))
                        miledata2.Add($"Description: {m.description}");
                    if (!string.IsNullOrWhiteSpace(m.status))
                        miledata2.Add($"Status: {m.status}");
                    if (!string.IsNullOrWhiteSpace(m.statusComments))
                        miledata2.Add($"Status Comments: {m.statusComments}");
                    if (!string.IsNullOrWhiteSpace(m.scheduledDate)) {
                        miledata2.Add($"Scheduled Date: {m.scheduledDate}");

                        // The regex pulls the first m/d/yyyy-shaped run out of the scheduled text,
                        // so surrounding words are ignored, and then parses it with the current
                        // culture's rules. Only a strictly later date replaces the current one, so
                        // on a tie the earlier milestone's description is kept.
                        var dateMatch = Regex.Match(m.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (dateMatch.Success && DateTime.TryParse(dateMatch.Value, out DateTime parsedDate) && parsedDate > latestDate) {
                            latestDate = parsedDate;
                            // The text follows the date: it is the trimmed description of
                            // whichever milestone owns the latest date.
                            lastMilestoneText = m.description?.Trim();
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(m.completionDate))
                        miledata2.Add($"Completion Date: {m.completionDate}");

                    if (miledata2.Any())
                        miledata.Add(string.Join("; ", miledata2) + ";");
                }
                if (latestDate != DateTime.MinValue)
                    lastMilestoneDate = latestDate;

                // Falls back to No Milestone when no dated milestone was found or the winning
                // milestone had a blank description.
                if (string.IsNullOrEmpty(lastMilestoneText))
                    lastMilestoneText = "No Milestone";
                // Milestone lines are joined with CRLF into the single Milestone Data cell; an
                // item with no milestone text gets an empty string.
                string combineddata = miledata.Any() ? string.Join("\r\n", miledata) : string.Empty;

                // Try to parse the POA&M date columns into DateTime? so we can store them in dtpoamclean
                DateTime? psc = null, praed = null, pcd = null;
                // Dates that fail to parse become DBNull rather than being stored as text, because
                // the target columns are DateTime.
                if (!string.IsNullOrWhiteSpace(c.poamscheduledcompletion) && DateTime.TryParse(c.poamscheduledcompletion, out DateTime pscTemp))
                    psc = pscTemp;
                if (!string.IsNullOrWhiteSpace(c.poamriskacceptancedate) && DateTime.TryParse(c.poamriskacceptancedate, out DateTime praedTemp))
                    praed = praedTemp;
                if (!string.IsNullOrWhiteSpace(c.poamcompletiondate) && DateTime.TryParse(c.poamcompletiondate, out DateTime pcdTemp))
                    pcd = pcdTemp;

                // Values map by position onto the first 43 columns. The STIG columns start as None
                // and the two match columns as No Matching CKL Found; addResultStatus later
                // recomputes the open-in-results, device match and device columns.
                dtpoamclean.Rows.Add(c.view, c.edit, c.inresult, "None", "None", "None", "No Matching CKL Found", "None", "No Matching CKL Found", "None", "None", c.poamid, c.cvd, c.controlnum, c.control, c.controlfam, c.securitycheck, c.poamstatus, psc ?? (object)DBNull.Value, praed ?? (object)DBNull.Value, pcd ?? (object)DBNull.Value, combineddata, c.idsource, c.idsourcedetails, c.office, c.resources, c.comments, c.rawsev, c.devices, c.mitigations, c.predisposing, c.severity, c.relevancethreat, c.threat, c.likelihood, c.impact, c.impactdesc, c.residual, c.recommendations, c.resultingresidual, c.id, lastMilestoneDate ?? (object)DBNull.Value, lastMilestoneText);
                // Rows.Count - 1 is the row just added; the three optional columns are set by name
                // and hold no value when the sheet lacked them.
                dtpoamclean.Rows[dtpoamclean.Rows.Count - 1]["Summary"] = c.summary;
                // ParsePOAMDate returns a nullable date, and a missing date becomes DBNull.
                dtpoamclean.Rows[dtpoamclean.Rows.Count - 1]["Date Identified"] = tablesPOAM.ParsePOAMDate(c.dateidentified) ?? (object)DBNull.Value;
                dtpoamclean.Rows[dtpoamclean.Rows.Count - 1]["Actual Cost"] = c.actualcost;
            }

            Cursor.Current = Cursors.Default;
            ugPOAM.DataSource = dtpoamclean;
            ugPOAM_SetupColumns();



            // Both column pickers list every dtpoamclean column name, in table order.
            string[] col = dtpoamclean.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
            ucmboColSpreadSheetCol.DataSource = col;
            ucmboMilestoneCol.DataSource = col;

            // Order matters: addResultStatus replaces every row of dtpoamclean, so it must run
            // after the rows above exist and before the grid is bound again.
            addResultStatus();
            addSTIGcontrolData();

            // Bound again so the grid shows the rows as rebuilt by the two calls above.
            ugPOAM.DataSource = dtpoamclean;
            await Style.setGridPromptTotal(ugPOAM);
            ApplyDefaultFilters();
        }

        /// <summary>
        /// Works on the shared dtpoamclean and expects its columns in the order loadPOAM creates,
        /// since rows are re-added by position.
        /// </summary>
        static void addResultStatus() {
            // Build dictionary for O(1) lookup of open IDs
            var openIdDict = BuildOpenIdDictionary();

            // Iterate through the POAM rows and compare the Security Checks with the open IDs from CKLs.
            // Every row is rebuilt with its match status.
            DataTable temporaryTable = dtpoamclean.Copy();
            // Rows are rebuilt from the copy because the table is cleared first; the copy keeps
            // the old values, including those of the columns this method does not recompute.
            dtpoamclean.Clear();

            foreach (DataRow row in temporaryTable.AsEnumerable()) {
                // Security Checks is the lookup key, and the dictionary's ordinal ignore-case
                // comparer lets it match regardless of letter case.
                string rowKey = row["Security Checks"]?.ToString() ?? string.Empty;
                string devicetomatch = row["Devices Affected"]?.ToString() ?? string.Empty;
                string addnote = "";
                // matchTuple stays null when neither lookup succeeds, and that drives every None
                // and No value below.
                Tuple<string, string> matchTuple = null;

                // First, try direct lookup in dictionary
                if (!string.IsNullOrEmpty(rowKey) && openIdDict.TryGetValue(rowKey, out matchTuple))
                {
                    // Direct match found
                }
                // If not found and it looks like a RuleID (starts with SV-), try extracting old RuleID
                else if (IsRuleIdFormat(rowKey))
                {
                    // Fallback for revised rule IDs: SV-2001r5_rule is retried as SV-2001,
                    // matching the open CKL entries registered under that prefix.
                    string oldRuleId = ExtractOldRuleId(rowKey);
                    if (!string.IsNullOrEmpty(oldRuleId))
                    {
                        openIdDict.TryGetValue(oldRuleId, out matchTuple);
                        // The note only reaches the output when this retry actually found a match,
                        // because datacheck ignores it otherwise.
                        addnote = "-Using Old RuleID";
                    }
                }

                // Build new row values
                var viewInEmass = row["View in eMASS"]?.ToString() ?? "VIEW";
                var editInEmass = row["Edit in eMASS"]?.ToString() ?? "EDIT";
                // Example: a direct hit gives Yes, a hit through the fallback gives Yes-Using Old
                // RuleID, and no hit gives No.
                var datacheck = matchTuple == null ? "No" : "Yes" + addnote;
                // Device match is an exact, case-sensitive comparison of the whole Devices
                // Affected text with the newline-joined source list from the dictionary, so any
                // difference in order or separators yields No.
                var devicematch = matchTuple == null ? "None" : matchTuple.Item2 == devicetomatch ? "Yes" : "No";
                var deviceCKL = matchTuple == null ? "None" : matchTuple.Item2; // Second item of the Tuple is the devices
                var sourceCKL = "None";
                var fixText = "None";

                // Positional values mirror the column order set in loadPOAM; on every rebuild the
                // three STIG columns reset to None and the source match resets to No Matching CKL
                // Found.
                var newRow = dtpoamclean.Rows.Add(
                    viewInEmass,
                    editInEmass,
                    datacheck,
                    "None",
                    "None",
                    "None",
                    devicematch,
                    deviceCKL,
                    "No Matching CKL Found",
                    sourceCKL,
                    fixText,
                    row["POA&M Item ID"],
                    row["Control Vulnerability Description"],
                    row["Controls / APs"],
                    row["*Control"],
                    row["*Control Family"],
                    row["Security Checks"],
                    row["POA&M Status"],
                    row["POA&M Scheduled Completion Date"],
                    row["POA&M Requested Risk Accepted Expiration Date"],
                    row["POA&M Completion Date"],
                    row["Milestone Data"],
                    row["Identification Source"],
                    row["Identification Source Details"],
                    row["Office/Org"],
                    row["Resources Required"],
                    row["Comments"],
                    row["Raw Severity"],
                    row["Devices Affected"],
                    row["Mitigations (in-house and in conjunction with the Navy CSSP)"],
                    row["Predisposing Conditions"],
                    row["Severity"],
                    row["Relevance of Threat"],
                    row["Threat Description"],
                    row["Likelihood"],
                    row["Impact"],
                    row["Impact Description"],
                    row["Residual Risk Level"],
                    row["Recommendations"],
                    row["Resulting Residual Risk after Proposed Mitigations"],
                    row["ID"],
                    row["*Last Milestone Date"],
                    row["*Last Milestone Text"]);
                // The last three columns are set by name, as in loadPOAM.
                newRow["Summary"] = row["Summary"];
                newRow["Date Identified"] = row["Date Identified"];
                newRow["Actual Cost"] = row["Actual Cost"];
            }
            // The copy is no longer needed once every row has been re-added.
            temporaryTable.Dispose();
        }

        /// <summary>
        /// Builds a dictionary for O(1) lookup of CKL identifiers.
        /// Key = the open ID value (VulnID, RuleID, legacy ID, etc.)
        /// Value = Tuple { type of ID value i.e. VulnID, RuleId, Legacy, OldRuleId, STIGID, devices string to match }
        /// </summary>
        static Dictionary<string, Tuple<string, string>> BuildOpenIdDictionary()
        {
            var dict = new Dictionary<string, Tuple<string, string>>(StringComparer.OrdinalIgnoreCase);

            // With no CKL table loaded the dictionary is empty, so every POA&M row gets No.
            if (tablesCKL._dtCKL == null) return dict;

            // Filter to only open records (Status = "Open")
            var openRows = tablesCKL._dtCKL.AsEnumerable()
                .Where(r => r.Field<string>("Status") == "Open")
                .OrderBy(r => r.Field<string>("File Source"));

            // Add VulnID values
            foreach (var group in openRows.GroupBy(r => r.Field<string>("VulnID"))
                                          .Where(g => g.Key != null))
            {
                // Each distinct VulnID maps to the File Source of every open row carrying it,
                // joined with newlines in File Source order; a file listed by several rows appears
                // several times.
                AddToDictIfNotEmpty(dict, group.Key, "VulnID", string.Join("\n", @group.Select(r => r.Field<string>("File Source"))));
            }

            // Add RuleID values
            foreach (var group in openRows.GroupBy(r => r.Field<string>("RuleID"))
                                          .Where(g => g.Key != null))
            {
                // AddToDictIfNotEmpty never overwrites, so the first kind to register a value
                // wins: VulnID beats RuleID, which beats both legacy kinds, then STIGID, and old
                // RuleIDs come last.
                AddToDictIfNotEmpty(dict, group.Key, "RuleID", string.Join("\n", @group.Select(r => r.Field<string>("File Source"))));
            }

            // Add Legacy VulnID values
            if (tablesCKL._dtCKL.Columns.Contains("Legacy VulnID"))
            {
                foreach (var group in openRows.GroupBy(r => r.Field<string>("Legacy VulnID"))
                                              .Where(g => g.Key != null))
                {
                    AddToDictIfNotEmpty(dict, group.Key, "VulnID - Legacy", string.Join("\n", @group.Select(r => r.Field<string>("File Source"))));
                }
            }

            // Add Legacy RuleID values
            if (tablesCKL._dtCKL.Columns.Contains("Legacy RuleID") || tablesCKL._dtCKL.Columns.Contains("Legacy Rule ID"))
            {
                // Accepts either spelling of the legacy rule column, preferring Legacy RuleID when
                // both exist.
                string legacyRuleColumn = tablesCKL._dtCKL.Columns.Contains("Legacy RuleID") ? "Legacy RuleID" : "Legacy Rule ID";
                foreach (var group in openRows.GroupBy(r => r.Field<string>(legacyRuleColumn))
                                              .Where(g => g.Key != null))
                {
                    AddToDictIfNotEmpty(dict, group.Key, "RuleID - Legacy", string.Join("\n", @group.Select(r => r.Field<string>("File Source"))));
                }
            }

            // Add STIGID values (for guidance docs)
            if (tablesCKL._dtCKL.Columns.Contains("STIGID"))
            {
                foreach (var group in openRows.GroupBy(r => r.Field<string>("STIGID"))
                                              .Where(g => g.Key != null))
                {
                    AddToDictIfNotEmpty(dict, group.Key, "STIGID", string.Join("\n", @group.Select(r => r.Field<string>("File Source"))));
                }
            }

            // Add old RuleIDs extracted from RuleIDs (e.g., "SV-12345" from "SV-12345r2_rule")
            foreach (var oldId in openRows.Select(r => r.Field<string>("RuleID"))
                .Where(x => !string.IsNullOrEmpty(x) && IsRuleIdFormat(x))
                .Select(x => ExtractOldRuleId(x))
                .Where(x => !string.IsNullOrEmpty(x))
                .Distinct(StringComparer.OrdinalIgnoreCase))
            {
                // For old RuleIDs, we need to aggregate all devices that have this RuleID version
                var matchingRows = openRows.Where(r => {
                    string ruleId = r.Field<string>("RuleID");
                    // A row counts for the prefix when its RuleID begins with it (case-sensitive),
                    // so the prefix SV-2001 covers both SV-2001r5_rule and SV-2001r6_rule and the
                    // hosts of both revisions feed one entry.
                    return !string.IsNullOrEmpty(ruleId) && ruleId.StartsWith(oldId);
                });
                
                // Aggregate unique host names for all matching rows into a single delimited string
                var aggregatedHosts = CollateHostNames(matchingRows);
                // Registered last, so an old RuleID that already exists as a key from an earlier
                // pass keeps that earlier entry.
                AddToDictIfNotEmpty(dict, oldId, "OldRuleID", aggregatedHosts);
            }

            return dict;
        }

        /// <summary>
        /// Adds an ID to the dictionary if the value is not null or empty
        /// </summary>
        static void AddToDictIfNotEmpty(Dictionary<string, Tuple<string, string>> dict, string idValue, string idType, string devices) {
            // Blank keys are skipped and an existing key is never replaced, so the first
            // registration wins; a null device list is stored as None.
            if (string.IsNullOrEmpty(idValue)) return;
            if (!dict.ContainsKey(idValue)) {
                dict[idValue] = new Tuple<string, string>(idType, devices ?? "None");
            }
        }

        /// <summary>
        /// Extracts the old RuleID from a RuleID (e.g., "SV-12345" from "SV-12345r2_rule")
        /// </summary>
        static string ExtractOldRuleId(string ruleId) {
            if (string.IsNullOrEmpty(ruleId)) return null;
            // Cuts at the first lowercase r, case-sensitive: SV-2001r5_rule gives SV-2001, while a
            // value with no r, or with r as its first character, gives null.
            int rIndex = ruleId.IndexOf('r');
            return rIndex > 0 ? ruleId.Substring(0, rIndex) : null;
        }

        /// <summary>
        /// Checks if a value follows RuleID format (starts with "SV-")
        /// </summary>
        static bool IsRuleIdFormat(string value) => !string.IsNullOrEmpty(value) && value.StartsWith("SV-", StringComparison.OrdinalIgnoreCase);

    }
}
