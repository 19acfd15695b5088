/*
 * Rebuilds the shared static POA&M report table from scratch: it clears the rows and columns, has
 * the columns recreated, then fetches vulnerability and POA&M status data concurrently and merges
 * the two lists. Each merged item becomes one row. Its description, device list and mitigation
 * text are built concurrently, and the other cells come from item fields or fixed values. The
 * steps must run in order: clear, create, then add rows.
 */
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        public static async Task loadPOAMreportNavy()
        {
            ZentaTia.DataTables.tablesReportPOAM._dtpoamreport.Clear();
            // Columns are cleared as well as rows, so the create call below starts from an empty
            // schema rather than one left by an earlier run.
            ZentaTia.DataTables.tablesReportPOAM._dtpoamreport.Columns.Clear();

            // Create the table
            await tablesReportPOAM.createPOAMtableNavy();

            List<object> vulnsList;
            List<object> poamStatusList;

            // Launch both vulnerabilities API call and POAM status API call simultaneously
            Task<List<object>> vulnsTask = GetVulnsAsync();
            Task<List<object>> poamStatusTask = GetPoamStatusAsync();

            // Wait for both tasks to complete
            await Task.WhenAll(vulnsTask, poamStatusTask);

            // Both tasks have already finished at this point, so these awaits only unwrap their
            // results. A failure in either fetch has already been thrown by WhenAll.
            vulnsList = await vulnsTask;
            poamStatusList = await poamStatusTask;

            // Process both lists
            List<object> results = await GetAllDataAsync(vulnsList, poamStatusList);

            // Running counter that gives 1-based sequential POA&M item IDs: the first row gets
            // "1", the second "2", and so on.
            int i = 0;

            foreach (dynamic item in results)
            {
                i += 1;

                // The three lookups for one item run concurrently, but items are still processed
                // one after another. Because item is dynamic, these calls are bound at runtime.
                dynamic controlVulnDescriptionTask = GetControlVulnDescriptionAsync(item.title, item.discussion, item.hostnames);
                dynamic devicesAffectedTask = GetDevicesAffectedAsync(item.hostnames);
                dynamic mitigationsTask = GetMitigationsAsync(item.mitigation);

                await Task.WhenAll(controlVulnDescriptionTask, devicesAffectedTask, mitigationsTask);

                string controlVulnDescription = await controlVulnDescriptionTask;
                string devicesAffected = await devicesAffectedTask;
                string mitigations = await mitigationsTask;

                // Null, empty or whitespace-only text such as "  " is replaced with "None".
                if (string.IsNullOrWhiteSpace(mitigations))
                {
                    mitigations = "None";
                }

                // The new row has the table's schema but is not part of the table until Rows.Add.
                // Each column name used below must match one created by createPOAMtableNavy, or
                // the indexer throws.
                DataRow rowToInsert = ZentaTia.DataTables.tablesReportPOAM._dtpoamreport.NewRow();

                rowToInsert["In eMASS POA&M?"] = item.inpoam;
                rowToInsert["POA&M Item ID"] = i.ToString();
                rowToInsert["POA&M Status"] = "Ongoing";
                rowToInsert["Summary"] = TruncateSummary(item.title);
                rowToInsert["Vulnerability Description"] = controlVulnDescription;
                rowToInsert["Controls / APs"] = item.control;
                rowToInsert["Security Checks"] = item.vulnid;
                // Cells with no source data are set to empty strings, while Comments and Resources
                // are set to "None".
                rowToInsert["Date Identified"] = "";
                rowToInsert["POA&M Scheduled Completion Date"] = "";
                rowToInsert["POA&M Requested Risk Accepted Expiration Date"] = "";
                rowToInsert["POA&M Completion Date"] = "";
                rowToInsert["Milestone ID"] = "";
                rowToInsert["Milestone Status"] = "";
                rowToInsert["Milestone Description"] = "";
                rowToInsert["Milestone Status Comments"] = "";
                rowToInsert["Milestone Scheduled Completion Date"] = "";
                rowToInsert["Milestone Completion Date"] = "";
                rowToInsert["Identification Source"] = "";
                rowToInsert["Identification Source Details"] = item.source;
                rowToInsert["Office/Org"] = "";
                rowToInsert["Comments"] = "None";
                rowToInsert["Raw Severity"] = item.translatedseverity;
                rowToInsert["Devices Affected"] = devicesAffected;
                rowToInsert["Mitigations (in-house and in conjunction with the Navy CSSP)"] = mitigations;
                rowToInsert["Predisposing Conditions"] = "";
                rowToInsert["Severity"] = "";
                rowToInsert["Relevance of Threat"] = "";
                rowToInsert["Threat Description"] = "";
                rowToInsert["Likelihood"] = "";
                rowToInsert["Impact"] = "";
                rowToInsert["Impact Description"] = item.discussion;
                rowToInsert["Residual Risk Level"] = "";
                rowToInsert["Resulting Residual Risk after Proposed Mitigations"] = "";
                rowToInsert["Recommendations"] = "";
                rowToInsert["Resources"] = "None";
                rowToInsert["Actual Cost"] = "";

                // Rows are appended in the order of results, which keeps them in step with the IDs
                // from i.
                ZentaTia.DataTables.tablesReportPOAM._dtpoamreport.Rows.Add(rowToInsert);
            }
        }
    }
}
