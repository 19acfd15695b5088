/*
 * Runs the ACAS status checks over the loaded Nessus, test plan, checklist, POAM and review
 * tables, which are shared statics imported by using static and must be filled before any call.
 * Each check filters or joins those tables and returns a fully built list of the flagged hosts,
 * scans or security checks, with one small result class per check. Three checks depend on
 * business-rule settings in Default and return an empty list when their rule is switched off. The
 * host checks compare hostnames without regard to case, while the POAM checks compare VulnID and
 * Security Checks values exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static ZentaTia.DataTables.tablesCKL;
using static ZentaTia.DataTables.tablesNessus;
using static ZentaTia.DataTables.tablesPOAM;
using static ZentaTia.DataTables.tablesReview;
using static ZentaTia.DataTables.tablesTestPlan;
using static ZentaTia.Properties.Settings;

namespace ZentaTia.DataStatus
{
    internal class statusNessus
    {

        public class nessusHostNotInTestplan
        {
            public string hostname { get; set; }
        }
        /// <summary>
        /// GroupJoin keeps every scan-status row and attaches its matching ACAS test plan rows, so
        /// an empty match marks a host missing from the plan. Both sides are lowercased, so "HOST1"
        /// and "host1" match. A host with two scan-status rows and no plan entry is listed twice.
        /// </summary>
        public static async System.Threading.Tasks.Task<IEnumerable<nessusHostNotInTestplan>> statusNessusHostNotInTestplan()
        {
            return _dtNessusScanStatus.AsEnumerable()
                .GroupJoin(_dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Title") == "Assured Compliance Assessment Solution (ACAS)"),
                           nessus => nessus["Hostname"].ToString().ToLower(),
                           testplan => testplan["Hostname"].ToString().ToLower(),
                           (nessus, testplan) => new { NESSUS = nessus, TESTPLAN = testplan })
                .Where(x => !x.TESTPLAN.Any())
                .Select(s => new nessusHostNotInTestplan()
                {
                    hostname = s.NESSUS.Field<string>("Hostname"),
                })
                .ToList();
        }
        public class nessusTestplanHostNotLoaded
        {
            public string hostname { get; set; }
        }
        /// <summary>
        /// This is the reverse of the check above: ACAS test plan hosts that have no scan-status
        /// row with the same lowercased hostname.
        /// </summary>
        public static async System.Threading.Tasks.Task<IEnumerable<nessusTestplanHostNotLoaded>> statusnessusTestplanHostNotLoaded()
        {
            return _dtTestPlan.AsEnumerable()
                .Where(w => w.Field<string>("Title") == "Assured Compliance Assessment Solution (ACAS)")
                .GroupJoin(_dtNessusScanStatus.AsEnumerable(),
                           testplan => testplan["Hostname"].ToString().ToLower(),
                           nessus => nessus["Hostname"].ToString().ToLower(),
                           (testplan, nessus) => new { TESTPLAN = testplan, NESSUS = nessus })
                .Where(x => !x.NESSUS.Any())
                .Select(s => new nessusTestplanHostNotLoaded()
                {
                    hostname = s.TESTPLAN.Field<string>("Hostname"),
                })
                .ToList();
        }

        public class acasstatusPOAMfindings
        {
            public string securitycheck { get; set; }
        }
        /// <summary>
        /// The inner Join pairs ACAS checklist rows with POAM items marked not open. It yields one
        /// entry per matching pair, so a security check that matches three checklist rows appears
        /// three times. Keys are compared as objects, which is an exact, case-sensitive string
        /// comparison.
        /// </summary>
        public static async System.Threading.Tasks.Task<IEnumerable<acasstatusPOAMfindings>> acasitemsNotOpenInFindings()
        {
            return _dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Source") == "Assured Compliance Assessment Solution (ACAS)")
                .Join(_dtpoam.AsEnumerable().Where(w => w.Field<string>("*Open in Test Results") == "No"),
                    ckl => ckl["VulnID"],
                    poam => poam["Security Checks"],
                    (ckl, poam) => new { CKL = ckl, POAM = poam })
                .Select(s => new acasstatusPOAMfindings()
                {
                    securitycheck = s.POAM.Field<string>("Security Checks"),
                })
                .ToList();
        }

        public class acasStatusFindingsNotInPOAM
        {
            public string vulnid { get; set; }
        }
        /// <summary>
        /// Grouping by VulnID first makes each vulnerability appear once, however many checklist
        /// rows carry it. A vulnerability is kept only when no POAM row has an equal Security
        /// Checks value.
        /// </summary>
        public static async System.Threading.Tasks.Task<IEnumerable<acasStatusFindingsNotInPOAM>> acasitemsNotInPOAM()
        {
            return _dtCKL.AsEnumerable()
           .Where(w => w.Field<string>("Source") == "Assured Compliance Assessment Solution (ACAS)")
           .GroupBy(g => g.Field<string>("VulnID"))
           .GroupJoin(_dtpoam.AsEnumerable(),
                   ckl => ckl.Key.ToString(),
                   poam => poam["Security Checks"],
                   (ckl, poam) => new { CKL = ckl, POAM = poam })
           .Where(x => !x.POAM.Any())
           .Select(s => new acasStatusFindingsNotInPOAM
           {
               vulnid = s.CKL.Key.ToString(),
           })
           .ToList();
        }


        public class acasStatusPluginStatus
        {
            public string scan { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasStatusPluginStatus>> acasPluginStatus()
        {
            // The scan date uses a format like "Mon Jan 05 14:03:22 yyyy", and only the first
            // eight characters of the plugin feed are read as yyyyMMdd. The Length check keeps
            // Substring in range. Rows whose dates fail to parse are silently skipped. With the
            // setting at 30 and feed day D, a scan at any time after midnight on D+30 is flagged,
            // because the feed date parses to midnight and the comparison is strict. With a null
            // format provider, day and month names are parsed in the current culture.
            if (Default.ucBusinessRulesNessusPluginDateUse == true)
            {
                string scandateformat = "ddd MMM dd HH:mm:ss yyyy";
                string plugindateformat = "yyyyMMdd";
                int plugindays = Default.ucBusinessRulesNessusPluginDate;
                return _dtNessusFiles.AsEnumerable()
                    .Where(w => w.Field<string>("Scan Date") != null &&
                                w.Field<string>("Plugin Feed") != null &&
                                w.Field<string>("Plugin Feed").Length >= 8 &&
                                DateTime.TryParseExact(w.Field<string>("Scan Date"), scandateformat, null, System.Globalization.DateTimeStyles.None, out DateTime scanDate) &&
                                DateTime.TryParseExact(w.Field<string>("Plugin Feed").Substring(0, 8), plugindateformat, null, System.Globalization.DateTimeStyles.None, out DateTime pluginDate) &&
                                scanDate > pluginDate.AddDays(plugindays))
                    .Select(s => new acasStatusPluginStatus()
                    {
                        scan = s.Field<string>("Filename/Path"),
                    })
                    .ToList();
            }
            else
            {
                return new List<acasStatusPluginStatus>();
            }
        }
        public class acasStatusScanAge
        {
            public string scan { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasStatusScanAge>> acasScanAgeStatus()
        {
            // A scan is flagged when it is older than the configured number of days counted back
            // from the current time, time of day included. Unparsable or null scan dates are not
            // flagged.
            if (Default.ucBusinessRulesNessusAgeUse == true)
            {
                string scandateformat = "ddd MMM dd HH:mm:ss yyyy";
                int scanage = Default.ucBusinessRulesNessusAge;

                return _dtNessusFiles.AsEnumerable()
                   .Where(w => w.Field<string>("Scan Date") != null &&
                               DateTime.TryParseExact(w.Field<string>("Scan Date"), scandateformat, null, System.Globalization.DateTimeStyles.None, out DateTime scanDate) &&
                               scanDate < DateTime.Now.AddDays(-scanage))
                   .Select(s => new acasStatusScanAge()
                   {
                       scan = s.Field<string>("Filename/Path"),
                   })
                   .ToList();
            }
            else
            {
                return new List<acasStatusScanAge>();
            }
        }

        public class acasStatusScanStatusCredentialed
        {
            public string host { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasStatusScanStatusCredentialed>> acasScanStatusCredentialed()
        {
            // Only a "false" value in any letter case is flagged. Any other text, including an
            // empty string, is not.
            return _dtNessusScanStatus.AsEnumerable()
                .Where(w => w.Field<string>("Credentialed").ToLower() == "false")
                .Select(s => new acasStatusScanStatusCredentialed()
                {
                    host = s.Field<string>("Hostname"),
                })
                .ToList();
        }

        public class acasStatusScanStatus
        {
            public string host { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasStatusScanStatus>> acasScanStatus()
        {
            // StartsWith is case-sensitive, so a status such as "good" is reported as a problem.
            return _dtReviewACASstatus.AsEnumerable()
                .Where(w => !w.Field<string>("Scan Status").StartsWith("Good"))
                .Select(s => new acasStatusScanStatus()
                {
                    host = s.Field<string>("Host")
                })
                .ToList();
        }

        public class acasBlankHostname
        {
            public string ip { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasBlankHostname>> acasBlankHostnameStatus()
        {
            // Only an empty string matches. A missing hostname comes back from Field as null,
            // which is not equal to string.Empty, so that host is not listed.
            return _dtNessusScanStatus.AsEnumerable()
                .Where(w => w.Field<string>("Hostname") == string.Empty)
                .Select(s => new acasBlankHostname()
                {
                    ip = s.Field<string>("HostIP"),
                })
                .ToList();
        }


        public class acasAllPorts
        {
            public string scanfilename { get; set; }
        }
        public static async System.Threading.Tasks.Task<IEnumerable<acasAllPorts>> acasAllPortsStatus()
        {
            // Any port range other than the three full-range forms is flagged, including a null
            // value. Grouping by filename lists each scan file once even when several of its rows
            // are flagged.
            if (Default.ucBusinessRulesNessusAllPorts == true)
            {
                return _dtNessusFiles.AsEnumerable()
                    .Where(x => x.Field<string>("Port Range") != "All" && x.Field<string>("Port Range") != "0-65535" && x.Field<string>("Port Range") != "1-65535")
                    .Select(g => new { scanfilename = g.Field<string>("Filename/Path") })
                    .ToList()
                    .AsEnumerable()
                    .GroupBy(g => g.scanfilename)
                    .Select(s => new acasAllPorts
                    {
                        scanfilename = s.Key
                    })
                    .ToList();
            }
            else
            {
                return new List<acasAllPorts>();
            }
        }
    }
}
