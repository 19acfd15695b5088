#define TRACE
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinSpellChecker;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {

        // Tour automation: RegisterTourActions wires a handful of driving actions plus
        // one cleanup action; the cleanup is a no-op unless a tour action touched the checklist.
        private void RegisterTourActions()
        {
            // Popup instances and other checklist controls register nothing.
            if (popup || Name != "ucChecklist1") { return; }   // visible checklist only

            var tour = Tours.TourService.Instance;
            tour.RegisterAction("checklist.selectRule", async a => { await SelectTourRuleAsync(a); });
            tour.RegisterAction("checklist.setStatus", async a => { await SetTourFindingAsync(a, "status"); });
            tour.RegisterAction("checklist.setDetails", async a => { await SetTourFindingAsync(a, "details"); });
            tour.RegisterAction("checklist.setComments", async a => { await SetTourFindingAsync(a, "comments"); });
            tour.RegisterAction("checklist.checkRows", async a => { await CheckTourRowsAsync(a); });
            tour.RegisterAction("checklist.copy", async a => { await CopyTourRowAsync(a); });
            tour.RegisterAction("checklist.compare", async a => { await CompareTourRowAsync(a); });
            tour.RegisterCleanup(RefreshAfterTourAsync, 20);
        }

        /// <summary>
        /// Expands the group holding <paramref name="vulnId"/>, selects it, and
        /// waits up to five seconds for the findings grid to show that rule.
        /// </summary>
        private async Task SelectTourRuleAsync(string vulnId)
        {
            // A blank id returns before the tour is marked as touched.
            if (string.IsNullOrWhiteSpace(vulnId)) { return; }
            tourTouched = true;

            // Show every status first so the rule is not filtered out; the
            // previous filter is remembered for the cleanup.
            if (ucmboStatusfltr.Value?.ToString() != "All")
            {
                // Only the first saved filter is kept, so a later selectRule cannot overwrite the
                // original with "All".
                if (tourSavedStatusFilter == null) { tourSavedStatusFilter = ucmboStatusfltr.Value; }
                ucmboStatusfltr.Value = "All";
                await Task.Delay(200);   // settle the filter reload on the UI thread
            }

            // Only rows not filtered out are searched. The id is trimmed and compared ignoring
            // case.
            var row = ugVulns.Rows.GetRowEnumerator(GridRowType.DataRow)
                .OfType<UltraGridRow>()
                .FirstOrDefault(r => !r.IsFilteredOut &&
                                     string.Equals(r.Cells["VulnID"].Value?.ToString(), vulnId.Trim(),
                                                   StringComparison.OrdinalIgnoreCase));
            if (row == null) { return; }   // rule not in the grid — tour still proceeds

            // Every ancestor group is expanded so the row can be scrolled into view.
            for (UltraGridRow p = row.ParentRow; p != null; p = p.ParentRow) { p.Expanded = true; }

            var ruleId = row.Cells["RuleID"].Value?.ToString();
            ugVulns.Selected.Rows.Clear();
            ugVulns.ActiveRow = row;
            row.Selected = true;
            ugVulns.ActiveRowScrollRegion.ScrollRowIntoView(row);

            // Polls every 100 ms, at most 50 times, and gives up silently after five seconds. The
            // rule only counts once loadingvuln is false.
            for (int waited = 0; waited < 5_000; waited += 100)
            {
                await Task.Delay(100);
                if (!loadingvuln && FindingRows().Any(r => r.Cells["RuleID"].Value?.ToString() == ruleId))
                {
                    break;
                }
            }
        }

        /// <summary>All visible finding rows, top to bottom.</summary>
        private List<UltraGridRow> FindingRows()
        {
            // With no data source or no bands there are no rows to enumerate.
            if (ugFindings.DataSource == null || ugFindings.DisplayLayout.Bands.Count == 0)
            {
                return new List<UltraGridRow>();
            }
            return ugFindings.Rows.GetRowEnumerator(GridRowType.DataRow)
                .OfType<UltraGridRow>()
                .Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex)
                .ToList();
        }

        /// <summary>Resolves "3" or "hostname" to a finding row; never throws.</summary>
        private UltraGridRow FindingRowAt(string spec)
        {
            spec = (spec ?? string.Empty).Trim();
            if (spec.Length == 0) { return null; }
            var rows = FindingRows();
            if (int.TryParse(spec, out var index))
            {
                // Indexes are 1-based. "0" or a number past the end gives null, not the nearest
                // row. A hostname made only of digits is always read as an index.
                return index >= 1 && index <= rows.Count ? rows[index - 1] : null;
            }
            // Matches the displayed cell text, ignoring case.
            return rows.FirstOrDefault(r => string.Equals(r.Cells["Hostname"].Text, spec,
                                                          StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Resolves via FindingRowAt ("hostname", or a 1-based index) and returns
        /// null for any row whose file is not a tour working copy, so every caller
        /// skips instead of writing.
        /// </summary>
        private UltraGridRow TourFindingRow(string spec)
        {
            var row = FindingRowAt(spec);
            if (row == null || !Tours.TourSamples.IsWorkingCopy(row.Cells["Filename"].Value?.ToString()))
            {
                return null;
            }
            return row;
        }

        /// <summary>Arg: "rowSpec|value". Edits the finding through the real save path.</summary>
        private async Task SetTourFindingAsync(string arg, string field)
        {
            // Split with a count of two so the value may itself contain '|': "2|a|b" gives row
            // spec "2" and value "a|b".
            var parts = (arg ?? string.Empty).Split(new[] { '|' }, 2);
            var row = TourFindingRow(parts[0]);
            // An active rule row is required as well as a working-copy finding row.
            if (row == null || ugVulns.ActiveRow == null) { return; }

            tourTouched = true;
            string value = parts.Length > 1 ? parts[1] : string.Empty;
            var file = row.Cells["Filename"].Value.ToString();
            var ruleId = row.Cells["RuleID"].Value.ToString();
            // The undo table is emptied first so it holds only what saveUndo captures for this
            // edit.
            dtUndo.Clear();
            saveUndo(row);

            var changes = new Dictionary<string, string> { { field, value } };
            // The edit is saved to the file, then the file is removed and reloaded in that order,
            // and only then are the vuln status and the findings refreshed.
            await new editService().EditCKL(file, ruleId, changes, editService.UpdateType.Replace);
            await loadCKLs.RemoveCKL(file);
            await new loadCKLs().loadCKLsAsync(new List<string> { file });
            RefreshVulnStatus(ruleId);
            await loadFindings();
        }

        /// <summary>
        /// Sets the status of the rule's rows in the vulns table to the
        /// distinct statuses of every CKL finding for that rule, comma separated.
        /// </summary>
        private static void RefreshVulnStatus(string ruleId)
        {
            // Deleted rows are skipped because reading a field of a deleted DataRow throws.
            // Statuses Open, Open, NotAFinding give "Open, NotAFinding".
            var joined = string.Join(", ", tablesCKL._dtCKL.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted
                            && r.Field<string>("RuleID") == ruleId)
                .Select(r => r.Field<string>("Status")).Distinct());
            foreach (DataRow row in dtVulns.AsEnumerable().Where(r => r.Field<string>("RuleID") == ruleId).ToList())
            {
                row.SetField("Status", joined);
            }
        }

        /// <summary>
        /// Arg: 1-based row positions or hostnames, comma separated; empty clears.
        /// </summary>
        private Task CheckTourRowsAsync(string arg)
        {
            var rows = FindingRows();
            // With no rows or no Select column nothing changes and the tour is not marked as
            // touched.
            if (rows.Count == 0 || !ugFindings.DisplayLayout.Bands[0].Columns.Exists("Select"))
            {
                return Task.CompletedTask;
            }
            // Entries that resolve to no row are dropped, and duplicates collapse. An empty
            // argument leaves the set empty, which unticks every row.
            var wanted = new HashSet<UltraGridRow>(
                (arg ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(FindingRowAt)
                .Where(r => r != null));
            tourTouched = true;
            // Every visible row is written, so rows not named are unticked.
            foreach (var r in rows) { r.Cells["Select"].Value = wanted.Contains(r); }
            // Commits the cell edits to the data source.
            ugFindings.UpdateData();
            return Task.CompletedTask;
        }

        /// <summary>Arg: "rowSpec|ckl,csv" — the scope defaults to "all".</summary>
        private async Task CopyTourRowAsync(string arg)
        {
            var parts = (arg ?? string.Empty).Split('|');
            var row = TourFindingRow(parts[0]);
            if (row == null || ugVulns.ActiveRow == null) { return; }
            // Returns with nothing done, and without marking the tour as touched, when the
            // resolved row is not among the visible finding rows.
            if (!FindingRows().Contains(row)) { return; }

            tourTouched = true;
            // "2| CKL " gives scope "ckl". A missing or blank scope gives "all".
            string scope = parts.Length > 1 && parts[1].Trim().Length > 0
                ? parts[1].Trim().ToLowerInvariant() : "all";
            await UpdateCKLValuesAsync(row, scope);
        }

        /// <summary>
        /// Highlights the Finding Details cells that match the named row (the first
        /// row by default) light green and the different ones light salmon.
        /// </summary>
        private Task CompareTourRowAsync(string arg)
        {
            // With no argument the first visible row is the base.
            var baseRow = FindingRowAt(string.IsNullOrWhiteSpace(arg) ? "1" : arg);
            if (baseRow == null) { return Task.CompletedTask; }
            string baseComment = baseRow.Cells["Finding Details"].Text;
            foreach (var r in FindingRows())
            {
                // Text is compared exactly, case included.
                r.Cells["Finding Details"].Appearance.BackColor =
                    r.Cells["Finding Details"].Text == baseComment ? Color.LightGreen : Color.LightSalmon;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Tour cleanup: clears the undo data and the checklist data, then restores
        /// the saved status filter or reloads the vulns.
        /// </summary>
        private async Task RefreshAfterTourAsync()
        {
            // The flag is reset before any await, so one touch triggers at most one cleanup.
            if (!tourTouched) { return; }
            tourTouched = false;

            dtUndo.Clear();                 // tour-created rows never linger on the undo bar
            ubtnUndo.Hide();

            clearChecklistdata();
            if (tourSavedStatusFilter != null)
            {
                // The saved filter is cleared before it is applied, so the next tour starts with
                // none.
                var saved = tourSavedStatusFilter;
                tourSavedStatusFilter = null;
                ucmboStatusfltr.Value = saved;
            }
            else if (Visible)
            {
                await vulnStatusSelect();
            }
            else
            {
                dtVulns.Clear();
            }
        }

        private static DataTable dtVulns = new DataTable();
        private static readonly DataTable dtpoam = new DataTable();
        private static DataTable dtUndo = new DataTable();
    }
}
