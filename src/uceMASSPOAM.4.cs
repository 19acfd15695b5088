/*
 * Lets a guided tour drive the POA&M grid. It registers actions that load a sample workbook, set
 * the filter and select a visible row, plus a cleanup that puts things back. Before the first
 * change, both POA&M tables, the path text and the filter value are copied into the tour snapshot
 * fields. The cleanup rebuilds the tables from those copies and then clears the fields.
 * isLoadingGrid is true while tables are loaded or rebuilt.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Tours;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia
{
    public partial class uceMASSPOAM : BaseUserControl
    {
        public static string wksname = "POA&M";

        private void RegisterTourActions()
        {
            // Controls with any other Name register nothing, so the actions bind only to the
            // control named uceMASSPOAM.
            if (this.Name != "uceMASSPOAM")
                return;

            var tour = TourService.Instance;
            tour.RegisterAction("poam.loadSample", async arg => await LoadTourPoamAsync());
            tour.RegisterAction("poam.filter", async arg => await SetTourFilterAsync(arg));
            tour.RegisterAction("poam.selectRow", async arg => await SelectTourRowAsync(arg));
            tour.RegisterCleanup(RestoreAfterTourAsync, 15);
        }

        /// <summary>
        /// True only when the Devices Affected column exists, at least one non-deleted row exists,
        /// every such row's value contains "TOUR-" in any case, and a snapshot is held. For
        /// example, rows "tour-01" and "SRV-2" give false, so the sample is loaded again.
        /// </summary>
        private bool TourPoamLoaded
        {
            get
            {
                var dtpoam = tablesPOAM._dtpoam;
                if (!dtpoam.Columns.Contains("Devices Affected"))
                    return false;

                var liverows = dtpoam.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted);
                if (!liverows.Any())
                    return false;

                if (!liverows.All(r => (r["Devices Affected"]?.ToString() ?? string.Empty)
                        .IndexOf("TOUR-", StringComparison.OrdinalIgnoreCase) >= 0))
                    return false;

                return tourPoamSnapshot != null;
            }
        }

        private void SnapshotForTour()
        {
            // Only the first call copies anything, so the cleanup returns to the state before the
            // tour, not to a later tour step.
            if (tourPoamSnapshot != null)
                return;

            tourImportSnapshot = tablesPOAM._dtpoamimport.Copy();
            tourPoamSnapshot = tablesPOAM._dtpoam.Copy();
            tourSavedPath = ufteLoadPOAM.Text;
            tourSavedFilter = ucmboFilter.Value;
            TourGridActions.Track(ugeMASSPOAM);
        }

        private async Task LoadTourPoamAsync()
        {
            if (TourPoamLoaded)
                return;

            // A null path returns before any snapshot is taken, so nothing needs restoring.
            string samplefile = TourSamples.AddToWorkFolder("TOUR-POAM.xlsx").FirstOrDefault();
            if (samplefile == null)
                return;

            SnapshotForTour();
            isLoadingGrid = true;
            try
            {
                // The path text changes only when the load succeeds, but the filter is reapplied
                // either way.
                if (await eMASSLoadPOAMService.loadPOAMDataTable(samplefile))
                {
                    await postPOAMLoadActions();
                    ufteLoadPOAM.Text = samplefile;
                }
                await poamFilterChange();
            }
            finally
            {
                isLoadingGrid = false;
            }

            if (dragDropLabel != null)
                dragDropLabel.Visible = tablesPOAM._dtpoam.Rows.Count == 0;
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        private async Task SetTourFilterAsync(string value)
        {
            // Blank values are ignored. tourFilterChanged makes the cleanup write the filter back
            // only if the tour set it.
            if (string.IsNullOrWhiteSpace(value))
                return;

            SnapshotForTour();
            tourFilterChanged = true;
            ucmboFilter.Value = value.Trim();
            await Task.Delay(300);
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        private async Task SelectTourRowAsync(string arg)
        {
            int rownumber;
            // The argument is a 1-based position among visible rows, and null means 1. For
            // example, "0" or "x" returns at once. "3" selects visiblerows[2], but only if at
            // least three rows are visible.
            if (!int.TryParse((arg ?? "1").Trim(), out rownumber) || rownumber < 1)
                return;

            // Rows that are filtered out or hidden are skipped and the rest are ordered by
            // VisibleIndex, so the position matches what is on screen.
            List<UltraGridRow> visiblerows = ugeMASSPOAM.Rows
                .GetRowEnumerator(GridRowType.DataRow, null, null)
                .OfType<UltraGridRow>()
                .Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex)
                .ToList();

            if (rownumber > visiblerows.Count)
                return;

            // Clearing first leaves exactly one row selected.
            ugeMASSPOAM.Selected.Rows.Clear();
            ugeMASSPOAM.ActiveRow = visiblerows[rownumber - 1];
            visiblerows[rownumber - 1].Selected = true;
            await Task.Delay(200);
        }

        private async Task RestoreAfterTourAsync()
        {
            // With no snapshot, the tour changed nothing here.
            if (tourPoamSnapshot == null)
                return;

            isLoadingGrid = true;
            try
            {
                RestoreTable(tablesPOAM._dtpoamimport, tourImportSnapshot);
                RestoreTable(tablesPOAM._dtpoam, tourPoamSnapshot);
                await loadPOAMstatus.updatePOAMstatus();
                await loadAPImport.UpdatePOAMStatus();
                ufteLoadPOAM.Text = tourSavedPath;
                // The saved filter is written back even when it was empty.
                if (tourFilterChanged)
                    ucmboFilter.Value = tourSavedFilter;
                await postPOAMLoadActions();
                await poamFilterChange();
            }
            finally
            {
                // These resets run even if a restore step throws, so the next tour takes a fresh
                // snapshot.
                isLoadingGrid = false;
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

        private static void RestoreTable(DataTable live, DataTable snapshot)
        {
            // The same DataTable object is rebuilt in place, so references to it stay valid. View
            // filter and sort are cleared before the columns they may name are removed.
            live.DefaultView.RowFilter = string.Empty;
            live.DefaultView.Sort = string.Empty;
            live.Clear();
            live.Columns.Clear();

            var expressioncolumns = new List<KeyValuePair<DataColumn, string>>();
            foreach (DataColumn column in snapshot.Columns)
            {
                var newcolumn = new DataColumn(column.ColumnName, column.DataType)
                {
                    Caption = column.Caption,
                    AllowDBNull = column.AllowDBNull,
                    DefaultValue = column.DefaultValue,
                    MaxLength = column.MaxLength
                };
                live.Columns.Add(newcolumn);
                if (!string.IsNullOrEmpty(column.Expression))
                    expressioncolumns.Add(new KeyValuePair<DataColumn, string>(newcolumn, column.Expression));
            }

            // Expressions are set only after all columns exist, because an expression may name a
            // column added after it.
            foreach (var pair in expressioncolumns)
                pair.Key.Expression = pair.Value;

            // Deleted snapshot rows are skipped. ImportRow copies each remaining row's values and
            // row state.
            live.BeginLoadData();
            foreach (DataRow row in snapshot.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                    live.ImportRow(row);
            }
            live.EndLoadData();
        }
    }
}
