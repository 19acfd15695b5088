/*
 * Builds a per-host scan status review table from parsed scan data, required-plugin results and an
 * optional test plan. loadACASscanstatus makes sure the shared review table has its columns and
 * empties it. It then runs five steps in a fixed order: one row per distinct host, report fields
 * copied from the matching scan file, a status derived from which of fifteen plugin IDs the host
 * reported, and finally test plan membership and description. Every step reads and writes static
 * DataTables reached through the static imports, and each later step works on the rows
 * loadStatusTable creates. None of the step methods awaits anything, so each finishes its work
 * before returning its task, and the awaits run them strictly in sequence.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Policy;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using static ZentaTia.DataTables.tablesNessus;
using static ZentaTia.DataTables.tablesReview;
using static ZentaTia.DataTables.tablesTestPlan;
using Microsoft.Web.WebView2.Core;
using Telerik.WinControls.UI;

namespace ZentaTia.DataLoading
{
    internal class loadReviewACASstatus
    {

        /// <summary>
        /// The step order matters: scan data and status are matched against rows added by
        /// loadStatusTable, and the two test plan steps overwrite the In Testplan? default written
        /// when each row is added.
        /// </summary>
        public async Task loadACASscanstatus()
        {
            //First make sure that the table schema is available before results can be loaded.
            if(ZentaTia.DataTables.tablesReview._dtReviewACASstatus.Columns.Count == 0)
            {
                // A column count of zero is taken as the sign that the schema has never been
                // built, so creation happens once and later calls reuse it.
                ZentaTia.DataTables.tablesReview.createDTReviewACASstatus();
            }
            
            // Clear removes rows but keeps the columns, so a rerun starts from an empty table
            // instead of adding every host a second time.
            ZentaTia.DataTables.tablesReview._dtReviewACASstatus.Clear();

            await loadStatusTable();
            await loadStatusTableScanData();
            await updateScanStatus();
            await updateTestplanStatus();
            await updateHostDescription();
        }

        /// <summary>
        /// Collapses scan status rows to one entry per distinct Hostname, HostIP and HostOS
        /// combination. MAC, credentialed flag and file path are taken from the first row of each
        /// group in table order. For example, two rows for the same host, IP and OS from two scan
        /// files give one row carrying the first file's path, while the same host seen with a
        /// different OS string gives two rows.
        /// </summary>
        private static async Task loadStatusTable()
        {            
            //Load the status table with unique host entries from the scan status data
            var grouped = _dtNessusScanStatus.AsEnumerable().GroupBy(x => new
                { 
                    Hostname = x.Field<string>("Hostname"),
                    HostIP = x.Field<string>("HostIP"),
                    HostOS = x.Field<string>("HostOS")                    
                } ).Select(g => {
                    return new
                    {
                        Hostname = g.Select(z => z.Field<string>("Hostname")).First(),
                        HostIP = g.Select(z => z.Field<string>("HostIP")).First(),
                        mac = g.Select(z => z.Field<string>("HostMAC")).First(),
                        OS = g.Select(z => z.Field<string>("HostOS")).First(),
                        credentialed = g.Select(z => z.Field<string>("Credentialed")).First(),
                        filename = g.Select(z => z.Field<string>("Filename/Path")).First(),
                    };
             }).ToList();

            _ = _dtReviewACASstatus.Columns["Scan Status"].DefaultValue;
            // Captured once so every new row starts with the column default; updateTestplanStatus
            // later overwrites it on every row.
            var ACASinTestplanDefault = _dtReviewACASstatus.Columns["In Testplan?"].DefaultValue;
            
            //Add data to the table
            foreach (var g in grouped)
            {
                // Values are positional and must follow the column order defined by
                // createDTReviewACASstatus; adding or reordering a column there shifts every value
                // here. The empty strings are left for later steps to fill.
                _dtReviewACASstatus.Rows.Add("Troubleshoot", g.Hostname, g.HostIP, g.mac, g.OS, "", g.credentialed, "", ACASinTestplanDefault, "", "", "", g.filename);
            }
        }

        /// <summary>
        /// Inner join of review rows on Filename against scan files on Filename/Path, copying
        /// report name, scan date and scan info. Rows whose file has no match keep the values they
        /// were added with. If several file rows share a path, each is applied in turn, so the last
        /// one's values remain.
        /// </summary>
        private static async Task loadStatusTableScanData()
        {
            //Load additional fields from scan file data
            var resultsGrouped = from scanStatus in _dtReviewACASstatus.AsEnumerable()
                                 join files in _dtNessusFiles.AsEnumerable() on scanStatus.Field<string>("Filename") equals files.Field<string>("Filename/Path")
                                 select new { ScanStatus = scanStatus, Files = files };

            foreach (var combined in resultsGrouped)
            {
                combined.ScanStatus["Report Name"] = combined.Files["Report Name"];
                combined.ScanStatus["Scan Date"] = combined.Files["Scan Date"];
                combined.ScanStatus["Scan Info"] = combined.Files["Scan Info"];
            }
        }

        /// <summary>
        /// Marks each row Yes or No by whether its Host appears among the test plan hostnames,
        /// ignoring case, so HOST1 matches host1. With an empty test plan every row instead gets No
        /// Testplan Loaded and no lookup is made.
        /// </summary>
        private static async Task updateTestplanStatus()
        {
            //Update in testplan status.
            if (_dtTestPlan.Rows.Count == 0)
            {                
                //Default to "No Testplan Loaded"
                foreach (DataRow records in _dtReviewACASstatus.AsEnumerable())
                {
                    records.SetField<string>("In Testplan?", "No Testplan Loaded");
                }
                return;
            }
            
            // Hostnames are read into a list once; Contains with a comparer then scans it linearly
            // for each review row.
            var testplanHosts = _dtTestPlan.AsEnumerable().Select(row => row.Field<string>("Hostname")).ToList();
            foreach (var row in _dtReviewACASstatus.AsEnumerable())
            {
                string host = row.Field<string>("Host");
                if (testplanHosts.Contains(host, StringComparer.OrdinalIgnoreCase))
                {                    
                    row.SetField<string>("In Testplan?", "Yes");
                }
                else
                {
                    row.SetField<string>("In Testplan?", "No");
                }
            }
        }

        /// <summary>
        /// Copies the targetcomment of the test plan entry with the same hostname into Host
        /// Description. Test plan rows with a null hostname are dropped, and duplicate hostnames
        /// keep only the first row's comment, since ToDictionary throws on a repeated key.
        /// </summary>
        private static async Task updateHostDescription()
        {
            //Update the host descriptions
            if (_dtTestPlan.Rows.Count == 0)
            {
                //Default to blank value
                foreach (DataRow records in _dtReviewACASstatus.AsEnumerable())
                {
                    records.SetField<string>("Host Description", string.Empty);
                }
                return;
            }

            var testplanEntries = _dtTestPlan.AsEnumerable()
                .Where(row => row.Field<string>("Hostname") != null)
                .GroupBy(row => row.Field<string>("Hostname"))
                .ToDictionary(g => g.Key, g => g.First().Field<string>("targetcomment"));
            
            foreach (var row in _dtReviewACASstatus.AsEnumerable())
            {
                string host = row.Field<string>("Host");
                // Unlike updateTestplanStatus, this lookup uses the dictionary's default
                // case-sensitive comparer. A host recorded as HOST1 against a test plan entry
                // host1 gets In Testplan? Yes but keeps its existing description. Unmatched rows
                // are left unchanged rather than blanked.
                if (host != null && testplanEntries.ContainsKey(host))
                {
                    row.SetField<string>("Host Description", testplanEntries[host]);
                }
            }
        }

        /// <summary>
        /// Derives one status per host and IP from which required-plugin IDs were reported. It
        /// writes that status to review rows matched first by hostname, then by IP, and finally
        /// fills any row still blank with a fallback message.
        /// </summary>
        private static async Task updateScanStatus()
        {
            //Update the scan status information
            var networkstatus = (from p in _dtNessusRequiredPlugins.AsEnumerable()
                                 where p.Field<string>("Plugin") == "10919" || p.Field<string>("Plugin") == "11933" || p.Field<string>("Plugin") == "12241" ||
                                 p.Field<string>("Plugin") == "19506" || p.Field<string>("Plugin") == "21745" || p.Field<string>("Plugin") == "22481" ||
                                 p.Field<string>("Plugin") == "22482" || p.Field<string>("Plugin") == "44920" || p.Field<string>("Plugin") == "109142" ||
                                 p.Field<string>("Plugin") == "110385" || p.Field<string>("Plugin") == "110695" || p.Field<string>("Plugin") == "110723" 
                                 || p.Field<string>("Plugin") == "117885" || p.Field<string>("Plugin") == "117886" || p.Field<string>("Plugin") == "117887"
                                 select new
                                {
                                    hostname = p.Field<string>("Hostname"),
                                    hostip = p.Field<string>("HostIP"),
                                    pluginid = p.Field<string>("Plugin"),
                                }).ToList().AsEnumerable().GroupBy(g => new {
                                    hostname = g.hostname,
                                    hostip = g.hostip,
                                }).Select(s => {
                                    var hostname = s.Key.hostname;
                                    var hostip = s.Key.hostip;
                                    var scanstatus = string.Empty;

                                    // Each test below asks whether the group contains a plugin ID;
                                    // since rows were filtered to exact IDs, the Contains
                                    // substring checks act as equality here. Tests run top down,
                                    // and the first failing one picks the message in its else
                                    // branch. For example, 117887 alone fails this test and gives
                                    // Good, Local Checks Enabled. With 117887 and 110385 this test
                                    // passes, and a later test fails with the Error message.
                                    if (!s.Any(v => v.pluginid.Contains("117887")) || s.Any(v => v.pluginid.Contains("21745")) || s.Any(v => v.pluginid.Contains("110385")))
                                    {
                                       // Fails only when 110695 and 117886 are both present and
                                       // 21745 is absent. For example, a host reporting 110695 and
                                       // 117886 gets the Unsupported OS message.
                                       if (!s.Any(v => v.pluginid.Contains("110695")) || !s.Any(v => v.pluginid.Contains("117886")) || s.Any(v => v.pluginid.Contains("21745")))
                                       {
                                            // Fails when 117886 is present without 21745, 110695
                                            // or 110723, so 117886 alone gives the Identification
                                            // Issues message.
                                            if (!s.Any(v => v.pluginid.Contains("117886")) || s.Any(v => v.pluginid.Contains("21745"))
                                                || s.Any(v => v.pluginid.Contains("110695")) || s.Any(v => v.pluginid.Contains("110723")))
                                            {
                                                 // && binds tighter than ||, so this reads: 19506
                                                 // absent, or none of 11933, 12241, 22481, 22482,
                                                 // 44920 and 109142 present. It fails, for example,
                                                 // for 19506 with 11933, giving the fragile device
                                                 // message.
                                                 if (!s.Any(v => v.pluginid.Contains("19506")) || !s.Any(v => v.pluginid.Contains("11933")) && !s.Any(v => v.pluginid.Contains("12241")) && !s.Any(v => v.pluginid.Contains("22481")) && !s.Any(v => v.pluginid.Contains("22482")) && !s.Any(v => v.pluginid.Contains("44920"))
                                                    && !s.Any(v => v.pluginid.Contains("109142")))
                                                    {
                                                        // Reads as 117887 absent, or both 110385 and 117885
                                                        // absent; 117887 with 110385 fails it and gives the
                                                        // Error message.
                                                        if (!s.Any(v => v.pluginid.Contains("117887")) || !s.Any(v => v.pluginid.Contains("110385")) && !s.Any(v => v.pluginid.Contains("117885")))
                                                        {
                                                            // Fails when 21745 is present without any of the
                                                            // fragile-device IDs listed, so 21745 alone gives
                                                            // the Local Checks Failed message.
                                                            if (!s.Any(v => v.pluginid.Contains("21745")) || s.Any(v => v.pluginid.Contains("11933")) || s.Any(v => v.pluginid.Contains("12241")) || s.Any(v => v.pluginid.Contains("22481")) || s.Any(v => v.pluginid.Contains("22482")) || s.Any(v => v.pluginid.Contains("44920"))
                                                            || s.Any(v => v.pluginid.Contains("109142")))
                                                                {
                                                                    // Fails when 110723 and 117886 are present without
                                                                    // 21745 or 110695, giving the Credentials Not
                                                                    // Provided message.
                                                                    if (!s.Any(v => v.pluginid.Contains("110723")) || !s.Any(v => v.pluginid.Contains("117886")) || s.Any(v => v.pluginid.Contains("21745")) || s.Any(v => v.pluginid.Contains("110695")))
                                                                    {
                                                                        // Fails only when 19506 is present and none of the
                                                                        // other listed IDs are, giving the Suspect message.
                                                                        // A host with only 10919 passes every test and gets
                                                                        // Unable to determine scan status.
                                                                        if (!s.Any(v => v.pluginid.Contains("19506")) || s.Any(v => v.pluginid.Contains("11933")) || s.Any(v => v.pluginid.Contains("12241")) || s.Any(v => v.pluginid.Contains("21745")) || s.Any(v => v.pluginid.Contains("22481")) || s.Any(v => v.pluginid.Contains("22482")) || s.Any(v => v.pluginid.Contains("44920"))
                                                                        || s.Any(v => v.pluginid.Contains("109142")) || s.Any(v => v.pluginid.Contains("117886")) || s.Any(v => v.pluginid.Contains("117887")))
                                                                    {                                                       
                                                                            scanstatus = "Unable to determine scan status";
                                                                    }
                                                                    else
                                                                    {
                                                                        scanstatus = "Suspect, Authentication Protocols Not Available or Endpoint Became Unresponsive";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    scanstatus = "Bad, Authentication Capable or Credentials Not Provided";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                scanstatus = "Bad, Local Checks Failed to be Enabled Due to an Error; No Fragile Devices";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            scanstatus = "Error, Local Checks Enabled and Issues Reported";
                                                        }
                                                    } else
                                                    {
                                                        scanstatus = "Good, Local Checks Not Attempted Against Fragile Device";
                                                    }
                                            }
                                            else
                                            {
                                                scanstatus = "Good, Local Checks Support Not Available or Identification Issues Reported";
                                            }
                                       }
                                       else
                                        {
                                            scanstatus = "Good, Local Checks Support Not Available or Unsupported OS";
                                        }
                                    } else
                                    {
                                        scanstatus = "Good, Local Checks Enabled";
                                    }

                                return new {
                                    hostname = hostname,
                                    hostip   = hostip,
                                    scanstatus = scanstatus
                                };

                            }).ToList();

            //Update the scan status in Review ACAS Status table
            //By matching hostname
            (from hosts in _dtReviewACASstatus.AsEnumerable()
             join status in networkstatus.AsEnumerable()
             on hosts.Field<string>("Host")?.ToLower() equals status.hostname?.ToLower()
             where !string.IsNullOrWhiteSpace(status.hostname)
             select new
             {
                 // Hostnames are compared in lower case, and status groups with a blank hostname
                 // are excluded here, so they can only be applied by IP below. When several groups
                 // share a hostname, ForEach applies them in order and the last one's status
                 // remains.
                 HOSTS = hosts,
                 STATUS = status
             }).ToList().ForEach(row => row.HOSTS["Scan Status"] = row.STATUS.scanstatus);
            //By matching IP address
            (from hosts in _dtReviewACASstatus.AsEnumerable()
             join status in networkstatus.AsEnumerable()
             on hosts.Field<string>("HostIP") equals status.hostip?.ToString()
             where string.IsNullOrWhiteSpace(hosts.Field<string>("Scan Status"))
             select new
             {
                 // The IP pass fills only rows whose Scan Status is still null or whitespace, so a
                 // status already set by hostname is never replaced.
                 HOSTS = hosts,
                 STATUS = status
             }).ToList().ForEach(row => row.HOSTS["Scan Status"] = row.STATUS.scanstatus);
            //Update remaining blank entries
             _dtReviewACASstatus.AsEnumerable()
            .Where(w => string.IsNullOrWhiteSpace(w.Field<string>("Scan Status")))
            .ToList()
            .ForEach(row => row.
            SetField<string>("Scan Status", "Unable to determine scan status, plugins not available"));
        }
    }
}
