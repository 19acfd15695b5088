using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using static ZentaTia.DataTables.tablesPOAM;
using static ZentaTia.DataTables.tablesCKL;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;

namespace ZentaTia.DataStatus
{
    /// <summary>
    /// Builds a lookup table of remediation status keyed by checklist VulnID or RuleID, so the same
    /// item can be found by either identifier.
    /// </summary>
    internal class statusPOAMreport
    {
        public static async Task<DataTable> createPOAMstatustable()
        {
            // create data table with id = vuln, type = vulnid, and status = status
            DataTable poamreportstatus = new DataTable();
            poamreportstatus.Columns.Add("id", typeof(string));
            poamreportstatus.Columns.Add("type", typeof(string));
            poamreportstatus.Columns.Add("status", typeof(string));

            // if _dtpoam is empty return the empty table
            if (_dtpoam.Rows.Count > 0)
            {
                // Rows whose Source is the ACAS scanner are left out of this first join only,
                // while the normalised join below includes them.
                var checklistandpoamjoin = _dtCKL.AsEnumerable()
                        .Where(w => w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)")
                        .Join(_dtpoam.AsEnumerable(),
                            ckl => ckl.Field<string>("VulnID"),
                            poam => poam.Field<string>("Security Checks"),
                            (ckl, poam) => new { CKL = ckl, POAM = poam })
                        .ToList();

                // join checklist and poam on vulnid and rule id
                foreach (var joinedvulnids in checklistandpoamjoin)
                {
                    // Every joined pair adds one VulnID row and, in the next loop, one RuleID row.
                    // The same id can therefore appear several times, and readers must allow for
                    // duplicates.
                    poamreportstatus.Rows.Add(joinedvulnids.CKL.Field<string>("VulnID"), "VulnID", joinedvulnids.POAM.Field<string>("POA&M Status"));
                }
                foreach (var joinedruleids in checklistandpoamjoin)
                {
                    poamreportstatus.Rows.Add(joinedruleids.CKL.Field<string>("RuleID"), "RuleID", joinedruleids.POAM.Field<string>("POA&M Status"));
                }

                // for legacy SCAP, normalise RuleIDs in checklist by removing 'r.....' part that is the SCAP version ID
                // SV-124133r699167_rule needs to be SV-124133_rule
                var checklistandpoamjoin2 = _dtCKL.AsEnumerable()
                        .Join(_dtpoam.AsEnumerable(),
                            ckl => ExtractRuleID(ckl.Field<string>("RuleID")),
                            poam => ExtractRuleID(poam.Field<string>("Security Checks")),
                            (ckl, poam) => new { CKL = ckl, POAM = poam })
                        .ToList();

                // join checklist and poam on rule id (now where SCAP ID is removed, but vuln id still the same for any version)
                foreach (var joinedrids in checklistandpoamjoin2)
                {
                    // Both joins can match the same checklist row, so a RuleID may be added twice
                    // with the same status.
                    poamreportstatus.Rows.Add(joinedrids.CKL.Field<string>("RuleID"), "RuleID", joinedrids.POAM.Field<string>("POA&M Status"));
                }
                // and still include check for vuln id too
                foreach (var joinedvids in checklistandpoamjoin2)
                {
                    poamreportstatus.Rows.Add(joinedvids.CKL.Field<string>("VulnID"), "VulnID", joinedvids.POAM.Field<string>("POA&M Status"));
                }
            }

            return poamreportstatus;
        }

        public static async Task createPOAMreportNavyTable(List<object> vulns, List<object> poamStatus)
        {
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
            await tablesReportPOAM.createPOAMtableNavy();
            await addPOAMreportRows(vulns, poamStatus, "Controls / APs", "Mitigations (in-house and in conjunction with the Navy CSSP)");
        }

        public static async Task createPOAMreportAirForceTable(List<object> vulns, List<object> poamStatus)
        {
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
            await tablesReportPOAM.createPOAMtableAirForce();
            await addPOAMreportRows(vulns, poamStatus, "Security Control Number (NC/NA controls only)", "Mitigations");
        }

        public static async Task createPOAMreportArmyTable(List<object> vulns, List<object> poamStatus)
        {
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
            await tablesReportPOAM.createPOAMtableArmy();
            await addPOAMreportRows(vulns, poamStatus, "Security Control Number (NC/NA controls only)", "Mitigations");
        }

        public static async Task createPOAMreportArmyFinancialsTable(List<object> vulns, List<object> poamStatus)
        {
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
            await tablesReportPOAM.createPOAMtableArmyFinancials();
            await addPOAMreportRows(vulns, poamStatus, "Controls / APs", "Mitigations");
        }

        /// <summary>
        /// One row per open finding (per control when split), with the hosts that have it as
        /// Devices Affected; the fields the page fills from its defaults start empty.
        /// </summary>
        private static async Task addPOAMreportRows(List<object> vulns, List<object> poamStatus, string controlColumn, string mitigationsColumn)
        {
            var findings = vulns.Cast<dynamic>()
                .Where(v => v.justificationstatus == "Open")
                .GroupBy(v => new { checkID = (string)v.checkID, control = (string)(v.control + v.rev5ap + v.ap) });

            int itemid = 0;
            foreach (var finding in findings)
            {
                itemid++;
                dynamic v = finding.First();
                dynamic status = poamStatus.Cast<dynamic>().FirstOrDefault(p => p.v == v.vulnid || p.v == v.ruleid);
                string hostnames = string.Join(", ", finding.Select(f => (string)f.displayname).Where(h => !string.IsNullOrEmpty(h)).Distinct());
                string mitigations = string.Join("\r\n", new string[] { v.mitigations, v.details, v.comments }.Where(m => !string.IsNullOrEmpty(m)));
                mitigations = await loadPOAMreport.GetMitigationsAsync(mitigations);

                DataRow row = tablesReportPOAM._dtpoamreport.NewRow();
                foreach (DataColumn column in tablesReportPOAM._dtpoamreport.Columns)
                {
                    row[column] = "";
                }
                row["In eMASS POA&M?"] = status != null ? "Yes (" + status.type + ")-" + status.status : "No";
                row["POA&M Item ID"] = itemid.ToString();
                row["POA&M Status"] = "Ongoing";
                row["Summary"] = loadPOAMreport.TruncateSummary(v.title);
                row["Vulnerability Description"] = await loadPOAMreport.GetControlVulnDescriptionAsync(v.title, v.discussion, hostnames);
                row[controlColumn] = v.control + v.rev5ap + v.ap;
                row["Security Checks"] = v.checkID;
                row["Identification Source Details"] = v.source;
                row["Comments"] = "None";
                row["Raw Severity"] = (string)v.checkidpatternseverity ?? "";
                row["Devices Affected"] = await loadPOAMreport.GetDevicesAffectedAsync(hostnames);
                row[mitigationsColumn] = string.IsNullOrWhiteSpace(mitigations) ? "None" : mitigations;
                row["Impact Description"] = v.discussion;
                row["Resources"] = "None";
                tablesReportPOAM._dtpoamreport.Rows.Add(row);
            }
        }

        /// <summary>
        /// SCAP V23.5 rule IDs are formated SV-XXXXXrYY_rule.
        /// This function removes the rYY part so that its normalised to SV-XXXXX_rule
        /// </summary>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        private static string ExtractRuleID(string ruleID)
        {
            // A null or empty id becomes "", so blank ids on both sides join with each other.
            if (string.IsNullOrEmpty(ruleID))
                return "";

            // Check if the string starts with "SV-"
            if (ruleID.StartsWith("SV-"))
            {
                // Find the position of the first 'r' after "SV-"
                int rIndex = ruleID.IndexOf('r');

                // If 'r' is found, return the substring up to 'r'
                if (rIndex > 0)
                {
                    // An id with no 'r' falls through and is returned unchanged.
                    return ruleID.Substring(0, rIndex);
                }
            }

            // Return the original string if it doesn't match the pattern
            return ruleID;
        }
    }
}
