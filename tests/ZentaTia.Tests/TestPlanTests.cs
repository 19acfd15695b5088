using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Test plans through the Test Plan page and the popups it opens.
    /// </summary>
    [Collection("Files")]
    public class TestPlanTests
    {
        #region helpers

        /// <summary>The start-up tasks, no checklist and no test plan loaded.</summary>
        internal static async Task Start()
        {
            await FilesEnv.Start();
            Settings.Default.ucTestPlanLoadCurrPlan = false;
            if (tablesTestPlan._dtTestPlan.Columns.Count == 0) await tablesTestPlan.createDTtestplan();
            if (tablesTestPlan._dtExceptions.Columns.Count == 0) await tablesTestPlan.createDTexceptions();
            await TestplanLoadService.TestplanFileDialogClear();
        }

        /// <summary>A new plan file with the given hosts, each with the given STIG ids (version 1, release 1), loaded.</summary>
        internal static async Task<string> Plan(params (string host, string stig)[] entries)
        {
            string plan = Path.Combine(NewDir(), "plan.tpln");
            Services.TestplanFile.CreateTestplanFile(plan);
            ucTestPlanCreate.currtestplan = plan;
            XDocument doc = XDocument.Load(plan);
            foreach (var (host, stig) in entries)
                ucTestPlanCreate.testplanADD(doc, host, stig == ucTestPlanCreate.AcasId ? stig : stig + " title", stig, "1", "1", "false", "", "");
            Assert.True(await TestplanLoadService.LoadTestplanFile(plan));
            return plan;
        }

        /// <summary>The Test Plan page in a window, as the main window shows it.</summary>
        internal static Task<ucTestPlanCreate> Page() => Show(new ucTestPlanCreate());

        static UltraGrid PlanGrid(ucTestPlanCreate page) => Field<UltraGrid>(page, "ugTestPlan");

        static string HostValue(string plan, string host, string field) =>
            XDocument.Load(plan).Root.Element("hosts").Elements("host").Single(h => (string)h.Attribute("name") == host).Element("hostinfo").Element(field).Value;

        /// <summary>The sample SCAP benchmark in the SCAP library, as the start-up loads it.</summary>
        static async Task ScapLibraryHasSample()
        {
            if (tablesSCAP.dtSCAPlib.AsEnumerable().Any(r => r.Field<int>("ID") == 9001)) return;
            Directory.CreateDirectory(loadSCAPlibrary.scapLibraryFilepath());
            File.Copy(Data("ScapNessus", "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml"), loadSCAPlibrary.scapLibraryFilepath() + "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml", true);
            tablesSCAP.dtSCAPlib.Clear();
            await loadSCAPlibrary.importSCAPlibraryAsync();
        }

        static string[] Entries(string host) => tablesTestPlan._dtTestPlan.AsEnumerable()
            .Where(r => r.Field<string>("Hostname") == host).Select(r => r.Field<string>("STIGID")).OrderBy(s => s).ToArray();

        #endregion

        // New asks for a file and starts an empty plan; Save As copies it and goes on with the copy; Clear empties the page; Browse loads a plan.
        [Fact]
        public void NewSaveAsClearAndLoad() => Run(async () =>
        {
            await Start();
            await FilesEnv.LibraryHasSampleStig();
            var page = await Page();
            string dir = NewDir(), plan = Path.Combine(dir, "new.tpln"), copy = Path.Combine(dir, "copy.tpln");
            using (var dialogs = new Dialogs())
            {
                dialogs.FileAnswer = title => plan;
                Click(page, "ubtnTestPlanNew_Click");
                await Until(() => ucTestPlanCreate.currtestplan == plan);
                Assert.Equal("testplan", XDocument.Load(plan).Root.Name.LocalName);

                Field<UltraFormattedTextEditor>(page, "ufteHostname").Text = "web01";
                UltraGrid library = Field<UltraGrid>(page, "ugSTIGLibrary");
                ClickCell(library, Row(library, "STIGID", "Sample_OS_STIG"), "Add", "ugSTIGLibrary_ClickCellButton", page);
                await Until(() => PlanGrid(page).Rows.Count == 1);

                dialogs.FileAnswer = title => copy;
                Click(page, "ubtnTestPlanSaveAs_Click");
                await Until(() => ucTestPlanCreate.currtestplan == copy);
                Assert.Equal(File.ReadAllText(plan), File.ReadAllText(copy));

                Call(page, "ufteLoadTestPlan_EditorButtonClick", null, new EditorButtonEventArgs(new EditorButton("Clear"), null));
                await Until(() => PlanGrid(page).Rows.Count == 0 && ucTestPlanCreate.currtestplan == "");

                dialogs.FileAnswer = title => plan;
                Call(page, "ufteLoadTestPlan_EditorButtonClick", null, new EditorButtonEventArgs(new EditorButton("Browse"), null));
                await Until(() => ucTestPlanCreate.currtestplan == plan && PlanGrid(page).Rows.Count == 1);
                Assert.Equal("web01", Row(PlanGrid(page), "STIGID", "Sample_OS_STIG").Cells["Hostname"].Text);
                Assert.Contains(copy, Settings.Default.ucTestPlanpreviousFiles.Cast<string>());
                Assert.Empty(dialogs.Texts);
            }
        });

        // ACAS for one host and for all hosts, SCAP for all hosts, and a clone of a host.
        [Fact]
        public void AddAcasScapAndClone() => Run(async () =>
        {
            await Start();
            await FilesEnv.LibraryHasSampleStig();
            await ScapLibraryHasSample();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("db01", "Sample_OS_STIG"));
            var page = await Page();
            string scapId = tablesSCAP.dtSCAPlib.AsEnumerable().Single(r => r.Field<int>("ID") == 9001).Field<string>("SCAPID");
            using (var dialogs = new Dialogs(text => text.StartsWith("The STIGID") ? "No" : null))
            {
                var hostname = Field<UltraFormattedTextEditor>(page, "ufteHostname");
                hostname.Text = "web01";
                Click(page, "ubtnAddACAS_Click");
                await Until(() => Entries("web01").Contains(ucTestPlanCreate.AcasId));

                Click(page, "ubtnAddACAS_Click");
                await Until(() => dialogs.Texts.Count == 2);
                Assert.Equal("ACAS is already a part of the test plan for this host.", dialogs.Texts[1]);

                var acas = Modal<PopupTestPlanAddACAS>(async popup =>
                {
                    Assert.Equal(new[] { "db01" }, Field<UltraGrid>(popup, "ultraGrid1").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Hostname"].Text));
                    Click(popup, "ubtnAddAll_Click");
                });
                Click(page, "ubtnAddACASAll_Click");
                await acas;
                await Until(() => Entries("db01").Contains(ucTestPlanCreate.AcasId));

                var scap = Modal<PopupTestPlanAddSCAP>(async popup =>
                {
                    Assert.Equal(new[] { "db01", "web01" }, Field<UltraGrid>(popup, "ultraGrid1").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Hostname"].Text).OrderBy(h => h));
                    Click(popup, "ubtnAddAll_Click");
                });
                Click(page, "ubtnAddSCAPall_Click");
                await scap;
                await Until(() => Entries("web01").Contains(scapId) && Entries("db01").Contains(scapId));

                hostname.Text = "web01";
                var clone = Modal<PopupGetHostname>(async popup =>
                {
                    Field<TextBox>(popup, "txtboxHostname").Text = "web02";
                    Click(popup, "ubtnOK_Click");
                });
                Click(page, "ubtnClone_Click");
                await clone;
                await Until(() => Entries("web02").Length == 3);
                Assert.Equal(Entries("web01"), Entries("web02"));
                Assert.EndsWith(" (SCAP)", tablesTestPlan._dtTestPlan.AsEnumerable().First(r => r.Field<string>("STIGID") == scapId).Field<string>("Title"));
            }
        });

        // Adding to a plan with no host name gets the page's message.
        [Fact]
        public void AddWithoutHostname() => Run(async () =>
        {
            await Start();
            await Plan(("web01", "Sample_OS_STIG"));
            var page = await Page();
            using (var dialogs = new Dialogs())
            {
                Field<UltraFormattedTextEditor>(page, "ufteHostname").Text = "";
                Click(page, "ubtnAddACAS_Click");
                await Until(() => dialogs.Texts.Count == 1);
                Assert.Equal("No hostname specified. Please enter a hostname and try again.", dialogs.Texts[0]);
            }
        });

        // A host value edited in the grid, pasted into several hosts or set in the host window goes into the plan file; wrong values get the page's messages.
        [Fact]
        public void EditPasteAndEditHost() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("web02", "Sample_OS_STIG"));
            var page = await Page();
            UltraGrid grid = PlanGrid(page);
            using (var dialogs = new Dialogs())
            {
                async Task Edit(string host, string column, string value)
                {
                    UltraGridCell cell = Row(grid, "Hostname", host).Cells[column];
                    grid.ActiveCell = cell;
                    cell.Value = value;
                    await Task.Delay(300);
                }
                await Edit("web01", "ip", "10.0.0.5");
                await Until(() => HostValue(plan, "web01", "ip") == "10.0.0.5");
                await Edit("web01", "virtual", "Maybe");
                await Edit("web01", "Title", "Other");
                await Until(() => dialogs.Texts.Count == 2);
                Assert.Equal(new[] { "Value for this field can only be Yes or No.", "This field cannot be edited." }, dialogs.Texts);
                Assert.Equal("", HostValue(plan, "web01", "virtual"));

                foreach (UltraGridRow r in grid.Rows) foreach (UltraGridCell c in r.Cells) c.Selected = false;
                Row(grid, "Hostname", "web01").Cells["os"].Selected = true;
                Row(grid, "Hostname", "web02").Cells["os"].Selected = true;
                grid.ActiveCell = Row(grid, "Hostname", "web02").Cells["os"];
                Clipboard.SetText("Linux");
                Click(page, "PasteItem_Click");
                await Until(() => HostValue(plan, "web01", "os") == "Linux" && HostValue(plan, "web02", "os") == "Linux");

                foreach (UltraGridRow r in grid.Rows) foreach (UltraGridCell c in r.Cells) c.Selected = false;
                Row(grid, "Hostname", "web01").Cells["assettype"].Selected = true;
                Click(page, "PasteItem_Click");
                await Until(() => dialogs.Texts.Count == 3);
                Assert.Equal("Invalid value for this field, values must be Computing or Non-Computing.", dialogs.Texts[2]);

                // With no active cell the selected cells alone are pasted.
                foreach (UltraGridRow r in grid.Rows) foreach (UltraGridCell c in r.Cells) c.Selected = false;
                Row(grid, "Hostname", "web01").Cells["os"].Selected = true;
                Row(grid, "Hostname", "web02").Cells["os"].Selected = true;
                grid.ActiveCell = null;
                Clipboard.SetText("Windows");
                Click(page, "PasteItem_Click");
                await Until(() => HostValue(plan, "web01", "os") == "Windows" && HostValue(plan, "web02", "os") == "Windows");

                var popup = Modal<PopupTestPlanHost>(async form =>
                {
                    Assert.Equal("10.0.0.5", Field<TextBox>(form, "txtboxIP").Text);
                    var model = Field<TextBox>(form, "txtboxModel");
                    model.Text = "R640";
                    Call(form, "txtboxModel_Leave", model, EventArgs.Empty);
                });
                ClickCell(grid, Row(grid, "Hostname", "web01"), "Edit Host", "ugTestPlan_ClickCellButton", page);
                await popup;
                await Until(() => Row(grid, "Hostname", "web01").Cells["model"].Text == "R640");
                Assert.Equal("R640", HostValue(plan, "web01", "model"));
            }
        });

        // A value edited and left with the Down key on the last host is written to the plan file.
        [Fact]
        public void EditThenDownOnTheLastHost() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"));
            var page = await Page();
            UltraGrid grid = PlanGrid(page);
            typeof(ucTestPlanCreate).GetProperty("lastNavigationKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(page, Keys.Down);
            UltraGridCell cell = Row(grid, "Hostname", "web01").Cells["ip"];
            grid.ActiveCell = cell;
            cell.Value = "10.0.0.7";
            await Until(() => HostValue(plan, "web01", "ip") == "10.0.0.7");
        });

        // The Remove button, the selected rows and the selected hosts leave the plan file.
        [Fact]
        public void RemoveEntriesAndHosts() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("web01", ucTestPlanCreate.AcasId), ("web02", "Sample_OS_STIG"), ("web03", "Sample_OS_STIG"), ("web04", "Sample_OS_STIG"));
            var page = await Page();
            UltraGrid grid = PlanGrid(page);
            string[] Hosts() => XDocument.Load(plan).Root.Element("hosts").Elements("host").Select(h => (string)h.Attribute("name")).ToArray();

            ClickCell(grid, Row(grid, "Hostname", "web02"), "Remove", "ugTestPlan_ClickCellButton", page);
            await Until(() => !Hosts().Contains("web02"));

            Row(grid, "STIGID", ucTestPlanCreate.AcasId).Cells["Select"].Value = true;
            Click(page, "ubtnRemoveSelected_Click");
            await Until(() => Entries("web01").Length == 1);
            Assert.Equal(new[] { "Sample_OS_STIG" }, XDocument.Load(plan).Root.Element("hosts").Elements("host").First().Elements("stig").Select(s => (string)s.Attribute("id")));

            Row(grid, "Hostname", "web03").Cells["Select"].Value = true;
            Click(page, "ubtnRemoveHost_Click");
            await Until(() => !Hosts().Contains("web03"));
            Assert.Equal(new[] { "web01", "web04" }, Hosts());
        });

        static void Option(ucTestPlanCreate page, int option) => Field<UltraCombo>(page, "ucmboUpdate").Value = option;

        // The checklist STIGs missing from the plan are added, and the plan hosts take the checklists' host information.
        [Fact]
        public void SyncFromChecklists() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            await LoadSampleChecklists();
            var page = await Page();

            var stigs = Modal<PopupTestplanSyncfromCKL>(async popup =>
            {
                Assert.Equal(new[] { "host2" }, Field<UltraGrid>(popup, "ultraGrid1").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Hostname"].Text));
                Click(popup, "ubtnAddAll_Click");
            });
            Option(page, 1);
            Click(page, "ubtnUpdate_Click");
            await stigs;
            await Until(() => Entries("host2").SequenceEqual(new[] { "Sample_OS_STIG" }));

            var hostinfo = Modal<Testplan.PopupTestPlanSyncHostInfofromCKL>(async popup =>
            {
                Assert.Equal(2, Field<UltraGrid>(popup, "ultraGrid1").Rows.Count);
                Click(popup, "ubtnUpdateAll_Click");
                await Until(() => HostValue(plan, "host2", "mac") == "00:11:22:33:44:66");
            });
            Option(page, 2);
            Click(page, "ubtnUpdate_Click");
            await hostinfo;
            Assert.Equal(new[] { "10.0.0.1", "host1.example.com" }, new[] { HostValue(plan, "host1", "ip"), HostValue(plan, "host1", "fqdn") });
        });

        // Syncing with no checklist loaded gets the page's message.
        [Fact]
        public void SyncWithoutChecklists() => Run(async () =>
        {
            await Start();
            await Plan(("host1", "Sample_OS_STIG"));
            var page = await Page();
            using (var dialogs = new Dialogs())
            {
                Option(page, 2);
                Click(page, "ubtnUpdate_Click");
                await Until(() => dialogs.Texts.Count == 1);
                Assert.Equal("No CKLs loaded. Go to Open CKLs and load some CKLs", dialogs.Texts[0]);
            }
        });

        // The plan hosts take IP, MAC and FQDN from the loaded scan, scanned hosts not in the plan come in with ACAS, and a mapped host property updates a host field.
        [Fact]
        public void SyncFromNessus() => Run(async () =>
        {
            await Start();
            await loadNessus.RemoveAllNessusFiles();
            string plan = await Plan(("ws01", "Sample_OS_STIG"));
            string scan = Path.Combine(NewDir(), "sample.nessus");
            File.Copy(Data("ScapNessus", "sample.nessus"), scan);
            Settings.Default.NessusRemoveFQDN = true;
            await new loadNessus().loadNessusAsync(new List<string> { scan });
            var page = await Page();

            var sync = Modal<PopupTestplanSyncfromACAS>(async popup =>
            {
                UltraGrid grid = Field<UltraGrid>(popup, "ultraGrid1");
                Assert.Equal("No - IP MAC FQDN ", Row(grid, "Hostname", "ws01").Cells["Host Info Matches?"].Text);
                Click(popup, "ubtnUpdateAll_Click");
                await Until(() => HostValue(plan, "ws01", "ip") == "10.0.0.10");

                var map = Modal<PopupNessusUpdateHost>(async mapping =>
                {
                    Row(Field<UltraGrid>(mapping, "ultraGrid1"), "Field", "netbios-name").Cells["Host Field to Update"].Value = "os";
                    var update = Modal<PopupNessusUpdateHostData>(async data => Click(data, "ubtnUpdateAll_Click"));
                    Click(mapping, "ubtnCompare_Click");
                    await update;
                });
                Click(popup, "ubtnAddFromHostInfo_Click");
                await map;
            });
            Option(page, 3);
            Click(page, "ubtnUpdate_Click");
            await sync;
            await Until(() => HostValue(plan, "ws01", "os") == "WS01");
            Assert.Equal("ws01.example.mil", HostValue(plan, "ws01", "fqdn"));
            await loadNessus.RemoveAllNessusFiles();
        });

        // A plan entry older than the library's STIG takes the library's version and release.
        [Fact]
        public void UpdateStigVersions() => Run(async () =>
        {
            await Start();
            await FilesEnv.LibraryHasSampleStig();
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            var page = await Page();
            var update = Modal<PopupTestplanUpdateSTIG>(async popup =>
            {
                UltraGridRow row = Field<UltraGrid>(popup, "ultraGrid1").Rows.Cast<UltraGridRow>().Single();
                Assert.Equal(new[] { "1", "1", "1", "2" }, new[] { "Version (Old)", "Release (Old)", "Version (New)", "Release (New)" }.Select(c => row.Cells[c].Text));
                Click(popup, "ubtnUpdateAll_Click");
                await Until(() => (string)XDocument.Load(plan).Descendants("stig").Single().Attribute("release") == "2");
            });
            Option(page, 4);
            Click(page, "ubtnUpdate_Click");
            await update;
            await Until(() => tablesTestPlan._dtTestPlan.Rows[0]["Release"].ToString() == "2");
        });

        // Adding a newer release of a STIG the host already has, its name typed in another case, updates its entry without asking.
        [Fact]
        public void AddingANewerReleaseUpdatesTheEntry() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            using (var dialogs = new Dialogs(text => "No"))
            {
                Assert.True(ucTestPlanCreate.testplanADD(XDocument.Load(plan), "HOST1", "Sample_OS_STIG title", "Sample_OS_STIG", "1", "2", "false", "", ""));
                Assert.Empty(dialogs.Texts);
            }
            Assert.Equal("2", (string)XDocument.Load(plan).Descendants("stig").Single().Attribute("release"));
        });

        /// <summary>A workbook with one sheet of the given rows (the first is the header) saved in a new folder.</summary>
        internal static string Workbook(string sheet, params string[][] rows)
        {
            var wb = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            var ws = wb.Worksheets.Add(sheet);
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    ws.Rows[r].Cells[c].Value = rows[r][c];
            string path = Path.Combine(NewDir(), sheet + ".xlsx");
            wb.Save(path);
            return path;
        }

        // The sheet's host columns go into the plan hosts of the same name; the missing columns are listed first.
        [Fact]
        public void ImportAssetData() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"), ("host2", "Sample_OS_STIG"));
            string sheet = Workbook("Assets", new[] { "Hostname", "HostIP", "OS", "Model Number" }, new[] { "host2", "10.9.9.2", "RHEL 9", "R650" });
            var page = await Page();
            using (var dialogs = new Dialogs(text => text.StartsWith("The following columns were not found") ? "Yes" : null) { FileAnswer = title => sheet })
            {
                var pick = Modal<PopupExcelImport>(async popup => Click(popup, "ubtnOK_Click"));
                Option(page, 5);
                Click(page, "ubtnUpdate_Click");
                await pick;
                await Until(() => HostValue(plan, "host2", "model") == "R650");
                Assert.Equal(new[] { "10.9.9.2", "RHEL 9", "" }, new[] { HostValue(plan, "host2", "ip"), HostValue(plan, "host2", "os"), HostValue(plan, "host1", "ip") });
                Assert.Contains("HostMAC\r\nHostFQDN\r\nTarget Comment\r\nManufacturer\r\nFirmware Version", dialogs.Texts.Single());
            }
        });

        // The plan's host information is written into the loaded .ckl and .cklb files of those hosts.
        [Fact]
        public void PushHostInfoToChecklists() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"), ("host2", "Sample_OS_STIG"));
            var doc = XDocument.Load(plan);
            ucTestPlanCreate.updateHostValue(doc, "host1", "ip", "10.1.1.1");
            ucTestPlanCreate.updateHostValue(doc, "host2", "fqdn", "host2.plan.mil");
            await TestplanLoadService.LoadTestplanFile(plan);
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await Page();

            var push = Modal<PopupTestplanSynctoCKL>(async popup =>
            {
                Assert.Equal(2, Field<UltraGrid>(popup, "ultraGrid1").Rows.Count);
                Click(popup, "ubtnUpdateAll_Click");
                await Until(() => Field<UltraGrid>(popup, "ultraGrid1").Rows.Count == 0);
            });
            Click(page, "ubtnTPHostInfoToCKL_Click");
            await push;
            Assert.Equal("10.1.1.1", XDocument.Load(files[0]).Root.Element("ASSET").Element("HOST_IP").Value);
            Assert.Equal("host2.plan.mil", (string)Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(files[1]))["target_data"]["fqdn"]);
            Assert.Equal("10.1.1.1", tablesCKL._dtHostInfo.AsEnumerable().Single(r => r.Field<string>("Hostname") == "host1").Field<string>("HostIP"));
        });

        // With no plan loaded the page says so.
        [Fact]
        public void PushWithoutPlan() => Run(async () =>
        {
            await Start();
            var page = await Page();
            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnTPHostInfoToCKL_Click");
                await Until(() => dialogs.Texts.Count == 1);
                Assert.Equal("No testplan specified. Please load an existing testplan or create a new one", dialogs.Texts[0]);
            }
        });

        static string ExceptionType(string vuln) => tablesCKL._dtCKL.AsEnumerable().First(r => r.Field<string>("VulnID") == vuln).Field<string>("Exception Type");

        // Exceptions from a sheet (ids translated through the loaded checklists) reach the plan and the findings; the Exceptions grid removes one.
        [Fact]
        public void ImportAndRemoveExceptions() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl));
            string sheet = Workbook("Exceptions", new[] { "VulnID", "Type", "Exception" },
                new[] { "V-1001", "False Positive", "Passwords are enforced elsewhere." }, new[] { "SV-1002r1_rule", "Documented", "Logged centrally." });
            var page = await Page();
            using (var dialogs = new Dialogs { FileAnswer = title => sheet })
            {
                var import = Modal<PopupTestPlanImportExceptions>(async popup =>
                {
                    var pick = Modal<PopupExcelImport>(async p => Click(p, "ubtnOK_Click"));
                    Click(popup, "ubtnImportExcel_Click");
                    await pick;
                    Assert.Equal(new[] { "V-1001", "V-1002" }, Field<UltraGrid>(popup, "ultraGrid1").Rows.Cast<UltraGridRow>().Select(r => r.Cells["VulnID"].Text));
                    Click(popup, "ubtnImportAll_Click");
                    await Until(() => tablesTestPlan._dtExceptions.Rows.Count == 2);
                });
                Click(page, "ubtnImportExceptions_Click");
                await import;
            }
            Assert.Equal(new[] { "falsepositive", "documented" }, XDocument.Load(plan).Descendants("exception").Select(x => (string)x.Attribute("type")));
            await Until(() => ExceptionType("V-1001") == "falsepositive");
            Assert.Equal("Logged centrally.", tablesCKL._dtCKL.AsEnumerable().First(r => r.Field<string>("VulnID") == "V-1002").Field<string>("Exception Comment"));

            UltraGrid exceptions = Field<UltraGrid>(page, "ugExceptions");
            Call(page, "loadExceptionsGrid");
            ClickCell(exceptions, Row(exceptions, "VulnID", "V-1001"), "Remove", "ugExceptions_ClickCellButton", page);
            await Until(() => ExceptionType("V-1001") == "" && exceptions.Rows.Count == 1);
            Assert.Equal(new[] { "V-1002" }, XDocument.Load(plan).Descendants("exception").Select(x => (string)x.Attribute("id")));
        });

        // A sheet without the three columns is refused with the popup's message; one with them in another order is read by its headers.
        [Fact]
        public void ExceptionSheetWithoutColumns() => Run(async () =>
        {
            await Start();
            await Plan(("host1", "Sample_OS_STIG"));
            string sheet = Workbook("Sheet1", new[] { "Rule", "Type", "Comment" }, new[] { "V-1001", "Documented", "x" });
            using (var dialogs = new Dialogs { FileAnswer = title => sheet })
            {
                var popup = new PopupTestPlanImportExceptions(ucTestPlanCreate.currtestplan);
                popup.Show();
                var pick = Modal<PopupExcelImport>(async p => Click(p, "ubtnOK_Click"));
                Click(popup, "ubtnImportExcel_Click");
                await pick;
                await Until(() => dialogs.Texts.Count == 1);
                Assert.EndsWith("The import cannot continue without the correct columns. \r\n\r\nVulnID\r\nException", dialogs.Texts[0]);
                Assert.Equal(0, Field<UltraGrid>(popup, "ultraGrid1").Rows.Count);

                // The three columns in another order are read by their headers; an empty type is flagged.
                sheet = Workbook("Sheet2", new[] { "Exception", "VulnID", "Type" }, new[] { "Logged centrally.", "V-1002", "Documented" }, new[] { "No type given.", "V-1001" });
                pick = Modal<PopupExcelImport>(async p => Click(p, "ubtnOK_Click"));
                Click(popup, "ubtnImportExcel_Click");
                await pick;
                UltraGrid grid = Field<UltraGrid>(popup, "ultraGrid1");
                await Until(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { "V-1002|Documented|Logged centrally.", "V-1001|Type was not Documented, False Positive, or Misleading|No type given." },
                    grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["VulnID"].Text + "|" + r.Cells["Type"].Text + "|" + r.Cells["Exception"].Text));
                popup.Close();
            }
        });

        // The exception type chosen on the checklist page goes into the plan; with no plan the page says so.
        [Fact]
        public void ExceptionFromChecklistPage() => Run(async () =>
        {
            await Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl));
            var checklist = await Show(new ucChecklist());
            UltraGrid vulns = Field<UltraGrid>(checklist, "ugVulns");
            vulns.ActiveRow = Row(vulns, "VulnID", "V-1001");
            var type = Field<UltraCombo>(checklist, "ucmboExceptionType");
            using (var dialogs = new Dialogs())
            {
                type.Value = "Misleading";
                await Until(() => dialogs.Texts.Count == 1);
                Assert.Equal("No testplan loaded. Go to the testplan tab and either load an existing test plan or create a new one.", dialogs.Texts[0]);
            }
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            type.Value = "Documented";
            await Until(() => ExceptionType("V-1001") == "documented");
            Assert.Equal("documented", (string)XDocument.Load(plan).Descendants("exception").Single().Attribute("type"));
            Click(checklist, "ubtnRemoveException_Click");
            await Until(() => ExceptionType("V-1001") == "");
        });

        // The workbook holds the raw data and the sheets the options choose.
        [Fact]
        public void ExportWorkbook() => Run(async () =>
        {
            await Start();
            Settings.Default.ExcelOpenOnExport = false;
            await Plan(("host1", "Sample_OS_STIG"), ("host1", ucTestPlanCreate.AcasId), ("host2", "Sample_OS_STIG"));
            ucTestPlanCreate.updateException(XDocument.Load(ucTestPlanCreate.currtestplan), "V-1001", "type", "documented");
            await Until(() => tablesTestPlan._dtExceptions.Rows.Count == 1);
            var page = await Page();
            foreach (string box in new[] { "chkboxTestPlan", "chkboxMatrix", "chkboxHosts", "chkboxSTIGlist", "chkboxExceptions" })
                Field<CheckBox>(page, box).Checked = true;
            string xlsx = Path.Combine(NewDir(), "plan.xlsx");
            using (var dialogs = new Dialogs { FileAnswer = title => xlsx })
            {
                Click(page, "ubtnExportToExcel_Click");
                await Until(() => File.Exists(xlsx));
            }
            Assert.Equal(new[] { "Raw Data", "Test Plan", "STIG Matrix", "Host List", "STIG List", "Exceptions" },
                Infragistics.Documents.Excel.Workbook.Load(xlsx).Worksheets.Cast<Infragistics.Documents.Excel.Worksheet>().Select(w => w.Name));
            Assert.Equal("host1, host2", Sheet(xlsx, "Test Plan").Single(r => r[1] == "Sample_OS_STIG title")[4]);
            string[][] matrix = Sheet(xlsx, "STIG Matrix");
            int acas = Array.IndexOf(matrix[0], ucTestPlanCreate.AcasId);
            Assert.Equal(new[] { "X", "" }, matrix.Skip(1).Select(r => r[acas]));
            Assert.Equal(new[] { "V-1001", "Documented" }, new[] { Sheet(xlsx, "Exceptions")[1][0], Sheet(xlsx, "Exceptions")[1][3] });
            Assert.True(Settings.Default.ucTestplanExportExceptions);
        });

        // A host is marked in the STIG Matrix only under the version and release of the STIG it has (through the main
        // window's page: Ui, as Run would close the main window with the windows the test leaves open).
        [Fact]
        public void ExportMatrixByVersion() => Ui(async () =>
        {
            await Start();
            Settings.Default.ExcelOpenOnExport = false;
            string plan = await Plan(("host1", "Sample_OS_STIG"));
            ucTestPlanCreate.testplanADD(XDocument.Load(plan), "host2", "Sample_OS_STIG title", "Sample_OS_STIG", "1", "2", "false", "", "");
            await TestplanLoadService.LoadTestplanFile(plan);
            var page = await FilesEnv.Page<ucTestPlanCreate>(await MainWindow(), "ucTestPlanCreate");
            Field<CheckBox>(page, "chkboxMatrix").Checked = true;
            string xlsx = Path.Combine(NewDir(), "plan.xlsx");
            using (new Dialogs { FileAnswer = title => xlsx })
            {
                Click(page, "ubtnExportToExcel_Click");
                await Until(() => File.Exists(xlsx));
            }
            string[][] matrix = Sheet(xlsx, "STIG Matrix");
            int v1r1 = Array.IndexOf(matrix[0], "Sample_OS_STIG title V1R1"), v1r2 = Array.IndexOf(matrix[0], "Sample_OS_STIG title V1R2");
            Assert.Equal(new[] { "host1 X ", "host2  X" }, matrix.Skip(1).Select(r => r[0] + " " + r[v1r1] + " " + r[v1r2]));
        });

        // The hardware list has one row per computing host of the plan, in the eMASS columns.
        [Fact]
        public void ExportHardwareList() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("host1", "Sample_OS_STIG"), ("host1", ucTestPlanCreate.AcasId), ("switch1", "Sample_OS_STIG"));
            var doc = XDocument.Load(plan);
            ucTestPlanCreate.updateHostValue(doc, "host1", "ip", "10.0.0.1");
            ucTestPlanCreate.updateHostValue(doc, "host1", "model", "R640");
            ucTestPlanCreate.updateHostValue(doc, "switch1", "assettype", "Non-Computing");
            await TestplanLoadService.LoadTestplanFile(plan);
            var page = await Page();
            string xlsx = Path.Combine(NewDir(), "hardware.xlsx");
            using (var dialogs = new Dialogs { FileAnswer = title => xlsx })
            {
                Click(page, "ubtneMASSHardware_Click");
                await Until(() => dialogs.Texts.Count == 1);
                Assert.Equal("Excel Workbook saved as " + xlsx, dialogs.Texts[0]);
            }
            string[][] rows = Sheet(xlsx, "Hardware", 21);
            Assert.Equal(new[] { "Asset Name", "Asset IP Address", "Model Number" }, new[] { rows[6][2], rows[6][5], rows[6][12] });
            Assert.Equal(new[] { "host1", "10.0.0.1", "R640" }, new[] { rows[7][2], rows[7][5], rows[7][12] });
            Assert.Equal(8, rows.Length);
        });

        // Checklists and scanned hosts missing from the plan are listed, and the page's dashboards count what is missing.
        [Fact]
        public void CoverageChecksAndDashboards() => Run(async () =>
        {
            await Start();
            await loadNessus.RemoveAllNessusFiles();
            await FilesEnv.LibraryHasSampleStig();
            await Plan(("host1", "Sample_OS_STIG"), ("host3", "Sample_OS_STIG"), ("ws01", ucTestPlanCreate.AcasId));
            await LoadSampleChecklists();
            string scan = Path.Combine(NewDir(), "sample.nessus");
            File.Copy(Data("ScapNessus", "sample.nessus"), scan);
            Settings.Default.NessusRemoveFQDN = true;
            await new loadNessus().loadNessusAsync(new List<string> { scan });
            Assert.Contains("There are 1 CKLs/CKLBs listed on the Testplan that have not been loaded.", await Dashboard("testplanstatusckl"));
            var page = await Page();

            foreach (var (button, caption, column, value) in new[] { ("ubtnNotInTestPlan_Click", "Loaded CKLs not in Test Plan", "Hostname", "host2"), ("ubtnNessusNotInTP_Click", "Nessus Hosts in Scan not in Test Plan", "HostIP", "10.0.0.20") })
            {
                var popup = Modal<PopupGrid>(async grid =>
                {
                    Assert.Equal(caption, grid.Text);
                    var rows = (DataTable)grid.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single().DataSource;
                    Assert.Equal(new[] { value }, rows.AsEnumerable().Select(r => r.Field<string>(column)));
                });
                Click(page, button);
                await popup;
            }

            Assert.Contains("There are 1 CKLs/CKLBs loaded that are not listed in the testplan.", await Dashboard("testplanstatusckl"));
            Assert.Contains("There are 1 hosts in the scans that are not listed on the testplan.", await Dashboard("nessustestplanstatus"));
            Assert.Contains("2 STIGs listed in the testplan are out of date.", await Dashboard("testplanstigversion"));
            Assert.Contains("every STIG used in the testplan has been loaded to the library", await Dashboard("testplanstiglibrary"));
            Assert.Equal(Settings.Default.ColorStatusBad, Field<Control>(page, "ubtnDashCKL").BackColor);
            await loadNessus.RemoveAllNessusFiles();
        });

        /// <summary>Maps the labels to plan fields in a mapping grid (Label, Host Field to Compare).</summary>
        static void Map(UltraGrid grid, params (string label, string field)[] map)
        {
            foreach (var (label, field) in map) Row(grid, "Label", label).Cells["Host Field to Compare"].Value = field;
        }

        // The diagram's page is chosen, its shape data is mapped and compared with the plan, a host takes the diagram's IP, and the assets not in the plan are listed.
        [Fact]
        public void CompareWithVisioDiagram() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("db01", "Sample_OS_STIG"));
            string vsdx = Data("TestPlans", "network.vsdx");
            var page = await Page();
            using (var dialogs = new Dialogs { FileAnswer = title => vsdx })
            {
                var visio = Modal<PopupVisio>(async popup =>
                {
                    var choose = Modal<PopupVisioImport>(async pages =>
                    {
                        UltraGrid list = Field<UltraGrid>(pages, "ultraGrid1");
                        list.ActiveRow = Row(list, "Page", "Network");
                        Click(pages, "ubtnOK_Click");
                    });
                    Call(popup, "ufteLoadVisio_EditorButtonClick", null, new EditorButtonEventArgs(new EditorButton("Browse"), null));
                    await choose;
                    UltraGrid labels = Field<UltraGrid>(popup, "ultraGrid1");
                    await Until(() => labels.Rows.Count == 2);

                    Click(popup, "ubtnCompare_Click");
                    await Until(() => dialogs.Texts.Count == 1);
                    Assert.StartsWith("You have not created a mapping to a Hostname field.", dialogs.Texts[0]);

                    Map(labels, ("Hostname", "Hostname"), ("IP", "ip"));
                    var compare = Modal<Testplan.PopupVisioCompare>(async form =>
                    {
                        UltraGrid rows = Field<UltraGrid>(form, "ultraGrid1");
                        Assert.Equal(new[] { "Asset Not Found in Diagram", "No - ip" }, new[] { "db01", "web01" }.Select(h => Row(rows, "Hostname", h).Cells["All fields match?"].Text));
                        ClickCell(rows, Row(rows, "Hostname", "web01"), "Update", "ultraGrid1_ClickCellButton", form);
                        await Until(() => HostValue(plan, "web01", "ip") == "10.0.0.9");

                        var missing = Modal<PopupGrid>(async grid =>
                            Assert.Equal(new[] { "newhost" }, ((DataTable)grid.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single().DataSource).AsEnumerable().Select(r => r.Field<string>("Hostname"))));
                        Click(form, "ubtnNotInTestplan_Click");
                        await missing;
                    });
                    Click(popup, "ubtnCompare_Click");
                    await compare;
                });
                Click(page, "ubtnVisioDiagram_Click");
                await visio;
            }
            Assert.Equal("", HostValue(plan, "db01", "ip"));
        });

        // A hardware spreadsheet is compared the same way: its columns are the labels, its rows the assets.
        [Fact]
        public void CompareWithHardwareSpreadsheet() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"));
            string sheet = Workbook("Hardware", new[] { "Asset Name", "Model" }, new[] { "web01", "R740" });
            var page = await Page();
            await CompareSheet(page, sheet, async form =>
            {
                UltraGrid rows = Field<UltraGrid>(form, "ultraGrid1");
                Row(rows, "Hostname", "web01").Cells["Select"].Value = true;
                Click(form, "ubtnUpdateSelected_Click");
                await Until(() => HostValue(plan, "web01", "model") == "R740");
            });
        });

        // Update All writes the sheet's values into every host of the plan that the sheet has, and leaves the others
        // (through the main window's page, as above).
        [Fact]
        public void CompareUpdateAll() => Ui(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("web02", "Sample_OS_STIG"), ("gamma01", "Sample_OS_STIG"));
            XDocument doc = XDocument.Load(plan);
            doc.Root.Element("hosts").Elements("host").Single(h => (string)h.Attribute("name") == "gamma01").Element("hostinfo").Element("model").Value = "R630";
            doc.Save(plan);
            Assert.True(await TestplanLoadService.LoadTestplanFile(plan));
            string sheet = Workbook("Hardware", new[] { "Asset Name", "Model" }, new[] { "web01", "R740" }, new[] { "web02", "R650" });
            var page = await FilesEnv.Page<ucTestPlanCreate>(await MainWindow(), "ucTestPlanCreate");
            await CompareSheet(page, sheet, async form =>
            {
                Click(form, "ubtnUpdateAll_Click");
                await Until(() => HostValue(plan, "web01", "model") == "R740" && HostValue(plan, "web02", "model") == "R650");
            });
            Assert.Equal("R630", HostValue(plan, "gamma01", "model"));
        });

        // A host that the sheet lacks keeps its values when it is updated all the same, ticked or by its row's button.
        [Fact]
        public void CompareKeepsWhatTheSheetLacks() => Run(async () =>
        {
            await Start();
            string plan = await Plan(("web01", "Sample_OS_STIG"), ("gamma01", "Sample_OS_STIG"));
            XDocument doc = XDocument.Load(plan);
            doc.Root.Element("hosts").Elements("host").Single(h => (string)h.Attribute("name") == "gamma01").Element("hostinfo").Element("model").Value = "R630";
            doc.Save(plan);
            Assert.True(await TestplanLoadService.LoadTestplanFile(plan));
            string sheet = Workbook("Hardware", new[] { "Asset Name", "Model" }, new[] { "web01", "R740" });
            var page = await Page();
            await CompareSheet(page, sheet, async form =>
            {
                UltraGrid rows = Field<UltraGrid>(form, "ultraGrid1");
                object shown = rows.DataSource;
                ClickCell(rows, Row(rows, "Hostname", "gamma01"), "Update", "ultraGrid1_ClickCellButton", form);
                Assert.Equal("R630", HostValue(plan, "gamma01", "model"));
                await Until(() => rows.DataSource != shown);
                foreach (string host in new[] { "web01", "gamma01" }) Row(rows, "Hostname", host).Cells["Select"].Value = true;
                Click(form, "ubtnUpdateSelected_Click");
                await Until(() => HostValue(plan, "web01", "model") == "R740");
                Assert.Equal("R630", HostValue(plan, "gamma01", "model"));
            });
        });

        /// <summary>The hardware spreadsheet compared from the page: its Asset Name and Model mapped, the compare popup acted on.</summary>
        static async Task CompareSheet(Control page, string sheet, Func<Testplan.PopupVisioCompare, Task> act)
        {
            using (new Dialogs { FileAnswer = title => sheet })
            {
                Click(page, "ubtnCompareSpreadsheet_Click");
                PopupTestplanHardwareMap map = null;
                await Until(() => (map = Application.OpenForms.OfType<PopupTestplanHardwareMap>().FirstOrDefault()) != null);
                Click(map, "ubtnLoad_Click");
                UltraGrid labels = Field<UltraGrid>(map, "ultraGrid1");
                await Until(() => labels.Rows.Count == 2);
                Map(labels, ("Asset Name", "Hostname"), ("Model", "model"));
                var compare = Modal(act);
                Click(map, "ubtnCompare_Click");
                await compare;
                map.Close();
            }
        }

        // A file that is not a test plan gets the page's message.
        [Fact]
        public void BrokenPlanIsRefused() => Run(async () =>
        {
            await Start();
            var page = await Page();
            string bad = Path.Combine(NewDir(), "bad.tpln");
            File.WriteAllText(bad, "not xml");
            using (var dialogs = new Dialogs())
            {
                Assert.False(await page.ImportTestplan(bad));
                Assert.Equal(new[] { "Unable to load test plan " + bad, "Failed to load the Testplan XML file. Please check the file path and try again." }, dialogs.Texts);
                Assert.Equal("", ucTestPlanCreate.currtestplan);
                Assert.Equal("", Settings.Default.ucTestPlanCurrPlan);
            }
        });
    }
}
