/*
 * Turns the rows of the imported POA&M table tablesPOAM._dtpoamimport into rows of
 * tablesPOAM._dtpoam. Import rows that share an ID become one POA&M item, and the milestones of
 * that item are flattened into a single text field. populateDTPOAM chooses one of three loaders
 * from a type string. The loaders differ mainly in which import columns they read and how many
 * values they append, so each must match the column layout of _dtpoam. Column names that vary
 * between import formats are resolved through ColumnNameMappings before any row is read.
 * addControls separately rewrites the '*Control' and '*Control Family' cells of a given table from
 * its control-number column.
 */
using ZentaTia.DataTables;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Holds only static members and no state of its own; every loader reads from and writes to the
    /// shared tables in tablesPOAM, so callers must have filled _dtpoamimport and built _dtpoam's
    /// columns before calling.
    /// </summary>
    class loadPOAM
    {
        /// <summary>
        /// Maps a logical field to the header names it can carry in different import layouts, in
        /// order of preference. The first name that exists in the table wins, so if a file had both
        /// "Controls / APs" and "Security Control Number", "Controls / APs" would be used. Adding a
        /// new header variant means appending it to the right array; the order matters only when
        /// several variants are present together.
        /// </summary>
        private static readonly Dictionary<string, string[]> ColumnNameMappings =
            new Dictionary<string, string[]>()
        {
            { "ControlNumber", new[] { "Controls / APs", "Security Control Number (NC/NA controls only)", "Security Control Number" } },
            { "VulnerabilityDescription", new[] { "Vulnerability Description", "Control Vulnerability Description" } },
            { "Resources", new[] { "Resources", "Resources Required" } }
        };
        /// <summary>
        /// Reads a column that may be absent from the import: it returns "" when the rows are
        /// empty, when the first row's table lacks the column, or when the cell is null. Unlike a
        /// direct Field&lt;string&gt; call, it never throws for a missing column, which is why the
        /// loaders use it for Summary, Date Identified and Actual Cost.
        /// </summary>
        private static string GetFirstOrEmpty(IEnumerable<DataRow> rows, string columnName)
        {
            var first = rows.FirstOrDefault();
            if (first == null || !first.Table.Columns.Contains(columnName))
                return "";
            return first.Field<string>(columnName) ?? "";
        }
        /// <summary>
        /// Returns the first of possibleNames that exists as a column, checked in the given order.
        /// It returns null when none match, including when no names are passed, so callers must
        /// test for null before indexing a row with the result.
        /// </summary>
        private static string FindColumnName(DataTable dataTable, params string[] possibleNames)
        {
            foreach (var name in possibleNames)
            {
                if (dataTable.Columns.Contains(name))
                    return name;
            }

            return null;
        }
        /// <summary>
        /// Returns null both for a logical key missing from ColumnNameMappings and for a known key
        /// whose header variants are all absent, so callers cannot tell the two cases apart.
        /// </summary>
        private static string GetColumnName(DataTable dataTable, string logicalKey)
        {
            if (ColumnNameMappings.TryGetValue(logicalKey, out var possibleNames))
            {
                return FindColumnName(dataTable, possibleNames);
            }
            return null;
        }


        /// <summary>
        /// Routes on an exact, case-sensitive match of the type string. "Unknown" is loaded with
        /// the Air Force layout. Any other value, including null, matches no case, so the method
        /// completes without adding rows.
        /// </summary>
        public static async Task populateDTPOAM(string poamtype)
        {
            switch (poamtype)
            {
                case "Navy":
                    {
                        var populateDTPOAMNavyTask = populateDTPOAMNavy();
                        await populateDTPOAMNavyTask;
                        break;
                    }

                case "Army":
                    {
                        var populateDTPOAMArmyTask = populateDTPOAMArmy();
                        await populateDTPOAMArmyTask;
                        break;
                    }

                case "Air Force":
                    {
                        var populateDTPOAMAirForceTask = populateDTPOAMAirForce();
                        await populateDTPOAMAirForceTask;
                        break;
                    }
                case "Unknown":
                    {
                        var populateDTPOAMAirForceTask = populateDTPOAMAirForce();
                        await populateDTPOAMAirForceTask;
                        break;
                    }
            }
        }

        /// <summary>
        /// Contains no await, so it runs to completion on the calling thread before returning an
        /// already finished task. It appends one _dtpoam row per distinct ID in the import table
        /// and never clears _dtpoam first, so calling it twice adds every item twice.
        /// </summary>
        public static async Task populateDTPOAMNavy()
        {
            // A null result here makes the matching field below an empty string instead of reading
            // a column, which lets older and newer import layouts load through the same code.
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // Each group holds every import row with the same ID value; IDs are compared as
            // objects, so all null (DBNull) IDs fall into one group. Item-level fields are taken
            // from the group's first row only, while milestoneData keeps one entry per row.
            // First() cannot fail because a group is never empty. Any fixed header read with
            // Field<string> that is missing from the import throws, so those headers are required.
            foreach (var g in
     tablesPOAM._dtpoamimport   // your DataTable of DataRows
         .AsEnumerable()
         .GroupBy(r => r["ID"])         // group by that ID
         .Select(g => new
         {
             poamid = g.Select(z => z.Field<string>("POA&M Item ID")).First(),
             cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "", //if new format cannot use DISA VulnDisc as the POAM VulnerabilityDescription
             controlnum = controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "",
             control = g.Select(z => z.Field<string>("*Control")).First(),
             controlfam = g.Select(z => z.Field<string>("*Control Family")).First(),
             securitycheck = g.Select(z => z.Field<string>("Security Checks")).First(),
             poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First(),
             poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First(),
             poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First(),//Date Accepted Risk
             poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First(),
             milestoneData = g.Select(z => new
             {
                 id = z.Field<string>("Milestone ID"),
                 description = z.Field<string>("Milestone Description"),
                 status = z.Field<string>("Milestone Status"),
                 statusComments = z.Field<string>("Milestone Status Comments"),
                 scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                 completionDate = z.Field<string>("Milestone Completion Date")
             }).ToList(),
             idsource = g.Select(z => z.Field<string>("Identification Source")).First(),
             idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First(),
             office = g.Select(z => z.Field<string>("Office/Org")).First(),
             resources = resourcesColumn != null ? g.Select(z => z.Field<string>(resourcesColumn)).First() : "",
             comments = g.Select(z => z.Field<string>("Comments")).First(),
             rawsev = g.Select(z => z.Field<string>("Raw Severity")).First(),
             devices = g.Select(z => z.Field<string>("Devices Affected")).First(),
             mitigations = g.Select(z => z.Field<string>("Mitigations (in-house and in conjunction with the Navy CSSP)")).First(),
             predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First(),
             severity = g.Select(z => z.Field<string>("Severity")).First(),
             relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First(),
             threat = g.Select(z => z.Field<string>("Threat Description")).First(),
             likelihood = g.Select(z => z.Field<string>("Likelihood")).First(),
             impact = g.Select(z => z.Field<string>("Impact")).First(),
             impactdesc = g.Select(z => z.Field<string>("Impact Description")).First(),
             residual = g.Select(z => z.Field<string>("Residual Risk Level")).First(),
             recommendations = g.Select(z => z.Field<string>("Recommendations")).First(),
             resultingresidual = g.Select(z => z.Field<string>("Resulting Residual Risk after Proposed Mitigations")).First(),
             summary = GetFirstOrEmpty(g, "Summary"),
             dateidentified = GetFirstOrEmpty(g, "Date Identified"),
             actualcost = GetFirstOrEmpty(g, "Actual Cost"),
            id = g.Select(z => z.Field<string>("ID")).First()
         })
            .ToList()
            .AsParallel())
            {
                


                // Keeps the text before the first lowercase "r" (ordinal, so "R" does not count).
                // For example, "SV-12345r1_rule" has its first "r" at index 8 and becomes
                // "SV-12345". A value without "r" is kept whole. A null value gives index -1 and
                // stays null.
                string truncatedSecurityCheck = "";
                int index = g.securitycheck?.IndexOf("r", System.StringComparison.Ordinal) ?? -1;

                if (index >= 0)
                {
                    truncatedSecurityCheck = g.securitycheck.Substring(0, index);
                }
                else
                {
                    truncatedSecurityCheck = g.securitycheck;
                }

                // The latest milestone is tracked as a plain DateTime starting at MinValue, and is
                // copied into the nullable latestScheduledCompletion only if some milestone date
                // parsed.
                var milestoneStrings = new List<string>();
                DateTime? latestScheduledCompletion = null;
                // Starts as null, so when no milestone date parses, the row receives DBNull for
                // the description. The Army and Air Force loaders start from "" instead and so
                // write an empty string in that case.
                string latestMilestoneDescription = null; // Capture description
                DateTime latestScheduledDate = DateTime.MinValue;

                // Runs once per import row of the group, in the group's row order. Order matters
                // only for ties in the latest-date search below.
                foreach (var m in g.milestoneData)
                {
                    var parts = new List<string>();

                    if (!string.IsNullOrWhiteSpace(m.id))
                        parts.Add($"ID: {m.id}");

                    if (!string.IsNullOrWhiteSpace(m.description))
                        parts.Add($"Description: {m.description}");

                    if (!string.IsNullOrWhiteSpace(m.status))
                        parts.Add($"Status: {m.status}");

                    if (!string.IsNullOrWhiteSpace(m.statusComments))
                        parts.Add($"Status Comments: {m.statusComments}");

                    if (!string.IsNullOrWhiteSpace(m.scheduledDate))
                    {
                        parts.Add($"Scheduled Date: {m.scheduledDate}");
                        // Only the first m/d/yyyy-shaped run of digits counts, so surrounding text
                        // is ignored. For example, "Due 3/15/2024 (est)" yields "3/15/2024". The
                        // match is then parsed with the current culture, so under a day-first
                        // culture "3/15/2024" fails to parse and that milestone is skipped for the
                        // latest-date search, though its text is still kept.
                        var match = Regex.Match(m.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (match.Success && DateTime.TryParse(match.Value, out var parsedScheduledDate))
                        {
                            // The comparison is strict, so when two milestones share the latest
                            // date, the earlier one in the group keeps its description. With dates
                            // 3/1/2024 and 6/30/2024, the second wins.
                            if (parsedScheduledDate > latestScheduledDate)
                            {
                                latestScheduledDate = parsedScheduledDate;
                                latestMilestoneDescription = m.description?.Trim(); // Capture description
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(m.completionDate))
                        parts.Add($"Completion Date: {m.completionDate}");

                    if (parts.Any())
                    {
                        // Blank fields are omitted rather than printed empty. For example, ID "1",
                        // Description "Patch" and an empty Status give "ID: 1; Description:
                        // Patch;". A milestone row with every field blank adds nothing.
                        milestoneStrings.Add(string.Join("; ", parts) + ";");
                    }
                }

                // Assign latest scheduled milestone date
                if (latestScheduledDate != DateTime.MinValue)
                {
                    latestScheduledCompletion = latestScheduledDate;
                }

                // Each milestone becomes its own line, separated by CRLF, and the field is an
                // empty string when the group had no non-blank milestone data.
                string milestoneDataString = milestoneStrings.Any()
                    ? string.Join("\r\n", milestoneStrings)
                    : string.Empty;

                // These three item-level dates are parsed whole with the current culture, without
                // the regex extraction used for milestones. A blank or unparsable value leaves the
                // nullable at null.
                DateTime? parsedScheduled = null;
                DateTime? parsedRiskAcceptance = null;
                DateTime? parsedCompletion = null;

                if (!string.IsNullOrWhiteSpace(g.poamscheduledcompletion) &&
                    DateTime.TryParse(g.poamscheduledcompletion, out var tempScheduled))
                {
                    parsedScheduled = tempScheduled;
                }

                if (!string.IsNullOrWhiteSpace(g.poamriskacceptancedate) &&
                    DateTime.TryParse(g.poamriskacceptancedate, out var tempRisk))
                {
                    parsedRiskAcceptance = tempRisk;
                }

                if (!string.IsNullOrWhiteSpace(g.poamcompletiondate) &&
                    DateTime.TryParse(g.poamcompletiondate, out var tempCompleted))
                {
                    parsedCompletion = tempCompleted;
                }

                // Values are positional and must follow _dtpoam's column order exactly. The first
                // eleven are the column defaults for columns this loader does not fill. Inserting
                // or reordering a column in _dtpoam without changing this call shifts every later
                // value into the wrong column or makes Add fail on a type mismatch.
                var dr = tablesPOAM._dtpoam.Rows.Add(
                    tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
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
                        g.poamid, g.cvd, g.controlnum, g.control, g.controlfam, g.securitycheck, g.poamstatus,
                    parsedScheduled, parsedRiskAcceptance, parsedCompletion,
                        milestoneDataString, g.idsource, g.idsourcedetails, g.office, g.resources, g.comments, g.rawsev, g.devices, g.mitigations,
                        g.predisposing, g.severity, g.relevancethreat, g.threat, g.likelihood, g.impact, g.impactdesc, g.residual, g.recommendations, g.resultingresidual, g.id,
                        "", truncatedSecurityCheck, latestScheduledCompletion ?? (object)DBNull.Value,
     latestMilestoneDescription ?? (object)DBNull.Value
                );

                // Populate Summary, Actual Cost and Date Identified default POA&M fields
                dr["Summary"] = g.summary;
                // GetFirstOrEmpty never returns null, so Summary and Actual Cost receive an empty
                // string rather than DBNull when the import lacks those columns.
                dr["Actual Cost"] = g.actualcost;

                // Date Identified is set only when the text parses. Otherwise the cell keeps
                // whatever Rows.Add left in it.
                if (!string.IsNullOrWhiteSpace(g.dateidentified) &&
                    DateTime.TryParse(g.dateidentified, out DateTime parsedDate))
                {
                    dr["Date Identified"] = parsedDate;
                }
            }
        }

        /// <summary>
        /// Works like the Navy loader, but reads "Mitigations" under that plain header and appends
        /// the CFO-audit and personnel/non-personnel resource fields. The _dtpoam layout it fills
        /// must therefore contain those extra columns between Recommendations and the ID.
        /// </summary>
        public static async Task populateDTPOAMArmy()
        {
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // Every resource header below is read with Field<string>, so an Army import missing
            // any of them throws while the groups are being built, before any row is added.
            foreach (var g in
     tablesPOAM._dtpoamimport   // your DataTable of DataRows
         .AsEnumerable()
         .GroupBy(r => r["ID"])         // group by that ID
         .Select(g => new
         {
             poamid = g.Select(z => z.Field<string>("POA&M Item ID")).First(),
             cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "",
             controlnum = controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "",
             control = g.Select(z => z.Field<string>("*Control")).First(),
             controlfam = g.Select(z => z.Field<string>("*Control Family")).First(),
             securitycheck = g.Select(z => z.Field<string>("Security Checks")).First(),
             poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First(),
             poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First(),
             poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First(),
             poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First(),
             milestoneData = g.Select(z => new
             {
                 id = z.Field<string>("Milestone ID"),
                 description = z.Field<string>("Milestone Description"),
                 status = z.Field<string>("Milestone Status"),
                 statusComments = z.Field<string>("Milestone Status Comments"),
                 scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                 completionDate = z.Field<string>("Milestone Completion Date")
             }).ToList(),
             idsource = g.Select(z => z.Field<string>("Identification Source")).First(),
             idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First(),
             office = g.Select(z => z.Field<string>("Office/Org")).First(),
             resources = resourcesColumn != null ? g.Select(z => z.Field<string>(resourcesColumn)).First() : "",
             comments = g.Select(z => z.Field<string>("Comments")).First(),
             rawsev = g.Select(z => z.Field<string>("Raw Severity")).First(),
             devices = g.Select(z => z.Field<string>("Devices Affected")).First(),
             mitigations = g.Select(z => z.Field<string>("Mitigations")).First(),
             predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First(),
             severity = g.Select(z => z.Field<string>("Severity")).First(),
             relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First(),
             threat = g.Select(z => z.Field<string>("Threat Description")).First(),
             likelihood = g.Select(z => z.Field<string>("Likelihood")).First(),
             impact = g.Select(z => z.Field<string>("Impact")).First(),
             impactdesc = g.Select(z => z.Field<string>("Impact Description")).First(),
             residual = g.Select(z => z.Field<string>("Residual Risk Level")).First(),
             recommendations = g.Select(z => z.Field<string>("Recommendations")).First(),
             identfiedCFO = g.Select(z => z.Field<string>("Identified in CFO Audit or other review")).First(),
             personnelcostcode = g.Select(z => z.Field<string>("Personnel Resources: Cost Code")).First(),
             personnelfundedbasehours = g.Select(z => z.Field<string>("Personnel Resources: Funded Base Hours")).First(),
             personnelunfundedbasehours = g.Select(z => z.Field<string>("Personnel Resources: Unfunded Base Hours")).First(),
             personnelnonfundingobstacle = g.Select(z => z.Field<string>("Personnel Resources: Non-Funding Obstacle")).First(),
             personnelnonfundedobstacleother = g.Select(z => z.Field<string>("Personnel Resources: Non-Funded Obstacle Other Reason")).First(),
             nonpersonnelcostcode = g.Select(z => z.Field<string>("Non-Personnel Resources: Cost Code")).First(),
             nonpersonnelfundedamount = g.Select(z => z.Field<string>("Non-Personnel Resources: Funded Amount")).First(),
             nonpersonnelunfundedamount = g.Select(z => z.Field<string>("Non-Personnel Resources: Unfunded Amount")).First(),
             nonpersonnelnonfundingobstacle = g.Select(z => z.Field<string>("Non-Personnel Resources: Non-Funding Obstacle")).First(),
             nonpersonnelnonfundingobstacleother = g.Select(z => z.Field<string>("Non-Personnel Resources: Non-Funding Obstacle Other reason")).First(),
             summary = GetFirstOrEmpty(g, "Summary"),
             dateidentified = GetFirstOrEmpty(g, "Date Identified"),
             actualcost = GetFirstOrEmpty(g, "Actual Cost"),
            id = g.Select(z => z.Field<string>("ID")).First()
         })
            .ToList()
            .AsParallel())
            {
                

                // This is the same first-lowercase-"r" cut as the Navy loader; for example,
                // "SV-12345r1_rule" becomes "SV-12345".
                string truncatedSecurityCheck = "";
                int index = g.securitycheck?.IndexOf("r", System.StringComparison.Ordinal) ?? -1;

                if (index >= 0)
                {
                    truncatedSecurityCheck = g.securitycheck.Substring(0, index);
                }
                else
                {
                    truncatedSecurityCheck = g.securitycheck;
                }

                var milestoneStrings = new List<string>();
                DateTime? latestScheduledCompletion = null;
                // Starts as "", so an item with no parsable milestone date gets an empty string in
                // the description column. It becomes null, and so DBNull, only when the winning
                // milestone's description itself is null.
                string latestMilestoneDescription = ""; // Capture description
                DateTime latestScheduledDate = DateTime.MinValue;

                foreach (var m in g.milestoneData)
                {
                    var parts = new List<string>();

                    if (!string.IsNullOrWhiteSpace(m.id))
                        parts.Add($"ID: {m.id}");

                    if (!string.IsNullOrWhiteSpace(m.description))
                        parts.Add($"Description: {m.description}");

                    if (!string.IsNullOrWhiteSpace(m.status))
                        parts.Add($"Status: {m.status}");

                    if (!string.IsNullOrWhiteSpace(m.statusComments))
                        parts.Add($"Status Comments: {m.statusComments}");

                    if (!string.IsNullOrWhiteSpace(m.scheduledDate))
                    {
                        parts.Add($"Scheduled Date: {m.scheduledDate}");
                        // Only the first m/d/yyyy-shaped substring is parsed, and parsing uses the
                        // current culture.
                        var match = Regex.Match(m.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (match.Success && DateTime.TryParse(match.Value, out var parsedScheduledDate))
                        {
                            if (parsedScheduledDate > latestScheduledDate)
                            {
                                latestScheduledDate = parsedScheduledDate;
                                latestMilestoneDescription = m.description?.Trim(); // Capture description
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(m.completionDate))
                        parts.Add($"Completion Date: {m.completionDate}");

                    if (parts.Any())
                    {
                        milestoneStrings.Add(string.Join("; ", parts) + ";");
                    }
                }

                // Assign latest scheduled milestone date
                if (latestScheduledDate != DateTime.MinValue)
                {
                    latestScheduledCompletion = latestScheduledDate;
                }

                string milestoneDataString = milestoneStrings.Any()
                    ? string.Join("\r\n", milestoneStrings)
                    : string.Empty;

                DateTime? parsedScheduled = null;
                DateTime? parsedRiskAcceptance = null;
                DateTime? parsedCompletion = null;

                if (!string.IsNullOrWhiteSpace(g.poamscheduledcompletion) &&
                    DateTime.TryParse(g.poamscheduledcompletion, out var tempScheduled))
                {
                    parsedScheduled = tempScheduled;
                }

                if (!string.IsNullOrWhiteSpace(g.poamriskacceptancedate) &&
                    DateTime.TryParse(g.poamriskacceptancedate, out var tempRisk))
                {
                    parsedRiskAcceptance = tempRisk;
                }

                if (!string.IsNullOrWhiteSpace(g.poamcompletiondate) &&
                    DateTime.TryParse(g.poamcompletiondate, out var tempCompleted))
                {
                    parsedCompletion = tempCompleted;
                }

                // This call passes eleven more values than the Navy and Air Force calls:
                // identfiedCFO followed by the five personnel and five non-personnel resource
                // fields. It is placed after Recommendations and before the ID.
                var dr = tablesPOAM._dtpoam.Rows.Add(
                 tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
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
                        g.poamid, g.cvd, g.controlnum, g.control, g.controlfam, g.securitycheck, g.poamstatus,
                    parsedScheduled, parsedRiskAcceptance, parsedCompletion,
                        milestoneDataString, g.idsource, g.idsourcedetails, g.office, g.resources, g.comments, g.rawsev, g.devices, g.mitigations,
                        g.predisposing, g.severity, g.relevancethreat, g.threat, g.likelihood, g.impact, g.impactdesc, g.residual, g.recommendations, g.identfiedCFO,
                        g.personnelcostcode, g.personnelfundedbasehours, g.personnelunfundedbasehours, g.personnelnonfundingobstacle, g.personnelnonfundedobstacleother,
                        g.nonpersonnelcostcode, g.nonpersonnelfundedamount, g.nonpersonnelunfundedamount, g.nonpersonnelnonfundingobstacle, g.nonpersonnelnonfundingobstacleother,
                        g.id,
                        "", truncatedSecurityCheck, latestScheduledCompletion ?? (object)DBNull.Value,
     latestMilestoneDescription ?? (object)DBNull.Value
                );

                // Populate Summary, Actual Cost and Date Identified default POA&M fields
                dr["Summary"] = g.summary;
                dr["Actual Cost"] = g.actualcost;

                // Date Identified is written only on a successful parse.
                if (!string.IsNullOrWhiteSpace(g.dateidentified) &&
                    DateTime.TryParse(g.dateidentified, out DateTime parsedDate))
                {
                    dr["Date Identified"] = parsedDate;
                }
            }
        }

        /// <summary>
        /// Also serves the "Unknown" type. It differs from the Navy loader in reading the plain
        /// "Mitigations" header and in treating an item without a parsable milestone date as having
        /// an empty description rather than DBNull.
        /// </summary>
        public static async Task populateDTPOAMAirForce()
        {
            var controlNumColumn = GetColumnName(tablesPOAM._dtpoamimport, "ControlNumber");
            var cvdColumn = GetColumnName(tablesPOAM._dtpoamimport, "VulnerabilityDescription");
            var resourcesColumn = GetColumnName(tablesPOAM._dtpoamimport, "Resources");
            // The import must contain a "Mitigations" column; an import that only has the Navy's
            // longer mitigations header throws here.
            foreach (var g in
     tablesPOAM._dtpoamimport   // your DataTable of DataRows
         .AsEnumerable()
         .GroupBy(r => r["ID"])         // group by that ID
         .Select(g => new
         {
             poamid = g.Select(z => z.Field<string>("POA&M Item ID")).First(),
             cvd = cvdColumn != null ? g.Select(z => z.Field<string>(cvdColumn)).First() : "",
             controlnum = controlNumColumn != null ? g.Select(z => z.Field<string>(controlNumColumn)).First() : "",
             control = g.Select(z => z.Field<string>("*Control")).First(),
             controlfam = g.Select(z => z.Field<string>("*Control Family")).First(),
             securitycheck = g.Select(z => z.Field<string>("Security Checks")).First(),
             poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First(),
             poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First(),
             poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First(),
             poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First(),
             milestoneData = g.Select(z => new
             {
                 id = z.Field<string>("Milestone ID"),
                 description = z.Field<string>("Milestone Description"),
                 status = z.Field<string>("Milestone Status"),
                 statusComments = z.Field<string>("Milestone Status Comments"),
                 scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                 completionDate = z.Field<string>("Milestone Completion Date")
             }).ToList(),
             idsource = g.Select(z => z.Field<string>("Identification Source")).First(),
             idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First(),
             office = g.Select(z => z.Field<string>("Office/Org")).First(),
             resources = resourcesColumn != null ? g.Select(z => z.Field<string>(resourcesColumn)).First() : "",
             comments = g.Select(z => z.Field<string>("Comments")).First(),
             rawsev = g.Select(z => z.Field<string>("Raw Severity")).First(),
             devices = g.Select(z => z.Field<string>("Devices Affected")).First(),
             mitigations = g.Select(z => z.Field<string>("Mitigations")).First(),
             predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First(),
             severity = g.Select(z => z.Field<string>("Severity")).First(),
             relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First(),
             threat = g.Select(z => z.Field<string>("Threat Description")).First(),
             likelihood = g.Select(z => z.Field<string>("Likelihood")).First(),
             impact = g.Select(z => z.Field<string>("Impact")).First(),
             impactdesc = g.Select(z => z.Field<string>("Impact Description")).First(),
             residual = g.Select(z => z.Field<string>("Residual Risk Level")).First(),
             recommendations = g.Select(z => z.Field<string>("Recommendations")).First(),
             summary = GetFirstOrEmpty(g, "Summary"),
             dateidentified = GetFirstOrEmpty(g, "Date Identified"),
             actualcost = GetFirstOrEmpty(g, "Actual Cost"),
            id = g.Select(z => z.Field<string>("ID")).First()
         })
            .ToList()
            .AsParallel())
            {
                


                string truncatedSecurityCheck = "";
                int index = g.securitycheck?.IndexOf("r", System.StringComparison.Ordinal) ?? -1;

                if (index >= 0)
                {
                    truncatedSecurityCheck = g.securitycheck.Substring(0, index);
                }
                else
                {
                    truncatedSecurityCheck = g.securitycheck;
                }

                var milestoneStrings = new List<string>();
                DateTime? latestScheduledCompletion = null;
                // When no milestone date parses, an empty string is written for the description
                // rather than DBNull.
                string latestMilestoneDescription = ""; // Capture description
                DateTime latestScheduledDate = DateTime.MinValue;

                foreach (var m in g.milestoneData)
                {
                    var parts = new List<string>();

                    if (!string.IsNullOrWhiteSpace(m.id))
                        parts.Add($"ID: {m.id}");

                    if (!string.IsNullOrWhiteSpace(m.description))
                        parts.Add($"Description: {m.description}");

                    if (!string.IsNullOrWhiteSpace(m.status))
                        parts.Add($"Status: {m.status}");

                    if (!string.IsNullOrWhiteSpace(m.statusComments))
                        parts.Add($"Status Comments: {m.statusComments}");

                    if (!string.IsNullOrWhiteSpace(m.scheduledDate))
                    {
                        parts.Add($"Scheduled Date: {m.scheduledDate}");
                        var match = Regex.Match(m.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                        if (match.Success && DateTime.TryParse(match.Value, out var parsedScheduledDate))
                        {
                            if (parsedScheduledDate > latestScheduledDate)
                            {
                                latestScheduledDate = parsedScheduledDate;
                                latestMilestoneDescription = m.description?.Trim(); // Capture description
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(m.completionDate))
                        parts.Add($"Completion Date: {m.completionDate}");

                    if (parts.Any())
                    {
                        milestoneStrings.Add(string.Join("; ", parts) + ";");
                    }
                }

                // Assign latest scheduled milestone date
                if (latestScheduledDate != DateTime.MinValue)
                {
                    latestScheduledCompletion = latestScheduledDate;
                }

                string milestoneDataString = milestoneStrings.Any()
                    ? string.Join("\r\n", milestoneStrings)
                    : string.Empty;

                DateTime? parsedScheduled = null;
                DateTime? parsedRiskAcceptance = null;
                DateTime? parsedCompletion = null;

                if (!string.IsNullOrWhiteSpace(g.poamscheduledcompletion) &&
                    DateTime.TryParse(g.poamscheduledcompletion, out var tempScheduled))
                {
                    parsedScheduled = tempScheduled;
                }

                if (!string.IsNullOrWhiteSpace(g.poamriskacceptancedate) &&
                    DateTime.TryParse(g.poamriskacceptancedate, out var tempRisk))
                {
                    parsedRiskAcceptance = tempRisk;
                }

                if (!string.IsNullOrWhiteSpace(g.poamcompletiondate) &&
                    DateTime.TryParse(g.poamcompletiondate, out var tempCompleted))
                {
                    parsedCompletion = tempCompleted;
                }

                // The value count and order match the Navy call, so both loaders expect the same
                // _dtpoam layout.
                var dr = tablesPOAM._dtpoam.Rows.Add(
                    tablesPOAM._dtpoam.Columns["Select"].DefaultValue,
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
                        g.poamid, g.cvd, g.controlnum, g.control, g.controlfam, g.securitycheck, g.poamstatus,
                    parsedScheduled, parsedRiskAcceptance, parsedCompletion,
                        milestoneDataString, g.idsource, g.idsourcedetails, g.office, g.resources, g.comments, g.rawsev, g.devices, g.mitigations,
                        g.predisposing, g.severity, g.relevancethreat, g.threat, g.likelihood, g.impact, g.impactdesc, g.residual, g.recommendations,
                        g.id,
                        "", truncatedSecurityCheck, latestScheduledCompletion ?? (object)DBNull.Value,
     latestMilestoneDescription ?? (object)DBNull.Value
                );


                // Populate Summary, Actual Cost and Date Identified default POA&M fields
                dr["Summary"] = g.summary;
                dr["Actual Cost"] = g.actualcost;

                if (!string.IsNullOrWhiteSpace(g.dateidentified) &&
                    DateTime.TryParse(g.dateidentified, out DateTime parsedDate))
                {
                    dr["Date Identified"] = parsedDate;
                }
            }
        }

        /// <summary>
        /// Contains no await and runs synchronously. It overwrites the '*Control Family' and
        /// '*Control' cells of every row with a non-empty control-number value, so the table must
        /// already contain those two columns. These are the columns the loaders read from the
        /// import table, and they hold derived values only after this has run on it.
        /// </summary>
        public static async Task addControls(DataTable dataTable)
        {
            // Determine the column name based on the mappings
            var columnToUse = GetColumnName(dataTable, "ControlNumber");
            // If no known control-number header exists, the table is left untouched.
            if (columnToUse == null)
            {
                return;
            }
            // ToList takes a snapshot of the qualifying rows before any cell is written. Rows
            // whose control-number cell is null or empty are skipped and keep their existing
            // '*Control' and '*Control Family' values.
            foreach (var w in dataTable.AsEnumerable().Where(w => !string.IsNullOrEmpty(w.Field<string>(columnToUse))).ToList())
            {

                
                // The split uses exactly "; ". "AC-2;AC-3" therefore stays one entry, and a
                // trailing "; " yields no empty entry.
                string[] controlsandaps = w.Field<string>(columnToUse).Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
                // The family is the first two characters of each entry; an entry shorter than two
                // characters is kept whole. The HashSets drop duplicates within one row.
                HashSet<string> controlFam = new HashSet<string>();
                HashSet<string> ctrl = new HashSet<string>();

                // Gather the unique control families
                foreach (string controlap in controlsandaps)
                {
                    //create a list of all the control families from this POAM

                    controlFam.Add(controlap.Length < 2 ? controlap : controlap.Substring(0, 2));

                    // An entry containing a dot is cut at its first dot. For example, "AC-2.1" and
                    // "AC-2.b" both become "AC-2", so the HashSet keeps one. "AC-2(3)" has no dot
                    // and is kept whole.
                    if (!controlap.Contains("."))
                    {
                        //if there is no . it is a control and will not need to be shortened
                        ctrl.Add(controlap);
                    }
                    else if (controlap.IndexOf(".", StringComparison.Ordinal) == 0)
                    {
                        //".r" results in a ".". This handles when the substring returns the same as the original control and maintains as is
                        ctrl.Add(controlap);
                    }
                    else
                    {
                        //otherwise the substring to the "." will facilitate the generic control name
                        ctrl.Add(controlap.Substring(0, (controlap.IndexOf(".", StringComparison.Ordinal))));
                    }
                }

                // List of unique control families
                var controlFamList = controlFam.OrderBy(x => x).ToList();
                // Both lists are sorted with the default string comparer, so the joined output is
                // independent of the input order. For example, "SI-2.b; AC-2.1" gives the families
                // "AC; SI" and the controls "AC-2; SI-2".
                var ctrlList = ctrl.OrderBy(x => x).ToList();

                // The results are joined with "; ", the same separator the split expects, so
                // running addControls again on its own output would yield the same values.
                w["*Control Family"] = string.Join("; ", controlFamList);

                w["*Control"] = string.Join("; ", ctrlList);

            }
        }
    }
}
