/*
 * Drives the Analyze tab by building a DataTable from the shared CKL table in one of three shapes
 * (plain rows, rows grouped per rule and STIG file, or rows expanded per CCI), adding an In POA&M
 * status column, applying the free-text filter and binding the result to ugAnalyze. chooseData is
 * the common reload path: the checkbox, filter box, editor-button, find and replace, reset,
 * view-load, visibility and tour handlers all reach it directly or through TextChanged and
 * CheckedChanged. dtAnalyze holds the bound table and is replaced by a new copy on each reload, so
 * a fresh DefaultView drops any earlier row filter. Layout changes are persisted through
 * Style.SaveGridAsXML under the control's Name, and a saved view pairs a layout XML with the two
 * checkbox states. Tour actions flip the same checkboxes and filter text, and a registered cleanup
 * puts the reviewer's earlier values back.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Peek;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ZentaTia.Tours;
using Color = System.Drawing.Color;
using Settings = ZentaTia.Properties.Settings;

namespace ZentaTia
{
    /// <summary>
    /// User Control for the Analyze Tab
    /// </summary>
    public partial class ucAnalyze : BaseUserControl
    {
        /// <summary>
        /// Created in loadEvents against ugAnalyze; no other member here reads it.
        /// </summary>
        private UltraGridClipboardHelper? gridClipboardHelper;
        /// <summary>
        /// The table currently bound to ugAnalyze. chooseData, loadCKLGroup and loadCKLbyControl
        /// replace it with a new copy on every reload instead of editing it, so a RowFilter set by
        /// filterGrid lasts only until the next reload.
        /// </summary>
        private DataTable dtAnalyze = new DataTable();

        // Placeholder shown in the filter box while it holds no search text.
        private const string TourFilterPlaceholder = "Type here to filter results ...";

        // Captured on the first real tour state change so RestoreAfterTourAsync can put
        // the view back without clobbering anything the reviewer set before the tour.
        private bool tourTouched;
        /// <summary>
        /// Checkbox and filter values captured by RememberTourState. Only RestoreAfterTourAsync
        /// reads them, and they mean something only while tourTouched is true.
        /// </summary>
        private bool tourSavedGroup;
        private bool tourSavedByControl;
        private string tourSavedFilter;

        #region Initialize/Load User Control Form

        /// <summary>
        /// Initializes a new instance of the <see cref="ucAnalyze"/> class.
        /// </summary>
        public ucAnalyze()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the ucAnalyze control.
        /// Runs asynchronously to load data and styling.
        /// Subscribes to the style change event to update colors.
        /// </summary>
        private async void ucAnalyze_Load(object sender, EventArgs e)
        {
            // loadEvents contains no await, so it runs to completion while its argument is
            // evaluated. SetColors then runs up to its first await, and WhenAll waits on the pair.
            await Task.WhenAll(loadEvents(), SetColors());
        }

        /// <summary>
        /// Asynchronously loads events and initial settings.
        /// Sets placeholder text and filter icon visibility.
        /// </summary>
        private async Task loadEvents()
        {
            // Attached through the type name, so the handler sits on a static event shared by
            // every instance and recolors this control on each style change.
            ucOptions.stylechange += async (s, f) => await SetColors();

            // The gray placeholder marks an empty filter. chooseData, filterGrid and
            // ufteFilter_Enter all compare against TourFilterPlaceholder, so text equal to it
            // counts as no filter.
            ufteFilter.Appearance.ForeColor = Color.Gray;
            // Assigning Text raises TextChanged, which reloads only when CKL rows already exist.
            ufteFilter.Text = TourFilterPlaceholder;
            // The icon follows the grid's column-filter state as reported by Style.filterState.
            // filterGrid turns it on separately for a text filter.
            pbFilter.Visible = Style.filterState(ugAnalyze);

            gridClipboardHelper = new UltraGridClipboardHelper(ugAnalyze);

            // Tour actions are registered during Load, so they exist only once the control has
            // loaded.
            RegisterTourActions();
        }

        /// <summary>
        /// Handles the VisibleChanged event of the ucAnalyze control.
        /// Reloads data and adjusts column visibility whenever the control becomes visible.
        /// </summary>
        private async void ucAnalyze_VisibleChanged(object sender, EventArgs e)
        {
            // Nothing is rebuilt while the control is hidden. The reload runs on each change to
            // visible, so the grid reflects the shared tables as they stand each time the tab is
            // shown.
            if (!Visible) return;

            await chooseData();

            // Runs after the rebind so the hidden-column check sees the columns of the newly bound
            // table.
            Style style = new();
            style.columnsHidden(ugAnalyze, ubtnColumnChoose);
        }
        #endregion

        /// <summary>
        /// Method for setting the colors
        /// </summary>
        private async Task SetColors()
        {
            // Style Font and Color for Action Buttons and Labels
            float fontsize = Settings.Default.FontAllOther.Size;
            // The family comes from FontAllOther, but both checkboxes below are forced to bold at
            // the same size.
            Font font = (Settings.Default.FontAllOther);

            chkboxByControl.Font = new Font(font.Name, fontsize, FontStyle.Bold);
            chkboxByControl.ForeColor = Settings.Default.ColorTextSubTab;
            chkboxGroup.Font = new Font(font.Name, fontsize, FontStyle.Bold);
            chkboxGroup.ForeColor = Settings.Default.ColorTextSubTab;

            Style style = new();

            await style.styleLabel(ulblFilter);
            await style.styleLabel(ulblLoadView);
            // applyPreset styles the grid itself. The calls around it style labels, editors and
            // buttons one at a time, each awaited before the next.
            await style.applyPreset(ugAnalyze);
            await style.styleUltraFormattedTextEditor(ufteFilter);
            await style.styleButton(ubtnSaveView);
            await style.styleButton(ubtnFindReplace);
            await style.styleUltraFormattedTextEditor(ufteLoadView);

            // The four square icon buttons beside the grid share the grid-button style. The text
            // buttons above use styleButton instead.
            UltraButton[] gridActionButtons = new[]
            {
                ubtnClrFilters,
                ubtnColumnChoose,
                ubtnExportExcel,
                ubtnReset
            };

            foreach (UltraButton btn in gridActionButtons)
            {
                await style.styleButtonGrid(btn);
            }

            UltraButton[] helpbtns = new[]
            {
                ubtnHelpGroupRuleID,
                ubtnHelpSaveView,
                ubtnHelpShowbyCCI
            };

            // The three "i" help buttons have UseAppStyling turned off in the designer, so their
            // colors are set directly from the settings.
            foreach (UltraButton btn in helpbtns)
            {
                btn.ForeColor = Settings.Default.ColorTextTab;
                btn.BackColor = Settings.Default.ColorBackground;
            }
        }

        #region Manage Data
        /// <summary>
        /// Choose data to display based on grouping or CCI-based view.
        /// Updates the grid data source and prompt.
        /// </summary>
        public async Task chooseData()
        {
            // RuleID and Hostname of the active row are captured before rebinding, because setting
            // DataSource below replaces the rows and the active row with them.
            string? activeRowRuleID = null;
            string? activeRowHostname = null;

            // Either column may be absent from the bound table. A missing column leaves its
            // captured value null.
            if (ugAnalyze.ActiveRow != null
                && ugAnalyze.ActiveRow.Cells != null
                && ugAnalyze.ActiveRow.Cells.Exists("RuleID"))
            {
                activeRowRuleID = ugAnalyze.ActiveRow.Cells["RuleID"].Text;
            }

            if (ugAnalyze.ActiveRow != null
                && ugAnalyze.ActiveRow.Cells != null
                && ugAnalyze.ActiveRow.Cells.Exists("Hostname"))
            {
                activeRowHostname = ugAnalyze.ActiveRow.Cells["Hostname"].Text;
            }
            // The checkbox handlers keep the two options exclusive. If both were ever checked, the
            // grouped branch runs last and its table wins. The per-CCI table gets no POA&M column.
            if (chkboxByControl.CheckState == CheckState.Checked)
            {
                loadCKLbyControl();
            }

            // Plain view uses a copy of the shared CKL table, so adding In POA&M and setting a
            // RowFilter never touch tablesCKL._dtCKL.
            if (chkboxByControl.CheckState == CheckState.Unchecked && chkboxGroup.CheckState == CheckState.Unchecked)
            {
                dtAnalyze = tablesCKL._dtCKL.Copy();
                addPOAMstatus(dtAnalyze);
            }

            // Grouped rows get the host-independent status variant, since one grouped row can
            // cover several hosts.
            if (chkboxGroup.CheckState == CheckState.Checked)
            {
                loadCKLGroup();
                addGroupedPOAMstatus(dtAnalyze);
            }

            // Binding raises InitializeLayout, which passes GetGridName's key for the current
            // checkbox state to Style.gridIntializeLayout.
            ugAnalyze.DataSource = dtAnalyze;
            // The placeholder and empty text both mean no filter. The freshly built table has no
            // RowFilter, so skipping filterGrid shows every row.
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
            {
                filterGrid();
            }

            // The prompt total is set after filtering so it counts the rows that are actually
            // shown.
            await Style.setGridPromptTotal(ugAnalyze);

            // Without a captured RuleID (no active row, or no RuleID column) the grid keeps
            // whatever active row the rebind left.
            if (string.IsNullOrEmpty(activeRowRuleID))
            {
                return;
            }

            // Both data and group-by rows are enumerated. Group-by rows carry no RuleID cell and
            // are skipped below.
            var rowType = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ugAnalyze.Rows.GetRowEnumerator(rowType))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }

                // A row matches only when both RuleID and Hostname equal the captured texts. In
                // the grouped view Hostname is a comma-joined list, so a host captured from a
                // plain row matches there only if the group covers that single host.
                if (row.Cells["RuleID"].Value.ToString() != activeRowRuleID)
                {
                    continue;
                }

                if (row.Cells["Hostname"].Value.ToString() != activeRowHostname)
                {
                    continue;
                }

                // The first match becomes active and selected. When nothing matches, the loop ends
                // without changing the selection.
                ugAnalyze.ActiveRow = row;
                ugAnalyze.ActiveRow.Selected = true;
                return;
            }
        }

        /// <summary>
        /// Gets the grid name based on the selected checkbox options.
        /// </summary>
        private async Task<string> GetGridName()
        {
            // Returns the layout key for the current view: ugAnalyzeByControl, ugAnalyzeGrouped or
            // ugAnalyze. The checks run in the same order as in chooseData, so Group wins if both
            // boxes were checked. The method never awaits, so its task is already complete, which
            // lets InitializeLayout read Result without blocking.
            string gridName = "ugAnalyze";

            if (chkboxByControl.CheckState == CheckState.Checked)
            {
                gridName = "ugAnalyzeByControl";
            }

            if (chkboxByControl.CheckState == CheckState.Unchecked && chkboxGroup.CheckState == CheckState.Unchecked)
            {
                gridName = "ugAnalyze";
                
            }

            if (chkboxGroup.CheckState == CheckState.Checked)
            {
                gridName = "ugAnalyzeGrouped";
            }

            return gridName;
        }
        /// <summary>
        /// Adds POA&M status information to the analyze DataTable.
        /// </summary>
        /// <param name="dt">The DataTable to populate with POA&M status.</param>
        private void addPOAMstatus(DataTable dt)
        {
            // With an empty POA&M table the column is not added, so the grid shows no In POA&M
            // column at all.
            if (tablesPOAM._dtpoam.Rows.Count == 0) { return; }

            // The column is added only when absent, so a second pass over the same table does not
            // throw on a duplicate name.
            if (!dt.Columns.Contains("In POA&M"))
            {
                dt.Columns.Add("In POA&M", typeof(string));
            }

            // Checked once here so the grouping below never reads a Devices Affected column that
            // is not there.
            bool hasDevicesAffectedColumn = tablesPOAM._dtpoam.Columns.Contains("Devices Affected");

            // Devices Affected is lowercased so it can be matched against the
            // lowercased hostname of each analyze row.
            var poam = tablesPOAM._dtpoam
                        .AsEnumerable()
                        .GroupBy(g => g.Field<string>("Security Checks"))
                        .Select(s => new { seccheck = ExtractRuleID(s.Key ?? string.Empty), status = string.Join(", ", s.Select(v => v.Field<string>("POA&M Status") ?? string.Empty)), devicesAffected = hasDevicesAffectedColumn ? string.Join(", ", s.Select(v => v.Field<string>("Devices Affected")?.ToLower() ?? string.Empty)) : string.Empty })
                        .ToList();

            // Each POA&M group holds all statuses of its security check joined with ", ". An
            // analyze row matches a group by STIGID, by VulnID, or by its RuleID trimmed with
            // ExtractRuleID. The group keys were trimmed the same way, so SV-100r2_rule in the CKL
            // meets SV-100r1_rule in the POA&M as SV-100.
            dt.AsEnumerable()
              .Select(analyze => new
              {
                  ANALYZE = analyze,
                  POAMStatuses = poam.Where(poamItem => poamItem.seccheck == (analyze["STIGID"]?.ToString() ?? string.Empty)
                                              || poamItem.seccheck == (analyze["VulnID"]?.ToString() ?? string.Empty)
                                              || poamItem.seccheck == ExtractRuleID(analyze["RuleID"]?.ToString() ?? string.Empty))
                                      .Select(poamItem => new { poamItem.status, poamItem.devicesAffected })
                                      .ToList()
              })
              .ToList()
              .ForEach(r =>
              {
                  // The lowercase hostname must equal one entry of the matched group's Devices
                  // Affected list; an empty hostname never matches. When that column is absent,
                  // devicesAffected is empty, so no host matches and every row gets "No".
                  string hostname = r.ANALYZE["Hostname"].ToString().ToLower();
                  // Splitting on commas, semicolons, pipes, spaces and line breaks accepts device
                  // lists in any of those styles. For example "WEB01; db02" is lowercased and
                  // becomes web01 and db02, so a row whose hostname is Web01 matches.
                  var statuses = r.POAMStatuses
                                  .Where(poamItem => hostname.Length > 0
                                      && poamItem.devicesAffected
                                          .Split(new[] { ',', ';', ' ', '|', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                                          .Select(d => d.Trim())
                                          .Contains(hostname))
                                  .Select(poamItem => poamItem.status)
                                  .ToList();

                  // Statuses from several matching groups are deduplicated before joining, so two
                  // groups that both report Ongoing show it once.
                  if (statuses.Any())
                  {
                      r.ANALYZE["In POA&M"] = string.Join(", ", statuses.Distinct());
                  }
                  else
                  {
                      // Every row gets a value, so after this runs against a non-empty POA&M table
                      // the column holds no DBNull.
                      r.ANALYZE["In POA&M"] = "No";
                  }
              });
        }

        /// <summary>
        /// Adds POA&M status information to a grouped analyze DataTable.
        /// </summary>
        /// <param name="dt">The DataTable to populate with grouped POA&M status.</param>
        private void addGroupedPOAMstatus(DataTable dt)
        {
            // Same early exit as addPOAMstatus: with no POA&M rows the grouped table has no In
            // POA&M column.
            if (tablesPOAM._dtpoam.Rows.Count == 0) { return; }

            // loadCKLGroup builds the grouped table fresh without this column, so it can be added
            // directly here.
            dt.Columns.Add("In POA&M", typeof(string));

            // Unlike addPOAMstatus, no device list is kept. A grouped row spans several hosts, so
            // a matching rule alone sets its status.
            var poam = tablesPOAM._dtpoam
                        .AsEnumerable()
                        .GroupBy(g => g.Field<string>("Security Checks"))
                        .Select(s => new { seccheck = ExtractRuleID(s.Key), status = string.Join(", ", s.Select(v => v.Field<string>("POA&M Status"))) })
                        .ToList();

            // Matches on STIGID, on the raw RuleID, or on the RuleID trimmed by ExtractRuleID.
            // VulnID is not compared in this variant.
            dt.AsEnumerable()
              .Select(analyze => new
              {
                  ANALYZE = analyze,
                  POAMStatuses = poam.Where(poamItem => poamItem.seccheck == analyze["STIGID"].ToString()
                                              || poamItem.seccheck == analyze["RuleID"].ToString()
                                              || poamItem.seccheck == ExtractRuleID(analyze["RuleID"].ToString()))
                                      .Select(poamItem => poamItem.status)
                                      .ToList()
              })
              .ToList()
              .ForEach(r =>
              {
                  // Statuses of all matching groups are joined in the order of the POA&M groups.
                  if (r.POAMStatuses.Any())
                  {
                      r.ANALYZE["In POA&M"] = string.Join(", ", r.POAMStatuses).ToString();
                  }
                  else
                  {
                      r.ANALYZE["In POA&M"] = "No";
                  }
              });
        }

        /// <summary>
        /// Extracts the RuleID part from a given RuleID string.
        /// Handles strings starting with "SV-" and removes trailing revision.
        /// </summary>
        /// <param name="ruleID">The RuleID string to process.</param>
        /// <returns>The extracted RuleID portion.</returns>
        private string ExtractRuleID(string ruleID)
        {
            // Null or empty input gives an empty string, so callers can compare the result without
            // a null check.
            if (string.IsNullOrEmpty(ruleID)) { return ""; }
            // Only keys that start with SV- are trimmed. Everything from the first 'r' onward is
            // dropped, so SV-12345r6_rule becomes SV-12345. Other values, and an SV- key with no
            // 'r', come back unchanged.
            if (ruleID.StartsWith("SV-"))
            {
                int index = ruleID.IndexOf('r');
                if (index > 0)
                {
                    return ruleID.Substring(0, index);
                }
            }
            return ruleID;
        }

        /// <summary>
        /// Method for filtering the grid
        /// </summary>
        private void filterGrid()
        {
            // With no rows there is nothing to filter, and the grid keeps its current binding.
            if (dtAnalyze.Rows.Count == 0) { return; }
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
            {
                // The icon is shown for a text filter even when no column filter is set.
                // ubtnClrFilters_Click hides it again.
                pbFilter.Visible = true;

                // The user's text is escaped before it is spliced into the filter expression, so
                // wildcards and quotes in it are taken literally.
                string filterText = EscapeLikeValue(ufteFilter.Text);

                // A contains-match over six text columns. Names with spaces need brackets. For the
                // input audit, the first term reads Title Like '%audit%'.
                dtAnalyze.DefaultView.RowFilter =
                    "Title Like '%" + filterText + "%'" +
                    " or Discussion Like '%" + filterText + "%'" +
                    " or Fix Like '%" + filterText + "%'" +
                    " or Check Like '%" + filterText + "%'" +
                    " or [Finding Details] Like '%" + filterText + "%'" +
                    " or [Finding Comments] Like '%" + filterText + "%'";
            }

            // Rebinding makes the grid pick up the DefaultView with its new RowFilter.
            ugAnalyze.DataSource = dtAnalyze;
        }

        /// <summary>
        /// Escapes a value for use inside a quoted LIKE pattern of a row filter.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // In a LIKE pattern, [, ], * and % act as brackets or wildcards, so each is wrapped as
            // [x] to match literally. A single quote is doubled so it stays inside the quoted
            // literal: 50%'s becomes 50[%]''s.
            return Regex.Replace(value, @"[\[\]\*%]", "[$0]").Replace("'", "''");
        }
        #endregion

        #region Events
        /// <summary>
        /// Show double click item in popup form
        /// </summary>
        private void ugAnalyze_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The popup shows the clicked cell's full text. Its header names the row's host,
            // source and rule, for example hostA - sourceB - ruleC.
            string value = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string source = e.Cell.Row.Cells["Source"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string headerText = hostname + " - " + source + " - " + ruleid;

            PopupForm popupForm = new PopupForm(value, headerText);
            // Modal, so the grid waits until the popup is closed.
            popupForm.ShowDialog();
        }

        /// <summary>
        /// Clear all filters and restore the grid
        /// </summary>
        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Column filters are cleared in every band. The unfiltered layout is then saved under
            // the control's Name, so a later layout load does not bring those filters back.
            foreach (var band in ugAnalyze.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            Style style = new();
            style.SaveGridAsXML(ugAnalyze, Name);
            pbFilter.Hide();

            // Clearing the text raises TextChanged. The reload builds a new table without a
            // RowFilter, which removes the text filter as well.
            ufteFilter.Text = "";

            chooseData();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the EditorButtonClick event of the filter textbox.
        /// Supports clearing the filter and showing previous search options.
        /// </summary>
        private async void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Clear empties the box, and the TextChanged reload drops the text filter.
            if (e.Button.Key == "Clear")
            {
                ufteFilter.Text = "";
            }

            if (e.Button.Key == "ViewPrevious")
            {
                // Display previous searches in a context menu strip.
                var setting = Settings.Default.ucAnalyzePreviousSearch;
                // When no search has ever been saved, the setting is null and no menu is shown.
                if (setting == null) { return; }

                // The saved entries are copied into a list, and the menu items are built from this
                // copy.
                List<string> previoussearches = setting.Cast<string>().ToList();
                ContextMenuStrip contextMenu = new();
                Style stylecontextmenu = new Style();
                stylecontextmenu.styleContextMenuStrip(contextMenu);

                ToolStripItem? hoveredItem = null;
                contextMenu.KeyDown += (a, f) =>
                {
                    if (f.KeyCode == Keys.Delete && hoveredItem != null)
                    {
                        string itemtext = hoveredItem.Text;
                        previoussearches.Remove(itemtext);
                        Settings.Default.Save();
                        contextMenu.Items.Remove(hoveredItem);
                        hoveredItem = null;
                    }
                };

                // Clicking an entry puts it in the filter box, and TextChanged then reloads the
                // grid with it as the filter.
                foreach (string search in previoussearches)
                {
                    contextMenu.Items.Add(search).Click += (g, args) =>
                    {
                        ufteFilter.Text = search;
                    };
                }

                UltraFormattedTextEditor textBox = (UltraFormattedTextEditor)sender;
                // Placed just below the editor with its right edge aligned to the editor's right
                // edge: x is the editor width minus the menu width, and y is the editor height.
                contextMenu.Show(textBox, textBox.Width - contextMenu.Width, textBox.Height);
            }

            // Runs after either button. ContextMenuStrip.Show does not wait for a choice, so this
            // reload uses the text as it stands when the menu opens.
            await chooseData();
        }

        /// <summary>
        /// Show column chooser dialog
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            // The chooser is modeless. Show returns at once, and the layout is saved from
            // FormClosing when the user closes the dialog.
            var dialog = Style.colChooserDialog(ugAnalyze);
            dialog.FormClosing += ColumnChoose_FormClosing;
            dialog.Show();
        }

        /// <summary>
        /// Handles the FormClosing event from the column chooser dialog and refreshes grid.
        /// </summary>
        private void ColumnChoose_FormClosing(object? sender, FormClosingEventArgs e)
        {
            var grid = ugAnalyze;
            Style style = new();
            // Saves the layout with the new column visibility under the control's Name, then
            // refreshes the hidden-columns state tied to the chooser button.
            style.SaveGridAsXML(grid, Name);
            style.columnsHidden(grid, ubtnColumnChoose);
        }

        /// <summary>
        /// Export grid to Excel
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Exports ugAnalyze as it is currently bound and laid out, whichever of the three
            // views is showing.
            FileActions.excelFunctions.saveGridToExcel(ugAnalyze);
        }

        /// <summary>
        /// Checkbox Checked Event Show By Control
        /// </summary>
        private void chkboxByControl_CheckedChanged(object sender, EventArgs e)
        {
            // Checking By CCI unchecks Group first. That raises chkboxGroup_CheckedChanged, which
            // returns early because By CCI is now checked, so this handler makes the only reload.
            if (chkboxByControl.Checked)
            {
                chkboxGroup.CheckState = CheckState.Unchecked;
                chooseData();
            }

            // While Group is checked, an unchecked By CCI was set by chkboxGroup_CheckedChanged,
            // which reloads on its own. Returning here avoids a second reload.
            if (chkboxGroup.CheckState != CheckState.Unchecked) { return; }

            // Both boxes are now clear, so reload the plain view.
            if (chkboxByControl.CheckState == CheckState.Unchecked)
            {
                chooseData();
            }
        }

        /// <summary>
        /// Checkbox Checked Event Group By Rule
        /// </summary>
        private void chkboxGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of chkboxByControl_CheckedChanged. Unchecking By CCI runs that handler, which
            // returns because Group is checked, so only this call reloads.
            if (chkboxGroup.Checked)
            {
                chkboxByControl.CheckState = CheckState.Unchecked;
                chooseData();
            }

            // While By CCI is checked, an unchecked Group was set by the By CCI handler, which
            // does its own reload.
            if (chkboxByControl.CheckState != CheckState.Unchecked) { return; }

            if (chkboxGroup.CheckState == CheckState.Unchecked)
            {
                chooseData();
            }
        }

        /// <summary>
        /// When text is changed in filter box, filter the grid
        /// </summary>
        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // Before any CKL is loaded, typing and the placeholder assignment in loadEvents leave
            // the grid alone.
            if (tablesCKL._dtCKL.Rows.Count == 0) { return; }
            // Every text change rebuilds the whole table and reapplies the filter.
            chooseData();
        }

        /// <summary>
        /// Event handler for the Enter event of the filter textbox.
        /// Clears the placeholder text when the textbox is focused.
        /// </summary>
        private async void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Focus clears only the placeholder or empty text. A real search stays as typed.
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "") { return; }

            Style style = new();
            // Restyling first replaces the gray placeholder color with the editor's normal style.
            await style.styleUltraFormattedTextEditor(ufteFilter);

            // Setting empty text raises TextChanged, and the reload treats it as no filter.
            ufteFilter.Text = "";
        }

        /// <summary>
        /// Group the grid by rule
        /// </summary>
        private void loadCKLGroup()
        {
            // The raw CKL table is bound first, so the band columns and filtered rows read below
            // come from the unexpanded source and not from the previous view.
            ugAnalyze.DataSource = tablesCKL._dtCKL;

            // The output schema has no Web Site or DB Instance column, because that value is
            // folded into Hostname below.
            DataTable dt = new();

            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("HostIP", typeof(string));
            dt.Columns.Add("HostMAC", typeof(string));
            dt.Columns.Add("HostFQDN", typeof(string));
            dt.Columns.Add("Target Comment", typeof(string));
            dt.Columns.Add("VulnID", typeof(string));
            dt.Columns.Add("Severity", typeof(string));
            dt.Columns.Add("RuleID", typeof(string));
            dt.Columns.Add("STIGID", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Discussion", typeof(string));
            dt.Columns.Add("IA Controls", typeof(string));
            dt.Columns.Add("Check", typeof(string));
            dt.Columns.Add("Fix", typeof(string));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("Finding Details", typeof(string));
            dt.Columns.Add("Finding Comments", typeof(string));
            dt.Columns.Add("Mitigation", typeof(string));
            dt.Columns.Add("CCI", typeof(string));
            dt.Columns.Add("Control Family", typeof(string));
            dt.Columns.Add("Control", typeof(string));
            dt.Columns.Add("AP", typeof(string));
            dt.Columns.Add("rev5AP", typeof(string));
            dt.Columns.Add("Reference", typeof(string));
            dt.Columns.Add("Source", typeof(string));
            dt.Columns.Add("STIGFilename", typeof(string));
            dt.Columns.Add("Legacy VulnID", typeof(string));
            dt.Columns.Add("Legacy RuleID", typeof(string));
            dt.Columns.Add("Filename", typeof(string));

            // Only rows that pass the grid's column filters after the rebind are grouped. An empty
            // or fully filtered grid gives an empty grouped table.
            UltraGridRow[] cklrows = ugAnalyze.Rows.GetFilteredInNonGroupByRows();

            var hostname = ugAnalyze.DisplayLayout.Bands[0].Columns["Hostname"];
            var hostip = ugAnalyze.DisplayLayout.Bands[0].Columns["HostIP"];
            var hostmac = ugAnalyze.DisplayLayout.Bands[0].Columns["HostMAC"];
            var hostfqdn = ugAnalyze.DisplayLayout.Bands[0].Columns["HostFQDN"];
            var website = ugAnalyze.DisplayLayout.Bands[0].Columns["Web Site or DB Instance"];
            var targetcomment = ugAnalyze.DisplayLayout.Bands[0].Columns["Target Comment"];
            var vulnid = ugAnalyze.DisplayLayout.Bands[0].Columns["VulnID"];
            var severity = ugAnalyze.DisplayLayout.Bands[0].Columns["Severity"];
            var ruleid = ugAnalyze.DisplayLayout.Bands[0].Columns["RuleID"];
            var stigid = ugAnalyze.DisplayLayout.Bands[0].Columns["STIGID"];
            var title = ugAnalyze.DisplayLayout.Bands[0].Columns["Title"];
            var discussion = ugAnalyze.DisplayLayout.Bands[0].Columns["Discussion"];
            var iacontrols = ugAnalyze.DisplayLayout.Bands[0].Columns["IA Controls"];
            var check = ugAnalyze.DisplayLayout.Bands[0].Columns["Check"];
            var fix = ugAnalyze.DisplayLayout.Bands[0].Columns["Fix"];
            var status = ugAnalyze.DisplayLayout.Bands[0].Columns["Status"];
            var findingdetails = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Details"];
            var findingcomments = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Comments"];
            var mitigation = ugAnalyze.DisplayLayout.Bands[0].Columns["Mitigation"];
            var cci = ugAnalyze.DisplayLayout.Bands[0].Columns["CCI"];
            var controlfam = ugAnalyze.DisplayLayout.Bands[0].Columns["Control Family"];
            var control = ugAnalyze.DisplayLayout.Bands[0].Columns["Control"];
            var ap = ugAnalyze.DisplayLayout.Bands[0].Columns["AP"];
            var rev5ap = ugAnalyze.DisplayLayout.Bands[0].Columns["rev5AP"];
            var reference = ugAnalyze.DisplayLayout.Bands[0].Columns["Reference"];
            var source = ugAnalyze.DisplayLayout.Bands[0].Columns["Source"];
            var stigfilename = ugAnalyze.DisplayLayout.Bands[0].Columns["STIGFilename"];
            var legacyvuln = ugAnalyze.DisplayLayout.Bands[0].Columns["Legacy VulnID"];
            var legacyrule = ugAnalyze.DisplayLayout.Bands[0].Columns["Legacy RuleID"];
            var filename = ugAnalyze.DisplayLayout.Bands[0].Columns["Filename"];

            // dt2 gets the same schema and holds the flattened input rows. dt stays empty until
            // the grouped rows are added.
            DataTable dt2 = dt.Copy();

            // Values are added by position, so their order must match the Columns.Add order above.
            // Hostname becomes host(site) when a site or instance is set, for example web01 with
            // db1 gives web01(db1).
            foreach (UltraGridRow cklrow in cklrows)
            {
                dt2.Rows.Add(
                   cklrow.GetCellValue(website).ToString() == "" ? cklrow.GetCellValue(hostname) : cklrow.GetCellValue(hostname) + "(" + cklrow.GetCellValue(website) + ")",
                   cklrow.GetCellValue(hostip),
                   cklrow.GetCellValue(hostmac),
                   cklrow.GetCellValue(hostfqdn),
                   cklrow.GetCellValue(targetcomment),
                   cklrow.GetCellValue(vulnid),
                   cklrow.GetCellValue(severity),
                   cklrow.GetCellValue(ruleid),
                   cklrow.GetCellValue(stigid),
                   cklrow.GetCellValue(title),
                   cklrow.GetCellValue(discussion),
                   cklrow.GetCellValue(iacontrols),
                   cklrow.GetCellValue(check),
                   cklrow.GetCellValue(fix),
                   cklrow.GetCellValue(status),
                   cklrow.GetCellValue(findingdetails),
                   cklrow.GetCellValue(findingcomments),
                   cklrow.GetCellValue(mitigation),
                   cklrow.GetCellValue(cci),
                   cklrow.GetCellValue(controlfam),
                   cklrow.GetCellValue(control),
                   cklrow.GetCellValue(ap),
                   cklrow.GetCellValue(rev5ap),
                   cklrow.GetCellValue(reference),
                   cklrow.GetCellValue(source),
                   cklrow.GetCellValue(stigfilename),
                   cklrow.GetCellValue(legacyvuln),
                   cklrow.GetCellValue(legacyrule),
                   cklrow.GetCellValue(filename));
            }

            // Rows are grouped on the (ruleid, stigfilename) pair so STIGs that share
            // a rule stay apart. Members carry Hostname for the Finding Details /
            // Comments prefixes.
            var groupedrows = dt2
                .AsEnumerable()
                .GroupBy(g => new { ruleid = g.Field<string>("RuleID")!, stigfilename = g.Field<string>("STIGFilename") })
                .Select(x => new
                {
                    hostname = string.Join(", ", x.Select(z => z.Field<string>("Hostname"))),
                    hostip = string.Join(", ", x.Select(z => z.Field<string>("HostIP")).Where(h => !string.IsNullOrEmpty(h))),
                    hostmac = string.Join(", ", x.Select(z => z.Field<string>("HostMAC")).Where(h => !string.IsNullOrEmpty(h))),
                    hostfqdn = string.Join(", ", x.Select(z => z.Field<string>("HostFQDN")).Where(h => !string.IsNullOrEmpty(h))),
                    targetcomment = string.Join(", ", x.Select(z => z.Field<string>("Target Comment")).Where(h => !string.IsNullOrEmpty(h))),
                    vulnid = x.Select(z => z.Field<string>("VulnID")).First(),
                    severity = x.Select(z => z.Field<string>("Severity")).First(),
                    ruleid = x.Key.ruleid,
                    stigid = x.Select(z => z.Field<string>("STIGID")).First(),
                    title = x.Select(z => z.Field<string>("Title")).First(),
                    discussion = x.Select(z => z.Field<string>("Discussion")).First(),
                    iacontrols = x.Select(z => z.Field<string>("IA Controls")).First(),
                    check = x.Select(z => z.Field<string>("Check")).First(),
                    fix = x.Select(z => z.Field<string>("Fix")).First(),
                    status = string.Join(", ", x.Select(z => z.Field<string>("Status")).Distinct().OrderBy(s => s)),
                    findingdetails = string.Join("; \r\n", x.GroupBy(h => h.Field<string>("Finding Details")).Select(r => string.Join(", ", r.Select(v => v.Field<string>("Hostname"))) + " - " + r.Key)),
                    findingcomments = string.Join("; \r\n", x.GroupBy(h => h.Field<string>("Finding Comments")).Select(r => string.Join(", ", r.Select(v => v.Field<string>("Hostname"))) + " - " + r.Key)),
                    mitigation = string.Join(", ", x.Select(z => z.Field<string>("Mitigation")).Distinct()),
                    cci = x.Select(z => z.Field<string>("CCI")).First(),
                    controlfam = x.Select(z => z.Field<string>("Control Family")).First(),
                    control = x.Select(z => z.Field<string>("Control")).First(),
                    ap = x.Select(z => z.Field<string>("AP")).First(),
                    rev5ap = x.Select(z => z.Field<string>("rev5AP")).First(),
                    reference = x.Select(z => z.Field<string>("Reference")).First(),
                    source = string.Join(", ", x.Select(z => z.Field<string>("Source")).Distinct()),
                    stigfilename = x.Key.stigfilename,
                    legacyvuln = string.Join(", ", x.Select(z => z.Field<string>("Legacy VulnID")).Distinct()),
                    legacyrule = string.Join(", ", x.Select(z => z.Field<string>("Legacy RuleID")).Distinct()),
                    filename = string.Join(", ", x.Select(z => z.Field<string>("Filename")))
                })
                .ToList();

            // One output row per (RuleID, STIGFilename) group, again by position. Hostname and
            // Filename keep every member. IP, MAC, FQDN and comment lists drop empties, and rule
            // text fields take the first member. Status, Mitigation, Source and legacy IDs are
            // distinct lists, and Status is also sorted. Finding Details groups hosts by identical
            // text: A and B with Not a finding and C with Open give "A, B - Not a finding;", a
            // line break, then "C - Open".
            foreach (var item in groupedrows)
            {
                dt.Rows.Add(
                    item.hostname,
                    item.hostip,
                    item.hostmac,
                    item.hostfqdn,
                    item.targetcomment,
                    item.vulnid,
                    item.severity,
                    item.ruleid,
                    item.stigid,
                    item.title,
                    item.discussion,
                    item.iacontrols,
                    item.check,
                    item.fix,
                    item.status,
                    item.findingdetails,
                    item.findingcomments,
                    item.mitigation,
                    item.cci,
                    item.controlfam,
                    item.control,
                    item.ap,
                    item.rev5ap,
                    item.reference,
                    item.source,
                    item.stigfilename,
                    item.legacyvuln,
                    item.legacyrule,
                    item.filename);
            }
            // A copy becomes dtAnalyze, so later filtering and the POA&M column never alter dt.
            dtAnalyze = dt.Copy();
        }

        /// <summary>
        /// Group the grid by CCI
        /// </summary>
        private void loadCKLbyControl()
        {
            // Per-CCI output schema. The six control columns, CCI through Reference, are filled
            // from the mapping table. There is no Mitigation column, and ubtnFindReplace_Click
            // allows for that.
            DataTable dt = new();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("HostIP", typeof(string));
            dt.Columns.Add("HostMAC", typeof(string));
            dt.Columns.Add("HostFQDN", typeof(string));
            dt.Columns.Add("Web Site or DB Instance", typeof(string));
            dt.Columns.Add("Target Comment", typeof(string));
            dt.Columns.Add("VulnID", typeof(string));
            dt.Columns.Add("Severity", typeof(string));
            dt.Columns.Add("RuleID", typeof(string));
            dt.Columns.Add("STIGID", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Discussion", typeof(string));
            dt.Columns.Add("IA Controls", typeof(string));
            dt.Columns.Add("Check", typeof(string));
            dt.Columns.Add("Fix", typeof(string));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("Finding Details", typeof(string));
            dt.Columns.Add("Finding Comments", typeof(string));
            dt.Columns.Add("CCI", typeof(string));
            dt.Columns.Add("Control Family", typeof(string));
            dt.Columns.Add("Control", typeof(string));
            dt.Columns.Add("AP", typeof(string));
            dt.Columns.Add("rev5AP", typeof(string));
            dt.Columns.Add("Reference", typeof(string));
            dt.Columns.Add("Source", typeof(string));
            dt.Columns.Add("STIGFilename", typeof(string));
            dt.Columns.Add("Legacy VulnID", typeof(string));
            dt.Columns.Add("Legacy RuleID", typeof(string));
            dt.Columns.Add("Filename", typeof(string));

            // Indexes the rule-to-CCI mapping by its ruleid column, with a null ruleid keyed as
            // empty. Keys are exact, so CKL RuleIDs are looked up without ExtractRuleID trimming,
            // and a missing key returns an empty sequence instead of throwing.
            var controlLookup = tablesControls._dtCCIRuleIDs
                .AsEnumerable()
                .ToLookup(r => r.Field<string>("ruleid") ?? string.Empty);

            // Suspends notifications, index upkeep and constraint checks during the bulk add.
            // EndLoadData at the end turns them back on.
            dt.BeginLoadData();

            // Expansion starts from the rows the grid currently shows, as they pass its column
            // filters. It falls back to the whole of tablesCKL._dtCKL when the grid is empty or no
            // row passes the filters.
            // The raw CKL table is bound first, so the rows and band columns read below come from
            // the unexpanded source and not from the grid's previous view.
            ugAnalyze.DataSource = tablesCKL._dtCKL;
            UltraGridRow[]? cklrows = ugAnalyze.Rows.Count > 0 ? ugAnalyze.Rows.GetFilteredInNonGroupByRows() : null;

            if (cklrows != null && cklrows.Length != 0)
            {
                // Column handles are resolved once, outside the row loop. Mitigation is not read,
                // since the output has no such column.
                var bandColumns = ugAnalyze.DisplayLayout.Bands[0];
                var hostname = bandColumns.Columns["Hostname"];
                var hostip = bandColumns.Columns["HostIP"];
                var hostmac = bandColumns.Columns["HostMAC"];
                var hostfqdn = bandColumns.Columns["HostFQDN"];
                var website = bandColumns.Columns["Web Site or DB Instance"];
                var targetcomment = bandColumns.Columns["Target Comment"];
                var vulnid = bandColumns.Columns["VulnID"];
                var severity = bandColumns.Columns["Severity"];
                var ruleid = bandColumns.Columns["RuleID"];
                var stigid = bandColumns.Columns["STIGID"];
                var title = bandColumns.Columns["Title"];
                var discussion = bandColumns.Columns["Discussion"];
                var iacontrols = bandColumns.Columns["IA Controls"];
                var check = bandColumns.Columns["Check"];
                var fix = bandColumns.Columns["Fix"];
                var status = bandColumns.Columns["Status"];
                var findingdetails = bandColumns.Columns["Finding Details"];
                var findingcomments = bandColumns.Columns["Finding Comments"];
                var source = bandColumns.Columns["Source"];
                var stigfilename = bandColumns.Columns["STIGFilename"];
                var legacyvuln = bandColumns.Columns["Legacy VulnID"];
                var legacyrule = bandColumns.Columns["Legacy RuleID"];
                var filename = bandColumns.Columns["Filename"];

                foreach (UltraGridRow cklrow in cklrows)
                {
                    // Each source row's values are read once and reused for every CCI row it
                    // expands into.
                    object hostnameValue = cklrow.GetCellValue(hostname);
                    object hostipValue = cklrow.GetCellValue(hostip);
                    object hostmacValue = cklrow.GetCellValue(hostmac);
                    object hostfqdnValue = cklrow.GetCellValue(hostfqdn);
                    object websiteValue = cklrow.GetCellValue(website);
                    object targetcommentValue = cklrow.GetCellValue(targetcomment);
                    object vulnidValue = cklrow.GetCellValue(vulnid);
                    object severityValue = cklrow.GetCellValue(severity);
                    // RuleID is converted to a string, with null as empty, because it serves as
                    // the lookup key.
                    string ruleidValue = cklrow.GetCellValue(ruleid)?.ToString() ?? string.Empty;
                    object stigidValue = cklrow.GetCellValue(stigid);
                    object titleValue = cklrow.GetCellValue(title);
                    object discussionValue = cklrow.GetCellValue(discussion);
                    object iacontrolsValue = cklrow.GetCellValue(iacontrols);
                    object checkValue = cklrow.GetCellValue(check);
                    object fixValue = cklrow.GetCellValue(fix);
                    object statusValue = cklrow.GetCellValue(status);
                    object findingdetailsValue = cklrow.GetCellValue(findingdetails);
                    object findingcommentsValue = cklrow.GetCellValue(findingcomments);
                    object sourceValue = cklrow.GetCellValue(source);
                    object stigfilenameValue = cklrow.GetCellValue(stigfilename);
                    object legacyvulnValue = cklrow.GetCellValue(legacyvuln);
                    object legacyruleValue = cklrow.GetCellValue(legacyrule);
                    object filenameValue = cklrow.GetCellValue(filename);
                    var relatedRules = controlLookup[ruleidValue];

                    // A rule with no mapped CCI still appears once, with the six control columns
                    // empty, so no CKL row drops out of the view.
                    if (!relatedRules.Any())
                    {
                        dt.Rows.Add(
                            hostnameValue,
                            hostipValue,
                            hostmacValue,
                            hostfqdnValue,
                            websiteValue,
                            targetcommentValue,
                            vulnidValue,
                            severityValue,
                            ruleidValue,
                            stigidValue,
                            titleValue,
                            discussionValue,
                            iacontrolsValue,
                            checkValue,
                            fixValue,
                            statusValue,
                            findingdetailsValue,
                            findingcommentsValue,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            sourceValue,
                            stigfilenameValue,
                            legacyvulnValue,
                            legacyruleValue,
                            filenameValue);
                        continue;
                    }
                    // One output row per mapped CCI. A rule mapped to three CCIs yields three rows
                    // that differ only in CCI, Control Family, Control, AP, rev5AP and Reference.
                    // Columns missing from the mapping table come out empty.
                    foreach (var ctrl in relatedRules)
                    {
                        dt.Rows.Add(
                            hostnameValue,
                            hostipValue,
                            hostmacValue,
                            hostfqdnValue,
                            websiteValue,
                            targetcommentValue,
                            vulnidValue,
                            severityValue,
                            ruleidValue,
                            stigidValue,
                            titleValue,
                            discussionValue,
                            iacontrolsValue,
                            checkValue,
                            fixValue,
                            statusValue,
                            findingdetailsValue,
                            findingcommentsValue,
                            ctrl.Field<string>("cci") ?? "",
                            ctrl.Table.Columns.Contains("family") ? ctrl.Field<string>("family") ?? "" : "",
                            ctrl.Table.Columns.Contains("control") ? ctrl.Field<string>("control") ?? "" : "",
                            ctrl.Table.Columns.Contains("ap") ? ctrl.Field<string>("ap") ?? "" : "",
                            ctrl.Table.Columns.Contains("rev5ap") ? ctrl.Field<string>("rev5ap") ?? "" : "",
                            ctrl.Table.Columns.Contains("reference") ? ctrl.Field<string>("reference") ?? "" : "",
                            sourceValue,
                            stigfilenameValue,
                            legacyvulnValue,
                            legacyruleValue,
                            filenameValue);
                    }
                }
            }
            else
            {
                // Same expansion as above, read directly from the DataRows of the whole CKL table.
                foreach (DataRow cklrow in tablesCKL._dtCKL.Rows)
                {
                    var cklruleId = cklrow.Field<string>("RuleID") ?? string.Empty;
                    var relatedRules = controlLookup[cklruleId];
                    if (!relatedRules.Any())
                    {
                        dt.Rows.Add(
                            cklrow.Field<string>("Hostname"),
                            cklrow.Field<string>("HostIP"),
                            cklrow.Field<string>("HostMAC"),
                            cklrow.Field<string>("HostFQDN"),
                            cklrow.Field<string>("Web Site or DB Instance"),
                            cklrow.Field<string>("Target Comment"),
                            cklrow.Field<string>("VulnID"),
                            cklrow.Field<string>("Severity"),
                            cklrow.Field<string>("RuleID"),
                            cklrow.Field<string>("STIGID"),
                            cklrow.Field<string>("Title"),
                            cklrow.Field<string>("Discussion"),
                            cklrow.Field<string>("IA Controls"),
                            cklrow.Field<string>("Check"),
                            cklrow.Field<string>("Fix"),
                            cklrow.Field<string>("Status"),
                            cklrow.Field<string>("Finding Details"),
                            cklrow.Field<string>("Finding Comments"),
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            cklrow.Field<string>("Source"),
                            cklrow.Field<string>("STIGFilename"),
                            cklrow.Field<string>("Legacy VulnID"),
                            cklrow.Field<string>("Legacy RuleID"),
                            cklrow.Field<string>("Filename"));
                        continue;
                    }
                    foreach (var ctrl in relatedRules)
                    {
                        dt.Rows.Add(
                            cklrow.Field<string>("Hostname"),
                            cklrow.Field<string>("HostIP"),
                            cklrow.Field<string>("HostMAC"),
                            cklrow.Field<string>("HostFQDN"),
                            cklrow.Field<string>("Web Site or DB Instance"),
                            cklrow.Field<string>("Target Comment"),
                            cklrow.Field<string>("VulnID"),
                            cklrow.Field<string>("Severity"),
                            cklrow.Field<string>("RuleID"),
                            cklrow.Field<string>("STIGID"),
                            cklrow.Field<string>("Title"),
                            cklrow.Field<string>("Discussion"),
                            cklrow.Field<string>("IA Controls"),
                            cklrow.Field<string>("Check"),
                            cklrow.Field<string>("Fix"),
                            cklrow.Field<string>("Status"),
                            cklrow.Field<string>("Finding Details"),
                            cklrow.Field<string>("Finding Comments"),
                            ctrl.Field<string>("cci") ?? "",
                            ctrl.Table.Columns.Contains("family") ? ctrl.Field<string>("family") ?? "" : "",
                            ctrl.Table.Columns.Contains("control") ? ctrl.Field<string>("control") ?? "" : "",
                            ctrl.Table.Columns.Contains("ap") ? ctrl.Field<string>("ap") ?? "" : "",
                            ctrl.Table.Columns.Contains("rev5ap") ? ctrl.Field<string>("rev5ap") ?? "" : "",
                            ctrl.Table.Columns.Contains("reference") ? ctrl.Field<string>("reference") ?? "" : "",
                            cklrow.Field<string>("Source"),
                            cklrow.Field<string>("STIGFilename"),
                            cklrow.Field<string>("Legacy VulnID"),
                            cklrow.Field<string>("Legacy RuleID"),
                            cklrow.Field<string>("Filename"));
                    }
                }
            }
            dt.EndLoadData();
            // A copy becomes dtAnalyze, so later changes to the bound table leave dt untouched.
            dtAnalyze = dt.Copy();
        }

        /// <summary>
        /// Handles the BeforeCellActivate event of the analyze grid.
        /// Enables selection and copies cell text to clipboard.
        /// </summary>
        /// <param name="sender">The ultragrid instance triggering the event.</param>
        /// <param name="e">The event arguments containing cell details.</param>
        private void ugAnalyze_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // ActivateOnly lets a cell be activated and its text selected but not edited, so the
            // grid stays read-only even though CellClickAction is EditAndSelectText.
            e.Cell.Activation = Activation.ActivateOnly;

            // Clipboard.SetText throws on an empty string, so an empty cell leaves the clipboard
            // untouched.
            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }
        }

        /// <summary>
        /// Handles the AfterColPosChanged event of the analyze grid.
        /// Saves the updated column position layout to XML for persistence.
        /// </summary>
        /// <param name="sender">The ultragrid instance triggering the event.</param>
        /// <param name="e">The event arguments for the column position change.</param>
        private void ugAnalyze_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Save Grid Layout to XML
            Style style = new();
            // A column move is saved at once under the control's Name, the same key the other
            // layout saves use.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Handles the AfterSortChange event of the analyze grid.
        /// Saves the updated sort order layout to XML for persistence.
        /// </summary>
        /// <param name="sender">The ultragrid instance triggering the event.</param>
        /// <param name="e">The event arguments for the sort change.</param>
        private void ugAnalyze_AfterSortChange(object sender, BandEventArgs e)
        {
            // Save Grid Layout to XML
            Style style = new();
            // A sort change is saved the same way, so the sort survives the next layout load.
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Handles the AfterRowFilterChanged event of the analyze grid.
        /// Saves the grid filter change to XML and updates the filter icon visibility.
        /// </summary>
        /// <param name="sender">The ultragrid instance triggering the event.</param>
        /// <param name="e">The event arguments for the row filter change.</param>
        private async void ugAnalyze_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Save Grid Layout to XML
            Style style = new();
            // The filter change is saved first, then the icon and row-count prompt are recomputed
            // from the grid's filter state.
            style.SaveGridAsXML(sender, Name);

            pbFilter.Visible = Style.filterState(ugAnalyze);

            await Style.setGridPromptTotal(ugAnalyze);
        }

        /// <summary>
        /// Handles the InitializeLayout event of the analyze grid.
        /// Applies grid styling and sets filter icon visibility.
        /// </summary>
        /// <param name="sender">The ultragrid instance being initialized.</param>
        /// <param name="e">The event arguments for initializing the layout.</param>
        private void ugAnalyze_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            // Layout key for the view being bound. Result returns at once because GetGridName
            // completes without awaiting.
            string gridname = GetGridName().Result;

            Style style = new();
            // Each of the three views is initialized under its own key.
            style.gridIntializeLayout(grid, gridname);

            // The icon is refreshed after layout setup, which may have brought column filters with
            // it.
            pbFilter.Visible = Style.filterState(ugAnalyze);
        }

        /// <summary>
        /// Handles the Click event on the Find and Replace button.
        /// Collects visible grid rows, opens find & replace dialog, and updates grid on close.
        /// </summary>
        private async void ubtnFindReplace_Click(object? sender, EventArgs e)
        {
            // The find and replace table carries the three editable text columns plus RuleID and
            // Filename of each row.
            DataTable dt = new();
            dt.Columns.Add("Finding Details", typeof(string));
            dt.Columns.Add("Finding Comments", typeof(string));
            dt.Columns.Add("Mitigation", typeof(string));
            dt.Columns.Add("RuleID", typeof(string));
            dt.Columns.Add("Filename", typeof(string));

            // Only rows that pass the grid filters are collected, so the dialog works on what the
            // user sees.
            UltraGridRow[] rows = ugAnalyze.Rows.GetFilteredInNonGroupByRows();
            var findingdetails = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Details"];
            var findingcomments = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Comments"];
            // The per-CCI table has no Mitigation column. When it is missing, that column is
            // filled with nulls.
            var mitigation = ugAnalyze.DisplayLayout.Bands[0].Columns.Exists("Mitigation") ? ugAnalyze.DisplayLayout.Bands[0].Columns["Mitigation"] : null;
            var ruleid = ugAnalyze.DisplayLayout.Bands[0].Columns["RuleID"];
            var filename = ugAnalyze.DisplayLayout.Bands[0].Columns["Filename"];

            foreach (UltraGridRow row in rows)
            {
                dt.Rows.Add(
                    row.GetCellValue(findingdetails),
                    row.GetCellValue(findingcomments),
                    mitigation != null ? row.GetCellValue(mitigation) : null,
                    row.GetCellValue(ruleid),
                    row.GetCellValue(filename));
            }

            dt.PrimaryKey = new DataColumn[] { dt.Columns["pkey"] };

            PopupFindReplace popup = new PopupFindReplace(dt);
            // Modal, so the reload below runs after the dialog closes and rebuilds the grid from
            // the tables as the dialog left them.
            popup.ShowDialog();

            await chooseData();
        }

        /// <summary>
        /// Handles the Click event on the Reset button.
        /// Resets grid layout to default, and reloads analyze data.
        /// </summary>
        private async void ubtnReset_Click(object? sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Style style = new();
            // resetGrid puts the layout back to its default before the reload rebinds the data.
            await style.resetGrid(ugAnalyze, Name);

            await chooseData();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event for the "Save View" button.
        /// Opens a SaveFileDialog to save grid layout with chosen filename.
        /// Writes an auxiliary file storing checkbox states.
        /// Tracks saved file in user settings for future quick access.
        /// </summary>
        private void ubtnSaveView_Click(object? sender, EventArgs e)
        {
            SaveFileDialog dialog = new()
            {
                Filter = "XML files (*.xml)|*.xml",
                Title = "Save Current Grid Layout"
            };

            // A cancelled dialog leaves FileName empty, so the empty check below also serves as
            // the cancel check.
            dialog.ShowDialog();

            if (dialog.FileName != "")
            {
                // The layout is written first. The checkbox states are written next, keyed by the
                // same file name, and LoadView reads them back through UltraGridViewStateReader.
                ugAnalyze.DisplayLayout.SaveAsXml(dialog.FileName);

                // Save checkbox states separately
                UltraGridViewStateWriter.AnalyzeViewWriteCheckBoxState(dialog.FileName, chkboxGroup.Checked, chkboxByControl.Checked);

                // Adds the path to the recent-views list that the ViewPrevious button reads.
                PreviousItemsHandler access = new PreviousItemsHandler("ucAnalyzeViewPreviousFiles");
                access.SavePreviousFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Handles the EditorButtonClick event of the load view editor.
        /// Supports clearing the loaded view, opening load dialog,
        /// or viewing previous files from settings.
        /// </summary>
        private async void ufteLoadView_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Any exception from the three actions, such as a file whose XML is not a grid layout,
            // ends in the same error message.
            try
            {
                if (e.Button.Key == "Clear")
                {
                    Style style = new();
                    // Clear resets the layout to its default, empties the shown path and reloads.
                    // The checkbox states are kept.
                    await style.resetGrid(ugAnalyze, Name);
                    ufteLoadView.Text = "";
                    await chooseData();
                }

                if (e.Button.Key == "Browse")
                {
                    string? filepath = await LoadViewFileDialog();
                    if (filepath != null)
                    {
                        await LoadView(filepath);
                    }
                }

                if (e.Button.Key == "ViewPrevious")
                {
                    var getsetting = Settings.Default.ucAnalyzeViewPreviousFiles;
                    // No recent views are recorded, so there is nothing to show.
                    if (getsetting == null || getsetting.Count == 0) { return; }

                    // asynchronous context menu click action to load the view
                    ContextMenuPreviousItem contextmenu = new(getsetting, async (xmlFile) =>
                      {
                          // Picking an entry loads that view exactly as Browse would.
                          await LoadView(xmlFile);
                      });

                    await contextmenu.ShowMenu(ufteLoadView);
                }
            }
            catch
            {
                MessageBox.Show("The selected file is not a valid grid layout preset.",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a file dialog to select a grid layout XML file.
        /// </summary>
        /// <returns>The selected file path, or null if cancelled.</returns>
        private async Task<string?> LoadViewFileDialog()
        {
            // Returns null when the dialog is cancelled. The method never awaits, so its task is
            // complete when returned.
            OpenFileDialog dialog = new()
            {
                Title = "Load Grid Layout Preset",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        /// <summary>
        /// Loads grid layout from an XML file, restoring columns, sorts, filters, and checkbox states.
        /// Updates settings to track recently used views and displays the filename.
        /// </summary>
        private async Task LoadView(string filepath)
        {
            // Load saved checkbox states
            var (groupChecked, byControlChecked) = UltraGridViewStateReader.ReadCheckBoxState(
                filepath,
                false, // fallback Group checkbox state
                false  // fallback By Control checkbox state
            );

            // Setting the checkboxes runs their handlers, which keep the options exclusive and may
            // reload. chooseData then makes sure the table for the restored view is bound before
            // the layout is applied.
            chkboxGroup.Checked = groupChecked;
            chkboxByControl.Checked = byControlChecked;

            await chooseData();

            // Now load the grid layout
            ugAnalyze.DisplayLayout.LoadFromXml(filepath);
            // LoadFromXml runs after the rebind, so the layout and its filters land on the columns
            // of the restored view. The icon is then refreshed from the loaded filters.
            pbFilter.Visible = Style.filterState(ugAnalyze);

            PreviousItemsHandler access = new PreviousItemsHandler("ucAnalyzeViewPreviousFiles");
            access.SavePreviousFile(filepath);

            ufteLoadView.Text = filepath;

            // The HostIP comparer is set after the layout load, on the column as it stands after
            // LoadFromXml.
            ugAnalyze.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");

            Style style = new Style();
            // The styling preset is applied last so it sits on top of the loaded layout.
            await style.applyPreset(ugAnalyze);

            await Style.setGridPromptTotal(ugAnalyze);
        }

        /// <summary>
        /// Displays help popup related to grouping by rule ID when help button is clicked.
        /// </summary>
        private void ubtnHelpGroupRuleID_Click(object? sender, EventArgs e)
        {
            // Shows the help entry for the Group By RuleID option beside the clicked button.
            classPopupHelp.popupHelp("21-002").Show((sender as UltraButton)!, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Displays help popup related to showing data by CCI when help button is clicked.
        /// </summary>
        private void ubtnHelpShowbyCCI_Click(object? sender, EventArgs e)
        {
            // Shows the help entry for the Show By CCI option beside the clicked button.
            classPopupHelp.popupHelp("21-003").Show((sender as UltraButton)!, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Displays help popup related to saving the grid layout when help button is clicked.
        /// </summary>
        private void ubtnHelpSaveView_Click(object? sender, EventArgs e)
        {
            // Shows the help entry for saving a view beside the clicked button.
            classPopupHelp.popupHelp("21-004").Show((sender as UltraButton)!, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Displays help popup related to loading a saved grid layout when help button is clicked.
        /// </summary>
        private void ubtnHelpLoadView_Click(object? sender, EventArgs e)
        {
            classPopupHelp.popupHelp("21-005").Show((sender as UltraButton)!, PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Event handler for the Validated event of the filter textbox.
        /// Saves the current filter text to previous searches.
        /// </summary>
        private void ufteFilter_Validated(object sender, EventArgs e)
        {
            // Validated fires when focus leaves the editor, so each finished search is recorded
            // once rather than on every keystroke.
            previousSearches(ufteFilter.Text);
        }

        /// <summary>
        /// Saves a new search string to the list of previous searches in settings.
        /// Keeps a maximum of 8 previous searches and limits each to 100 characters.
        /// </summary>
        /// <param name="newSearch">The new search string to save.</param>
        private void previousSearches(string newSearch)
        {
            // Empty text is never stored.
            if (string.IsNullOrEmpty(newSearch)) { return; }

            // Longer searches are cut to their first 100 characters, so a truncated copy is what
            // gets stored and matched for duplicates.
            if (newSearch.Length > 100)
            {
                newSearch = newSearch.Substring(0, 100);
            }

            // A null setting starts a new collection.
            StringCollection setting = Settings.Default.ucAnalyzePreviousSearch ?? new StringCollection();

            // An existing entry is moved to the front rather than duplicated, so the count stays
            // the same.
            if (setting.Contains(newSearch))
            {
                setting.Remove(newSearch);
            }

            setting.Insert(0, newSearch);

            // Keeps at most eight entries. Adding a ninth new search drops the oldest, which is
            // the last in the list.
            while (setting.Count > 8)
            {
                setting.RemoveAt(setting.Count - 1);
            }

            Settings.Default.ucAnalyzePreviousSearch = setting;
            // Saved at once, so the list is available to the ViewPrevious menu straight away.
            Settings.Default.Save();
        }

        #endregion

        /// <summary>
        /// Tour targets. The checkbox handlers reload the grid when the state
        /// actually changes, so the actions only flip the checkboxes.
        /// </summary>
        private void RegisterTourActions()
        {
            // Actions are registered on the shared TourService instance under these string keys.
            var reg = TourService.Instance;

            reg.RegisterAction("analyze.groupByRule", async _ =>
            {
                await SetTourViewAsync(group: true, byControl: false);
            });
            reg.RegisterAction("analyze.byCci", async _ =>
            {
                await SetTourViewAsync(group: false, byControl: true);
            });
            reg.RegisterAction("analyze.allRows", async _ =>
            {
                await SetTourViewAsync(group: false, byControl: false);
            });
            // The tour passes the filter text as the argument. Empty text restores the
            // placeholder.
            reg.RegisterAction("analyze.filter", async arg =>
            {
                await SetTourFilterAsync(arg);
            });

            // Puts the reviewer's view back when the tour ends.
            reg.RegisterCleanup(RestoreAfterTourAsync, priority: 20);
        }

        private void RememberTourState()
        {
            // Only the first tour change captures state, so later steps do not overwrite the
            // reviewer's original view with a tour view.
            if (tourTouched) return;
            tourTouched = true;
            tourSavedGroup = chkboxGroup.Checked;
            tourSavedByControl = chkboxByControl.Checked;
            tourSavedFilter = ufteFilter.Text;
        }

        private async Task SetTourViewAsync(bool group, bool byControl)
        {
            RememberTourState();
            if (group)
            {
                chkboxGroup.Checked = true;      // group handler clears byControl and reloads
            }
            else if (byControl)
            {
                chkboxByControl.Checked = true;  // byControl handler clears group and reloads
            }
            else
            {
                // Unchecking Group while By CCI is clear makes the Group handler reload the plain
                // view, and unchecking By CCI does the same from its side. If both were already
                // clear, nothing changes and no reload happens.
                chkboxGroup.Checked = false;
                chkboxByControl.Checked = false; // plain grid handles the reload
            }
            // Give the grid a moment to repaint before the tour moves on.
            await Task.Delay(400);
        }

        private async Task SetTourFilterAsync(string text)
        {
            RememberTourState();
            if (string.IsNullOrEmpty(text))
            {
                // Empty restores the placeholder.
                ufteFilter.Text = TourFilterPlaceholder;
                // Setting the placeholder raises TextChanged, and chooseData treats it as no
                // filter, so every row comes back.
                ufteFilter.Appearance.ForeColor = Color.Gray;
            }
            else
            {
                // Lift the grey prompt look before setting the search text.
                Style style = new Style();
                await style.styleUltraFormattedTextEditor(ufteFilter);
                ufteFilter.Text = text;
            }
            // Same pause as SetTourViewAsync before the tour moves on.
            await Task.Delay(400);
        }

        private async Task RestoreAfterTourAsync()
        {
            // With no tour change there is nothing to restore, and the reviewer's current view is
            // left alone.
            if (!tourTouched) return;
            // Cleared before restoring so the next tour captures the state afresh.
            tourTouched = false;

            // The saved pair came from a state the handlers kept exclusive. Setting it runs those
            // handlers, which may reload.
            chkboxGroup.Checked = tourSavedGroup;
            chkboxByControl.Checked = tourSavedByControl;

            // An empty saved filter restores the placeholder rather than an empty box, matching
            // the look loadEvents sets up.
            var restored = string.IsNullOrEmpty(tourSavedFilter)
                ? TourFilterPlaceholder
                : tourSavedFilter;
            ufteFilter.Text = restored;
            // The placeholder gets the gray look again. Real search text keeps the editor's
            // current style.
            if (restored == TourFilterPlaceholder)
            {
                ufteFilter.Appearance.ForeColor = Color.Gray;
            }

            // When not visible, the next VisibleChanged reload picks it up.
            if (Visible) await chooseData();
        }
    }
}
