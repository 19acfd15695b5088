using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    /// <summary>
    /// eMASS test results, AP Offline, TR import, ARF and upload and POA&amp;M and remediation plans,
    /// through the pages or the services the pages call, after the program's start-up tasks.
    /// </summary>
    [Collection("Files")]
    public partial class EmassPoamTests : IDisposable
    {
        #region helpers

        /// <summary>The dialogs the code under test showed and never disposes.</summary>
        static readonly List<Form> shown = new List<Form>();

        /// <summary>
        /// After each test the dialogs it showed are disposed: a form left to the finalizer fails under Mono once its
        /// owner is gone.
        /// </summary>
        public void Dispose() => FilesEnv.Ui(async () =>
        {
            shown.ForEach(f => f.Dispose());
            shown.Clear();
        });

        /// <summary>The page of the screen in the main window (made, with the start-up tasks, by MainWindow()), shown.</summary>
        static Task<T> Page<T>() where T : Control => FilesEnv.Page<T>(Application.OpenForms.OfType<Form1>().Single(), typeof(T).Name);

        /// <summary>
        /// An eMASS test-result export: banner rows, the column heads in row 6 (with Control Set in B),
        /// the new results in N-Q and the latest results in R-U.
        /// </summary>
        static string TrExport(string dir, params object[][] rows) => TemplateSheet(Path.Combine(dir, "TRExport.xlsx"),
            new[] { "Control Acronym", "Control Set", "Control Information", "Control Implementation Status", "Security Control Designation",
                "Control Implementation Narrative", "AP Acronym", "CCI", "CCI Definition", "Implementation Guidance", "Assessment Procedures", "Inherited",
                "Remote Inheritance Instance", "Compliance Status", "Date Tested", "Tested By", "Test Results", "Compliance Status", "Date Tested", "Tested By", "Test Results" },
            rows);

        /// <summary>A TR export row: control, AP, CCI, inheritance and the latest result.</summary>
        static object[] TrRow(string control, string ap, string cci, string inherited, string previous) =>
            new object[] { control, "Baseline", control + " information", "Implemented", "Common", "Narrative", ap, cci, "Definition", "Guidance", "Procedure", inherited,
                null, null, null, null, null, previous, previous == null ? null : (object)new DateTime(2024, 1, 15), previous == null ? null : "Assessor", previous == null ? null : "Previous result" };

        static string SampleTrExport(string dir) => TrExport(dir,
            TrRow("CM-6", "CM-6.5", "000366", "Local", "Compliant"),
            TrRow("AU-12", "AU-12.3", "000172", "Local", "Compliant"),
            TrRow("AC-1", "AC-1.1", "000001", "Inherited", null));

        /// <summary>
        /// Runs act on the first visible form that matches, once the code under test shows it (modally)
        /// and its Load handler has run; the task ends when act does.
        /// </summary>
        static Task OnShown(Func<Form, bool> match, Func<Form, Task> act)
        {
            var done = new TaskCompletionSource<bool>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += async (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                shown.Add(form);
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

        static Task OnShown<T>(Func<T, Task> act) where T : Form => OnShown(f => f is T, f => act((T)f));

        /// <summary>A page showing a loaded TR export, and the TR export's folder.</summary>
        static async Task<(uceMASSTRexport page, string dir)> TrPageWithExport()
        {
            await MainWindow();
            await LoadSampleChecklists();
            Settings.Default.APImportOfflinePath = string.Empty;
            string dir = NewDir();
            var page = await Page<uceMASSTRexport>();
            await (Task)Call(page, "HandleDroppedFile", SampleTrExport(dir));
            return (page, dir);
        }

        static Infragistics.Win.UltraWinEditors.EditorButtonEventArgs EditorButton(string key) =>
            new Infragistics.Win.UltraWinEditors.EditorButtonEventArgs(new Infragistics.Win.UltraWinEditors.EditorButton(key), null);

        /// <summary>An eMASS export sheet "Template" with banner rows, the heads in row 6 and the rows below.</summary>
        static string TemplateSheet(string path, string[] heads, params object[][] rows)
        {
            var wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Template");
            for (int r = 0; r < 5; r++) ws.Rows[r].Cells[0].Value = r == 0 ? "*****CONTROLLED UNCLASSIFIED INFORMATION *****" : "Banner " + r;
            for (int c = 0; c < heads.Length; c++) ws.Rows[5].Cells[c].Value = heads[c];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) ws.Rows[6 + r].Cells[c].Value = rows[r][c];
            wb.Save(path);
            return path;
        }

        static readonly string[] PoamHeads = { "", "Control Vulnerability Description", "Controls / APs", "Office/Org", "Security Checks", "Resources Required",
            "POA&M Item ID", "Identification Source", "Identification Source Details", "POA&M Status", "Comments", "POA&M Scheduled Completion Date",
            "POA&M Requested Risk Accepted Expiration Date", "POA&M Completion Date", "Milestone ID", "Milestone Description", "Milestone Status",
            "Milestone Status Comments", "Milestone Scheduled Completion Date", "Milestone Completion Date", "Raw Severity", "Devices Affected",
            "Mitigations (in-house and in conjunction with the Navy CSSP)", "Predisposing Conditions", "Severity", "Relevance of Threat", "Threat Description",
            "Likelihood", "Impact", "Impact Description", "Residual Risk Level", "Recommendations", "Resulting Residual Risk after Proposed Mitigations" };

        /// <summary>
        /// An eMASS POA&amp;M export (sheet "POA&amp;M", heads in row 7): item 101 for the open password rule with two
        /// milestones, item 102 for the logging rule (its previous revision) under a control and severity the STIG does not name. The Navy template
        /// unless other heads replace its mitigations column and drop the last one.
        /// </summary>
        static string PoamExport(string dir, string mitigationsHead = null)
        {
            string[] heads = (string[])PoamHeads.Clone();
            if (mitigationsHead != null)
            {
                heads[22] = mitigationsHead;
                heads[2] = "Security Control Number (NC/NA controls only)";
                heads = heads.Take(heads.Length - 1).ToArray();
            }
            object[] item101 = { "1", "Passwords are not required", "CM-6.5", "ISSO", "SV-1001r2_rule", "Staff", "101", "Assessment", "ACAS", "Ongoing", "Tracked",
                "1/31/2025", null, null, "1", "Configure passwords", "Pending", null, "3/1/2025", null, "High", "host1", "Network isolation", "None", "Moderate",
                "Moderate", "Insider", "Moderate", "Moderate", "Account misuse", "Moderate", "Require passwords", "Low" };
            object[] milestone2 = new object[item101.Length];
            milestone2[14] = "2"; milestone2[15] = "Verify"; milestone2[16] = "Pending"; milestone2[18] = "4/1/2025";
            object[] item102 = { "2", "Events are not logged", "AC-1.1", "ISSO", "SV-1002r0_rule", "Staff", "102", "Assessment", "ACAS", "Ongoing", "",
                "2/28/2025", null, null, "1", "Turn on logging", "Pending", null, "3/15/2025", null, "II", "host1; host2", "Log forwarding", "None", "Moderate",
                "Moderate", "Outsider", "Low", "Moderate", "Missed events", "Low", "Log events", "Low" };
            var wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("POA&M");
            string[] banner = { "Unclassified", "Date Exported:", "Exported By:", "DoD Component:", "System / Project Name:", "POC Name:" };
            for (int r = 0; r < banner.Length; r++) ws.Rows[r].Cells[0].Value = banner[r];
            var rows = new[] { heads.Cast<object>().ToArray(), item101, milestone2, item102 };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < heads.Length; c++)
                {
                    // The export borders every cell of its table, the empty ones too.
                    ws.Rows[6 + r].Cells[c].CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;
                    if (rows[r][c] != null && (r > 0 || c > 0)) ws.Rows[6 + r].Cells[c].Value = rows[r][c];
                }
            string path = Path.Combine(dir, mitigationsHead == null ? "POAM Navy.xlsx" : "POAM.xlsx");
            wb.Save(path);
            return path;
        }

        /// <summary>The eMASS POA&amp;M page with a POA&amp;M dropped on it, its filter preset (which a load keeps) on All.</summary>
        static async Task<uceMASSPOAM> PoamPage(string poam)
        {
            var page = await Page<uceMASSPOAM>();
            Get<Infragistics.Win.UltraWinGrid.UltraCombo>(page, "ucmboFilter").Value = "All";
            await (Task)Call(page, "ImportPOAM", poam);
            return page;
        }

        static DataRow PoamRow(string id) => tablesPOAM._dtpoam.AsEnumerable().Single(r => r.Field<string>("POA&M Item ID") == id);

        static DataRow ApRow(string ap) => tablesAPResults._dtAP.AsEnumerable().Single(r => r.Field<string>("AP Acronym") == ap);

        #endregion

        #region eMASS test results

        // A TR export dropped on the Test Results page loads with the compliance computed from the loaded checklists.
        [Fact]
        public void TRExportLoadsWithComplianceFromChecklists() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            Settings.Default.APImportOfflinePath = string.Empty;
            string tr = SampleTrExport(NewDir());
            var page = await Page<uceMASSTRexport>();
            using (var dialogs = new Dialogs())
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
                Assert.Equal(tr, Get<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ufteLoadTRexport").Text);
                Assert.Empty(dialogs.Texts);

                Call(page, "ufteLoadTRexport_EditorButtonClick", page, EditorButton("Browse"));
                await Task.Delay(300);
                Assert.Equal("Failed to load the Excel file. Please check the file path and try again.", dialogs.Texts.Single());
                Assert.Empty(tablesAPResults._dtAP.Rows);
                Assert.Equal(string.Empty, Settings.Default.APImportPath);
            }
        });

        // A workbook without the "Template" sheet gets the page's message and loads nothing.
        [Fact]
        public void WorkbookWithoutTemplateSheetIsRefused() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            var wb = new Workbook(WorkbookFormat.Excel2007);
            wb.Worksheets.Add("Controls").Rows[0].Cells[0].Value = "Control Acronym";
            string file = Path.Combine(NewDir(), "controls.xlsx");
            wb.Save(file);
            var page = await Page<uceMASSTRexport>();
            using (var dialogs = new Dialogs())
            {
                Task noSheet = OnShown<PopupExcelImport>(async popup => Call(popup, "ubtnCancel_Click", popup, EventArgs.Empty));
                await (Task)Call(page, "HandleDroppedFile", file);
                await noSheet;
                Assert.Equal("Worksheet 'Template' not found in the workbook. No other sheet was selected for import.", dialogs.Texts.Single());
            }
            Assert.Empty(tablesAPResults._dtAP.Rows);
            Assert.DoesNotContain(file, Settings.Default.APImportPreviousFiles.Cast<string>());
        });

        // An offline file made by the page's service is laid over the TR grid when dropped; before a TR export it is refused.
        [Fact]
        public void OfflineFileOverlaysTheTRGrid() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await loadAPImport.UnloadAPData();
            Settings.Default.APImportOfflinePath = string.Empty;
            string earlier = Path.Combine(NewDir(), "earlier.json");
            new APOfflineService().CreateNewAPOfflineFile(earlier, "SystemName", "eMASSID");
            using (var dialogs = new Dialogs())
            {
                await (Task)Call(await Page<uceMASSTRexport>(), "HandleDroppedFile", earlier);
                Assert.StartsWith("Load an eMASS TR Export (Excel) file before loading an Offline file.", dialogs.Texts.Single());
                Assert.Equal(string.Empty, Settings.Default.APImportOfflinePath);

                var (page, dir) = await TrPageWithExport();
                string made = Path.Combine(dir, "offline.json");
                dialogs.Paths.Enqueue(made);
                Call(page, "ubtnNewOfflineFile_Click", page, EventArgs.Empty);
                Assert.Equal(made, Settings.Default.APImportOfflinePath);
                Assert.Equal(made, Get<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ufteLoadAPOffline").Text);
                new APOfflineService().AddOrUpdateTestResult(made, new APOfflineService.TestResult { AP = "CM-6.5", frequency = "Annually", status = "compliant", defaultresult = "Checked offline", comments = "By hand" });
                await (Task)Call(page, "HandleDroppedFile", made);
                Assert.Single(dialogs.Texts);
            }
            string offline = Settings.Default.APImportOfflinePath;

            DataRow cm6 = ApRow("CM-6.5");
            Assert.Equal(new object[] { "Annually", "Compliant", "Checked offline", "By hand", "Due" },
                new[] { "*Frequency", "*Offline Status", "*Offline Default Test Result", "*Offline Comments", "*Due for Test?" }.Select(c => cm6[c]));
            Assert.Equal(string.Empty, ApRow("AU-12.3")["*Frequency"]);
            Assert.Equal(offline, Settings.Default.APImportOfflinePath);
            Assert.Contains(offline, Settings.Default.APImportPreviousOfflineFiles.Cast<string>());
            Assert.Equal("eMASSID", (string)Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(offline))[0]["eMASSID"]);
        });

        // The edit window adds the TR export's local APs to the offline file and saves a status chosen for one.
        [Fact]
        public void EditWindowAddsAPsAndSavesAStatus() => FilesEnv.Ui(async () =>
        {
            var (page, dir) = await TrPageWithExport();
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
                        Get<CheckBox>(add, "chkboxExcludeInherited").Checked = true;
                        Call(add, "ubtnAddAll_Click", add, EventArgs.Empty);
                    });
                    Call(popup, "ubtnAddAPs_Click", popup, EventArgs.Empty);
                    await added;
                    await Task.Delay(300);
                    var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(popup, "ultraGrid1");
                    Assert.Equal(2, grid.Rows.Count);
                    grid.Rows.Single(r => r.Cells["AP Acronym"].Text == "CM-6.5").Activate();
                    Get<Infragistics.Win.UltraWinGrid.UltraCombo>(popup, "ucmboStatus").Value = "Non-Compliant";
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

        // SLCM frequencies picked from an eMASS control export are written to the offline file's APs.
        [Fact]
        public void SlcmFrequenciesReachTheOfflineFile() => FilesEnv.Ui(async () =>
        {
            var (page, dir) = await TrPageWithExport();
            string offline = Path.Combine(dir, "offline.json");
            var service = new APOfflineService();
            service.CreateNewAPOfflineFile(offline, "SystemName", "eMASSID");
            service.AddOrUpdateTestResult(offline, new APOfflineService.TestResult { AP = "CM-6.5", status = "Compliant" });
            Settings.Default.APImportOfflinePath = offline;
            string slcm = TemplateSheet(Path.Combine(dir, "slcm.xlsx"), new[] { "Control Acronym", "Control Title", "SLCM Frequency" },
                new object[] { "CM-6", "Configuration Settings", "Quarterly" }, new object[] { "AU-12", "Audit Record Generation", "Monthly" });
            using (var dialogs = new Dialogs())
            {
                Task edited = OnShown<PopupeMASSTRAPOffline>(async popup =>
                {
                    Task picked = OnShown<PopupeMASSTRAPOfflineAddSLCM>(async add =>
                    {
                        Call(add, "ubtnAddAll_Click", add, EventArgs.Empty);
                        Task columns = OnShown<PopupeMASSTRAPSLCMExcelImport>(async import => Call(import, "ubtnImport_Click", import, EventArgs.Empty));
                        Call(add, "OpenExcelImportForm", slcm);
                        await columns;
                        var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(add, "ultraGrid1");
                        Assert.Equal(new[] { "Monthly", "Quarterly" }, grid.Rows.Select(r => r.Cells["*Frequency"].Text).OrderBy(f => f));
                        Call(add, "ubtnAddAll_Click", add, EventArgs.Empty);
                    });
                    Call(popup, "ubtnImportSLCM_Click", popup, EventArgs.Empty);
                    await picked;
                    popup.Close();
                });
                Call(page, "ubtnEditOfflineFile_Click", page, EventArgs.Empty);
                await edited;
                Assert.Equal("Load an eMASS SLCM file first.", dialogs.Texts.Single());
            }
            var saved = service.LoadTestResults(offline);
            Assert.Equal("Quarterly", saved.Single().frequency);
            Assert.Contains(slcm, Settings.Default.APImportSLCMPreviousFiles.Cast<string>());
            Assert.Equal("Quarterly", ApRow("CM-6.5")["*Frequency"]);
        });

        // A Rev 4 offline file is written out keyed by Rev 5 APs, two Rev 4 results that meet in one Rev 5 AP combined.
        [Fact]
        public void OfflineFileIsConvertedToRev5() => FilesEnv.Ui(async () =>
        {
            var (page, dir) = await TrPageWithExport();
            string offline = Path.Combine(dir, "offline.json");
            var service = new APOfflineService();
            service.CreateNewAPOfflineFile(offline, "SystemName", "eMASSID");
            service.AddOrUpdateTestResult(offline, new APOfflineService.TestResult { AP = "AC-1.1", status = "Compliant", defaultresult = "Policy seen", comments = "a" });
            service.AddOrUpdateTestResult(offline, new APOfflineService.TestResult { AP = "AC-1.2", status = "Open", defaultresult = "Procedure missing", comments = "b" });
            service.AddOrUpdateTestResult(offline, new APOfflineService.TestResult { AP = "CM-6.5", status = "Compliant", defaultresult = "Settings applied", comments = "c" });
            string rev5 = Path.Combine(dir, "offline rev5.json");
            using (var dialogs = new Dialogs())
            {
                Settings.Default.APImportOfflinePath = string.Empty;
                var popup = new PopupeMASSTRAPOffline();
                Call(popup, "ubtnConvertRev5_Click", popup, EventArgs.Empty);
                Assert.Equal("No AP Offline file is currently loaded.", dialogs.Texts.Single());

                Settings.Default.APImportOfflinePath = offline;
                dialogs.Paths.Enqueue(rev5);
                Call(popup, "ubtnConvertRev5_Click", popup, EventArgs.Empty);
                await Task.Delay(500);
                Assert.Equal("Converted 2 Rev 5 assessment procedures.\n\nSaved to:\n" + rev5, dialogs.Texts.Last());
                popup.Dispose();
            }
            var json = Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(rev5));
            Assert.Equal("eMASSID", (string)json[0]["eMASSID"]);
            var results = service.LoadTestResults(rev5);
            Assert.Equal(new[] { "AC-1.1", "CM-6.2" }, results.Select(r => r.AP));
            Assert.Equal("Non-Compliant", results[0].status);
            Assert.Equal("CCI-000001 - Policy seen; CCI-000002 - Procedure missing", results[0].defaultresult);
            Assert.Equal("Settings applied", results[1].defaultresult);
        });

        // The TR import window gathers technical and CSV results per AP and exports the eMASS import workbook.
        [Fact]
        public void TRImportIsBuiltAndExported() => FilesEnv.Ui(async () =>
        {
            var (page, dir) = await TrPageWithExport();
            string csv = Path.Combine(dir, "results.csv");
            File.WriteAllText(csv, "AP Acronym,Compliance Status,Date Tested,Tested By,Test Results\r\nAU-12.3,Compliant,2024-02-01,CSV Tester,Audit records reviewed\r\n");
            string output = Path.Combine(dir, "TR import.xlsx");
            using (var dialogs = new Dialogs())
            {
                Task built = OnShown<eMASSCreateTRImport>(async window =>
                {
                    Get<TextBox>(window, "txtboxTestResultLimit").Text = "many";
                    Assert.Equal("Please enter a valid number.", dialogs.Texts.Single());
                    Get<TextBox>(window, "txtboxTestResultLimit").Text = "4000";
                    Get<TextBox>(window, "textBox1").Text = "Assessor A";

                    Task technical = OnShown<PopupeMASSTRAdd>(async add => Call(add, "ubtnAddAll_Click", add, EventArgs.Empty));
                    Call(window, "ubtnAddNonCompliant_Click", window, EventArgs.Empty);
                    await technical;

                    Task csvRows = OnShown<PopupeMASSTRCSVImport>(async import =>
                    {
                        import.LoadCSV(csv);
                        Call(import, "ubtnImport_Click", import, EventArgs.Empty);
                    });
                    Task csvAdded = OnShown<PopupeMASSTRAdd>(async add => Call(add, "ubtnAddAll_Click", add, EventArgs.Empty));
                    Call(window, "ubtnAddCSV_Click", window, EventArgs.Empty);
                    await csvRows;
                    await csvAdded;

                    dialogs.Paths.Enqueue(output);
                    Call(window, "Export_Click", window, EventArgs.Empty);
                    window.Close();
                });
                Call(page, "ubtnCreate_Click", page, EventArgs.Empty);
                await built;
                Assert.Equal("Excel Workbook saved as " + output, dialogs.Texts.Last());
            }

            Worksheet ws = Workbook.Load(output).Worksheets["Template"];
            Assert.Equal("Enter Test Results Here", ws.Rows[4].Cells[13].Value);
            Assert.Equal("Test Results", ws.Rows[5].Cells[16].Value);
            var rows = Enumerable.Range(6, 2).Select(r => ws.Rows[r]).OrderBy(r => (string)r.Cells[6].Value).ToList();
            Assert.Equal(new object[] { "AU-12", "Baseline", "AU-12.3", "Compliant", "Assessor A", "Audit records reviewed" },
                new[] { 0, 1, 6, 13, 15, 16 }.Select(c => rows[0].Cells[c].Value));
            Assert.Equal(new object[] { "CM-6", "CM-6.5", "Non-Compliant", "Assessor A" }, new[] { 0, 6, 13, 15 }.Select(c => rows[1].Cells[c].Value));
            Assert.Equal("SV-1001r2_rule (Sample OS Security Technical Implementation Guide) 1 of 2 hosts failed this check - The system must require passwords.", rows[1].Cells[16].Value);
            Assert.Null(ws.Rows[8].Cells[6].Value);
        });

        #endregion

        #region ARF, upload and the eMASS REST client

        // The loaded checklists are written as one ASR and one ARF upload file, their results and hosts in them.
        [Fact]
        public void ChecklistsAreExportedAsAsrAndArf() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            string dir = NewDir();
            var page = await Page<uceMASSarf>();
            using (var dialogs = new Dialogs())
            {
                Get<TextBox>(page, "textBox1").Text = "Upload";
                Get<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ultraFormattedTextEditor1").Text = dir;
                Call(page, "ubtnExportAll_Click", page, EventArgs.Empty);
                Assert.Equal("No data to export", dialogs.Texts.Single());

                await LoadSampleChecklists();
                Call(page, "ubtnExportAll_Click", page, EventArgs.Empty);
                Assert.Single(dialogs.Texts);
            }
            Assert.Equal("Upload", Settings.Default.uceMASSarfReportName);
            XNamespace summRes = "http://metadata.dod.mil/mdr/ns/netops/net_defense/summary_res/0.41";
            XDocument asr = XDocument.Load(Path.Combine(dir, "Upload_CKL_Upload_Batch1.asr.xml"));
            string host1 = GuidGenerator.CreateGuidFromHostname("host1").ToString(), host2 = GuidGenerator.CreateGuidFromHostname("host2").ToString();
            var results = asr.Descendants(summRes + "ruleResult").Select(r => (string)r.Attribute("ruleID") + " " + (string)r.Attribute("ruleResult") + " "
                + string.Join(",", r.Descendants(summRes + "deviceRecord").Select(d => (string)d.Attribute("record_identifier") == host1 ? "host1" : (string)d.Attribute("record_identifier") == host2 ? "host2" : "?").OrderBy(h => h)));
            Assert.Equal(new[] { "SV-1001r2_rule fail host1", "SV-1001r2_rule pass host2", "SV-1002r1_rule notchecked host1,host2" }, results.OrderBy(r => r));
            Assert.Equal("Sample_OS_STIG", (string)asr.Descendants(summRes + "benchMarkID").Single().Elements().Last());
            XNamespace device = "http://metadata.dod.mil/mdr/ns/netops/shared_data/device/0.41";
            XDocument arf = XDocument.Load(Path.Combine(dir, "Upload_CKL_Upload_Batch1.arf.xml"));
            Assert.Equal(new[] { "host1", "host2" }, arf.Descendants(device + "host_name").Select(h => (string)h).OrderBy(h => h));
            Assert.Contains(arf.Descendants(device + "connection_mac_address"), m => (string)m == "00:11:22:33:44:55");
        });

        // Without a URL the login asks for one; with one (this machine) the missing WebView2 runtime is named, and no tab opens.
        [Fact]
        public void UploadLoginNamesTheMissingUrlAndBrowser() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            var page = await Page<uceMASSUploadCKL>();
            using (var dialogs = new Dialogs())
            {
                Settings.Default.POAMurl = string.Empty;
                Call(page, "ubtnLogin_Click", page, EventArgs.Empty);
                await Task.Delay(300);
                Assert.Equal("You have not configured the URL for eMASS. Go to the options tab and add a URL for your eMASS instance.", dialogs.Texts.Single());

                Settings.Default.POAMurl = "http://127.0.0.1:9";
                Call(page, "ubtnLogin_Click", page, EventArgs.Empty);
                await Task.Delay(500);
                Assert.StartsWith("Webview2 is not installed and there is not a folder with the STIGrevolution.exe called webview2", dialogs.Texts.Last());
                Call(page, "ubtnUpload_Click", page, EventArgs.Empty);
                await Task.Delay(300);
                Assert.Equal(2, dialogs.Texts.Count);
                Assert.Equal(0, Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(page, "ultraTabControl1").Tabs.Count);
            }
            Settings.Default.POAMurl = string.Empty;
        });

        // With no client certificate the REST client says so and its calls come back as an exception text, with no request sent.
        [Fact]
        public void RestClientWithoutCertificate() => FilesEnv.Ui(async () =>
        {
            using (var dialogs = new Dialogs())
            {
                var client = new ApiClientNamespace.ApiClient();
                Assert.Equal("Client certificate not found.", dialogs.Texts.Single());
                Assert.StartsWith("Exception: ", await client.RetrievePOAMAsync("1234"));
                Assert.StartsWith("Exception: Connection on  failed", await client.TestApiConnectionAsync());
            }
        });

        // The eMASS page's Test API button shows the REST client's answer, here its own failure text (no certificate,
        // so no request; any would go to the closed local port the HTTP stack's proxy setting names).
        [Fact]
        public void TestApiButtonShowsTheClientsAnswer() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            var page = await Page<uceMASSPOAM>();
            string proxy = Environment.GetEnvironmentVariable("https_proxy");
            Environment.SetEnvironmentVariable("https_proxy", "http://127.0.0.1:9");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Call(page, "ultraButton1_Click", page, EventArgs.Empty);
                    await Until(() => dialogs.Texts.Count == 2);
                    Assert.Equal("Client certificate not found.", dialogs.Texts[0]);
                    Assert.StartsWith("Test API: Exception: Connection on  failed", dialogs.Captioned[1]);
                }
            }
            finally { Environment.SetEnvironmentVariable("https_proxy", proxy); }
        });

        // The ARF page's Reset puts the grid back to its default layout, its rows kept.
        [Fact]
        public void ArfResetRestoresTheDefaultLayout() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            // The page binds its grid when it is shown with checklists loaded.
            await Page<uceMASSPOAM>();
            var page = await Page<uceMASSarf>();
            var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugCKLs");
            await Until(() => grid.Rows.Count == 2);
            string layout = filePathFunctions.gridlayoutXMLpath(grid, page.Name);
            grid.DisplayLayout.Bands[0].Columns["Hostname"].Hidden = true;
            Call(page, "ColumnChoose_FormClosing", null, null);
            Assert.True(File.Exists(layout));
            Click(page, "ubtnReset_Click");
            await Until(() => !File.Exists(layout) && grid.Rows.Count == 2);
            Assert.False(grid.DisplayLayout.Bands[0].Columns["Hostname"].Hidden);
        });

        #endregion

        #region POA&M and remediation plans

        // A Navy POA&M dropped on the page is grouped per item, matched to the checklists, coloured and filtered.
        [Fact]
        public void PoamLoadsMatchedToChecklists() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            string poam = PoamExport(NewDir());
            var page = await PoamPage(poam);
            Assert.Equal(2, tablesPOAM._dtpoam.Rows.Count);
            DataRow first = PoamRow("101");
            Assert.Equal("ID: 1; Description: Configure passwords; Status: Pending; Scheduled Date: 3/1/2025;\r\nID: 2; Description: Verify; Status: Pending; Scheduled Date: 4/1/2025;", first["Milestone Data"]);
            Assert.Equal("Verify", first["Last Milestone Text"]);
            Assert.Equal("CM-6", first["*Control"]);
            Assert.Equal("Network isolation", first["Mitigations (in-house and in conjunction with the Navy CSSP)"]);
            Assert.Equal(new object[] { "Yes", "CM-6", "CM-6.5", "No" },
                new[] { "*Open in Test Results", "*Control from STIGs", "*Assessment Procedure from STIGs", "*Security Check ID Incorrect" }.Select(c => first[c]));
            Assert.Equal(new object[] { "No", "Yes - RuleID from previous STIG" }, new[] { "*Open in Test Results", "*Security Check ID Incorrect" }.Select(c => PoamRow("102")[c]));
            Assert.Equal(poam, Settings.Default.eMASSPOAMpath);

            var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugeMASSPOAM");
            var wrong = grid.Rows.Single(r => r.Cells["POA&M Item ID"].Text == "102");
            Assert.Equal(System.Drawing.Color.Orange, wrong.Cells["Controls / APs"].Appearance.BackColor);
            Assert.NotEqual(System.Drawing.Color.Orange, grid.Rows.Single(r => r.Cells["POA&M Item ID"].Text == "101").Cells["Controls / APs"].Appearance.BackColor);

            Get<Infragistics.Win.UltraWinGrid.UltraCombo>(page, "ucmboFilter").Value = "Ongoing - Wrong Control";
            await Task.Delay(300);
            Assert.Equal(new[] { "102" }, ((DataTable)grid.DataSource).AsEnumerable().Select(r => r.Field<string>("POA&M Item ID")));

            Get<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ufteFilterGrid").Text = "isolation";
            await Task.Delay(300);
            Assert.Equal(new[] { "101" }, tablesPOAM._dtpoam.DefaultView.Cast<DataRowView>().Select(r => r["POA&M Item ID"]));
            tablesPOAM._dtpoam.DefaultView.RowFilter = null;
        });

        // The Air Force template (plain "Mitigations", the NC/NA control column) keeps each field in its own column.
        [Fact]
        public void AirForceTemplateKeepsItsFields() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await PoamPage(PoamExport(NewDir(), "Mitigations"));
            DataRow second = PoamRow("102");
            Assert.Equal(new object[] { "AC-1.1", "", "Log forwarding", "None", "Outsider", "Low", "Log events", "2" },
                new[] { "Security Control Number (NC/NA controls only)", "Comments", "Mitigations", "Predisposing Conditions", "Threat Description", "Likelihood", "Recommendations", "ID" }.Select(c => second[c]));
            Assert.Equal(new DateTime(2025, 3, 15), second["Last Milestone Date"]);
        });

        // A workbook without the "POA&M" sheet is refused with the page's message.
        [Fact]
        public void WorkbookWithoutPoamSheetIsRefused() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            string tr = SampleTrExport(NewDir());
            using (var dialogs = new Dialogs())
            {
                Task noSheet = OnShown<PopupExcelImport>(async popup => Call(popup, "ubtnCancel_Click", popup, EventArgs.Empty));
                await PoamPage(tr);
                await noSheet;
                Assert.Equal("Worksheet 'POA&M' not found in the workbook. This indicates the Excel file is not a POA&M exported from eMASS.", dialogs.Texts.Single());
            }
            Assert.Empty(tablesPOAM._dtpoam.Rows);
            Assert.Equal(string.Empty, Settings.Default.eMASSPOAMpath);
        });

        // "Import by eMASS ID" asks for an ID, then loads the result stored in the program's folder into the Navy layout,
        // the item's status and scheduled completion date among its fields.
        [Fact]
        public void ImportByEmassIdLoadsTheStoredResult() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            var page = await Page<uceMASSPOAM>();
            string stored = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "poamresult.json");
            File.WriteAllText(stored, "{ \"data\": [ { \"poamId\": 501, \"displayPoamId\": 11, \"status\": \"Ongoing\", \"controlAcronym\": \"CM-6\", " +
                "\"assessmentProcedure\": \"CM-6.5\", \"securityChecks\": \"V-220739\", \"mitigations\": \"Network isolation\", \"scheduledCompletionDate\": 1767139200, " +
                "\"milestones\": [ { \"description\": \"Configure passwords\", \"scheduledCompletionDate\": 1769817600 } ] }, " +
                "{ \"poamId\": 502, \"status\": \"Completed\", \"controlAcronym\": \"AU-12\", \"assessmentProcedure\": \"\" } ] }");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Settings.Default.emassPOAMID = string.Empty;
                    Call(page, "ubtnImportAPI_Click", page, EventArgs.Empty);
                    await Task.Delay(300);
                    Assert.Equal("No eMASS ID defined. Please enter an ID for the package to pull a POA&M from and try again.", dialogs.Texts.Single());

                    Get<Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor>(page, "ufteeMASSID").Text = "1234";
                    Call(page, "ufteeMASSID_Validated", page, EventArgs.Empty);
                    Call(page, "ubtnImportAPI_Click", page, EventArgs.Empty);
                    await Task.Delay(500);
                    Assert.Single(dialogs.Texts);
                }
            }
            finally { File.Delete(stored); }
            Assert.Equal("1234", Settings.Default.emassPOAMID);
            Assert.Contains("1234", Settings.Default.emassPOAMpreviousIDs.Cast<string>());
            Assert.Equal(new[] { "501", "502" }, tablesPOAM._dtpoam.AsEnumerable().Select(r => r.Field<string>("POA&M Item ID")));
            DataRow first = PoamRow("501");
            Assert.Equal(new object[] { "CM-6.5", "CM-6", "CM", "V-220739", "11", "Network isolation", "Ongoing", new DateTime(2025, 12, 31) },
                new[] { "Controls / APs", "*Control", "*Control Family", "Security Checks", "ID", "Mitigations (in-house and in conjunction with the Navy CSSP)",
                    "POA&M Status", "POA&M Scheduled Completion Date" }.Select(c => first[c]));
            Assert.Equal(new DateTime(2026, 1, 31), first["Last Milestone Date"]);
            Assert.Equal(new object[] { "AU-12", "Completed", DBNull.Value }, new[] { "Controls / APs", "POA&M Status", "POA&M Scheduled Completion Date" }.Select(c => PoamRow("502")[c]));
        });

        // The POA&M dashboards compare the loaded POA&M with the checklists; the TR dashboards compare the TR export with both.
        [Fact]
        public void DashboardsCompareThePoamWithTheChecklists() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            await PoamPage(PoamExport(NewDir()));
            await TrPageWithExport();
            var bodies = new Dictionary<string, string>();
            foreach (string id in new[] { "poamsecuritycheck", "poamentrynotopeninckl", "poamentrywrongseverity", "poamentrywrongcontrol", "poamentryblankfield", "poamentrydevicesaffected", "TRstatuscheck", "TRpoamcheck" })
            {
                var popup = await UltraPeekPopupDash.popupDashboard(id);
                bodies[id] = popup.Content.Controls[0].Text;
            }
            Assert.EndsWith("There are 1 Security Checks that are in a status of Ongoing and using an ID number from an older STIG or are using a legacy ID number.", bodies["poamsecuritycheck"]);
            Assert.EndsWith("There are 1 POA&M line items marked as Ongoing that are not marked Open in the test results.", bodies["poamentrynotopeninckl"]);
            Assert.Contains("1 POA&M entries have a Raw Severity that does not match", bodies["poamentrywrongseverity"]);
            Assert.Contains("1 POA&M entries have a control that does not match", bodies["poamentrywrongcontrol"]);
            Assert.StartsWith("STIGrevolution reviewed the following fields and found that none of them were blank", bodies["poamentryblankfield"]);
            Assert.EndsWith("in 1 entries.", bodies["poamentrydevicesaffected"]);
            Assert.EndsWith("There are 1 test results in the TR Export that do not match with the currently loaded CKLs/CKLBs and ACAS scans.", bodies["TRstatuscheck"]);
            Assert.EndsWith("There are 1 test results in the TR Export that do not match the currently loaded eMASS POA&M.", bodies["TRpoamcheck"]);
        });

        /// <summary>Closes the checklist window a view opened and returns the rules it shows.</summary>
        static List<string> CloseChecklistWindow()
        {
            Form window = Application.OpenForms.Cast<Form>().Last(f => f.Controls.OfType<ucChecklist>().Any());
            List<string> shownRules = window.Controls.OfType<ucChecklist>().Single().currVulnIDs;
            window.Close();
            window.Dispose();
            return shownRules;
        }

        // A POA&M item opens in the checklist view, and in eMASS at the address the code builds from the options' URL.
        [Fact]
        public void PoamItemOpensInChecklistAndEmass() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            var page = await PoamPage(PoamExport(NewDir()));
            var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugeMASSPOAM");
            var row = grid.Rows.Single(r => r.Cells["POA&M Item ID"].Text == "101");
            Task Click(string column) => (Task)Call(page, "ugeMASSPOAM_ClickCellButton", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs { Cell = row.Cells[column] }) as Task ?? Task.Delay(500);
            using (var dialogs = new Dialogs())
            {
                await Click("View CKL");
                await Task.Delay(500);
                Assert.Equal(new List<string> { "SV-1001r2_rule" }, CloseChecklistWindow());

                Settings.Default.POAMurl = string.Empty;
                await Click("View in eMASS");
                Assert.Equal("No eMASS POA&M URL defined. Please enter a URL by going to the Options > eMASS tab and entering the URL for your eMASS instance.", dialogs.Texts.Single());

                // This machine has no browser: the code names the address it could not open.
                Settings.Default.POAMurl = "http://127.0.0.1:9";
                await Click("View in eMASS");
                await Click("Edit in eMASS");
                Assert.Equal(new[] { "Unable to open http://127.0.0.1:9/App/CA/ViewVulnerability/1", "Unable to open http://127.0.0.1:9/App/CA/ManageWeakness/1" }, dialogs.Texts.Skip(1));
            }
            Settings.Default.POAMurl = string.Empty;
        });

        // The checklist view lists the loaded POA&M, shows an item's details and milestones and opens its checklist.
        [Fact]
        public void ChecklistViewShowsTheLoadedPoam() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await PoamPage(PoamExport(NewDir()));
            var page = await Page<uceMASSChecklist>();
            var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugVulns");
            Assert.Equal(new[] { "SV-1001r2_rule", "SV-1002r0_rule" }, grid.Rows.Select(r => r.Cells["Security Checks"].Text).OrderBy(c => c));
            grid.Rows.Single(r => r.Cells["ID"].Text == "1").Activate();
            await Task.Delay(300);
            Assert.Equal("Network isolation", Get<RichTextBox>(page, "rtbMitigations").Text);
            Assert.Equal(new[] { "Configure passwords", "Verify" }, ((DataTable)Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugMilestones").DataSource).AsEnumerable().Select(r => r.Field<string>("Milestone Description")));
            using (var dialogs = new Dialogs())
            {
                Call(page, "ubtnViewCKL_Click", page, EventArgs.Empty);
                await Task.Delay(300);
                Assert.Equal("No STIG checklists are loaded.", dialogs.Texts.Single());
                Settings.Default.POAMurl = string.Empty;
                Call(page, "ubtnView_Click", page, EventArgs.Empty);
                Assert.Equal("No URL defined. Please enter an URL by going to the options tab.", dialogs.Texts.Last());

                await LoadSampleChecklists();
                Call(page, "ubtnViewCKL_Click", page, EventArgs.Empty);
                await Task.Delay(500);
                Assert.Equal(new List<string> { "SV-1001r2_rule" }, CloseChecklistWindow());
                Assert.Equal(2, dialogs.Texts.Count);
            }
        });

        // The bulk-update page loads the current POA&M and, with no eMASS session or browser here, answers with its own messages.
        [Fact]
        public void BulkUpdateLoadsThePoamAndNamesWhatIsMissing() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            string poam = PoamExport(NewDir());
            var page = await Page<uceMASSAddMilestone>();
            using (var dialogs = new Dialogs())
            {
                Settings.Default.eMASSPOAMpath = string.Empty;
                Call(page, "ubtnLoadCurrentPOAM_Click", page, EventArgs.Empty);
                Assert.Equal("No current POA&M is loaded.", dialogs.Texts.Single());

                Settings.Default.eMASSPOAMpath = poam;
                Call(page, "ubtnLoadCurrentPOAM_Click", page, EventArgs.Empty);
                await Task.Delay(1000);
                var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugPOAM");
                Assert.Equal(new[] { "1", "2" }, grid.Rows.Select(r => r.Cells["ID"].Text).OrderBy(i => i));

                Call(page, "ubtnUpdateField_Click", page, EventArgs.Empty);
                Assert.Equal("You have not logged in. Click the Login button to login to eMASS before running updates.", dialogs.Texts.Last());

                Settings.Default.POAMurl = string.Empty;
                var row = grid.Rows.Single(r => r.Cells["ID"].Text == "1");
                row.Activate();
                Call(page, "ugPOAM_ClickCellButton", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs { Cell = row.Cells["Edit in eMASS"] });
                Assert.Equal("You have not configured the URL for eMASS. Go to the options tab and add a URL for eMASS.", dialogs.Texts.Last());

                Settings.Default.POAMurl = "http://127.0.0.1:9";
                Call(page, "ugPOAM_ClickCellButton", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs { Cell = row.Cells["Edit in eMASS"] });
                await Task.Delay(300);
                Assert.Equal("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", dialogs.Texts.Last());
                Call(page, "ubtnLogin_Click", page, EventArgs.Empty);
                await Task.Delay(500);
                Assert.StartsWith("Webview2 is not installed", dialogs.Texts.Last());
                Assert.Equal(5, dialogs.Texts.Count);

                // A column update with an eMASS field but no spreadsheet column chosen says so before it reaches the browser.
                Get<Infragistics.Win.UltraWinGrid.UltraCombo>(page, "ucmboColemassField").Value = "Comments";
                await (Task)Call(page, "updatePOAMfieldsCol", (object)null);
                Assert.StartsWith("No Spreadsheet Column was chosen", dialogs.Texts.Last());
            }
            Settings.Default.POAMurl = string.Empty;
        });

        // With checklists loaded, Load Current POA&M matches each item to them by rule (or its older rule ID) with the hosts
        // that have it open, and takes the STIG's control.
        [Fact]
        public void LoadCurrentPoamIsMatchedToTheChecklists() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            var files = Copy(Ckl, Cklb);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("<STATUS>Not_Reviewed</STATUS>", "<STATUS>Open</STATUS>"));
            await new loadCKLs().loadCKLsAsync(files);
            Settings.Default.eMASSPOAMpath = PoamExport(NewDir());
            var page = await Page<uceMASSAddMilestone>();
            Call(page, "ubtnLoadCurrentPOAM_Click", page, EventArgs.Empty);
            await Task.Delay(1500);
            var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugPOAM");
            string[] Cells(string id) => new[] { "*Open in Test Results", "*Devices from CKLs", "*Device Match?", "*Control from STIGs" }
                .Select(c => grid.Rows.Single(r => r.Cells["ID"].Text == id).Cells[c].Text).ToArray();
            Assert.Equal(new[] { "Yes", "host1", "Yes", "CM-6" }, Cells("1"));
            Assert.Equal(new[] { "Yes-Using Old RuleID", "host1", "No", "None" }, Cells("2"));
        });

        // The Import button loads an Air Force POA&M, its control from the NC/NA control column.
        [Fact]
        public void ImportLoadsAnAirForcePoam() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            string poam = PoamExport(NewDir(), "Mitigations");
            var page = await Page<uceMASSAddMilestone>();
            using (var dialogs = new Dialogs())
            {
                dialogs.Paths.Enqueue(poam);
                Call(page, "ubtnImport_Click", page, EventArgs.Empty);
                await Task.Delay(1500);
                Assert.Empty(dialogs.Texts);
            }
            var row = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugPOAM").Rows.Single(r => r.Cells["ID"].Text == "2");
            Assert.Equal(new[] { "AC-1.1", "AC-1", "AC" }, new[] { "Controls / APs", "*Control", "*Control Family" }.Select(c => row.Cells[c].Text));
        });

        // The POA&M report page builds a POA&M of the open findings in the chosen template, with the defaults, and exports it.
        [Fact]
        public void PoamReportIsBuiltAndExported() => FilesEnv.Ui(async () =>
        {
            // A POA&M that an earlier test loaded is unloaded first, with the Files page's Unload All.
            Call(await FilesEnv.Page<ucFiles>(await MainWindow(), "LoadedFiles"), "ubtnUnloadAll_Click", null, EventArgs.Empty);
            await Until(() => tablesPOAM._dtpoam.Rows.Count == 0 && tablesCKL._dtFiles.Rows.Count == 0);
            await LoadSampleChecklists();
            Settings.Default.RepPOAMvalOfficeOrg = "ISSO Office";
            Settings.Default.RepPOAMExpBy = "Assessor A";
            var page = await Page<ucPOAM>();
            var template = Get<Infragistics.Win.UltraWinGrid.UltraCombo>(page, "ucmboPOAMtemplate");
            string output = Path.Combine(NewDir(), "POAM report.xlsx");
            using (var dialogs = new Dialogs())
            {
                template.Value = null;
                await Task.Delay(300);
                Assert.Equal("Please select a POAM template to use. There is not POA&M template type selected.", dialogs.Texts.Single());

                template.Value = "Air Force";
                await Task.Delay(1000);
                Assert.Equal("Air Force", Settings.Default.ucPOAMtemplate);
                DataRow item = tablesReportPOAM._dtpoamreport.AsEnumerable().Single();
                Assert.Equal(new object[] { "Ongoing", "V-1001", "CM-6", "host1", "High", "ISSO Office", "None", "No" },
                    new[] { "POA&M Status", "Security Checks", "Security Control Number (NC/NA controls only)", "Devices Affected", "Raw Severity", "Office/Org", "Mitigations", "In eMASS POA&M?" }.Select(c => item[c]));

                dialogs.Paths.Enqueue(output);
                Call(page, "ubtnExportExcel_Click", page, EventArgs.Empty);
                Assert.Single(dialogs.Texts);
            }
            Workbook wb = Workbook.Load(output);
            Worksheet ws = wb.Worksheets["POA&M"];
            Assert.Equal(new object[] { "Exported By:", "Assessor A" }, new[] { 0, 5 }.Select(c => ws.Rows[2].Cells[c].Value));
            var heads = ws.Rows[6].Cells.Where(c => c.Value != null).ToDictionary(c => (string)c.Value, c => c.ColumnIndex);
            Assert.Equal(1, heads["POA&M Item ID"]);
            Assert.Equal(new object[] { "1", "V-1001", "host1", "CM-6" },
                new[] { "POA&M Item ID", "Security Checks", "Devices Affected", "Security Control Number (NC/NA controls only)" }.Select(h => ws.Rows[7].Cells[heads[h]].Value));
            Assert.Null(ws.Rows[8].Cells[1].Value);
            Assert.Equal("Navy_Standard", wb.Worksheets["Sheet1"].Rows[11].Cells[3].Value);
            Assert.Equal(WorksheetVisibility.Hidden, wb.Worksheets["Sheet1"].DisplayOptions.Visibility);
        });

        // The Air Force loaders that merge the findings with the loaded POA&M's status add a row for each finding.
        [Fact]
        public void AirForceReportLoadersAddTheMergedFindings() => FilesEnv.Ui(async () =>
        {
            Call(await FilesEnv.Page<ucFiles>(await MainWindow(), "LoadedFiles"), "ubtnUnloadAll_Click", null, EventArgs.Empty);
            await Until(() => tablesPOAM._dtpoam.Rows.Count == 0 && tablesCKL._dtFiles.Rows.Count == 0);
            await LoadSampleChecklists();
            await PoamPage(PoamExport(NewDir()));
            await loadPOAMreport.LoadAsync();
            string[] Row(string host) => new[] { "Security Checks", "Devices Affected", "In eMASS POA&M?", "Summary", "Raw Severity", "Mitigations" }
                .Select(c => tablesReportPOAM._dtpoamreport.AsEnumerable().Single(r => r.Field<string>("Security Checks") == "V-1001" && r.Field<string>("Devices Affected") == host)[c].ToString()).ToArray();
            Assert.Equal(tablesCKL._dtCKL.Rows.Count, tablesReportPOAM._dtpoamreport.Rows.Count);
            Assert.Equal(new[] { "V-1001", "host1", "Yes (VulnID)-Ongoing", "The system must require passwords.", "High", "None" }, Row("host1"));

            tablesReportPOAM._dtpoamreport.Clear();
            loadPOAMreport.loadPOAM();
            await Until(() => tablesReportPOAM._dtpoamreport.Rows.Count == tablesCKL._dtCKL.Rows.Count, 20);
            Assert.Equal(new[] { "V-1001", "host2", "Yes (VulnID)-Ongoing", "The system must require passwords.", "High", "None" }, Row("host2"));
        });

        // The truncated POA&M dashboard counts the report entries whose fields were cut to the eMASS limits.
        [Fact]
        public void TruncatedPoamDashboardCountsTruncatedEntries() => FilesEnv.Ui(async () =>
        {
            Call(await FilesEnv.Page<ucFiles>(await MainWindow(), "LoadedFiles"), "ubtnUnloadAll_Click", null, EventArgs.Empty);
            await Until(() => tablesPOAM._dtpoam.Rows.Count == 0 && tablesCKL._dtFiles.Rows.Count == 0);
            var files = Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("Passwords keep accounts safe.", new string('x', 6000)));
            await new loadCKLs().loadCKLsAsync(files);
            await loadPOAMreport.LoadAsync();
            Assert.Contains("\r\n\r\n1 POA&M entries have Vulnerability Description", await Dashboard("truncatedpoamstatus"));
            // The POA&M page builds its template's columns into the emptied table when it loads.
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
        });

        /// <summary>The remediation page with no plan loaded, and a new plan made by its New button, saved where the dialogs choose.</summary>
        static async Task<(ucRemediationPlan page, string plan)> NewRemediationPlan(Dialogs dialogs)
        {
            var page = await Page<ucRemediationPlan>();
            Call(page, "ubtnRemoveAll_Click", page, EventArgs.Empty);
            string plan = Path.Combine(NewDir(), "plan.xml");
            dialogs.Paths.Enqueue(plan);
            Call(page, "ubtnNew_Click", page, EventArgs.Empty);
            await Task.Delay(300);
            return (page, plan);
        }

        static XElement PlanItem(string plan, string id) => XDocument.Load(plan).Descendants("remediationitem").SingleOrDefault(i => (string)i.Attribute("id") == id);

        static DataTable PlanGrid(ucRemediationPlan page) => (DataTable)Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugRemediationPlan").DataSource;

        // A new plan is made and loaded, an item from the checklists is edited in the grid, and removed; a cancelled New makes nothing.
        [Fact]
        public void RemediationPlanIsMadeEditedAndRemoved() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            using (var dialogs = new Dialogs())
            {
                var (page, plan) = await NewRemediationPlan(dialogs);
                Assert.Equal("remediationplan", XDocument.Load(plan).Root.Name.LocalName);
                DataRow file = tablesRemediationPlan._dtRemediationPlanFiles.AsEnumerable().Single();
                Assert.Equal(plan, file["Filename"]);
                Assert.True(file.Field<bool>("Save New Remediation Items"));
                Assert.Contains(plan, Settings.Default.ucRemediationPlanMRUlist.Cast<string>());

                await ZentaTia.DataEdits.editRemediationPlan.editRemediationItem(null, "V-1001", "action", "Require passwords");
                Call(page, "ucRemediationPlan_VisibleChanged", page, EventArgs.Empty);
                await Task.Delay(300);
                DataRow item = PlanGrid(page).AsEnumerable().Single();
                Assert.Equal(new object[] { "V-1001", "SV-1001r2_rule", "Open, NotAFinding", "Require passwords" }, new[] { "VulnID", "RuleID", "CKL Status", "Action" }.Select(c => item[c]));
                Assert.All(tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("VulnID") == "V-1001"), r => Assert.Equal("Require passwords", r["Remediation Action"]));

                var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugRemediationPlan");
                // A cell's new value raises the grid's AfterCellUpdate, as an edit in the grid does.
                void Edit(string column, string value) => grid.Rows.Single(r => r.Cells["VulnID"].Text == "V-1001").Cells[column].Value = value;
                Edit("Mitigation", "Network isolation");
                await Task.Delay(500);
                Assert.Equal("Network isolation", (string)PlanItem(plan, "V-1001").Element("planinfo").Element("mitigation"));
                Edit("Title", "Another title");
                await Task.Delay(500);
                Assert.Equal("This field cannot be edited.", dialogs.Texts.Single());

                var remove = grid.Rows.Single(r => r.Cells["VulnID"].Text == "V-1001").Cells["Remove"];
                Call(page, "ugRemediationPlan_ClickCellButton", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs { Cell = remove });
                await Task.Delay(500);
                XElement kept = PlanItem(plan, "V-1001").Element("planinfo");
                Assert.Equal(new[] { "", "Network isolation" }, new[] { "action", "mitigation" }.Select(n => (string)kept.Element(n)));

                Call(page, "ubtnNew_Click", page, EventArgs.Empty);
                await Task.Delay(300);
                Assert.Single(dialogs.Texts);
                Assert.Single(tablesRemediationPlan._dtRemediationPlanFiles.Rows);
            }
        });

        // Mitigation statements from an XML file go into the current remediation plan and show in the page's grid.
        [Fact]
        public void MitigationStatementsAreImported() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            using (var dialogs = new Dialogs())
            {
                var (page, plan) = await NewRemediationPlan(dialogs);
                string statements = Path.Combine(Path.GetDirectoryName(plan), "statements.xml");
                new XDocument(new XElement("statements",
                    new XElement("statement", new XAttribute("vulnid", "V-1002"), new XAttribute("ruleid", "SV-1002r1_rule"), new XElement("mitigation", "Logs are forwarded")),
                    new XElement("statement", new XAttribute("vulnid", "V-1001"), new XAttribute("ruleid", "SV-1001r2_rule"), new XElement("mitigation", "Accounts are monitored")))).Save(statements);
                dialogs.Paths.Enqueue(statements);
                Call(page, "ubtnImportXML_Click", page, EventArgs.Empty);
                await Task.Delay(500);
                Assert.Equal("Logs are forwarded", (string)PlanItem(plan, "V-1002").Element("planinfo").Element("mitigation"));
                Assert.Equal("Accounts are monitored", (string)PlanItem(plan, "V-1001").Element("planinfo").Element("mitigation"));
                Assert.Equal(2, tablesRemediationPlan._dtremediationplan.Rows.Count);
                var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "ugRemediationPlan");
                Assert.Equal(new[] { "V-1001 Accounts are monitored", "V-1002 Logs are forwarded" }, grid.Rows.Select(r => r.Cells["VulnID"].Text + " " + r.Cells["Mitigation"].Text).OrderBy(t => t));
            }
        });

        // The loaded POA&M's mitigations are written into the plan, each under the checklist VulnID of its security check.
        [Fact]
        public void PoamMitigationsGoIntoThePlan() => FilesEnv.Ui(async () =>
        {
            await MainWindow();
            await LoadSampleChecklists();
            var page = await Page<ucRemediationPlan>();
            using (var dialogs = new Dialogs())
            {
                await eMASSLoadPOAMService.unloadPOAM();
                Call(page, "ubtnImportPOAM_Click", page, EventArgs.Empty);
                Assert.Equal("No POA&M loaded. Go to the eMASS tab and load an eMASS POA&M.", dialogs.Texts.Single());

                await PoamPage(PoamExport(NewDir()));
                Call(page, "ubtnRemoveAll_Click", page, EventArgs.Empty);
                Call(page, "ubtnImportPOAM_Click", page, EventArgs.Empty);
                Assert.Equal("No Remediation Plan loaded. Please load a Remediation Plan or create a new one", dialogs.Texts.Last());

                string plan = (await NewRemediationPlan(dialogs)).plan;
                Task added = OnShown<PopupRemediationPlanImportMitigation>(async popup =>
                {
                    var grid = Get<Infragistics.Win.UltraWinGrid.UltraGrid>(popup, "ultraGrid1");
                    Assert.Equal(new[] { "ADD V-1001 Network isolation", "ADD V-1002 Log forwarding" },
                        grid.Rows.Select(r => r.Cells["Update/Add"].Text + " " + r.Cells["ID"].Text + " " + r.Cells["New Mitigation"].Text).OrderBy(t => t));
                    Call(popup, "ubtnAddAll_Click", popup, EventArgs.Empty);
                    await Task.Delay(500);
                    popup.Close();
                });
                Call(page, "ubtnImportPOAM_Click", page, EventArgs.Empty);
                await added;
                Assert.Equal(2, dialogs.Texts.Count);
                Assert.Equal("Network isolation", (string)PlanItem(plan, "V-1001").Element("planinfo").Element("mitigation"));
                Assert.Equal("Log forwarding", (string)PlanItem(plan, "V-1002").Element("planinfo").Element("mitigation"));
            }
        });

        #endregion
    }
}
