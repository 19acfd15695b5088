/*
 * Sets and clears row filters on an UltraGrid band by rewriting the FilterConditions of a column's
 * ColumnFilter, then refreshing the grid so the change shows. Each public method first checks that
 * the grid and its band list exist and, except for ClearAllFilters, that the band index and column
 * key are usable. The apply methods also turn on row filtering for the band. Exceptions raised
 * while touching a column filter are swallowed, so a bad key gives an unchanged grid rather than
 * an error.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZentaTia.Grid_Functions
{
    public static class UltraGridFilterHelper
    {
        /// <summary>
        /// Removes any active filters on all bands of <paramref name="grid"/>.
        /// </summary>
        public static void ClearAllFilters(UltraGrid grid)
        {
            // The null-conditional chain returns quietly for a null grid or layout, so callers
            // need no guard.
            if (grid?.DisplayLayout?.Bands == null) return;

            // Every band is cleared, child bands included, not just band 0.
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            grid.Refresh();
        }

        /// <summary>
        /// Removes any filter on a single <paramref name="columnKey"/> in <paramref name="bandIndex"/>.
        /// </summary>
        public static void RemoveColumnFilter(UltraGrid grid, string columnKey, int bandIndex = 0)
        {
            if (grid?.DisplayLayout?.Bands == null) return;
            // Rejects out-of-range indexes before the Bands indexer below could throw.
            if (!IsValidBand(grid, bandIndex)) return;

            if (string.IsNullOrEmpty(columnKey)) return;

            UltraGridBand band = grid.DisplayLayout.Bands[bandIndex];
            try
            {
                ColumnFilter column = band.ColumnFilters[columnKey];
                if (column != null)
                {
                    // Emptying the conditions removes the filter; the operator is reset to Or so a
                    // later Add of several conditions matches any of them.
                    column.FilterConditions.Clear();
                    column.LogicalOperator = FilterLogicalOperator.Or;
                }
            }
            catch
            {
                // Not found / access issues => no-op
            }

            // Runs even when the lookup above threw, so the grid is redrawn either way.
            grid.Refresh();
        }

        /// <summary>
        /// Shows only rows where <paramref name="columnKey"/> equals <paramref name="value"/>.
        /// </summary>
        public static void ApplyEqualsFilter(UltraGrid grid, string columnKey, string value, int bandIndex = 0)
        {
            if (grid?.DisplayLayout?.Bands == null) return;
            if (!IsValidBand(grid, bandIndex)) return;

            if (string.IsNullOrEmpty(columnKey)) return;

            UltraGridBand band = grid.DisplayLayout.Bands[bandIndex];
            // These override settings are written before the column check below, so a missing
            // column still leaves filtering enabled on the band, and the method returns without a
            // Refresh.
            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;

            // verify column exists
            if (!band.Columns.Exists(columnKey)) return;

            try
            {
                ColumnFilter column = band.ColumnFilters[columnKey];
                column.FilterConditions.Clear();
                // A null or empty value ends with the conditions cleared and none added, which
                // shows every row for that column.
                if (!string.IsNullOrEmpty(value))
                {
                    column.FilterConditions.Add(FilterComparisionOperator.Equals, value);
                    column.LogicalOperator = FilterLogicalOperator.Or;
                }
            }
            catch
            {
                // Not found / access issues => no-op
            }

            grid.Refresh();
        }

        /// <summary>
        /// Shows rows where <paramref name="columnKey"/> equals ANY of the provided <paramref name="values"/>.
        /// </summary>
        public static void ApplyAnyOfFilter(UltraGrid grid, string columnKey, IEnumerable<string> values, int bandIndex = 0)
        {
            if (grid?.DisplayLayout?.Bands == null) return;
            if (!IsValidBand(grid, bandIndex)) return;

            if (string.IsNullOrEmpty(columnKey)) return;

            // Null values are dropped and a null sequence becomes an empty list. For example,
            // {"A", null, "B"} yields two Equals conditions, and an empty list just clears the
            // filter.
            List<string> list = values?.Where(v => v != null).ToList() ?? new List<string>();

            UltraGridBand band = grid.DisplayLayout.Bands[bandIndex];
            // Unlike ApplyEqualsFilter, the column is checked before the band overrides are
            // touched, so a missing column leaves the band unchanged.
            if (!band.Columns.Exists(columnKey)) return;

            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;

            try
            {
                ColumnFilter column = band.ColumnFilters[columnKey];

                // Clear existing filter conditions
                column.FilterConditions.Clear();

                // Add an OR for each value
                foreach (var val in list)
                {
                    column.FilterConditions.Add(FilterComparisionOperator.Equals, val);
                }

                // Or joins the Equals conditions, so a row passes if it matches any one value.
                column.LogicalOperator = FilterLogicalOperator.Or;
            }
            catch
            {
                // Not found / access issues => no-op
            }

            grid.Refresh();
        }

        private static bool IsValidBand(UltraGrid grid, int bandIndex)
        {
            // A band index is valid only when 0 <= index < Count; with one band, only 0 passes.
            return (grid.DisplayLayout.Bands.Count > bandIndex && bandIndex >= 0);
        }
    }
}
