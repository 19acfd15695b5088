/*
 * Builds the rows of dtVulns, the table behind the vulnerability grid, from the checklist rows in
 * tablesCKL._dtCKL. Rows are filtered by a status selector and left-joined to dtpoam on VulnID.
 * Rows sharing a RuleID and Source are then collapsed into one, and further filters apply for the
 * special selectors and for popup mode using currVulnIDs. After the rows are appended, follow-up
 * column steps, dashboard refreshes and the grid total run in sequence. A static helper fills the
 * "Revised?" column of dtVulns from the STIG revision records in tablesSTIGLibrary.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ApplicationMessageBox = Infragistics.Win.UltraMessageBox.UltraMessageBox;

using ZentaTia.UserControls.CKLExtractor;
using ZentaTia.DataTables;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Appends one row per RuleID/Source pair to dtVulns. The status argument is either a
        /// literal Status value or one of the selectors "All", "Blank Finding Details",
        /// "NotIneMASS", "NoFindingOngoing" and "FindingDetailsNoMatch".
        /// </summary>
        private async Task loaddtVulns(string status)
        {
            // Sorting by Status descending decides which row comes first in each group below, and
            // FirstOrDefault takes its values from that row. For example, with an "Open" row and a
            // "NotAFinding" row for one rule, the "Open" row's details win.
            var query = (from row in tablesCKL._dtCKL.AsEnumerable()
                         orderby row.Field<string>("Status") descending
                         select row).ToList();

            // The four special selectors skip the plain status filter here, because their own
            // filtering happens after grouping.
            if (status != "All" && status != "NotIneMASS" && status != "NoFindingOngoing" && status != "FindingDetailsNoMatch")
            {
                if (status == "Blank Finding Details")
                {
                    // This matches only empty strings; a null Finding Details does not equal ""
                    // and is dropped.
                    query = query.Where(a => a.Field<string>("Finding Details") == "").ToList();
                }
                else
                {
                    query = query.Where(w => w.Field<string>("Status") == status).ToList();
                }
            }
            // NotIneMASS first narrows the rows to Open ones, then later removes groups whose
            // POA&M status mentions ongoing.
            if (status == "NotIneMASS")
            {
                query = query.Where(w => w.Field<string>("Status").ToString() == "Open").ToList();
            }

            // The group join keeps checklist rows that have no POA&M match, leaving po empty for
            // them. Grouping merges duplicates of a rule from the same source, and stat joins
            // their distinct statuses, for example "Open, NotAFinding". poamstat comes only from
            // the group's first row, so it is null when that row has no POA&M match.
            var results = (from cklvuln in query.AsEnumerable()
                           join poam in dtpoam.AsEnumerable() on cklvuln.Field<string>("VulnID") equals poam.Field<string>("VulnID") into po
                           select new { cklvuln, po })
                .GroupBy(b => new
                {
                    ruleid = b.cklvuln.Field<string>("RuleID"),
                    source = b.cklvuln.Field<string>("Source")
                })
                .Select(g => new
                {
                    vulnid = g.Select(z => z.cklvuln.Field<string>("VulnID")).FirstOrDefault(),
                    severity = g.Select(z => z.cklvuln.Field<string>("Severity")).FirstOrDefault(),
                    ruleid = g.Key.ruleid,
                    stigid = g.Select(z => z.cklvuln.Field<string>("STIGID")).FirstOrDefault(),
                    stat = string.Join(", ", g.Select(z => z.cklvuln.Field<string>("Status")).Distinct()),
                    source = g.Key.source,
                    poamstat = g.Select(z => z.po.Select(s => s.Field<string>("POA&M Status")).FirstOrDefault()).FirstOrDefault(),
                    title = g.Select(z => z.cklvuln.Field<string>("Title")).FirstOrDefault(),
                    discussion = g.Select(z => z.cklvuln.Field<string>("Discussion")).FirstOrDefault(),
                    check = g.Select(z => z.cklvuln.Field<string>("Check")).FirstOrDefault(),
                    fix = g.Select(z => z.cklvuln.Field<string>("Fix")).FirstOrDefault(),
                    details = g.Select(z => z.cklvuln.Field<string>("Finding Details")).FirstOrDefault(),
                    comments = g.Select(z => z.cklvuln.Field<string>("Finding Comments")).FirstOrDefault(),
                    controlfam = g.Select(z => z.cklvuln.Field<string>("Control Family")).FirstOrDefault(),
                    control = g.Select(z => z.cklvuln.Field<string>("Control")).FirstOrDefault(),
                    ap = g.Select(z => z.cklvuln.Field<string>("AP")).FirstOrDefault(),
                    rev5AP = g.Select(z => z.cklvuln.Field<string>("rev5AP")).FirstOrDefault(),
                    cci = g.Select(z => z.cklvuln.Field<string>("CCI")).FirstOrDefault(),
                    legvuln = g.Select(z => z.cklvuln.Field<string>("Legacy VulnID")).FirstOrDefault(),
                    legrule = g.Select(z => z.cklvuln.Field<string>("Legacy RuleID")).FirstOrDefault(),
                    scap = g.Select(z => z.cklvuln.Field<string>("SCAP CHECK")).FirstOrDefault()
                })
                .ToList();

            if (status == "NoFindingOngoing")
            {
                // The status must be exactly "NotAFinding", so a group with mixed statuses never
                // passes. The ongoing check ignores case and treats a null POA&M status as false.
                results = results.Where(w => w.stat == "NotAFinding" && (w.poamstat?.ToLower().Contains("ongoing") ?? false)).ToList();
            }
            if (status == "NotIneMASS")
            {
                // This keeps groups with no POA&M status or with one that does not mention
                // ongoing.
                results = results.Where(w => (w.poamstat?.ToLower().Contains("ongoing") == false || w.poamstat == null)).ToList();
            }
            if (status == "FindingDetailsNoMatch")
            {
                // This collects RuleIDs whose rows with the same Status disagree on Finding
                // Details. For example, two Open rows for one rule with details "A" and "B" select
                // it. Source is not part of this key, so such a RuleID matches across all sources.
                var validRuleIDs = query
                    .AsEnumerable()
                    .GroupBy(row => new { RuleID = row.Field<string>("RuleID"), Status = row.Field<string>("Status") })
                    .Where(group => group.Select(row => row.Field<string>("Finding Details")).Distinct().Count() > 1)
                    .Select(group => group.Key.RuleID)
                    .Distinct()
                    .ToList();

                results = results.Where(v => validRuleIDs.Contains(v.ruleid)).ToList();
            }

            // In popup mode the two buttons are hidden. If currVulnIDs has entries, a group is
            // kept when its VulnID, RuleID, legacy VulnID or STIGID appears in the list.
            if (popup)
            {
                this.ubtnNewWindow.Visible = false;
                this.ubtnViewPOAM.Visible = false;
                if (currVulnIDs != null && currVulnIDs.Any())
                {
                    results = results.Where(w => currVulnIDs.Contains(w.vulnid) ||
                                                currVulnIDs.Contains(w.ruleid) ||
                                                currVulnIDs.Contains(w.legvuln) ||
                                                currVulnIDs.Contains(w.stigid)).ToList();
                }
            }

            foreach (var item in results)
            {
                // Values are added by position, so their order must match the column order of
                // dtVulns.
                dtVulns.Rows.Add
                (
                    item.vulnid,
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
                    item.scap
                );
            }
            if (dtVulns.Rows.Count == 0)
            {
                clearChecklistdata();
            }
            // These steps run only after dtVulns has been filled for this load.
            filterdtVulns();
            addNewRevision();
            addException();
            addRemediation();
            addMitigation();

            // The dashboards are awaited one at a time, and the grid total is set last.
            await dashStatusFindings();
            await dashStatusPOAM();

            await Style.setGridPromptTotal(ugVulns);
        }

        /// <summary>
        /// Updates dtVulns "Revised?" column using the revisions recorded for each STIGID
        /// </summary>
        private static void addRevision()
        {
            // Rows from these three scan sources are marked "N/A" first, so the loop below leaves
            // them unchanged.
            dtVulns.AsEnumerable().Where(w =>
                w.Field<string>("Source") == "Assured Compliance Assessment Solution(ACAS)" ||
                w.Field<string>("Source") == "AWS Inspector" ||
                w.Field<string>("Source") == "HPE Fortify")
                .ToList()
                .ForEach(row => row["Revised?"] = "N/A");
            foreach (DataRow row in dtVulns.AsEnumerable())
            {
                // An empty cell reads as "" here, so it is treated like any row that still needs a
                // value.
                if (row["Revised?"]?.ToString() != "N/A")
                {
                    var stigid = row.Field<string>("STIGID");

                    var revisions = tablesSTIGLibrary._dtSTIGrevisions.AsEnumerable()
                        .Where(r => r.Field<string>("STIGID") == stigid)
                        .Select(r => r.Field<string>("Revision"))
                        .ToList();

                    // With no revision records, the row reads "No". If every record is exactly
                    // "RuleID changed.", it reads "Yes - RuleID Only". Any other record text gives
                    // "Yes".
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
