using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using Xunit;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    [Collection("ZentaTia program")]
    public class ChecklistReviewTests
    {
        static XElement Vuln(string ckl, string ruleId) => XDocument.Load(ckl).Descendants("VULN")
            .Single(v => v.Elements("STIG_DATA").Any(d => (string)d.Element("VULN_ATTRIBUTE") == "Rule_ID" && (string)d.Element("ATTRIBUTE_DATA") == ruleId));

        static JToken Rule(string cklb, string ruleId) => JObject.Parse(File.ReadAllText(cklb))["stigs"][0]["rules"].Single(r => (string)r["rule_id_src"] == ruleId);

        /// <summary>The checklist page with the two sample checklists, edited first where asked, loaded and the rule's findings shown.</summary>
        static async Task<(ucChecklist page, UltraGrid vulns, UltraGrid findings, List<string> files)> ChecklistPage(string ruleId, Action<List<string>> edit = null)
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            edit?.Invoke(files);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucChecklist>(form, "Checklist");
            var vulns = FilesEnv.Get<UltraGrid>(page, "ugVulns");
            var findings = FilesEnv.Get<UltraGrid>(page, "ugFindings");
            vulns.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RuleID"].Value == ruleId).Activate();
            await FilesEnv.Until(() => findings.Rows.Count == 2 && (string)findings.Rows[0].Cells["RuleID"].Value == ruleId);
            return (page, vulns, findings, files);
        }

        static UltraGridRow Host(UltraGrid findings, string host) => findings.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Hostname"].Value == host);

        // A status edited in the findings grid is written into the file, the rule's status follows, Copy pushes the row to the other host, and Undo puts an edit back.
        [Fact]
        public void ReviewFindingsOnTheChecklistPage() => FilesEnv.Ui(async () =>
        {
            var (page, vulns, findings, files) = await ChecklistPage("SV-1002r1_rule");

            Host(findings, "host1").Cells["Status"].Value = "Open";
            await FilesEnv.Until(() => findings.Enabled && (string)Vuln(files[0], "SV-1002r1_rule").Element("STATUS") == "Open");
            Assert.Equal("Open", vulns.ActiveRow.Cells["Status"].Value);

            Host(findings, "host1").Cells["Finding Details"].Value = "Audit is off.";
            await FilesEnv.Until(() => findings.Enabled && (string)Vuln(files[0], "SV-1002r1_rule").Element("FINDING_DETAILS") == "Audit is off.");

            FilesEnv.Call(page, "ugFindings_ClickCellButton", findings, new CellEventArgs { Cell = Host(findings, "host1").Cells["Copy"] });
            await FilesEnv.Until(() => (string)Rule(files[1], "SV-1002r1_rule")["status"] == "open");
            Assert.Equal("Audit is off.", (string)Rule(files[1], "SV-1002r1_rule")["finding_details"]);

            await FilesEnv.Until(() => findings.Enabled && findings.Rows.Count == 2 && (string)Host(findings, "host2").Cells["Status"].Value == "Open");
            Host(findings, "host2").Cells["Comments"].Value = "Ticket 42.";
            await FilesEnv.Until(() => findings.Enabled && (string)Rule(files[1], "SV-1002r1_rule")["comments"] == "Ticket 42.");
            FilesEnv.Call(page, "ubtnUndo_Click", null, EventArgs.Empty);
            // Undo writes the file, then loads it again and shows the findings: the test ends once they show the undone comment.
            await FilesEnv.Until(() => (string)Rule(files[1], "SV-1002r1_rule")["comments"] == "" && findings.Rows.Count == 2 && (string)Host(findings, "host2").Cells["Comments"].Value == "");
            Assert.Equal("open", (string)Rule(files[1], "SV-1002r1_rule")["status"]);
        });

        // Undo on a checklist with a web site gives the rule list the undone status from the file.
        [Fact]
        public void UndoOnChecklistWithWebSiteRestoresRuleStatus() => FilesEnv.Ui(async () =>
        {
            // The page may still show this rule from before the load: another rule is picked first, so the findings are read again.
            var (page, vulns, findings, files) = await ChecklistPage("SV-1001r2_rule",
                f => File.WriteAllText(f[0], File.ReadAllText(f[0]).Replace("<WEB_DB_SITE></WEB_DB_SITE>", "<WEB_DB_SITE>site1</WEB_DB_SITE>")));
            UltraGridRow Rule1002() => vulns.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RuleID"].Value == "SV-1002r1_rule");
            Rule1002().Activate();
            await FilesEnv.Until(() => findings.Rows.Count == 2 && (string)findings.Rows[0].Cells["RuleID"].Value == "SV-1002r1_rule" && (string)Host(findings, "host1").Cells["Filename"].Value == files[0]);

            Host(findings, "host1").Cells["Status"].Value = "Open";
            await FilesEnv.Until(() => findings.Enabled && (string)Vuln(files[0], "SV-1002r1_rule").Element("STATUS") == "Open" && Rule1002().Cells["Status"].Text == "Open");
            FilesEnv.Call(page, "ubtnUndo_Click", null, EventArgs.Empty);
            await FilesEnv.Until(() => (string)Vuln(files[0], "SV-1002r1_rule").Element("STATUS") == "Not_Reviewed" && findings.Rows.Count == 2 && (string)Host(findings, "host1").Cells["Status"].Value == "Not_Reviewed" && Rule1002().Cells["Status"].Text != "Open");

            Assert.Equal("Not_Reviewed", Rule1002().Cells["Status"].Text);
        });

        // Undo, an exception type, an exception comment or removing an exception after a status filter has left no rule active does nothing, and the Undo button stays usable.
        [Fact]
        public void NoActiveRuleAfterStatusFilter() => FilesEnv.Ui(async () =>
        {
            var (page, vulns, findings, files) = await ChecklistPage("SV-1002r1_rule");
            Host(findings, "host1").Cells["Status"].Value = "Open";
            await FilesEnv.Until(() => findings.Enabled && (string)Vuln(files[0], "SV-1002r1_rule").Element("STATUS") == "Open");
            FilesEnv.Get<UltraCombo>(page, "ucmboStatusfltr").Value = "Open";
            await FilesEnv.Until(() => vulns.ActiveRow == null && vulns.Rows.Count > 0);

            var undo = FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(page, "ubtnUndo");
            Assert.True(undo.Visible);

            FilesEnv.Call(page, "ubtnUndo_Click", null, EventArgs.Empty);
            await Task.Delay(200);
            FilesEnv.Get<UltraCombo>(page, "ucmboExceptionType").Value = "Documented";
            FilesEnv.Call(page, "txtboxExceptionComment_Leave", null, EventArgs.Empty);
            FilesEnv.Call(page, "ubtnRemoveException_Click", null, EventArgs.Empty);
            FilesEnv.Get<UltraCombo>(page, "ucmboStatusfltr").Value = "All";
            Assert.True(undo.Enabled);
            Assert.Equal("Open", (string)Vuln(files[0], "SV-1002r1_rule").Element("STATUS"));
        });

        // The status picked from the rule list's menu is set for the selected rules in every loaded checklist.
        [Fact]
        public void StatusOfSelectedRulesInEveryChecklist() => FilesEnv.Ui(async () =>
        {
            var (page, vulns, findings, files) = await ChecklistPage("SV-1001r2_rule");
            foreach (UltraGridRow r in vulns.Rows) r.Selected = true;

            FilesEnv.Call(page, "menuItemClick", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Set Status Not Applicable")));

            await FilesEnv.Until(() => vulns.Rows.Cast<UltraGridRow>().All(r => (string)r.Cells["Status"].Value == "Not_Applicable"));
            foreach (string rule in new[] { "SV-1001r2_rule", "SV-1002r1_rule" })
            {
                Assert.Equal("Not_Applicable", (string)Vuln(files[0], rule).Element("STATUS"));
                Assert.Equal("not_applicable", (string)Rule(files[1], rule)["status"]);
            }
        });

        // An unknown field among the fields for several rules of a .cklb fails the edit, as in a .ckl, and the file is left as it was.
        [Fact]
        public async Task UnknownFieldLeavesCklbUnchanged()
        {
            string cklb = FilesEnv.Copy(Cklb)[0];
            string before = File.ReadAllText(cklb);
            var fields = new Dictionary<string, string> { { "status", "Open" }, { "severity", "low" } };

            await Assert.ThrowsAsync<ArgumentException>(() => new editService().EditCKLMultipleValues(cklb, new List<string> { "SV-1001r2_rule" }, fields, editService.UpdateType.Replace));

            Assert.Equal(before, File.ReadAllText(cklb));
        }

        // With no POA&M loaded the POA&M button gets the program's message; an entry without a status, on the rule's older revision, still gets its legacy status.
        [Fact]
        public void PoamLookupWithoutPoam() => FilesEnv.Ui(async () =>
        {
            var (page, vulns, findings, files) = await ChecklistPage("SV-1001r2_rule");
            tablesPOAM._dtpoam.Clear();
            using (var dialogs = new Dialogs())
            {
                FilesEnv.Call(page, "ubtnViewPOAM_Click", null, EventArgs.Empty);
                Assert.StartsWith("No eMASS POA&M loaded.", dialogs.Texts.Single());
            }

            if (tablesPOAM._dtpoam.Columns.Count == 0) await tablesPOAM.createPOAMDataTableNavy();
            DataRow entry = tablesPOAM._dtpoam.NewRow();
            entry["Security Checks"] = "SV-1002r0_rule";
            tablesPOAM._dtpoam.Rows.Add(entry);
            try
            {
                FilesEnv.Call(page, "loadPOAM");
                DataRow status = FilesEnv.Field<DataTable>(page, "dtpoam").AsEnumerable().Single();
                Assert.Equal("(Old or Legacy ID) - ", status["POA&M Status"]);
            }
            finally
            {
                tablesPOAM._dtpoam.Clear();
            }
        });

        static string Loaded(string fileName) => LoadedFiles().SingleOrDefault(f => Path.GetFileName(f.Replace('\\', '/')) == fileName);

        /// <summary>host2's row in the grid of the main window's host information page, with the files loaded.</summary>
        static async Task<UltraGridRow> Host2Row(List<string> files)
        {
            Form1 form = await FilesEnv.MainWindow();
            await new loadCKLs().loadCKLsAsync(files);
            var grid = FilesEnv.Get<UltraGrid>(await FilesEnv.Page<ucHostInfo>(form, "HostInfo"), "ugHostInfo");
            return grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["Hostname"].Text == "host2");
        }

        // Host information edited in the host grid is written into the checklist and the file is renamed after it.
        [Fact]
        public void HostInformationEditRenamesTheFile() => FilesEnv.Ui(async () =>
        {
            var files = FilesEnv.Copy(Ckl, Cklb);
            UltraGridRow row = await Host2Row(files);

            row.Cells["Hostname"].Value = "web02";
            row.Cells["Site"].Value = "shop";
            row.Update();

            string renamed = Path.Combine(Path.GetDirectoryName(files[1]), "web02(shop)_Sample_OS_STIG_V1R2.cklb");
            await FilesEnv.Until(() => File.Exists(renamed) && Loaded(Path.GetFileName(renamed)) != null);
            Assert.False(File.Exists(files[1]));
            JToken target = JObject.Parse(File.ReadAllText(renamed))["target_data"];
            Assert.Equal("web02", (string)target["host_name"]);
            Assert.Equal("shop", (string)target["web_db_site"]);
        });

        // An edit that leaves the file name as it was (here the IP) is written into the checklist, which keeps its name.
        [Fact]
        public void HostInformationEditKeepsTheFileName() => FilesEnv.Ui(async () =>
        {
            var files = FilesEnv.Copy(Ckl, Cklb);
            UltraGridRow row = await Host2Row(files);
            DataRow before = tablesCKL._dtHostInfo.AsEnumerable().Single(r => r.Field<string>("Hostname") == "host2");

            row.Cells["HostIP"].Value = "10.1.2.3";
            row.Update();

            // The row is reloaded from the file once the edit is saved.
            await FilesEnv.Until(() => tablesCKL._dtHostInfo.AsEnumerable().Any(r => r != before && r.RowState != DataRowState.Deleted && r.Field<string>("Hostname") == "host2"));
            Assert.Equal(files, Directory.GetFiles(Path.GetDirectoryName(files[0])).OrderBy(f => f));
            Assert.NotNull(Loaded(Cklb));
            Assert.Equal("10.1.2.3", (string)JObject.Parse(File.ReadAllText(files[1]))["target_data"]["ip_address"]);
        });

        // A checklist of a later version than the library's STIG, though of a lower release, is not marked as out of date.
        [Fact]
        public void LaterVersionIsNotOutOfDate() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await FilesEnv.LibraryHasSampleStig();
            var files = FilesEnv.Copy(Ckl, Cklb);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("<SID_NAME>version</SID_NAME><SID_DATA>1<", "<SID_NAME>version</SID_NAME><SID_DATA>2<").Replace("Release: 2 Benchmark", "Release: 1 Benchmark"));
            await new loadCKLs().loadCKLsAsync(files);
            await FilesEnv.Page<ucFilesOpen>(form, "Files");
            await FilesEnv.Page<ucHostInfo>(form, "HostInfo");

            await FilesEnv.Until(() => tablesCKL._dtHostInfo.AsEnumerable().All(r => r["Updated STIG Version Available?"] is string));
            Assert.Equal(new[] { "host1 2 No", "host2 1 No" }, tablesCKL._dtHostInfo.AsEnumerable()
                .Select(r => r.Field<string>("Hostname") + " " + r.Field<float>("Version") + " " + r.Field<string>("Updated STIG Version Available?")).OrderBy(h => h));
        });

        // A single checklist is renamed; characters a file name cannot hold are dropped, and a name already taken is refused.
        [Fact]
        public void RenameOneChecklist() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl);
            await new loadCKLs().loadCKLsAsync(files);
            var popup = new PopupRenameFile(files[0]);
            popup.Show();
            // A name already taken in the folder is refused with a message and the dialog stays open.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(files[0]), "taken.ckl"), "");
            FilesEnv.Get<TextBox>(popup, "txtboxFilename").Text = "taken";
            using (var dialogs = new Dialogs())
            {
                FilesEnv.Call(popup, "ubtnSave_Click", null, EventArgs.Empty);
                await FilesEnv.Until(() => dialogs.Texts.Count == 1);
            }
            Assert.False(popup.IsDisposed);
            Assert.True(File.Exists(files[0]));
            FilesEnv.Get<TextBox>(popup, "txtboxFilename").Text = "renamed/host1";

            FilesEnv.Call(popup, "ubtnSave_Click", null, EventArgs.Empty);

            await FilesEnv.Until(() => popup.IsDisposed);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(files[0]), "renamedhost1.ckl")));
            Assert.NotNull(Loaded("renamedhost1.ckl"));
            Assert.Null(Loaded(Ckl));
        });

        // The bulk clean-ups of the host page: FQDN out of host names, a target comment for all, ticked values removed.
        [Fact]
        public void BulkHostInformationCleanUps() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("<HOST_NAME>host1</HOST_NAME>", "<HOST_NAME>host1.example.com</HOST_NAME>"));
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucHostInfo>(form, "HostInfo");

            using (var dialogs = new Dialogs())
            {
                FilesEnv.Call(page, "ubtnRemoveFQDN_Click", null, EventArgs.Empty);
                await FilesEnv.Until(() => dialogs.Texts.Contains("All ckls have FQDN removed from hostname"));
            }
            Assert.Equal("host1", (string)XDocument.Load(files[0]).Root.Element("ASSET").Element("HOST_NAME"));

            using (var dialogs = new Dialogs())
            {
                var comment = new PopupHostInfoAddComment();
                comment.Show();
                FilesEnv.Get<TextBox>(comment, "txtboxComment").Text = "Lab rack 4";
                FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(comment, "ubtnUpdate").PerformClick();
                await FilesEnv.Until(() => comment.IsDisposed);

                var remove = new PopupHostInfoRemove();
                remove.Show();
                FilesEnv.Get<CheckBox>(remove, "chkboxIP").Checked = true;
                FilesEnv.Get<Infragistics.Win.Misc.UltraButton>(remove, "ubtnRemove").PerformClick();
                await FilesEnv.Until(() => remove.IsDisposed);
            }
            XElement asset = XDocument.Load(files[0]).Root.Element("ASSET");
            JToken target = JObject.Parse(File.ReadAllText(files[1]))["target_data"];
            Assert.Equal(new[] { "Lab rack 4", "Lab rack 4" }, new[] { (string)asset.Element("TARGET_COMMENT"), (string)target["comments"] });
            Assert.Equal(new[] { "", "" }, new[] { (string)asset.Element("HOST_IP"), (string)target["ip_address"] });
            Assert.Equal("00:11:22:33:44:55", (string)asset.Element("HOST_MAC"));
            Assert.All(tablesCKL._dtHostInfo.AsEnumerable(), r => Assert.Equal("Lab rack 4", r.Field<string>("Target Comment")));
        });

        // The keyword typed on the query page lists the matching findings.
        [Fact]
        public void QueryPageFindsKeyword() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await LoadSampleChecklists();
            var page = await FilesEnv.Page<ucQuery>(form, "Query");
            var grid = FilesEnv.Get<UltraGrid>(page, "ultraGrid1");

            page.Controls.Find("ufteFilter", true).Single().Text = "\"not required\"";

            await FilesEnv.Until(() => grid.Rows.Count == 1);
            Assert.Equal("host1", grid.Rows[0].Cells["Hostname"].Value);
            Assert.Equal("SV-1001r2_rule", grid.Rows[0].Cells["RuleID"].Value);
        });

        // Replace All on the findings the query page shows rewrites the text in every checklist.
        [Fact]
        public void FindAndReplaceAllFromQueryPage() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucQuery>(form, "Query");
            var grid = FilesEnv.Get<UltraGrid>(page, "ultraGrid1");
            page.Controls.Find("ufteFilter", true).Single().Text = "required";
            await FilesEnv.Until(() => grid.Rows.Count == 2);

            var dialogs = new Dialogs();
            async Task Drive()
            {
                await FilesEnv.Until(() => Application.OpenForms.OfType<PopupFindReplace>().Any());
                var popup = Application.OpenForms.OfType<PopupFindReplace>().Single();
                FilesEnv.Call(popup, "ubtnReplaceAll_Click", null, EventArgs.Empty);
                await FilesEnv.Until(() => dialogs.Texts.Contains("Choose a CKL field to find and replace on in the drop down."));
                FilesEnv.Get<UltraCombo>(popup, "ultraCombo1").Value = "Finding Details";
                FilesEnv.Get<TextBox>(popup, "txtboxFind").Text = "required";
                FilesEnv.Get<TextBox>(popup, "txtboxReplace").Text = "enforced";
                FilesEnv.Call(popup, "ubtnReplaceAll_Click", null, EventArgs.Empty);
                await FilesEnv.Until(() => dialogs.Texts.Contains("All items were updated."));
                popup.Close();
            }
            Task driver = Drive();
            FilesEnv.Call(page, "ubtnFindReplace_Click", null, EventArgs.Empty);
            await driver;
            dialogs.Dispose();

            Assert.Equal("Passwords are not enforced.", (string)Vuln(files[0], "SV-1001r2_rule").Element("FINDING_DETAILS"));
            Assert.Equal("Passwords are enforced.", (string)Rule(files[1], "SV-1001r2_rule")["finding_details"]);
            await FilesEnv.Until(() => tablesCKL._dtCKL.AsEnumerable().Count(r => (r.Field<string>("Finding Details") ?? "").Contains("enforced")) == 2);
        });

        // Replace goes row by row through the matches, and a new search on a replaced row starts from the saved text.
        [Fact]
        public void FindAndReplaceRowByRowFromQueryPage() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucQuery>(form, "Query");
            var grid = FilesEnv.Get<UltraGrid>(page, "ultraGrid1");
            page.Controls.Find("ufteFilter", true).Single().Text = "required";
            await FilesEnv.Until(() => grid.Rows.Count == 2);
            int Enforced() => tablesCKL._dtCKL.AsEnumerable().Count(r => (r.Field<string>("Finding Details") ?? "").Contains("enforced"));

            var dialogs = new Dialogs();
            async Task Drive()
            {
                await FilesEnv.Until(() => Application.OpenForms.OfType<PopupFindReplace>().Any());
                var popup = Application.OpenForms.OfType<PopupFindReplace>().Single();
                try
                {
                    FilesEnv.Get<UltraCombo>(popup, "ultraCombo1").Value = "Finding Details";
                    var find = FilesEnv.Get<TextBox>(popup, "txtboxFind");
                    var replace = FilesEnv.Get<TextBox>(popup, "txtboxReplace");
                    find.Text = "required";
                    replace.Text = "enforced";
                    for (int i = 1; i <= 2; i++)
                    {
                        FilesEnv.Call(popup, "ubtnFind_Click", null, EventArgs.Empty);
                        FilesEnv.Call(popup, "ubtnReplace_Click", null, EventArgs.Empty);
                        await FilesEnv.Until(() => Enforced() == i);
                    }
                    FilesEnv.Call(popup, "txtboxFind_Leave", null, EventArgs.Empty);
                    find.Text = "not";
                    replace.Text = "now";
                    FilesEnv.Call(popup, "ubtnFind_Click", null, EventArgs.Empty);
                    FilesEnv.Call(popup, "ubtnReplace_Click", null, EventArgs.Empty);
                    await FilesEnv.Until(() => tablesCKL._dtCKL.AsEnumerable().Any(r => (r.Field<string>("Finding Details") ?? "").Contains("now")));
                }
                finally { popup.Close(); }
            }
            Task driver = Drive();
            FilesEnv.Call(page, "ubtnFindReplace_Click", null, EventArgs.Empty);
            await driver;
            dialogs.Dispose();

            Assert.Equal("Passwords are now enforced.", (string)Vuln(files[0], "SV-1001r2_rule").Element("FINDING_DETAILS"));
            Assert.Equal("Passwords are enforced.", (string)Rule(files[1], "SV-1001r2_rule")["finding_details"]);
        });

        // All findings on the analyze page, grouped by rule, and a saved view brings the grouping back.
        [Fact]
        public void AnalyzeGroupsAndSavedViewRestoresIt() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            await LoadSampleChecklists();
            var page = await FilesEnv.Page<ucAnalyze>(form, "Analyze");
            var grid = FilesEnv.Get<UltraGrid>(page, "ugAnalyze");
            var group = FilesEnv.Get<CheckBox>(page, "chkboxGroup");
            await FilesEnv.Until(() => grid.Rows.Count == 4);

            group.Checked = true;
            await FilesEnv.Until(() => grid.Rows.Count == 2);

            // Save View writes the layout and then the two check boxes into it.
            string view = Path.Combine(Path.GetDirectoryName(FilesEnv.Copy(Ckl)[0]), "view.xml");
            grid.DisplayLayout.SaveAsXml(view);
            Grid_Functions.UltraGridViewStateWriter.AnalyzeViewWriteCheckBoxState(view, group.Checked, false);
            group.Checked = false;
            await FilesEnv.Until(() => grid.Rows.Count == 4);

            await (Task)FilesEnv.Call(page, "LoadView", view);

            Assert.True(group.Checked);
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(view, Properties.Settings.Default.ucAnalyzeViewPreviousFiles[0]);

            // From the grouped view, the by-control view lists the per-host findings.
            FilesEnv.Get<CheckBox>(page, "chkboxByControl").Checked = true;
            await FilesEnv.Until(() => grid.DisplayLayout.Bands[0].Columns.Exists("CCI")
                && grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Hostname"].Text + " " + r.Cells["RuleID"].Text).Distinct().Count() == 4);
        });

        // The severity overrides are listed and Remove All clears them in the files.
        [Fact]
        public void SeverityOverridesListedAndRemoved() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("<SEVERITY_OVERRIDE></SEVERITY_OVERRIDE>", "<SEVERITY_OVERRIDE>low</SEVERITY_OVERRIDE>"));
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucSevOverride>(form, "SeverityOverrides");
            var grid = FilesEnv.Get<UltraGrid>(page, "ugSevOverride");
            await FilesEnv.Until(() => grid.Rows.Count == 2);

            FilesEnv.Call(page, "ubtnRemoveAll_Click", null, EventArgs.Empty);

            await FilesEnv.Until(() => grid.Rows.Count == 0);
            Assert.All(XDocument.Load(files[0]).Descendants("SEVERITY_OVERRIDE"), e => Assert.Equal("", e.Value));
        });

        // A .cklb rule's severity override is listed and Remove All clears it in the file.
        [Fact]
        public void CklbSeverityOverrideListedAndRemoved() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Cklb);
            JObject cklb = JObject.Parse(File.ReadAllText(files[0]));
            cklb["stigs"][0]["rules"][0]["overrides"] = JObject.Parse("{ \"severity\": { \"severity\": \"low\", \"reason\": \"Mitigated.\" } }");
            File.WriteAllText(files[0], cklb.ToString());
            await new loadCKLs().loadCKLsAsync(files);
            form.ShowPage("Checklist"); // the page lists the overrides each time it is shown
            var page = await FilesEnv.Page<ucSevOverride>(form, "SeverityOverrides");
            var grid = FilesEnv.Get<UltraGrid>(page, "ugSevOverride");
            await FilesEnv.Until(() => grid.Rows.Count == 1, 10);
            Assert.Equal("low", grid.Rows[0].Cells["Severity Override"].Text);

            FilesEnv.Call(page, "ubtnRemoveAll_Click", null, EventArgs.Empty);

            await FilesEnv.Until(() => grid.Rows.Count == 0);
            Assert.Empty(JObject.Parse(File.ReadAllText(files[0]))["stigs"][0]["rules"][0]["overrides"]);
        });

        // The scan output of a plugin traced to the rule is shown for the host and copied into its checklist.
        [Fact]
        public void AcasOutputIsCopiedIntoTheChecklist() => FilesEnv.Ui(async () =>
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, "host1.nessus");
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace(">V-1002<", ">V-220707<"));
            await new loadCKLs().loadCKLsAsync(new List<string> { files[0] });
            await new loadNessus().loadNessusAsync(new List<string> { files[1] });
            try
            {
                var page = await FilesEnv.Page<ucChecklist>(form, "Checklist");
                var vulns = FilesEnv.Get<UltraGrid>(page, "ugVulns");
                vulns.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RuleID"].Value == "SV-1002r1_rule").Activate();
                await FilesEnv.Until(() => page.Controls.Find("ubtnViewAcas", true).Single().Visible);
                Properties.Settings.Default.PopupACASdetails = true;
                Properties.Settings.Default.PopupACASreplace = true;

                async Task Copy()
                {
                    await FilesEnv.Until(() => Application.OpenForms.OfType<PopupACAS>().Any());
                    var popup = Application.OpenForms.OfType<PopupACAS>().Single();
                    var grid = FilesEnv.Get<UltraGrid>(popup, "ultraGrid1");
                    UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single();
                    Assert.Equal("host1", row.Cells["Hostname"].Value);
                    FilesEnv.Call(popup, "ultraGrid1_ClickCellButton", grid, new CellEventArgs { Cell = row.Cells["Copy"] });
                    await FilesEnv.Until(() => (string)Vuln(files[0], "SV-1002r1_rule").Element("FINDING_DETAILS") == "Sample AV is installed.");
                    popup.Close();
                }
                Task copy = Copy();
                FilesEnv.Call(page, "ubtnViewAcas_Click", null, EventArgs.Empty);
                await copy;
            }
            finally
            {
                await loadNessus.RemoveAllNessusFiles();
            }
        });
    }
}
