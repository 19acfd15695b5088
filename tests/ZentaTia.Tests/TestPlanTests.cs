using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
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

namespace ZentaTia.Tests
{
    /// <summary>
    /// Test plans (issue 14) through the Test Plan page and the popups it opens.
    /// </summary>
    [Collection("Files")]
    public class TestPlanTests
    {
        #region helpers

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        internal const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        internal const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        internal static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
        internal static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
        internal static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        /// <summary>Lets the message loop run until the condition holds (the page's handlers are async void).</summary>
        internal static async Task Until(Func<bool> done, int ms = 15000)
        {
            for (int waited = 0; !done(); waited += 50)
            {
                if (waited > ms) throw new TimeoutException("condition not met");
                await Task.Delay(50);
            }
        }

        /// <summary>Acts on the modal window of type T once it shows, then closes it.</summary>
        internal static async Task Modal<T>(Func<T, Task> act) where T : Form
        {
            T form = null;
            await Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
            await Task.Delay(100);
            await act(form);
            if (!form.IsDisposed && form.Visible) form.Close();
        }

        internal static UltraGridRow Row(UltraGrid grid, string column, string value) =>
            grid.Rows.Cast<UltraGridRow>().First(r => r.Cells[column].Text == value);

        internal static void ClickCell(UltraGrid grid, UltraGridRow row, string column, string handler, object page)
        {
            grid.ActiveRow = row;
            Call(page, handler, grid, new CellEventArgs { Cell = row.Cells[column] });
        }

        internal static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt-tp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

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
            string plan = Path.Combine(NewFolder(), "plan.tpln");
            Services.TestplanFile.CreateTestplanFile(plan);
            ucTestPlanCreate.currtestplan = plan;
            XDocument doc = XDocument.Load(plan);
            foreach (var (host, stig) in entries)
                ucTestPlanCreate.testplanADD(doc, host, stig + " title", stig, "1", "1", "false", "", "");
            Assert.True(await TestplanLoadService.LoadTestplanFile(plan));
            return plan;
        }

        static Form host;

        /// <summary>The Test Plan page in a window, as the main window shows it.</summary>
        internal static async Task<ucTestPlanCreate> Page()
        {
            host?.Close();
            host = new Form { Size = new Size(1400, 900) };
            var page = new ucTestPlanCreate { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            await Task.Delay(300);
            return page;
        }

        static UltraGrid PlanGrid(ucTestPlanCreate page) => Get<UltraGrid>(page, "ugTestPlan");

        static string HostValue(string plan, string host, string field) =>
            XDocument.Load(plan).Root.Element("hosts").Elements("host").Single(h => (string)h.Attribute("name") == host).Element("hostinfo").Element(field).Value;

        #endregion

        // J58: New asks for a file and starts an empty plan; Save As copies it and goes on with the copy; Clear empties the page; Browse loads a plan.
        [Fact]
        public void NewSaveAsClearAndLoad() => FilesEnv.Ui(async () =>
        {
            await Start();
            await FilesEnv.LibraryHasSampleStig();
            var page = await Page();
            string dir = NewFolder(), plan = Path.Combine(dir, "new.tpln"), copy = Path.Combine(dir, "copy.tpln");
            using (var dialogs = new Dialogs())
            {
                dialogs.FileAnswer = title => plan;
                Click(page, "ubtnTestPlanNew_Click");
                await Until(() => ucTestPlanCreate.currtestplan == plan);
                Assert.Equal("testplan", XDocument.Load(plan).Root.Name.LocalName);

                Get<UltraFormattedTextEditor>(page, "ufteHostname").Text = "web01";
                UltraGrid library = Get<UltraGrid>(page, "ugSTIGLibrary");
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

        // J58: a file that is not a test plan gets the page's message.
        [Fact]
        public void BrokenPlanIsRefused() => FilesEnv.Ui(async () =>
        {
            await Start();
            var page = await Page();
            string bad = Path.Combine(NewFolder(), "bad.tpln");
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
