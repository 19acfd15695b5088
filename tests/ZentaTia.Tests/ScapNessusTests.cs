using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Xunit;
using ZentaTia.ChecklistActions;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.Helpers;
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    /// <summary>
    /// SCAP results, the STIG, revision and SCAP libraries and Nessus/ACAS scans,
    /// through the pages or the services the pages call, after the program's start-up tasks.
    /// </summary>
    // The program's tables are static: these tests share the collection of the other program tests
    // so none runs beside them.
    [Collection("Files")]
    public class ScapNessusTests
    {
        const string ACAS = "Assured Compliance Assessment Solution (ACAS)";
        const string SampleStig = "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml";

        #region helpers

        static readonly object gate = new object();
        static Task started;

        // The start-up tasks run once per process, with the program's data folder in a folder of
        // this test run, so the library folders hold only what the tests put there.
        static Task Start()
        {
            lock (gate)
            {
                return started ?? (started = StartOnce());
            }
        }

        static async Task StartOnce()
        {
            // Pages are built on the test's thread, which runs no message loop; their awaits must
            // not be sent back to it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "ZentaTia.Tests.ScapNessus." + Process.GetCurrentProcess().Id));
            Settings.Default.ProjectFileUse = false;
            if (tablesCKL._dtCKL.Columns.Count == 0)
            {
                await ApplicationStartup.ApplicationStartupTasks();
            }
            Directory.CreateDirectory(loadSTIGlibrary.stigLibraryFilePath());
            Directory.CreateDirectory(loadSTIGlibrary.stigRevisionFilePath());
            Directory.CreateDirectory(loadSCAPlibrary.scapLibraryFilepath());
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                await tablesCKL.createDTfiles();
            }
        }

        static string Data(string name)
        {
            string path = FilesEnv.Data("ScapNessus", name);
            if (!File.Exists(path))
            {
                path = FilesEnv.Data("Checklists", name);
            }
            return path;
        }

        /// <summary>
        /// Runs the action and answers every message box it shows; returns "caption: text" of each.
        /// </summary>
        static async Task<List<string>> Messages(Func<Task> act)
        {
            using (var dialogs = new Dialogs())
            {
                await act();
                return dialogs.Captioned;
            }
        }

        static void NessusRules()
        {
            Settings.Default.ucBusinessRulesSeverity = false;
            Settings.Default.ucBusinessRulesNessusSTIGseverity = true;
            Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue = false;
            Settings.Default.ucBusinessRulesNessusCritical = false;
            Settings.Default.ucBusinessRulesNessusPublicationDateUse = false;
            Settings.Default.NessusRemoveFQDN = true;
            Settings.Default.NessusAddHostnamesTP = false;
            Settings.Default.ucOpenNessusLoadDescriptions = false;
            Settings.Default.NessusCCIPatch = "CCI-002605";
            Settings.Default.NessusCCIOther = "CCI-000366";
        }

        static List<DataRow> AcasRows(string host = null)
        {
            return tablesCKL._dtCKL.AsEnumerable()
                .Where(r => r.Field<string>("Source") == ACAS && (host == null || r.Field<string>("Hostname") == host))
                .ToList();
        }

        // The sample STIG alone in the library, loaded as the start-up does.
        static async Task LibraryWithSampleStig()
        {
            string lib = loadSTIGlibrary.stigLibraryFilePath();
            foreach (string f in Directory.GetFiles(lib, "*.xml"))
            {
                File.Delete(f);
            }
            File.Copy(Data(SampleStig), lib + SampleStig, true);
            tablesSTIGLibrary._dtSTIGS.Clear();
            ucSTIGLib.dtBadFile.Clear();
            await new loadSTIGlibrary().loadSTIGLibraryAsync();
        }

        static string VulnStatus(string ckl, string ruleVersion)
        {
            return XDocument.Load(ckl).Descendants("VULN")
                .Where(v => v.Elements("STIG_DATA").Any(s => s.Element("VULN_ATTRIBUTE")?.Value == "Rule_Ver" && s.Element("ATTRIBUTE_DATA")?.Value == ruleVersion))
                .Select(v => v.Element("STATUS")?.Value).FirstOrDefault();
        }

        #endregion

        #region SCAP results

        [Fact]
        public async Task ResultsPageLoadsResultFilesAndRefusesBenchmarks()
        {
            await Start();
            await loadSCAPresult.removeAllSCAP();
            var page = new ucSCAPresult();

            var messages = await Messages(() => (Task)FilesEnv.Call(page, "loadSCAPfiles", new List<string> { Data("Sample_OS_ws01_XCCDF-Results.xml"), Data("U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml") }));

            Assert.Contains(messages, m => m.StartsWith("Some Files Were Not Loaded") && m.Contains("is a SCAP Benchmark file. Load it on the SCAP Benchmark library tab."));
            DataRow row = Assert.Single(tablesSCAPresult._dtSCAPresultFiles.AsEnumerable());
            Assert.Equal("ws01", row["Hostname"]);
            Assert.Equal("10.0.0.10; 127.0.0.1", row["HostIP"]);
            Assert.Equal("ws01.example.mil", row["HostFQDN"]);
            Assert.Equal("scap_mil.disa.stig_comp_U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark", row["SCAPID"]);
            Assert.Equal("No", row["In Testplan?"]);
        }

        [Fact]
        public async Task CreatesChecklistFromScapResultWithLibraryStig()
        {
            await Start();
            await LibraryWithSampleStig();
            string outDir = FilesEnv.NewDir();
            var config = new scapToCKLService.SCAPtoCKLConfig
            {
                RemoveLocalHostInformation = true,
                RemoveFQDN = true,
                UseScapInformation = false,
                NewCKLLocation = outDir,
                FileType = ".ckl"
            };
            var files = new Dictionary<string, scapToCKLService.SCAPInfo>
            {
                { Data("Sample_OS_ws01_XCCDF-Results.xml"), new scapToCKLService.SCAPInfo { ID = 9001, ReleaseDate = new DateTime(2024, 1, 24) } }
            };

            await new scapToCKLService().CreateCKLfromSCAPAsync(files, config);

            string ckl = Assert.Single(Directory.GetFiles(outDir, "*.ckl"));
            XElement asset = XDocument.Load(ckl).Root.Element("ASSET");
            Assert.Equal("ws01", asset.Element("HOST_NAME").Value);
            Assert.Equal("10.0.0.10", asset.Element("HOST_IP").Value);
            Assert.Equal("NotAFinding", VulnStatus(ckl, "SOS-00-000010"));
            Assert.Equal("Open", VulnStatus(ckl, "SOS-00-000020"));
        }

        [Fact]
        public async Task CreateWithoutAValidSaveFolderGetsTheCodesMessage()
        {
            await Start();
            var page = new ucSCAPtoCKL();

            var messages = await Messages(async () => FilesEnv.Call(page, "ubtnCreateCKL_Click", null, EventArgs.Empty));

            Assert.Contains(messages, m => m.Contains("Directory specified for saving CKLs does not exist."));
        }

        // On a fresh start the file-type box holds the setting's default, which must be a type the page offers.
        [Fact]
        public void FileTypeOnAFreshStartIsOneThePageOffers() => FilesEnv.Ui(async () =>
        {
            await Start();
            Settings.Default.ucUpdateCKLverFiletype = (string)Settings.Default.Properties["ucUpdateCKLverFiletype"].DefaultValue;

            var page = await FilesEnv.Page<ucSCAPtoCKL>(await FilesEnv.MainWindow(), "SCAPtoChecklist");

            Assert.Equal(".ckl", FilesEnv.Get<Infragistics.Win.UltraWinGrid.UltraCombo>(page, "ucmboFileType").Value);
        });

        // The scan is of host ws01; the checklist of host ws0, the newer file, is another host's and stays as it was.
        [Fact]
        public async Task UpdatesLoadedChecklistWithScapResultAndReloadsIt()
        {
            await Start();
            await LibraryWithSampleStig();
            string dir = FilesEnv.NewDir();
            string ckl = Path.Combine(dir, "ws01_Sample_OS_STIG.ckl");
            string other = Path.Combine(dir, "ws0_Sample_OS_STIG.ckl");
            CKLfunctions.TransformCKL(loadSTIGlibrary.stigLibraryFilePath() + SampleStig, ckl, CreateCKL.cklXSLT());
            CKLfunctions.TransformCKL(loadSTIGlibrary.stigLibraryFilePath() + SampleStig, other, CreateCKL.cklXSLT());
            await new editCKL().EditCKLHost(ckl, ucSTIGLib.ConvertHostInfoToDictionary(new ucSTIGLib.HostInfo { Hostname = "ws01", IP = "", MAC = "", FQDN = "" }));
            await new editCKL().EditCKLHost(other, ucSTIGLib.ConvertHostInfoToDictionary(new ucSTIGLib.HostInfo { Hostname = "ws0", IP = "", MAC = "", FQDN = "" }));
            File.SetLastWriteTime(ckl, DateTime.Now.AddHours(-1));
            string before = VulnStatus(other, "SOS-00-000020");
            await loadCKLs.removeAllCKLs();
            await new loadCKLs().loadCKLsAsync(new List<string> { ckl, other });
            var config = new updateCKLwithSCAPService.SCAPtoUpdateCKLConfig
            {
                UpdateHostInformation = true,
                FindingDetailsOpen = "",
                FindingDetailsClosed = "",
                CommentsOpen = "",
                CommentsClosed = ""
            };

            await new updateCKLwithSCAPService().UpdateCKLfromSCAPAsync(new List<string> { Data("Sample_OS_ws01_XCCDF-Results.xml") }, config);

            Assert.Equal("Open", VulnStatus(ckl, "SOS-00-000020"));
            Assert.Equal("10.0.0.10; 127.0.0.1", XDocument.Load(ckl).Root.Element("ASSET").Element("HOST_IP").Value);
            DataRow reloaded = tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("Filename") == ckl && r.Field<string>("STIGID") == "SOS-00-000020");
            Assert.Equal("Open", reloaded["Status"]);
            Assert.Equal(before, VulnStatus(other, "SOS-00-000020"));
        }

        // With only host ws0's checklist loaded, the update page finds none for the scan of host ws01.
        [Fact]
        public void UpdatePageFindsNoChecklistForAScanWhenOnlyAHostWhoseNameIsAPrefixIsLoaded() => FilesEnv.Ui(async () =>
        {
            await Start();
            var form = await FilesEnv.MainWindow();
            await LibraryWithSampleStig();
            string other = Path.Combine(FilesEnv.NewDir(), "ws0_Sample_OS_STIG.ckl");
            CKLfunctions.TransformCKL(loadSTIGlibrary.stigLibraryFilePath() + SampleStig, other, CreateCKL.cklXSLT());
            await new editCKL().EditCKLHost(other, ucSTIGLib.ConvertHostInfoToDictionary(new ucSTIGLib.HostInfo { Hostname = "ws0", IP = "", MAC = "", FQDN = "" }));
            await loadCKLs.removeAllCKLs();
            await new loadCKLs().loadCKLsAsync(new List<string> { other });
            var page = await FilesEnv.Page<ucUpdateCKLwithSCAP>(form, "UpdateWithSCAP");

            await (Task)FilesEnv.Call(page, "loadSCAPfiles", new List<string> { Data("Sample_OS_ws01_XCCDF-Results.xml") });

            DataRow scan = FilesEnv.Field<DataTable>(page, "dtscap").AsEnumerable().Single(r => r.Field<string>("Filename/Path") == Data("Sample_OS_ws01_XCCDF-Results.xml"));
            Assert.Equal("No", scan["Found matching CKL?"]);
            Assert.Equal("No", FilesEnv.Field<DataTable>(page, "dtFiles").AsEnumerable().Single(r => r.Field<string>("Filename/Path") == other)["SCAP Result Available?"]);
        });

        // Choosing the scan's benchmark in the override popup narrows its checklist grid to that benchmark's
        // checklists, also when the first of them was moved away after it was loaded.
        [Fact]
        public void OverridePopupNarrowsTheChecklistsWhenTheChosenFileIsGone() => FilesEnv.Ui(async () =>
        {
            await Start();
            var form = await FilesEnv.MainWindow();
            await LibraryWithSampleStig();
            string dir = FilesEnv.NewDir();
            string ckl = Path.Combine(dir, "ws01_Sample_OS_STIG.ckl");
            CKLfunctions.TransformCKL(loadSTIGlibrary.stigLibraryFilePath() + SampleStig, ckl, CreateCKL.cklXSLT());
            int id = (int)new ReadSCAP().GetSCAPSTIGInfo(XDocument.Load(Data("Sample_OS_ws01_XCCDF-Results.xml"))).Result["idnum"];
            string other = Path.Combine(dir, "ws02_Other_STIG.ckl");
            File.WriteAllText(other, File.ReadAllText(ckl).Replace("<ATTRIBUTE_DATA>" + id + "</ATTRIBUTE_DATA>", "<ATTRIBUTE_DATA>" + (id + 1) + "</ATTRIBUTE_DATA>"));
            await loadCKLs.removeAllCKLs();
            await new loadCKLs().loadCKLsAsync(new List<string> { ckl, other });
            File.Delete(ckl);
            var page = await FilesEnv.Page<ucUpdateCKLwithSCAP>(form, "UpdateWithSCAP");
            await (Task)FilesEnv.Call(page, "loadSCAPfiles", new List<string> { Data("Sample_OS_ws01_XCCDF-Results.xml") });
            int shown = 0;

            Task done = FilesEnv.Modal<PopupOverrideUpdateCKLwithSCAP>(async p =>
            {
                FilesEnv.Field<Infragistics.Win.UltraWinGrid.UltraCombo>(p, "ucmboSCAP").Value = id;
                FilesEnv.Field<Infragistics.Win.UltraWinGrid.UltraCombo>(p, "ucmboCKL").Value = id;
                await Task.Delay(200);
                shown = FilesEnv.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(p, "ugCKLs").Rows.Count;
            });
            FilesEnv.Click(page, "ubtnOverride_Click");
            await done;

            Assert.Equal(2, tablesCKL._dtFiles.Rows.Count);
            Assert.Equal(1, shown);
        });

        [Fact]
        public async Task UpdateWithNoScapLoadedGetsTheCodesMessage()
        {
            await Start();
            var page = new ucUpdateCKLwithSCAP();

            var messages = await Messages(async () => FilesEnv.Call(page, "ubtnUpdateCKLs_Click", null, EventArgs.Empty));

            Assert.Contains("No SCAP Files Loaded: No SCAP files loaded. Load some SCAP files to update CKLs", messages);
        }

        #endregion

        #region Nessus / ACAS

        [Fact]
        public async Task LoadsNessusScanAndDvlIntoScanTablesAndAcasFindings()
        {
            await Start();
            NessusRules();
            await loadNessus.RemoveAllNessusFiles();
            var loader = new loadNessus();
            int loaded = 0;
            loader.nessusLoaded += (s, e) => loaded++;

            await loader.loadNessusAsync(new List<string> { Data("sample.nessus"), Data("sample_dvl.csv") });

            Assert.Equal(2, loaded);
            DataRow scan = tablesNessus._dtNessusFiles.AsEnumerable().Single(r => r.Field<string>("Filename/Path") == Data("sample.nessus"));
            Assert.Equal("Sample Network Scan", scan["Report Name"]);
            Assert.Equal("Mon Mar 04 13:05:22 2024", scan["Scan Date"]);
            Assert.Equal("all", scan["Port Range"]);
            Assert.Equal("202402250000", scan["Plugin Feed"]);

            DataRow ws01 = tablesNessus._dtNessusScanStatus.AsEnumerable().Single(r => r.Field<string>("HostIP") == "10.0.0.10");
            Assert.Equal("ws01", ws01["Hostname"]);
            Assert.Equal("00:50:56:aa:bb:01", ws01["HostMAC"]);
            Assert.Equal("true", ws01["Credentialed"]);
            DataRow noName = tablesNessus._dtNessusScanStatus.AsEnumerable().Single(r => r.Field<string>("HostIP") == "10.0.0.20");
            Assert.Equal("", noName["Hostname"]);
            Assert.Equal("false", noName["Credentialed"]);

            // Informational and compliance results are no findings; one row per host and plugin.
            Assert.Equal(new[] { "57608", "900001" }, AcasRows("ws01").Select(r => r.Field<string>("VulnID")).OrderBy(v => v));
            DataRow smb = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "57608");
            Assert.Equal("Moderate", smb["Severity"]);
            Assert.Equal("Open", smb["Status"]);
            Assert.Contains("Port: 445/tcp", smb.Field<string>("Finding Details"));
            Assert.Contains("Port: 139/tcp", smb.Field<string>("Finding Details"));
            DataRow patch = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "900001");
            Assert.Equal("High", patch["Severity"]);
            Assert.Contains("CVE: CVE-2024-21338, CVE-2024-21351", patch.Field<string>("Discussion"));
            Assert.Equal("Low", Assert.Single(AcasRows("")).Field<string>("Severity"));
            DataRow dvl = Assert.Single(AcasRows("SRV30"));
            Assert.Equal("Moderate", dvl["Severity"]);
            Assert.Equal("10.0.0.30", dvl["HostIP"]);

            Assert.Equal(new[] { "110723", "117886", "117887", "19506", "19506", "19506" }, tablesNessus._dtNessusRequiredPlugins.AsEnumerable().Select(r => r.Field<string>("Plugin")).OrderBy(p => p));
            Assert.Equal("16193", Assert.Single(tablesNessus._dtNessusSTIGdata.AsEnumerable()).Field<string>("PluginID"));
        }

        [Fact]
        public async Task UnreadableScanIsReportedAndAddsNothing()
        {
            await Start();
            NessusRules();
            await loadNessus.RemoveAllNessusFiles();
            string bad = Path.Combine(FilesEnv.NewDir(), "broken.nessus");
            File.WriteAllText(bad, "<NessusClientData_v2><Report name='x'>");
            var loader = new loadNessus();
            int loaded = 0;
            loader.nessusLoaded += (s, e) => loaded++;

            await loader.loadNessusAsync(new List<string> { bad });

            Assert.Equal(1, loaded);
            Assert.Empty(tablesNessus._dtNessusFiles.AsEnumerable());
            Assert.Empty(AcasRows());
            Form popup = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Files Could Not Be Loaded");
            popup.Close();
        }

        [Fact]
        public async Task RemovingAScanRemovesItsFindingsOnly()
        {
            await Start();
            NessusRules();
            await loadNessus.RemoveAllNessusFiles();
            await new loadNessus().loadNessusAsync(new List<string> { Data("sample.nessus"), Data("sample_dvl.csv") });

            await loadNessus.RemoveNessusFile(Data("sample.nessus"));

            Assert.Equal(Data("sample_dvl.csv"), Assert.Single(tablesNessus._dtNessusFiles.AsEnumerable()).Field<string>("Filename/Path"));
            Assert.All(AcasRows(), r => Assert.Equal(Data("sample_dvl.csv"), r.Field<string>("Filename")));
            Assert.All(tablesNessus._dtNessusScanStatus.AsEnumerable(), r => Assert.Equal("10.0.0.30", r.Field<string>("HostIP")));
        }

        [Fact]
        public async Task TestPlanNamesUnnamedHostsAndDescribesScannedHosts()
        {
            await Start();
            NessusRules();
            Settings.Default.ucTestplanUpdateNessusHostname = true;
            Settings.Default.ucOpenNessusLoadDescriptions = true;
            await loadNessus.RemoveAllNessusFiles();
            await new loadNessus().loadNessusAsync(new List<string> { Data("sample.nessus") });

            await loadTestplan.LoadTestplanXMLFile(Data("Sample_Testplan.tpln"));

            // The plan's host fill runs last, after the descriptions, and names only the findings.
            DataRow finding = Assert.Single(AcasRows("lnx20"));
            Assert.Equal("10.0.0.20", finding["HostIP"]);
            Assert.Equal("", finding["Target Comment"]);
            Assert.Equal("", tablesNessus._dtNessusScanStatus.AsEnumerable().Single(r => r.Field<string>("HostIP") == "10.0.0.20")["Hostname"]);

            Settings.Default.NessusAddHostnamesTP = true;
            await loadNessus.addHostNamesFromTestPlan();
            await loadNessus.addDescriptionsFromTestPlan();

            Assert.Equal("lnx20", tablesNessus._dtNessusScanStatus.AsEnumerable().Single(r => r.Field<string>("HostIP") == "10.0.0.20")["Hostname"]);
            Assert.Equal("Build server", finding["Target Comment"]);
            await loadNessus.removeTestplanCommentsNessus();
            Assert.Equal("", finding["Target Comment"]);
            Settings.Default.ucTestplanUpdateNessusHostname = false;
            tablesTestPlan._dtTestPlan.Clear();
            NessusRules();
        }

        [Fact]
        public async Task ControlMapSetsPluginCcisAndDefaultsCoverTheRest()

        {
            await Start();
            NessusRules();
            var page = new ucOpenNessus();
            page.removeNessusControlData();

            int mapped = loadNessusControls.loadNessusControlsData(Data("NessusControlsMapping.xml"));
            await loadNessus.RemoveAllNessusFiles();
            await new loadNessus().loadNessusAsync(new List<string> { Data("sample.nessus") });

            Assert.Equal(2, mapped);
            DataRow smb = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "57608");
            Assert.Equal("CCI-002418", smb["CCI"]);
            Assert.Equal("SC-8", smb["Control"]);
            DataRow patch = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "900001");
            Assert.Equal("CCI-002605", patch["CCI"]);
            Assert.Equal("SI-2", patch["Control"]);
            page.removeNessusControlData();
        }

        [Fact]
        public async Task UnreadableControlMapClearsTheSavedPath()
        {
            await Start();
            Settings.Default.ucOpenNessusControlMapXML = Data("NessusControlsMapping.xml");
            string bad = Path.Combine(FilesEnv.NewDir(), "map.xml");
            File.WriteAllText(bad, "<plugins><plugin id='1'>");

            int mapped = loadNessusControls.loadNessusControlsData(bad);

            Assert.Equal(0, mapped);
            Assert.Equal(string.Empty, Settings.Default.ucOpenNessusControlMapXML);
            Application.OpenForms.Cast<Form>().Last(f => f.Text == "Files Could Not Be Loaded").Close();
        }

        [Fact]
        public async Task BusinessRulesPageReloadsScansUnderTheRules()
        {
            await Start();
            NessusRules();
            Settings.Default.ucBusinessRulesSeverity = true;
            Settings.Default.ucBusinessRulesNessusPublicationDateUse = true;
            Settings.Default.ucBusinessRulesNessusPublicationDateHigh = 100000;
            Settings.Default.ucBusinessRulesNessusPublicationDateMedium = 0;
            var page = new ucBusinessRules();
            await loadNessus.RemoveAllNessusFiles();

            await page.loadNessusFiles(new List<string> { Data("sample.nessus") });

            DataRow patch = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "900001");
            Assert.Equal("CAT I", patch["Severity"]);
            Assert.Equal("Pending", patch["Status"]);
            DataRow smb = AcasRows("ws01").Single(r => r.Field<string>("RuleID") == "57608");
            Assert.Equal("CAT II", smb["Severity"]);
            Assert.Equal("Open", smb["Status"]);
            NessusRules();
        }

        [Fact]
        public async Task SeverityRulesPickTheStigOrCriticalLabel()
        {
            await Start();
            NessusRules();
            Assert.Equal("Very High", NessusFunctions.NessusSeverity("4", null));
            Settings.Default.ucBusinessRulesNessusCritical = true;
            Assert.Equal("High", NessusFunctions.NessusSeverity("4", null));
            Settings.Default.ucBusinessRulesSeverity = true;
            Settings.Default.ucBusinessRulesNessusSTIGseverity = false;
            Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue = true;
            Assert.Equal("CAT I", NessusFunctions.NessusSeverity("2", "I"));
            Assert.Equal("CAT I", NessusFunctions.NessusSeverity("3", "III"));
            Settings.Default.ucBusinessRulesNessusCritical = false;
            Assert.Equal("Very High", NessusFunctions.NessusSeverity("4", "II"));
            NessusRules();
        }

        [Fact]
        public async Task PluginAgeRuleFlagsScansWithOldPluginFeeds()
        {
            await Start();
            NessusRules();
            await loadNessus.RemoveAllNessusFiles();
            await new loadNessus().loadNessusAsync(new List<string> { Data("sample.nessus") });
            Settings.Default.ucBusinessRulesNessusPluginDateUse = true;

            Settings.Default.ucBusinessRulesNessusPluginDate = 5;
            var flagged = await statusNessus.acasPluginStatus();
            Settings.Default.ucBusinessRulesNessusPluginDate = 30;
            var fresh = await statusNessus.acasPluginStatus();

            Assert.Equal(Data("sample.nessus"), Assert.Single(flagged).scan);
            Assert.Empty(fresh);
            Settings.Default.ucBusinessRulesNessusPluginDateUse = false;

            // With the all-ports rule off, the scan dashboard still reports the scan-age rule.
            bool allPorts = Settings.Default.ucBusinessRulesNessusAllPorts, ageUse = Settings.Default.ucBusinessRulesNessusAgeUse;
            int age = Settings.Default.ucBusinessRulesNessusAge;
            Settings.Default.ucBusinessRulesNessusAllPorts = false;
            Settings.Default.ucBusinessRulesNessusAgeUse = true;
            Settings.Default.ucBusinessRulesNessusAge = 100000;
            string scans = await FilesEnv.Dashboard("nessusscanstatus");
            Settings.Default.ucBusinessRulesNessusAllPorts = allPorts;
            Settings.Default.ucBusinessRulesNessusAgeUse = ageUse;
            Settings.Default.ucBusinessRulesNessusAge = age;
            Assert.Contains("All scans are within 100000 days", scans);
        }

        [Fact]
        public async Task CreatesChecklistsFromNessusStigComplianceResults()
        {
            await Start();
            NessusRules();
            await LibraryWithSampleStig();
            string outDir = FilesEnv.NewDir();

            await NessusSTIGtoChecklistService.LoadNessusStigFilesAsync(new[] { Data("sample.nessus") });
            DataTable summary = await NessusSTIGtoChecklistService.BuildHostnameBenchmarkStigIdSummaryAsync();
            var created = await NessusSTIGtoChecklistService.CreateChecklistsFromSummaryAsync(summary, ".ckl", outDir);
            var config = new updateCKLService.CKLUpdateConfig { MatchOnVulnID = true, UpdateStatusOnVulnID = true, CreateNewFiles = true, NewCKLLocation = outDir, FileType = ".ckl" };
            await NessusSTIGtoChecklistService.UpdateCreatedChecklistsFromNessusFindingsAsync(created, outDir, config);

            DataRow row = Assert.Single(summary.AsEnumerable());
            Assert.Equal("Sample_OS_STIG", row["STIGID"]);
            Assert.Equal("Yes", row["STIG Available"]);
            string ckl = Assert.Single(created).FilenamePath;
            Assert.Equal("Open", VulnStatus(ckl, "SOS-00-000010"));
            Assert.Equal("NotAFinding", VulnStatus(ckl, "SOS-00-000020"));
        }

        // Nessus names the benchmark with its version (Sample_OS_STIG_V1R2); the checklist made from the library's Sample_OS_STIG still takes its results.
        [Fact]
        public async Task NessusBenchmarkWithVersionSuffixStillUpdatesTheChecklist()
        {
            await Start();
            await LibraryWithSampleStig();
            string outDir = FilesEnv.NewDir();
            if (tablesNessus._dtNessusSTIGfindings.Columns.Count == 0) await tablesNessus.createDTnessusSTIGfindings();
            tablesNessus._dtNessusSTIGfindings.Clear();
            tablesNessus._dtNessusSTIGfindings.Rows.Add("ws01", "10.0.0.10", "", "V-1001", "Open", "", "Sample_OS_STIG", "Sample_OS_STIG_V1R2");
            tablesNessus._dtNessusSTIGfindings.Rows.Add("ws01", "10.0.0.10", "", "V-1002", "NotAFinding", "", "Sample_OS_STIG", "Sample_OS_STIG_V1R2");

            DataTable summary = await NessusSTIGtoChecklistService.BuildHostnameBenchmarkStigIdSummaryAsync();
            var created = await NessusSTIGtoChecklistService.CreateChecklistsFromSummaryAsync(summary, ".ckl", outDir);
            var config = new updateCKLService.CKLUpdateConfig { MatchOnVulnID = true, UpdateStatusOnVulnID = true, CreateNewFiles = true, NewCKLLocation = outDir, FileType = ".ckl" };
            await NessusSTIGtoChecklistService.UpdateCreatedChecklistsFromNessusFindingsAsync(created, outDir, config);
            tablesNessus._dtNessusSTIGfindings.Clear();

            string ckl = Assert.Single(created).FilenamePath;
            Assert.Equal("Open", VulnStatus(ckl, "SOS-00-000010"));
            Assert.Equal("NotAFinding", VulnStatus(ckl, "SOS-00-000020"));
        }

        [Fact]
        public async Task CreateChecklistWithNoScanLoadedGetsTheCodesMessage()
        {
            await Start();
            await loadNessus.RemoveAllNessusFiles();
            var page = new ucOpenNessus();

            var messages = await Messages(async () => FilesEnv.Call(page, "ubtnCreateChecklist_Click", null, EventArgs.Empty));

            Assert.Contains("Nessus STIG to Checklist: No Nessus files are loaded.", messages);
        }

        [Fact]
        public async Task ReviewsScanStatusPerHostAndShowsTroubleshootingPlugins()
        {
            await Start();
            NessusRules();
            await loadNessus.RemoveAllNessusFiles();
            await new loadNessus().loadNessusAsync(new List<string> { Data("sample.nessus") });

            await new loadReviewACASstatus().loadACASscanstatus();

            DataRow ws01 = tablesReview._dtReviewACASstatus.AsEnumerable().Single(r => r.Field<string>("Host") == "ws01");
            Assert.Equal("Good, Local Checks Enabled", ws01["Scan Status"]);
            Assert.Equal("Sample Network Scan", ws01["Report Name"]);
            DataRow other = tablesReview._dtReviewACASstatus.AsEnumerable().Single(r => r.Field<string>("HostIP") == "10.0.0.20");
            Assert.Equal("Bad, Authentication Capable or Credentials Not Provided", other["Scan Status"]);

            using (var popup = new PopupScanStatus("", "10.0.0.20", other.Field<string>("Scan Status")))
            {
                var grid = (DataTable)((Infragistics.Win.UltraWinGrid.UltraGrid)popup.Controls.Find("ultraGrid1", true).Single()).DataSource;
                Assert.Equal(new[] { "Local Checks|110723", "Local Checks|117886", "Scan Information|19506" },
                    grid.AsEnumerable().Select(r => r.Field<string>("Category") + "|" + r.Field<string>("Plugin")).OrderBy(v => v));
            }
        }

        #endregion

        #region Libraries

        [Fact]
        public async Task LibraryLoadsStigsRefusesDuplicatesAndRemoves()
        {
            await Start();
            await LibraryWithSampleStig();

            DataRow stig = Assert.Single(tablesSTIGLibrary._dtSTIGS.AsEnumerable());
            Assert.Equal("Sample_OS_STIG", stig["STIGID"]);
            Assert.Equal(SampleStig, stig["Filename"]);
            Assert.Equal(1f, stig["Version"]);
            Assert.Equal(2f, stig["Release"]);
            Assert.Equal(9001, stig["ID"]);
            Assert.Equal(new DateTime(2024, 1, 24), stig["STIG Release Date"]);

            string copy = loadSTIGlibrary.stigLibraryFilePath() + "Copy_" + SampleStig;
            File.Copy(Data(SampleStig), copy, true);
            await new loadSTIGlibrary().LoadLibraryFilesAsync(new[] { copy });
            Assert.Single(tablesSTIGLibrary._dtSTIGS.AsEnumerable());
            Assert.Single(ucSTIGLib.dtBadFile.AsEnumerable());
            Assert.False(File.Exists(copy));

            await loadSTIGlibrary.removeSTIGfromLibrary(SampleStig);
            Assert.Empty(tablesSTIGLibrary._dtSTIGS.AsEnumerable());
            Assert.False(File.Exists(loadSTIGlibrary.stigLibraryFilePath() + SampleStig));
        }

        [Fact]
        public async Task OutdatedStigsAreTheOlderReleasesOfAStig()
        {
            await Start();
            await LibraryWithSampleStig();
            DataRow newest = tablesSTIGLibrary._dtSTIGS.Rows[0];
            tablesSTIGLibrary._dtSTIGS.Rows.Add("REMOVE", "CREATE", "AUTO CREATE", "Sample_OS_STIG", "", "Sample OS", "old.xml", 1f, 1f, new DateTime(2023, 1, 1), "Release: 1", 9001);

            var outdated = await new statusSTIGlibrary().outdatedSTIGs();

            Assert.Equal("old.xml", Assert.Single(outdated));
            Assert.Equal(SampleStig, newest["Filename"]);
        }

        [Fact]
        public async Task AutoCreatesBlankChecklistsWithHostInformation()
        {
            await Start();
            await LibraryWithSampleStig();
            string autoDir = FilesEnv.NewDir();
            Settings.Default.ucSTIGlibAutoCreatePath = autoDir;
            Settings.Default.ucSTIGLibraryFiletype = "CKL";
            var page = new ucSTIGLib();

            FilesEnv.Call(page, "ubtnAutoCreateLib_Click", null, EventArgs.Empty);
            string ckl = Path.Combine(autoDir, "Sample_OS_STIG_V1R2.ckl");
            // An older checklist without the web/database site and instance tags, marked as not web/database.
            XDocument older = XDocument.Load(ckl);
            older.Root.Element("ASSET").Elements().Where(e => e.Name.LocalName.StartsWith("WEB_DB_")).Remove();
            older.Save(ckl);
            var host = ucSTIGLib.ConvertHostInfoToDictionary(new ucSTIGLib.HostInfo { Hostname = "ws02", IP = "10.0.0.12", MAC = "00:50:56:aa:bb:12", FQDN = "ws02.example.mil" });
            host["iswebdatabase"] = "false";
            await new editCKL().EditCKLHost(ckl, host);

            XElement asset = XDocument.Load(ckl).Root.Element("ASSET");
            Assert.Equal("", asset.Element("WEB_DB_SITE").Value);
            Assert.Equal("ws02", asset.Element("HOST_NAME").Value);
            Assert.Equal("ws02.example.mil", asset.Element("HOST_FQDN").Value);
            Assert.Equal("Not_Reviewed", VulnStatus(ckl, "SOS-00-000010"));
        }

        [Fact]
        public async Task AutoCreateWithoutAPathGetsTheCodesMessage()
        {
            await Start();
            Settings.Default.ucSTIGlibAutoCreatePath = FilesEnv.NewDir();
            var page = new ucSTIGLib();
            // Clear on the path box clears the saved path as well.
            FilesEnv.Call(page, "ufteAutoCreatePath_EditorButtonClick", null, new Infragistics.Win.UltraWinEditors.EditorButtonEventArgs(new Infragistics.Win.UltraWinEditors.EditorButton("Clear"), null));

            var messages = await Messages(async () => FilesEnv.Call(page, "ubtnAutoCreateLib_Click", null, EventArgs.Empty));

            Assert.Contains(messages, m => m.StartsWith("No Path for Files Defined: Auto create save path is not set."));
        }

        [Fact]
        public async Task LoadsRevisionHistoryFilesFromTheRevisionFolder()
        {
            await Start();
            File.Copy(Data("Sample_Revisions_Q1_2024.xml"), loadSTIGlibrary.stigRevisionFilePath() + "Sample_Revisions_Q1_2024.xml", true);
            tablesSTIGLibrary._dtSTIGrevisions.Clear();
            tablesSTIGLibrary._dtSTIGrevfiles.Clear();

            await loadSTIGlibrary.loadSTIGRevisionAsync();

            DataRow file = Assert.Single(tablesSTIGLibrary._dtSTIGrevfiles.AsEnumerable());
            Assert.Equal("Q1", file["Quarter"]);
            Assert.Equal(2024f, file["Year"]);
            Assert.Equal(new[] { "SOS-00-000010", "SOS-00-000020" }, tablesSTIGLibrary._dtSTIGrevisions.AsEnumerable().Select(r => r.Field<string>("STIGID")).OrderBy(s => s));
        }

        [Fact]
        public async Task LoadsRevisionsJsonAndRefusesOtherJson()
        {
            await Start();
            await new STIGrevisionLoadService().LoadSTIGrevisionFile(Data("Sample_STIG_Revisions.json"));

            DataRow row = Assert.Single(tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable());
            Assert.Equal("SOS-00-000010", row["STIGID"]);
            Assert.Equal(1, tablesSTIGrevisions.stigrevisionquarter);
            Assert.Equal(2024, tablesSTIGrevisions.stigrevisionyear);
            Assert.Equal(Data("Sample_STIG_Revisions.json"), Settings.Default.ucSTIGrevisionsPath);

            string other = Path.Combine(FilesEnv.NewDir(), "other.json");
            File.WriteAllText(other, "{ \"findings\": [] }");
            var messages = await Messages(() => new STIGrevisionLoadService().LoadSTIGrevisionFile(other));

            Assert.Contains(messages, m => m.StartsWith("Error Loading STIG Revision JSON: STIGrevolution was unable to load the provided JSON file."));
            Assert.Equal("", Settings.Default.ucSTIGrevisionsPath);
        }

        [Fact]
        public async Task BuildsRevisionsJsonFromQuarterlyWorkbook()
        {
            await Start();
            string dir = FilesEnv.NewDir();
            string xlsx = Path.Combine(dir, "revisions.xlsx");
            var wb = new Workbook();
            Worksheet ws = wb.Worksheets.Add("Q3");
            string[] headers = { "stignameId", "stigName", "version", "release", "stigId", "revisionText" };
            string[] values = { "Sample_OS_STIG", "Sample OS STIG", "1", "3", "SOS-00-000010", "Updated the fix text." };
            for (int i = 0; i < headers.Length; i++)
            {
                ws.Rows[0].Cells[i].Value = headers[i];
                ws.Rows[1].Cells[i].Value = values[i];
            }
            wb.Save(xlsx);
            string json = Path.Combine(dir, "revisions.json");

            new UpdateRevisions.RevisionJsonUpdaterJsonNet().UpdateFromExcel(xlsx, json, null, null, null);

            var root = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(json));
            Assert.Equal("Q3", (string)root["revisionCycle"]["quarter"]);
            Assert.Equal(2025, (int)root["revisionCycle"]["year"]);
            Assert.Equal("SOS-00-000010", (string)root["stigs"][0]["releases"][0]["items"][0]["stigId"]);

            string json4 = Path.Combine(dir, "revisions-q4.json");
            new UpdateRevisions.RevisionJsonUpdaterJsonNet().UpdateFromExcel(xlsx, json4, "Q4", 2026, "Q3");
            var root4 = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(json4));
            Assert.Equal("Q4", (string)root4["revisionCycle"]["quarter"]);
            Assert.Equal(2026, (int)root4["revisionCycle"]["year"]);

            ws.Rows[0].Cells[4].Value = "rule";
            wb.Save(xlsx);
            var error = Assert.Throws<InvalidOperationException>(() => new UpdateRevisions.RevisionJsonUpdaterJsonNet().UpdateFromExcel(xlsx, json, null, null, null));
            Assert.Equal("Missing required column 'stigId' in Excel header.", error.Message);
        }

        [Fact]
        public async Task ScapLibraryImportsBenchmarksAndRefusesResultFiles()
        {
            await Start();
            var page = new ucSCAPLib();

            var messages = await Messages(() => (Task)FilesEnv.Call(page, "importBenchmarkFiles", new List<string> { Data("U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml"), Data("Sample_OS_ws01_XCCDF-Results.xml") }));

            Assert.Contains(messages, m => m.StartsWith("Some Files Were Not Loaded") && m.Contains("Sample_OS_ws01_XCCDF-Results.xml - is an XCCDF SCAP result file. Load it on the SCAP Results tab."));
            DataRow bench = Assert.Single(tablesSCAP.dtSCAPlib.AsEnumerable());
            Assert.Equal("scap_mil.disa.stig_comp_U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark-xccdf.xml", bench["SCAPID"]);
            Assert.Equal(1f, bench["Version"]);
            Assert.Equal(2f, bench["Release"]);
            Assert.Equal(9001, bench["ID"]);
            Assert.True(File.Exists(loadSCAPlibrary.scapLibraryFilepath() + "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml"));
        }

        [Fact]
        public async Task ControlTablesJoinRev4ControlsToCcis()
        {
            await Start();

            dt80053.loadDT80053();

            DataRow cm6b = dt80053._dt80053CCI.AsEnumerable().Single(r => r.Field<string>("ccikey") == "CM-6 b");
            Assert.Equal("CCI-000366", cm6b["cci"]);
            Assert.Equal("CONFIGURATION SETTINGS", cm6b["title"]);
            Assert.Equal("CCI-000370", dt80053._dt80053CCI.AsEnumerable().Single(r => r.Field<string>("ccikey") == "CM-6 (1)").Field<string>("cci"));
            Assert.True(tablesControls._dtCCI.AsEnumerable().Any(r => r.Field<string>("cci") == "CCI-002605" && r.Field<string>("control") == "SI-2"));
        }

        #endregion
    }
}
