using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Windows.Forms;

namespace ZentaTia.DataLoading
{
    internal class loadTestplan
    {
        public static async Task<bool> LoadTestplanXMLFile(string filepath)
        {
            // Order matters: the plan table and exceptions must be filled before the scan
            // hostname, description and status steps that read them, and the MAC/IP hostname fill
            // runs last so it only fills names still empty.
            if (!await loadTestPlanDT(filepath)) return false;
            await loadExceptions(filepath);
            await loadNessus.addHostNamesFromTestPlan();
            await loadNessus.addDescriptionsFromTestPlan();
            await loadCKLstatus.loadTestplanStatus();
            await updateNessusHostnames();
            return true;
        }
        public static async Task<bool> loadTestPlanDT(string testplan)
        {
            // Start of function
            if (testplan == "") { return false; }
            // The table schema is built once on first use; later loads reuse the columns and only
            // drop the rows.
            if (DataTables.tablesTestPlan._dtTestPlan.Columns.Count == 0) { await DataTables.tablesTestPlan.createDTtestplan(); } // Check if the template table exists, if not create it
            DataTables.tablesTestPlan._dtTestPlan.Clear(); // Clear any data that is in the existing data table
            XDocument doc;
            try { doc = XDocument.Load(testplan); }
            catch
            {
                // DefaultDesktopOnly puts the box on the active desktop even when the form is not
                // in front.
                MessageBox.Show("Unable to load test plan " + testplan, "Unable to Load Test Plan", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                // Clearing the stored path stops the same unreadable file from being reopened on
                // the next start.
                Properties.Settings.Default.ucTestPlanCurrPlan = string.Empty;                                      // Clear the saved test plan path
                Properties.Settings.Default.Save();
                return false;
            }
            var results = (from c in doc.Descendants("host").Elements("stig").AsEnumerable()
                           select new
                           {
                               // Position of this checklist among its siblings under the same host
                               // element, so the first checklist of each host gets 0 and the third
                               // gets 2; hostinfo and other non-checklist siblings that come first
                               // are counted too.
                               nodenumber = c.ElementsBeforeSelf().Count(),
                               host = c.Parent?.Attribute("name")?.Value,
                               hostip = c.Parent?.Element("hostinfo")?.Element("ip")?.Value,
                               hostmac = c.Parent.Element("hostinfo")?.Element("mac")?.Value,
                               hostfqdn = c.Parent.Element("hostinfo")?.Element("fqdn")?.Value,
                               hostcomment = c.Parent.Element("hostinfo")?.Element("targetcomment")?.Value,
                               hosttype = c.Parent.Element("hostinfo")?.Element("assettype")?.Value,
                               hostos = c.Parent.Element("hostinfo")?.Element("os")?.Value,
                               hostman = c.Parent.Element("hostinfo")?.Element("manufacturer")?.Value,
                               hostmodel = c.Parent.Element("hostinfo")?.Element("model")?.Value,
                               hostfirmware = c.Parent.Element("hostinfo")?.Element("firmware")?.Value,
                               hostia = c.Parent.Element("hostinfo")?.Element("iaenabled")?.Value,
                               hostnsa = c.Parent.Element("hostinfo")?.Element("nsa")?.Value,
                               hostvirtual = c.Parent.Element("hostinfo")?.Element("virtual")?.Value,
                               title = c.Value,
                               version = c.Attribute("version")?.Value,
                               release = c.Attribute("release")?.Value,
                               stigid = c.Attribute("id")?.Value,
                               hostwebordb = c.Attribute("webordb")?.Value,
                               hostsite = c.Attribute("site")?.Value,
                               hostinstance = c.Attribute("instance")?.Value
                           }).ToList();

            foreach (var datum in results)
            { 
                // Values are passed by position, so their order must match the column order built
                // by createDTtestplan; adding or moving a column there means changing this list to
                // match.
                DataTables.tablesTestPlan._dtTestPlan.Rows.Add(
                    // Selected
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Select"].DefaultValue,
                    // Remove checkbox "Remove"
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Remove"].DefaultValue,
                    // Edit Host
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Edit Host"].DefaultValue,
                    // Test Result Loaded
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Test Result Loaded"].DefaultValue,
                    // Update Available
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Updated Version Available"].DefaultValue,
                    // Host Mismatch
                    DataTables.tablesTestPlan._dtTestPlan.Columns["Host Info Mismatch"].DefaultValue,
                    // Node Number
                    datum.nodenumber,
                    // Hostname
                    datum.host,
                    // Host IP Address
                    datum.hostip,
                    // Host MAC Address
                    datum.hostmac,
                    // Fully Qualified Domain Name
                    datum.hostfqdn,
                    // Web/Database
                    datum.hostwebordb,
                    // Site Name
                    datum.hostsite,
                    // Instance Name
                    datum.hostinstance,
                    // Host Comment
                    datum.hostcomment,
                    // Host Type
                    datum.hosttype,
                    // STIG Name
                    datum.title,
                    // STIG Version
                    datum.version,
                    // STIG Release
                    datum.release,
                    // STIG ID
                    datum.stigid,
                    // Host OS
                    datum.hostos,
                    // Host Manufacturer
                    datum.hostman,
                    //Host Model
                    datum.hostmodel,
                    // Host Host Firmware Version
                    datum.hostfirmware,
                    // Host Info System Defense IA Enabled
                    datum.hostia,
                    // Host Info System NSA Certified
                    datum.hostnsa,
                    // Host System is Virtual
                    datum.hostvirtual
                    );
            }
            // These status checks compare the freshly loaded plan rows against other tables, so
            // they must follow the row fill.
            await loadTestplanstatus.checkHostInfo();
            await loadTestplanstatus.cklLoaded();
            await loadTestplanstatus.updatedSTIG();
            await loadTestplanstatus.updatedSCAP();
            return true;
        }
        public static async Task updateNessusHostnames()
        {
            // ACAS
            // Check dt for instances of ACAS Scan that do not have a hostname, but do have a MAC address
            if (Properties.Settings.Default.ucTestplanUpdateNessusHostname == true)
            {
                // Join on MAC: a scan row matching several plan rows with the same MAC (one per
                // checklist of that host) gets Hostname written once per match, and since those
                // plan rows share a host the last write gives the same result.
                var results = DataTables.tablesCKL._dtCKL.AsEnumerable()
                    .Where(w => w.Field<string>("Source") == "Assured Compliance Assessment Solution (ACAS)" &&
                                w.Field<string>("Hostname") == "" &&
                                w.Field<string>("HostMAC") != "") // Get rows with this condition
                    .Join(
                        DataTables.tablesTestPlan._dtTestPlan.AsEnumerable(), // Inner List
                        acas => acas["HostMAC"], // Selector
                        tp => tp["mac"], // Selector
                        (acas, tp) => new { ACAS = acas, TP = tp }) // Result
                    .ToList(); // Convert to List
                // Rows are collected with ToList before writing, so changing Hostname does not
                // disturb the enumeration of the Where filter that reads it.
                results.ForEach(host =>
                {
                    host.ACAS["Hostname"] = host.TP["Hostname"];
                });
                
            }
            // Check dt for instances of ACAS Scan that do not have a hostname, but do have an IP address
            if (Properties.Settings.Default.ucTestplanUpdateNessusHostname == true)
            {
                // This pass only sees rows the MAC pass left with an empty Hostname, so a MAC
                // match takes priority over an IP match.
                var results = DataTables.tablesCKL._dtCKL.AsEnumerable()
                    .Where(w => w.Field<string>("Source") == "Assured Compliance Assessment Solution (ACAS)" &&
                                w.Field<string>("Hostname") == "" &&
                                w.Field<string>("HostIP") != "") // Get rows with this condition
                    .Join(
                        DataTables.tablesTestPlan._dtTestPlan.AsEnumerable(), // Inner List
                        acas => acas["HostIP"], // Selector
                        tp => tp["ip"], // Selector
                        (acas, tp) => new { ACAS = acas, TP = tp }) // Result
                    .ToList(); // Convert to List
                results.ForEach(host =>
                {
                    host.ACAS["Hostname"] = host.TP["Hostname"];
                });
                
            }
        }
        /// <summary>
        /// The same file is parsed a second time here; an empty path skips both loads, leaving the
        /// tables as they were.
        /// </summary>
        public static async Task loadExceptions(string testplan)
        {
            // Start of function
            if (testplan == "") { return; }
            if (DataTables.tablesTestPlan._dtExceptions.Columns.Count == 0) { await DataTables.tablesTestPlan.createDTexceptions(); } // Check if the template table exists, if not create it
            DataTables.tablesTestPlan._dtExceptions.Clear(); // Clear any data that is in the existing data table
            XDocument doc;
            try { doc = XDocument.Load(testplan); }
            catch
            {
                // Unlike the plan load, this failure leaves the saved plan path in place.
                MessageBox.Show("Unable to load test plan " + testplan, "Unable to Load Test Plan");
                return;
            }
            // Exceptions are read from anywhere in the document, not just under a host, so each
            // one applies by id to every loaded result with that VulnID.
            var results = (from c in doc.Descendants("exception").AsEnumerable()
                           select new
                           {
                               id = c.Attribute("id")?.Value,
                               type = c.Attribute("type")?.Value,
                               comment = c.Element("comment")?.Value
                           }).ToList();
            // Missing attributes or comment become null cells rather than empty strings.
            foreach (var datum in results) { DataTables.tablesTestPlan._dtExceptions.Rows.Add(datum.id, datum.type, datum.comment); }
            await addExceptionDataToCKLdata();
        }
        /// <summary>
        /// Exception data is reset on every result and then re-applied, so results whose id left
        /// the plan lose their old exception; it returns early until the results table has
        /// columns.
        /// </summary>
        public static async Task addExceptionDataToCKLdata()
        {
            if (DataTables.tablesCKL._dtCKL.Columns.Count == 0) { return; }
            // Locks the results table so other code locking on it cannot change rows between the
            // reset and the join.
            lock (DataTables.tablesCKL._dtCKL)
            {
                // Reset Existing Exception Data
                DataTables.tablesCKL._dtCKL.AsEnumerable().ToList().ForEach(rowitem =>
                {
                    rowitem["Exception Type"] = ""; // Exception Type
                    rowitem["Exception Comment"] = ""; // Exception Comment
                });
                // Update DT
                var results = DataTables.tablesCKL._dtCKL?
                    .AsEnumerable()
                    .Join(
                      DataTables.tablesTestPlan._dtExceptions.AsEnumerable(), // Inner List
                      vulns => vulns.Field<string>("VulnID"), // Selector
                      plans => plans.Field<string>("id"), // Selector
                      (vulns, plans) => new { VULNS = vulns, PLANS = plans }) // Result
                      .ToList();
                // If an id is listed more than once in the plan, the last matching exception wins
                // for that result.
                results?.ForEach(row =>
                {
                    row.VULNS["Exception Type"] = row.PLANS.Field<string>("type");
                    row.VULNS["Exception Comment"] = row.PLANS.Field<string>("comment");
                });
            }
        }
    }
}
