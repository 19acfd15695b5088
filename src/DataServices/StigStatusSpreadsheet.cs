using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Infragistics.Documents.Excel;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// One header an operator can map a column to, with the synonyms AutoMap tries and a note on
    /// what the field is for.
    /// </summary>
    public sealed class SheetFieldInfo
    {
        public SheetField Field { get; set; }
        public string Name { get; set; }
        public string UsedFor { get; set; }
        /// <summary>
        /// The entries must already be in Normalize's form, lower case with no separators, because
        /// AutoMap looks them up directly.
        /// </summary>
        public string[] Synonyms { get; set; }
    }

    /// <summary>
    /// Everything a spreadsheet's headers can say.
    ///
    /// The Name is the field's display name; UsedFor says what the field is for and whether it is
    /// required.
    /// </summary>
    public static class SpreadsheetFields
    {
        /// <summary>
        /// Order matters: AutoMap offers headers to these fields in this order, so an earlier field
        /// claims a shared header first.
        /// </summary>
        public static readonly IReadOnlyList<SheetFieldInfo> All = new List<SheetFieldInfo>
        {
            new SheetFieldInfo
            {
                Field = SheetField.Hostname,
                Name = "Hostname",
                UsedFor = "Required. Finds the loaded checklist (by hostname or FQDN), or names the new checklist.",
                Synonyms = new[] { "hostname", "host", "hostnames", "computername", "computer", "assetname", "asset",
                                   "devicename", "device", "systemname", "servername", "machinename", "machine",
                                   "targetname", "target" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.Stig,
                Name = "STIG (benchmark)",
                UsedFor = "Optional. The whole STIG: its benchmark STIG ID (e.g. MS_Windows_10_STIG) or title. Without it, the STIG is found from the check IDs.",
                Synonyms = new[] { "stig", "stigname", "stigtitle", "benchmark", "benchmarkid", "benchmarkname",
                                   "stigbenchmark", "stigbenchmarkid", "benchmarkstigid", "source",
                                   "checklist", "checklistname", "technology" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.VulnId,
                Name = "Vuln ID",
                UsedFor = "A check's Vuln ID (V-220697). Map one or more of Vuln ID, Rule ID and STIG ID (check).",
                Synonyms = new[] { "vulnid", "vulnerabilityid", "vulnnum", "vulnnumber", "vuln", "groupid", "vkey", "vid" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.RuleId,
                Name = "Rule ID",
                UsedFor = "A check's Rule ID (SV-220697r569187_rule); the revision may be left off.",
                Synonyms = new[] { "ruleid", "rule", "svid", "ruleidentifier" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.CheckId,
                Name = "STIG ID (check)",
                UsedFor = "A single check's STIG ID, also called the rule version (WN10-00-000005). Not the STIG ID of the whole STIG.",
                Synonyms = new[] { "rulever", "ruleversion", "checkid", "stigcheckid", "checkstigid", "stigruleid", "stigidcheck" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.Status,
                Name = "Status",
                UsedFor = "Not a Finding, Open, Not Applicable or Not Reviewed. Pass, Fail, NF, NA, NR, Compliant and similar are understood.",
                Synonyms = new[] { "status", "result", "results", "findingstatus", "compliance", "compliancestatus",
                                   "ruleposture", "vulnposture", "posture", "controlstatus", "state", "outcome",
                                   "checkresult", "teststatus", "testresult" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.FindingDetails,
                Name = "Finding Details",
                UsedFor = "Text for Finding Details.",
                Synonyms = new[] { "findingdetails", "findingdetail", "details", "detail", "finding", "evidence",
                                   "observation", "observations", "testresults", "resultdetails" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.Comments,
                Name = "Comments",
                UsedFor = "Text for Comments.",
                Synonyms = new[] { "comments", "comment", "findingcomments", "findingcomment", "remarks", "remark", "notes", "note" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.IP,
                Name = "IP Address",
                UsedFor = "Create: the new checklist's host IP.",
                Synonyms = new[] { "ip", "ipaddress", "hostip", "ipv4", "ipv4address" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.MAC,
                Name = "MAC Address",
                UsedFor = "Create: the new checklist's host MAC.",
                Synonyms = new[] { "mac", "macaddress", "hostmac" },
            },
            new SheetFieldInfo
            {
                Field = SheetField.FQDN,
                Name = "FQDN",
                UsedFor = "Update: also matches a checklist's FQDN. Create: the new checklist's host FQDN.",
                Synonyms = new[] { "fqdn", "hostfqdn", "dnsname", "fullyqualifieddomainname", "domainname" },
            },
        };

        public const string LegacyRuleField = "Rule";

        /// <summary>
        /// Throws for a field that has no entry in All.
        /// </summary>
        public static SheetFieldInfo Get(SheetField field) =>
            All.First(f => f.Field == field);

        /// <summary>
        /// Resolve a name to a field. Both the field's display name and the enum's own member name
        /// are accepted.
        /// </summary>
        public static SheetFieldInfo FromName(string name)
        {
            // Display name first, then the enum member's name. Anything else gives null.
            var info = All.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
                       ?? All.FirstOrDefault(f => string.Equals(f.Field.ToString(), name, StringComparison.OrdinalIgnoreCase));

            // A bare "STIG" also resolves to the benchmark field.
            if (info == null && string.Equals(name, "STIG", StringComparison.OrdinalIgnoreCase))
                return Get(SheetField.Stig);

            return info;
        }

        /// <summary>
        /// A header reduced to its lower-cased letters and digits, so "Rule ID", "RULE_ID" and
        /// "ruleId" all compare alike.
        /// </summary>
        public static string Normalize(string header)
        {
            // Null and empty both give an empty string.
            if (string.IsNullOrEmpty(header))
                return string.Empty;

            var sb = new StringBuilder(header.Length);
            foreach (char c in header)
            {
                // Any Unicode letter or digit is kept. "Rule ID", "RULE_ID" and "rule-id" all
                // become "ruleid".
                if (char.IsLetterOrDigit(c))
                    sb.Append(char.ToLowerInvariant(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Map as many fields as the headers allow without asking.
        ///
        /// The synonym list is consulted first. Headers it leaves unused are then classified by
        /// their cells - which needs a sheet to classify - and a header named "STIG ID" that the
        /// cells do not decide is taken as the check's STIG ID.
        /// </summary>
        public static Dictionary<SheetField, string> AutoMap(IEnumerable<string> headers, DataTable sheet = null)
        {
            var headerList = headers.ToList();
            // When two headers normalize alike, only the first can be matched by synonym. The
            // other stays unused and is left for the cell pass.
            var normalized = new Dictionary<string, string>(); // normalized name -> workbook's own header
            foreach (string h in headerList)
            {
                string key = Normalize(h);
                if (key.Length > 0 && !normalized.ContainsKey(key))
                    normalized[key] = h;
            }

            // Tracks the workbook's own header text, compared ignoring case.
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var map = new Dictionary<SheetField, string>();

            foreach (var field in All)
            {
                foreach (string synonym in field.Synonyms)
                {
                    if (!normalized.TryGetValue(synonym, out string found))
                        continue;

                    // A header is used once, so one column can never quietly fill more than one
                    // of these.
                    if (used.Add(found))
                    {
                        map[field.Field] = found;
                        break;
                    }
                }
            }

            // The remaining headers are taken in sheet order, so the first unmapped column of a
            // kind wins.
            foreach (string header in headerList.Where(h => !used.Contains(h)))
            {
                // Without a sheet, only the "STIG ID" fallback can map anything here.
                SheetField? guess = sheet != null ? ClassifyColumn(sheet, header) : null;
                // A "STIG ID" header whose cells read as benchmarks maps to Stig. It falls back to
                // CheckId only when the cells decide nothing.
                if (guess == null && Normalize(header) == "stigid")
                    guess = SheetField.CheckId;

                // A field already mapped is never replaced by a guess.
                if (guess != null && !map.ContainsKey(guess.Value))
                {
                    map[guess.Value] = header;
                    used.Add(header);
                }
            }

            return map;
        }

        /// <summary>Whether a value reads as a check identifier - a Vuln ID, a Rule ID or a check's
        /// STIG ID - rather than a benchmark. The library is consulted first where there is one.</summary>
        internal static bool LooksLikeCheckId(string value, StigLibrarySnapshot library)
        {
            value = (value ?? string.Empty).Trim();
            if (value.Length == 0)
                return false;

            // These two shapes decide before the library is asked.
            if (VulnIdPattern.IsMatch(value) || RuleIdPattern.IsMatch(value))
                return true;

            // A value that is both a benchmark ID or title and a known identifier counts as a
            // benchmark.
            if (library != null && library.IsBenchmark(value))
                return false;

            if (library != null && library.IsKnownId(value))
                return true;

            // Otherwise the shape alone: a check's STIG ID ends in a run of digits, a benchmark ID
            // ends in _STIG.
            return CheckIdPattern.IsMatch(value) && !BenchmarkPattern.IsMatch(value)
                && !value.StartsWith("SRG-", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether a sheet's STIG column is holding check IDs rather than its benchmarks.
        /// </summary>
        internal static bool StigColumnHoldsCheckIds(DataTable sheet, Dictionary<SheetField, string> map, StigLibrarySnapshot library)
        {
            if (!map.TryGetValue(SheetField.Stig, out string column))
                return false;
            if (sheet == null || !sheet.Columns.Contains(column))
                return false;

            // An identifier field names a check in its own right, so a column nominated as one of
            // them is never the benchmark column, however its rows are spelled.
            if (IdFields.Any(f => map.TryGetValue(f, out string owned) && string.Equals(owned, column, StringComparison.OrdinalIgnoreCase)))
                return true;

            // Only string cells count. Numbers, dates and DBNull read as empty and are skipped.
            var values = sheet.Rows.Cast<DataRow>()
                .Select(r => (r[column] as string ?? string.Empty).Trim())
                .Where(v => v.Length > 0).Take(100).ToList();
            if (values.Count == 0)
                return false;

            // Six in ten of the first hundred values must read as check IDs.
            return values.Count(v => LooksLikeCheckId(v, library)) * 10 >= values.Count * 6;
        }

        /// <summary>
        /// What kind of value a column holds, judged by its first hundred non-empty cells rather
        /// than its name. Null unless one kind covers six in ten of them.
        /// </summary>
        public static SheetField? ClassifyColumn(DataTable sheet, string column)
        {
            if (sheet == null || !sheet.Columns.Contains(column))
                return null;

            // Before the first read completes this is null, and the shape patterns are used
            // instead.
            var library = StigLibraryIndex.Current;
            var values = sheet.Rows.Cast<DataRow>()
                .Select(r => (r[column] as string ?? string.Empty).Trim())
                .Where(v => v.Length > 0).Take(100).ToList();
            if (values.Count == 0)
                return null;

            var counts = new Dictionary<SheetField, int>();
            foreach (string v in values)
            {
                // Each value counts toward the first kind it matches, in this order. Only four
                // fields can come out of this.
                if (VulnIdPattern.IsMatch(v)) counts[SheetField.VulnId] = counts.TryGetValue(SheetField.VulnId, out int c) ? c + 1 : 1;
                else if (RuleIdPattern.IsMatch(v)) counts[SheetField.RuleId] = counts.TryGetValue(SheetField.RuleId, out int c) ? c + 1 : 1;
                else if (library != null ? library.IsBenchmark(v) : BenchmarkPattern.IsMatch(v)) counts[SheetField.Stig] = counts.TryGetValue(SheetField.Stig, out int c) ? c + 1 : 1;
                else if (library != null ? library.IsCheckId(v) : CheckIdPattern.IsMatch(v) && !v.StartsWith("SRG-", StringComparison.OrdinalIgnoreCase))
                    counts[SheetField.CheckId] = counts.TryGetValue(SheetField.CheckId, out int c) ? c + 1 : 1;
            }
            if (counts.Count == 0)
                return null;

            // Ties cannot change the answer: two kinds cannot both reach six in ten of the same
            // values.
            var best = counts.OrderByDescending(p => p.Value).First();
            // With 100 values, 60 gives 600 >= 600, which passes; 59 fails. With 7 values, 5 gives
            // 50 >= 42, which passes, and 4 gives 40, which fails.
            return best.Value * 10 >= values.Count * 6 ? best.Key : (SheetField?)null;
        }

        // Shapes of the values a column can hold.
        private static readonly Regex VulnIdPattern = new Regex(@"^V-\d+$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// "SV-220697r569187_rule", "SV-220697r569187" and "SV-220697" all match.
        /// </summary>
        private static readonly Regex RuleIdPattern = new Regex(@"^SV-\d+(r\d+)?(_rule)?$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// At least one letter-led segment, then a final hyphen and at least three digits.
        /// </summary>
        private static readonly Regex CheckIdPattern = new Regex(@"^[A-Z][A-Z0-9]*(-[A-Z0-9]+)*-\d{3,}$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Only the suffix is tested.
        /// </summary>
        private static readonly Regex BenchmarkPattern = new Regex(@"_STIG$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>The identifier fields a check can be named by. These three answer "which
        /// vulnerability is this row" the same way, so a file may carry any one of them or all three.</summary>
        public static readonly SheetField[] IdFields = { SheetField.VulnId, SheetField.RuleId, SheetField.CheckId };
    }
}
