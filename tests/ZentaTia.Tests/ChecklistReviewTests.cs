using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;

namespace ZentaTia.Tests
{
    [Collection("Files")]
    public class ChecklistReviewTests
    {
        const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        static XElement Vuln(string ckl, string ruleId) => XDocument.Load(ckl).Descendants("VULN")
            .Single(v => v.Elements("STIG_DATA").Any(d => (string)d.Element("VULN_ATTRIBUTE") == "Rule_ID" && (string)d.Element("ATTRIBUTE_DATA") == ruleId));

        static JToken Rule(string cklb, string ruleId) => JObject.Parse(File.ReadAllText(cklb))["stigs"][0]["rules"].Single(r => (string)r["rule_id_src"] == ruleId);

        // J9: status, details and comments of a finding are written into the .ckl and the .cklb, and the reload shows them.
        [Fact]
        public void FindingEditIsWrittenToBothFormats() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            var files = FilesEnv.Copy(Ckl, Cklb);
            var fields = new Dictionary<string, string> { { "status", "NotAFinding" }, { "details", "Logging is on." }, { "comments", "Checked by hand." } };

            await new editService().EditValueAllCKLs(files, "SV-1002r1_rule", fields, editService.UpdateType.Replace);
            await new loadCKLs().loadCKLsAsync(files);

            XElement vuln = Vuln(files[0], "SV-1002r1_rule");
            Assert.Equal(new[] { "NotAFinding", "Logging is on.", "Checked by hand." }, new[] { "STATUS", "FINDING_DETAILS", "COMMENTS" }.Select(n => (string)vuln.Element(n)));
            JToken rule = Rule(files[1], "SV-1002r1_rule");
            Assert.Equal(new[] { "not_a_finding", "Logging is on.", "Checked by hand." }, new[] { "status", "finding_details", "comments" }.Select(n => (string)rule[n]));
            Assert.All(tablesCKL._dtCKL.AsEnumerable().Where(r => r.Field<string>("RuleID") == "SV-1002r1_rule"), r => Assert.Equal("NotAFinding", r.Field<string>("Status")));
            Assert.All(tablesCKL._dtFiles.AsEnumerable(), r => Assert.Equal(100m, r.Field<decimal>("%Complete")));
        });

        // J9: an appended text joins the .cklb text on a new line; the .ckl text is joined as it is.
        [Fact]
        public async Task AppendKeepsTheOldText()
        {
            var files = FilesEnv.Copy(Ckl, Cklb);
            var fields = new Dictionary<string, string> { { "details", " Seen again." } };

            await new editService().EditValueAllCKLs(files, "SV-1001r2_rule", fields, editService.UpdateType.Append);

            Assert.Equal("Passwords are not required. Seen again.", (string)Vuln(files[0], "SV-1001r2_rule").Element("FINDING_DETAILS"));
            Assert.Equal("Passwords are required.\r\n Seen again.", (string)Rule(files[1], "SV-1001r2_rule")["finding_details"]);
        }

        // J10: one status for several rules of a checklist.
        [Fact]
        public async Task StatusOfSelectedRules()
        {
            var files = FilesEnv.Copy(Ckl, Cklb);
            var rules = new List<string> { "SV-1001r2_rule", "SV-1002r1_rule" };
            var status = new Dictionary<string, string> { { "status", "Not_Applicable" } };

            foreach (string f in files)
                await new editService().EditCKLMultipleValues(f, rules, status, editService.UpdateType.Replace);

            Assert.All(rules, r => Assert.Equal("Not_Applicable", (string)Vuln(files[0], r).Element("STATUS")));
            Assert.All(rules, r => Assert.Equal("not_applicable", (string)Rule(files[1], r)["status"]));
        }

        // J26: host information is written into both formats.
        [Fact]
        public async Task HostInformationIsWritten()
        {
            var files = FilesEnv.Copy(Ckl, Cklb);

            await new editService().EditCKLHostInformation(files, new Dictionary<string, string> { { "hostname", "web01" }, { "ip", "10.1.1.1" }, { "comments", "rack 4" } });

            XElement asset = XDocument.Load(files[0]).Root.Element("ASSET");
            Assert.Equal(new[] { "web01", "10.1.1.1", "rack 4" }, new[] { "HOST_NAME", "HOST_IP", "TARGET_COMMENT" }.Select(n => (string)asset.Element(n)));
            JToken target = JObject.Parse(File.ReadAllText(files[1]))["target_data"];
            Assert.Equal(new[] { "web01", "10.1.1.1", "rack 4" }, new[] { "host_name", "ip_address", "comments" }.Select(n => (string)target[n]));
        }

        // J28: a quoted phrase is one keyword; the status filter and the field choice narrow the result.
        [Fact]
        public void QueryFindsKeywordInChosenField() => FilesEnv.Ui(async () =>
        {
            await FilesEnv.Start();
            await new loadCKLs().loadCKLsAsync(FilesEnv.Copy(Ckl, Cklb));

            DataTable hits = await loadQuery.loadQueryDataTable("\"not required\" nothing", "Open", true, false);
            DataTable none = await loadQuery.loadQueryDataTable("\"not required\"", "", false, true);

            Assert.Equal("host1", hits.AsEnumerable().Single().Field<string>("Hostname"));
            Assert.Empty(none.Rows);
        });

        // J29: find and replace in finding details of the matched rules.
        [Fact]
        public async Task FindAndReplaceInDetails()
        {
            var files = FilesEnv.Copy(Ckl, Cklb);
            var es = new editService();

            foreach (string f in files)
                await es.FindReplaceValueMultipleRuleIDs(f, new List<string> { "SV-1001r2_rule" }, "details", "required", "enforced");

            Assert.Equal("Passwords are not enforced.", (string)Vuln(files[0], "SV-1001r2_rule").Element("FINDING_DETAILS"));
            Assert.Equal("Passwords are enforced.", (string)Rule(files[1], "SV-1001r2_rule")["finding_details"]);
        }

        // J31: all severity overrides are cleared.
        [Fact]
        public async Task SeverityOverridesAreRemoved()
        {
            var files = FilesEnv.Copy(Ckl);
            File.WriteAllText(files[0], File.ReadAllText(files[0]).Replace("<SEVERITY_OVERRIDE></SEVERITY_OVERRIDE>", "<SEVERITY_OVERRIDE>low</SEVERITY_OVERRIDE>"));

            await new editService().RemoveAllCKLSeverityOverrideAsync(files);

            Assert.All(XDocument.Load(files[0]).Descendants("SEVERITY_OVERRIDE"), e => Assert.Equal("", e.Value));
        }
    }
}
