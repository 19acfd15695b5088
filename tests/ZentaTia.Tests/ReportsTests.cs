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
using static ZentaTia.Tests.TestPlanTests;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Reports, review pages, grid tools and the other scan results (issue 15), through their pages.
    /// </summary>
    [Collection("Files")]
    public class ReportsTests
    {
        static Form host;

        /// <summary>The page in a window, shown as the main window shows it (its grids fill on becoming visible).</summary>
        static async Task<T> Show<T>(T page) where T : Control
        {
            host?.Close();
            host = new Form { Size = new Size(1400, 900) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            await Task.Delay(300);
            return page;
        }

        static string[][] Rows(UltraGrid grid, params string[] columns) =>
            grid.Rows.Cast<UltraGridRow>().Select(r => columns.Select(c => r.Cells[c].Text).ToArray()).ToArray();

        /// <summary>host1.ckl (one open CAT I, one not reviewed), host2.cklb (not a finding, not reviewed) and host3.ckl whose details name host2.</summary>
        static async Task LoadSampleChecklists()
        {
            await Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            string host3 = Path.Combine(Path.GetDirectoryName(files[0]), "host3_Sample_OS_STIG_V1R2.ckl");
            File.WriteAllText(host3, File.ReadAllText(files[0]).Replace("<HOST_NAME>host1", "<HOST_NAME>host3").Replace("Passwords are not required.", "Copied from host2 results."));
            files.Add(host3);
            await new loadCKLs().loadCKLsAsync(files);
        }

        // J71: open findings are counted per host (and per STIG with the option), and the tiles count distinct rules / rows.
        [Fact]
        public void OpenFindingTotals() => FilesEnv.Ui(async () =>
        {
            await LoadSampleChecklists();
            var assets = await Show(new ucAssetTotals());
            UltraGrid grid = Get<UltraGrid>(assets, "ugAssetTotals");
            Assert.Equal(new[] { new[] { "host1", "2", "1", "50.0" }, new[] { "host2", "2", "0", "100" }, new[] { "host3", "2", "1", "50.0" } },
                Rows(grid, "Hostname", "Total Checks", "Total Findings", "Percentage Compliant").OrderBy(r => r[0]));
            Assert.Equal("1 / 2", Get<UltraLabel>(assets, "ulblCatI").Text);
            Get<CheckBox>(assets, "chkboxBySTIG").Checked = true;
            Assert.Equal(3, grid.Rows.Count);
            Assert.Contains("STIGFilename", grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key));

            var stigs = await Show(new ucSTIGTotals());
            Assert.Equal(new[] { new[] { "Sample_OS_STIG_V1R2_Manual-xccdf.xml", "6", "2" } }, Rows(Get<UltraGrid>(stigs, "ugSTIGTotals"), "STIGFilename", "Total Checks", "Total"));
            Assert.Equal("1 / 2", Get<UltraLabel>(stigs, "ulblCatI").Text);
        });

        // J72: one hardware row per host with its addresses.
        [Fact]
        public void HardwareList() => FilesEnv.Ui(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucHardware());
            Assert.Equal(new[] { new[] { "host1", "10.0.0.1", "host1.example.com" }, new[] { "host2", "10.0.0.2", "host2.example.com" }, new[] { "host3", "10.0.0.1", "host1.example.com" } },
                Rows(Get<UltraGrid>(page, "ugHardware"), "HostName", "HostIP", "HostFQDN").OrderBy(r => r[0]));
        });

        // J73: the loaded checklists by STIG with their hosts, or by host with their STIGs.
        [Fact]
        public void TestPlanView() => FilesEnv.Ui(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucTestPlan());
            UltraGrid grid = Get<UltraGrid>(page, "ugTestPlan");
            Assert.Equal(new[] { "host1", "host2", "host3" }, Rows(grid, "Hostname").Single()[0].Split(',').Select(h => h.Trim()).OrderBy(h => h));
            Get<CheckBox>(page, "chkboxByHost").Checked = true;
            await Until(() => grid.Rows.Count == 3);
        });

        // J74: a finding whose details name another loaded host is listed.
        [Fact]
        public void DetailsNamingAnotherHost() => FilesEnv.Ui(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucIncorrectHostname());
            UltraGrid grid = Get<UltraGrid>(page, "ugIncorrectHost");
            await Until(() => grid.Rows.Count > 0);
            Assert.Equal(new[] { new[] { "host3", "SV-1001r2_rule", "Copied from host2 results." } }, Rows(grid, "Hostname", "RuleID", "Finding Details"));
        });

        // J75: the findings with empty finding details.
        [Fact]
        public void EmptyFindingDetails() => FilesEnv.Ui(async () =>
        {
            await LoadSampleChecklists();
            var page = await Show(new ucNoFindingDetails());
            Assert.Equal(new[] { "host1", "host2", "host3" }, Rows(Get<UltraGrid>(page, "ugNoFindingDetails"), "Hostname", "VulnID").Select(r => r[0] + (r[1] == "V-1002" ? "" : r[1])).OrderBy(h => h));
        });
    }
}
