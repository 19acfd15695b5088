/*
 * Lets a guided tour drive the checklist control through named actions registered with
 * TourService: selecting a vulnerability rule, editing or ticking finding rows, copying values
 * from one row and shading differences in Finding Details. Actions address finding rows by a
 * selector that is either a 1-based visible position or a hostname, and edits and copies are
 * further limited to rows whose file TourSamples.IsWorkingCopy accepts. Every action except
 * compare sets tourTouched, and the registered cleanup uses that flag to clear undo state and
 * reload the form, restoring any status filter that selection replaced with "All". Edits and
 * copies do nothing until a vulnerability row is active, so a tour selects a rule first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Tours;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        // ---------------------------- Guided Tours actions ----------------------------

        private void RegisterTourActions()
        {
            // Only the main, non-popup instance named ucChecklist1 registers, so tour actions
            // always act on that one control.
            if (popup || this.Name != "ucChecklist1") return;
            var svc = TourService.Instance;
            svc.RegisterAction("checklist.selectRule", async arg => await SelectTourRuleAsync(arg));
            svc.RegisterAction("checklist.setStatus",  async arg => await SetTourFindingAsync(arg, "status"));
            svc.RegisterAction("checklist.setDetails", async arg => await SetTourFindingAsync(arg, "details"));
            svc.RegisterAction("checklist.setComments", async arg => await SetTourFindingAsync(arg, "comments"));
            svc.RegisterAction("checklist.checkRows",  async arg => await CheckTourRowsAsync(arg));
            svc.RegisterAction("checklist.copy",       async arg => await CopyTourRowAsync(arg));
            svc.RegisterAction("checklist.compare",    async arg => await CompareTourRowAsync(arg));
            // RefreshAfterTourAsync is registered as the tour's cleanup step.
            svc.RegisterCleanup(RefreshAfterTourAsync, 20);
        }

        /// <summary>Shows all vulnerabilities and selects one rule.</summary>
        private async Task SelectTourRuleAsync(string vulnId)
        {
            if (string.IsNullOrWhiteSpace(vulnId)) return;
            tourTouched = true;

            if (ucmboStatusfltr.Value?.ToString() != "All")
            {
                // Only the first replaced filter is kept, so several selections in one tour still
                // restore the filter that was set before the tour.
                if (tourSavedStatusFilter == null) tourSavedStatusFilter = ucmboStatusfltr.Value;
                ucmboStatusfltr.Value = "All"; // setting the combo value reloads the vulnerability list
                // The pause gives the reloaded list time to fill before it is searched.
                await Task.Delay(200);
            }

            // Matching trims the argument, ignores case and skips filtered-out rows; no match ends
            // the action silently.
            var row = ugVulns.Rows.GetRowEnumerator(GridRowType.DataRow, null, null).OfType<UltraGridRow>()
                .FirstOrDefault(r => !r.IsFilteredOut &&
                    string.Equals(r.Cells["VulnID"].Value?.ToString(), vulnId.Trim(), StringComparison.OrdinalIgnoreCase));
            if (row == null) return;

            // Every ancestor row is expanded so a grouped row can be seen and scrolled to.
            for (var parent = row.ParentRow; parent != null; parent = parent.ParentRow) parent.Expanded = true;
            string ruleId = row.Cells["RuleID"].Value?.ToString();

            ugVulns.Selected.Rows.Clear();
            ugVulns.ActiveRow = row;
            row.Selected = true;
            ugVulns.ActiveRowScrollRegion.ScrollRowIntoView(row);

            // Wait until the finding grid holds this rule.
            for (int waited = 0; waited < 5000; waited += 100)
            {
                // Polls every 100 ms for up to 5 seconds, about 50 tries, until loading is
                // finished and the finding grid shows this rule; on timeout it returns anyway.
                await Task.Delay(100);
                if (!loadingvuln && FindingRows().Any(r => r.Cells["RuleID"].Value?.ToString() == ruleId)) break;
            }
        }

        /// <summary>The finding rows in the order they appear on screen (after sort and filters).</summary>
        private List<UltraGridRow> FindingRows()
        {
            if (ugFindings.DataSource == null || ugFindings.DisplayLayout.Bands.Count == 0)
                return new List<UltraGridRow>();
            // Ordering by VisibleIndex makes position 1 the topmost row on screen, whatever the
            // sort.
            return ugFindings.Rows.GetRowEnumerator(GridRowType.DataRow, null, null).OfType<UltraGridRow>()
                .Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex)
                .ToList();
        }

        /// <summary>Resolves a selector: "1" is the first visible finding row, anything else matches a hostname.</summary>
        private UltraGridRow FindingRowAt(string spec)
        {
            spec = (spec ?? string.Empty).Trim();
            if (spec.Length == 0) return null;
            var rows = FindingRows();
            if (int.TryParse(spec, out int position))
            {
                // A numeric selector never falls back to a hostname: with two rows, "3", "0" and
                // "-1" all give null.
                return (position >= 1 && position <= rows.Count) ? rows[position - 1] : null;
            }
            // Compares the displayed hostname text, case-insensitively; the first match wins.
            return rows.FirstOrDefault(r => string.Equals(r.Cells["Hostname"].Text, spec, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A FindingRowAt, limited to the tour's own working copies.</summary>
        private UltraGridRow TourFindingRow(string spec)
        {
            var row = FindingRowAt(spec);
            // Rows outside the tour's working copies give null, so tour edits never reach other
            // checklist files.
            return (row != null && TourSamples.IsWorkingCopy(row.Cells["Filename"].Value?.ToString())) ? row : null;
        }

        /// <summary>Sets Status, Finding Details or Finding Comments on one finding and reloads its checklist.</summary>
        private async Task SetTourFindingAsync(string arg, string field)
        {
            // Splits at the first '|' only, so the value may itself contain '|'; "2|Open" sets row
            // 2 to "Open", and "2" alone sets an empty value.
            string[] parts = (arg ?? string.Empty).Split(new[] { '|' }, 2);
            var row = TourFindingRow(parts[0]);
            if (row == null || ugVulns.ActiveRow == null) return;
            tourTouched = true;

            string value = parts.Length > 1 ? parts[1] : string.Empty;
            string file = row.Cells["Filename"].Value.ToString();
            string ruleId = row.Cells["RuleID"].Value.ToString();

            // Keep an undo copy of the row
            dtUndo.Clear();
            // The undo table holds just this row, replacing anything saved before.
            saveUndo(row);

            var fields = new Dictionary<string, string> { { field, value } };
            await new DataEdits.editService().EditCKL(file, ruleId, fields, DataEdits.editService.UpdateType.Replace);
            // The cached checklist is dropped before the reload so the reload reads the edited
            // file.
            await DataLoading.loadCKLs.RemoveCKL(file);
            await new DataLoading.loadCKLs().loadCKLsAsync(new List<string> { file });

            // The vulnerability list is updated before the findings reload so both show the new
            // status.
            RefreshVulnStatus(ruleId);
            await loadFindings();
        }

        /// <summary>Keeps the vulnerability list in step with the new status.</summary>
        private static void RefreshVulnStatus(string ruleId)
        {
            // Joins the distinct statuses of all live findings for the rule: one Open and one
            // NotAFinding give "Open, NotAFinding".
            string status = string.Join(", ", DataTables.tablesCKL._dtCKL.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r.Field<string>("RuleID") == ruleId)
                .Select(r => r.Field<string>("Status")).Distinct());
            // ToList takes a snapshot before the rows are changed.
            foreach (DataRow vuln in dtVulns.AsEnumerable().Where(r => r.Field<string>("RuleID") == ruleId).ToList())
            {
                vuln.SetField("Status", status);
            }
        }

        /// <summary>Ticks the Select box of the listed finding rows and clears it on all others.</summary>
        private Task CheckTourRowsAsync(string arg)
        {
            var rows = FindingRows();
            if (rows.Count == 0 || !ugFindings.DisplayLayout.Bands[0].Columns.Exists("Select")) return Task.CompletedTask;

            // Comma-separated selectors, each resolved like FindingRowAt, without the working-copy
            // limit; unknown ones are dropped, so "1,9" with three rows ticks only row 1.
            var wanted = new HashSet<UltraGridRow>((arg ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(FindingRowAt)
                .Where(r => r != null));
            tourTouched = true;
            foreach (var row in rows) row.Cells["Select"].Value = wanted.Contains(row);
            // Commits the cell edits to the grid's data source.
            ugFindings.UpdateData();
            return Task.CompletedTask;
        }

        /// <summary>Copies the values of one of the tour's working-copy findings; does nothing while
        /// rows are checked.</summary>
        private async Task CopyTourRowAsync(string arg)
        {
            // Every '|' splits here; the second part picks the copy mode, lowercased, and defaults
            // to "all".
            string[] parts = (arg ?? string.Empty).Split('|');
            var source = TourFindingRow(parts[0]);
            if (source == null || ugVulns.ActiveRow == null) return;
            // Any ticked row cancels the copy.
            if (FindingRows().Any(r => Convert.ToBoolean(r.Cells["Select"].Value))) return;
            tourTouched = true;
            string mode = (parts.Length > 1 && parts[1].Trim().Length > 0) ? parts[1].Trim().ToLowerInvariant() : "all";
            await UpdateCKLValuesAsync(source, mode);
        }

        /// <summary>Shades the Details column green where it matches the chosen row and salmon where it
        /// differs.</summary>
        private Task CompareTourRowAsync(string arg)
        {
            // An empty argument compares against the first visible row; the source row itself is
            // always shaded green.
            var source = FindingRowAt(string.IsNullOrWhiteSpace(arg) ? "1" : arg);
            if (source == null) return Task.CompletedTask;
            string details = source.Cells["Finding Details"].Text;
            foreach (var row in FindingRows())
            {
                row.Cells["Finding Details"].Appearance.BackColor =
                    row.Cells["Finding Details"].Text == details ? Color.LightGreen : Color.LightSalmon;
            }
            return Task.CompletedTask;
        }

        /// <summary>Reloads the form once the tour is over.</summary>
        private async Task RefreshAfterTourAsync()
        {
            // The flag is reset first so a later cleanup does nothing unless the tour touched the
            // form again.
            if (!tourTouched) return;
            tourTouched = false;
            dtUndo.Clear();
            ubtnUndo.Hide();

            clearChecklistdata();

            if (tourSavedStatusFilter != null)
            {
                object saved = tourSavedStatusFilter;
                // The field is cleared before the combo is set, so the saved filter is restored
                // only once.
                tourSavedStatusFilter = null;
                ucmboStatusfltr.Value = saved;
            }
            else if (this.Visible)
            {
                // With no saved filter, a visible form reloads its list, and a hidden one just
                // empties it.
                await vulnStatusSelect();
            }
            else
            {
                dtVulns.Clear();
            }
        }

        /// <summary>
        /// These tables are static, shared by every instance including popups, which is why
        /// RefreshVulnStatus can be static.
        /// </summary>
        private static DataTable dtVulns = new DataTable();
        private static readonly DataTable dtpoam = new DataTable();
        private static DataTable dtUndo = new DataTable();
    }
}
