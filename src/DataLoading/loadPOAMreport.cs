/*
 * Builds four variants of a POAM report table by collecting two lists and passing both to the
 * matching creator method on statusPOAMreport. GetVulnsAsync projects every vulnerability model
 * into a flat record, and saved settings decide which control column is filled and whether
 * mitigations, details and comments are included. GetPoamStatusAsync reduces the POAM status table
 * to one record per id, with its distinct types and statuses joined into text. TruncateSummary is
 * a separate helper that bounds summary length.
 */
using ZentaTia.DataStatus;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.Linq;
using ZentaTia.Repository.Operational;
using ZentaTia.Repository.Backend;
using static ZentaTia.Repository.Backend.repVulnsData;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        public static async Task loadPOAMreportDatatableNavy()
        {
            // Arguments are evaluated left to right, so vulnerabilities load fully before the
            // status table is built, and both finish before the creator runs.
            await statusPOAMreport.createPOAMreportNavyTable(await GetVulnsAsync(), await GetPoamStatusAsync());
        }

        public static async Task loadPOAMreportDatatableAirForce()
        {
            await statusPOAMreport.createPOAMreportAirForceTable(await GetVulnsAsync(), await GetPoamStatusAsync());
        }

        public static async Task loadPOAMreportDatatableArmy()
        {
            await statusPOAMreport.createPOAMreportArmyTable(await GetVulnsAsync(), await GetPoamStatusAsync());
        }

        public static async Task loadPOAMreportDatatableArmyFinancials()
        {
            await statusPOAMreport.createPOAMreportArmyFinancialsTable(await GetVulnsAsync(), await GetPoamStatusAsync());
        }

        /// <summary>
        /// Null becomes an empty string, and text longer than 255 characters is cut to its first
        /// 255. A 300-character summary returns 255 characters, while one of exactly 255 comes back
        /// unchanged.
        /// </summary>
        internal static string TruncateSummary(string summary)
        {
            summary = summary ?? "";
            if (summary.Length > 255)
            {
                return summary.Substring(0, 255);
            }
            return summary;
        }

        private static async Task<List<object>> GetVulnsAsync()
        {
            string severitycheckIDtype = Properties.Settings.Default.RepPOAMSeverityCheckType;
            bool export = Properties.Settings.Default.RepPOAMtrexport;
            bool rev5ap = Properties.Settings.Default.ucBusinessRulesUseRev5AP;
            bool splitcontrols = Properties.Settings.Default.repPOAMsplitcontrols;
            bool addDetails = Properties.Settings.Default.RepPOAMAddDetails;
            bool addComments = Properties.Settings.Default.RepPOAMAddComments;
            bool useRemediationPlanMitigation = Properties.Settings.Default.RepPOAMUsePlanMitigation;

            //default column name to use
            string controlvalue = "control";
            // With export off, "control" stays. With export on, rev5ap chooses between "rev5ap"
            // and "ap". Only the chosen column gets data in each record, and the other two are
            // empty strings.
            if (export)
            {
                if (rev5ap)
                {
                    controlvalue = "rev5ap";
                }
                else
                {
                    controlvalue = "ap";
                }
            }

            // Task.Run keeps the synchronous enumeration off the calling thread, and ToList forces
            // every record to be built inside that task. The records are anonymous types, stored
            // in the list as object.
            return await Task.Run(() => (from v in StigData.GetAllVulnerabilitiesAsModels(splitControls: splitcontrols)
                                         select new
                                         {
                                             // Mitigations takes detailsandcomments only when the
                                             // plan-mitigation setting is on, severity is not
                                             // "open" and that text is non-empty, and otherwise
                                             // keeps v.mitigations. Details and comments stay
                                             // empty unless their settings are enabled.
                                             checklist_id = v.checklist_id,
                                             stig_id = v.stig_id,
                                             displayname = v.displayname,
                                             hostip = v.hostip,
                                             severity = v.severity,
                                             control = controlvalue == "control" ? v.control : "",
                                             rev5ap = controlvalue == "rev5ap" ? v.rev5ap : "",
                                             ap = controlvalue == "ap" ? v.ap : "",
                                             ccis = v.ccis,
                                             ccisvalueonly = v.ccisvalueonly,
                                             checkID = v.checkID,
                                             checkidpatternseverity = v.checkidpatternseverity,
                                             source = v.source,
                                             stigtype = v.stigtype,
                                             groupid = v.groupid,
                                             ruleid = v.ruleid,
                                             vulnid = v.vulnid,
                                             title = v.title,
                                             discussion = v.discussion,
                                             plandetails = v.plandetails,
                                             plansourcedesc = v.plansourcedesc,
                                             mitigations = (useRemediationPlanMitigation && v.severity != "open" && !string.IsNullOrEmpty(v.detailsandcomments)) ? v.detailsandcomments : v.mitigations,
                                             justificationstatus = v.justificationstatus,
                                             details = addDetails ? v.finding_details : "",
                                             comments = addComments ? v.comments : "",
                                         }).ToList<object>());
        }

        private static async Task<List<object>> GetPoamStatusAsync()
        {
            // Rows are sorted by status descending before grouping, and grouping keeps that order
            // within each id. Distinct keeps the first occurrence, so statuses "Open", "Closed",
            // "Open" for one id become "Open, Closed".
            return await Task.Run(async () => (from o in (await statusPOAMreport.createPOAMstatustable()).AsEnumerable()
                      orderby o.Field<string>("status") descending
                      group o by o.Field<string>("id") into g
                      select new
                      {
                          // v carries the grouped id value.
                          v = g.Key,
                          type = string.Join(", ", (from z in g
                                                    select z.Field<string>("type")).Distinct()),
                          status = string.Join(", ", (from z in g
                                                      select z.Field<string>("status")).Distinct())
                      }).ToList<object>());
        }
    }
}
