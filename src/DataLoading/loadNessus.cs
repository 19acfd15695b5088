using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using ZentaTia.Tours;

namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Loads .nessus scan results and DVL CSV exports into the Nessus tables and, as ACAS rows, into
    /// the findings table.
    /// </summary>
    public class loadNessus
    {
        private const string ACAS = "Assured Compliance Assessment Solution (ACAS)";

        // Raised once per file, after its rows are added or its failure is recorded.
        public event EventHandler nessusLoaded;

        public async Task loadNessusAsync(List<string> files)
        {
            await createNessusTables();
            var nessuserrors = new List<loadCKLs.FileExceptionPair>();

            // A file loaded again replaces the rows it added before.
            foreach (string file in files)
            {
                removeNessusRows(file);
            }

            // Files are read in parallel; their rows are added here, in list order, as each is read.
            var readTasks = files.Select(file => Task.Run(() => readNessusFile(file))).ToList();
            for (int i = 0; i < files.Count; i++)
            {
                try
                {
                    addNessusRows(await readTasks[i], files[i]);
                }
                catch (Exception ex)
                {
                    nessuserrors.Add(new loadCKLs.FileExceptionPair { Filename = files[i], Exception = ex });
                }
                nessusLoaded?.Invoke(this, EventArgs.Empty);
            }

            // Plugins the control map does not list get the default patch or other CCI, then the
            // control columns of every ACAS row are filled from the mapping rows.
            addDefaultControls();
            await loadCKLs.LoadControlData(true);

            await addHostNamesFromTestPlan();
            await addDescriptionsFromTestPlan();

            // if tours are not running, keep the recent-files list and the project file in step
            if (!TourService.SuppressPersistence)
            {
                MRUmanager mruManager = new MRUmanager();
                mruManager.BuildMRUListFromDataTable("ucOpenNessusMRUlist", tablesNessus._dtNessusFiles, "Filename/Path");

                if (Settings.Default.ProjectFileUse)
                {
                    var filenames = tablesNessus._dtNessusFiles.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).ToList();
                    await ProjectFileManager.AddFilesAsync(filenames, projectFile => projectFile.NessusFiles, (projectFile, newFiles) => projectFile.NessusFiles.AddRange(newFiles));
                }
            }

            //update the POA&M Status columns
            await loadPOAMstatus.updatePOAMstatus();

            //alert if there are any errors
            if (nessuserrors.Any())
            {
                DataTable dtErrors = new DataTable();
                dtErrors.Columns.Add("Filename", typeof(string));
                dtErrors.Columns.Add("Exception", typeof(string));
                foreach (var item in nessuserrors)
                {
                    dtErrors.Rows.Add(item.Filename, item.Exception.Message);
                }

                PopupGrid popup = new PopupGrid(dtErrors, "Files Could Not Be Loaded", "The following files could not be loaded.");
                popup.Show();
            }
        }

        private static async Task createNessusTables()
        {
            if (tablesNessus._dtNessusFiles.Columns.Count == 0) { await tablesNessus.createDTnessusfiles(); }
            if (tablesNessus._dtNessusScanStatus.Columns.Count == 0) { await tablesNessus.createDTnessusScanStatus(); }
            if (tablesNessus._dtNessusRequiredPlugins.Columns.Count == 0) { await tablesNessus.createDTnessusRequiredPlugins(); }
            if (tablesNessus._dtNessusSTIGdata.Columns.Count == 0) { await tablesNessus.createDTnessusSTIGdata(); }
        }

        #region reading files

        private class NessusFile
        {
            public string reportname { get; set; }
            public List<NessusHost> hosts { get; set; }
        }

        private class NessusHost
        {
            public string hostname { get; set; }
            public string hostip { get; set; }
            public string hostmac { get; set; }
            public string hostfqdn { get; set; }
            public string hostos { get; set; }
            public string credentialed { get; set; }
            public string scanstart { get; set; }
            public List<NessusItem> items { get; set; }
        }

        private class NessusItem
        {
            public string pluginid { get; set; }
            public string pluginname { get; set; }
            public string severity { get; set; }
            public string stigseverity { get; set; }
            public string port { get; set; }
            public string output { get; set; }
            public string description { get; set; }
            public string synopsis { get; set; }
            public string solution { get; set; }
            public string cve { get; set; }
            public string publicationdate { get; set; }
            public string patchdate { get; set; }
            public bool compliance { get; set; }
        }

        private static NessusFile readNessusFile(string file)
        {
            return Path.GetExtension(file).ToLower() == ".csv" ? readDVL(file) : readNessusXML(file);
        }

        private static NessusFile readNessusXML(string file)
        {
            XDocument xdoc = XDocument.Load(file);
            XNamespace cm = "http://www.nessus.org/cm";
            XElement report = xdoc.Root?.Element("Report");
            if (xdoc.Root?.Name.LocalName != "NessusClientData_v2" || report == null)
            {
                throw new Exception("The file is not a Nessus (NessusClientData_v2) scan result.");
            }

            return new NessusFile
            {
                reportname = report.Attribute("name")?.Value,
                hosts = report.Elements("ReportHost").Select(host =>
                {
                    // The first tag of each name counts.
                    var tags = (host.Element("HostProperties")?.Elements("tag") ?? Enumerable.Empty<XElement>())
                        .Where(t => t.Attribute("name") != null)
                        .GroupBy(t => t.Attribute("name").Value)
                        .ToDictionary(g => g.Key, g => g.First().Value.Trim());
                    string tag(string name) => tags.TryGetValue(name, out string value) && value != "" ? value : null;

                    return new NessusHost
                    {
                        // A host with no name tag keeps a blank name, which the test plan can fill.
                        hostname = tag("hostname") ?? tag("netbios") ?? tag("netbios-name") ?? tag("host-fqdn") ?? "",
                        hostip = tag("host-ip") ?? host.Attribute("name")?.Value,
                        // The MAC tag can list several addresses, one a line; the first is kept.
                        hostmac = tag("mac-address")?.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).First().Trim() ?? "",
                        hostfqdn = tag("host-fqdn") ?? "",
                        hostos = tag("operating-system") ?? "",
                        credentialed = tag("Credentialed_Scan"),
                        scanstart = tag("HOST_START"),
                        items = host.Elements("ReportItem").Select(i => new NessusItem
                        {
                            pluginid = i.Attribute("pluginID")?.Value,
                            pluginname = i.Attribute("pluginName")?.Value,
                            severity = i.Attribute("severity")?.Value,
                            stigseverity = i.Element("stig_severity")?.Value,
                            port = i.Attribute("port")?.Value + "/" + i.Attribute("protocol")?.Value,
                            output = i.Element("plugin_output")?.Value ?? "",
                            description = i.Element("description")?.Value ?? "",
                            synopsis = i.Element("synopsis")?.Value ?? "",
                            solution = i.Element("solution")?.Value ?? "",
                            cve = string.Join(", ", i.Elements("cve").Select(c => c.Value)),
                            publicationdate = i.Element("plugin_publication_date")?.Value,
                            patchdate = i.Element("patch_publication_date")?.Value,
                            // Compliance checks carry cm: elements; checklists are made from them
                            // elsewhere, so they are not findings here.
                            compliance = i.Elements().Any(e => e.Name.Namespace == cm)
                        }).ToList()
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// A DVL is a CSV export of vulnerability details, one row per plugin, host and port. Its
        /// header names the columns; Plugin, Plugin Name, Severity and IP Address are required.
        /// </summary>
        private static NessusFile readDVL(string file)
        {
            DataTable dt = SpreadsheetReader.ReadCsv(file);

            string col(DataRow r, string name) => dt.Columns.Contains(name) && r.Field<string>(name) != "" ? r.Field<string>(name) : null;
            string severity(string s) => s == "Critical" ? "4" : s == "High" ? "3" : s == "Medium" ? "2" : s == "Low" ? "1" : "0";

            return new NessusFile
            {
                reportname = Path.GetFileNameWithoutExtension(file),
                hosts = dt.AsEnumerable().GroupBy(r => r.Field<string>("IP Address")).Select(g =>
                {
                    DataRow first = g.First();
                    // A NetBIOS name is DOMAIN\HOST; the part after the backslash is the host.
                    string netbios = col(first, "NetBIOS Name")?.Split('\\').Last();
                    return new NessusHost
                    {
                        hostname = netbios ?? col(first, "DNS Name") ?? "",
                        hostip = g.Key,
                        hostmac = col(first, "MAC Address") ?? "",
                        hostfqdn = col(first, "DNS Name") ?? "",
                        hostos = "",
                        items = g.Select(r => new NessusItem
                        {
                            pluginid = r.Field<string>("Plugin"),
                            pluginname = r.Field<string>("Plugin Name"),
                            severity = severity(r.Field<string>("Severity")),
                            stigseverity = col(r, "STIG Severity"),
                            port = col(r, "Port") + "/" + col(r, "Protocol")?.ToLower(),
                            output = col(r, "Plugin Text") ?? "",
                            description = col(r, "Description") ?? "",
                            synopsis = col(r, "Synopsis") ?? "",
                            solution = col(r, "Solution") ?? "",
                            cve = col(r, "CVE") ?? "",
                            publicationdate = col(r, "Plugin Publication Date"),
                            patchdate = col(r, "Patch Publication Date")
                        }).ToList()
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// HOST_START pads a single-digit day with a space ("Mon Mar  4 13:05:22 2024"); the scan
        /// date readers parse "ddd MMM dd HH:mm:ss yyyy", so the date is written in that form.
        /// </summary>
        private static string scanDate(string hostStart)
        {
            if (hostStart != null && DateTime.TryParseExact(Regex.Replace(hostStart.Trim(), @"\s+", " "), "ddd MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime start))
            {
                return start.ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
            }
            return hostStart;
        }

        // A "Name : value" line of the scan information plugin (19506); null when it is not there.
        private static string scanInfoValue(string scaninfo, string name)
        {
            Match match = Regex.Match(scaninfo, "^" + name + @"\s*:\s*(.+?)\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[1].Value : null;
        }

        #endregion

        private static void addNessusRows(NessusFile nessusFile, string file)
        {
            // Only the troubleshooting plugins and the plugins traced to STIG items are kept per host.
            var troubleshootingIds = new HashSet<string>(tablesNessus._dtscantroubleshooting.AsEnumerable().Select(r => r.Field<string>("id")));
            var traceabilityIds = new HashSet<string>(tablesNessus._dtnessusSTIGtraceability.AsEnumerable().Select(r => r.Field<string>("pluginid")));

            string scaninfo = nessusFile.hosts.SelectMany(h => h.items).FirstOrDefault(i => i.pluginid == "19506")?.output ?? "";

            lock (tablesNessus._dtNessusFiles)
            {
                tablesNessus._dtNessusFiles.Rows.Add(
                    tablesNessus._dtNessusFiles.Columns["Select"].DefaultValue,
                    tablesNessus._dtNessusFiles.Columns["Remove"].DefaultValue,
                    nessusFile.reportname,
                    scanDate(nessusFile.hosts.Select(h => h.scanstart).FirstOrDefault(s => s != null)),
                    scaninfo.Trim(),
                    scanInfoValue(scaninfo, "Port range"),
                    scanInfoValue(scaninfo, "Plugin feed version"),
                    file);
            }

            foreach (NessusHost host in nessusFile.hosts)
            {
                string hostname = Settings.Default.NessusRemoveFQDN ? CKLfunctions.removeHostnameFQDN(host.hostname) : host.hostname;
                // Without the credential tag, the host's scan information says whether credentialed checks ran.
                string hostscaninfo = host.items.FirstOrDefault(i => i.pluginid == "19506")?.output ?? "";
                string credentialed = host.credentialed ?? (Regex.IsMatch(hostscaninfo, @"Credentialed checks\s*:\s*yes", RegexOptions.IgnoreCase) ? "true" : "false");

                lock (tablesNessus._dtNessusScanStatus)
                {
                    tablesNessus._dtNessusScanStatus.Rows.Add(hostname, host.hostip, host.hostmac, host.hostfqdn, host.hostos, credentialed, file);
                }
                lock (tablesNessus._dtNessusRequiredPlugins)
                {
                    foreach (NessusItem item in host.items.Where(i => troubleshootingIds.Contains(i.pluginid)))
                    {
                        tablesNessus._dtNessusRequiredPlugins.Rows.Add(hostname, host.hostip, host.hostos, item.pluginid, item.pluginname, item.output, file);
                    }
                }
                lock (tablesNessus._dtNessusSTIGdata)
                {
                    foreach (NessusItem item in host.items.Where(i => traceabilityIds.Contains(i.pluginid)))
                    {
                        tablesNessus._dtNessusSTIGdata.Rows.Add(item.pluginid, hostname, item.output, item.description, item.synopsis, file);
                    }
                }

                // One finding per host and plugin; informational results (severity 0) are not findings.
                // A plugin reported on several ports lists each port's output in the details.
                lock (tablesCKL._dtCKL)
                {
                    foreach (var plugin in host.items.Where(i => !i.compliance && i.severity != "0").GroupBy(i => i.pluginid))
                    {
                        NessusItem item = plugin.First();
                        string severity = NessusFunctions.NessusSeverity(item.severity, item.stigseverity);

                        DataRow row = tablesCKL._dtCKL.NewRow();
                        row["Hostname"] = hostname;
                        row["HostIP"] = host.hostip;
                        row["HostMAC"] = host.hostmac;
                        row["HostFQDN"] = host.hostfqdn;
                        row["Web Site or DB Instance"] = "";
                        row["Target Comment"] = "";
                        row["Asset Type"] = "Computing";
                        row["VulnID"] = item.pluginid;
                        row["Severity"] = severity;
                        row["RuleID"] = item.pluginid;
                        row["STIGID"] = item.pluginid;
                        row["Title"] = item.pluginname;
                        row["Discussion"] = item.cve == "" ? item.description : item.description + "\r\n\r\nCVE: " + item.cve;
                        row["Check"] = item.synopsis;
                        row["Fix"] = item.solution;
                        row["Status"] = NessusFunctions.GetNessusStatusbyAge(item.publicationdate, item.patchdate, severity);
                        row["Finding Details"] = string.Join("\r\n\r\n", plugin.Select(p => "Port: " + p.port + "\r\n" + p.output));
                        row["Finding Comments"] = "";
                        // A plugin with a patch date is a missing patch; the control map may replace this CCI.
                        row["CCI"] = item.patchdate != null ? Settings.Default.NessusCCIPatch : Settings.Default.NessusCCIOther;
                        row["Source"] = ACAS;
                        row["Filename"] = file;
                        tablesCKL._dtCKL.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a mapping row with the finding's default CCI for each plugin that has no ACAS mapping
        /// row yet. Removing the ACAS mapping rows before a reload lets changed defaults take effect.
        /// </summary>
        private static void addDefaultControls()
        {
            var mapped = new HashSet<string>(tablesControls._dtCCIRuleIDs.AsEnumerable()
                .Where(w => w.Field<string>("STIGID") == ACAS)
                .Select(r => r.Field<string>("ruleid")));

            DataTable plugins = new DataTable("Plugins");
            plugins.Columns.Add("id", typeof(string));
            plugins.Columns.Add("cci", typeof(string));
            foreach (var plugin in tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Source") == ACAS && !mapped.Contains(w.Field<string>("RuleID")))
                .GroupBy(g => g.Field<string>("RuleID")))
            {
                plugins.Rows.Add(plugin.Key, plugin.First().Field<string>("CCI"));
            }
            loadNessusControls.addNessusControlData(plugins);
        }

        private static void removeNessusRows(string file)
        {
            foreach (DataTable dt in new[] { tablesNessus._dtNessusFiles, tablesNessus._dtNessusScanStatus, tablesNessus._dtNessusRequiredPlugins, tablesNessus._dtNessusSTIGdata })
            {
                lock (dt)
                {
                    foreach (DataRow row in dt.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == file).ToList())
                    {
                        dt.Rows.Remove(row);
                    }
                }
            }
            lock (tablesCKL._dtCKL)
            {
                foreach (DataRow row in tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("Source") == ACAS && r.Field<string>("Filename") == file).ToList())
                {
                    tablesCKL._dtCKL.Rows.Remove(row);
                }
            }
        }

        public static async Task RemoveNessusFile(string file)
        {
            removeNessusRows(file);

            if (!TourService.SuppressPersistence)
            {
                MRUmanager mruManager = new MRUmanager();
                mruManager.RemoveFile("ucOpenNessusMRUlist", file);

                if (Settings.Default.ProjectFileUse)
                {
                    await ProjectFileManager.RemoveFilesAsync(new List<string> { file }, (projectFile, files) => projectFile.NessusFiles.RemoveAll(files.Contains));
                }
            }

            //update poam statuses
            await loadPOAMstatus.updatePOAMstatus();
        }

        public static async Task RemoveAllNessusFiles()
        {
            await ClearAllNessusDataTables();

            if (!TourService.SuppressPersistence)
            {
                MRUmanager mruManager = new MRUmanager();
                mruManager.ClearList("ucOpenNessusMRUlist");

                if (Settings.Default.ProjectFileUse)
                {
                    await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.NessusFiles.Clear());
                }
            }

            //update poam statuses
            await loadPOAMstatus.updatePOAMstatus();
        }

        /// <summary>
        /// Empties the Nessus tables and removes the ACAS rows of the findings table; the ACAS rows of
        /// the control mapping stay, as they come from the control map.
        /// </summary>
        public static async Task ClearAllNessusDataTables()
        {
            tablesNessus._dtNessusFiles.Clear();
            tablesNessus._dtNessusScanStatus.Clear();
            tablesNessus._dtNessusRequiredPlugins.Clear();
            tablesNessus._dtNessusSTIGdata.Clear();

            lock (tablesCKL._dtCKL)
            {
                foreach (DataRow row in tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("Source") == ACAS).ToList())
                {
                    tablesCKL._dtCKL.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// While the option is on, scanned hosts whose IP address is in the test plan take the test
        /// plan's host name.
        /// </summary>
        public static async Task addHostNamesFromTestPlan()
        {
            if (!Settings.Default.NessusAddHostnamesTP || tablesTestPlan._dtTestPlan.Columns.Count == 0)
            {
                return;
            }

            var testplanHosts = tablesTestPlan._dtTestPlan.AsEnumerable()
                .Where(w => !string.IsNullOrEmpty(w.Field<string>("ip")))
                .GroupBy(g => g.Field<string>("ip"))
                .ToDictionary(g => g.Key, g => g.First().Field<string>("Hostname"));

            tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Source") == ACAS)
                .Concat(tablesNessus._dtNessusScanStatus.AsEnumerable())
                .Where(w => w.Field<string>("HostIP") != null && testplanHosts.ContainsKey(w.Field<string>("HostIP")))
                .ToList()
                .ForEach(row => row["Hostname"] = testplanHosts[row.Field<string>("HostIP")]);
        }

        /// <summary>
        /// While the option is on, the ACAS findings take the target comment of their host in the test
        /// plan; host names match without regard to case.
        /// </summary>
        public static async Task addDescriptionsFromTestPlan()
        {
            if (!Settings.Default.ucOpenNessusLoadDescriptions || tablesTestPlan._dtTestPlan.Columns.Count == 0)
            {
                return;
            }

            var comments = tablesTestPlan._dtTestPlan.AsEnumerable()
                .Where(w => !string.IsNullOrEmpty(w.Field<string>("Hostname")))
                .GroupBy(g => g.Field<string>("Hostname").ToLower())
                .ToDictionary(g => g.Key, g => g.First().Field<string>("targetcomment") ?? "");

            tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Source") == ACAS && comments.ContainsKey((w.Field<string>("Hostname") ?? "").ToLower()))
                .ToList()
                .ForEach(row => row["Target Comment"] = comments[row.Field<string>("Hostname").ToLower()]);
        }

        public static async Task removeTestplanCommentsNessus()
        {
            tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Source") == ACAS)
                .ToList()
                .ForEach(row => row["Target Comment"] = "");
        }

        /// <summary>
        /// Loads the embedded Nessus data: which plugins bear on which STIG items (traceability) and
        /// which plugins tell how a scan went (scan troubleshooting), by category.
        /// </summary>
        public static async Task loadNessusSTIGDataTraceability()
        {
            if (tablesNessus._dtnessusSTIGtraceability.Columns.Count == 0)
            {
                await tablesNessus.createDTnessusSTIGtraceability();
            }
            if (tablesNessus._dtscantroubleshooting.Columns.Count == 0)
            {
                await tablesNessus.createDTnessusScantroubleshooting();
            }

            XDocument xdoc = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.NessusSTIGtraceability.xml");
            foreach (XElement item in xdoc.Descendants("traceability").Elements("item"))
            {
                tablesNessus._dtnessusSTIGtraceability.Rows.Add(item.Attribute("pluginid")?.Value, item.Attribute("vulnid")?.Value, item.Attribute("name")?.Value);
            }
            foreach (XElement item in xdoc.Descendants("scantroubleshooting").Elements("item"))
            {
                tablesNessus._dtscantroubleshooting.Rows.Add(item.Attribute("category")?.Value, item.Attribute("id")?.Value);
            }
        }
    }
}
