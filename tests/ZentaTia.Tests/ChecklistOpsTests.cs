using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Convert, consolidate, split, duplicate, rename, organize and update checklists, through the pages.
    /// </summary>
    [Collection("Files")]
    public class ChecklistOpsTests
    {
        #region helpers

        static void Close(Control page) => page.FindForm().Close();

        /// <summary>A checklist of host1's for another STIG, beside the sample one.</summary>
        static string OtherStig(string ckl, string stigId = "Other_STIG")
        {
            string other = Path.Combine(Path.GetDirectoryName(ckl), "host1_" + stigId + "_V1R2.ckl");
            File.WriteAllText(other, File.ReadAllText(ckl).Replace("Sample_OS_STIG", stigId).Replace("Sample OS Security", stigId.Replace('_', ' ') + " Security"));
            return other;
        }

        /// <summary>The file renamed to the upper-case form of its extension, which the loader accepts.</summary>
        static string UpperCaseExtension(string file)
        {
            string upper = Path.ChangeExtension(file, Path.GetExtension(file).ToUpper());
            File.Move(file, upper);
            return upper;
        }

        /// <summary>host1's checklist of two STIGs (the sample one and Other_STIG), beside the sample one.</summary>
        static string Multi(string ckl)
        {
            XDocument multi = XDocument.Load(ckl);
            multi.Root.Element("STIGS").Add(XDocument.Load(OtherStig(ckl)).Root.Element("STIGS").Element("iSTIG"));
            string path = Path.Combine(Path.GetDirectoryName(ckl), "host1-Multiple_STIGs.ckl");
            multi.Save(path);
            File.Delete(OtherStig(ckl));
            return path;
        }

        static string[] StigIds(string ckl) => XDocument.Load(ckl).Descendants("SI_DATA")
            .Where(d => (string)d.Element("SID_NAME") == "stigid").Select(d => (string)d.Element("SID_DATA")).ToArray();

        /// <summary>The loaded files, their paths with '/' (the program joins paths with '\\', which Mono maps).</summary>
        static List<string> Loaded() => LoadedFiles().Select(f => f.Replace('\\', '/')).Distinct().OrderBy(f => f).ToList();

        /// <summary>The duplicate page with the loaded checklist as template, saving into a new folder.</summary>
        static async Task<(ucDuplicateCKL page, string dir)> DuplicatePage()
        {
            var page = await Show(new ucDuplicateCKL());
            Field<CheckBox>(page, "chkboxSaveOrig").Checked = false;
            var grid = Field<UltraGrid>(page, "ugCKLs");
            grid.ActiveRow = grid.Rows[0];
            string dir = NewDir();
            Field<UltraFormattedTextEditor>(page, "ufteDuplicateCKLpath").Text = dir;
            return (page, dir);
        }

        static DataTable Hosts(Control page) => Field<DataTable>(page, "dtHostInfo");

        /// <summary>The naming convention of the rename page: host, '_', STIG.</summary>
        static void PlainNames()
        {
            Settings.Default.NamingConvSep = "_";
            Settings.Default.NamingConvBegin = "";
            Settings.Default.NamingConvEnd = "";
            Settings.Default.NamingConvStigCheck = false;
        }

        /// <summary>The sample checklist as of release 1 of its STIG (the library holds release 2).</summary>
        static string Release1(string ckl)
        {
            string old = Path.Combine(Path.GetDirectoryName(ckl), "host1_Sample_OS_STIG_V1R1.ckl");
            File.WriteAllText(old, File.ReadAllText(ckl).Replace("Release: 2 Benchmark", "Release: 1 Benchmark"));
            File.Delete(ckl);
            return old;
        }

        /// <summary>The options of the update page, as it restores them: in place, the original file type, a backup when a folder is given.</summary>
        static void UpdateOptions(string backup)
        {
            Settings.Default.UpdateCKLSaveBackupCKL = backup != null;
            Settings.Default.UpdateCKLBackupPath = backup ?? "";
            Settings.Default.UpdateCKLNewPath = "";
            Settings.Default.UpdateCKLMatchVulnID = false;
            Settings.Default.UpdateCKLNonRuleIDMatch = false;
            Settings.Default.UpdateCKLRemoveOldCKL = false;
            Settings.Default.ucUpdateCKLverFiletype = "original";
        }

        /// <summary>The sheet page with the CSV of results loaded through its Load button (Run is enabled once the rows are
        /// matched, after the STIG library has been read).</summary>
        static async Task<ucUpdateCKLwithExcel> SheetPage(string csvText, string mode)
        {
            string csv = Path.Combine(NewDir(), "results.csv");
            File.WriteAllText(csv, csvText);
            var page = await Show(new ucUpdateCKLwithExcel());
            await Until(() => Field<bool>(page, "loaded"));
            Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(page, "ucmboMode").Value = mode;
            Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(page, "ucmboHostSource").Value = "Column";
            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(csv);
                Click(page, "ubtnLoadFile_Click");
                await Until(() => Field<DataTable>(page, "dtSheet") != null);
            }
            return page;
        }

        static DataTable Rows(Control page) => Field<DataTable>(page, "dtSheet");

        #endregion

        // Every loaded .ckl (or the ticked ones) is written as a .cklb in the chosen folder and loads with the same results.
        [Fact]
        public void ConvertAllToCklb() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await LoadSampleChecklists();
            string dir = NewDir();
            var page = await Show(new ucConvertChecklist());
            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnConvertCKLs_Click");
                Assert.Equal("The specified save path does not exist.", dialogs.Texts.Single());
            }

            Field<UltraFormattedTextEditor>(page, "ufteSaveNewPath").Value = dir;
            Click(page, "ubtnConvertCKLs_Click");
            string selectedDir = NewDir();
            Field<UltraFormattedTextEditor>(page, "ufteSaveNewPath").Value = selectedDir;
            tablesCKL._dtFiles.AsEnumerable().Single(r => r.Field<string>("Hostname") == "host1")["Select"] = true;
            Click(page, "ubtnConvertSelected_Click");
            await Until(() => Directory.GetFiles(selectedDir).Length == 1);
            Close(page);

            string cklb = Path.Combine(dir, "host1_Sample_OS_STIG_V1R2.cklb");
            Assert.Equal(new[] { cklb }, Directory.GetFiles(dir));
            Assert.Equal(new[] { Path.Combine(selectedDir, "host1_Sample_OS_STIG_V1R2.cklb") }, Directory.GetFiles(selectedDir));
            JObject json = JObject.Parse(File.ReadAllText(cklb));
            Assert.Equal("host1", (string)json["target_data"]["host_name"]);
            Assert.Equal(new[] { "open", "not_reviewed" }, json["stigs"][0]["rules"].Select(r => (string)r["status"]));
            await new loadCKLs().loadCKLsAsync(new List<string> { cklb });
            Assert.Equal(50m, tablesCKL._dtFiles.AsEnumerable().Single(r => r.Field<string>("Filename/Path") == cklb).Field<decimal>("%Complete"));
        });

        // A host's checklists, one of them already of two STIGs and one named ".CKL", become one checklist of all its STIGs;
        // the host with one checklist is copied beside it.
        [Fact]
        public void ConsolidateByHost() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(new List<string> { Multi(files[0]), UpperCaseExtension(OtherStig(files[0], "Third_STIG")), files[1] });
            string dir = NewDir();
            Settings.Default.ucConsolidateCKLSavePath = dir;
            var page = await Show(new ucConsolidateCKL());

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                Click(page, "ubtnConsolidate_Click");
                await Until(() => File.Exists(Path.Combine(dir, Cklb)));
                Assert.StartsWith("There were hosts with only one CKL/CKLB.", dialogs.Texts.Single());
            }
            Close(page);

            string multi = Path.Combine(dir, "host1-Multiple_STIGs.ckl");
            Assert.Equal(new[] { "Other_STIG", "Sample_OS_STIG", "Third_STIG" }, StigIds(multi).OrderBy(s => s));
            Assert.Equal(new[] { "host1-Multiple_STIGs.ckl", Cklb }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
        });

        // A save folder that does not exist gets the page's message and nothing is written.
        [Fact]
        public void ConsolidateNeedsSaveFolder() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            Settings.Default.ucConsolidateCKLSavePath = Path.Combine(Path.GetTempPath(), "zt-ops-missing-" + Guid.NewGuid().ToString("N"));
            var page = await Show(new ucConsolidateCKL());
            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnConsolidate_Click");
                await Until(() => dialogs.Texts.Count > 0);
                Assert.Equal("Save path does not exist. Please choose a valid save location", dialogs.Texts.Single());
            }
            Close(page);
        });

        // A checklist of two STIGs is split into one checklist per STIG in the save folder.
        [Fact]
        public void SplitMultiStigChecklist() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(new List<string> { Multi(files[0]), files[0] });
            string dir = NewDir();
            Settings.Default.ucConsolidateCKLSavePath = dir;
            var page = await Show(new ucConsolidateCKL());

            Click(page, "ubtnSplit_Click");
            await Until(() => Directory.GetFiles(dir).Length == 2);
            Close(page);

            Assert.Equal(new[] { "host1-Other_STIG_V1R2.ckl", "host1-Sample_OS_STIG_V1R2.ckl" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(new[] { "Other_STIG" }, StigIds(Path.Combine(dir, "host1-Other_STIG_V1R2.ckl")));
        });
        // A host list from a CSV (a repeated host dropped with the page's message, a line short of fields taken) gets a copy of the template each.
        [Fact]
        public void DuplicateForCsvHosts() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl));
            string csv = Path.Combine(NewDir(), "hosts.csv");
            File.WriteAllText(csv, "Hostname,IP,MAC,FQDN\r\nweb01,10.1.1.1,aa:bb,web01.example.com\r\nweb02,10.1.1.2,aa:cc,web02.example.com\r\nWEB01,10.1.1.9,aa:dd,web01.example.com\r\ndb01,10.1.1.3\r\n");
            var (page, dir) = await DuplicatePage();

            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(csv);
                Click(page, "ubtnLoadCSV_Click");
                Assert.Equal(new[] { "web01", "web02", "db01" }, Hosts(page).AsEnumerable().Select(r => r.Field<string>("Hostname")));
                Click(page, "ubtnDuplicateCKL_Click");
                await Until(() => dialogs.Texts.Count == 2);
                Assert.StartsWith("Duplicate hostnames were loaded and will be removed.", dialogs.Texts[0]);
                Assert.Equal("CKL creation complete", dialogs.Texts[1]);
            }
            Close(page);

            XElement asset = XDocument.Load(Path.Combine(dir, "web01_Sample_OS_STIG_V1R2.ckl")).Root.Element("ASSET");
            Assert.Equal(new[] { "web01", "10.1.1.1", "aa:bb", "web01.example.com" }, new[] { "HOST_NAME", "HOST_IP", "HOST_MAC", "HOST_FQDN" }.Select(n => (string)asset.Element(n)));
            Assert.Equal(3, Directory.GetFiles(dir).Length);
        });

        // Hosts from the sheet picked in the Excel import popup get a copy of a .cklb template each.
        [Fact]
        public void DuplicateCklbForExcelHosts() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Cklb));
            string xlsx = Path.Combine(NewDir(), "hosts.xlsx");
            var wb = new Infragistics.Documents.Excel.Workbook();
            wb.Worksheets.Add("Notes").Rows[0].Cells[0].Value = "not hosts";
            var ws = wb.Worksheets.Add("Hosts");
            object[][] rows = { new object[] { "Hostname", "IP", "MAC", "FQDN" }, new object[] { "db01", "10.2.2.1", "bb:01", "db01.example.com" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 4; c++) ws.Rows[r].Cells[c].Value = rows[r][c];
            wb.Save(xlsx);
            var (page, dir) = await DuplicatePage();

            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(xlsx);
                Task picked = Modal<PopupExcelImport>(async p =>
                {
                    Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(p, "ucmboSheets").SelectedIndex = 1;
                    Click(p, "ubtnOK_Click");
                });
                Click(page, "ubtnLoadExcel_Click");
                await picked;
                await Until(() => Hosts(page).Rows.Count == 1);
                Click(page, "ubtnDuplicateCKL_Click");
                await Until(() => dialogs.Texts.Contains("CKL creation complete"));
            }
            Close(page);

            JToken target = JObject.Parse(File.ReadAllText(Path.Combine(dir, "db01_Sample_OS_STIG_V1R2.cklb")))["target_data"];
            Assert.Equal(new[] { "db01", "10.2.2.1", "bb:01", "db01.example.com" }, new[] { "host_name", "ip_address", "mac_address", "fqdn" }.Select(n => (string)target[n]));
        });

        // Rows of one host (as when the test plan is added twice) each get a copy of their own, though the copies are made side by side.
        [Fact]
        public void DuplicateForRepeatedHost() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Cklb));
            var (page, dir) = await DuplicatePage();
            for (int i = 1; i <= 8; i++) Hosts(page).Rows.Add("web01", "10.1.1." + i, "", "");

            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnDuplicateCKL_Click");
                await Until(() => dialogs.Texts.Contains("CKL creation complete"));
            }
            Close(page);
            Assert.Equal(8, Directory.GetFiles(dir).Length);
        });

        // The test plan's hosts, each once, are added to the host list.
        [Fact]
        public void DuplicateHostsFromTestPlan() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            if (tablesTestPlan._dtTestPlan.Columns.Count == 0) await tablesTestPlan.createDTtestplan();
            tablesTestPlan._dtTestPlan.Clear();
            foreach (var (host, stig) in new[] { ("app01", "A"), ("APP01", "B"), ("app02", "A") })
            {
                DataRow r = tablesTestPlan._dtTestPlan.NewRow();
                r["Hostname"] = host; r["ip"] = "10.3.3." + host.Last(); r["STIGID"] = stig;
                tablesTestPlan._dtTestPlan.Rows.Add(r);
            }
            var page = await Show(new ucDuplicateCKL());

            Task added = Modal<PopupDuplicateTestplanInfo>(async p => Click(p, "ubtnAddAll_Click"));
            Click(page, "ubtnLoadTestplan_Click");
            await added;
            tablesTestPlan._dtTestPlan.Clear();
            Close(page);

            Assert.Equal(new[] { "app01:10.3.3.1", "app02:10.3.3.2" }, Hosts(page).AsEnumerable().Select(r => r["Hostname"] + ":" + r["IP"]));
        });

        // Without a template row, or without a save folder, the page says so and writes nothing.
        [Fact]
        public void DuplicateNeedsTemplateAndFolder() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl));
            var (page, dir) = await DuplicatePage();
            Hosts(page).Rows.Add("web01", "10.1.1.1", "", "");
            var grid = Field<UltraGrid>(page, "ugCKLs");

            using (var dialogs = new Dialogs())
            {
                grid.ActiveRow = null;
                Click(page, "ubtnDuplicateCKL_Click");
                grid.ActiveRow = grid.Rows[0];
                Field<UltraFormattedTextEditor>(page, "ufteDuplicateCKLpath").Text = "Save path for duplicate CKLs/CKLBs ...";
                Click(page, "ubtnDuplicateCKL_Click");
                await Until(() => dialogs.Texts.Count == 2);
                Assert.Equal("Select a CKL/CKLB to duplicate.", dialogs.Texts[0]);
                Assert.StartsWith("No Save path for CKLs/CKLBs is defined.", dialogs.Texts[1]);
            }
            Close(page);
            Assert.Empty(Directory.GetFiles(dir));
        });
        // Every loaded file is renamed in place by the naming convention typed on the page, and reloaded from its new name.
        [Fact]
        public void RenameByConvention() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string dir = Path.GetDirectoryName(files[0]);
            await new loadCKLs().loadCKLsAsync(new List<string> { files[1], Multi(files[0]) });
            var page = await Show(new ucRenameFiles());
            Field<TextBox>(page, "txtboxSep").Text = "-";
            Field<TextBox>(page, "txtboxBegin").Text = "SiteA";
            Field<TextBox>(page, "txtboxEnd").Text = "";
            Field<CheckBox>(page, "chkboxHostTitle").Checked = false;
            Assert.Equal("SiteA-HOSTNAME-STIG NAME_V1R1.ckl", Field<Label>(page, "lblSample").Text);

            Click(page, "ubtnRename_Click");
            string[] expected = { Path.Combine(dir, "SiteA-host1-Multiple_STIGs.ckl"), Path.Combine(dir, "SiteA-host2-Sample_OS_STIG_V1R2.cklb") };
            await Until(() => Loaded().SequenceEqual(expected));
            Close(page);

            Assert.Equal(expected.Concat(new[] { files[0] }).OrderBy(f => f), Directory.GetFiles(dir).OrderBy(f => f));
        });

        /// <summary>The rename page of the main window with the plain convention typed on it, and Rename clicked.</summary>
        static async Task RenamePlain(Form1 form)
        {
            var page = await FilesEnv.Page<ucRenameFiles>(form, "Rename");
            Field<TextBox>(page, "txtboxSep").Text = "_";
            Field<TextBox>(page, "txtboxBegin").Text = "";
            Field<TextBox>(page, "txtboxEnd").Text = "";
            Field<CheckBox>(page, "chkboxHostTitle").Checked = false;
            Click(page, "ubtnRename_Click");
        }

        // A file already named by the convention keeps its name; the other is renamed and reloaded.
        [Fact]
        public void RenameKeepsConventionalName() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string dir = Path.GetDirectoryName(files[0]), other = Path.Combine(dir, "other.cklb");
            File.Move(files[1], other);
            await new loadCKLs().loadCKLsAsync(new List<string> { files[0], other });

            await RenamePlain(form);

            await Until(() => Loaded().Contains(files[1]), 20);
            Assert.Equal(files, Loaded());
            Assert.Equal(files, Directory.GetFiles(dir).OrderBy(f => f));
        });

        // Files whose names come out the same are each renamed once, to numbered names, and all are reloaded.
        [Fact]
        public void RenameSameNamesEachOnce() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            string dir = Path.GetDirectoryName(FilesEnv.Copy(Ckl)[0]);
            var copies = Enumerable.Range(1, 16).Select(i => Path.Combine(dir, "copy" + i + ".ckl")).ToList();
            copies.ForEach(c => File.Copy(Path.Combine(dir, Ckl), c));
            File.Delete(Path.Combine(dir, Ckl));
            await new loadCKLs().loadCKLsAsync(copies);

            await RenamePlain(form);

            var expected = new[] { Path.Combine(dir, Ckl) }.Concat(Enumerable.Range(1, 15).Select(i => Path.Combine(dir, "host1_Sample_OS_STIG_V1R2_" + i + ".ckl"))).OrderBy(f => f);
            await Until(() => Loaded().SequenceEqual(expected), 20);
            Assert.Equal(expected, Directory.GetFiles(dir).OrderBy(f => f));
        });

        // Copied by host, a file of two STIGs is copied once into its host's folder, and the copies are loaded.
        [Fact]
        public void OrganizeCopyByHost() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(new List<string> { files[1], Multi(files[0]) });
            string root = NewDir();
            var page = await Show(new ucOrganizeCKLs());

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                dialogs.Paths.Enqueue(root);
                Click(page, "ubtnOrganizeFilesHost_Click");
                await Until(() => dialogs.Texts.Contains("File action complete."));
                Assert.Equal(2, dialogs.Texts.Count);
            }
            Close(page);

            string[] expected = { Path.Combine(root, "host1", "host1-Multiple_STIGs.ckl"), Path.Combine(root, "host2", Cklb) };
            Assert.Equal(expected, Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f));
            Assert.Equal(expected, Loaded());
            Assert.True(File.Exists(files[1]));
        });

        // Moved by STIG, each file goes into the folder of its (first) STIG and is loaded from there; nothing
        // loaded gets the page's message.
        [Fact]
        public void OrganizeMoveBySTIG() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var page = await Show(new ucOrganizeCKLs());
            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnOrganizebySTIGmove_Click");
                Assert.Equal("No CKLs/CKLBs loaded", dialogs.Texts.Single());
            }
            var files = FilesEnv.Copy(Ckl, Cklb);
            string multi = Multi(files[0]);
            await new loadCKLs().loadCKLsAsync(new List<string> { files[1], multi });
            string root = NewDir();

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                dialogs.Paths.Enqueue(root);
                Click(page, "ubtnOrganizebySTIGmove_Click");
                await Until(() => dialogs.Texts.Contains("File action complete."));
                Assert.Equal(2, dialogs.Texts.Count);
            }
            Close(page);

            Assert.Equal(Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f), Loaded());
            Assert.Equal(2, Loaded().Count);
            Assert.False(File.Exists(multi));
            Assert.False(File.Exists(files[1]));
        });
        // A checklist of an older release is rebuilt in place from the newest library STIG, keeping its
        // host and results, after a backup copy of the old file.
        [Fact]
        public void UpdateToNewestRelease() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            string old = Release1(FilesEnv.Copy(Ckl)[0]);
            string dir = Path.GetDirectoryName(old), backup = NewDir();
            await new loadCKLs().loadCKLsAsync(new List<string> { old });
            UpdateOptions(backup);
            var page = await Show(new ucUpdateCKLver());

            Click(page, "ubtnUpdateCKLs_Click");
            string updated = dir + "/host1_Sample_OS_STIG_V1R2.ckl";
            await Until(() => Loaded().SequenceEqual(new[] { updated }));
            Close(page);

            Assert.Equal(new[] { updated }, Directory.GetFiles(dir));
            Assert.True(File.Exists(Path.Combine(backup, "host1_Sample_OS_STIG_V1R1.ckl")));
            XDocument ckl = XDocument.Load(updated);
            Assert.Contains("Release: 2 Benchmark", ckl.ToString());
            Assert.Equal("host1", (string)ckl.Root.Element("ASSET").Element("HOST_NAME"));
            Assert.Equal("Passwords are not required.", tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("RuleID") == "SV-1001r2_rule").Field<string>("Finding Details"));
        });

        // After an update, a checklist of a later version than the library's newest, with a lower release, is not flagged.
        [Fact]
        public void UpdateLeavesALaterVersionUnflagged() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            string old = Release1(FilesEnv.Copy(Ckl)[0]);
            string later = Path.Combine(NewDir(), "host9_Sample_OS_STIG_V2R1.ckl");
            File.WriteAllText(later, File.ReadAllText(old).Replace("<SID_NAME>version</SID_NAME><SID_DATA>1</SID_DATA>", "<SID_NAME>version</SID_NAME><SID_DATA>2</SID_DATA>").Replace("host1", "host9"));
            await new loadCKLs().loadCKLsAsync(new List<string> { old, later });
            UpdateOptions(null);
            var page = await Show(new ucUpdateCKLver());

            Click(page, "ubtnUpdateCKLs_Click");
            string updated = Path.GetDirectoryName(old).Replace('\\', '/') + "/host1_Sample_OS_STIG_V1R2.ckl";
            // The flags are worked out again once the update is done, before the grid is bound again.
            await Until(() => Loaded().Contains(updated) && !Loaded().Contains(old.Replace('\\', '/')) && Field<UltraGrid>(page, "ugCKLs").DataSource != null);
            Close(page);
            Assert.Equal("No", tablesCKL._dtFiles.AsEnumerable().Single(r => r.Field<string>("Filename/Path") == later).Field<string>("Updated STIG Version Available?"));
        });

        // On a fresh start, also after the SCAP to Checklist page was shown, a .cklb is updated as a .cklb.
        [Fact]
        public void UpdateKeepsCklbOnAFreshStart() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            UpdateOptions(NewDir());
            Settings.Default.ucUpdateCKLverFiletype = (string)Settings.Default.Properties["ucUpdateCKLverFiletype"].DefaultValue;
            await FilesEnv.Page<ucSCAPtoCKL>(form, "SCAPtoChecklist");
            string cklb = FilesEnv.Copy(Cklb)[0], dir = Path.GetDirectoryName(cklb), old = Path.Combine(dir, "host2_Sample_OS_STIG_V1R1.cklb");
            File.WriteAllText(old, File.ReadAllText(cklb).Replace("Release: 2 Benchmark", "Release: 1 Benchmark"));
            File.Delete(cklb);
            await new loadCKLs().loadCKLsAsync(new List<string> { old });
            var page = await FilesEnv.Page<ucUpdateCKLver>(form, "UpdateChecklists");

            Click(page, "ubtnUpdateCKLs_Click");
            await Until(() => Loaded().SequenceEqual(new[] { cklb }));
            Assert.Equal(new[] { cklb }, Directory.GetFiles(dir));
        });

        // With nothing to update, or a new folder that does not exist, the page says so.
        [Fact]
        public void UpdateRefusesBadInput() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(files);
            UpdateOptions(null);
            var page = await Show(new ucUpdateCKLver());
            using (var dialogs = new Dialogs())
            {
                Click(page, "ubtnUpdateCKLs_Click");
                Field<UltraFormattedTextEditor>(page, "ufteSaveNewPath").Text = Path.Combine(Path.GetDirectoryName(files[0]), "missing");
                Click(page, "ubtnCreateNewCKL_Click");
                await Until(() => dialogs.Texts.Count == 2);
                Assert.Equal("There are no CKLs available for update.", dialogs.Texts[0]);
                Assert.StartsWith("The path you have selected to save the new CKLs does not exist.", dialogs.Texts[1]);
            }
            Close(page);
        });
        // Checklists of one STIG (one named ".CKL") are rebuilt on another library STIG, as new .cklb files in a new folder;
        // without a STIG chosen the popup says so.
        [Fact]
        public void RebaseOntoChosenStig() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            string other = UpperCaseExtension(OtherStig(FilesEnv.Copy(Ckl)[0]));
            await new loadCKLs().loadCKLsAsync(new List<string> { other });
            string dir = NewDir();
            UpdateOptions(null);
            Settings.Default.UpdateCKLNewPath = dir;
            Settings.Default.ucUpdateCKLverFiletype = ".cklb";
            var page = await Show(new ucUpdateCKLver());
            string message = null;

            Task done = Modal<PopupCKLOverride>(async p =>
            {
                using (var dialogs = new Dialogs())
                {
                    Click(p, "ubtnUpdateCKLs_Click");
                    await Until(() => dialogs.Texts.Count == 1);
                    message = dialogs.Texts[0];
                }
                Field<UltraCombo>(p, "ucmboCKLs").Value = "Other_STIG_V1R2_Manual-xccdf.xml";
                Field<UltraCombo>(p, "ucmboSTIGs").Value = "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml";
                Assert.Equal("100% Match", Field<Infragistics.Win.Misc.UltraLabel>(p, "ulblMatch").Text);
                Click(p, "ubtnSaveNew_Click");
                await Until(() => Directory.GetFiles(dir).Length == 1);
                p.Close();
            });
            Click(page, "ubtnOverride_Click");
            await done;
            Close(page);

            Assert.StartsWith("No STIG was chosen to use to update CKLs to.", message);
            JObject cklb = JObject.Parse(File.ReadAllText(Directory.GetFiles(dir).Single()));
            Assert.Equal("host1", (string)cklb["target_data"]["host_name"]);
            Assert.Equal("Sample_OS_STIG", (string)cklb["stigs"].Single()["stig_id"]);
            Assert.Equal(new[] { "open", "not_reviewed" }, cklb["stigs"][0]["rules"].Select(r => (string)r["status"]));
            Assert.Equal(new[] { other.Replace('\\', '/') }, Loaded());
        });
        // Every finding of every loaded file (a file of two STIGs once) is set to Not A Finding, and the
        // details are copied into the comments; the files are reloaded.
        [Fact]
        public void BulkResultsInAllChecklists() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string multi = Multi(files[0]);
            await new loadCKLs().loadCKLsAsync(new List<string> { multi, files[1] });
            var page = await Show(new ucUpdateCKLresults());

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                Click(page, "ubtnNotAFinding_Click");
                await Until(() => tablesCKL._dtCKL.Rows.Count == 6 && tablesCKL._dtCKL.AsEnumerable().All(r => r.Field<string>("Status") == "NotAFinding"));
                Click(page, "ubtnDetailsToComments_Click");
                await Until(() => tablesCKL._dtCKL.Rows.Count == 6 && tablesCKL._dtCKL.AsEnumerable().All(r => r.Field<string>("Finding Comments") == r.Field<string>("Finding Details")));
                Assert.All(dialogs.Texts, t => Assert.EndsWith("They cannot be undone.", t));
            }
            Close(page);

            Assert.All(XDocument.Load(multi).Descendants("VULN"), v => Assert.Equal(new[] { "NotAFinding", (string)v.Element("FINDING_DETAILS") }, new[] { (string)v.Element("STATUS"), (string)v.Element("COMMENTS") }));
            Assert.Equal(4, XDocument.Load(multi).Descendants("VULN").Count());
            Assert.All(JObject.Parse(File.ReadAllText(files[1]))["stigs"][0]["rules"], r => Assert.Equal(new[] { "not_a_finding", (string)r["finding_details"] }, new[] { (string)r["status"], (string)r["comments"] }));
            Assert.Equal(new[] { multi, files[1] }.OrderBy(f => f), Loaded());
        });
        // The rows of a results sheet that match a loaded checklist's host and rule update it; the others say why.
        [Fact]
        public void UpdateFromResultsSheet() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await SheetPage("Hostname,Vuln ID,Status,Finding Details\r\nhost1,V-1002,Pass,Logging verified.\r\nhost1,V-9999,Fail,none\r\nghost,V-1001,Fail,none\r\n", "Update");
            foreach (string box in new[] { "chkboxUpdateStatus", "chkboxUpdateDetails", "chkboxUpdateComments" })
                Field<CheckBox>(page, box).Checked = false;

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                Click(page, "ubtnRun_Click");
                Assert.Equal("Tick Update Status, Update Finding Details or Update Comments.", dialogs.Texts.Single());
                Field<CheckBox>(page, "chkboxUpdateStatus").Checked = true;
                Field<CheckBox>(page, "chkboxUpdateDetails").Checked = true;
                await Until(() => Field<Infragistics.Win.Misc.UltraButton>(page, "ubtnRun").Enabled);
                Click(page, "ubtnRun_Click");
                await Until(() => dialogs.Texts.Count == 3);
                Assert.StartsWith("Updated 1 checklists (1 rules).", dialogs.Texts[2]);
            }
            string[] match = Rows(page).AsEnumerable().Select(r => r.Field<string>("Match")).ToArray();
            Close(page);

            Assert.Equal("Yes", match[0]);
            Assert.All(match.Skip(1), m => Assert.NotEqual("Yes", m));
            XElement vuln = XDocument.Load(files[0]).Descendants("VULN").Single(v => v.Elements("STIG_DATA").Any(d => (string)d.Element("ATTRIBUTE_DATA") == "V-1002"));
            Assert.Equal(new[] { "NotAFinding", "Logging verified." }, new[] { (string)vuln.Element("STATUS"), (string)vuln.Element("FINDING_DETAILS") });
            Assert.Equal("NotAFinding", tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("VulnID") == "V-1002").Field<string>("Status"));
        });

        // Rows grouped by host and STIG make a new checklist of the library STIG each, in the output folder, opened after.
        [Fact]
        public void CreateFromResultsSheet() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            var page = await SheetPage("Hostname,Rule ID,Status,IP Address\r\nnew01,SV-1001r2_rule,Open,10.9.9.9\r\nnew01,SV-1002r1_rule,NA,10.9.9.9\r\n", "Create");
            string dir = NewDir();
            Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(page, "ucmboFormat").Value = "CKLB";
            Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(page, "uteOutputFolder").Text = dir;

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                await Until(() => Field<Infragistics.Win.Misc.UltraButton>(page, "ubtnRun").Enabled);
                Click(page, "ubtnRun_Click");
                await Until(() => tablesCKL._dtFiles.Rows.Count == 1);
                Assert.StartsWith("Create 1 checklists from 2 rows in", dialogs.Texts[0]);
                Assert.StartsWith("Created 1 checklists (2 rules).", dialogs.Texts[1]);
            }
            Close(page);

            string cklb = Path.Combine(dir, "new01_Sample_OS_STIG_V1R2.cklb");
            Assert.Equal(new[] { cklb }, Directory.GetFiles(dir));
            JObject json = JObject.Parse(File.ReadAllText(cklb));
            Assert.Equal("10.9.9.9", (string)json["target_data"]["ip_address"]);
            Assert.Equal(new[] { "open", "not_applicable" }, json["stigs"][0]["rules"].Select(r => (string)r["status"]));
        });

        // A mapping saved under a name is exported to a file, deleted, and imported back; with none saved, export says so.
        [Fact]
        public void MappingSavedExportedAndImported() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var page = await SheetPage("Server,Rule,Result\r\nhost1,SV-1001r2_rule,Pass\r\n", "Update");
            string export = Path.Combine(NewDir(), "mine.json");
            using (var dialogs = new Dialogs(t => "Yes"))
            {
                Task named = Modal<Form>(async f =>
                {
                    var editor = Find<Control>(f).OfType<Infragistics.Win.UltraWinEditors.UltraTextEditor>().Single();
                    editor.Text = "Ops test mapping";
                    f.DialogResult = DialogResult.OK;
                }, f => f.Text == "Save Mapping As");
                Click(page, "ubtnSaveMappingAs_Click");
                await named;
                dialogs.Paths.Enqueue(export);
                Click(page, "ubtnExportMappings_Click");
                Click(page, "ubtnDeleteMapping_Click");
                Click(page, "ubtnExportMappings_Click");
                dialogs.Paths.Enqueue(export);
                Click(page, "ubtnImportMappings_Click");
                Assert.Equal(4, dialogs.Texts.Count);
                Assert.StartsWith("Exported 1 mapping to", dialogs.Texts[0]);
                Assert.StartsWith("Delete saved mapping \"Ops test mapping\"?", dialogs.Texts[1]);
                Assert.Equal("Save a mapping first (Save As), then export it.", dialogs.Texts[2]);
                Assert.Equal("Imported 1 mapping.", dialogs.Texts[3]);
            }
            var saved = Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(page, "ucmboSaved");
            Close(page);

            Assert.Contains("\"Server\"", File.ReadAllText(export));
            Assert.Contains(saved.Items.Cast<Infragistics.Win.ValueListItem>(), i => (string)i.DataValue == "Ops test mapping");
        });
        // A result file matched to a loaded checklist by STIG and host updates its findings (a differing status
        // becomes Not Reviewed with both statuses put before the details, the comments option puts the result's
        // comments in); with no result files the page says so.
        [Fact]
        public void UpdateFromResultXml() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(files);
            string result = Path.Combine(NewDir(), "host1_results.xml");
            File.WriteAllText(result, "<CHECKLIST><ASSET><HOST_NAME>host1</HOST_NAME><STIGID>Sample_OS_STIG</STIGID></ASSET><RESULTS>"
                + "<RESULT vulnid=\"V-1001\"><STATUS>NotAFinding</STATUS><FINDING_DETAILS>Fixed.</FINDING_DETAILS><COMMENTS>By script.</COMMENTS></RESULT>"
                + "<RESULT vulnid=\"V-1002\"><STATUS>Not_Reviewed</STATUS><FINDING_DETAILS>Not run.</FINDING_DETAILS><COMMENTS></COMMENTS></RESULT></RESULTS></CHECKLIST>");
            var page = await Show(new ucUpdateCKLwithResultXML());
            foreach (var (box, on) in new[] { ("chkboxUpdateStatus", true), ("chkboxStatusMisMatch", true), ("chkboxUpdateDetails", true), ("chkboxDetails", false), ("chkboxUpdateComments", true) })
                Field<CheckBox>(page, box).Checked = on;
            DataTable results = Field<UltraGrid>(page, "ugResults").DataSource as DataTable;

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                Click(page, "ubntRemoveAll_Click");
                Click(page, "ubtnUpdateCKLs_Click");
                Assert.Equal(new[] { "Are you sure you want to remove all result XML files?", "No result XML files loaded." }, dialogs.Texts);
                dialogs.Paths.Enqueue(result);
                Click(page, "ubtnLoadResults_Click");
                await Until(() => results.Rows.Count == 1);
                Assert.Equal("Yes", results.Rows[0]["Found matching CKL?"]);
                Click(page, "ubtnUpdateCKLs_Click");
                await Until(() => tablesCKL._dtCKL.AsEnumerable().Any(r => r.Field<string>("Finding Details") == "Not run."));
            }
            Close(page);

            var vulns = XDocument.Load(files[0]).Descendants("VULN").ToList();
            Assert.Equal(new[] { "Not_Reviewed", "*** Status in CKL and result do not match ***\r\nStatus in CKL: Open\r\nStatus in Result XML: NotAFinding\r\nFixed.", "By script." },
                new[] { "STATUS", "FINDING_DETAILS", "COMMENTS" }.Select(n => ((string)vulns[0].Element(n)).Replace("\n", "\r\n").Replace("\r\r", "\r")));
            Assert.Equal(new[] { "Not_Reviewed", "Not run." }, new[] { "STATUS", "FINDING_DETAILS" }.Select(n => (string)vulns[1].Element(n)));
        });

        /// <summary>The result XML page of the main window with host1's checklist loaded and no results listed, and a result
        /// file of the given name and host in a new folder.</summary>
        static async Task<(ucUpdateCKLwithResultXML page, string ckl, string result)> ResultXmlPage(string name, string host)
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(files);
            string result = Path.Combine(NewDir(), name);
            File.WriteAllText(result, "<CHECKLIST><ASSET><HOST_NAME>" + host + "</HOST_NAME><STIGID>Sample_OS_STIG</STIGID></ASSET><RESULTS>"
                + "<RESULT vulnid=\"V-1002\"><STATUS>NotAFinding</STATUS><FINDING_DETAILS>Checked.</FINDING_DETAILS><COMMENTS>By script.</COMMENTS></RESULT></RESULTS></CHECKLIST>");
            var page = await FilesEnv.Page<ucUpdateCKLwithResultXML>(form, "UpdateWithResultXML");
            using (new Dialogs(t => "Yes"))
                Click(page, "ubntRemoveAll_Click");
            return (page, files[0], result);
        }

        // The folder button loads the result files of the folder whatever the case of their .xml.
        [Fact]
        public void ResultXmlFolderFindsLowerCaseXml() => FilesEnv.Ui(async () =>
        {
            var (page, _, result) = await ResultXmlPage("host1_results.xml", "host1");
            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(Path.GetDirectoryName(result));
                Click(page, "ubtnLoadResultsFolder_Click");
            }
            DataTable results = Field<DataTable>(page, "dtResults");
            await Until(() => results.Rows.Count == 1, 10);
            Assert.Equal(result, results.Rows[0]["Filename/Path"]);
        });

        // A result whose host differs from the checklist's only in case is matched, and updates that checklist; with the
        // comments option off its comments stay as they were.
        [Fact]
        public void ResultXmlHostMatchedIgnoringCase() => FilesEnv.Ui(async () =>
        {
            var (page, ckl, result) = await ResultXmlPage("HOST1_results.xml", "HOST1");
            foreach (var (box, on) in new[] { ("chkboxUpdateStatus", true), ("chkboxStatusMisMatch", false), ("chkboxUpdateDetails", true), ("chkboxDetails", false), ("chkboxUpdateComments", false) })
                Field<CheckBox>(page, box).Checked = on;
            DataTable results = Field<DataTable>(page, "dtResults");
            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(result);
                Click(page, "ubtnLoadResults_Click");
                await Until(() => results.Rows.Count == 1);
            }
            Assert.Equal("Yes", results.Rows[0]["Found matching CKL?"]);

            Click(page, "ubtnUpdateCKLs_Click");

            await Until(() => tablesCKL._dtCKL.AsEnumerable().Any(r => r.Field<string>("Finding Details") == "Checked."), 20);
            Assert.Equal("NotAFinding", (string)XDocument.Load(ckl).Descendants("VULN").ElementAt(1).Element("STATUS"));
            Assert.Equal("", (string)XDocument.Load(ckl).Descendants("VULN").ElementAt(1).Element("COMMENTS"));
        });

        // Copied into one folder, a file of two STIGs is copied once; the copies are loaded beside the originals.
        [Fact]
        public void CopyAllToOneFolder() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string multi = Multi(files[0]);
            await new loadCKLs().loadCKLsAsync(new List<string> { files[1], multi });
            string dir = NewDir();
            var page = await Show(new ucOrganizeCKLs());

            using (var dialogs = new Dialogs(t => "Yes"))
            {
                dialogs.Paths.Enqueue(dir);
                Click(page, "ubtnCopytoFolder_Click");
                await Until(() => dialogs.Texts.Contains("File action complete."));
                Assert.Equal(2, dialogs.Texts.Count);
            }
            Close(page);

            string[] copies = { dir + "/host1-Multiple_STIGs.ckl", dir + "/" + Cklb };
            Assert.Equal(copies, Directory.GetFiles(dir).OrderBy(f => f));
            Assert.Equal(copies.Concat(new[] { multi, files[1] }).OrderBy(f => f), Loaded());
        });

        // Remove Older Versions on the Checklists page unloads a host's older checklist, not another host's only one.
        [Fact]
        public void RemoveOlderVersionsKeepsOtherHosts() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFilesOpen>(form, "Files");
            string ckl = FilesEnv.Copy(Ckl)[0];
            string Made(string host, string release)
            {
                string path = Path.Combine(Path.GetDirectoryName(ckl), host + "_V1R" + release + ".ckl");
                File.WriteAllText(path, File.ReadAllText(ckl).Replace(">host1<", ">" + host + "<").Replace("Release: 2 Benchmark", "Release: " + release + " Benchmark"));
                return path;
            }
            string[] kept = { Made("alpha", "2"), Made("echo", "1") };
            await page.openCKLs(new List<string> { kept[0], Made("alpha", "1"), kept[1] });

            Click(page, "ubtnRemoveDuplicates_Click");
            await Until(() => !Get<Infragistics.Win.Misc.UltraButton>(page, "ubtnRemoveDuplicates").Visible);

            Assert.Equal(kept, Loaded());
        });

        // A checklist rebuilt for its blank rule text is named by the convention from its STIG, as the update job names it.
        [Fact]
        public void RepairedChecklistKeepsConventionName() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await FilesEnv.LibraryHasSampleStig();
            PlainNames();
            var page = await FilesEnv.Page<ucFilesOpen>(form, "Files");
            var files = FilesEnv.Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("Passwords keep accounts safe.", ""));
            Settings.Default.BlankCKLFieldShowWarning = true;

            Task answer = Modal<PopupCKLBlankFields>(async p => Get<Infragistics.Win.Misc.UltraButton>(p, "ubtnYes").PerformClick());
            await page.openCKLs(files);
            await answer;

            Assert.Equal(files, Directory.GetFiles(Path.GetDirectoryName(files[0])));
            Assert.Equal(files, Loaded());
        });

        // The Remove cell of the All Loaded Files page takes the files grid off its table while the rows are deleted.
        [Fact]
        public void RemoveCellUnbindsGridWhileDeleting() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            await LoadSampleChecklists();
            var grid = Get<UltraGrid>(page, "ugCKLs");
            var bound = new List<bool>();
            DataRowChangeEventHandler deleting = (s, e) => { lock (bound) bound.Add(grid.DataSource != null); };
            tablesCKL._dtFiles.RowDeleting += deleting;

            ClickCell(grid, Row(grid, "Hostname", "host1"), "Remove", "ugCKLs_ClickCellButton", page);
            await Until(() => grid.Rows.Count == 1);
            tablesCKL._dtFiles.RowDeleting -= deleting;

            Assert.Equal(new[] { false }, bound);
            Assert.Equal("host2", grid.Rows[0].Cells["Hostname"].Text);
        });

        // Loading files that are already open keeps the files grid off its table while their rows are added again.
        [Fact]
        public void ReloadUnbindsGridWhileAdding() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(files);
            var grid = Get<UltraGrid>(page, "ugCKLs");
            var bound = new List<bool>();
            DataRowChangeEventHandler adding = (s, e) => { if (e.Action == DataRowAction.Add) lock (bound) bound.Add(grid.DataSource != null); };
            tablesCKL._dtFiles.RowChanged += adding;

            await new loadCKLs().loadCKLsAsync(files);
            tablesCKL._dtFiles.RowChanged -= adding;

            Assert.Equal(new[] { false, false }, bound);
            Assert.Equal(2, grid.Rows.Count);
        });

        // The checklist made from a library STIG names the STIG's file, not its path in the library.
        [Fact]
        public void LibraryChecklistNamesTheStigFile() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            string ckl = Path.Combine(NewDir(), "blank.ckl");

            CKLfunctions.TransformCKL(Path.Combine(loadSTIGlibrary.stigLibraryFilePath(), "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml"), ckl, ChecklistActions.CreateCKL.cklXSLT());

            Assert.Equal("U_Sample_OS_STIG_V1R2_Manual-xccdf.xml", XDocument.Load(ckl).Descendants("SI_DATA").Where(d => (string)d.Element("SID_NAME") == "filename").Select(d => (string)d.Element("SID_DATA")).Single());
        });
    }
}
