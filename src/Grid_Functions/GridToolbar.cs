/*
 * Builds a ToolStrip for an UltraGrid that shows record counts and checked-row counts, with
 * buttons for export, the column chooser, clearing filters and resetting the layout. The
 * constructor creates the strip and then subscribes to grid events, so any filter, sort, expand,
 * selection or checkbox change recomputes the labels from the grid rows. Row checking relies on a
 * column keyed "Select": its checked, unfiltered rows drive the selected-count label and the
 * buttons registered as selection-dependent. Clearing filters and closing the column chooser save
 * the layout through Style under parentName. POAMColumnCaptions separately renames two known
 * column headers.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.FileActions;

namespace ZentaTia.Grid_Functions
{
    public class GridToolbar
    {
        private ToolStrip toolStrip;
        private UltraGrid grid;
        private string parentName;
        /// <summary>
        /// Optional source captured at construction; ResetGrid prefers it over whatever the grid is
        /// bound to at the time.
        /// </summary>
        private object dataSource;

        private ToolStripButton btnClearFilters;
        private ToolStripButton btnExportExcel;
        private ToolStripButton btnReset;
        private ToolStripButton btnColumnChooser;
        private ToolStripLabel lblItemsSelected;
        private ToolStripLabel lblTotalRecords;

        // Track buttons that should only show when items are selected
        private List<ToolStripButton> selectionDependentButtons = new List<ToolStripButton>();

        // Events
        public event EventHandler FiltersCleared;
        /// <summary>
        /// Raised after the grid has been reset and its data source restored, before the labels are
        /// refreshed.
        /// </summary>
        public event EventHandler GridReset;

        /// <summary>
        /// InitializeToolStrip must run first because the grid event handlers write to the labels
        /// it creates.
        /// </summary>
        public GridToolbar(UltraGrid grid, string parentName, object dataSource = null)
        {
            this.grid = grid;
            this.parentName = parentName;
            this.dataSource = dataSource;

            InitializeToolStrip();
            AttachGridEvents();
        }

        public ToolStrip ToolStripControl => toolStrip;

        /// <summary>
        /// Besides building the toolbar, this places the strip in the parent of dockAbove, or else
        /// the grid's parent, and hooks the header checkbox helper alongside the handler from
        /// AttachGridEvents. When neither parent is set, the strip is created but added to no
        /// container.
        /// </summary>
        public static GridToolbar AttachTo(UltraGrid grid, string parentName, object dataSource = null, Control dockAbove = null)
        {
            GridToolbar toolbar = new GridToolbar(grid, parentName, dataSource);

            // If a dockAbove control is provided, place the toolbar right below it
            if (dockAbove?.Parent != null)
            {
                Control parent = dockAbove.Parent;
                parent.Controls.Add(toolbar.ToolStripControl);
                // Puts the strip one index after dockAbove in the parent's z-order, and that order
                // decides where docking places it relative to that control.
                parent.Controls.SetChildIndex(toolbar.ToolStripControl, parent.Controls.GetChildIndex(dockAbove) + 1);
            }
            else if (grid.Parent != null)
            {
                Control parent = grid.Parent;
                parent.Controls.Add(toolbar.ToolStripControl);
                // Index 0 is the front; BringToFront then moves the grid to index 0, which leaves
                // the strip directly behind it.
                parent.Controls.SetChildIndex(toolbar.ToolStripControl, 0);
                grid.BringToFront();
            }

            // Attach header checkbox handlers
            grid.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            return toolbar;
        }

        private void InitializeToolStrip()
        {
            // Tag points back to this toolbar so that code holding only the ToolStrip can reach
            // it.
            toolStrip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                Dock = DockStyle.Top,
                AutoSize = true,
                Padding = new Padding(5, 3, 5, 3),
                ImageScalingSize = new System.Drawing.Size(32, 32),
                Tag = this
            };

            // Items Selected Label (Hidden by default)
            lblItemsSelected = new ToolStripLabel
            {
                Text = "0 Items Selected",
                Visible = false,
                BackColor = Settings.Default.ColorBackButton,
                Margin = new Padding(5, 5, 5, 5)
            };

            // Left side labels
            lblTotalRecords = new ToolStripLabel()
            {
                Text = "0 Total Records",
                Margin = new Padding(5, 5, 5, 5),
            };


            // Right side buttons
            btnReset = new ToolStripButton()
            {
                Alignment = ToolStripItemAlignment.Right,
                Text = "Reset",
                Image = Properties.Resources.reset,
                Margin = new Padding(3, 3, 3, 0),
                Padding = new Padding(3),
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                ToolTipText = "Reset grid to default layout"
            };

            btnClearFilters = new ToolStripButton()
            {
                Alignment = ToolStripItemAlignment.Right,
                Text = "Clear Filters",
                Image = Properties.Resources.clearfilterblack,
                Margin = new Padding(3, 3, 3, 0),
                Padding = new Padding(3),
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                ToolTipText = "Clear all active filters"
            };

            btnColumnChooser = new ToolStripButton()
            {
                Alignment = ToolStripItemAlignment.Right,
                Text = "Columns",
                Image = Properties.Resources.columnchooserblack,
                Margin = new Padding(3, 3, 3, 0),
                Padding = new Padding(3),
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                ToolTipText = "Show/hide columns"
            };

            btnExportExcel = new ToolStripButton()
            {
                Alignment = ToolStripItemAlignment.Right,
                Text = "Export",
                Image = Properties.Resources.excel,
                Margin = new Padding(3, 3, 3, 0),
                Padding = new Padding(3),
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                ToolTipText = "Export to Excel"
            };

            // Add items to toolstrip
            toolStrip.Items.AddRange(new ToolStripItem[]
            {
            lblItemsSelected,  // Add this first
            lblTotalRecords,
            btnExportExcel,
            btnColumnChooser,
            btnClearFilters,
            btnReset
            });

            // Wire up click events
            btnClearFilters.Click += async (s, e) => await ClearFilters();
            btnExportExcel.Click += (s, e) => ExportToExcel();
            btnReset.Click += async (s, e) => await ResetGrid();
            btnColumnChooser.Click += (s, e) => ShowColumnChooser();
        }

        private void AttachGridEvents()
        {
            // BeginInvoke posts the update to the message queue, so the counts are taken after
            // InitializeLayout has returned rather than while the layout is still being set up.
            grid.InitializeLayout += (s, e) =>
            {
                grid.BeginInvoke(new Action(async () =>
                {
                    await UpdateLabels();
                }));
            };

            // Filter, sort and expand/collapse changes alter the totals, so each refreshes both
            // labels; selection and header checkbox changes only affect the selected count.
            grid.AfterRowFilterChanged += async (s, e) => await UpdateLabels();
            grid.AfterSortChange += async (s, e) => await UpdateLabels();
            grid.AfterRowExpanded += async (s, e) => await UpdateLabels();
            grid.AfterRowCollapsed += async (s, e) => await UpdateLabels();
            grid.AfterSelectChange += async (s, e) => await UpdateSelectedCount();
            grid.AfterHeaderCheckStateChanged += async (s, e) => await UpdateSelectedCount();
            grid.CellChange += async (s, e) =>
            {
                // Handle checkbox cell clicks (only for "Select" column)
                if(e.Cell?.Column?.Key == "Select")
                {
                    // Reads the current value as a bool, treating null or unparsable text as
                    // false, and writes the opposite: "True" becomes false and null becomes true.
                    // It then recounts the checked rows.
                    bool flag = e.Cell.Value != null && bool.TryParse(e.Cell.Value.ToString(), out bool result) && result;
                    e.Cell.Value = !flag;
                    await UpdateSelectedCount();
                }
            };
        }

        // Public method to add custom buttons to the toolbar LEFT side
        public ToolStripButton AddCustomButton(string text, Image image, EventHandler clickHandler, string toolTipText = null, bool visibleWhenItemsSelected = false, ToolStripItemDisplayStyle displayStyle = ToolStripItemDisplayStyle.Image)
        {
            // Each new left-side button is inserted at index 0, so the most recently added one
            // appears first, ahead of the labels and of earlier custom buttons.
            ToolStripButton btn = new ToolStripButton
            {
                Text = text,
                Image = image,
                Margin = new Padding(3,5,3,5),
                Padding = new Padding(3),
                DisplayStyle = displayStyle,
                ToolTipText = toolTipText ?? text,
                Visible = !visibleWhenItemsSelected  // Hide initially if it should only show on selection
            };

            // Set up the click handler
            btn.Click += clickHandler;

            // Set up the background color
            btn.BackColor = Settings.Default.ColorBackButton;

            // Registered buttons start hidden, and from then on UpdateSelectedCount shows or hides
            // them together with the selected-count label.
            if (visibleWhenItemsSelected)
            {
                selectionDependentButtons.Add(btn);
            }

            // Insert at position 0 (before all other controls)
            toolStrip.Items.Insert(0, btn);

            return btn;
        }

        // Public method to add custom buttons to the toolbar RIGHT side
        public ToolStripButton AddCustomButtonRight(
            string text,
            Image image,
            EventHandler clickHandler,
            string toolTipText = null,
            ToolStripItemDisplayStyle displayStyle = ToolStripItemDisplayStyle.Image)
        {
            ToolStripButton btn = new ToolStripButton
            {
                Alignment = ToolStripItemAlignment.Right,
                Text = text,
                Image = image,
                Margin = new Padding(3, 3, 3, 0),
                Padding = new Padding(3),
                DisplayStyle = displayStyle,
                ToolTipText = toolTipText ?? text,
            };

            btn.Click += clickHandler;
            btn.BackColor = Settings.Default.ColorBackButton;
            btn.ForeColor = Settings.Default.ColorTextSubTab;

            // Insert the control right after the last right-aligned item (or at the end if there is none).
            int insertIndex = toolStrip.Items.Count;
            // Scans from the end for the last right-aligned item and inserts after it. With only
            // the six built-in items, reset at index 5 is the last one, so the button goes to
            // index 6. With no right-aligned item, the index stays at Count and the button is
            // appended.
            for (int i = toolStrip.Items.Count - 1; i >= 0; i--)
            {
                if (toolStrip.Items[i].Alignment == ToolStripItemAlignment.Right)
                {
                    insertIndex = i + 1;
                    break;
                }
            }

            toolStrip.Items.Insert(insertIndex, btn);

            return btn;
        }

        /// <summary>
        /// Updates the totals first and then the checked count; both read the current row state
        /// directly, so a repeated call gives the same result.
        /// </summary>
        public async Task UpdateLabels()
        {
            await UpdateTotalRecords();
            await UpdateSelectedCount();
        }

        /// <summary>
        /// Picks one of four label formats from two flags. Example: 100 data rows, 40 passing the
        /// filter, grouped into two expanded groups with nothing hidden, gives displayed = 2 group
        /// rows + 40 data rows = 42, and the label "42 Total Rows (40 Filtered / 100 Total
        /// Records)".
        /// </summary>
        private async Task UpdateTotalRecords()
        {
            // An empty top-level row collection returns here, before the grouping and filter
            // checks.
            if (grid.Rows.Count == 0)
            {
                lblTotalRecords.Text = "0 Total Records";
                return;
            }

            bool hasGrouping = HasGrouping();
            bool hasFilters = HasActiveFilters();

            int allDataRows = GetAllDataRowsCount();
            int filteredDataRows = GetFilteredDataRowsCount();
            int displayedRows = GetVisibleRowsCount(hasGrouping);

            if (hasGrouping)
            {
                if (hasFilters)
                {
                    lblTotalRecords.Text = $"{displayedRows} Total Rows ({filteredDataRows} Filtered / {allDataRows} Total Records)";
                }
                else
                {
                    lblTotalRecords.Text = $"{displayedRows} Total Rows ({allDataRows} Total Records)";
                }
            }
            else
            {
                if (hasFilters)
                {
                    lblTotalRecords.Text = $"{filteredDataRows} Filtered ({allDataRows} Total Records)";
                }
                else
                {
                    lblTotalRecords.Text = $"{allDataRows} Total Records";
                }
            }

            // Nothing in this method is awaited; returning Task.CompletedTask keeps the Task
            // signature that UpdateLabels awaits.
            await Task.CompletedTask;
        }

        /// <summary>
        /// Counts only rows of type DataRow, so group-by rows never add to the total, and filter
        /// state is ignored.
        /// </summary>
        private int GetAllDataRowsCount()
        {
            int count = 0;

            foreach (UltraGridRow row in grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// Same enumeration as GetAllDataRowsCount, but it skips rows whose IsFilteredOut is true.
        /// </summary>
        private int GetFilteredDataRowsCount()
        {
            int count = 0;

            foreach (UltraGridRow row in grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
            {
                if (!row.IsFilteredOut)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Called with hasGrouping. Without grouping it counts data rows that are neither filtered
        /// out nor hidden; with grouping it walks the top-level rows so that group headers count
        /// too.
        /// </summary>
        private int GetVisibleRowsCount(bool includeGroupRows)
        {
            if (!includeGroupRows)
            {
                // Simple count when there's no grouping
                int count = 0;
                foreach (UltraGridRow row in grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
                {
                    if (!row.IsFilteredOut && !row.Hidden)
                    {
                        count++;
                    }
                }
                return count;
            }
            else
            {
                // With grouping, count all visible rows recursively
                int visibleCount = 0;
                CountVisibleRowsRecursive(grid.Rows, ref visibleCount);
                return visibleCount;
            }
        }

        /// <summary>
        /// A filtered or hidden row is skipped together with everything beneath it, and a collapsed
        /// group counts as one row without its children. Expanded groups recurse into their own
        /// Rows.
        /// </summary>
        private void CountVisibleRowsRecursive(RowsCollection rows, ref int count)
        {
            foreach (UltraGridRow row in rows)
            {
                if (row.IsFilteredOut || row.Hidden)
                    continue;

                count++;

                // If it's a group row and expanded, count its children
                if (row.IsGroupByRow && row.Expanded)
                {
                    // A group-by row's children are read from its own Rows collection, which
                    // holds the nested group or data rows.
                    CountVisibleRowsRecursive(((UltraGridGroupByRow)row).Rows, ref count);
                }
            }
        }

        /// <summary>
        /// Looks only at the first band and ignores case, so a "select" column also counts; with no
        /// bands it returns false.
        /// </summary>
        private bool ColumnExists(string columnKey)
        {
            if (grid.DisplayLayout.Bands.Count == 0)
                return false;

            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                if (string.Equals(column.Key, columnKey, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Counts unfiltered data rows whose Select cell text parses as true, skipping rows where
        /// reading the cell throws. The label and every selection-dependent button share one rule:
        /// they are visible only when the count is above zero.
        /// </summary>
        private async Task UpdateSelectedCount()
        {
            if (!ColumnExists("Select"))
            {
                // Hide label and dependent buttons if Select column doesn't exist
                lblItemsSelected.Visible = false;
                foreach (var btn in selectionDependentButtons)
                {
                    btn.Visible = false;
                }
                await Task.CompletedTask;
                return;
            }

            int selectedCount = 0;
            foreach (UltraGridRow row in grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
            {
                if (!row.IsFilteredOut)
                {
                    try
                    {
                        // Access the cell directly by key
                        var cell = row.Cells["Select"];
                        if (cell?.Value != null &&
                            bool.TryParse(cell.Value.ToString(), out bool isChecked) &&
                            isChecked)
                        {
                            selectedCount++;
                        }
                    }
                    catch
                    {
                        // Ignore if cell doesn't exist in this row
                    }
                }
            }

            // Update label visibility and text
            lblItemsSelected.Visible = selectedCount > 0;
            lblItemsSelected.Text = $"{selectedCount} Items Selected";

            // Update visibility of selection-dependent buttons
            foreach (var btn in selectionDependentButtons)
            {
                btn.Visible = selectedCount > 0;
            }
        }

        /// <summary>
        /// Group-by columns are part of the first band's SortedColumns, so scanning that collection
        /// for IsGroupByColumn is enough; only band 0 is checked.
        /// </summary>
        private bool HasGrouping()
        {
            // Check if any columns are grouped in the first band
            if (grid.DisplayLayout.Bands.Count == 0)
                return false;

            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].SortedColumns)
            {
                if (col.IsGroupByColumn)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike HasGrouping, this checks every band; one column anywhere with at least one filter
        /// condition is enough.
        /// </summary>
        private bool HasActiveFilters()
        {
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                foreach (ColumnFilter colFilter in band.ColumnFilters)
                {
                    if (colFilter.FilterConditions.Count > 0)
                        return true;
                }
            }
            return false;
        }

        // Button click handlers
        private async Task ClearFilters()
        {
            // Clears filters in all bands, saves the layout under parentName, raises
            // FiltersCleared, and only then refreshes the labels.
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            ZentaTia.Style style = new ZentaTia.Style();
            style.SaveGridAsXML(grid, parentName);
            FiltersCleared?.Invoke(this, EventArgs.Empty);

            await UpdateLabels();
        }

        private void ExportToExcel()
        {
            ZentaTia.FileActions.excelFunctions.saveGridToExcel(grid);
        }

        /// <summary>
        /// The data source is captured before unbinding, preferring the one passed to the
        /// constructor. The grid stays unbound while Style.resetGrid runs and is rebound before
        /// GridReset is raised.
        /// </summary>
        private async Task ResetGrid()
        {
            // Save reference to the existing data source
            object tempDataSource = this.dataSource ?? grid.DataSource;

            // Temporarily clear the data source
            grid.DataSource = null;

            ZentaTia.Style style = new ZentaTia.Style();

            await style.resetGrid(grid, parentName);

            // Restore the data source
            grid.DataSource = tempDataSource;

            GridReset?.Invoke(this, EventArgs.Empty);

            await UpdateLabels();
        }

        private void ShowColumnChooser()
        {
            // The dialog is modeless, so saving the layout and calling columnsHidden happen only
            // when it closes, not on each column toggle.
            var columnChooserDialog = ZentaTia.Style.colChooserDialog(grid);

            // Hook into the dialog's FormClosing event to save when user closes it
            columnChooserDialog.FormClosing += (s, e) =>
            {
                ZentaTia.Style col = new ZentaTia.Style();
                col.SaveGridAsXML(grid, parentName);
                col.columnsHidden(grid, null);
            };

            columnChooserDialog.Show();
        }

        /// <summary>
        /// Applies theme colours and a bold font to the strip, and gives every ToolStripButton,
        /// built-in or custom, the button colours; labels keep their own colours.
        /// </summary>
        public async Task ApplyStyle()
        {
            Font Regular = new Font(Settings.Default.FontAllOther, FontStyle.Bold);

            toolStrip.BackColor = Settings.Default.ColorToolStripBackColor;
            toolStrip.ForeColor = Settings.Default.ColorToolStripForeColor;
            toolStrip.RenderMode = ToolStripRenderMode.System;
            toolStrip.Font = Regular;

            foreach (var item in toolStrip.Items)
            {
                // Style the buttons to match your theme
                if (item is ToolStripButton btn)
                {
                    btn.BackColor = Settings.Default.ColorBackButton;
                    btn.ForeColor = Settings.Default.ColorTextButton;
                    toolStrip.Font = Regular;
                }
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// Starts UpdateLabels and returns without waiting for it to finish.
        /// </summary>
        public void Refresh()
        {
            UpdateLabels();
        }
    }

    /// <summary>
    /// Default column header captions for well-known POAM columns.
    /// Only the visible header is changed; columns not listed keep their caption.
    /// </summary>
    internal static class POAMColumnCaptions
    {
        /// <summary>
        /// Keys are column keys in the first band, and values are the captions shown in their
        /// place.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "Control Vulnerability Description", "Vulnerability Description" },
            { "Resources Required", "Resources" },
        };

        public static void Apply(Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {
            // A null grid or a layout with no bands leaves everything unchanged.
            if (grid == null || grid.DisplayLayout.Bands.Count == 0) return;

            Infragistics.Win.UltraWinGrid.UltraGridBand band = grid.DisplayLayout.Bands[0];
            foreach (KeyValuePair<string, string> pair in Captions)
            {
                // Checking Exists first means that a grid without a listed column simply skips it.
                if (band.Columns.Exists(pair.Key))
                {
                    band.Columns[pair.Key].Header.Caption = pair.Value;
                }
            }
        }
    }
}
