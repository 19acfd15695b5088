/*
 * Turns the imported POA&M sheet in tablesPOAM._dtpoamimport into rows of tablesPOAM._dtpoam, one
 * output row per distinct ID value. populateDTPOAM uses a type string to pick one of three
 * near-identical loaders. Each loader looks up variable header names through ColumnNameMappings
 * and groups the import rows by ID. It takes most fields from the group's first row, folds every
 * row's milestone cells into a text history and a latest scheduled date, parses date text, and
 * appends one positional row. addControls separately rewrites the "*Control" and "*Control Family"
 * cells of a table from its control number column. Both tables are shared static state reached
 * through tablesPOAM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Has only static members and keeps no state of its own. Every loader reads the same import
    /// table and appends to the same output table, so two loaders run one after the other both add
    /// their rows to _dtpoam.
    /// </summary>
    internal class loadPOAM
    {
        /// <summary>
        /// Stores a mapping between the logical column name needed for the process and
        /// the actual column name in the dtpoamimport DataTable.
        /// Possible variations are passsed as an array of names.
        /// </summary>
        private static readonly Dictionary<string, string[]> ColumnNameMappings = new Dictionary<string, string[]>
        {
            { "ControlNumber", new[] { "Controls / APs", "Security Control Number (NC/NA controls only)", "Security Control Number" } },
            { "VulnerabilityDescription", new[] { "Vulnerability Description", "Control Vulnerability Description" } },
            { "Resources", new[] { "Resources", "Resources Required" } }
        };

        /// <summary>
        /// Helper method to retrieve the value from the first row in a collection,
        /// or return an empty string if there is no value in the row.
        /// </summary>
        /// <param name="rows">IEnumerable that contains the rows to evalaute</param>
        /// <param name="columnName">Name of the column to retrieve</param>
        /// <returns></returns>
        static string GetFirstOrEmpty(IEnumerable<DataRow> rows, string columnName)
        {
            // FirstOrDefault gives null for an empty sequence, so an empty collection yields ""
            // here instead of an exception.
            var row = rows.FirstOrDefault();
            // The column is checked on the row's own table, so a header missing from the sheet
            // returns "" instead of throwing. A DBNull cell becomes null through Field<string>,
            // and the ?? turns that into "" too. For example, a sheet without a "Summary" column
            // gives "" for every group.
            return (row != null && row.Table.Columns.Contains(columnName))
                ? row.Field<string>(columnName) ?? ""
                : "";
        }

        /// <summary>
        /// Helper method to determine the actual column name in a DataTable by testing
        /// possible variations from a list.
        /// </summary>
        /// <param name="dataTable">DataTable to test for the correct column name</param>
        /// <param name="possibleNames">Variations of the column name</param>
        /// <returns></returns>
        private static string FindColumnName(DataTable dataTable, params string[] possibleNames)
        {
            // Candidates are tried in array order and the first one present wins. A sheet carrying
            // both "Controls / APs" and "Security Control Number" therefore resolves to "Controls
            // / APs".
            foreach (var name in possibleNames)
            {
                if (dataTable.Columns.Contains(name))
                    return name;
            }
            // Null means none of the variants exist. The loaders answer it by using "" for that
            // field, and addControls answers it by returning without changes.
            return null;
        }

        /// <summary>
        /// Gets the actual column name from the logical key.
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="logicalKey"></param>
        /// <returns></returns>
        private static string GetColumnName(DataTable dataTable, string logicalKey)
        {
            // An unknown logical key and a known key whose variants are all absent both return
            // null, so callers cannot tell the two cases apart.
            if (ColumnNameMappings.TryGetValue(logicalKey, out var columnVariations))
            {
                return FindColumnName(dataTable, columnVariations);
            }
            return null;
        }

        /// <summary>
        /// Big procedure that will process the dtpoamimport data into a POAM DataTable
        /// </summary>
        /// <param name="poamtype"></param>
        /// <returns></returns>
        public static async Task populateDTPOAM(string poamtype)
        {
            // Matching is exact and case-sensitive. Any other string, or null, matches no case,
            // and the method then completes without adding any rows.
            switch (poamtype)
            {
                case "Navy":
                    await populateDTPOAMNavy();
                    break;
                case "Army":
                    await populateDTPOAMArmy();
                    break;
                case "Air Force":
                    await populateDTPOAMAirForce();
                    break;
                // "Unknown" is handled by the Air Force loader, which reads the base column set
                // with no Navy- or Army-only columns.
                case "Unknown":
                    await populateDTPOAMAirForce();
                    break;
            }
        }

        /// <summary>
        /// Contains no await, so all the work runs synchronously on the calling thread before the
        /// returned task completes. It reads the Navy header set from the import table and appends
        /// one row per ID group to _dtpoam.
        /// </summary>
        public static async Task populateDTPOAMNavy()
        {
            // The three variable headers are resolved once, before grouping, because a header
            // belongs to the whole sheet rather than to one row. A null result gives "" for that
            // field in every group.
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // Groups on the raw ID cell as an object, so rows sharing an ID collapse into one
            // POA&M entry and all DBNull IDs fall into a single group. ToList finishes the
            // projection before AsParallel. The foreach consumes the result one item at a time on
            // this thread, so the DataTable writes below never run concurrently.
            foreach (var x in
                     tablesPOAM._dtpoamimport.AsEnumerable()
                         .GroupBy(r => r["ID"])
                         .Select(g =>
                         {
                             // A group always has at least one row, so First cannot throw for
                             // emptiness. Like the other scalar fields, this takes the first row's
                             // value and ignores later rows. Unguarded names such as this one must
                             // exist in the import table, because Field throws on an unknown
                             // column name.
                             var id = g.Select(z => z.Field<string>("POA&M Item ID")).First();
                             // Uses whichever vulnerability description header was found, or ""
                             // when none of its variants exist.
                             var cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "";
                             var controlnum =
                                 controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "";
                             // These are the two cells addControls writes. When it has run on the
                             // import table first, they hold its sorted and deduplicated control
                             // and family lists.
                             var control = g.Select(z => z.Field<string>("*Control")).First();
                             var controlfam = g.Select(z => z.Field<string>("*Control Family")).First();
                             // The raw security check text is kept as-is for its own column and is
                             // also cut down to a root value in the loop below.
                             var securitycheck = g.Select(z => z.Field<string>("Security Checks")).First();
                             var poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First();
                             // The POA&M dates are carried as text here and parsed after grouping,
                             // so an unreadable date does not stop the group from loading.
                             var poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First();
                             var poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First();
                             var poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First();

                             // Unlike the scalar fields, milestones come from every row in the
                             // group, one entry per row in table order. ToList fixes the list
                             // inside the projection so the loop works on a stable copy.
                             var milestoneData = g.Select(z =>
                                 new
                                 {
                                     id = z.Field<string>("Milestone ID"),
                                     description = z.Field<string>("Milestone Description"),
                                     status = z.Field<string>("Milestone Status"),
                                     statusComments = z.Field<string>("Milestone Status Comments"),
                                     scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                                     completionDate = z.Field<string>("Milestone Completion Date")
                                 }).ToList();

                             var idsource = g.Select(z => z.Field<string>("Identification Source")).First();
                             var idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First();
                             var office = g.Select(z => z.Field<string>("Office/Org")).First();
                             // Resources falls back to "" when neither "Resources" nor "Resources
                             // Required" is present.
                             var resources = resourcesColumn != null
                                 ? g.Select(z =>
                                         z.Field<string>(resourcesColumn))
                                     .First()
                                 : "";
                             var comments = g.Select(z => z.Field<string>("Comments")).First();
                             var rawsev = g.Select(z => z.Field<string>("Raw Severity")).First();
                             var devices = g.Select(z => z.Field<string>("Devices Affected")).First();
                             // This loader reads its own mitigations header; the Army and Air
                             // Force loaders read plain "Mitigations" instead.
                             var mitigations = g.Select(z => z.Field<string>("Mitigations (in-house and in conjunction with the Navy CSSP)"))
                                 .First();
                             var predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First();
                             var severity = g.Select(z => z.Field<string>("Severity")).First();
                             var relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First();
                             var threat = g.Select(z => z.Field<string>("Threat Description")).First();
                             var likelihood = g.Select(z => z.Field<string>("Likelihood")).First();
                             var impact = g.Select(z => z.Field<string>("Impact")).First();
                             var impactdesc = g.Select(z => z.Field<string>("Impact Description")).First();
                             var residual = g.Select(z => z.Field<string>("Residual Risk Level")).First();
                             var recommendations = g.Select(z => z.Field<string>("Recommendations")).First();
                             // Only this loader reads the resulting residual risk column, and its
                             // value takes a matching position in this loader's row layout.
                             var resultingresidual = g.Select(z => z.Field<string>("Resulting Residual Risk after Proposed Mitigations")).First();
                             // Summary, Date Identified and Actual Cost go through
                             // GetFirstOrEmpty, so sheets lacking these columns still load, with
                             // "" in their place.
                             var summary = GetFirstOrEmpty(g, "Summary");
                             var dateidentified = GetFirstOrEmpty(g, "Date Identified");
                             var actualcost = GetFirstOrEmpty(g, "Actual Cost");
                             // The grouping key is read again as text. Field<string> needs the ID
                             // column to hold strings, or this line throws a cast error.
                             var id2 = g.Select(z => z.Field<string>("ID")).First();
                             // This anonymous object carries the grouped values into the loop, and
                             // the loop reads them by these member names.
                             return new
                             {
                                 id,
                                 cvd,
                                 controlnum,
                                 control,
                                 controlfam,
                                 securitycheck,
                                 poamstatus,
                                 poamscheduledcompletion,
                                 poamriskacceptancedate,
                                 poamcompletiondate,
                                 milestoneData,
                                 idsource,
                                 idsourcedetails,
                                 office,
                                 resources,
                                 comments,
                                 rawsev,
                                 devices,
                                 mitigations,
                                 predisposing,
                                 severity,
                                 relevancethreat,
                                 threat,
                                 likelihood,
                                 impact,
                                 impactdesc,
                                 residual,
                                 recommendations,
                                 resultingresidual,
                                 summary,
                                 dateidentified,
                                 actualcost,
                                 id2
                             };
                         }).ToList().AsParallel())
            {
                // Finds the first lowercase "r" with an ordinal search. A null security check
                // short-circuits to -1 instead of throwing.
                var index = x.securitycheck?.IndexOf("r", StringComparison.Ordinal) ?? -1;
                // Keeps the text before that "r". For example, "SV-12345r2_rule" has its "r" at
                // index 8, giving "SV-12345". With no "r" the whole value is kept, a null value
                // stays null, and a leading "r" gives "".
                var rootSecurityCheck = index >= 0 ? x.securitycheck.Substring(0, index) : x.securitycheck;

                // Create POAM Milestone History
                var milestoneHistory = new List<string>();
                // Stays null unless some milestone has a parseable scheduled date. The latest
                // milestone date cell receives DBNull when it is null.
                DateTime? poamLatestMilestoneDateConverted = null;
                // DateTime.MinValue marks "nothing found yet", since any parsed date compares
                // later than it.
                var poamLatestMilestoneDate = DateTime.MinValue;
                // Starts null in this loader, so when no milestone date is found the description
                // cell is written as DBNull.
                string poamLatestMilestoneDescription = null;

                foreach (var r in x.milestoneData)
                {
                    // Collects "Label: value" parts for one milestone in a fixed order. Null,
                    // empty and whitespace-only fields are left out.
                    var milestoneInfo = new List<string>();

                    if (!string.IsNullOrWhiteSpace(r.id))
                        milestoneInfo.Add($"ID: {r.id}");

                    if (!string.IsNullOrWhiteSpace(r.description))
                        milestoneInfo.Add($"Description: {r.description}");

                    if (!string.IsNullOrWhiteSpace(r.status))
                        milestoneInfo.Add($"Status: {r.status}");

                    if (!string.IsNullOrWhiteSpace(r.statusComments))
                        milestoneInfo.Add($"Status Comments: {r.statusComments}");

                    if (!string.IsNullOrWhiteSpace(r.scheduledDate))
                    {
                        // The history keeps the scheduled date text exactly as entered, even when
                        // no date can be parsed from it.
                        milestoneInfo.Add($"Scheduled Date: {r.scheduledDate}");

                        // Extracts the first one-or-two-digit, slash, one-or-two-digit, slash,
                        // four-digit run from the trimmed text. Words before or after such a date,
                        // like a prefix or a trailing note, are ignored.
                        var match = Regex.Match(r.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        // TryParse uses the current culture, so whether the first number is read
                        // as month or day depends on that culture. A match that does not parse,
                        // such as a month of 13 in a month-first culture, is skipped silently.
                        if (match.Success && DateTime.TryParse(match.Value, out DateTime scheduleDateTime))
                        {
                            // The comparison is strictly greater-than, so when two milestones
                            // share the latest date, the earlier one in list order keeps its
                            // description.
                            if (scheduleDateTime > poamLatestMilestoneDate)
                            {
                                poamLatestMilestoneDate = scheduleDateTime;
                                // The description is trimmed. A milestone with a date but no
                                // description stores null here, which later becomes DBNull.
                                poamLatestMilestoneDescription = r.description?.Trim();
                            }
                        }
                    }

                    // The completion date appears only in the history text and plays no part in
                    // choosing the latest milestone.
                    if (!string.IsNullOrWhiteSpace(r.completionDate))
                        milestoneInfo.Add($"Completion Date: {r.completionDate}");

                    // A milestone whose fields are all blank adds no line. A group with no
                    // milestone data at all therefore ends with an empty history.
                    if (milestoneInfo.Any())
                        milestoneHistory.Add(string.Join("; ", milestoneInfo) + ";");
                }

                // Turns the MinValue marker back into "no value", so the date cell is only set
                // when a real date was parsed.
                if (poamLatestMilestoneDate != DateTime.MinValue)
                {
                    poamLatestMilestoneDateConverted = poamLatestMilestoneDate;
                }

                // Puts one milestone per line, separated by CRLF, or gives "" when no milestone
                // produced a line.
                var poamMilestoneHistory = milestoneHistory.Any() ? string.Join("\r\n", milestoneHistory) : string.Empty;
                // These stay null when the text is blank or fails DateTime.TryParse, so an
                // unreadable POA&M date is dropped rather than stored as text.
                DateTime? poamscheduledcompletionConverted = null;
                DateTime? poamriskacceptancedateConverted = null;
                DateTime? poamcompletiondateConverted = null;

                if (!string.IsNullOrWhiteSpace(x.poamscheduledcompletion))
                {
                    // Parses the whole cell text with the current culture, unlike the milestone
                    // path, which first pulls out a numeric date pattern.
                    if (DateTime.TryParse(x.poamscheduledcompletion, out DateTime _poamscheduledcompletion))
                    {
                        poamscheduledcompletionConverted = _poamscheduledcompletion;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamriskacceptancedate))
                {
                    if (DateTime.TryParse(x.poamriskacceptancedate, out DateTime _poamriskacceptancedate))
                    {
                        poamriskacceptancedateConverted = _poamriskacceptancedate;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamcompletiondate))
                {
                    if (DateTime.TryParse(x.poamcompletiondate, out DateTime _poamcompletiondate))
                    {
                        poamcompletiondateConverted = _poamcompletiondate;
                    }
                }

                var dt = tablesPOAM._dtpoam.Rows;
                // Values are positional. The first eleven fill the output-only columns with their
                // own defaults, and the rest must line up with _dtpoam's column order for the Navy
                // layout. Adding, removing or reordering a column in that table shifts every later
                // value. Rows.Add returns the new row, so named columns can still be set
                // afterwards.
                var newRow = dt.Add(tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["Edit in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View CKL"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Open in Test Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Devices Affected Match Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Control from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*CCI from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Assessment Procedure from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Severity from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Security Check ID Incorrect"].DefaultValue,
                    x.id,
                    x.cvd,
                    x.controlnum,
                    x.control,
                    x.controlfam,
                    x.securitycheck,
                    x.poamstatus,
                    poamscheduledcompletionConverted,
                    poamriskacceptancedateConverted,
                    poamcompletiondateConverted,
                    poamMilestoneHistory,
                    x.idsource,
                    x.idsourcedetails,
                    x.office,
                    x.resources,
                    x.comments,
                    x.rawsev,
                    x.devices,
                    x.mitigations,
                    x.predisposing,
                    x.severity,
                    x.relevancethreat,
                    x.threat,
                    x.likelihood,
                    x.impact,
                    x.impactdesc,
                    x.residual,
                    x.recommendations,
                    x.resultingresidual,
                    x.id2,
                    "", //Completion Percentage
                    rootSecurityCheck, //Root Security Check
                    poamLatestMilestoneDateConverted.HasValue ? (object)poamLatestMilestoneDateConverted.GetValueOrDefault() : DBNull.Value, //Latest milestone date
                    (object)poamLatestMilestoneDescription ?? DBNull.Value //Latest milestone description
                    );
                // Set by name after the add, so these columns are outside the positional list and
                // their place in the table does not matter.
                newRow["Summary"] = x.summary;

                // Actual Cost is stored as the text read from the sheet, or "" when the column is
                // absent.
                newRow["Actual Cost"] = x.actualcost;
                // Date Identified is written only when the text parses. Otherwise the new row
                // keeps whatever that column gives it by default.
                if (!string.IsNullOrWhiteSpace(x.dateidentified))
                    if (DateTime.TryParse(x.dateidentified, out var dateidentified))
                        newRow["Date Identified"] = dateidentified;
            }
        }

        /// <summary>
        /// Follows the same steps as populateDTPOAMNavy with the Army column set. It reads
        /// "Mitigations", leaves out the resulting residual risk column, and adds the CFO audit
        /// flag plus ten personnel and non-personnel resource fields. It contains no await and runs
        /// synchronously.
        /// </summary>
        public static async Task populateDTPOAMArmy()
        {
            // Resolved once for the whole sheet, exactly as in the Navy loader. A missing header
            // gives "" for that field in every group.
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // Groups on the raw ID cell as in the Navy loader. All DBNull IDs share one group, and
            // the loop body runs sequentially on this thread.
            foreach (var x in
                     tablesPOAM._dtpoamimport.AsEnumerable()
                         .GroupBy(r => r["ID"])
                         .Select(g =>
                         {
                             // Scalar fields again come from the first row of each group. Every
                             // unguarded header name must exist in the import table.
                             var id = g.Select(z => z.Field<string>("POA&M Item ID")).First();
                             var cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "";
                             var controlnum = controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "";
                             var control = g.Select(z => z.Field<string>("*Control")).First();
                             var controlfam = g.Select(z => z.Field<string>("*Control Family")).First();
                             var securitycheck = g.Select(z => z.Field<string>("Security Checks")).First();
                             var poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First();
                             var poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First();
                             var poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First();
                             var poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First();

                             // Milestones are gathered from every row of the group, so each row of
                             // the sheet contributes one history entry.
                             var milestoneData = g.Select(z =>
                                 new
                                 {
                                     id = z.Field<string>("Milestone ID"),
                                     description = z.Field<string>("Milestone Description"),
                                     status = z.Field<string>("Milestone Status"),
                                     statusComments = z.Field<string>("Milestone Status Comments"),
                                     scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                                     completionDate = z.Field<string>("Milestone Completion Date")
                                 }).ToList();

                             var idsource = g.Select(z => z.Field<string>("Identification Source")).First();
                             var idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First();
                             var office = g.Select(z => z.Field<string>("Office/Org")).First();
                             var resources = resourcesColumn != null ? g.Select(z => z.Field<string>(resourcesColumn)).First() : "";
                             var comments = g.Select(z => z.Field<string>("Comments")).First();
                             var rawsev = g.Select(z => z.Field<string>("Raw Severity")).First();
                             var devices = g.Select(z => z.Field<string>("Devices Affected")).First();
                             // Army sheets use the plain "Mitigations" header.
                             var mitigations = g.Select(z => z.Field<string>("Mitigations")).First();
                             var predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First();
                             var severity = g.Select(z => z.Field<string>("Severity")).First();
                             var relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First();
                             var threat = g.Select(z => z.Field<string>("Threat Description")).First();
                             var likelihood = g.Select(z => z.Field<string>("Likelihood")).First();
                             var impact = g.Select(z => z.Field<string>("Impact")).First();
                             var impactdesc = g.Select(z => z.Field<string>("Impact Description")).First();
                             var residual = g.Select(z => z.Field<string>("Residual Risk Level")).First();
                             var recommendations = g.Select(z => z.Field<string>("Recommendations")).First();
                             // This and the ten resource columns after it are read unguarded, so
                             // an Army import must contain all eleven headers spelled exactly as
                             // written.
                             var identfiedCFO = g.Select(z => z.Field<string>("Identified in CFO Audit or other review")).First();
                             var personnelcostcode = g.Select(z => z.Field<string>("Personnel Resources: Cost Code")).First();
                             var personnelfundedbasehours = g.Select(z => z.Field<string>("Personnel Resources: Funded Base Hours")).First();
                             var personnelunfundedbasehours = g.Select(z => z.Field<string>("Personnel Resources: Unfunded Base Hours")).First();
                             var personnelnonfundingobstacle = g.Select(z => z.Field<string>("Personnel Resources: Non-Funding Obstacle")).First();
                             // Header names are matched exactly as typed, including this one's
                             // "Non-Funded" wording, which differs from the non-personnel header
                             // below.
                             var personnelnonfundedobstacleother = g.Select(z => z.Field<string>("Personnel Resources: Non-Funded Obstacle Other Reason"))
                                 .First();
                             var nonpersonnelcostcode = g.Select(z => z.Field<string>("Non-Personnel Resources: Cost Code")).First();
                             var nonpersonnelfundedamount = g.Select(z => z.Field<string>("Non-Personnel Resources: Funded Amount")).First();
                             var nonpersonnelunfundedamount = g.Select(z => z.Field<string>("Non-Personnel Resources: Unfunded Amount")).First();
                             var nonpersonnelnonfundingobstacle = g.Select(z => z.Field<string>("Non-Personnel Resources: Non-Funding Obstacle")).First();
                             var nonpersonnelnonfundingobstacleother = g
                                 .Select(z => z.Field<string>("Non-Personnel Resources: Non-Funding Obstacle Other reason")).First();
                             // Missing Summary, Date Identified or Actual Cost columns give ""
                             // instead of an error.
                             var summary = GetFirstOrEmpty(g, "Summary");
                             var dateidentified = GetFirstOrEmpty(g, "Date Identified");
                             var actualcost = GetFirstOrEmpty(g, "Actual Cost");
                             var id2 = g.Select(z => z.Field<string>("ID")).First();
                             return new
                             {
                                 id,
                                 cvd,
                                 controlnum,
                                 control,
                                 controlfam,
                                 securitycheck,
                                 poamstatus,
                                 poamscheduledcompletion,
                                 poamriskacceptancedate,
                                 poamcompletiondate,
                                 milestoneData,
                                 idsource,
                                 idsourcedetails,
                                 office,
                                 resources,
                                 comments,
                                 rawsev,
                                 devices,
                                 mitigations,
                                 predisposing,
                                 severity,
                                 relevancethreat,
                                 threat,
                                 likelihood,
                                 impact,
                                 impactdesc,
                                 residual,
                                 recommendations,
                                 identfiedCFO,
                                 personnelcostcode,
                                 personnelfundedbasehours,
                                 personnelunfundedbasehours,
                                 personnelnonfundingobstacle,
                                 personnelnonfundedobstacleother,
                                 nonpersonnelcostcode,
                                 nonpersonnelfundedamount,
                                 nonpersonnelunfundedamount,
                                 nonpersonnelnonfundingobstacle,
                                 nonpersonnelnonfundingobstacleother,
                                 summary,
                                 dateidentified,
                                 actualcost,
                                 id2
                             };
                         }).ToList().AsParallel())
            {
                // Root security check is the text before the first lowercase "r". A null check
                // stays null, and a check with no "r" is kept whole.
                var index = x.securitycheck?.IndexOf("r", StringComparison.Ordinal) ?? -1;
                var rootSecurityCheck = index >= 0 ? x.securitycheck.Substring(0, index) : x.securitycheck;

                // Create POAM Milestone History
                var milestoneHistory = new List<string>();
                DateTime? poamLatestMilestoneDateConverted = null;
                var poamLatestMilestoneDate = DateTime.MinValue;
                // Starts as "" here, so with no dated milestone the description cell gets ""
                // rather than DBNull. DBNull appears only when the chosen dated milestone has a
                // null description.
                string poamLatestMilestoneDescription = "";

                foreach (var r in x.milestoneData)
                {
                    var milestoneInfo = new List<string>();

                    if (!string.IsNullOrWhiteSpace(r.id))
                        milestoneInfo.Add($"ID: {r.id}");

                    if (!string.IsNullOrWhiteSpace(r.description))
                        milestoneInfo.Add($"Description: {r.description}");

                    if (!string.IsNullOrWhiteSpace(r.status))
                        milestoneInfo.Add($"Status: {r.status}");

                    if (!string.IsNullOrWhiteSpace(r.statusComments))
                        milestoneInfo.Add($"Status Comments: {r.statusComments}");

                    if (!string.IsNullOrWhiteSpace(r.scheduledDate))
                    {
                        milestoneInfo.Add($"Scheduled Date: {r.scheduledDate}");

                        // Takes the first numeric slash-separated date in the trimmed text and
                        // ignores any surrounding words.
                        var match = Regex.Match(r.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (match.Success && DateTime.TryParse(match.Value, out DateTime scheduleDateTime))
                        {
                            // Strict greater-than keeps the first milestone's description when
                            // scheduled dates tie.
                            if (scheduleDateTime > poamLatestMilestoneDate)
                            {
                                poamLatestMilestoneDate = scheduleDateTime;
                                poamLatestMilestoneDescription = r.description?.Trim();
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(r.completionDate))
                        milestoneInfo.Add($"Completion Date: {r.completionDate}");

                    // Milestones with every field blank add no history line.
                    if (milestoneInfo.Any())
                        milestoneHistory.Add(string.Join("; ", milestoneInfo) + ";");
                }

                if (poamLatestMilestoneDate != DateTime.MinValue)
                {
                    poamLatestMilestoneDateConverted = poamLatestMilestoneDate;
                }

                // One milestone per CRLF-separated line, or "" when none produced a line.
                var poamMilestoneHistory = milestoneHistory.Any() ? string.Join("\r\n", milestoneHistory) : string.Empty;
                // Each POA&M date stays null when its text is blank or fails to parse with the
                // current culture.
                DateTime? poamscheduledcompletionConverted = null;
                DateTime? poamriskacceptancedateConverted = null;
                DateTime? poamcompletiondateConverted = null;

                if (!string.IsNullOrWhiteSpace(x.poamscheduledcompletion))
                {
                    if (DateTime.TryParse(x.poamscheduledcompletion, out DateTime _poamscheduledcompletion))
                    {
                        poamscheduledcompletionConverted = _poamscheduledcompletion;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamriskacceptancedate))
                {
                    if (DateTime.TryParse(x.poamriskacceptancedate, out DateTime _poamriskacceptancedate))
                    {
                        poamriskacceptancedateConverted = _poamriskacceptancedate;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamcompletiondate))
                {
                    if (DateTime.TryParse(x.poamcompletiondate, out DateTime _poamcompletiondate))
                    {
                        poamcompletiondateConverted = _poamcompletiondate;
                    }
                }

                var dt = tablesPOAM._dtpoam.Rows;
                // Positional values for the Army layout. The eleven Army-only fields sit between
                // recommendations and the ID, so _dtpoam's columns must follow that order for
                // values to land correctly.
                var newRow = dt.Add(tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["Edit in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View CKL"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Open in Test Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Devices Affected Match Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Control from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*CCI from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Assessment Procedure from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Severity from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Security Check ID Incorrect"].DefaultValue,
                    x.id,
                    x.cvd,
                    x.controlnum,
                    x.control,
                    x.controlfam,
                    x.securitycheck,
                    x.poamstatus,
                    poamscheduledcompletionConverted,
                    poamriskacceptancedateConverted,
                    poamcompletiondateConverted,
                    poamMilestoneHistory,
                    x.idsource,
                    x.idsourcedetails,
                    x.office,
                    x.resources,
                    x.comments,
                    x.rawsev,
                    x.devices,
                    x.mitigations,
                    x.predisposing,
                    x.severity,
                    x.relevancethreat,
                    x.threat,
                    x.likelihood,
                    x.impact,
                    x.impactdesc,
                    x.residual,
                    x.recommendations,
                    x.identfiedCFO,
                    x.personnelcostcode,
                    x.personnelfundedbasehours,
                    x.personnelunfundedbasehours,
                    x.personnelnonfundingobstacle,
                    x.personnelnonfundedobstacleother,
                    x.nonpersonnelcostcode,
                    x.nonpersonnelfundedamount,
                    x.nonpersonnelunfundedamount,
                    x.nonpersonnelnonfundingobstacle,
                    x.nonpersonnelnonfundingobstacleother,
                    x.id2,
                    "", //Completion Percentage
                    rootSecurityCheck, //Root Security Check
                    poamLatestMilestoneDateConverted.HasValue ? (object)poamLatestMilestoneDateConverted.GetValueOrDefault() : DBNull.Value, //Latest milestone date
                    (object)poamLatestMilestoneDescription ?? DBNull.Value //Latest milestone description
                    );
                // Summary is set by name after the add, outside the positional list.
                newRow["Summary"] = x.summary;

                newRow["Actual Cost"] = x.actualcost;
                // Date Identified is written only when its text parses as a date.
                if (!string.IsNullOrWhiteSpace(x.dateidentified))
                    if (DateTime.TryParse(x.dateidentified, out var dateidentified))
                        newRow["Date Identified"] = dateidentified;
            }
        }

        /// <summary>
        /// Follows the same steps as populateDTPOAMNavy with the base column set: it has neither
        /// the Navy resulting residual risk column nor the Army resource columns. It also serves
        /// the "Unknown" type and runs synchronously despite being async.
        /// </summary>
        public static async Task populateDTPOAMAirForce()
        {
            // Header variants are resolved once for the sheet. A missing one gives "" in every
            // group.
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // Groups import rows by the raw ID cell, and one output row is added per group in the
            // sequential loop body.
            foreach (var x in
                     tablesPOAM._dtpoamimport.AsEnumerable()
                         .GroupBy(r => r["ID"])
                         .Select(g =>
                         {
                             // Scalar fields come from the group's first row. Unguarded headers
                             // must exist in the import table.
                             var id = g.Select(z => z.Field<string>("POA&M Item ID")).First();
                             var cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "";
                             var controlnum = controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "";
                             var control = g.Select(z => z.Field<string>("*Control")).First();
                             var controlfam = g.Select(z => z.Field<string>("*Control Family")).First();
                             var securitycheck = g.Select(z => z.Field<string>("Security Checks")).First();
                             var poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First();
                             var poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First();
                             var poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First();
                             var poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First();

                             // One milestone entry per row of the group, in table order.
                             var milestoneData = g.Select(z =>
                                 new
                                 {
                                     id = z.Field<string>("Milestone ID"),
                                     description = z.Field<string>("Milestone Description"),
                                     status = z.Field<string>("Milestone Status"),
                                     statusComments = z.Field<string>("Milestone Status Comments"),
                                     scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                                     completionDate = z.Field<string>("Milestone Completion Date")
                                 }).ToList();

                             var idsource = g.Select(z => z.Field<string>("Identification Source")).First();
                             var idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First();
                             var office = g.Select(z => z.Field<string>("Office/Org")).First();
                             var resources = resourcesColumn != null ? g.Select(z => z.Field<string>(resourcesColumn)).First() : "";
                             var comments = g.Select(z => z.Field<string>("Comments")).First();
                             var rawsev = g.Select(z => z.Field<string>("Raw Severity")).First();
                             var devices = g.Select(z => z.Field<string>("Devices Affected")).First();
                             // Reads the plain "Mitigations" header, as the Army loader does.
                             var mitigations = g.Select(z => z.Field<string>("Mitigations")).First();
                             var predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First();
                             var severity = g.Select(z => z.Field<string>("Severity")).First();
                             var relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First();
                             var threat = g.Select(z => z.Field<string>("Threat Description")).First();
                             var likelihood = g.Select(z => z.Field<string>("Likelihood")).First();
                             var impact = g.Select(z => z.Field<string>("Impact")).First();
                             var impactdesc = g.Select(z => z.Field<string>("Impact Description")).First();
                             var residual = g.Select(z => z.Field<string>("Residual Risk Level")).First();
                             var recommendations = g.Select(z => z.Field<string>("Recommendations")).First();
                             // Optional columns read through GetFirstOrEmpty, so their absence
                             // yields "".
                             var summary = GetFirstOrEmpty(g, "Summary");
                             var dateidentified = GetFirstOrEmpty(g, "Date Identified");
                             var actualcost = GetFirstOrEmpty(g, "Actual Cost");
                             var id2 = g.Select(z => z.Field<string>("ID")).First();
                             return new
                             {
                                 id,
                                 cvd,
                                 controlnum,
                                 control,
                                 controlfam,
                                 securitycheck,
                                 poamstatus,
                                 poamscheduledcompletion,
                                 poamriskacceptancedate,
                                 poamcompletiondate,
                                 milestoneData,
                                 idsource,
                                 idsourcedetails,
                                 office,
                                 resources,
                                 comments,
                                 rawsev,
                                 devices,
                                 mitigations,
                                 predisposing,
                                 severity,
                                 relevancethreat,
                                 threat,
                                 likelihood,
                                 impact,
                                 impactdesc,
                                 residual,
                                 recommendations,
                                 summary,
                                 dateidentified,
                                 actualcost,
                                 id2
                             };
                         }).ToList().AsParallel())
            {
                // Cuts the security check at its first lowercase "r". Null stays null, and text
                // with no "r" is kept whole.
                var index = x.securitycheck?.IndexOf("r", StringComparison.Ordinal) ?? -1;
                var rootSecurityCheck = index >= 0 ? x.securitycheck.Substring(0, index) : x.securitycheck;

                // Create POAM Milestone History
                var milestoneHistory = new List<string>();
                DateTime? poamLatestMilestoneDateConverted = null;
                var poamLatestMilestoneDate = DateTime.MinValue;
                // Starts as "", as in the Army loader, so an undated set of milestones gives "" in
                // the description cell rather than DBNull.
                string poamLatestMilestoneDescription = "";

                foreach (var r in x.milestoneData)
                {
                    var milestoneInfo = new List<string>();

                    if (!string.IsNullOrWhiteSpace(r.id))
                        milestoneInfo.Add($"ID: {r.id}");

                    if (!string.IsNullOrWhiteSpace(r.description))
                        milestoneInfo.Add($"Description: {r.description}");

                    if (!string.IsNullOrWhiteSpace(r.status))
                        milestoneInfo.Add($"Status: {r.status}");

                    if (!string.IsNullOrWhiteSpace(r.statusComments))
                        milestoneInfo.Add($"Status Comments: {r.statusComments}");

                    if (!string.IsNullOrWhiteSpace(r.scheduledDate))
                    {
                        milestoneInfo.Add($"Scheduled Date: {r.scheduledDate}");

                        // First numeric slash-separated date in the trimmed scheduled text, parsed
                        // below with the current culture.
                        var match = Regex.Match(r.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (match.Success && DateTime.TryParse(match.Value, out DateTime scheduleDateTime))
                        {
                            // Ties on the latest date keep the earlier milestone's description.
                            if (scheduleDateTime > poamLatestMilestoneDate)
                            {
                                poamLatestMilestoneDate = scheduleDateTime;
                                poamLatestMilestoneDescription = r.description?.Trim();
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(r.completionDate))
                        milestoneInfo.Add($"Completion Date: {r.completionDate}");

                    if (milestoneInfo.Any())
                        milestoneHistory.Add(string.Join("; ", milestoneInfo) + ";");
                }

                if (poamLatestMilestoneDate != DateTime.MinValue)
                {
                    poamLatestMilestoneDateConverted = poamLatestMilestoneDate;
                }

                // Milestone lines are joined with CRLF, or "" when there are none.
                var poamMilestoneHistory = milestoneHistory.Any() ? string.Join("\r\n", milestoneHistory) : string.Empty;
                // Unparseable or blank POA&M dates leave these null.
                DateTime? poamscheduledcompletionConverted = null;
                DateTime? poamriskacceptancedateConverted = null;
                DateTime? poamcompletiondateConverted = null;

                if (!string.IsNullOrWhiteSpace(x.poamscheduledcompletion))
                {
                    if (DateTime.TryParse(x.poamscheduledcompletion, out DateTime _poamscheduledcompletion))
                    {
                        poamscheduledcompletionConverted = _poamscheduledcompletion;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamriskacceptancedate))
                {
                    if (DateTime.TryParse(x.poamriskacceptancedate, out DateTime _poamriskacceptancedate))
                    {
                        poamriskacceptancedateConverted = _poamriskacceptancedate;
                    }
                }

                if (!string.IsNullOrWhiteSpace(x.poamcompletiondate))
                {
                    if (DateTime.TryParse(x.poamcompletiondate, out DateTime _poamcompletiondate))
                    {
                        poamcompletiondateConverted = _poamcompletiondate;
                    }
                }

                var dt = tablesPOAM._dtpoam.Rows;
                // Positional values for the base layout, which runs straight from recommendations
                // to the ID. They line up only when _dtpoam holds the columns in this order.
                var newRow = dt.Add(tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["Edit in eMASS"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["View CKL"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Open in Test Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Devices Affected Match Results"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Control from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*CCI from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Assessment Procedure from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Severity from STIGs"].DefaultValue,
                    tablesPOAM._dtpoam.Columns["*Security Check ID Incorrect"].DefaultValue,
                    x.id,
                    x.cvd,
                    x.controlnum,
                    x.control,
                    x.controlfam,
                    x.securitycheck,
                    x.poamstatus,
                    poamscheduledcompletionConverted,
                    poamriskacceptancedateConverted,
                    poamcompletiondateConverted,
                    poamMilestoneHistory,
                    x.idsource,
                    x.idsourcedetails,
                    x.office,
                    x.resources,
                    x.comments,
                    x.rawsev,
                    x.devices,
                    x.mitigations,
                    x.predisposing,
                    x.severity,
                    x.relevancethreat,
                    x.threat,
                    x.likelihood,
                    x.impact,
                    x.impactdesc,
                    x.residual,
                    x.recommendations,
                    x.id2,
                    "", //Completion Percentage
                    rootSecurityCheck, //Root Security Check
                    poamLatestMilestoneDateConverted.HasValue ? (object)poamLatestMilestoneDateConverted.GetValueOrDefault() : DBNull.Value, //Latest milestone date
                    (object)poamLatestMilestoneDescription ?? DBNull.Value //Latest milestone description
                    );
                // Set by name after the add, independent of column position.
                newRow["Summary"] = x.summary;

                newRow["Actual Cost"] = x.actualcost;
                // Date Identified is written only when the text parses.
                if (!string.IsNullOrWhiteSpace(x.dateidentified))
                    if (DateTime.TryParse(x.dateidentified, out var dateidentified))
                        newRow["Date Identified"] = dateidentified;
            }
        }

        /// <summary>
        /// Rewrites each row's "*Control Family" and "*Control" cells from its control number
        /// column; both target columns must exist in the table, or the assignments below throw. It
        /// contains no await, so it runs synchronously.
        /// </summary>
        public static async Task addControls(DataTable dataTable)
        {
            // If no control number header variant is present, the method leaves the table
            // unchanged.
            var columnToUse = GetColumnName(dataTable, "ControlNumber");
            if (columnToUse == null)
                return; // Exit if the column is not found

            // Rows whose control number cell is null or empty are skipped and keep their current
            // values. ToList gathers the matching rows before any cell is written.
            foreach (var i in dataTable.AsEnumerable()
                         .Where(w => !string.IsNullOrEmpty(w.Field<string>(columnToUse)))
                         .ToList())
            {
                // Splits only on a semicolon followed by a space, so "AC-2;AC-3" stays one entry.
                // Empty pieces from doubled separators are dropped.
                var splitted = i.Field<string>(columnToUse).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
                // Hash sets drop duplicates, so several enhancements of one control produce a
                // single family and a single base control.
                var ctrlkams = new HashSet<string>();
                var ctrls = new HashSet<string>();
                foreach (var b in splitted)
                {
                    // The family is the first two characters of each entry. For example, "AC-2.1"
                    // gives "AC". An entry shorter than two characters is kept whole.
                    ctrlkams.Add(b.Length < 2 ? b : b.Substring(0, 2));
                    // An entry without a dot is kept whole. Otherwise the part before the first
                    // dot is the base control, except that an entry starting with a dot is kept
                    // whole instead of becoming an empty string.
                    if (!b.Contains("."))
                        ctrls.Add(b);
                    else
                        ctrls.Add(b.IndexOf(".", StringComparison.Ordinal) ==
                                  0
                            ? b
                            : b.Substring(0,
                                b.IndexOf(".", StringComparison.Ordinal)));
                }

                // Both lists are sorted with the default string ordering before joining, so the
                // output order does not depend on the order of the entries in the cell.
                var ctrlkams2 = ctrlkams
                    .OrderBy(x => x)
                    .ToList();
                var ctrls2 = ctrls
                    .OrderBy(x => x)
                    .ToList();
                // Both cells are overwritten. For example, "AC-2.1; AC-2.3; IA-5" gives family
                // "AC; IA" and control "AC-2; IA-5".
                i["*Control Family"] = string.Join("; ", ctrlkams2);
                i["*Control"] = string.Join("; ", ctrls2);
            }
        }
    }
}
