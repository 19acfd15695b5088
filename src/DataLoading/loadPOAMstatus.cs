/*
 * Rebuilds the STIG-derived columns of the shared POA&M table from the loaded checklist table.
 * updatePOAMstatus raises DataSourceChanged with false, then runs addNewSTIGData and
 * UpdateDevicesAffectedMatchCKLs, then raises it with true. addNewSTIGData matches each row's
 * Security Checks value against checklist IDs and copies status, control, CCI, procedure and
 * severity. UpdateDevicesAffectedMatchCKLs writes a labelled host comparison built by
 * GetDevicesAffectedMatch. Each pass returns early when the POA&M table is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.DataTables;
using ZentaTia.ChecklistActions;

namespace ZentaTia.DataLoading
{
    class loadPOAMstatus
    {
        /// <summary>
        /// Raised with a null sender: false before the two passes start and true after both finish,
        /// so a subscriber can show and then hide a loading state.
        /// </summary>
        public static event EventHandler<DataSourceEventArgs> DataSourceChanged;

        public static async Task updatePOAMstatus()
        {
            //triggers "loading" event on datagridview
            OnDataSourceChanged(new DataSourceEventArgs(false));
            //tasks done while loading visual reminder is displayed                           
            await addNewSTIGData();
            await UpdateDevicesAffectedMatchCKLs();
            OnDataSourceChanged(new DataSourceEventArgs(true));

        }
        protected static void OnDataSourceChanged(DataSourceEventArgs e)
        {
            if (DataSourceChanged != null)
            {
                DataSourceChanged(null, e);
            }
        }

        /// <summary>
        /// Clears the six derived columns, then tries ID kinds in list order. A later match
        /// overwrites an earlier one, so a row matched by several kinds keeps the values of the
        /// last kind, and a row matched by none keeps the column defaults.
        /// </summary>
        public static async Task addNewSTIGData()
        {
            // With checklist data empty but POA&M rows present, every row is still reset and
            // simply finds no match.
            if (tablesPOAM._dtpoam.Rows.Count == 0) { return; }

            var apcolumn = "AP";
            // The user setting picks which checklist column feeds the Assessment Procedure value.
            if (Properties.Settings.Default.ucBusinessRulesUseRev5AP)
            {
                apcolumn = "rev5AP";
            }

            //set fields to empty for rows with previous data
            foreach (DataRow row in tablesPOAM._dtpoam.Rows)
            {
                // Resetting first means a row that no longer matches any checklist shows the
                // default instead of a value left from an earlier run.
                row["*Open in Test Results"] = tablesPOAM._dtpoam.Columns["*Open in Test Results"].DefaultValue;
                row["*Control from STIGs"] = tablesPOAM._dtpoam.Columns["*Control from STIGs"].DefaultValue;
                row["*CCI from STIGs"] = tablesPOAM._dtpoam.Columns["*CCI from STIGs"].DefaultValue;
                row["*Assessment Procedure from STIGs"] = tablesPOAM._dtpoam.Columns["*Assessment Procedure from STIGs"].DefaultValue;
                row["*Severity from STIGs"] = tablesPOAM._dtpoam.Columns["*Severity from STIGs"].DefaultValue;
                row["*Security Check ID Incorrect"] = tablesPOAM._dtpoam.Columns["*Security Check ID Incorrect"].DefaultValue;
            }
            //id options to check if open in test results
            var idItems = new List<string>
            {
                "VulnID",
                "Legacy VulnID",
                "RuleID",
                "Legacy RuleID",
                "STIGID"
            };
            //for each id, find matches, sort to only 1 match, then main data from matched

            lock (tablesPOAM._dtpoam)
            {
                //for each id option, search for open plus matches
                foreach (var id in idItems)
                {
                    //add open text
                    var yes = "Yes";
                    if (id == "Legacy VulnID" || id == "Legacy RuleID")
                    {
                        yes = "Yes (" + id + ")";
                    }

                    //join on security checks, rule ids compared before rule R
                    var joined = (from poam in tablesPOAM._dtpoam.AsEnumerable()
                                  join opens in from g in tablesCKL._dtCKL.AsEnumerable()
                                                group g by g.Field<string>(id)
                                  into g
                                                where g.Key != null && g.Key != string.Empty
                                                select g on (id.Contains("RuleID") ? (object)poam["Security Checks"].ToString().Substring(0, poam["Security Checks"].ToString().IndexOf("r", StringComparison.Ordinal) == -1 ? poam["Security Checks"].ToString().Length : poam["Security Checks"].ToString().IndexOf("r", StringComparison.Ordinal)) : poam["Security Checks"])
                                  equals (id.Contains("RuleID") ? (object)opens.Key.ToString().Substring(0, opens.Key.ToString().IndexOf("r", StringComparison.Ordinal) == -1 ? opens.Key.ToString().Length : opens.Key.ToString().IndexOf("r", StringComparison.Ordinal)) : opens.Key)
                                  select new { POAM = poam, OPENS = opens }).ToList();

                    // The join groups checklist rows by the current ID column, drops null and
                    // empty keys, and pairs each POA&M row with the group whose key equals its
                    // Security Checks. For the RuleID kinds both sides are cut before the first
                    // lowercase r, so SV-1234r5_rule and SV-1234r7_rule both compare as SV-1234;
                    // values without an r compare whole.
                    if (joined.Count != 0)
                    {
                        joined.ForEach(row =>
                        {
                            // Status is judged across the whole group: Yes if any checklist row
                            // for that ID is Open, for instance one host out of three, otherwise
                            // No.
                            row.POAM["*Open in Test Results"] = row.OPENS.Any(a => a.Field<string>("Status") == "Open") ? yes : "No";
                            // Control, CCI, procedure and severity come from the first row of the
                            // group, so if the group's rows differ only that first value is shown.
                            row.POAM["*Control from STIGs"] = row.OPENS.Select(v => v.Field<string>("Control")).FirstOrDefault();
                            row.POAM["*CCI from STIGs"] = row.OPENS.Select(v => v.Field<string>("CCI")).FirstOrDefault();
                            row.POAM["*Assessment Procedure from STIGs"] = row.OPENS.Select(v => v.Field<string>($"{apcolumn}")).FirstOrDefault();
                            row.POAM["*Severity from STIGs"] = TranslateSeverity(row.OPENS.Select(v => v.Field<string>("Severity")).FirstOrDefault());
                            if (id == "VulnID")
                            {
                                row.POAM["*Security Check ID Incorrect"] = "No";
                            }
                            if (id == "Legacy VulnID")
                            {
                                // Reports the current VulnID and RuleID of the first checklist row
                                // in the group, giving the user the ID to replace the legacy one
                                // with.
                                row.POAM["*Security Check ID Incorrect"] = "Yes - Legacy VulnID (New ID is " + row.OPENS.Select(v => v.Field<string>("VulnID")).FirstOrDefault() + "/ " + row.OPENS.Select(v => v.Field<string>("RuleID")).FirstOrDefault() + ")";
                            }
                            if (id == "RuleID")
                            {
                                // The join compared only the part before r, so an exact full match
                                // means the revision is current, while a different suffix such as
                                // r7 against r5 means the POA&M cites an older STIG revision.
                                if (row.POAM["Security Checks"].ToString() == row.OPENS.Key.ToString())
                                {
                                    row.POAM["*Security Check ID Incorrect"] = "No";
                                }
                                else
                                {
                                    row.POAM["*Security Check ID Incorrect"] = "Yes - RuleID from previous STIG";
                                }
                            }
                            if (id == "Legacy RuleID")
                            {
                                row.POAM["*Security Check ID Incorrect"] = "Yes - Legacy RuleID (New ID is " + row.OPENS.Select(v => v.Field<string>("VulnID")).FirstOrDefault() + "/ " + row.OPENS.Select(v => v.Field<string>("RuleID")).FirstOrDefault() + ")";

                            }
                            if (id == "STIGID")
                            {
                                row.POAM["*Security Check ID Incorrect"] = "No";
                            }
                        });
                    }
                }
            }
        }

        public static string TranslateSeverity(string severity)
        {
            switch (severity)
            {
                case "CAT I":
                    return "High";
                case "CAT II":
                    return "Moderate";
                case "CAT III":
                    return "Low";
                default:
                    return severity;
            }
        }

        /// <summary>
        /// Only rows that get a result are written; rows with blank Security Checks or Devices
        /// Affected keep whatever value the column already held.
        /// </summary>
        public static async Task UpdateDevicesAffectedMatchCKLs()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0) { return; }
            var devicesAffectedMatchResults = await GetDevicesAffectedMatch();
            foreach (var result in devicesAffectedMatchResults)
            {
                //find the POAM row with the matching ID
                var row = tablesPOAM._dtpoam.AsEnumerable()
                    .FirstOrDefault(r => r.Field<string>("POA&M Item ID") == result.ID);
                // A result whose POA&M Item ID is not found is skipped; when several rows share an
                // ID only the first is updated.
                if (row != null)
                {
                    // Add labelled details to the status if the Status is "No"
                    string statusWithLabel = result.Status;
                    // A No status gets one labelled line per non-empty list and the last newline
                    // is trimmed, e.g. open hosts WEB01, APP01 with NotInPOAM APP01 reads No -
                    // (Devices Affected) WEB01, APP01 then (Not In POA&M) APP01 on the next line.
                    if (result.Status == "No")
                    {
                        statusWithLabel += " - ";
                        if (!string.IsNullOrEmpty(result.DevicesAffected))
                        {
                            statusWithLabel += "(Devices Affected) " + result.DevicesAffected + "\n";
                        }
                        if (!string.IsNullOrEmpty(result.NotInPOAM))
                        {
                            statusWithLabel += "(Not In POA&M) " + result.NotInPOAM + "\n";
                        }
                        if (!string.IsNullOrEmpty(result.NotOpenInResults))
                        {
                            statusWithLabel += "(Not Open in Results) " + result.NotOpenInResults + "\n";
                        }
                        if (!string.IsNullOrEmpty(result.ResultsNotLoaded))
                        {
                            statusWithLabel += "(Result not Loaded) " + result.ResultsNotLoaded + "\n";
                        }
                    }

                    // Update the row with the new status
                    row.SetField("*Devices Affected Match Results", statusWithLabel.TrimEnd('\n'));
                }
            }
        }

        /// <summary>
        /// Outcome of the host comparison for one POA&amp;M item: Status is Yes or No, and the
        /// other strings are comma-separated host lists, empty when there is nothing to report.
        /// </summary>
        public class DevicesAffectedMatchResult
        {
            public string ID { get; set; }
            public string Status { get; set; }
            public string NotInPOAM { get; set; }
            public string NotOpenInResults { get; set; }
            public string ResultsNotLoaded { get; set; }
            public string DevicesAffected { get; set; }
        }

        /// <summary>
        /// Builds one result per POA&amp;M row with both Security Checks and Devices Affected.
        /// Worked case: POA&amp;M lists WEB01, DB01; checklists show WEB01 and APP01 Open and DB01
        /// not Open; the result is NotInPOAM APP01, NotOpenInResults DB01, ResultsNotLoaded empty,
        /// Status No.
        /// </summary>
        public static async Task<List<DevicesAffectedMatchResult>> GetDevicesAffectedMatch()
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0) { return new List<DevicesAffectedMatchResult>(); }
            if (tablesCKL._dtCKL.Rows.Count == 0) { return new List<DevicesAffectedMatchResult>(); }
            if (!tablesPOAM._dtpoam.Columns.Contains("Devices Affected")) { return new List<DevicesAffectedMatchResult>(); }

            var poamRows = tablesPOAM._dtpoam.AsEnumerable();

            // Create lookups for faster join
            var cklRows = tablesCKL._dtCKL.AsEnumerable();
            // Lookups are built once for all POA&M rows; a missing key yields an empty sequence,
            // so the four kinds can be concatenated without checks.
            var vulnIDLookup = cklRows.ToLookup(x => x.Field<string>("VulnID"));
            var ruleIDLookup = cklRows.ToLookup(x => x.Field<string>("RuleID"));
            var stigIDLookup = cklRows.ToLookup(x => x.Field<string>("STIGID"));
            var beforeRLookup = cklRows.Where(x => !string.IsNullOrEmpty(RuleIDHelper.GetSubstringBeforeR(x.Field<string>("RuleID"))))
                                       .ToLookup(x => RuleIDHelper.GetSubstringBeforeR(x.Field<string>("RuleID")));

            var results = new List<DevicesAffectedMatchResult>();

            foreach (var poamRow in poamRows)
            {
                var securityChecksString = poamRow.Field<string>("Security Checks");
                var devicesAffectedString = poamRow.Field<string>("Devices Affected");

                // Rows missing either value produce no result, so their match column is left
                // untouched.
                if (!string.IsNullOrWhiteSpace(securityChecksString) && !string.IsNullOrWhiteSpace(devicesAffectedString))
                {
                    var securityChecksSubstring = RuleIDHelper.GetSubstringBeforeR(securityChecksString);
                    var pOAMItemID = poamRow.Field<string>("POA&M Item ID");

                    // One checklist row can be reached through several lookups, such as full
                    // RuleID and its prefix; Distinct removes the duplicate host names this
                    // causes.
                    var dtCKLHostsOpen = vulnIDLookup[securityChecksString]
                                        .Concat(ruleIDLookup[securityChecksString])
                                        .Concat(stigIDLookup[securityChecksString])
                                        .Concat(beforeRLookup[securityChecksSubstring])
                                        .Where(x => x.Field<string>("Status") == "Open")
                                        .SelectMany(x =>
                                        {
                                            var hostname = x.Field<string>("Hostname");
                                            // A hostname with a bracket yields both the full name
                                            // and the part before it, e.g. WEB01(SQL) gives
                                            // WEB01(SQL) and WEB01, so a POA&M listing either form
                                            // matches.
                                            return hostname.Contains("(") ? new[] { hostname, hostname.Substring(0, hostname.IndexOf("(")) } : new[] { hostname };
                                        })
                                        .Where(hostname => !string.IsNullOrWhiteSpace(hostname))
                                        .Distinct();

                    // A host counts as not open only if it has no Open check for this item; a host
                    // with one Open and one closed check is treated as open.
                    var dtCKLHostsNOTOpen = vulnIDLookup[securityChecksString]
                                            .Concat(ruleIDLookup[securityChecksString])
                                            .Concat(stigIDLookup[securityChecksString])
                                            .Concat(beforeRLookup[securityChecksSubstring])
                                            .Where(x => x.Field<string>("Status") != "Open" && !dtCKLHostsOpen.Contains(x.Field<string>("Hostname")))
                                            .SelectMany(x =>
                                            {
                                                var hostname = x.Field<string>("Hostname");
                                                return hostname.Contains("(") ? new[] { hostname, hostname.Substring(0, hostname.IndexOf("(")) } : new[] { hostname };
                                            }).Distinct();

                    var dtCKLHosts = dtCKLHostsOpen.Concat(dtCKLHostsNOTOpen);

                    // Hosts may be separated by commas, semicolons, spaces or pipes, so WEB01;
                    // DB01|APP01 yields three names.
                    var poamHosts = devicesAffectedString.Split(new[] { ',', ';', ' ', '|' }, StringSplitOptions.RemoveEmptyEntries)
                                         .Select(x => x.Trim());

                    // Comparisons against POA&M hosts ignore case, so web01 in the POA&M matches
                    // WEB01 in the results.
                    var notInPOAM = dtCKLHostsOpen.Except(poamHosts, StringComparer.OrdinalIgnoreCase);
                    var notOpenInResults = poamHosts.Intersect(dtCKLHostsNOTOpen, StringComparer.OrdinalIgnoreCase);
                    var resultsNotLoaded = poamHosts.Except(dtCKLHosts, StringComparer.OrdinalIgnoreCase);

                    var result = new DevicesAffectedMatchResult
                    {
                        ID = pOAMItemID,
                        Status = notInPOAM.Any() || notOpenInResults.Any() || resultsNotLoaded.Any() ? "No" : "Yes",
                        NotInPOAM = string.Join(", ", notInPOAM),
                        NotOpenInResults = string.Join(", ", notOpenInResults),
                        ResultsNotLoaded = string.Join(", ", resultsNotLoaded),
                        DevicesAffected = string.Join(", ", dtCKLHostsOpen)
                    };

                    results.Add(result);
                }
            }

            return results;
        }
        /// <summary>
        /// Returns true when any item's status is No, ignoring case; with empty tables or no
        /// Devices Affected column the list is empty and the answer is false.
        /// </summary>
        public static async Task<bool> AnyDevicesAffectedMismatchAsync()
        {
            var results = await GetDevicesAffectedMatch();
            return results != null && results.Any(r => string.Equals(r.Status, "No", StringComparison.OrdinalIgnoreCase));
        }
    }
}
