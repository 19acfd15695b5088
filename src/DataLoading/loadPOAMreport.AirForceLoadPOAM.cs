/*
 * Rebuilds the shared Air Force POA&M report table and fills it with one row per merged
 * vulnerability. The table's rows and columns are cleared, its columns are recreated, and then
 * vulnerability data and POA&M status are fetched concurrently and merged. For each merged item, a
 * description, a device list and mitigations are fetched together and written into a new row
 * alongside fixed text and blank fields.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        public static async void loadPOAM()
        {
            // Rows are cleared before columns so the table is fully empty before its columns are
            // recreated.
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();

            // This must finish before any row is built, because the column names assigned below
            // must already exist or the indexer throws.
            await tablesReportPOAM.createPOAMtableAirForce();

            // Both fetches start before either is awaited, so they run concurrently; the later
            // awaits only read results that are already complete.
            var taskVulns = GetVulnsAsync();
            var taskStatus = GetPoamStatusAsync();
            await Task.WhenAll(taskVulns, taskStatus);

            var vulns = await taskVulns;
            var poamStatus = await taskStatus;
            var merged = await GetAllDataAsync(vulns, poamStatus);

            // Gives sequential item IDs starting at 1, so the third merged element gets "3".
            int count = 0;
            foreach (var element in merged)
            {
                count++;

                // Member names such as title and hostnames are resolved at runtime, so a missing
                // member fails only when it is read.
                dynamic vuln = element;

                var descriptionTask = GetControlVulnDescriptionAsync(vuln.title, vuln.discussion, vuln.hostnames);
                var devicesTask = GetDevicesAffectedAsync(vuln.hostnames);
                var mitigationsTask = GetMitigationsAsync(vuln.mitigation);
                await Task.WhenAll(descriptionTask, devicesTask, mitigationsTask);

                string description = await descriptionTask;
                string devices = await devicesTask;
                string mitigations = await mitigationsTask;

                // Null, empty or whitespace-only mitigation text becomes "None".
                if (string.IsNullOrWhiteSpace(mitigations))
                {
                    mitigations = "None";
                }

                DataRow myNewRow;
                myNewRow = tablesReportPOAM._dtpoamreport.NewRow();
                myNewRow["In eMASS POA&M?"] = vuln.inpoam;
                myNewRow["POA&M Item ID"] = count.ToString();
                myNewRow["POA&M Status"] = "Ongoing";
                myNewRow["Summary"] = TruncateSummary(vuln.title);
                myNewRow["Vulnerability Description"] = description;
                myNewRow["Security Control Number (NC/NA controls only)"] = vuln.control;
                myNewRow["Security Checks"] = vuln.vulnid;
                // Columns with no source value get empty strings or fixed text.
                myNewRow["Date Identified"] = "";
                myNewRow["POA&M Scheduled Completion Date"] = "";
                myNewRow["POA&M Requested Risk Accepted Expiration Date"] = "";
                myNewRow["POA&M Completion Date"] = "";
                myNewRow["Milestone ID"] = "";
                myNewRow["Milestone Status"] = "";
                myNewRow["Milestone Description"] = "";
                myNewRow["Milestone Status Comments"] = "";
                myNewRow["Milestone Scheduled Completion Date"] = "";
                myNewRow["Milestone Completion Date"] = "";
                myNewRow["Identification Source"] = "";
                myNewRow["Identification Source Details"] = vuln.source;
                myNewRow["Office/Org"] = "";
                myNewRow["Comments"] = "None";
                myNewRow["Raw Severity"] = vuln.translatedseverity;
                myNewRow["Devices Affected"] = devices;
                myNewRow["Mitigations"] = mitigations;
                myNewRow["Severity"] = "";
                myNewRow["Relevance of Threat"] = "";
                myNewRow["Likelihood"] = "";
                myNewRow["Impact"] = "";
                myNewRow["Impact Description"] = vuln.discussion;
                myNewRow["Residual Risk Level"] = "";
                myNewRow["Recommendations"] = "";
                myNewRow["Resources"] = "None";
                myNewRow["Actual Cost"] = "";

                tablesReportPOAM._dtpoamreport.Rows.Add(myNewRow);
            }
        }
    }
}
