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
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    [Collection("ZentaTia program")]
    public class FilesTests
    {
        const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        // J4: a .ckl and a .cklb load into the file table and the findings table, and a removal takes one out.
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

        // J4: a file that is not a checklist is listed in the "Files Could Not Be Loaded" window and the others still load.
        [Fact]
        public void UnreadableChecklistIsListed() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            string bad = Path.Combine(Path.GetDirectoryName(files[0]), "broken.ckl");
            File.WriteAllText(bad, "this is not a checklist");

            await new loadCKLs().loadCKLsAsync(new List<string> { files[0], bad });

            Assert.Single(tablesCKL._dtFiles.Rows);
            PopupGrid popup = Application.OpenForms.OfType<PopupGrid>().Single();
            Assert.Equal("Files Could Not Be Loaded", popup.Text);
            var grid = popup.Controls.Find("ultraGrid1", true).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single();
            Assert.Equal(bad, ((DataTable)grid.DataSource).Rows[0]["Filename"]);
            popup.Close();
        });

        // J1: loads and removals are written into the project file.
        [Fact]
        public void ProjectFileFollowsLoadsAndRemovals() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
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
        });

        // J1: a JSON file that is not a project file gets the program's message and is not loaded.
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

        // J5: of two versions of the same checklist the older one is unloaded; the file stays on disk.
        [Fact]
        public void OlderVersionIsRemoved() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            string older = Path.Combine(Path.GetDirectoryName(files[0]), "host1_Sample_OS_STIG_V1R1.ckl");
            File.WriteAllText(older, File.ReadAllText(files[0]).Replace("Release: 2 Benchmark", "Release: 1 Benchmark"));
            await new loadCKLs().loadCKLsAsync(new List<string> { files[0], older });

            var dupes = await new StatusCKL().duplicateCKL();
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(dupes));

            Assert.Equal(new[] { older }, dupes);
            Assert.Equal(files[0], tablesCKL._dtFiles.AsEnumerable().Single().Field<string>("Filename/Path"));
            Assert.True(File.Exists(older));
        });

        // J8: a zip is extracted beside it into a folder of its name, a nested zip too (and then deleted), and the zip itself is kept.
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
        }

        // J6: a checklist whose rule text is blank is rebuilt from the matching library STIG and keeps its results.
        [Fact]
        public void BlankRuleTextIsRepairedFromLibrary() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await FilesEnv.LibraryHasSampleStig();
            var files = FilesEnv.Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("Passwords keep accounts safe.", ""));
            var l = new loadCKLs();
            await l.loadCKLsAsync(files);

            var blank = (await l.GetCKLswithBlankFields()).ToList();
            object found = blank.Single();
            Assert.Equal("Yes", found.GetType().GetProperty("STIGAvailableInLibrary").GetValue(found));
            await l.CleanUpBlankFields(blank);

            var row = tablesCKL._dtCKL.AsEnumerable().Single(r => r.Field<string>("RuleID") == "SV-1001r2_rule");
            Assert.Equal("Passwords keep accounts safe.", row.Field<string>("Discussion"));
            Assert.Equal("Open", row.Field<string>("Status"));
            Assert.Equal("Passwords are not required.", row.Field<string>("Finding Details"));
        });
    }
}
