/*
 * Builds status reports for the test plan by filtering the shared static test plan and checklist
 * file tables and projecting matching rows into small result classes. It finds planned entries
 * whose results are not loaded, split into manual checklists and SCAP by a "(SCAP)" title suffix.
 * It also finds hosts flagged with mismatched host information, entries older than the newest
 * library release, STIG IDs loaded in more than one version or release, and entries flagged as
 * missing from the library. Several methods only read columns such as "Test Result Loaded" or
 * "Updated Version Available", so those must be filled before these methods are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using static ZentaTia.DataTables.tablesCKL;
using static ZentaTia.DataTables.tablesSTIGLibrary;
using static ZentaTia.DataTables.tablesTestPlan;

namespace ZentaTia.DataStatus
{
    internal class statusTestplan
    {
        /// <summary>
        /// Filled from the test plan's own Version and Release columns, which must hold float
        /// values for Field&lt;float&gt; to read them.
        /// </summary>
        public class testplanMissingCKLs
        {
            public string hostname { get; set; }

            public string stigid { get; set; }

            public float version { get; set; }

            public float release { get; set; }
        }

        public class testplanMissingSCAP
        {
            public string hostname { get; set; }

            public string stigid { get; set; }

            public float version { get; set; }

            public float release { get; set; }
        }

        public class statusHostInfoNoMatch
        {
            public string hostname { get; set; }
        }

        /// <summary>
        /// Version and release here are the newest library values, not the older ones recorded in
        /// the test plan.
        /// </summary>
        public class statusUpdatedSTIG
        {
            public string hostname { get; set; }

            public string stigid { get; set; }

            public float version { get; set; }

            public float release { get; set; }
        }

        /// <summary>
        /// Version and release are kept as text because they come from untyped DataRow values
        /// through ToString.
        /// </summary>
        public class statusMultipleSTIG
        {
            public string stigid { get; set; }

            public string stigversion { get; set; }

            public int stigversioncount { get; set; }

            public string stigrelease { get; set; }

            public int stigreleasecount { get; set; }
        }

        public class statusNotInLibrary
        {
            public string stigtitle { get; set; }

            public string stigid { get; set; }

            public float version { get; set; }

            public float release { get; set; }
        }

        public static async Task<IEnumerable<testplanMissingCKLs>> testplanStatusMissingCKLs()
        {
            // The ACAS entry and titles ending "(SCAP)" are excluded, so only manual checklist
            // gaps are listed. A null Title is treated as an empty title.
            var testplanmissingckls = _dtTestPlan.AsEnumerable()
                .Where(w => w.Field<string>("Test Result Loaded") == "No"
                && w.Field<string>("STIGID") != "Assured Compliance Assessment Solution (ACAS)"
                && !(w.Field<string>("Title") ?? string.Empty).EndsWith("(SCAP)"))
                .Select(s => new testplanMissingCKLs
                {
                    hostname = s.Field<string>("Hostname"),
                    stigid = s.Field<string>("STIGID"),
                    version = s.Field<float>("Version"),
                    release = s.Field<float>("Release")
                }).ToList();

            return testplanmissingckls;
        }

        /// <summary>
        /// Counterpart of testplanStatusMissingCKLs for SCAP entries; here the ACAS entry is not
        /// excluded, but it is only listed if its title ends with "(SCAP)".
        /// </summary>
        public static async Task<IEnumerable<testplanMissingSCAP>> testplanStatusMissingSCAP()
        {
            var testplanmissingscap = _dtTestPlan.AsEnumerable()
                .Where(w => w.Field<string>("Test Result Loaded") == "No"
                && (w.Field<string>("Title") ?? string.Empty).EndsWith("(SCAP)"))
                .Select(s => new testplanMissingSCAP
                {
                    hostname = s.Field<string>("Hostname"),
                    stigid = s.Field<string>("STIGID"),
                    version = s.Field<float>("Version"),
                    release = s.Field<float>("Release")
                }).ToList();

            return testplanmissingscap;
        }

        /// <summary>
        /// Any value other than exactly "No", including a null cell, marks the host as mismatched.
        /// </summary>
        public static async Task<IEnumerable<statusHostInfoNoMatch>> testplanStatusHostInfoNoMatch()
        {
            var hostinfonomatch = _dtTestPlan.AsEnumerable()
                .Where(w => w.Field<string>("Host Info Mismatch") != "No")
                .Select(s => new statusHostInfoNoMatch
                {
                    hostname = s.Field<string>("Hostname"),
                }).ToList();

            return hostinfonomatch;
        }

        public static async Task<IEnumerable<statusUpdatedSTIG>> updatedSTIG()
        {
            // create a list of latest STIGs
            IEnumerable<StatusCKL.newestSTIG> liststig = await StatusCKL.newestSTIGlist();

            // Joins on STIGID and keeps entries strictly older than the library's newest: test
            // plan 2.1 against library 2.3 is listed, 2.3 against 2.3 is not, and 3.0 against 2.5
            // is not because the version is higher. A test plan STIG absent from the list produces
            // no row.
            var outofdatestigs = _dtTestPlan.AsEnumerable()
                .Join(liststig.AsEnumerable(),
                testplanstig => testplanstig["STIGID"],
                libstig => libstig.stigid,
                (testplanstig, libstig) => new { TESTPLANSTIG = testplanstig, LIBSTIG = libstig })
                .Where(w => w.TESTPLANSTIG.Field<float>("Version") < w.LIBSTIG.version ||
                (w.TESTPLANSTIG.Field<float>("Version") == w.LIBSTIG.version && w.TESTPLANSTIG.Field<float>("Release") < w.LIBSTIG.release))
                .Select(s => new statusUpdatedSTIG
                {
                    hostname = s.TESTPLANSTIG.Field<string>("Hostname"),
                    stigid = s.LIBSTIG.stigid,
                    version = s.LIBSTIG.version,
                    release = s.LIBSTIG.release,
                }).ToList();

            return outofdatestigs;
        }

        /// <summary>
        /// The first grouping reduces the loaded checklist files to distinct STIGID, Version and
        /// release combinations, and the second keeps STIG IDs with more than one. For files
        /// (X,1,2), (X,1,2) and (X,1,3) the combinations are (1,2) and (1,3), so X is reported with
        /// version 1, release 2 and a count of 2.
        /// </summary>
        public static async Task<IEnumerable<statusMultipleSTIG>> multipleSTIG()
        {
            // check CKL files for multiple STIGs, versions and releases
            var testplanstigs = _dtFiles.AsEnumerable()
                .GroupBy(row => new { stigid = row["STIGID"], stigversion = row["Version"], stigrelease = row["release"] }) // Group by STIG ID, version and release
                .Select(group => new
                {
                    stigid = group.Key.stigid,
                    stigversion = group.Key.stigversion,
                    stigrelease = group.Key.stigrelease
                })
                .ToList()
                .AsEnumerable()
                .GroupBy(g => new { stigid = g.stigid })
                .Where(w => w.Select(s => s.stigid).Count() > 1); // Filter STIG IDs with multiple rows


            // Both counts equal the number of distinct combinations, and the reported version and
            // release are those of the first combination in grouping order.
            var multiplestigids = testplanstigs
                .Select(m => new statusMultipleSTIG
                {
                    stigid = m.Key.stigid.ToString(),
                    stigversion = m.Select(n => n.stigversion).First().ToString(),
                    stigversioncount = m.Select(n => n.stigversion).Count(),
                    stigrelease = m.Select(n => n.stigrelease).First().ToString(),
                    stigreleasecount = m.Select(n => n.stigrelease).Count()
                }).ToList();

            return multiplestigids;
        }

        public async static Task<IEnumerable<statusNotInLibrary>> notInLibrary()
        {
            // Returned without ToList, so the filter runs when the caller enumerates the result.
            var testplanstigsnotinlibrary = _dtTestPlan.AsEnumerable()
                .Where(w => w.Field<string>("Updated Version Available") == "No STIG Found in Library")
                .Select(s => new statusNotInLibrary
                {
                    stigtitle = s.Field<string>("Title"),
                    stigid = s.Field<string>("STIGID"),
                    version = s.Field<float>("Version"),
                    release = s.Field<float>("Release"),
                });

            return testplanstigsnotinlibrary;
        }
    }
}
