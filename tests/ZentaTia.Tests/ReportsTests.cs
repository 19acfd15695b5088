using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Reports, review pages, grid tools and the other scan results, through their pages.
    /// </summary>
    [Collection("Files")]
    public class ReportsTests
    {
        static string[][] Rows(UltraGrid grid, params string[] columns) =>
            grid.Rows.Cast<UltraGridRow>().Select(r => columns.Select(c => r.Cells[c].Text).ToArray()).ToArray();

        /// <summary>host1.ckl (one open CAT I, one not reviewed), host2.cklb (not a finding, not reviewed) and host3.ckl whose details name host2.</summary>
        static async Task LoadSampleChecklists()
        {
            await TestPlanTests.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string host3 = Path.Combine(Path.GetDirectoryName(files[0]), "host3_Sample_OS_STIG_V1R2.ckl");
            File.WriteAllText(host3, File.ReadAllText(files[0]).Replace("<HOST_NAME>host1", "<HOST_NAME>host3").Replace("Passwords are not required.", "Copied from host2 results."));
            files.Add(host3);
            await new loadCKLs().loadCKLsAsync(files);
        }

        // Open findings are counted per host (and per STIG with the option), and the tiles count distinct rules / rows.
        [Fact]
        public void OpenFindingTotals() => Run(async () =>
        {
            await LoadSampleChecklists();
            var assets = await Show(new ucAssetTotals());
            UltraGrid grid = Field<UltraGrid>(assets, "ugAssetTotals");
            Assert.Equal(new[] { new[] { "host1", "2", "1", "50.0" }, new[] { "host2", "2", "0", "100" }, new[] { "host3", "2", "1", "50.0" } },
                Rows(grid, "Hostname", "Total Checks", "Total Findings", "Percentage Compliant").OrderBy(r => r[0]));
            Assert.Equal("1 / 2", Field<UltraLabel>(assets, "ulblCatI").Text);
            Field<CheckBox>(assets, "chkboxBySTIG").Checked = true;
            Assert.Equal(3, grid.Rows.Count);
            Assert.Contains("STIGFilename", grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key));

            var stigs = await Show(new ucSTIGTotals());
            Assert.Equal(new[] { new[] { "Sample_OS_STIG_V1R2_Manual-xccdf.xml", "6", "2" } }, Rows(Field<UltraGrid>(stigs, "ugSTIGTotals"), "STIGFilename", "Total Checks", "Total"));
            Assert.Equal("1 / 2", Field<UltraLabel>(stigs, "ulblCatI").Text);
        });

        // One hardware row per host with its addresses.
        [Fact]
        public void HardwareList() => Run(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucHardware());
            Assert.Equal(new[] { new[] { "host1", "10.0.0.1", "host1.example.com" }, new[] { "host2", "10.0.0.2", "host2.example.com" }, new[] { "host3", "10.0.0.1", "host1.example.com" } },
                Rows(Field<UltraGrid>(page, "ugHardware"), "HostName", "HostIP", "HostFQDN").OrderBy(r => r[0]));
        });

        // The loaded checklists by STIG with their hosts, or by host with their STIGs.
        [Fact]
        public void TestPlanView() => Run(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucTestPlan());
            UltraGrid grid = Field<UltraGrid>(page, "ugTestPlan");
            Assert.Equal(new[] { "host1", "host2", "host3" }, Rows(grid, "Hostname").Single()[0].Split(',').Select(h => h.Trim()).OrderBy(h => h));
            Field<CheckBox>(page, "chkboxByHost").Checked = true;
            await Until(() => grid.Rows.Count == 3);
            // Shown again, the page keeps the by-host view its checkbox shows.
            page.Visible = false;
            page.Visible = true;
            await Task.Delay(300);
            Assert.Equal(3, grid.Rows.Count);
        });

        // A finding whose details name another loaded host is listed.
        [Fact]
        public void DetailsNamingAnotherHost() => Run(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucIncorrectHostname());
            UltraGrid grid = Field<UltraGrid>(page, "ugIncorrectHost");
            await Until(() => grid.Rows.Count > 0);
            Assert.Equal(new[] { new[] { "host3", "SV-1001r2_rule", "Copied from host2 results." } }, Rows(grid, "Hostname", "RuleID", "Finding Details"));
        });

        // The findings with empty finding details.
        [Fact]
        public void EmptyFindingDetails() => Run(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucNoFindingDetails());
            Assert.Equal(new[] { "host1", "host2", "host3" }, Rows(Field<UltraGrid>(page, "ugNoFindingDetails"), "Hostname", "VulnID").Select(r => r[0] + (r[1] == "V-1002" ? "" : r[1])).OrderBy(h => h));
        });

        // A grid goes to a workbook with long cells cut at Excel's limit and marked; a hidden column is kept in the saved layout until Reset; Clear Filters drops the filters.
        [Fact]
        public void GridExportAndLayouts() => Run(async () =>
        {
            await TestPlanTests.Start();
            Settings.Default.ExcelOpenOnExport = false;
            var files = FilesEnv.Copy(Ckl, Cklb);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("Passwords are not required.", "See host2. " + new string('x', 40000)));
            await new loadCKLs().loadCKLsAsync(files);
            var page = await Show(new ucIncorrectHostname());
            UltraGrid grid = Field<UltraGrid>(page, "ugIncorrectHost");
            await Until(() => grid.Rows.Count == 1);

            string xlsx = Path.Combine(NewDir(), "incorrect.xlsx");
            using (new Dialogs { FileAnswer = title => xlsx })
            {
                Click(page, "ubtnExportExcel_Click");
                await Until(() => File.Exists(xlsx));
            }
            string[][] sheet = Sheet(xlsx, Infragistics.Documents.Excel.Workbook.Load(xlsx).Worksheets[0].Name);
            string details = sheet[1][Array.IndexOf(sheet[0], "Finding Details")];
            Assert.Equal(("See host2. " + new string('x', 32664)) + "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***", details);

            string layout = filePathFunctions.gridlayoutXMLpath(grid, page.Name);
            File.Delete(layout);
            grid.DisplayLayout.Bands[0].Columns["Filename"].Hidden = true;
            Call(page, "ColumnChoose_FormClosing", null, null);
            Assert.True(File.Exists(layout));
            Assert.Equal(Color.Yellow, Field<UltraButton>(page, "ubtnColumnChoose").BackColor);
            var again = await Show(new ucIncorrectHostname());
            UltraGrid grid2 = Field<UltraGrid>(again, "ugIncorrectHost");
            await Until(() => grid2.Rows.Count == 1);
            Assert.True(grid2.DisplayLayout.Bands[0].Columns["Filename"].Hidden);
            Click(again, "ubtnReset_Click");
            await Until(() => !File.Exists(layout) && grid2.Rows.Count == 1);
            Assert.False(grid2.DisplayLayout.Bands[0].Columns["Filename"].Hidden);

            grid2.DisplayLayout.Bands[0].ColumnFilters["Hostname"].FilterConditions.Add(FilterComparisionOperator.Equals, "nohost");
            Assert.Equal(0, grid2.Rows.FilteredInNonGroupByRowCount);
            Click(again, "ubtnClrFilters_Click");
            Assert.False(Style.filterState(grid2));
            Assert.Equal(1, grid2.Rows.FilteredInNonGroupByRowCount);
        });

        // With no active window (no window manager) the column chooser opens placed from the grid's own window.
        [Fact]
        public void ColumnChooserWithoutActiveWindow() => Ui(async () =>
        {
            Form1 form = await MainWindow();
            var page = await Page<ucIncorrectHostname>(form, "IncorrectHostname");
            Assert.Null(Form.ActiveForm);
            Click(page, "ubtnColumnChoose_Click");
            var chooser = Open<ColumnChooserDialog>();
            Assert.Equal(new Point(form.Location.X + 200, form.Location.Y + 100), chooser.Location);
            chooser.Close();
        });

        const string Summary = "<Summary><Computer><Name>host1</Name><OSName>Sample OS</OSName><ScanDate>03/04/2024</ScanDate><EvalSTIGVer>1.2404.0</EvalSTIGVer></Computer>"
            + "<Results><Result STIG=\"Sample_OS\"><Vuln ID=\"V-1001\" Status=\"Open\" /><Vuln ID=\"V-1002\" Status=\"NotAFinding\" /></Result></Results></Summary>";

        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        // Summary files and a zip of them load into the summary grid; a file that is no summary is listed; the dashboard counts the results that differ from the checklists.
        [Fact]
        public void EvaluateStigSummaries() => Run(async () =>
        {
            await TestPlanTests.Start();
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl, Cklb));
            string dir = NewDir(), summary = Path.Combine(dir, "host1_Summary.xml"), bad = Path.Combine(dir, "other.xml");
            File.WriteAllText(summary, Summary);
            File.WriteAllText(bad, "<Summary><Computer /></Summary>");
            var page = await Show(new ucEvaluateSTIGsummaryFiles());
            UltraGrid grid = Field<UltraGrid>(page, "ultraGrid1");

            await page.openSummaries(new List<string> { summary, bad });
            PopupGrid errors = Open<PopupGrid>();
            Assert.Equal("Files Could Not Be Loaded", errors.Text);
            Assert.Equal("Invalid summary XML structure.", ((DataTable)errors.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single().DataSource).Rows[0]["Exception"]);
            errors.Close();

            string zip = Path.Combine(dir, "host2_summary.zip");
            File.Copy(Data("Reports", "host2_summary.zip"), zip);
            using (new Dialogs { FileAnswer = title => zip })
            {
                Click(page, "ubtnOpenZip_Click");
                await Until(() => grid.Rows.Count == 2);
            }
            Assert.Equal(new[] { new[] { "host1", "Sample_OS" }, new[] { "host2", "Sample_OS" } }, Rows(grid, "Hostname", "STIGs Tested").OrderBy(r => r[0]));
            Assert.Contains("There are 1 CKLs/CKLBs that have a status that does not match the Evaluate STIG summary file.", await Dashboard("inconsistentEvaluateSTIGresults"));
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
        });

        // Each summary result is compared with the checklist, and the selected ones open in a checklist window.
        [Fact]
        public void EvaluateStigResultStatus() => Run(async () =>
        {
            await TestPlanTests.Start();
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl));
            string summary = Path.Combine(NewDir(), "host1_Summary.xml");
            File.WriteAllText(summary, Summary);
            await new loadEvaluateSTIG().loadEvaluateSTIGsummaryAsync(new List<string> { summary });
            var page = await Show(new ucEvaluateSTIGresultStatus());
            UltraGrid grid = Field<UltraGrid>(page, "ultraGrid1");
            Assert.Equal(new[] { new[] { "V-1001", "Yes" }, new[] { "V-1002", "No" } }, Rows(grid, "VulnID", "Result Matches CKL?").OrderBy(r => r[0]));
            Assert.Equal(Settings.Default.ColorStatusBad, Field<UltraButton>(page, "ubtnDashResultMatch").BackColor);

            Row(grid, "VulnID", "V-1002").Cells["Select"].Value = true;
            Click(page, "ubtnAddSelected_Click");
            Form window = null;
            await Until(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<ucChecklist>().Any())) != null);
            Assert.Equal(new[] { "V-1002" }, window.Controls.OfType<ucChecklist>().Single().currVulnIDs);
            window.Close();
            await loadEvaluateSTIG.RemoveAllEvaluateSTIGsummaryfile();
        });

        // Every dashboard a page opens has its caption and a body built from the loaded data.
        [Fact]
        public void StatusDashboards() => Run(async () =>
        {
            await LoadSampleChecklists();
            foreach (string id in new[] { "stigversion", "hostinfo", "stiglib", "testplanstatusckl", "poamsecuritycheck", "poamentrynotopeninckl", "pluginstatus", "cklstatus",
                "nessustestplanstatus", "nessuspoamstatus", "testplanstigversion", "testplanstiglibrary", "scaptestplanstatus", "testplanhostinfo", "nessusscanstatus", "outdatedstigstatus",
                "poamentrywrongseverity", "poamentrywrongcontrol", "poamentryblankfield", "poamentrydevicesaffected", "ckltampering", "inconsistentEvaluateSTIGresults", "TRstatuscheck", "TRpoamcheck", "webordbinfo" })
            {
                string text = await Dashboard(id);
                Assert.DoesNotContain("No Caption", text);
                Assert.True(text.Length > text.IndexOf(": ") + 2, id);
            }
            Assert.Contains("There are 3 items marked Not Reviewed.", await Dashboard("cklstatus"));
        });

        static DataRow[] Findings(string source) => tablesCKL._dtCKL.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r.Field<string>("Source") == source).ToArray();

        // Each Fortify vulnerability of an .fpr becomes an open finding of its build, with the severity mapped from its score; Remove takes them out.
        [Fact]
        public void FortifyResults() => Run(async () =>
        {
            await TestPlanTests.Start();
            var page = await Show(new ucFortifyResults());
            string fpr = Path.Combine(NewDir(), "webapp.fpr");
            File.Copy(Data("Reports", "webapp.fpr"), fpr);
            await page.openFPRs(new List<string> { fpr });
            UltraGrid grid = Field<UltraGrid>(page, "ugFortify");
            Assert.Equal(new[] { new[] { "webapp", "23.1.0" } }, Rows(grid, "Asset Name", "Engine Version"));
            Assert.Equal(new[] { "I-0001 High SQL Injection", "I-0002 Low Log Forging" },
                Findings("HPE Fortify").Select(r => r["VulnID"] + " " + r["Severity"] + " " + r["Title"]).OrderBy(s => s));
            Assert.All(Findings("HPE Fortify"), r => Assert.Equal("webapp", r["Hostname"]));

            ClickCell(grid, grid.Rows[0], "Remove", "ugFortify_ClickCellButton", page);
            await Until(() => Findings("HPE Fortify").Length == 0 && grid.Rows.Count == 0);
        });

        // Two .fpr files picked together give a row each with its own findings, keyed by the .fpr's path, so Remove on one row leaves the other's.
        [Fact]
        public void FortifyTwoFilesTogether() => Ui(async () =>
        {
            Form1 form = await MainWindow();
            var page = await Page<ucFortifyResults>(form, "Fortify");
            UltraGrid grid = Get<UltraGrid>(page, "ugFortify");
            string dir = NewDir(), webapp = Path.Combine(dir, "webapp.fpr"), api = Path.Combine(dir, "api.fpr");
            File.Copy(Data("Reports", "webapp.fpr"), webapp);
            File.Copy(Data("Reports", "api.fpr"), api);
            using (new Dialogs { FileAnswer = title => webapp + "|" + api })
            {
                Click(page, "ubtnOpenFiles_Click");
                await Until(() => grid.Rows.Count == 2 && Findings("HPE Fortify").Length == 3, 20);
            }
            Assert.Equal(new[] { new[] { "api", api }, new[] { "webapp", webapp } }, Rows(grid, "Asset Name", "Filename/Path").OrderBy(r => r[0]));
            Assert.Equal(new[] { "I-0001 " + webapp, "I-0002 " + webapp, "I-0003 " + api }, Findings("HPE Fortify").Select(r => r["VulnID"] + " " + r["Filename"]).OrderBy(s => s));

            ClickCell(grid, Row(grid, "Asset Name", "api"), "Remove", "ugFortify_ClickCellButton", page);
            await Until(() => grid.Rows.Count == 1);
            Assert.Equal(new[] { "I-0001", "I-0002" }, Findings("HPE Fortify").Select(r => (string)r["VulnID"]).OrderBy(s => s));
            ClickCell(grid, grid.Rows[0], "Remove", "ugFortify_ClickCellButton", page);
            await Until(() => Findings("HPE Fortify").Length == 0 && grid.Rows.Count == 0);
        });

        // The Inspector findings load on their page with host and IP; Remove takes them out.
        [Fact]
        public void AwsInspectorResults() => Run(async () =>
        {
            await TestPlanTests.Start();
            var page = await Show(new ucAWSInspectorResults());
            string json = Path.Combine(NewDir(), "inspector.json");
            File.Copy(Data("Reports", "inspector.json"), json);
            await page.openAWSJSONs(new List<string> { json });
            UltraGrid grid = Field<UltraGrid>(page, "ugAWSInspector");
            Assert.Equal(new[] { json }, Rows(grid, "Filename/Path").Select(r => r[0]));
            DataRow finding = Findings("AWS Inspector").Single();
            Assert.Equal(new object[] { "app01", "10.2.0.5", "CVE-2023-0001", "High", "openssl-1.1.1k" }, new[] { "Hostname", "HostIP", "VulnID", "Severity", "Finding Details" }.Select(c => finding[c]));

            ClickCell(grid, grid.Rows[0], "Remove", "ugAWSInspector_ClickCellButton", page);
            await Until(() => Findings("AWS Inspector").Length == 0 && grid.Rows.Count == 0);
        });

        // An EC2 finding whose instance has a Name tag keeps its IP address.
        [Fact]
        public void AwsInspectorNameTagKeepsIp() => Ui(async () =>
        {
            Form1 form = await MainWindow();
            var page = await Page<ucAWSInspectorResults>(form, "AWSInspector");
            UltraGrid grid = Get<UltraGrid>(page, "ugAWSInspector");
            string json = Path.Combine(NewDir(), "tagged.json");
            File.WriteAllText(json, File.ReadAllText(Data("Reports", "inspector.json")).Replace("\"tags\":{}", "\"tags\":{\"Name\":\"web01\"}"));
            using (new Dialogs { FileAnswer = title => json })
            {
                Click(page, "ubtnOpenFiles_Click");
                await Until(() => Findings("AWS Inspector").Length == 1 && grid.Rows.Count == 1);
            }
            DataRow finding = Findings("AWS Inspector").Single();
            Assert.Equal(new object[] { "web01", "10.2.0.5" }, new[] { "Hostname", "HostIP" }.Select(c => finding[c]));

            ClickCell(grid, grid.Rows[0], "Remove", "ugAWSInspector_ClickCellButton", page);
            await Until(() => Findings("AWS Inspector").Length == 0 && grid.Rows.Count == 0);
        });

        // The progress bar steps once per file while the files load.
        [Fact]
        public void AwsInspectorLoadAdvancesProgress() => Ui(async () =>
        {
            Form1 form = await MainWindow();
            var page = await Page<ucAWSInspectorResults>(form, "AWSInspector");
            UltraGrid grid = Get<UltraGrid>(page, "ugAWSInspector");
            var bar = Get<Infragistics.Win.UltraWinProgressBar.UltraProgressBar>(page, "ultraProgressBar1");
            int reached = 0;
            bar.Invalidated += (s, e) => reached = Math.Max(reached, bar.Value);
            string dir = NewDir();
            var files = new List<string> { Path.Combine(dir, "a.json"), Path.Combine(dir, "b.json") };
            files.ForEach(f => File.Copy(Data("Reports", "inspector.json"), f));
            await page.openAWSJSONs(files);
            Assert.Equal(2, reached);

            ClickCell(grid, grid.Rows[0], "Remove", "ugAWSInspector_ClickCellButton", page);
            await Until(() => grid.Rows.Count == 1);
            ClickCell(grid, grid.Rows[0], "Remove", "ugAWSInspector_ClickCellButton", page);
            await Until(() => Findings("AWS Inspector").Length == 0 && grid.Rows.Count == 0);
        });

        // Container-scan rows become open findings under CCI-000366, severities mapped, and the CVE descriptions fill their discussion.
        [Fact]
        public void ContainerScans() => Run(async () =>
        {
            await TestPlanTests.Start();
            var page = await Show(new ucContainerScans());
            using (new Dialogs { FileAnswer = title => title == "Load CVE Database XML" ? Data("Reports", "cve.xml") : Data("Reports", "container.csv") })
            {
                Click(page, "ubtnLoadCSV_Click");
                await Until(() => Findings("Container Scan").Length == 2);
                Click(page, "ubtnLoadCVE_Click");
                await Until(() => Findings("Container Scan").Any(r => r["Discussion"] as string == "A buffer overflow in OpenSSL."));
            }
            DataRow[] rows = Findings("Container Scan").OrderBy(r => r.Field<string>("VulnID")).ToArray();
            Assert.Equal(new[] { "CVE-2023-0002 CAT II web-api", "No CVE provided CAT III web-api" }, rows.Select(r => r["VulnID"] + " " + r["Severity"] + " " + r["Hostname"]));
            Assert.Equal("CCI-000366", rows[0]["CCI"]);
        });

        // Every CSV and every CVE file picked together loads.
        [Fact]
        public void ContainerScansSeveralFiles() => Ui(async () =>
        {
            Form1 form = await MainWindow();
            var page = await Page<ucContainerScans>(form, "ContainerScans");
            string dir = NewDir(), csv = Path.Combine(dir, "db.csv"), cve = Path.Combine(dir, "zlib.xml");
            File.WriteAllText(csv, "Project Name,Tool,Scanner Name,Vulnerability,CVE,Severity,Details\ndb,trivy,ci-scan,Zlib overflow,CVE-2023-0003,high,zlib 1.2\n");
            File.WriteAllText(cve, "<cve xmlns=\"http://cve.mitre.org/cve/downloads/1.0\"><item name=\"CVE-2023-0003\"><desc>A zlib overflow.</desc></item></cve>");
            using (new Dialogs { FileAnswer = title => title == "Load CVE Database XML" ? Data("Reports", "cve.xml") + "|" + cve : Data("Reports", "container.csv") + "|" + csv })
            {
                Click(page, "ubtnLoadCSV_Click");
                await Until(() => Findings("Container Scan").Length == 3, 20);
                Click(page, "ubtnLoadCVE_Click");
                await Until(() => Findings("Container Scan").Count(r => r["Discussion"] as string == "A buffer overflow in OpenSSL." || r["Discussion"] as string == "A zlib overflow.") == 2, 20);
            }
        });
    }
}
