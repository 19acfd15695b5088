using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System;

namespace ZentaTia.Grid_Functions
{
    public static class UltraGridCheckboxHelper
    {
        /// <summary>
        /// Retrieve all UltraGridRow items that are currently checked (Select == true),
        /// skipping rows that are filtered out.
        /// </summary>
        public static List<UltraGridRow> GetCheckedRows(UltraGrid grid)
        {
            var checkedRows = new List<UltraGridRow>();
            if (grid == null || grid.DisplayLayout.Bands.Count == 0) return checkedRows;
            if (!grid.DisplayLayout.Bands[0].Columns.Exists("Select")) return checkedRows;

            // Leaving edit mode and committing first makes a checkbox clicked just now count in
            // the read below.
            grid.PerformAction(UltraGridAction.ExitEditMode);
            grid.UpdateData();

            foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
            {
                // Filtered-out rows are excluded even when their Select cell is true.
                if (row.IsFilteredOut) continue;

                var val = row.Cells["Select"].Value;
                // The value is parsed from its text, so only values that print as "True" or
                // "False" in any case are accepted.
                if (val != null && val != DBNull.Value && bool.TryParse(val.ToString(), out bool isChecked) && isChecked)
                {
                    checkedRows.Add(row);
                }
            }

            return checkedRows;
        }

        /// <summary>
        /// Handler for the AfterHeaderCheckStateChanged event,
        /// which ensures we only "check" rows that are NOT filtered out.
        /// </summary>
        public static void AttachHeaderCheckboxHandlers(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            if (e.Column.Key != "Select") return;
            var g = (UltraGrid)sender;
            // Filtered-out rows may be checked by the header click; the loop below resets them to
            // false.
            e.Column.GetHeaderCheckedState(e.Rows);

            foreach (var row in g.Rows.GetAllNonGroupByRows())
                if (row.IsFilteredOut)
                    row.Cells["Select"].Value = false;
        }
    }
}
