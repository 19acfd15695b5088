/*
 * Sets the "In Testplan?" column on every row of the SCAP result files table by comparing each
 * result's hostname and SCAP ID with the test plan entries, and lists the rows left at "No".
 * testplanStatus must run before testplanStatusSCAPNotInTestplan, because the latter only reads
 * the column the former writes. Its query is deferred, so it reflects the table at the moment the
 * caller enumerates the result.
 */
using static ZentaTia.DataTables.tablesSCAPresult;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.ChecklistActions;
using static ZentaTia.DataTables.tablesTestPlan;
using System.Collections.Generic;
using System.Data;

namespace ZentaTia.DataStatus
{
    internal class statusSCAP
    {
        /// <summary>
        /// One SCAP result file with no matching test plan entry, as returned by
        /// testplanStatusSCAPNotInTestplan.
        /// </summary>
        public class testplanSCAPNotListed
        {
            public string hostname { get; set; }

            public string stigid { get; set; }

            public string release { get; set; }

            public string filenamepath { get; set; }
        }

        public static async Task<IEnumerable<testplanSCAPNotListed>> testplanStatusSCAPNotInTestplan()
        {
            var testplanscapnotlisted = _dtSCAPresultFiles.AsEnumerable()
                    .Where(w => w.Field<string>("In Testplan?") == "No")
                    .Select(s => new testplanSCAPNotListed
                    {
                        hostname = s.Field<string>("Hostname"),
                        stigid = s.Field<string>("SCAPID"),
                        release = s.Field<string>("Release"),
                        filenamepath = s.Field<string>("Filename/Path")
                    });
            return testplanscapnotlisted;
        }

        /// <summary>
        /// Checks if SCAP results are listed in the testplan.
        /// This is currently done by matching up hostname with stigid. The current testplan does not including versions or release
        /// of the SCAP ID so we cannot match by version or release.
        /// </summary>
        /// <returns></returns>
        public static async Task testplanStatus()
        {
            // Pre-build host list with normalized STIGIDs for version mismatch detection.
            var testplanhosts = _dtTestPlan.AsEnumerable()
                .Select(tp => new
                {
                    host = (tp.Field<string>("Hostname") ?? "").ToLower(),
                    fqdn = (tp.Field<string>("fqdn") ?? "").ToLower(),
                    stigid = tp.Field<string>("STIGID") ?? "",
                    stigidnorm = ChecklistActions.SCAPfunctions.NormalizeScapId(tp.Field<string>("STIGID"))
                })
                .ToList();

            foreach (DataRow dr in _dtSCAPresultFiles.Rows)
            {
                // Hostnames are lowercased on both sides, while STIG IDs are compared as stored,
                // so ID matching is case-sensitive.
                string host = (dr.Field<string>("Hostname") ?? "").ToLower();
                string shorthost = CKLfunctions.removeHostnameFQDN(host);
                // Only a dotted result hostname may match a test plan host through its short form;
                // an undotted one can match only a test plan fqdn equal to it.
                bool hasdomain = host.Contains(".");

                string scapid = dr.Field<string>("SCAPID") ?? "";
                string scapidnorm = ChecklistActions.SCAPfunctions.NormalizeScapId(scapid);

                // FQDN match: exact FQDN match OR short-host match when testplan also uses short hostnames
                System.Func<string, string, bool> fqdnhostmatch = (tphost, tpfqdn) =>
                    (hasdomain && tphost == shorthost) || (tpfqdn != "" && tpfqdn == host);

                // Checks run from strictest to loosest and the first hit wins, so an exact host
                // and ID match always reports "Yes" even if a looser rule would also match. An
                // empty SCAP ID skips the exact-ID checks and an empty normalised ID skips the
                // version checks, so a row with neither stays "No".
                string testplanstatus = "No";

                if (scapid != "" && testplanhosts.Any(t => t.host == host && t.stigid == scapid))
                    testplanstatus = "Yes";
                else if (scapidnorm != "" && testplanhosts.Any(t => t.host == host && t.stigidnorm == scapidnorm))
                    testplanstatus = "Yes - Version Mismatch";
                else if (scapid != "" && testplanhosts.Any(t => fqdnhostmatch(t.host, t.fqdn) && t.stigid == scapid))
                    testplanstatus = "Yes - FQDN Match";
                else if (scapidnorm != "" && testplanhosts.Any(t => fqdnhostmatch(t.host, t.fqdn) && t.stigidnorm == scapidnorm))
                    testplanstatus = "Yes - FQDN Match, Version Mismatch";

                dr["In Testplan?"] = testplanstatus;
            }
        }
    }
}
