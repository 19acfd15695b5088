using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Tours;

namespace ZentaTia
{
    // Guided-tour support for the POA&M tab (uceMASSPOAM). When the tour is
    // (re)started, these actions load the safe sample POA&M file
    // (TOUR-POAM.xlsx), show it, apply a filter, and select a row.
    // Cleanup restores the working POA&M (the one that was loaded when the
    // tour began).
    public partial class uceMASSPOAM
    {
        public static string wksname = "POA&M";

        private void RegisterTourActions()
        {
            if (Name != "uceMASSPOAM") return;

            TourService service = TourService.Instance;
            service.RegisterAction("poam.loadSample", async _ => { await LoadTourPoamAsync(); });
            service.RegisterAction("poam.filter", async arg => { await SetTourFilterAsync(arg); });
            service.RegisterAction("poam.selectRow", async arg => { await SelectTourRowAsync(arg); });
            service.RegisterCleanup(RestoreAfterTourAsync, 15);
        }

        // True once the safe tour sample has been loaded (its synthetic
        // "TOUR-" device identifiers are the marker).
        private bool TourPoamLoaded
        {
            get
            {
                if (!tablesPOAM._dtpoam.Columns.Contains("Devices Affected")) return false;
                bool hasRows = tablesPOAM._dtpoam.AsEnumerable()
                    .Any(r => r.RowState != DataRowState.Deleted);
                if (!hasRows) return false;

                // Any one live row without a TOUR- device marks the table as user data, so a mixed
                // table never counts as the sample.
                bool isTour = tablesPOAM._dtpoam.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .All(r => (r["Devices Affected"]?.ToString() ?? "")
                        .IndexOf("TOUR-", StringComparison.OrdinalIgnoreCase) >= 0);
                // Requiring a snapshot ties "loaded" to this tour run, so after cleanup clears it,
                // a restarted tour loads the sample again even if TOUR- rows are still showing.
                return isTour && tourPoamSnapshot != null;
            }
        }

        // Snapshot the working POA&M once so the tour can restore the user's
        // data on exit. A no-op after the first call in a tour run.
        private void SnapshotForTour()
        {
            // A second snapshot would capture the tour sample itself and overwrite the user's
            // data, so only the first call in a run records anything.
            if (tourPoamSnapshot != null) return;

            tourImportSnapshot = tablesPOAM._dtpoamimport.Copy();
            tourPoamSnapshot = tablesPOAM._dtpoam.Copy();
            tourSavedPath = ufteLoadPOAM.Text;
            tourSavedFilter = ucmboFilter.Value;

            // Record what the user sorted/grouped/filtered so the tour can
            // restore it whenever it switches to this tab.
            TourGridActions.Track(ugeMASSPOAM);
        }

        private async Task LoadTourPoamAsync()
        {
            if (TourPoamLoaded) return;

            string file = TourSamples.AddToWorkFolder("TOUR-POAM.xlsx").FirstOrDefault();
            if (file == null) return;

            // Taken after the sample file is found but before loading, so a missing sample leaves
            // the user's data and the snapshot untouched.
            SnapshotForTour();
            isLoadingGrid = true;
            try
            {
                if (await eMASSLoadPOAMService.loadPOAMDataTable(file))
                {
                    await postPOAMLoadActions();
                    ufteLoadPOAM.Text = file;
                }
                // Runs even when loading fails, so the grid is re-filtered against whatever table
                // is now present.
                await poamFilterChange();
            }
            finally
            {
                // Cleared in finally so a failed load does not leave the flag set.
                isLoadingGrid = false;
            }

            if (dragDropLabel != null)
                dragDropLabel.Visible = tablesPOAM._dtpoam.Rows.Count == 0;
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        private async Task SetTourFilterAsync(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return;

            SnapshotForTour();
            // Lets cleanup tell a tour-applied filter from the user's own, so the saved filter is
            // only written back when the tour changed it.
            tourFilterChanged = true;

            ucmboFilter.Value = value.Trim();
            await Task.Delay(300);
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        // Selects the nth visible POA&M row (1-based) — highlights it and
        // makes it the active row.
        private async Task SelectTourRowAsync(string arg)
        {
            // A null argument means row 1. Text that is not a number, zero or a negative value
            // does nothing. For example, "3" selects rows[2].
            if (!int.TryParse((arg ?? "1").Trim(), out int position) || position < 1) return;

            List<UltraGridRow> rows = ugeMASSPOAM.Rows.GetRowEnumerator(GridRowType.DataRow, null, null)
                .OfType<UltraGridRow>()
                .Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex)
                .ToList();
            // A position past the last visible row is ignored rather than clamped.
            if (position > rows.Count) return;

            // Clearing first leaves the tour row as the only highlighted row.
            ugeMASSPOAM.Selected.Rows.Clear();
            ugeMASSPOAM.ActiveRow = rows[position - 1];
            rows[position - 1].Selected = true;
            await Task.Delay(200);
        }

        // Cleanup hook: put the in-memory POA&M back the way it was when the
        // tour started, so a "Restart tour" cycle always begins clean.
        private async Task RestoreAfterTourAsync()
        {
            // No snapshot means the tour never replaced anything, so there is nothing to put back.
            if (tourPoamSnapshot == null) return;

            isLoadingGrid = true;
            try
            {
                // Both tables are restored before the status updates run.
                RestoreTable(tablesPOAM._dtpoamimport, tourImportSnapshot);
                RestoreTable(tablesPOAM._dtpoam, tourPoamSnapshot);
                await loadPOAMstatus.updatePOAMstatus();
                await loadAPImport.UpdatePOAMStatus();
                ufteLoadPOAM.Text = tourSavedPath;

                if (tourFilterChanged)
                    ucmboFilter.Value = tourSavedFilter;

                await postPOAMLoadActions();
                await poamFilterChange();
            }
            finally
            {
                isLoadingGrid = false;
                // Reset in finally so the next run snapshots fresh, even if the restore threw.
                tourImportSnapshot = null;
                tourPoamSnapshot = null;
                tourSavedPath = null;
                tourSavedFilter = null;
                tourFilterChanged = false;
            }

            if (dragDropLabel != null)
                dragDropLabel.Visible = tablesPOAM._dtpoam.Rows.Count == 0;
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        // Replaces a live table's contents/schema (including computed
        // columns) with a snapshot taken before the tour.
        private static void RestoreTable(DataTable live, DataTable snapshot)
        {
            // Clears the view's filter and sort first so they do not name columns about to be
            // removed.
            live.DefaultView.RowFilter = string.Empty;
            live.DefaultView.Sort = string.Empty;
            live.Clear();
            live.Columns.Clear();

            List<KeyValuePair<DataColumn, string>> expressions = new List<KeyValuePair<DataColumn, string>>();
            foreach (DataColumn column in snapshot.Columns)
            {
                DataColumn clone = new DataColumn(column.ColumnName, column.DataType)
                {
                    Caption = column.Caption,
                    AllowDBNull = column.AllowDBNull,
                    DefaultValue = column.DefaultValue,
                    MaxLength = column.MaxLength
                };
                live.Columns.Add(clone);
                if (!string.IsNullOrEmpty(column.Expression))
                    expressions.Add(new KeyValuePair<DataColumn, string>(clone, column.Expression));
            }

            // Set expressions only once every column exists, so expressions
            // that reference other columns bind correctly.
            foreach (KeyValuePair<DataColumn, string> expression in expressions)
                expression.Key.Expression = expression.Value;

            live.BeginLoadData();
            foreach (DataRow row in snapshot.Rows)
            {
                // Deleted rows are left out, so the restored table holds only the rows that were
                // live at snapshot time.
                if (row.RowState != DataRowState.Deleted)
                    live.ImportRow(row);
            }
            live.EndLoadData();
        }
    }
}
