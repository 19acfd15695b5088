/*
 * Runs consistency checks over the shared in-memory DataTables of loaded checklist files, host
 * information and the STIG library, and returns findings such as outdated STIGs, duplicate
 * checklists, conflicting host identities and rule IDs missing from checklists. Apart from
 * loadSTIGruleids, which reads STIG XML files, every check is a LINQ query over
 * DataTables.tablesCKL and DataTables.tablesSTIGLibrary, and the class keeps no state of its own.
 * The rule-ID comparison needs a set order: loadSTIGlibraryRuleIDs must first fill the library
 * rule-ID table, and only then can CKLmissingRuleIDs or statusCKLruleid compare each checklist
 * against it. updatedSTIG builds on newestSTIGlist, and statusCKLruleid flattens the result of
 * CKLmissingRuleIDs into rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.DataStatus
{
    class StatusCKL
    {
        #region latest STIG
        /// <summary>
        /// Holds the newest library version and release for one STIGID.
        /// </summary>
        public class newestSTIG
        {
            public string stigid { get; set; }
            public float version { get; set; }
            public float release { get; set; } 
        }

        public static async Task<IEnumerable<newestSTIG>> newestSTIGlist()
        {
            // Sorting by Version then Release before grouping means each group keeps that order,
            // so its last row is the newest. For example, rows V1R9, V2R1 and V2R3 give V2R3;
            // reading version and release from that same last row keeps the pair consistent.
            var unique = DataTables.tablesSTIGLibrary._dtSTIGS.AsEnumerable().OrderBy(o => o.Field<float>("Version")).ThenBy(o => o.Field<float>("Release")).GroupBy(g => g.Field<string>("STIGID")).Select(s => new newestSTIG
            {
                stigid = s.Key,
                version = s.Select(v => v.Field<float>("Version")).LastOrDefault(),
                release = s.Select(v => v.Field<float>("Release")).LastOrDefault()
            }).ToList();

            return unique;
        }
        #endregion

        #region updated STIGs

        /// <summary>
        /// One outdated checklist: the host and the newer library version and release that it could
        /// move to.
        /// </summary>
        public class statusUpdatedSTIG
        {
            public string hostname { get; set;}
            public string stigid { get; set; }
            public float version { get; set; }
            public float release { get; set; }
        }

        public static async Task<IEnumerable<statusUpdatedSTIG>> updatedSTIG()
        {
            var latest = await newestSTIGlist();

            // Joins each checklist file to the newest library entry with the same STIGID and keeps
            // the file when it is older. A checklist at V2R3 against a library V2R5 is kept, and
            // so is V1R9 against V2R1; one at V2R5 is dropped. Files whose STIGID has no library
            // entry produce nothing.
            var updated = DataTables.tablesCKL._dtFiles.AsEnumerable()
                .Join(latest.AsEnumerable(), cklstig => cklstig["STIGID"], libstig => libstig.stigid, (cklstig, libstig) => new { CKLSTIG = cklstig, LIBSTIG = libstig })
                .Where(w => w.CKLSTIG.Field<float>("Version") < w.LIBSTIG.version || (w.CKLSTIG.Field<float>("Version") == w.LIBSTIG.version && w.CKLSTIG.Field<float>("Release") < w.LIBSTIG.release))
                .Select(s => new statusUpdatedSTIG
                {
                    hostname = s.CKLSTIG.Field<string>("Hostname"),
                    stigid = s.LIBSTIG.stigid,
                    version = s.LIBSTIG.version,
                    release = s.LIBSTIG.release
                }).ToList();

            return updated;
        } 
        #endregion

        #region status for rule ids
        #region rule ids for STIG in library
        /// <summary>
        /// A library STIG that at least one loaded checklist refers to, with the file name that
        /// loadSTIGruleids reads.
        /// </summary>
        public class loadedSTIGS // that were loaded
        {
            public string Filename { get; set; }
            public string STIGID { get; set; }
            public float Version { get; set; }
            public float Release { get; set; }
            public DateTime ReleaseDate { get; set; }
        }

        public static async Task loadSTIGlibraryRuleIDs()
        {
            // The rule-ID table's columns are created only the first time, so later calls reuse
            // the existing schema.
            if (DataTables.tablesSTIGLibrary._dtSTIGruleids.Columns.Count == 0)
            {
                await DataTables.tablesSTIGLibrary.createDTstigruleids();
            }

            // Clearing first means a repeated load replaces the old rule IDs instead of adding
            // duplicates.
            DataTables.tablesSTIGLibrary._dtSTIGruleids.Clear();

            var stigs = await getLoadedSTIGS(); // stigs that are actually added

            var tasks = new List<Task>();
            foreach (var stig in stigs)
            {
                // Each STIG file is parsed on its own task. The tasks all add rows to one table,
                // which is why loadSTIGruleids locks it.
                tasks.Add(Task.Run(() => loadSTIGruleids(stig)));
            }

            await Task.WhenAll(tasks);
        }

        // include all stigs that were sucesfully loaded
        public static async Task<IEnumerable<loadedSTIGS>> getLoadedSTIGS()
        {
            // Matches a checklist to a library row only when STIGID, Version and Release are all
            // equal; anonymous-type keys compare field by field. The library row supplies the
            // filename and release date.
            var stigs = DataTables.tablesCKL._dtFiles.AsEnumerable()
                      .Join(DataTables.tablesSTIGLibrary._dtSTIGS.AsEnumerable(),
                      cklstig => new
                      {
                          STIGID = cklstig.Field<string>("STIGID"),
                          Version = cklstig.Field<float>("Version"),
                          Release = cklstig.Field<float>("Release")
                      },
                      libstig => new
                      {
                          STIGID = libstig.Field<string>("STIGID"),
                          Version = libstig.Field<float>("Version"),
                          Release = libstig.Field<float>("Release")
                      },
                      (cklstig, libstig) => new loadedSTIGS
                      {
                          Filename = libstig.Field<string>("Filename"),
                          STIGID = libstig.Field<string>("STIGID"),
                          Version = libstig.Field<float>("Version"),
                          Release = libstig.Field<float>("Release"),
                          ReleaseDate = libstig.Field<DateTime>("STIG Release Date")
                      })
                      .GroupBy(x => new
                      {
                          x.Filename,
                          x.STIGID,
                          x.Version,
                          x.Release,
                          x.ReleaseDate
                      })
                      .Select(g => g.First())
                      .ToList();

            return stigs;
        }
        #endregion

        #region load STIG RuleIDs and map for status
        public static async Task loadSTIGruleids(loadedSTIGS stig) // load rule ids
        {
            // The file is read from the STIG library folder; the name comes from the library table
            // row that getLoadedSTIGS matched.
            var cklfile = System.Xml.Linq.XDocument.Load($"{DataLoading.loadSTIGlibrary.stigLibraryFilePath()}\\{stig.Filename}");
            var ns = (System.Xml.Linq.XNamespace)"http://checklists.nist.gov/xccdf/1.1";

            // Rules are looked up in the XCCDF 1.1 namespace. The vulnerability ID is taken from
            // the rule's parent element only when that parent is a Group, and rules without an id
            // attribute are skipped.
            var rules = cklfile.Descendants(ns + "Rule")
                .Select(r => new
                {
                    VulnId = r.Parent?.Name == ns + "Group" ? r.Parent.Attribute("id")?.Value : null,
                    RuleId = r.Attribute("id")?.Value
                })
                .Where(x => !string.IsNullOrWhiteSpace(x.RuleId))
                .ToList();

            // The lock serialises writes from the parallel tasks started in
            // loadSTIGlibraryRuleIDs, because DataTable does not support concurrent row adds.
            lock (DataTables.tablesSTIGLibrary._dtSTIGruleids)
            {
                foreach (var r in rules)
                {
                    var row = DataTables.tablesSTIGLibrary._dtSTIGruleids.NewRow();
                    row["STIGFilename"] = stig.Filename;
                    row["STIGID"] = stig.STIGID;
                    row["Version"] = stig.Version;
                    row["Release"] = stig.Release;
                    row["VulnID"] = r.VulnId;
                    row["RuleID"] = r.RuleId;
                    row["STIG Release Date"] = stig.ReleaseDate;

                    DataTables.tablesSTIGLibrary._dtSTIGruleids.Rows.Add(row);
                }
            }
        }
        #endregion

        #region Differences 
        /// <summary>
        /// Returns one entry per checklist file that lacks at least one rule ID found in the
        /// library copy of its STIG version. It depends on loadSTIGlibraryRuleIDs having filled the
        /// rule-ID table first.
        /// </summary>
        public static async Task<List<(string STIGID, float Version, float Release, string FilePath, List<string> MissingRuleIds)>> CKLmissingRuleIDs()
        {
            // Maps each file path to the STIG identity given in the file table. When a path
            // appears more than once, the first row wins, so ToDictionary does not fail on a
            // duplicate key.
            var fileMap = DataTables.tablesCKL._dtFiles.AsEnumerable()
                .Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("Filename/Path")))
                .GroupBy(row => row.Field<string>("Filename/Path"))
                .Select(g => g.First())
                .ToDictionary(
                    row => row.Field<string>("Filename/Path"),
                    row => new
                    {
                        STIGID = row.Field<string>("STIGID"),
                        Version = row.Field<float>("Version"),
                        Release = row.Field<float>("Release")
                    });

            // Collects the trimmed, non-empty rule IDs of each checklist. These are keyed by the
            // "Filename" column of the rule table, which must hold the same string as
            // "Filename/Path" in the file table for the lookup below to match.
            var cklGroups = DataTables.tablesCKL._dtCKL.AsEnumerable()
                .Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("Filename")))
                .GroupBy(row => row.Field<string>("Filename"))
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(row => row.Field<string>("RuleID")?.Trim())
                          .Where(id => !string.IsNullOrEmpty(id))
                          .ToList());

            // Library rule IDs are grouped by the tuple (STIGID, Version, Release). Value tuples
            // compare by value, so the key built from fileMap finds the right entry.
            var stigGroups = DataTables.tablesSTIGLibrary._dtSTIGruleids.AsEnumerable()
                .Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("STIGID")))
                .GroupBy(row => (row.Field<string>("STIGID"), row.Field<float>("Version"), row.Field<float>("Release")))
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(row => row.Field<string>("RuleID")?.Trim())
                           .Where(id => !string.IsNullOrEmpty(id))
                           .ToList());

            var result = new List<(string STIGID, float Version, float Release, string FilePath, List<string> MissingRuleIds)>();

            foreach (var cklEntry in cklGroups)
            {
                // Checklists with no file-table row, or whose STIG version has no loaded library
                // rules, are skipped quietly and never reported.
                if (fileMap.TryGetValue(cklEntry.Key, out var fileMeta))
                {
                    var keyTuple = (fileMeta.STIGID, fileMeta.Version, fileMeta.Release);

                    if (stigGroups.TryGetValue(keyTuple, out var stigRules))
                    {
                        // Except returns library rule IDs absent from the checklist, using
                        // case-sensitive comparison and dropping duplicates. For example, library
                        // R1, R2, R3 against checklist R1, R3 gives [R2]; rule IDs found only in
                        // the checklist are ignored.
                        var missing = stigRules.Except(cklEntry.Value).ToList();
                        if (missing.Any())
                        {
                            result.Add((fileMeta.STIGID, fileMeta.Version, fileMeta.Release, cklEntry.Key, missing));
                        }
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// Expands the missing-rule result into one DataTable row for each missing rule ID, so a
        /// file missing three rules gives three rows that repeat its STIG identity.
        /// </summary>
        public static async Task<DataTable> statusCKLruleid()
        {
            var missingMap = await CKLmissingRuleIDs();

            var dt = new DataTable();
            dt.Columns.Add("Filename", typeof(string));
            dt.Columns.Add("STIGID", typeof(string));
            dt.Columns.Add("Version", typeof(float));
            dt.Columns.Add("Release", typeof(float));
            dt.Columns.Add("RuleID", typeof(string));

            foreach (var stigEntry in missingMap)
            {
                foreach (var ruleId in stigEntry.MissingRuleIds)
                {
                    var row = dt.NewRow();
                    row["Filename"] = stigEntry.FilePath;
                    row["STIGID"] = stigEntry.STIGID;
                    row["Version"] = stigEntry.Version;
                    row["Release"] = stigEntry.Release;
                    row["RuleID"] = ruleId;

                    dt.Rows.Add(row);
                }
            }

            return dt;
        }

        #endregion

        #endregion

        #region multipleSTIG

        /// <summary>
        /// A STIG title that appears with more than one release date. stigfile receives the first
        /// of those release dates as text.
        /// </summary>
        public class statusMultipleSTIG
        {
            public string stigtitle { get; set; }
            public string stigfile { get; set; }
            public int stigcount { get; set; }
        }

        public static async Task<IEnumerable<statusMultipleSTIG>> multipleSTIG()
        {
            // First reduces the rows to distinct (Title, release date) pairs, then regroups them
            // by title. Ten checklists of one title that share one date therefore count as 1 and
            // are not reported, while dates A and B give a stigcount of 2.
            var multiple = DataTables.tablesCKL._dtFiles.AsEnumerable()
           .GroupBy(r => new { title = r["Title"], stigfile = r["STIG Release Date"] }) // unique Title + STIG Release Date combinations
           .Select(l => new { l.Key.title, l.Key.stigfile }) // remove duplicates
           .AsEnumerable()
           .ToList()
           .GroupBy(g => new { g.title }) // group them back together by STIG
           .Where(w => w.Select(s => s.stigfile).Count() > 1) // to find STIGs with multiple files
           .Select(m => new statusMultipleSTIG
           {
               stigtitle = m.Key.title.ToString(),
               stigfile = m.Select(n => n.stigfile).First().ToString(),
               stigcount = m.Select(n => n.stigfile).Count()
           })
           .ToList();

            return multiple;
        }
        #endregion

        #region multipleCKL
        /// <summary>
        /// Checklists that cover the same host, STIG title and site or instance. filenames lists
        /// their paths joined with commas.
        /// </summary>
        public class statusMultipleCKL
        {
            public string hostname { get; set; }
            public string stigtitle { get; set; }
            public string webordb { get; set; }
            public string filenames { get; set; }
            public int cklcount { get; set; }
        }

        public static async Task<IEnumerable<statusMultipleCKL>> multipleCKL()
        {
            // Hostname and the site or instance are lowercased before grouping, so "WEB01" and
            // "web01" fall together, while Title is compared exactly. cklcount counts rows,
            // including any with an empty path.
            var multiple = DataTables.tablesCKL._dtFiles.AsEnumerable()
           .GroupBy(r => new { hostname = r["Hostname"].ToString().ToLower(), stigtitle = r["Title"], webordb = r["Web Site or DB Instance"].ToString().ToLower() })
           .Where(w => w.Select(s => s.Field<string>("Filename/Path")).Count() > 1)
           .Select(l => new statusMultipleCKL
           {
               hostname = l.Key.hostname.ToString(),
               stigtitle = l.Key.stigtitle.ToString(),
               webordb = l.Key.webordb.ToString(),
               filenames = string.Join(", ", l.Select(s => s.Field<string>("Filename/Path"))),
               cklcount = l.Select(s => s.Field<string>("Filename/Path")).Count()
           })
           .ToList();

            return multiple;
        }
        #endregion

        #region updated STIG not in library
        /// <summary>
        /// A checklist whose STIG has no newer entry in the library, as recorded in the file table.
        /// </summary>
        public class statusNotInLibrary
        {
            public string stigtitle { get; set; }
            public string stigid { get; set; }
            public float version { get; set; }
            public float release { get; set; }
        }
        public static async Task<IEnumerable<statusNotInLibrary>> notInLibrary()
        {
            // Matches the status text exactly, so any other wording or case is not reported. The
            // query is not materialised, so it reads the table each time the result is enumerated.
            var notstiglib = DataTables.tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("Updated STIG Version Available?") == "No matching STIG found in library")
                .Select(s => new statusNotInLibrary
                {
                    stigtitle = s.Field<string>("Title"),
                    stigid = s.Field<string>("STIGID"),
                    version = s.Field<float>("Version"),
                    release = s.Field<float>("Release")
                });

            return notstiglib;
        }
        #endregion

        #region CKLs not in testplan
        /// <summary>
        /// A checklist file that the file table marks as absent from the test plan.
        /// </summary>
        public class testplanCKLsNotListed
        {
            public string hostname { get; set; }
            public string stigid { get; set; }
            public float version { get; set; }
            public float release { get; set; }
            public string filenamepath { get; set; }
        }
        public static async Task<IEnumerable<testplanCKLsNotListed>> testplanStatusCKLsNotInTestplan()
        {
            // Only the exact value "No" counts as not in the test plan. Like notInLibrary, the
            // query is deferred and reads the table when the result is enumerated.
            var status = DataTables.tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("In Testplan?") == "No")
                .Select(s => new testplanCKLsNotListed
                {
                    hostname = s.Field<string>("Hostname"),
                    stigid = s.Field<string>("STIGID"),
                    version = s.Field<float>("Version"),
                    release = s.Field<float>("Release"),
                    filenamepath = s.Field<string>("Filename/Path")
                });

            return status;
        }
        #endregion

        #region host info missmatch
        /// <summary>
        /// The files of one host whose host details disagree across its checklists.
        /// </summary>
        public class hostInfoNonMatch
        {
            public List<string> filenames { get; set; }
        }
        public static async Task<IEnumerable<hostInfoNonMatch>> hostInfoNonMatching()
        {
            // Returns null rather than an empty list when host information was never built, so
            // callers must check for null.
            if (DataTables.tablesCKL._dtHostInfo == null)
            {
                return null;
            }
            // The inner grouping finds each distinct combination of hostname, IP, MAC, FQDN and
            // target comment, with all but IP lowercased. The outer grouping by hostname keeps
            // hosts that have more than one combination. A host seen with two MACs gives two inner
            // groups and is reported together with the files from both.
            var status = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => !string.IsNullOrWhiteSpace(w.Field<string>("Hostname")))
                .GroupBy(g => new { host = g.Field<string>("Hostname").ToLower(), ip = g.Field<string>("HostIP"), mac = g.Field<string>("HostMAC").ToLower(), fqdn = g.Field<string>("HostFQDN").ToLower(), targetcomment = g.Field<string>("Target Comment").ToLower() })
                .GroupBy(n => n.Key.host)
                .Where(g => g.Count() > 1)
                .Select(s => new hostInfoNonMatch
                {
                    filenames = s.SelectMany(f => f.Select(r => r.Field<string>("Filename/Path"))).ToList()
                })
                .ToList();
                return status;
            
        }
        #endregion

        #region hostname in filename

        /// <summary>
        /// A checklist whose file name does not contain its hostname.
        /// </summary>
        public class hostnameNotInFilename
        {
            public string hostname { get; set; }
            public string filename { get; set; }
            public string filenamepath { get; set; }
        }

        public static async Task<IEnumerable<hostnameNotInFilename>> statushostnameNotInFilename()
        {
            // The comparison ignores case, so hostname "WEB01" is satisfied by "web01_iis.ckl". An
            // empty hostname is contained in every name and is never reported.
            var status = DataTables.tablesCKL._dtFiles.AsEnumerable().Where(w => !w.Field<string>("Filename").ToLower().Contains(w.Field<string>("Hostname").ToLower()))
                .Select(s => new hostnameNotInFilename
                {
                    hostname = s.Field<string>("Hostname"),
                    filename = s.Field<string>("Filename"),
                    filenamepath = s.Field<string>("Filename/Path")
                }).ToList();

            return status;
        }

        #endregion

        #region hostmac
        /// <summary>
        /// A MAC address claimed by more than one hostname, with the hostnames joined by commas.
        /// </summary>
        public class hostnameMACcheck
        {
            public string hostname { get; set; }
            public string mac { get; set; }
        }
        public static async Task<IEnumerable<hostnameMACcheck>> statushostnameMAC()
        {
            // MACs are grouped without regard to case, and hostnames are compared in upper case. A
            // MAC shared by HOST1, host1 and HOST2 has two distinct names and is reported as
            // "HOST1, host1, HOST2", because the joined list keeps every row as written.
            var status = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
             .Where(w => !string.IsNullOrWhiteSpace(w.Field<string>("HostMAC")))
             .GroupBy(g => g.Field<string>("HostMAC"), StringComparer.OrdinalIgnoreCase)
             .Where(w => w.Select(h => h.Field<string>("Hostname").ToUpper()).Distinct().Count() > 1)
             .Select(s => new hostnameMACcheck 
             { 
                 mac = s.Key,
                 hostname = string.Join(", ", s.Select(h => h.Field<string>("Hostname"))) 
             });

            return status;
        }
        #endregion

        #region hostip
        /// <summary>
        /// An IP address claimed by more than one hostname, with the hostnames joined by commas.
        /// </summary>
        public class hostnameIPcheck
        {
            public string hostname { get; set; }
            public string ip { get; set; }
        }
        public static async Task<IEnumerable<hostnameIPcheck>> statushostnameIP()
        {
            // Works like statushostnameMAC, keyed on HostIP: IPs are grouped without regard to
            // case, hostnames are compared in upper case, and the joined list keeps repeats.
            var status = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => !string.IsNullOrWhiteSpace(w.Field<string>("HostIP")))
                .GroupBy(g => g.Field<string>("HostIP"), StringComparer.OrdinalIgnoreCase)
                .Where(w => w.Select(h => h.Field<string>("Hostname").ToUpper()).Distinct().Count() > 1)
                .Select(s => new hostnameIPcheck 
                { 
                    ip = s.Key,
                    hostname = string.Join(", ", s.Select(h => h.Field<string>("Hostname"))) 
                });

            return status;
        }
        #endregion

        #region identifying duplicate assets
        /// <summary>
        /// This is an instance method, unlike the other checks. Files are grouped by STIGID, host and
        /// site or instance, and every file older than the newest one in its group is returned.
        /// </summary>
        public async Task<List<string>> duplicateCKL()
        {
            // Grouping uses the exact hostname and site or instance strings, so unlike
            // multipleCKL, names that differ only in case form separate groups.
            var assetsToRemove = DataTables.tablesCKL._dtFiles.AsEnumerable()
            .GroupBy(row => new { StigID = row.Field<string>("STIGID"), Host = row.Field<string>("Hostname"), Target = row.Field<string>("Web Site or DB Instance") })
                .SelectMany(group =>
                {
                    // Find the maximum version and release numbers within the group
                    var maxVersion = group.Max(row => row.Field<float>("Version"));
                    // The release maximum is taken only among rows at the top version. For V1R9,
                    // V2R1 and V2R3, maxVersion is 2 and maxRelease is 3, not 9, so the V1R9 and
                    // V2R1 paths are returned. Two files that are both at V2R3 are both kept.
                    var maxRelease = group.Where(row => row.Field<float>("Version") == maxVersion)
                                          .Max(row => row.Field<float>("Release"));

                    // Select rows that are not the latest version and release
                    return group.Where(row =>
                        row.Field<float>("Version") < maxVersion ||
                        (row.Field<float>("Version") == maxVersion && row.Field<float>("Release") < maxRelease)
                    );
                })
                .Select(row => row.Field<string>("Filename/Path"))
                .ToList();

            return assetsToRemove;
        }
        #endregion

        #region for web or db
        /// <summary>
        /// Finds checklists that the host table marks as not web or database ("false", matched
        /// exactly) but that still name a site or instance.
        /// </summary>
        public static async Task<List<string>> WebOrDBnotTrue()
        {
            var webordbneq = DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                                .Where(w => w.Field<string>("Web or DB CKL") == "false" && (!string.IsNullOrEmpty(w.Field<string>("Site")) || !string.IsNullOrEmpty(w.Field<string>("Instance"))))
                                .Select(row => row.Field<string>("Filename/Path")).ToList();
            return webordbneq;
        } 

        /// <summary>
        /// The reverse check: checklists marked "true" as web or database that give neither a site
        /// nor an instance.
        /// </summary>
        public static async Task<List<string>> InstanceOrSiteEmpty()
        {
            return DataTables.tablesCKL._dtHostInfo.AsEnumerable()
                                .Where(w => w.Field<string>("Web or DB CKL") == "true" && (string.IsNullOrEmpty(w.Field<string>("Site")) && string.IsNullOrEmpty(w.Field<string>("Instance"))))
                                .Select(row => row.Field<string>("Filename/Path")).ToList();
        }
        #endregion

    }
}
