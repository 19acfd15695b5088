/*
 * Builds the rows of the vulnerability table dtVulns from the checklist rows in tablesCKL._dtCKL.
 * loaddtVulns filters those rows by a status keyword, joins them to POA&M rows by VulnID and
 * collapses them to one row per RuleID and Source. It then applies keyword and popup filters
 * before adding rows and running the follow-up column, dashboard and grid-total steps. addRevision
 * fills the "Revised?" column of dtVulns from each row's Source and the STIG revision library
 * table.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using Infragistics.Win.Misc;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using Infragistics.Win.UltraWinEditors;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using File = System.IO.File;
using Control = System.Windows.Forms.Control;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// The status argument is either a literal Status value or one of the keywords "All",
        /// "Blank Finding Details", "NotIneMASS", "NoFindingOngoing" or "FindingDetailsNoMatch".
        /// Rows are appended to dtVulns and are not removed here.
        /// </summary>
        private async Task loaddtVulns(string status)
        {

            // The descending Status sort is kept through the later GroupBy, so within a group
            // "Open" rows come before "NotAFinding" rows.
            List<DataRow> checklistData = tablesCKL._dtCKL.AsEnumerable().OrderByDescending(o => o.Field<string>("Status")).ToList();

            // Keywords handled further down skip this simple filter, so "FindingDetailsNoMatch"
            // and "NoFindingOngoing" start from every checklist row.
            if (status != "All" && status != "NotIneMASS" && status != "NoFindingOngoing" && status != "FindingDetailsNoMatch")
            {
                // Only an empty string matches here; a DBNull detail reads as null and is not
                // counted as blank.
                if (status == "Blank Finding Details")
                { checklistData = checklistData.Where(a => a.Field<string>("Finding Details") == "").ToList(); }
                else
                {
                    checklistData = checklistData.Where(w => w.Field<string>("Status") == status).ToList();
                }
            }

            // "NotIneMASS" is filtered in two stages: Open rows now, then rows with an ongoing
            // POA&M are dropped after the join.
            if (status == "NotIneMASS")
            {
                checklistData = checklistData.Where(w => w.Field<string>("Status").ToString() == "Open").ToList();
            }

            // GroupJoin keeps checklist rows with no matching POA&M row. Grouping by (RuleID,
            // Source) merges duplicates: stat joins distinct statuses in order, e.g. Open and
            // NotAFinding rows give "Open, NotAFinding". Every other field comes from the group's
            // first row. poamstat is null when that first row has no POA&M match.
            List<(string vulnid, string severity, string ruleid, string stigid, string stat, string source, string poamstat, string title, string discussion, string check, string fix, string details, string comments, string controlfam, string control, string ap, string rev5AP, string cci, string legvuln, string legrule, string scap)>
                    vulns = checklistData
                    .AsEnumerable()
                    .GroupJoin(dtpoam.AsEnumerable(), cklvuln => cklvuln.Field<string>("VulnID"), poam => poam.Field<string>("VulnID"), (cklvuln, poam) => (CKLVULN: cklvuln, POAM: poam))
                    .GroupBy(b => (ruleid: b.CKLVULN.Field<string>("RuleID"), source: b.CKLVULN.Field<string>("Source")))
                    .Select(g => (vulnid: g.Select(z => z.CKLVULN.Field<string>("VulnID")).FirstOrDefault(), severity: g.Select(z => z.CKLVULN.Field<string>("Severity")).FirstOrDefault(), ruleid: g.Key.ruleid, stigid: g.Select(z => z.CKLVULN.Field<string>("STIGID")).FirstOrDefault(), stat: string.Join(", ", g.Select(z => z.CKLVULN.Field<string>("Status")).Distinct()), source: g.Key.source, poamstat: g.Select(z => z.POAM.Select(s => s.Field<string>("POA&M Status")).FirstOrDefault()).FirstOrDefault(), title: g.Select(z => z.CKLVULN.Field<string>("Title")).FirstOrDefault(), discussion: g.Select(z => z.CKLVULN.Field<string>("Discussion")).FirstOrDefault(), check: g.Select(z => z.CKLVULN.Field<string>("Check")).FirstOrDefault(), fix: g.Select(z => z.CKLVULN.Field<string>("Fix")).FirstOrDefault(), details: g.Select(z => z.CKLVULN.Field<string>("Finding Details")).FirstOrDefault(), comments: g.Select(z => z.CKLVULN.Field<string>("Finding Comments")).FirstOrDefault(), controlfam: g.Select(z => z.CKLVULN.Field<string>("Control Family")).FirstOrDefault(), control: g.Select(z => z.CKLVULN.Field<string>("Control")).FirstOrDefault(), ap: g.Select(z => z.CKLVULN.Field<string>("AP")).FirstOrDefault(), rev5AP: g.Select(z => z.CKLVULN.Field<string>("rev5AP")).FirstOrDefault(), cci: g.Select(z => z.CKLVULN.Field<string>("CCI")).FirstOrDefault(), legvuln: g.Select(z => z.CKLVULN.Field<string>("Legacy VulnID")).FirstOrDefault(), legrule: g.Select(z => z.CKLVULN.Field<string>("Legacy RuleID")).FirstOrDefault(), scap: g.Select(z => z.CKLVULN.Field<string>("SCAP CHECK")).FirstOrDefault())).ToList();


            if (status == "NoFindingOngoing")
            {
                // The combined stat must equal "NotAFinding" exactly, so a group with mixed
                // statuses is excluded. The "ongoing" test ignores case.
                vulns = vulns.Where(w => w.stat == "NotAFinding" && (w.poamstat?.ToLower().Contains("ongoing") ?? false)).ToList();
            }

            if (status == "NotIneMASS")
            {
                // Keeps entries whose POA&M status is missing or does not mention "ongoing".
                vulns = vulns.Where(w => w.poamstat?.ToLower().Contains("ongoing") == false || w.poamstat == null).ToList();
            }

            if (status == "FindingDetailsNoMatch")
            {
                // Finds RuleIDs where rows with the same Status carry more than one distinct
                // Finding Details text. For example, two Open rows for one rule with different
                // text qualify.
                var findingDetailsGroup = checklistData.AsEnumerable()
                .GroupBy(row => new { RuleID = row.Field<string>("RuleID"), Status = row.Field<string>("Status") })
                .Where(group => group.Select(row => row.Field<string>("Finding Details")).Distinct().Count() > 1)
                .Select(group => group.Key.RuleID)
                .ToList();
                // A RuleID can qualify under several statuses, so duplicates are removed before
                // matching.
                var validRuleIDs = findingDetailsGroup.Distinct().ToList();
                vulns = vulns.Where(v => validRuleIDs.Contains(v.ruleid)).ToList();
            }

            // In popup mode the two buttons are hidden. When currVulnIDs has entries, only vulns
            // whose VulnID, RuleID, legacy VulnID or STIGID is listed are kept.
            if (popup == true)
            {
                ubtnNewWindow.Visible = false;
                ubtnViewPOAM.Visible = false;
                if (currVulnIDs != null && currVulnIDs.Any())
                {
                    vulns = vulns.Where(w => currVulnIDs.Contains(w.vulnid) ||
                                            currVulnIDs.Contains(w.ruleid) ||
                                            currVulnIDs.Contains(w.legvuln) ||
                                            currVulnIDs.Contains(w.stigid)).ToList();
                }
            }
            foreach (var item in vulns)
            {
                // Values are added by position, so this order must match the column order of
                // dtVulns.
                dtVulns.Rows.Add(item.vulnid,
                                 item.severity,
                                 item.ruleid,
                                 item.stigid,
                                 item.stat,
                                 item.source,
                                 item.poamstat == null ? "No POA&M Entry Found" : item.poamstat,
                                 item.title,
                                 item.discussion,
                                 item.check,
                                 item.fix,
                                 item.details,
                                 item.comments,
                                 item.controlfam,
                                 item.control,
                                 item.ap,
                                 item.rev5AP,
                                 item.cci,
                                 item.legvuln,
                                 item.legrule,
                                 item.scap);

            }

            // When no rows exist after the adds, clearChecklistdata runs; the later steps still
            // run afterwards.
            if (dtVulns.Rows.Count == 0) { clearChecklistdata(); }

            filterdtVulns();

            addNewRevision();
            addException();
            addRemediation();
            addMitigation();

            await dashStatusFindings();

            await dashStatusPOAM();

            await Style.setGridPromptTotal(ugVulns);

        }

        /// <summary>
        /// Source decides first. ACAS, AWS Inspector and HPE Fortify rows get "N/A", and any other
        /// row is rated from the revisions listed for its STIGID.
        /// </summary>
        private static void addRevision()
        {
            var notapplicablesources = dtVulns.AsEnumerable().Where(w => w.Field<string>("Source") == "Assured Compliance Assessment Solution(ACAS)" ||
                                                          w.Field<string>("Source") == "AWS Inspector" ||
                                                          w.Field<string>("Source") == "HPE Fortify").ToList();

            notapplicablesources.ForEach(row =>
            {
                row["Revised?"] = "N/A";
            });

            foreach (DataRow row in dtVulns.AsEnumerable())
            {
                // An empty cell reads as an empty string here, so rows not marked "N/A" above are
                // always evaluated.
                if (row["Revised?"]?.ToString() != "N/A")
                {
                    string currstigid = row.Field<string>("STIGID");

                    List<string> revisions = tablesSTIGLibrary._dtSTIGrevisions.AsEnumerable()
                                                 .Where(r => r.Field<string>("STIGID") == currstigid)
                                                 .Select(r => r.Field<string>("Revision"))
                                                 .ToList();

                    // A STIGID with no revisions gives "No". For example, revisions ["RuleID
                    // changed.", "RuleID changed."] give "Yes - RuleID Only", while adding any
                    // other text gives "Yes".
                    if (revisions.Count == 0)
                    {
                        row["Revised?"] = "No";
                    }
                    else if (revisions.All(r => r == "RuleID changed."))
                    {
                        row["Revised?"] = "Yes - RuleID Only";
                    }
                    else
                    {
                        row["Revised?"] = "Yes";
                    }
                }
            }
        }
    }
}
