/*
 * Runs consistency checks over the shared POA&M table (tablesPOAM._dtpoam) and, for two methods,
 * the checklist table (tablesCKL._dtCKL), mostly on rows whose "POA&M Status" is "Ongoing". The
 * starred columns such as "*Open in Test Results" or "*Severity from STIGs" must already be filled
 * in before these methods run, because the methods only read them. Each query is turned into a
 * list before it returns, so callers get a snapshot of the rows at call time. The async methods
 * contain no await, so they run synchronously and return tasks that are already complete.
 */
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.DataStatus
{
    /// <summary>
    /// Holds only static query methods and the small result types they return, so it needs no
    /// instance.
    /// </summary>
    class statusPOAM
    {
        /*
         *
         * Checks the POAM
         * POA&M that is open has an incorrect **security Check ID
         * 
         * */

        public class statusPOAMsecuritychecks
        {
            /// <summary>
            /// Holds the value of the "*Security Check ID Incorrect" column, not the value of
            /// "Security Checks".
            /// </summary>
            public string securitycheck { get; set; }
            public string status { get; set; }
        }

        /// <summary>
        /// Keeps rows whose incorrect-ID flag is neither "No" nor the column's default value,
        /// converted to text. A DBNull default converts to "", so empty flags are also left out.
        /// </summary>
        public static async Task<IEnumerable<statusPOAMsecuritychecks>> securityCheckIncorrect()
        {
            var query = from row in tablesPOAM._dtpoam.AsEnumerable()
                        where row.Field<string>("*Security Check ID Incorrect") != "No"
                        && row.Field<string>("*Security Check ID Incorrect") != tablesPOAM._dtpoam.Columns["*Security Check ID Incorrect"].DefaultValue.ToString()
                        select new statusPOAMsecuritychecks { securitycheck = row.Field<string>("*Security Check ID Incorrect"), status = row.Field<string>("POA&M Status") };
            return query.ToList();
        }

        public class statusPOAMfindings
        {
            public string securitycheck { get; set; }
        }

        /// <summary>
        /// Lists ongoing items whose security check the test results mark with "No", giving the
        /// "Security Checks" value of each one.
        /// </summary>
        public static async Task<IEnumerable<statusPOAMfindings>> itemsNotOpenInFindings()
        {
            var query = from row in tablesPOAM._dtpoam.AsEnumerable()
                        where row.Field<string>("*Open in Test Results") == "No"
                        && row.Field<string>("POA&M Status") == "Ongoing"
                        select new statusPOAMfindings { securitycheck = row.Field<string>("Security Checks") };
            return query.ToList();
        }

        public class statusPOAMfindingsNotFound
        {
            public string securitycheck { get; set; }
        }

        /// <summary>
        /// Works like itemsNotOpenInFindings, but matches the sentinel text that means no test
        /// result mentions the vulnerability at all.
        /// </summary>
        public static async Task<IEnumerable<statusPOAMfindingsNotFound>> itemsNotFoundInFindings()
        {
            var query = from row in tablesPOAM._dtpoam.AsEnumerable()
                        where row.Field<string>("*Open in Test Results") == "No test result found with this vulnerability"
                        && row.Field<string>("POA&M Status") == "Ongoing"
                        select new statusPOAMfindingsNotFound { securitycheck = row.Field<string>("Security Checks") };
            return query.ToList();
        }

        public class statusPOAMfindingsOpenCKL
        {
            public string ruleid { get; set; }
        }

        /// <summary>
        /// Finds open checklist findings that no ongoing POA&amp;M item covers, and returns the
        /// RuleID of each one.
        /// </summary>
        public static async Task<IEnumerable<statusPOAMfindingsOpenCKL>> itemsNotInPOAMopeninCKL()
        {
            // Groups the open CKL rows by RuleID and takes the first VulnID, STIGID and legacy IDs
            // found in each group. oldruleid cuts the RuleID at its first "r", so
            // "SV-12345r2_rule" becomes "SV-12345". Null legacy values become placeholder text.
            var entries = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Open").GroupBy(g => g.Field<string>("RuleID")).Select(s => new { vulnid = s.Select(v => v.Field<string>("VulnID")).FirstOrDefault(), ruleid = s.Key, oldruleid = s.Key.Contains("r") ? s.Key.Substring(0, s.Key.IndexOf("r", StringComparison.OrdinalIgnoreCase)) : s.Key, stigid = s.Select(v => v.Field<string>("STIGID")).FirstOrDefault(), legacyvulnid = s.Select(v => v.Field<string>("Legacy VulnID")).FirstOrDefault() == null ? "No Legacy VulnID" : s.Select(v => v.Field<string>("Legacy VulnID")).FirstOrDefault(), legacyruleid = s.Select(v => v.Field<string>("Legacy RuleID")).FirstOrDefault() == null ? "No Legacy RuleID" : s.Select(v => v.Field<string>("Legacy RuleID")).FirstOrDefault() }).ToList();

            // Normalises each ongoing "Security Checks" value the same way: null becomes "No ID",
            // and an SV ID that contains "r" is cut at the "r". Any other ID, such as "V-1234", is
            // kept as it is.
            var poam = (from row in tablesPOAM._dtpoam.AsEnumerable()
                        where row.Field<string>("POA&M Status") == "Ongoing"
                        select new { securitycheck = row.Field<string>("Security Checks") == null ? "No ID" : row.Field<string>("Security Checks").StartsWith("SV") && row.Field<string>("Security Checks").Contains("r") ? row.Field<string>("Security Checks").Substring(0, row.Field<string>("Security Checks").IndexOf("r")) : row.Field<string>("Security Checks") }).ToList();

            // A group is reported only when none of its six identifiers equals any normalised
            // POA&M check, and empty identifiers are skipped. Each group scans the POA&M list up
            // to six times, so the cost grows with groups times ongoing items.
            var query = from o in entries where ((string.IsNullOrEmpty(o.vulnid) || !poam.Any(p => p.securitycheck == o.vulnid))
                                                       && (string.IsNullOrEmpty(o.ruleid) || !poam.Any(p => p.securitycheck == o.ruleid))
                                                       && (string.IsNullOrEmpty(o.oldruleid) || !poam.Any(p => p.securitycheck == o.oldruleid))
                                                       && (string.IsNullOrEmpty(o.stigid) || !poam.Any(p => p.securitycheck == o.stigid))
                                                       && (string.IsNullOrEmpty(o.legacyvulnid) || !poam.Any(p => p.securitycheck == o.legacyvulnid))
                                                       && (string.IsNullOrEmpty(o.legacyruleid) || !poam.Any(p => p.securitycheck == o.legacyruleid)))
                        select new statusPOAMfindingsOpenCKL { ruleid = o.ruleid };
            return query.ToList();
        }

        /// <summary>
        /// Returns ongoing rows whose control column disagrees with both the STIG controls and the
        /// STIG assessment procedures. It returns null when neither control column exists, so
        /// callers must handle null.
        /// </summary>
        public static IEnumerable<DataRow> itemsWrongControl()
        {
            // "Controls / APs" is preferred whenever both column names are present.
            string columnToUse = null;

            if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
            {
                columnToUse = "Controls / APs";
            }
            else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                columnToUse = "Security Control Number (NC/NA controls only)";
            }
            else
            {
                return null;
            }

            // Each side is split on ';' and trimmed, then compared as a set, so order and repeats
            // don't matter. For example, "AC-2; AC-3" equals "AC-3;AC-2". A row is returned only
            // if it differs from both STIG sets.
            var query = from w in tablesPOAM._dtpoam.AsEnumerable()
                        where
                        // Validate "POA&M Status"
                        !string.IsNullOrEmpty(w.Field<string>("POA&M Status")) && w.Field<string>("POA&M Status") == "Ongoing"
                        // Validate "*Control from STIGs"
                        && !string.IsNullOrEmpty(w.Field<string>("*Control from STIGs"))
                        && w.Field<string>("*Control from STIGs") != "No test result found with this vulnerability"
                        // Validate "*Assessment Procedure from STIGs"
                        && !string.IsNullOrEmpty(w.Field<string>("*Assessment Procedure from STIGs"))
                        // Validate "Controls / APs" or "Security Control Number (NC/NA controls only)"
                        && !string.IsNullOrEmpty(w.Field<string>(columnToUse))
                        // Perform the comparison
                        && (
                            !new HashSet<string>(w.Field<string>("*Control from STIGs").Split(';').Select(c => c.Trim())).SetEquals(
                            w.Field<string>(columnToUse).Split(';').Select(c => c.Trim())
                            ) &&
                            !new HashSet<string>(w.Field<string>("*Assessment Procedure from STIGs").Split(';').Select(c => c.Trim())).SetEquals(
                            w.Field<string>(columnToUse).Split(';').Select(c => c.Trim())
                            )
                           )
                        select w;

            return query.ToList();
        }

        /*
         *
         * Checks the POAM
         * POA&M that is open has the incorrect Raw Severity
         * 
         * */
        public static IEnumerable<DataRow> itemsWrongSeverity()
        {

            // Returns ongoing rows whose STIG severity is known (not the no-result sentinel and
            // not "") but differs from "Raw Severity".
            var query = from w in tablesPOAM._dtpoam.AsEnumerable().ToList()
                        where w.Field<string>("POA&M Status") == "Ongoing"
                        && w.Field<string>("*Severity from STIGs") != "No test result found with this vulnerability"
                        && w.Field<string>("*Severity from STIGs") != ""
                        select w;

            // Uses an exact string comparison, so values that differ only in case or spacing count
            // as a mismatch.
            var query2 = from w in query
                         where w.Field<string>("*Severity from STIGs") != w.Field<string>("Raw Severity")
                         select w;

            return query2.ToList();

        }

        /*
         *
         * Checks the POAM
         * POA&M that is open has Devices Affected that do not match the results
         * 
         * */
        public static IEnumerable<DataRow> itemsWrongDevicesAffected()
        {

            // Reports ongoing rows whose match column holds anything other than "Yes", the
            // no-result sentinel or "".
            var query = from w in tablesPOAM._dtpoam.AsEnumerable()
                        where w.Field<string>("POA&M Status") == "Ongoing"
                        && w.Field<string>("*Devices Affected Match Results") != "Yes"
                        && w.Field<string>("*Devices Affected Match Results") != "No test result found with this vulnerability"
                        && w.Field<string>("*Devices Affected Match Results") != ""
                        select w;
            return query.ToList();
        }

        /*
         * Returns the Number of POAM OPEN where there are Empty columns
         * 
         * */
        public class EmptyColumnsCount
        {
            /// <summary>
            /// Each count is the number of ongoing rows in which the named column is null, empty or
            /// whitespace.
            /// </summary>
            public int SecurityChecksCount { get; set; }
            public int VulnerabilityDescriptionCount { get; set; }
            public int RawSeverityCount { get; set; }
            /// <summary>
            /// Counts whichever control column statusEmptyColumnsCount chose, either "Controls /
            /// APs" or the older NC/NA column.
            /// </summary>
            public int SecurityControlNumberCount { get; set; }
            public int OfficeOrgCount { get; set; }
            public int SourceIdentifyingVulnerabilityCount { get; set; }
        }

        /// <summary>
        /// Filters to ongoing rows once, then counts the blanks in each column. For example, 10
        /// ongoing rows of which 2 have an Office/Org of "  " give OfficeOrgCount = 2. It returns
        /// null when neither control column exists.
        /// </summary>
        public static EmptyColumnsCount statusEmptyColumnsCount()
        {
            var poam = tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("POA&M Status") == "Ongoing").ToList();

            string columnToUse = null;

            if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
            {
                columnToUse = "Controls / APs";
            }
            else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                columnToUse = "Security Control Number (NC/NA controls only)";
            }
            else
            {
                return null;
            }

            var stats = new EmptyColumnsCount
            {
                SecurityChecksCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>("Security Checks"))),
                VulnerabilityDescriptionCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>("Control Vulnerability Description"))),
                RawSeverityCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>("Raw Severity"))),
                SecurityControlNumberCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>(columnToUse))),
                OfficeOrgCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>("Office/Org"))),
                SourceIdentifyingVulnerabilityCount = poam.Count(row =>
                    string.IsNullOrWhiteSpace(row.Field<string>("Identification Source")))
            };

            return stats;
        }
        /*
         * Returns the Duplicates of POAM open item SecurityCheck(SV) items
         * 
         * */
        public static IEnumerable<DataRow> itemsDuplicate()
        {
            // Any exception, including a missing "Controls / APs" column, makes the method return
            // null rather than throw. Each ongoing item is linked to the first CKL row whose
            // VulnID, RuleID or STIGID equals its "Security Checks" value, or whose tol prefix
            // equals the tol prefix of that value. An item with no match gets a "None" placeholder
            // that carries its own prefix. Items are then grouped, and every group with more than
            // one row is returned.
            try
            {
                // Load CKL entries into a list for faster processing
                var cklEntries = tablesCKL._dtCKL.AsEnumerable()
                    .Select(item => new
                    {
                        VulnID = item.Field<string>("VulnID"),
                        RuleID = item.Field<string>("RuleID"),
                        ParsedRuleID = tol(item.Field<string>("RuleID")), // Use tol function to get Prefix of RuleId
                        STIGID = item.Field<string>("STIGID")
                    })
                    .ToList();

                // Query for open POAM entries with "Ongoing" status, and process them in memory
                var query = from poam in tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("POA&M Status") == "Ongoing").ToList()
                            let cklEntry = cklEntries.FirstOrDefault(ckl =>
                                ckl.VulnID == poam.Field<string>("Security Checks") ||
                                ckl.RuleID == poam.Field<string>("Security Checks") ||
                                (tol(poam.Field<string>("Security Checks")) ?? poam.Field<string>("Security Checks")) == ckl.ParsedRuleID ||
                                ckl.STIGID == poam.Field<string>("Security Checks")) ??
                            new
                            {
                                VulnID = "None",
                                RuleID = "None",
                                ParsedRuleID = tol(poam.Field<string>("Security Checks")) ?? poam.Field<string>("Security Checks"),
                                STIGID = "None"
                            }
                            group new { POAM = poam, CKLEntry = cklEntry } by new
                            {
                                // Anonymous types compare by value, so two items share a group
                                // when they link to the same entry fields and have the same
                                // control text. For example, two unmatched items "SV-100r1_rule"
                                // and "SV-100r2_rule" with equal Controls / APs both get the key
                                // prefix "SV-100", so both are reported.
                                CKLEntry = new { cklEntry.VulnID, cklEntry.RuleID, cklEntry.ParsedRuleID, cklEntry.STIGID },
                                ControlsAPs = poam.Field<string>("Controls / APs") // Group by CKL entry and POAM "Controls / APs"
                            } into grouped
                            where grouped.Count() > 1 // Select rows with duplicates
                            from item in grouped
                            select item.POAM;

                // Execute the query and return the result
                return query.Distinct().ToList();
            }
            catch (Exception)
            {
                // Handle any potential errors
                return null;
            }
        }

        // Function To Create A Parsed RuleID 
        internal static string tol(String ruleID)
        {
            // Gives the part before the first "r" of an SV-prefixed ID, so "SV-2045r3_rule"
            // becomes "SV-2045". Any other input, including null, gives null, and callers fall
            // back to the raw value with ??.
            if (ruleID != null && ruleID.StartsWith("SV") && ruleID.Contains("r"))
            {
                return ruleID.Substring(0, ruleID.IndexOf("r"));
            }
            return null; // Indicate that the RuleID does not start with "SV" or does not contain "r"
        }

      
    }
}
