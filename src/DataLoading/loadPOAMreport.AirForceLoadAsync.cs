/*
 * Rebuilds the shared POA&M report table with its Air Force column layout and fills it with one
 * row per item from the merged vulnerability and POA&M status data. The two source fetches run
 * concurrently, then GetAllDataAsync combines their results. For each combined item, the
 * description, affected devices and mitigations are fetched concurrently before its row is built.
 * Rows go into a static table, so it is complete only once LoadAsync finishes.
 */
using ZentaTia.DataTables;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        public static async Task LoadAsync()
        {
            // Rows and columns are both cleared so that createPOAMtableAirForce can define the
            // column set from scratch.
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();
            await tablesReportPOAM.createPOAMtableAirForce();

            var vulnsTask = GetVulnsAsync();
            var poamstatusTask = GetPoamStatusAsync();
            // Awaiting the tasks again below only reads their finished results and does not wait a
            // second time.
            await Task.WhenAll(vulnsTask, poamstatusTask);

            var vulns = await vulnsTask;
            var poamstatus = await poamstatusTask;
            var data = await GetAllDataAsync(vulns, poamstatus);

            int itemid = 0;
            foreach (dynamic item in data)
            {
                // The counter goes up before it is used, so item IDs start at 1: the first item
                // gets "1", the second "2".
                itemid++;
                var vulndescTask = GetControlVulnDescriptionAsync(item.title, item.discussion, item.hostnames);
                var devicesaffectedTask = GetDevicesAffectedAsync(item.hostnames);
                var mitigationsTask = GetMitigationsAsync(item.mitigation);
                // The three lookups for one item overlap, but items are handled one after another,
                // so rows keep the order of data.
                await Task.WhenAll(vulndescTask, devicesaffectedTask, mitigationsTask);

                string vulndesc = await vulndescTask;
                string devicesaffected = await devicesaffectedTask;
                string mitigations = await mitigationsTask;

                // Blank mitigations, such as "  ", are shown as "None".
                if (string.IsNullOrWhiteSpace(mitigations)) { mitigations = "None"; }
                DataRow rowtoadd = tablesReportPOAM._dtpoamreport.NewRow();
                rowtoadd["In eMASS POA&M?"] = item.inpoam;
                rowtoadd["POA&M Item ID"] = itemid.ToString();
                rowtoadd["POA&M Status"] = "Ongoing";
                rowtoadd["Summary"] = TruncateSummary(item.title);
                rowtoadd["Vulnerability Description"] = vulndesc;
                rowtoadd["Security Control Number (NC/NA controls only)"] = item.control;
                rowtoadd["Security Checks"] = item.vulnid;
                rowtoadd["Date Identified"] = "";
                rowtoadd["POA&M Scheduled Completion Date"] = "";
                rowtoadd["POA&M Requested Risk Accepted Expiration Date"] = "";
                rowtoadd["POA&M Completion Date"] = "";
                rowtoadd["Milestone ID"] = "";
                rowtoadd["Milestone Status"] = "";
                rowtoadd["Milestone Description"] = "";
                rowtoadd["Milestone Status Comments"] = "";
                rowtoadd["Milestone Scheduled Completion Date"] = "";
                rowtoadd["Milestone Completion Date"] = "";
                rowtoadd["Identification Source"] = "";
                rowtoadd["Identification Source Details"] = item.source;
                rowtoadd["Office/Org"] = "";
                rowtoadd["Comments"] = "None";
                rowtoadd["Raw Severity"] = item.translatedseverity;
                rowtoadd["Devices Affected"] = devicesaffected;
                rowtoadd["Mitigations"] = mitigations;
                rowtoadd["Severity"] = "";
                rowtoadd["Relevance of Threat"] = "";
                rowtoadd["Likelihood"] = "";
                rowtoadd["Impact"] = "";
                rowtoadd["Impact Description"] = item.discussion;
                rowtoadd["Residual Risk Level"] = "";
                rowtoadd["Recommendations"] = "";
                rowtoadd["Resources"] = "None";
                rowtoadd["Actual Cost"] = "";
                // NewRow only gives a row with the table's schema, and the row belongs to the
                // table only after this Add.
                tablesReportPOAM._dtpoamreport.Rows.Add(rowtoadd);
            }
        }
    }
}
