using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    /// <summary>
    /// eMASS test results, AP Offline, TR import, ARF and upload (issue 12) and POA&amp;M and remediation plans (issue 13),
    /// through the pages or the services the pages call, after the program's start-up tasks.
    /// </summary>
    [Collection("Files")]
    public partial class EmassPoamTests
    {
        const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        #region helpers

        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt-emass-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(target, args);

        static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>Shows the page in a form, as Form1 hosts it, and waits for its Load handler.</summary>
        static async Task<Form> Host(Control page)
        {
            var form = new Form { Size = new System.Drawing.Size(1200, 800) };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            await Task.Delay(700);
            return form;
        }

        /// <summary>The two sample checklists loaded, as the Files page loads them.</summary>
        static async Task LoadSampleChecklists() => await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl, Cklb));

        /// <summary>
        /// An eMASS test-result export: banner rows, the column heads in row 6 (with Control Set in B),
        /// the new results in N-Q and the latest results in R-U.
        /// </summary>
        static string TrExport(string dir, params object[][] rows)
        {
            var wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Template");
            string[] banner = { "*****CONTROLLED UNCLASSIFIED INFORMATION *****", "Exported on 15-Jan-2024", "Test Result Import Template: ", "(System Type: )", "Control / AP Information (read-only)" };
            for (int r = 0; r < banner.Length; r++) ws.Rows[r].Cells[0].Value = banner[r];
            string[] heads = { "Control Acronym", "Control Set", "Control Information", "Control Implementation Status", "Security Control Designation",
                "Control Implementation Narrative", "AP Acronym", "CCI", "CCI Definition", "Implementation Guidance", "Assessment Procedures", "Inherited",
                "Remote Inheritance Instance", "Compliance Status", "Date Tested", "Tested By", "Test Results", "Compliance Status", "Date Tested", "Tested By", "Test Results" };
            for (int c = 0; c < heads.Length; c++) ws.Rows[5].Cells[c].Value = heads[c];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) ws.Rows[6 + r].Cells[c].Value = rows[r][c];
            string path = Path.Combine(dir, "TRExport.xlsx");
            wb.Save(path);
            return path;
        }

        /// <summary>A TR export row: control, AP, CCI, inheritance and the latest result.</summary>
        static object[] TrRow(string control, string ap, string cci, string inherited, string previous) =>
            new object[] { control, "Baseline", control + " information", "Implemented", "Common", "Narrative", ap, cci, "Definition", "Guidance", "Procedure", inherited,
                null, null, null, null, null, previous, previous == null ? null : (object)new DateTime(2024, 1, 15), previous == null ? null : "Assessor", previous == null ? null : "Previous result" };

        static string SampleTrExport(string dir) => TrExport(dir,
            TrRow("CM-6", "CM-6.5", "000366", "Local", "Compliant"),
            TrRow("AU-12", "AU-12.3", "000172", "Local", "Compliant"),
            TrRow("AC-1", "AC-1.1", "000001", "Inherited", null));

        /// <summary>
        /// Runs act on the dialog of type T once the code under test shows it (modally) and its Load
        /// handler has run; the task ends when act does.
        /// </summary>
        static Task OnShown<T>(Func<T, Task> act) where T : Form
        {
            var done = new TaskCompletionSource<bool>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += async (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                try
                {
                    await Task.Delay(700);
                    await act(form);
                    done.SetResult(true);
                }
                catch (Exception ex) { done.SetException(ex); }
            };
            timer.Start();
            return done.Task;
        }

        /// <summary>A page showing a loaded TR export, and the TR export's folder.</summary>
        static async Task<(uceMASSTRexport page, Form form, string dir)> TrPageWithExport()
        {
            await FilesEnv.Start();
            await LoadSampleChecklists();
            Settings.Default.APImportOfflinePath = string.Empty;
            string dir = NewDir();
            var page = new uceMASSTRexport();
            Form form = await Host(page);
            await (Task)Call(page, "HandleDroppedFile", SampleTrExport(dir));
            return (page, form, dir);
        }

        static DataRow ApRow(string ap) => tablesAPResults._dtAP.AsEnumerable().Single(r => r.Field<string>("AP Acronym") == ap);

        #endregion

        #region eMASS test results (J40-J44)

        // J40: a TR export dropped on the Test Results page loads with the compliance computed from the loaded checklists.
        [Fact]
        public void J40_TRExportLoadsWithComplianceFromChecklists() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await LoadSampleChecklists();
            Settings.Default.APImportOfflinePath = string.Empty;
            string tr = SampleTrExport(NewDir());
            var page = new uceMASSTRexport();
            using (var dialogs = new Dialogs(t => { Console.WriteLine("DIALOG " + t); return null; }))
            using (Form form = await Host(page))
            {
                await (Task)Call(page, "HandleDroppedFile", tr);

                Assert.Equal(3, tablesAPResults._dtAP.Rows.Count);
                DataRow cm6 = ApRow("CM-6.5");
                Assert.Equal("CM", cm6["Control Family"]);
                Assert.Equal("Baseline", cm6["Control Set"]);
                Assert.Equal("Non-Compliant", cm6["Compliance Status"]);
                Assert.Equal("SV-1001r2_rule (Sample OS Security Technical Implementation Guide) 1 of 2 hosts failed this check - The system must require passwords.", cm6["Test Results"]);
                Assert.Equal("No", cm6["*Current Compliance Matches Previous?"]);
                Assert.Equal("Compliant", ApRow("AU-12.3")["Compliance Status"]);
                Assert.Equal("Yes", ApRow("AU-12.3")["*Current Compliance Matches Previous?"]);
                Assert.Equal(new DateTime(2024, 1, 15), cm6["(Previous) Date Tested"]);
                Assert.Equal(tr, Settings.Default.APImportPath);
                Assert.Equal(tr, Field<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ufteLoadTRexport").Text);
            }
        });

        // J41: an offline file made by the page's service is laid over the TR grid when dropped; before a TR export it is refused.
        [Fact]
        public void J41_OfflineFileOverlaysTheTRGrid() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await loadAPImport.UnloadAPData();
            Settings.Default.APImportOfflinePath = string.Empty;
            string offline = Path.Combine(NewDir(), "offline.json");
            var service = new APOfflineService();
            service.CreateNewAPOfflineFile(offline, "SystemName", "eMASSID");
            service.AddOrUpdateTestResult(offline, new APOfflineService.TestResult { AP = "CM-6.5", frequency = "Annually", status = "compliant", defaultresult = "Checked offline", comments = "By hand" });
            using (var dialogs = new Dialogs())
            {
                var early = new uceMASSTRexport();
                using (await Host(early))
                {
                    await (Task)Call(early, "HandleDroppedFile", offline);
                }
                Assert.StartsWith("Load an eMASS TR Export (Excel) file before loading an Offline file.", dialogs.Texts.Single());
                Assert.Equal(string.Empty, Settings.Default.APImportOfflinePath);

                var (page, form, dir) = await TrPageWithExport();
                using (form)
                {
                    await (Task)Call(page, "HandleDroppedFile", offline);
                }
                Assert.Single(dialogs.Texts);
            }

            DataRow cm6 = ApRow("CM-6.5");
            Assert.Equal(new object[] { "Annually", "Compliant", "Checked offline", "By hand", "Due" },
                new[] { "*Frequency", "*Offline Status", "*Offline Default Test Result", "*Offline Comments", "*Due for Test?" }.Select(c => cm6[c]));
            Assert.Equal(string.Empty, ApRow("AU-12.3")["*Frequency"]);
            Assert.Equal(offline, Settings.Default.APImportOfflinePath);
            Assert.Contains(offline, Settings.Default.APImportPreviousOfflineFiles.Cast<string>());
            Assert.Equal("eMASSID", (string)Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(offline))[0]["eMASSID"]);
        });

        // J42: the edit window adds the TR export's local APs to the offline file and saves a status chosen for one.
        [Fact]
        public void J42_EditWindowAddsAPsAndSavesAStatus() => FilesEnv.Ui(async () =>
        {
            var (page, form, dir) = await TrPageWithExport();
            using (form)
            using (var dialogs = new Dialogs())
            {
                Call(page, "ubtnEditOfflineFile_Click", page, EventArgs.Empty);
                Assert.Equal("No offline file loaded. Please load an offline file to edit.", dialogs.Texts.Single());

                string offline = Path.Combine(dir, "offline.json");
                new APOfflineService().CreateNewAPOfflineFile(offline, "SystemName", "eMASSID");
                Settings.Default.APImportOfflinePath = offline;
                Settings.Default.PopupeMASSTRAPOfflineAddAPStatus = true;
                Settings.Default.PopupeMASSTRAPOfflineAddAPDetails = false;
                Task edited = OnShown<PopupeMASSTRAPOffline>(async popup =>
                {
                    Task added = OnShown<PopupeMASSTRAPOfflineAddAP>(async add =>
                    {
                        Field<CheckBox>(add, "chkboxExcludeInherited").Checked = true;
                        Call(add, "ubtnAddAll_Click", add, EventArgs.Empty);
                    });
                    Call(popup, "ubtnAddAPs_Click", popup, EventArgs.Empty);
                    await added;
                    await Task.Delay(300);
                    var grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(popup, "ultraGrid1");
                    Assert.Equal(2, grid.Rows.Count);
                    grid.Rows.Single(r => r.Cells["AP Acronym"].Text == "CM-6.5").Activate();
                    Field<Infragistics.Win.UltraWinGrid.UltraCombo>(popup, "ucmboStatus").Value = "Non-Compliant";
                    popup.Close();
                });
                Call(page, "ubtnEditOfflineFile_Click", page, EventArgs.Empty);
                await edited;

                Assert.Equal("Added 2 assessment procedure(s) to the offline file.", dialogs.Texts.Last());
                var saved = new APOfflineService().LoadTestResults(offline);
                Assert.Equal(new[] { "AU-12.3", "CM-6.5" }, saved.Select(r => r.AP).OrderBy(a => a));
                Assert.Equal("Non-Compliant", saved.Single(r => r.AP == "CM-6.5").status);
                Assert.Equal("Compliant", saved.Single(r => r.AP == "AU-12.3").status);
                Assert.Equal(string.Empty, saved.Single(r => r.AP == "AU-12.3").defaultresult);
                Assert.Equal("Non-Compliant", ApRow("CM-6.5")["*Offline Status"]);
            }
        });

        #endregion
    }
}
