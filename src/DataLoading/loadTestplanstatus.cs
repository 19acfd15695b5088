/*
 * Fills three status columns of the test plan table by comparing its rows with loaded checklist,
 * SCAP result, Nessus and library tables, all reached through the static DataTables holders.
 * cklLoaded resets "Test Result Loaded" to "No" and then lets CKL, SCAP and Nessus matches
 * overwrite it in that order. updatedSTIG and updatedSCAP write "Updated Version Available" from
 * the newest library entry per ID, and updatedSCAP overwrites the rows it matches, so it must run
 * second. checkHostInfo resets "Host Info Mismatch" and then has the CKL, ACAS and SCAP checks
 * append the names of columns that differ. Apart from checkHostInfo, which awaits the others, the
 * methods contain no await, so each runs synchronously and returns a completed task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;

namespace ZentaTia.DataLoading
{
    class loadTestplanstatus
    {
        /// <summary>
        /// Later stages overwrite earlier ones, with one exception: the SCAP fallback tiers fill
        /// only rows that are still marked "No".
        /// </summary>
        public static async Task cklLoaded()
        {
            // Every row is reset first, so rows that no source matches end as "No". The SCAP
            // fallback tiers below also rely on "No" to pick out rows that nothing has matched
            // yet.
            DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().ToList().ForEach(row => { row["Test Result Loaded"] = "No"; });

            (from tphost in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable() where tphost.Field<string>("webordb").ToString().ToLower() == "false" join cklhost in DataTables.tablesCKL._dtFiles.AsEnumerable() on new { i = tphost["Hostname"].ToString().ToLower(), j = tphost["STIGID"] } equals new { i = cklhost["Hostname"].ToString().ToLower(), j = cklhost["STIGID"] } select new { TPHOST = tphost, CKLHOST = cklhost })
                .ToList().ForEach(row =>
                {
                    // Get CKL information into variables

                    float v2 = Convert.ToSingle(row.CKLHOST["Version"]);
                    float v1 = Convert.ToSingle(row.TPHOST["Version"]);
                    float r2 = Convert.ToSingle(row.CKLHOST["Release"]);
                    float r1 = Convert.ToSingle(row.TPHOST["Release"]);

                    // The join above takes only plan rows whose webordb text is "false" in any
                    // case. It pairs them with _dtFiles rows by lowercased hostname and exact
                    // STIGID. Version is compared before release. For example, CKL version 2
                    // against plan version 1 gives "Yes - CKL is Higher Version", while equal
                    // versions with CKL release 3 and plan release 5 give "Yes - CKL is Lower
                    // Release". If several CKL rows match one plan row, the last pair processed
                    // wins.
                    row.TPHOST["Test Result Loaded"] = v2 != v1 ? "Yes - CKL is " + (v2 > v1 ? "Higher Version" : "Lower Version")
                        : r2 != r1 ? "Yes - CKL is " + (r2 > r1 ? "Higher Release" : "Lower Release")
                        : "Yes";
                });

            (from tphost in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable() where tphost.Field<string>("webordb").ToString().ToLower() == "true" join cklhost in DataTables.tablesCKL._dtHostInfo.AsEnumerable() on new { i = tphost["Hostname"].ToString().ToLower(), j = tphost["STIGID"], k = tphost["site"], l=tphost["instance"]} equals new { i = cklhost["Hostname"].ToString().ToLower(), j = cklhost["STIGID"], k = cklhost["Site"], l = cklhost["Instance"] } select new { TPHOST = tphost, CKLHOST = cklhost })
                .ToList().ForEach(row =>
                {
                    // Get CKL information into variables

                    float v2 = Convert.ToSingle(row.CKLHOST["Version"]);
                    float v1 = Convert.ToSingle(row.TPHOST["Version"]);
                    float r2 = Convert.ToSingle(row.CKLHOST["Release"]);
                    float r1 = Convert.ToSingle(row.TPHOST["Release"]);

                    // This uses the same ranking as the "false" pass. Here the join is with
                    // _dtHostInfo and also requires site and instance to be equal; only the
                    // hostname is compared without regard to case.
                    row.TPHOST["Test Result Loaded"] = v2 != v1 ? "Yes - CKL is " + (v2 > v1 ? "Higher Version" : "Lower Version")
                        : r2 != r1 ? "Yes - CKL is " + (r2 > r1 ? "Higher Release" : "Lower Release")
                        : "Yes";
                });

            // Each SCAP result row is projected once into its lowercased host, its host without
            // the domain part, whether the raw name contains a dot, and its raw and normalized
            // IDs, so the per-row searches below don't recompute these. A null hostname or raw ID
            // becomes an empty string.
            var scapRows = (from scap in DataTables.tablesSCAPresult._dtSCAPresultFiles.AsEnumerable()
                            select new
                            {
                                host = (scap.Field<string>("Hostname") ?? "").ToLower(),
                                shorthost = CKLfunctions.removeHostnameFQDN(scap.Field<string>("Hostname") ?? "").ToLower(),
                                hasdomain = (scap.Field<string>("Hostname") ?? "").Contains("."),
                                scapid = scap.Field<string>("SCAPID") ?? "",
                                scapidnorm = ChecklistActions.SCAPfunctions.NormalizeScapId(scap.Field<string>("SCAPID"))
                            }).ToList();

            foreach (DataRow row in DataTables.tablesTestPlan._dtTestPlan.Rows)
            {
                string host = (row.Field<string>("Hostname") ?? "").ToLower();
                string fqdn = (row.Field<string>("fqdn") ?? "").ToLower();
                string stigid = row.Field<string>("STIGID") ?? "";
                string stigidnorm = ChecklistActions.SCAPfunctions.NormalizeScapId(stigid);
                // Rows with an empty or null STIGID are skipped and keep whatever the CKL passes
                // wrote.
                if (stigid == "") continue;

                // An exact match on host and ID replaces any CKL result on the row.
                if (scapRows.Any(s => s.host == host && s.scapid == stigid))
                {
                    row["Test Result Loaded"] = "Yes - SCAP";
                }
                else if (row.Field<string>("Test Result Loaded") == "No")
                {
                    // These tiers run only for rows still marked "No" and go from strictest to
                    // loosest: same host with the same normalized ID, then a host-form match with
                    // the exact ID, then a host-form match with the normalized ID. The stigidnorm
                    // != "" guard stops a row whose ID normalizes to empty from matching SCAP rows
                    // that also normalize to empty.
                    if (stigidnorm != "" && scapRows.Any(s => s.host == host && s.scapidnorm == stigidnorm))
                    {
                        row["Test Result Loaded"] = "Yes - SCAP (Version Mismatch)";
                    }
                    else if (scapRows.Any(s => (s.hasdomain && s.shorthost == host || fqdn != "" && s.host == fqdn) && s.scapid == stigid))
                    {
                        // Because && binds tighter than ||, a host-form match means one of two
                        // things. Either the SCAP host contains a dot and its short form equals
                        // the plan host, or the plan row has a non-empty fqdn equal to the SCAP
                        // host.
                        row["Test Result Loaded"] = "Yes - SCAP (FQDN Match)";
                    }
                    else if (stigidnorm != "" && scapRows.Any(s => (s.hasdomain && s.shorthost == host || fqdn != "" && s.host == fqdn) && s.scapidnorm == stigidnorm))
                    {
                        row["Test Result Loaded"] = "Yes - SCAP (FQDN Match, Version Mismatch)";
                    }
                }
            }

            (from tphost in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable() where tphost.Field<string>("STIGID") == "Assured Compliance Assessment Solution (ACAS)" join nessushost in DataTables.tablesNessus._dtNessusScanStatus.AsEnumerable() on new { i = tphost["Hostname"].ToString().ToLower() } equals new { i = nessushost["Hostname"].ToString().ToLower() } select new { TPHOST = tphost, NESSUSHOST = nessushost })
                            .ToList().ForEach(row => row.TPHOST["Test Result Loaded"] = "Yes - Nessus");

        }

        /// <summary>
        /// ACAS rows and IDs starting with "scap_mil.disa" are filtered out and left untouched.
        /// Every other plan row is marked with whether the STIG library holds a newer version or
        /// release of its STIGID.
        /// </summary>
        public static async Task updatedSTIG()
        {
            // Sorting by version and then release before grouping keeps that order inside each
            // group, so LastOrDefault picks the newest entry. For example, entries (version 1,
            // release 5) and (version 2, release 1) for one ID yield version 2, release 1, because
            // release only counts within the same version.
            var libraryrows = (from o in DataTables.tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                               orderby o.Field<float>("Version"), o.Field<float>("Release")
                               group o by o.Field<string>("STIGID") into s
                               select new { stigid = s.Key, version = s.Select(v => v.Field<float>("Version")).LastOrDefault(), release = s.Select(v => v.Field<float>("Release")).LastOrDefault() }).ToList();

            // This is a group join, so each eligible plan row appears once, with an empty match
            // set when its STIGID is not in the library.
            var combinedrows = (from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                         where tpstig.Field<string>("STIGID") != "Assured Compliance Assessment Solution (ACAS)" & !(tpstig.Field<string>("STIGID") ?? "").StartsWith("scap_mil.disa")
                                         join libstig in libraryrows
                                               on tpstig["STIGID"] equals libstig.stigid into libraryMatches
                                         select new { TPSTIG = tpstig, LIBSTIG = libraryMatches }).ToList();

            // Three passes run in order: set the default, then flag a lower version, then flag an
            // equal version with a lower release. For a row with no match, FirstOrDefault yields 0
            // in the later passes.
            combinedrows.ForEach(row => row.TPSTIG["Updated Version Available"] = row.LIBSTIG.Select(s => s.stigid).Any() ? "No" : "No STIG Found in Library");
            combinedrows.ForEach(row => { if (row.TPSTIG.Field<float>("Version") < row.LIBSTIG.Select(s => s.version).FirstOrDefault()) { row.TPSTIG["Updated Version Available"] = "Yes - New STIG"; } });
            combinedrows.ForEach(row => { if (row.TPSTIG.Field<float>("Version") == row.LIBSTIG.Select(s => s.version).FirstOrDefault()) { if (row.TPSTIG.Field<float>("Release") < row.LIBSTIG.Select(s => s.release).FirstOrDefault()) { row.TPSTIG["Updated Version Available"] = "Yes - New STIG"; } } });
        }

        /// <summary>
        /// This ranks entries the same way as updatedSTIG, but uses SCAPID in the SCAP library and
        /// writes "Yes - New SCAP".
        /// </summary>
        public static async Task updatedSCAP()
        {
            var libraryrows = (from o in DataTables.tablesSCAP.dtSCAPlib.AsEnumerable()
                               orderby o.Field<float>("Version"), o.Field<float>("Release")
                               group o by o.Field<string>("SCAPID") into s
                               select new { scapid = s.Key, version = s.Select(v => v.Field<float>("Version")).LastOrDefault(), release = s.Select(v => v.Field<float>("Release")).LastOrDefault(), filename = s.Select(v => v.Field<string>("Filename")).LastOrDefault() }).AsEnumerable();

            // This is an inner join, so plan rows without a SCAP library entry keep the value
            // updatedSTIG set; matched rows are reset to "No" before the checks, and this method
            // should run after updatedSTIG.
            var combinedrows = (from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                join libscap in libraryrows
                                on tpstig["STIGID"] equals libscap.scapid
                                select new { TPSTIG = tpstig, LIBSCAP = libscap }).ToList();

            // For example, plan version 1 release 3 against library version 1 release 4 ends as
            // "Yes - New SCAP" through the release pass. Against library version 2 it ends the
            // same way through the version pass.
            combinedrows.ForEach(row => row.TPSTIG["Updated Version Available"] = "No");
            combinedrows.ForEach(row => { if (row.TPSTIG.Field<float>("Version") < row.LIBSCAP.version) { row.TPSTIG["Updated Version Available"] = "Yes - New SCAP"; } });
            combinedrows.ForEach(row => { if (row.TPSTIG.Field<float>("Version") == row.LIBSCAP.version) { if (row.TPSTIG.Field<float>("Release") < row.LIBSCAP.release) { row.TPSTIG["Updated Version Available"] = "Yes - New SCAP"; } } });
        }

        /// <summary>
        /// The reset must come first because each check only appends; without it, names from a
        /// previous run would remain. The CKL, ACAS, SCAP order sets the order of the names in the
        /// resulting text.
        /// </summary>
        public static async Task checkHostInfo()
        {
            await resetHostMismatchValues();

            await checkHostInfoCKL();
            await checkHostInfoACAS();
            await checkHostInfoSCAP();
        }

        public static async Task resetHostMismatchValues()
        {
            DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().ToList().ForEach(row => { row["Host Info Mismatch"] = "No"; });
        }

        /// <summary>
        /// Plan rows are matched to CKL host info by lowercased hostname and exact STIGID.
        /// </summary>
        public static async Task checkHostInfoCKL()
        {
            var checklisthostsmatched = (from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                         join ckl in DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                                               on new { Hostname = tpstig["Hostname"].ToString().ToLower(), STIGID = tpstig["STIGID"] } equals new { Hostname = ckl["Hostname"].ToString().ToLower(), STIGID = ckl["STIGID"] }
                                         select new { TPSTIG = tpstig, CKL = ckl }).ToList();

            // Each pair names the plan column first and the source column second. The source name
            // is the one written into the mismatch text.
            var mismatchcolumns = new List<Tuple<string, string>>
            {
                    new Tuple<string, string>("ip", "HostIP"),
                    new Tuple<string, string>("mac", "HostMAC"),
                    new Tuple<string, string>("fqdn", "HostFQDN"),
                    new Tuple<string, string>("targetcomment","Target Comment"),
                    new Tuple<string, string>("assettype","Asset Type")
            };

            foreach (var hostcol in mismatchcolumns)
            {
                // The comparison is ordinal and ignores case. Null on one side and text on the
                // other counts as a mismatch, while two nulls do not. The first mismatch replaces
                // "No" with "Yes-" plus the column name, and later ones are appended once each, so
                // IP and FQDN differences give "Yes-HostIP, HostFQDN". The Contains check prevents
                // repeats when several source rows, or the later ACAS and SCAP checks, flag the
                // same column.
                checklisthostsmatched.ForEach(row => { if (!string.Equals(row.TPSTIG.Field<string>(hostcol.Item1), row.CKL.Field<string>(hostcol.Item2), StringComparison.OrdinalIgnoreCase)) { if (row.TPSTIG["Host Info Mismatch"].ToString() == "No") { row.TPSTIG["Host Info Mismatch"] = "Yes-" + hostcol.Item2; } else if (!row.TPSTIG["Host Info Mismatch"].ToString().Contains(hostcol.Item2)) { row.TPSTIG["Host Info Mismatch"] = row.TPSTIG["Host Info Mismatch"] + ", " + hostcol.Item2; } } });
            }
        }

        /// <summary>
        /// Only ACAS plan rows take part, matched to Nessus scan status by lowercased hostname
        /// alone. Besides the address fields, the OS column is also compared.
        /// </summary>
        public static async Task checkHostInfoACAS()
        {
            var nessushostsmatched = (from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                      where tpstig.Field<string>("STIGID") == "Assured Compliance Assessment Solution (ACAS)"
                                      join nessus in DataTables.tablesNessus._dtNessusScanStatus.AsEnumerable()
                                            on new { Hostname = tpstig["Hostname"].ToString().ToLower() } equals new { Hostname = nessus["Hostname"].ToString().ToLower() }
                                      select new { TPSTIG = tpstig, CKL = nessus }).ToList();

            var mismatchcolumns = new List<Tuple<string, string>>
            {
                    new Tuple<string, string>("ip", "HostIP"),
                    new Tuple<string, string>("mac", "HostMAC"),
                    new Tuple<string, string>("fqdn", "HostFQDN"),
                    new Tuple<string, string>("os","HostOS")
            };

            foreach (var hostcol in mismatchcolumns)
            {
                // This comparison ignores case using the current culture, unlike the ordinal
                // comparison in the CKL check. The mismatch text is built the same way.
                nessushostsmatched.ForEach(row => { if (!string.Equals(row.TPSTIG.Field<string>(hostcol.Item1), row.CKL.Field<string>(hostcol.Item2), StringComparison.CurrentCultureIgnoreCase)) { if (row.TPSTIG["Host Info Mismatch"].ToString() == "No") { row.TPSTIG["Host Info Mismatch"] = "Yes-" + hostcol.Item2; } else if (!row.TPSTIG["Host Info Mismatch"].ToString().Contains(hostcol.Item2)) { row.TPSTIG["Host Info Mismatch"] = row.TPSTIG["Host Info Mismatch"] + ", " + hostcol.Item2; } } });
            }
        }

        public static async Task checkHostInfoSCAP()
        {
            // Both IDs pass through NormalizeScapId before the join. A plan row is therefore
            // compared with SCAP results whose IDs normalize to the same value, even when the raw
            // IDs differ.
            var scaphostsmatched = (from tpstig in DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                    join scap in DataTables.tablesSCAPresult._dtSCAPresultFiles.AsEnumerable()
                                        on new { Hostname = tpstig["Hostname"].ToString().ToLower(), STIGID = ChecklistActions.SCAPfunctions.NormalizeScapId(tpstig["STIGID"].ToString()) } equals new { Hostname = scap["Hostname"].ToString().ToLower(), STIGID = ChecklistActions.SCAPfunctions.NormalizeScapId(scap["SCAPID"].ToString()) }
                                    select new { TPSTIG = tpstig, SCAP = scap }).ToList();

            // Only IP, MAC and FQDN are compared for SCAP results.
            var mismatchcolumns = new List<Tuple<string, string>>
            {
                    new Tuple<string, string>("ip", "HostIP"),
                    new Tuple<string, string>("mac", "HostMAC"),
                    new Tuple<string, string>("fqdn", "HostFQDN")
            };

            foreach (var hostcol in mismatchcolumns)
            {
                scaphostsmatched.ForEach(row => { if (!string.Equals(row.TPSTIG.Field<string>(hostcol.Item1), row.SCAP.Field<string>(hostcol.Item2), StringComparison.CurrentCultureIgnoreCase)) { if (row.TPSTIG["Host Info Mismatch"].ToString() == "No") { row.TPSTIG["Host Info Mismatch"] = "Yes-" + hostcol.Item2; } else if (!row.TPSTIG["Host Info Mismatch"].ToString().Contains(hostcol.Item2)) { row.TPSTIG["Host Info Mismatch"] = row.TPSTIG["Host Info Mismatch"] + ", " + hostcol.Item2; } } });
            }
        }
    }
}
