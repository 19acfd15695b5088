/*
 * Checks loaded Assessment Procedure (AP) results for status changes and POA&M conflicts, and
 * fills a POA&M status column for display. Everything reads two shared static tables: the AP
 * results table (`DataTables.tablesAPResults._dtAP`) and the imported POA&M table
 * (`DataTables.tablesPOAM._dtpoam`). Both must be filled before these methods are called.
 * `statusAPMatch` compares each AP's current compliance status with its previous one.
 * `ApplyPOAMStatusColumn` uses `BuildAPPOAMStatusLookup` and `GetPOAMStatusText` to label every AP
 * row. `statusPOAMMatch` flags APs whose previous compliance status conflicts with open or
 * finished POA&M work.
 */
using System.Threading.Tasks;
using System;
using System.Data;
using static ZentaTia.DataStatus.statusAP;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Management.Instrumentation;
using ZentaTia.DataServices;

namespace ZentaTia.DataStatus
{
    internal class statusAP
    {
        /// <summary>
        /// Text written to the POA&amp;M Status column when the lookup is null, which happens when
        /// no POA&amp;M rows or no usable AP column exist.
        /// </summary>
        public const string POAMStatusNoPOAMLoaded = "No eMASS POA&M loaded";
        /// <summary>
        /// Text for an AP that has a blank acronym or does not appear in any POA&amp;M row.
        /// </summary>
        public const string POAMStatusNotInPOAM = "Not in eMASS POA&M";

        // Assessment Procedures match evaluation
        public class statusAPissues
        {
            /// <summary>
            /// Holds the AP Acronym cell, or an empty string when that cell is null.
            /// </summary>
            public string ap { get; set; }
        }
        /// <summary>
        /// Returns an empty sequence, not null, when there are no AP rows. The rest of the method
        /// runs synchronously before the task completes.
        /// </summary>
        public static async Task<IEnumerable<statusAPissues>> statusAPMatch()
        {
            // if no data to match against, return empty list
            if (DataTables.tablesAPResults._dtAP.Rows.Count == 0) { return Enumerable.Empty<statusAPissues>(); }

            var issues = DataTables.tablesAPResults._dtAP
            .AsEnumerable()
            .Where(row =>
            {
                // Rows where either status is null or empty are skipped, so only APs with both a
                // current and a previous status can be flagged. A row is flagged only when
                // APComplianceStatus.Matches says the two statuses differ.
                var current = row.Field<string>("Compliance Status");
                var previous = row.Field<string>("(Previous) Compliance Status");
                if (string.IsNullOrEmpty(current) || string.IsNullOrEmpty(previous))
                    return false;
                return !APComplianceStatus.Matches(current, previous);
            }
)
            .Select(row => new statusAPissues
            {
                ap = row.Field<string>("AP Acronym") ?? string.Empty
            })
            .ToList();

            return issues;
        }

        // Adds a "POA&M Status" column to dtAPAdd and fills it in based on whether the AP appears in the imported
        // POA&M. An AP can appear on many POA&M rows; an "Ongoing" status on any of them wins
        public static void ApplyPOAMStatusColumn(DataTable dtAPAdd)
        {
            // Does nothing when there is no table or no AP Acronym column to key on.
            if (dtAPAdd == null || !dtAPAdd.Columns.Contains("AP Acronym")) { return; }

            // The column is added only if it is missing, so calling this again overwrites the
            // values instead of failing on a duplicate column name.
            if (!dtAPAdd.Columns.Contains("POA&M Status")) { dtAPAdd.Columns.Add("POA&M Status", typeof(string)); }

            // The lookup is built once per call. If it is null, every row gets "No eMASS POA&M
            // loaded".
            var statusLookup = BuildAPPOAMStatusLookup();
            foreach (DataRow row in dtAPAdd.Rows)
            {
                // A DBNull acronym gives an empty string, which GetPOAMStatusText maps to "Not in
                // eMASS POA&M".
                row["POA&M Status"] = GetPOAMStatusText(statusLookup, row["AP Acronym"]?.ToString());
            }
        }

        /// <summary>
        /// Returns null when the POA&amp;M table is missing or empty, or has neither AP column.
        /// Otherwise it maps each AP to display text. Keys and statuses compare case-insensitively.
        /// </summary>
        public static Dictionary<string, string> BuildAPPOAMStatusLookup()
        {
            if (DataTables.tablesPOAM._dtpoam == null || DataTables.tablesPOAM._dtpoam.Rows.Count == 0) { return null; }

            // same preference order as statusPOAMMatch (Controls / APs first, falling back to
            // "Security Control Number (NC/NA controls only)")
            string columnToUse = null;
            // "Controls / APs" wins over the NC/NA column when both exist. If neither exists, null
            // is returned, exactly as when no POA&M is loaded.
            if (DataTables.tablesPOAM._dtpoam.Columns.Contains("Controls / APs")) { columnToUse = "Controls / APs"; }
            else if (DataTables.tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                columnToUse = "Security Control Number (NC/NA controls only)";
            }
            else { return null; }

            // all POA&M rows that mention an AP, but we only want the POA&M Status value (Ongoing Complete Completed)
            var statusesByAP = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in DataTables.tablesPOAM._dtpoam.Rows)
            {
                // One POA&M cell can list several APs separated by semicolons. For example,
                // "AC-1.1; AC-2.3" with status Ongoing records Ongoing for both APs.
                var controlsAPs = row.Field<string>(columnToUse);
                if (string.IsNullOrWhiteSpace(controlsAPs)) { continue; }
                var status = (row.Field<string>("POA&M Status") ?? string.Empty).Trim();
                foreach (var ap in controlsAPs.Split(';'))
                {
                    var apTrimmed = ap.Trim();
                    if (apTrimmed.Length == 0) { continue; }
                    // An AP is registered even when its row has a blank status, so it still maps
                    // to plain "In POA&M" rather than "Not in eMASS POA&M".
                    if (!statusesByAP.TryGetValue(apTrimmed, out var statuses))
                    {
                        statuses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                        statusesByAP[apTrimmed] = statuses;
                    }
                    if (status.Length > 0) { statuses.Add(status); }
                }
            }

            var lookup = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var kvp in statusesByAP)
            {
                // Ongoing on any row wins. Otherwise all distinct statuses are listed in sorted
                // order, so {Delayed, Completed} becomes "In POA&M (Completed, Delayed)".
                if (kvp.Value.Any(s => string.Equals(s, "Ongoing", StringComparison.OrdinalIgnoreCase)))
                {
                    lookup[kvp.Key] = "Ongoing";
                }
                else if (kvp.Value.Count > 0) { lookup[kvp.Key] = "In POA&M (" + string.Join(", ", kvp.Value.OrderBy(s => s)) + ")"; }
                else { lookup[kvp.Key] = "In POA&M"; }
            }
            return lookup;
        }

        /// <summary>
        /// The acronym is trimmed before the lookup to match the trimmed keys. Case does not matter
        /// because of the dictionary's comparer.
        /// </summary>
        private static string GetPOAMStatusText(Dictionary<string, string> lookup, string apAcronym)
        {
            if (lookup == null) { return POAMStatusNoPOAMLoaded; }
            if (string.IsNullOrWhiteSpace(apAcronym)) { return POAMStatusNotInPOAM; }
            // If the acronym is absent from the lookup, "Not in eMASS POA&M" is returned.
            return lookup.TryGetValue(apAcronym.Trim(), out var status) ? status : POAMStatusNotInPOAM;
        }

        // POA&M matching evaluation
        public class statusPOAMissues
        {
            /// <summary>
            /// Holds the AP Acronym of an AP result row flagged against the POA&amp;M.
            /// </summary>
            public string ap { get; set; }
        }
        /// <summary>
        /// Unlike statusAPMatch, this returns null rather than an empty list when either table is
        /// empty or no AP column is found, so callers must check for null.
        /// </summary>
        public static async Task<IEnumerable<statusPOAMissues>> statusPOAMMatch()
        {
            // if no data to match against, return null
            if (DataTables.tablesAPResults._dtAP.Rows.Count == 0) { return null; }
            if (DataTables.tablesPOAM._dtpoam.Rows.Count == 0) { return null; }

            // Determine which column to use, similar to other functions
            string columnToUse = null;
            if (DataTables.tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
            {
                columnToUse = "Controls / APs";
            }
            else if (DataTables.tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                columnToUse = "Security Control Number (NC/NA controls only)";
            }
            else
            {
                return null;
            }

            // Flatten POA&M table into list of (AP, Status, Row)
            var flattenedPOAM = DataTables.tablesPOAM._dtpoam
                .AsEnumerable()
                .SelectMany(row =>
                {
                    // A null cell becomes one empty AP entry. Grouping here and matching below use
                    // exact, case-sensitive AP text, unlike the case-insensitive lookup above.
                    string apList = row.Field<string>(columnToUse) ?? string.Empty;
                    return apList.Split(';').Select(ap => new
                    {
                        AP = ap.Trim(),
                        Status = row.Field<string>("POA&M Status"),
                        Row = row
                    });
                })
                .GroupBy(x => x.AP)
                .Select(g =>
                {
                    // Prefer Ongoing, else Completed (case-insensitive start match)
                    var ongoing = g.FirstOrDefault(x => string.Equals(x.Status, "Ongoing", StringComparison.OrdinalIgnoreCase));
                    // Ongoing is checked first, so an AP that has both Ongoing and Completed rows
                    // counts as Ongoing.
                    if (ongoing != null)
                        return new { ongoing.AP, Status = "Ongoing", ongoing.Row };

                    // Any status that starts with "Complete" qualifies, so both "Complete" and
                    // "Completed" do.
                    var completed = g.FirstOrDefault(x => x.Status != null && x.Status.StartsWith("Complete", StringComparison.OrdinalIgnoreCase));
                    // Matches "Complete" and "Completed" alike. Groups with neither status, such
                    // as Delayed only, are dropped as null.
                    if (completed != null)
                        return new { completed.AP, Status = "Completed", completed.Row };

                    // No qualifying work item exists (e.g., "Delayed" only)
                    return null;
                })
                .Where(x => x != null)
                .GroupBy(x => new { x.AP, x.Status })
                .Select(g => g.First()) // Only one per AP/Status combo
                .ToList();

            // Main match logic
            var issues = DataTables.tablesAPResults._dtAP
                .AsEnumerable()
                .Where(apRow =>
                {
                    // The previous status is normalized by APComplianceStatus.Normalize before the
                    // exact string comparisons below.
                    var previous = APComplianceStatus.Normalize(apRow.Field<string>("(Previous) Compliance Status"));
                    // Compliant and Not Applicable are treated as closed. An Ongoing POA&M item
                    // against a closed AP is a conflict.
                    bool closedStatus = (previous == "Compliant" || previous == "Not Applicable");

                    // A row is flagged when a closed AP still has an Ongoing item, or a
                    // Non-Compliant AP has only Completed items. For example, previous Compliant
                    // with an Ongoing POA&M row gets flagged. The whole flattened list is scanned
                    // once per AP row.
                    return flattenedPOAM.Any(poam =>
                        poam.AP == apRow.Field<string>("AP Acronym") &&
                        ((closedStatus && poam.Status == "Ongoing") ||
                         (previous == "Non-Compliant" && poam.Status == "Completed"))
                    );
                })
                .Select(apRow => new statusPOAMissues
                {
                    ap = apRow.Field<string>("AP Acronym")
                })
                .ToList();

            // Returns the populated list of issues
            return issues;
        }
    }
}
