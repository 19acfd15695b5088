using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia.Tours
{
    /// <summary>
    /// Tour actions that work on any grid, named by its control path as in tour targets:
    /// grid.filter "Path/Column=value", grid.clearFilters "Path", grid.selectRow "Path/rowspec".
    /// A grid is tracked before a tour changes it, and its layout and its saved layout file are put back when
    /// the tour ends.
    /// </summary>
    public static class TourGridActions
    {
        private sealed class TrackedGrid
        {
            public UltraGrid Grid;
            public string Snapshot;
        }

        private static readonly List<TrackedGrid> tracked = new List<TrackedGrid>();

        // Saved layout files as they were before the tour: path -> content, null when there was none.
        private static readonly Dictionary<string, byte[]> layoutFiles = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public static bool Handles(string actionName)
        {
            switch ((actionName ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "grid.filter":
                case "grid.clearfilters":
                case "grid.selectrow":
                    return true;
                default:
                    return false;
            }
        }

        public static Task RunAsync(string name, string arg, Form hostForm)
        {
            string text = (arg ?? string.Empty).Trim();
            int slash = text.IndexOf('/');
            string path = slash < 0 ? text : text.Substring(0, slash);
            string detail = slash < 0 ? string.Empty : text.Substring(slash + 1).Trim();

            UltraGrid grid = TourTargetResolver.FindControl(path, hostForm) as UltraGrid;
            if (grid == null || grid.DisplayLayout.Bands.Count == 0) return Task.CompletedTask;
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            switch (name.Trim().ToLowerInvariant())
            {
                case "grid.filter":
                    int eq = detail.IndexOf('=');
                    if (eq <= 0) break;
                    string column = detail.Substring(0, eq).Trim();
                    if (!band.Columns.Exists(column)) break;
                    Track(grid);
                    band.ColumnFilters[column].FilterConditions.Clear();
                    band.ColumnFilters[column].FilterConditions.Add(FilterComparisionOperator.Equals, detail.Substring(eq + 1).Trim());
                    break;

                case "grid.clearfilters":
                    Track(grid);
                    band.ColumnFilters.ClearAllFilters();
                    break;

                case "grid.selectrow":
                    UltraGridRow row = TourTargetResolver.RowAt(grid, detail);
                    if (row == null) break;
                    grid.Selected.Rows.Clear();
                    grid.ActiveRow = row;
                    row.Selected = true;
                    break;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Keeps the grid's sort, groups, filters and layout, and its saved layout file, before the tour
        /// changes them; a grid already tracked in this tour keeps its first snapshot.
        /// </summary>
        public static void Track(UltraGrid grid)
        {
            if (grid == null || tracked.Any(t => t.Grid == grid)) return;
            try
            {
                string snapshot = Path.Combine(TourSamples.EnsureWorkFolder(), "TourLayout_" + Guid.NewGuid().ToString("N") + ".xml");
                grid.DisplayLayout.SaveAsXml(snapshot);
                tracked.Add(new TrackedGrid { Grid = grid, Snapshot = snapshot });

                string layoutFile = filePathFunctions.gridlayoutXMLpath(grid, PageName(grid));
                if (!layoutFiles.ContainsKey(layoutFile))
                    layoutFiles[layoutFile] = File.Exists(layoutFile) ? File.ReadAllBytes(layoutFile) : null;
            }
            catch (Exception)
            {
                // A grid whose layout cannot be kept is left as the tour leaves it.
            }
        }

        /// <summary>
        /// Puts the tracked grids and their layout files back as they were when first tracked.
        /// </summary>
        public static Task RestoreAsync()
        {
            foreach (TrackedGrid item in tracked)
            {
                try
                {
                    if (!item.Grid.IsDisposed && File.Exists(item.Snapshot))
                        item.Grid.DisplayLayout.LoadFromXml(item.Snapshot);
                }
                catch (Exception)
                {
                    // Best effort; the other grids are still put back.
                }
            }
            tracked.Clear();
            RestoreLayoutFiles();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Writes back the saved layout files the tour may have changed, and deletes those it created.
        /// </summary>
        public static void RestoreLayoutFiles()
        {
            foreach (KeyValuePair<string, byte[]> file in layoutFiles)
            {
                try
                {
                    if (file.Value != null)
                        File.WriteAllBytes(file.Key, file.Value);
                    else if (File.Exists(file.Key))
                        File.Delete(file.Key);
                }
                catch (Exception)
                {
                    // Best effort; a layout file that cannot be written is reset by the user's next change.
                }
            }
            layoutFiles.Clear();
        }

        // Pages save their grid layouts under their own control name.
        private static string PageName(Control grid)
        {
            for (Control c = grid.Parent; c != null; c = c.Parent)
            {
                if (c is UserControl) return c.Name;
            }
            return string.Empty;
        }
    }
}
