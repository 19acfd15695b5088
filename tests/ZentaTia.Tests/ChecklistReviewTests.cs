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

namespace ZentaTia.Tests
{
    [Collection("ZentaTia program")]
    public class ChecklistReviewTests
    {
        const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        static XElement Vuln(string ckl, string ruleId) => XDocument.Load(ckl).Descendants("VULN")
            .Single(v => v.Elements("STIG_DATA").Any(d => (string)d.Element("VULN_ATTRIBUTE") == "Rule_ID" && (string)d.Element("ATTRIBUTE_DATA") == ruleId));

        static JToken Rule(string cklb, string ruleId) => JObject.Parse(File.ReadAllText(cklb))["stigs"][0]["rules"].Single(r => (string)r["rule_id_src"] == ruleId);

        /// <summary>The checklist page with the two sample checklists loaded and the rule's findings shown.</summary>
        static async Task<(ucChecklist page, UltraGrid vulns, UltraGrid findings, List<string> files)> ChecklistPage(string ruleId)
        {
            Form1 form = await FilesEnv.MainWindow();
            var files = FilesEnv.Copy(Ckl, Cklb);
            await new loadCKLs().loadCKLsAsync(files);
            var page = await FilesEnv.Page<ucChecklist>(form, "Checklist");
            var vulns = FilesEnv.Get<UltraGrid>(page, "ugVulns");
            var findings = FilesEnv.Get<UltraGrid>(page, "ugFindings");
            vulns.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RuleID"].Value == ruleId).Activate();
            await FilesEnv.Until(() => findings.Rows.Count == 2 && (string)findings.Rows[0].Cells["RuleID"].Value == ruleId);
            return (page, vulns, findings, files);
        }

        static UltraGridRow Host(UltraGrid findings, string host) => findings.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Hostname"].Value == host);

        // J9: a status edited in the findings grid is written into the file, the rule's status follows, Copy pushes the row to the other host, and Undo puts an edit back.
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
            await FilesEnv.Until(() => (string)Rule(files[1], "SV-1002r1_rule")["comments"] == "");
            Assert.Equal("open", (string)Rule(files[1], "SV-1002r1_rule")["status"]);
        });
    }
}
