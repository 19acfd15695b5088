/*
 * Recomputes the derived status columns on the loaded checklist tables by joining them against
 * SCAP data, the newest STIG list, the STIG library and the test plan. Each method works on shared
 * static tables, first resetting the column it owns and then overwriting the rows a join matches.
 * loadupdatedSTIG and loadStigLibraryStatus both write "Updated STIG Version Available?" on
 * _dtFiles, so whichever runs later wins for the rows both touch.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using ZentaTia.DataTables;
using ZentaTia.DataStatus;

namespace ZentaTia.DataLoading
{
    class loadCKLstatus
    {
        /// <summary>
        /// Ends with "SCAP CHECK" at the column default when no SCAP benchmark covers the row's ID,
        /// at "No" when one covers it, and at "Yes" when a SCAP result matches its RuleID.
        /// </summary>
        public static async Task loadSCAPData()
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                return;
            }

            // Rows marked "No SCAP Data Available" keep that value, and every other row goes back
            // to the default so a value from an earlier load cannot linger.
            tablesCKL._dtCKL.AsEnumerable()
                .Where(r => r.Field<string>("SCAP CHECK") != "No SCAP Data Available")
                .ToList()
                .ForEach(row =>
                {
                    row["SCAP CHECK"] = tablesCKL._dtCKL.Columns["SCAP CHECK"].DefaultValue;
                });

            // With no library loaded, the method stops after the reset.
            if (tablesSCAP.dtSCAPlib.Rows.Count <= 0)
            {
                return;
            }

            // The DataRow indexer returns object, so the join compares IDs with object.Equals and
            // needs equal values of the same type to match.
            var SCAPstatus =
                from cklid in tablesCKL._dtCKL.AsEnumerable()
                join scapid in tablesSCAP.dtSCAPlib.AsEnumerable() on cklid["ID"] equals scapid["ID"]
                select new
                {
                    CKLID = cklid,
                    SCAPID = scapid
                };

            SCAPstatus.ToList().ForEach(row =>
            {
                row.CKLID["SCAP CHECK"] = "No";
            });

            // This pass runs after the "No" pass so a matching result overrides it, and it joins
            // the _dtSCAP results on RuleID rather than the library on ID.
            var SCAPchecked =
                from cklid in tablesCKL._dtCKL.AsEnumerable()
                join scapid in tablesSCAP._dtSCAP.AsEnumerable() on cklid["RuleID"] equals scapid["RuleID"]
                select new
                {
                    CKLID = cklid,
                    SCAPID = scapid
                };

            SCAPchecked.ToList().ForEach(row =>
            {
                row.CKLID["SCAP CHECK"] = "Yes";
            });
        }
        /// <summary>
        /// Compares the version first and the release only when the versions are equal, e.g. file
        /// 2/3 against library 2/4 is set to "No", is skipped by the version pass (2 &lt; 2 is
        /// false), and is then set to "Yes" because 3 &lt; 4.
        /// </summary>
        public static async Task loadupdatedSTIG()
        {
            var liststig = await StatusCKL.newestSTIGlist();

            var updatedstig =
                from cklstig in tablesCKL._dtFiles.AsEnumerable()
                join libstig in liststig.AsEnumerable() on cklstig["STIGID"] equals libstig.stigid
                select new
                {
                    CKLSTIG = cklstig,
                    LIBSTIG = libstig
                };

            var listd = updatedstig.ToList();

            // Only rows with a match in the list are reset, so other rows keep their earlier
            // value.
            listd.ForEach(row => {  row.CKLSTIG["Updated STIG Version Available?"] = "No"; });
            // Field<float> unboxes the value, so the Version and Release columns must hold float
            // values.
            listd.ForEach(row => { if (row.CKLSTIG.Field<float>("Version") < row.LIBSTIG.version) { row.CKLSTIG["Updated STIG Version Available?"] = "Yes"; }});
            listd.ForEach(row => { if (row.CKLSTIG.Field<float>("Version") == row.LIBSTIG.version) { if (row.CKLSTIG.Field<float>("Release") < row.LIBSTIG.release) { row.CKLSTIG["Updated STIG Version Available?"] = "Yes"; } } });

            // Host rows get no reset and only a version check, so an equal version with a newer
            // release is not flagged here.
            var updatedscap =
                from cklstig in tablesCKL._dtHostInfo.AsEnumerable()
                join libstig in liststig.AsEnumerable() on cklstig["STIGID"] equals libstig.stigid
                select new
                {
                    CKLSTIG = cklstig,
                    LIBSTIG = libstig
                };



            updatedscap.ToList().ForEach(row => { if (row.CKLSTIG.Field<float>("Version") < row.LIBSTIG.version) { row.CKLSTIG["Updated STIG Version Available?"] = "Yes"; } });
        }

        public static async Task loadStigLibraryStatus()
        {
            // The group join pairs each file row with a possibly empty set of library rows that
            // share its STIGID.
            var filesWithLibraryMatches =
                from cklstig in tablesCKL._dtFiles.AsEnumerable()
                join libstig in tablesSTIGLibrary._dtSTIGS.AsEnumerable() on cklstig["STIGID"] equals libstig["STIGID"] into gj
                select new
                {
                    CKLSTIG = cklstig,
                    LIBSTIG = gj
                };

            // FirstOrDefault yields null for an empty group, which marks files whose STIGID is
            // missing from the library.
            filesWithLibraryMatches.Where(w => w.LIBSTIG.Select(s => s.Field<string>("STIGID")).FirstOrDefault() == null).ToList().ForEach(row =>
            {
                row.CKLSTIG["Updated STIG Version Available?"] = "No matching STIG found in library";
            });
        }
        public static async Task loadTestplanStatus()
        {

            // With an empty test plan every row goes back to the column default, and the method
            // returns before the plan rows are updated.
            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("In Testplan?") != tablesCKL._dtFiles.Columns["In Testplan?"].DefaultValue.ToString()).ToList().ForEach(row =>
                {
                    row["In Testplan?"] = tablesCKL._dtFiles.Columns["In Testplan?"].DefaultValue.ToString();
                });
                return;
            }

            tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("In Testplan?") != "No").ToList().ForEach(row =>
            {
                row["In Testplan?"] = "No";
            });

            // The host is lowercased on both sides so the match ignores case, and the STIGID is
            // cast to object so both anonymous key types match and compare member by member.
            var tphosts =
                from cklhost in tablesCKL._dtFiles.AsEnumerable()
                join tphost in tablesTestPlan._dtTestPlan.AsEnumerable() on new {host = cklhost["Hostname"].ToString().ToLower(), stigid = (object)cklhost["STIGID"] } equals new      { host = tphost["Hostname"].ToString().ToLower(), stigid = (object)tphost["STIGID"] }
                select new
                {
                    CKLHOST = cklhost,
                    TPHOST = tphost
                };

            tphosts.ToList().ForEach(row =>
            {
                float versioncl = Convert.ToSingle(row.CKLHOST["Version"]);
                float versiontp = Convert.ToSingle(row.TPHOST["Version"]);
                float releasecl = Convert.ToSingle(row.CKLHOST["Release"]);
                float releasetp = Convert.ToSingle(row.TPHOST["Release"]);

                // The version decides first, e.g. CKL 2 against plan 1 gives "Yes - CKL is Higher
                // Version", and with equal versions a release of 5 against 6 gives "Yes - CKL is
                // Lower Release".
                if (versioncl != versiontp)
                {
                    row.CKLHOST["In Testplan?"] = "Yes - " + (versioncl > versiontp ? "CKL is Higher Version" : "CKL is Lower Version");
                }
                else if (releasecl != releasetp)
                {
                    row.CKLHOST["In Testplan?"] = "Yes - " + (releasecl > releasetp ? "CKL is Higher Release" : "CKL is Lower Release");
                }
                else
                {
                    row.CKLHOST["In Testplan?"] = "Yes";
                }
            });

            // The plan rows' "Test Result Loaded" follows the loaded files as well, for the test plan dashboards.
            await loadTestplanstatus.cklLoaded();
        }
    }
}
