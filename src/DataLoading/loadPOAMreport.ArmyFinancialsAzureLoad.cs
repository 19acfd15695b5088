/*
 * Rebuilds the shared POA&M report table and fills it with one row per item returned by
 * GetAllDataAsync. The table is first emptied and its columns are recreated by
 * createPOAMtableArmyFinancials. Then the vulnerability and POA&M-status lists are fetched at the
 * same time and passed together to GetAllDataAsync. Each item's title, discussion, hostnames and
 * mitigation go through three helper lookups, and their results fill the matching columns. Columns
 * with no source value are given fixed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        public static async Task LoadAzureData()
        {
            // Rows and columns are both cleared, so each call starts from an empty table before
            // the schema call below adds the columns again.
            tablesReportPOAM._dtpoamreport.Clear();
            tablesReportPOAM._dtpoamreport.Columns.Clear();

            await tablesReportPOAM.createPOAMtableArmyFinancials();

            // Both tasks start before either is awaited, so the two fetches run at the same time;
            // after WhenAll, the awaits below just read the finished results.
            Task<List<object>> vulnsTask = GetVulnsAsync();
            Task<List<object>> poamStatusTask = GetPoamStatusAsync();

            await Task.WhenAll(vulnsTask, poamStatusTask);

            var vulns = await vulnsTask;
            var poamStatuses = await poamStatusTask;

            List<object> dataList = await GetAllDataAsync(vulns, poamStatuses);

            // The count goes up before each row is built, so IDs start at 1 and follow the order
            // of dataList; the third item gets "3".
            int count = 0;  // Initialize a count to keep track of the POA&M Item ID

            // Because res is dynamic, its properties are looked up at runtime, and a missing
            // member throws only when it is read.
            foreach (dynamic res in dataList)
            {
                count++;

                // The three lookups for one item run at the same time, but items are handled one
                // after another, so rows keep the order of dataList.
                var vulnDescriptionTask = GetControlVulnDescriptionAsync(res.title, res.discussion, res.hostnames);
                var devicesAffectedTask = GetDevicesAffectedAsync(res.hostnames);
                var mitigationsTask = GetMitigationsAsync(res.mitigation);

                await Task.WhenAll(vulnDescriptionTask, devicesAffectedTask, mitigationsTask);

                string vd = await vulnDescriptionTask;
                string devicesaffected = await devicesAffectedTask;
                string mitigations = await mitigationsTask;

                // Null, empty or whitespace-only mitigation text is stored as "None".
                if (string.IsNullOrWhiteSpace(mitigations))
                {
                    mitigations = "None";
                }

                DataRow dr = tablesReportPOAM._dtpoamreport.NewRow();
                dr["In eMASS POA&M?"] = res.inpoam;
                dr["POA&M Item ID"] = count.ToString();  // Assign the count to POA&M Item ID
                dr["POA&M Status"] = "Ongoing";
                dr["Summary"] = TruncateSummary(res.title);
                dr["Vulnerability Description"] = vd;
                dr["Controls / APs"] = res.control;
                dr["Security Checks"] = res.vulnid;
                // Columns with no source data get an empty string, while Comments and Resources
                // get the fixed text "None".
                dr["Date Identified"] = "";
                dr["POA&M Scheduled Completion Date"] = "";
                dr["POA&M Requested Risk Accepted Expiration Date"] = "";
                dr["POA&M Completion Date"] = "";
                dr["Milestone ID"] = "";
                dr["Milestone Status"] = "";
                dr["Milestone Description"] = "";
                dr["Milestone Status Comments"] = "";
                dr["Milestone Scheduled Completion Date"] = "";
                dr["Milestone Completion Date"] = "";
                dr["Identification Source"] = "";
                dr["Identification Source Details"] = res.source;
                dr["Office/Org"] = "";
                dr["Comments"] = "None";
                dr["Raw Severity"] = res.translatedseverity;
                dr["Devices Affected"] = devicesaffected;
                dr["Mitigations"] = mitigations;
                dr["Severity"] = "";
                dr["Relevance of Threat"] = "";
                dr["Likelihood"] = "";
                dr["Impact"] = "";
                dr["Impact Description"] = res.discussion;
                dr["Residual Risk Level"] = "";
                dr["Recommendations"] = "";
                dr["Resources"] = "None";
                dr["Actual Cost"] = "";
                dr["Identified in CFO Audit or other review"] = "";
                // These names contain "\r\n" and must match the created column names exactly, or
                // the DataRow indexer throws ArgumentException.
                dr["Personnel Resources: \r\nCost Code"] = "";
                dr["Personnel Resources: Funded Base Hours"] = "";
                dr["Personnel Resources: Unfunded Base Hours"] = "";
                dr["Personnel Resources: \r\nNon-Funding Obstacle"] = "";
                dr["Personnel Resources: Non-Funded Obstacle Other Reason"] = "";
                dr["Non-Personnel Resources: Cost Code"] = "";
                dr["Non-Personnel Resources: Funded Amount"] = "";
                dr["Non-Personnel Resources: Unfunded Amount"] = "";
                dr["Non-Personnel Resources: Non-Funding Obstacle"] = "";
                dr["Non-Personnel Resources: Non-Funding Obstacle Other reason"] = "";
                tablesReportPOAM._dtpoamreport.Rows.Add(dr);
            }
        }

    }
}
