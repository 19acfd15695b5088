using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    [Collection("ZentaTia program")]
    public class FilesTests
    {
        // A .ckl and a .cklb load into the file table and the findings table, and a removal takes one out.
        [Fact]
        public void LoadAndRemoveChecklists() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);

            await new loadCKLs().loadCKLsAsync(files);

            Assert.Equal(new[] { "host1", "host2" }, tablesCKL._dtFiles.AsEnumerable().Select(r => r.Field<string>("Hostname")).OrderBy(h => h));
            Assert.Equal(4, tablesCKL._dtCKL.Rows.Count);
            Assert.All(tablesCKL._dtFiles.AsEnumerable(), r => Assert.Equal(50m, r.Field<decimal>("%Complete")));
            Assert.Equal("NotAFinding", tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("Hostname") == "host2" && r.Field<string>("RuleID") == "SV-1001r2_rule").Field<string>("Status"));

            await loadCKLs.RemoveCKL(files[0]);

            Assert.Equal(files[1], tablesCKL._dtFiles.AsEnumerable().Single().Field<string>("Filename/Path"));
            Assert.DoesNotContain(files[0], Settings.Default.ucFilesOpenMRUlist.Cast<string>());
            Assert.Contains(files[1], Settings.Default.ucFilesOpenMRUlist.Cast<string>());
        });

        // A .cklb of two STIGs, loaded after a .ckl of its first STIG, still maps the rules of its second STIG to their CCIs.
        [Fact]
        public void SecondStigOfCklbGetsItsCcis() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            JObject cklb = JObject.Parse(File.ReadAllText(files[1]));
            JToken other = cklb["stigs"][0].DeepClone();
            other["stig_id"] = "Other_STIG";
            foreach (JToken rule in other["rules"]) rule["rule_id_src"] = "Other-" + rule["rule_id_src"];
            ((JArray)cklb["stigs"]).Add(other);
            File.WriteAllText(files[1], cklb.ToString());

            await new loadCKLs().loadCKLsAsync(new List<string> { files[0] });
            await new loadCKLs().loadCKLsAsync(new List<string> { files[1] });

            Assert.Equal("CCI-000366", tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("RuleID") == "Other-SV-1001r2_rule").Field<string>("CCI"));
        });

        // A file that is not a checklist is listed in the "Files Could Not Be Loaded" window and the others still load.
        [Fact]
        public void UnreadableChecklistIsListed() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            string bad = Path.Combine(Path.GetDirectoryName(files[0]), "broken.ckl");
            File.WriteAllText(bad, "this is not a checklist");

            foreach (PopupGrid left in Application.OpenForms.OfType<PopupGrid>().ToList()) left.Close();
            await new loadCKLs().loadCKLsAsync(new List<string> { files[0], bad });

            Assert.Single(tablesCKL._dtFiles.Rows);
            PopupGrid popup = Application.OpenForms.OfType<PopupGrid>().Single();
            Assert.Equal("Files Could Not Be Loaded", popup.Text);
            var grid = popup.Controls.Find("ultraGrid1", true).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single();
            Assert.Equal(bad, ((DataTable)grid.DataSource).Rows[0]["Filename"]);
            popup.Close();
        });

        // Loads and removals are written into the project file, and opening the project on the all-files page loads what it lists.
        [Fact]
        public void ProjectFileFollowsLoadsAndRemovals() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            var files = FilesEnv.Copy(Ckl, Cklb);
            string project = Path.Combine(Path.GetDirectoryName(files[0]), "project.json");
            await ProjectFileManager.CreateInitialProjectFileAsync(project);
            Settings.Default.ProjectFileLastFilePath = project;
            Settings.Default.ProjectFileUse = true;

            await new loadCKLs().loadCKLsAsync(files);
            Assert.Equal(files.OrderBy(f => f), ((JArray)JObject.Parse(File.ReadAllText(project))["CKLs"]).Select(t => (string)t).OrderBy(f => f));

            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string> { files[0] });
            Assert.Equal(new[] { files[1] }, (await ProjectFileManager.LoadProjectFileAsync()).CKLs);

            Settings.Default.ProjectFileUse = false;
            await new loadCKLs().loadCKLsAsync(new List<string> { files[0] });
            Settings.Default.ProjectFileUse = true;
            await page.LoadProjectFile();
            Assert.Equal(new[] { files[1] }, LoadedFiles());
            Settings.Default.ProjectFileUse = false;
        });

        // A JSON file that is not a project file gets the program's message and is not loaded.
        [Fact]
        public void ProjectFileWithWrongSchemaIsRefused() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            string project = Path.Combine(Path.GetTempPath(), "zt-notproject-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(project, "{ \"CKLs\": [] }");
            Settings.Default.ProjectFileLastFilePath = project;
            using (var dialogs = new Dialogs())
            {
                Assert.Null(await ProjectFileManager.LoadProjectFileAsync());
                Assert.StartsWith("The project JSON file does not match the expected schema", dialogs.Texts.Single());
            }
        });

        // Of two versions of the same checklist the page's Remove Older Versions unloads the older one; the file stays on disk.
        [Fact]
        public void OlderVersionIsRemoved() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFilesOpen>(form, "Files");
            var files = FilesEnv.Copy(Ckl);
            string older = Path.Combine(Path.GetDirectoryName(files[0]), "host1_Sample_OS_STIG_V1R1.ckl");
            File.WriteAllText(older, File.ReadAllText(files[0]).Replace("Release: 2 Benchmark", "Release: 1 Benchmark"));
            await page.openCKLs(new List<string> { files[0], older });
            Assert.True(FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(page, "ubtnRemoveDuplicates").Visible);

            FilesEnv.Call(page, "ubtnRemoveDuplicates_Click", null, EventArgs.Empty);

            await FilesEnv.Until(() => tablesCKL._dtFiles.Rows.Count == 1);
            Assert.Equal(files[0], LoadedFiles().Single());
            Assert.True(File.Exists(older));
        });

        // A zip is extracted beside it into a folder of its name, a nested zip too (and then deleted), and the zip itself is kept.
        [Fact]
        public async Task ZipIsExtractedBesideIt()
        {
            string zip = FilesEnv.Copy("checklists.zip")[0];
            string dir = Path.Combine(Path.GetDirectoryName(zip), "checklists");
            Settings.Default.ZipToRoot = false;

            var extracted = await new zipHandling().ExtractAllZips(new[] { zip }, new List<string> { ".ckl", ".cklb" });

            Assert.Equal(new[] { Path.Combine(dir, Ckl), Path.Combine(dir, "inner", Cklb) }, extracted.OrderBy(f => f));
            Assert.False(File.Exists(Path.Combine(dir, "inner.zip")));
            Assert.False(File.Exists(Path.Combine(dir, "readme.txt")));
            Assert.True(File.Exists(zip));

            // Two checklists of one name in different folders both come out.
            string twins = Path.Combine(Path.GetDirectoryName(zip), "twins.zip");
            using (var archive = new System.IO.Compression.ZipArchive(File.Create(twins), System.IO.Compression.ZipArchiveMode.Create))
                foreach (string host in new[] { "host1", "host2" })
                    using (var writer = new StreamWriter(archive.CreateEntry(host + "/" + Ckl).Open())) writer.Write(host);
            var fromTwins = await new zipHandling().ExtractAllZips(new[] { twins }, new List<string> { ".ckl" });
            Assert.Equal(new[] { "host1", "host2" }, fromTwins.Select(File.ReadAllText).OrderBy(t => t));
        }

        // A checklist whose rule text is blank is offered for repair after loading; Yes rebuilds it from the library STIG and keeps its results.
        [Fact]
        public void BlankRuleTextIsRepairedFromLibrary() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await FilesEnv.LibraryHasSampleStig();
            var page = await FilesEnv.Page<ucFilesOpen>(form, "Files");
            var files = FilesEnv.Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("Passwords keep accounts safe.", ""));
            Settings.Default.BlankCKLFieldShowWarning = true;

            async Task Answer()
            {
                await FilesEnv.Until(() => Application.OpenForms.OfType<PopupCKLBlankFields>().Any());
                var popup = Application.OpenForms.OfType<PopupCKLBlankFields>().Single();
                Assert.Equal("Yes", ((DataTable)FilesEnv.Get<UltraGrid>(popup, "ultraGrid1").DataSource).Rows[0]["STIG Available In Library"]);
                FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(popup, "ubtnYes").PerformClick();
            }
            Task answer = Answer();
            await page.openCKLs(files);
            await answer;

            var row = tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("RuleID") == "SV-1001r2_rule");
            Assert.Equal("Passwords keep accounts safe.", row.Field<string>("Discussion"));
            Assert.Equal("Open", row.Field<string>("Status"));
            Assert.Equal("Passwords are not required.", row.Field<string>("Finding Details"));
        });

        static DragEventArgs Drop(params string[] paths) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

        // A zip and a broken file dropped on the checklist files page: the zip's checklists load beside it, the broken file is listed,
        // and the ticked row is removed.
        [Fact]
        public void DropAndRemoveOnChecklistFilesPage() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFilesOpen>(form, "Files");
            var grid = FilesEnv.Get<UltraGrid>(page, "ugFiles");
            string zip = FilesEnv.Copy("checklists.zip")[0];
            string bad = Path.Combine(Path.GetDirectoryName(zip), "broken.ckl");
            File.WriteAllText(bad, "this is not a checklist");

            foreach (PopupGrid left in Application.OpenForms.OfType<PopupGrid>().ToList()) left.Close();
            FilesEnv.Field<DragDropHandler>(page, "dragDropHandler")
                .UltraGrid_DragDrop(grid, Drop(zip, bad));

            await FilesEnv.Until(() => grid.Rows.Count == 2 && Application.OpenForms.OfType<PopupGrid>().Any());
            PopupGrid popup = Application.OpenForms.OfType<PopupGrid>().Single();
            Assert.Equal("Files Could Not Be Loaded", popup.Text);
            Assert.Equal(bad, ((DataTable)FilesEnv.Get<UltraGrid>(popup, "ultraGrid1").DataSource).Rows[0]["Filename"]);
            popup.Close();
            Assert.Equal(new[] { Path.Combine(Path.GetDirectoryName(zip), "checklists", Ckl), Path.Combine(Path.GetDirectoryName(zip), "checklists", "inner", Cklb) }, LoadedFiles().OrderBy(f => f));

            grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["Hostname"].Text == "host1").Cells["Select"].Value = true;
            await (Task)FilesEnv.Call(page, "RemoveSelected_Click", null, EventArgs.Empty);

            Assert.Equal("host2", grid.Rows.Cast<UltraGridRow>().Single().Cells["Hostname"].Text);
            Assert.DoesNotContain(LoadedFiles().Single(), new[] { Path.Combine(Path.GetDirectoryName(zip), "checklists", Ckl) });
        });

        // A folder dropped on the all-files page loads every checklist under it; Unload All empties the tables.
        [Fact]
        public void FolderDropAndUnloadAll() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            var files = FilesEnv.Copy(Ckl, Cklb);
            string folder = Path.GetDirectoryName(files[0]);
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.Move(files[1], Path.Combine(folder, "sub", Cklb));
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a checklist");

            FilesEnv.Call(page, "DragDropEvent", page, Drop(folder));

            // The folder is recorded once the load has finished, after the rows are in.
            await FilesEnv.Until(() => tablesCKL._dtFiles.Rows.Count == 2 && Settings.Default.ucFilesPreviousFolders.Count > 0);
            Assert.Equal(new[] { "host1", "host2" }, tablesCKL._dtFiles.AsEnumerable().Select(r => r.Field<string>("Hostname")).OrderBy(h => h));
            Assert.Equal(folder, Settings.Default.ucFilesPreviousFolders[0]);

            FilesEnv.Call(page, "ubtnUnloadAll_Click", null, EventArgs.Empty);
            await FilesEnv.Until(() => tablesCKL._dtFiles.Rows.Count == 0);
            Assert.Empty(tablesCKL._dtCKL.Rows);
        });

        // Inspector files loaded on the all-files page step its Inspector progress bar once per file as they load.
        [Fact]
        public void InspectorLoadAdvancesProgress() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            var bar = FilesEnv.Get<Infragistics.Win.UltraWinProgressBar.UltraProgressBar>(page, "ultraProgressBar4");
            int reached = 0;
            bar.Invalidated += (s, e) => reached = Math.Max(reached, bar.Value);
            string folder = FilesEnv.NewDir();
            var files = new[] { Path.Combine(folder, "a.json"), Path.Combine(folder, "b.json") };
            foreach (string f in files) File.Copy(FilesEnv.Data("Reports", "inspector.json"), f);

            await page.loadFiles(files);
            Assert.Equal(files, tablesAWSResults._dtAWSInspectorResults.AsEnumerable().Select(r => r.Field<string>("Filename/Path")).Where(files.Contains).OrderBy(f => f));
            Assert.Equal(2, reached);
            FilesEnv.Call(page, "ubtnInspectorRemoveAll_Click", null, EventArgs.Empty);
            await FilesEnv.Until(() => tablesAWSResults._dtAWSInspectorResults.Rows.Count == 0);
        });

        // Turning the project file on with no project file selected asks first; Cancel leaves it off and the recent lists as they were.
        [Fact]
        public void ProjectFileNeedsAFile() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var page = await FilesEnv.Page<ucFiles>(form, "LoadedFiles");
            var use = FilesEnv.Get<CheckBox>(page, "chkboxUseProjectFile");
            Settings.Default.ucFilesOpenMRUenabled = true;
            Settings.Default.ucFilesOpenMRUlist = new System.Collections.Specialized.StringCollection { "recent.ckl" };
            using (var dialogs = new Dialogs(t => "Cancel"))
            {
                use.Checked = true;
                await FilesEnv.Until(() => dialogs.Texts.Any() && !use.Checked);
                Assert.StartsWith("There is no project file currently selected.", dialogs.Texts[0]);
            }
            Assert.False(Settings.Default.ProjectFileUse);
            Assert.True(Settings.Default.ucFilesOpenMRUenabled);
            Assert.Equal(new[] { "recent.ckl" }, Settings.Default.ucFilesOpenMRUlist.Cast<string>());
        });

        // Yes on the reload popup loads the last session's checklists; No clears the recent lists and the reload flags.
        [Fact]
        public void ReloadLastSession() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            Settings.Default.ucFilesOpenMRUenabled = true;
            Settings.Default.ucFilesOpenMRUlist = new System.Collections.Specialized.StringCollection();
            Settings.Default.ucFilesOpenMRUlist.AddRange(files.ToArray());

            var yes = new PopupMRU();
            yes.Show();
            FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(yes, "ubtnYes").PerformClick();
            await FilesEnv.Until(() => yes.IsDisposed);
            Assert.True(yes.UserSelection);
            Assert.Equal(files.OrderBy(f => f), LoadedFiles().OrderBy(f => f));

            var no = new PopupMRU();
            no.Show();
            FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(no, "ubtnNo").PerformClick();
            await FilesEnv.Until(() => no.IsDisposed);
            Assert.False(Settings.Default.ucFilesOpenMRUenabled);
            Assert.Empty(Settings.Default.ucFilesOpenMRUlist);
        });

        // The protection of a protected workbook is removed in place.
        [Fact]
        public void WorkbookProtectionIsRemoved()
        {
            string xlsx = Path.Combine(Path.GetDirectoryName(FilesEnv.Copy(Ckl)[0]), "protected.xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                wb.AddWorksheet("POAM").Protect();
                wb.Protect();
                wb.SaveAs(xlsx);
            }

            ExcelProtection.RemoveExcelProtection(xlsx);

            using (var wb = new ClosedXML.Excel.XLWorkbook(xlsx))
            {
                Assert.False(wb.IsProtected);
                Assert.False(wb.Worksheet("POAM").IsProtected);
            }
        }
    }
}
