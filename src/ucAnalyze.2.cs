/*
 * Shows checklist findings in an Infragistics grid in one of three shapes picked by two
 * checkboxes: per-host rows copied from tablesCKL._dtCKL, rows collapsed by RuleID and
 * STIGFilename, or per-host rows repeated once for each CCI linked to the rule in
 * tablesControls._dtCCIRuleIDs. chooseData is the central path. It remembers the active row,
 * rebuilds dtAnalyze for the current shape, adds an "In POA&M" column from tablesPOAM._dtpoam for
 * the per-host and grouped shapes, rebinds the grid, reapplies the text filter, refreshes the row
 * total and reselects the remembered row. The checkboxes, the filter box, the buttons and becoming
 * visible all lead into it. Layout changes are saved as XML through Style, saved view files also
 * record the checkbox states, and tour actions change the view after taking a one-time snapshot
 * that a tour cleanup puts back.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.FormattedLinkLabel;
using static ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Grid_Functions;
using ZentaTia.FileActions;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia;
using Infragistics.Documents.Excel;
using ZentaTia.DataTables;
using System.Data;

namespace ZentaTia
{
    public partial class ucAnalyze : BaseUserControl
    {
        /// <summary>
        /// Grey placeholder for the filter box. chooseData, filterGrid and ufteFilter_Enter treat
        /// this exact text the same as an empty box, so editing the string also changes what counts
        /// as "no filter".
        /// </summary>
        private const string TourFilterPlaceholder = "Type here to filter results ...";

        /// <summary>
        /// Set by RememberTourState on the first tour action and cleared by RestoreAfterTourAsync.
        /// While it is true, the three fields below hold the checkbox and filter state from before
        /// the tour, and later tour steps do not overwrite them.
        /// </summary>
        private bool tourTouched;
        private bool tourSavedGroup;
        private bool tourSavedByControl;
        private string tourSavedFilter;

        /// <summary>
        /// The table bound to the grid. chooseData replaces it on every refresh, and filterGrid
        /// sets a RowFilter on its DefaultView, so a filter never outlives one rebuild.
        /// </summary>
        DataTable dtAnalyze = new DataTable();
        /// <summary>
        /// Created in loadEvents with the grid and kept for the lifetime of the control.
        /// </summary>
        UltraGridClipboardHelper gridClipboardHelper;

        public ucAnalyze()
        {
            InitializeComponent();
        }

        /// <summary>
        /// loadEvents contains no await, so it runs to completion synchronously before SetColors is
        /// even called. WhenAll then only waits for the awaited styling calls inside SetColors.
        /// </summary>
        private async void ucAnalyze_Load(object sender, EventArgs e)
        {
            var eventsTask = loadEvents();
            var colorsTask = SetColors();

            await Task.WhenAll(eventsTask, colorsTask);
        }

        private async Task loadEvents()
        {

            // A style change made in the options screen repaints this control by running SetColors
            // again. The lambda keeps this control referenced from the ucOptions.stylechange
            // event.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            // Starts the filter box in its placeholder state. The grey is undone when
            // styleUltraFormattedTextEditor restyles the box, in ufteFilter_Enter or in
            // SetTourFilterAsync.
            ufteFilter.Appearance.ForeColor = Color.Gray;
            ufteFilter.Text = TourFilterPlaceholder;

            // The filter icon reflects whatever column filters the grid already carries at load.
            pbFilter.Visible = Style.filterState(ugAnalyze);

            // Kept in the gridClipboardHelper field declared above.
            gridClipboardHelper = new UltraGridClipboardHelper(ugAnalyze);

            // Registers the tour actions here so they exist once the control has loaded.
            RegisterTourActions();
        }


        /// <summary>
        /// Every time the control becomes visible, the grid is rebuilt so it shows changes made to
        /// the shared tables while it was hidden. Becoming hidden does nothing.
        /// </summary>
        private async void ucAnalyze_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                await chooseData();

                Style style = new Style();
                // Runs after chooseData so the column-chooser button reflects the columns of the
                // table that was just bound.
                style.columnsHidden(ugAnalyze, ubtnColumnChoose);
            }
        }

        /// <summary>
        /// Gives both checkboxes the FontAllOther family and size in bold with the sub-tab text
        /// colour, then hands labels, the grid, both text editors and the buttons to the matching
        /// Style helpers in turn.
        /// </summary>
        private async Task SetColors()
        {
            float size = ZentaTia.Properties.Settings.Default.FontAllOther.Size;
            Font x = ZentaTia.Properties.Settings.Default.FontAllOther;

            // A new bold Font is built from the setting's name and size rather than reusing the
            // setting's own style.
            chkboxByControl.Font = new Font(x.Name, size, FontStyle.Bold);
            chkboxByControl.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            chkboxGroup.Font = new Font(x.Name, size, FontStyle.Bold);
            chkboxGroup.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            Style style = new Style();

            await style.styleLabel(ulblFilter);
            await style.styleLabel(ulblLoadView);

            await style.applyPreset(ugAnalyze);
            await style.styleUltraFormattedTextEditor(ufteFilter);


            await style.styleButton(ubtnSaveView);
            await style.styleButton(ubtnFindReplace);
            await style.styleUltraFormattedTextEditor(ufteLoadView);

            // The four icon buttons above the grid share the grid-button styling.
            var buttons = new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var button in buttons)
            {
                await style.styleButtonGrid(button);
            }

            // The three "i" help buttons get their colours directly from settings instead of going
            // through a Style helper.
            var helpbuttons = new[] { ubtnHelpGroupRuleID, ubtnHelpSaveView, ubtnHelpShowbyCCI };

            foreach (var helpbutton in helpbuttons)
            {
                helpbutton.ForeColor = Properties.Settings.Default.ColorTextTab;
                helpbutton.BackColor = Properties.Settings.Default.ColorBackground;
            }

        }

        /// <summary>
        /// Runs in a fixed order: capture the active row, rebuild dtAnalyze for the checked mode,
        /// bind it, filter it, update the prompt total, then reselect the row. Rebinding discards
        /// the grid's rows, so the RuleID and Hostname texts are read first and used afterwards to
        /// find the equivalent row.
        /// </summary>
        public async Task chooseData()
        {

            // Saving the active row before changes
            string activeRowRuleID = null;
            // Stays null when the current table has no Hostname column or no row is active.
            string activeRowHostname = null;
            if (ugAnalyze.ActiveRow != null && ugAnalyze.ActiveRow.Cells != null && ugAnalyze.ActiveRow.Cells.Exists("RuleID"))
            {
                activeRowRuleID = ugAnalyze.ActiveRow.Cells["RuleID"].Text;
            }
            if (ugAnalyze.ActiveRow != null && ugAnalyze.ActiveRow.Cells != null && ugAnalyze.ActiveRow.Cells.Exists("Hostname"))
            {
                activeRowHostname = ugAnalyze.ActiveRow.Cells["Hostname"].Text;
            }


            // The checkbox handlers uncheck the other box when one is checked, so normally only
            // one of the three branches runs. If both were checked, the by-CCI table would be
            // built first and then replaced by the grouped one.
            if (chkboxByControl.CheckState == CheckState.Checked)
            {
                loadCKLbyControl();
            }

            if ((chkboxByControl.CheckState == CheckState.Unchecked) && (chkboxGroup.CheckState == CheckState.Unchecked))
            {
                // Copying keeps the added "In POA&M" column and the later RowFilter off the shared
                // _dtCKL table.
                dtAnalyze = tablesCKL._dtCKL.Copy();
                addPOAMstatus(dtAnalyze);
            }

            if (chkboxGroup.CheckState == CheckState.Checked)
            {
                // The grouped table is created fresh on every call and has no "In POA&M" column
                // yet, so addGroupedPOAMstatus can add one. The by-CCI branch gets no POA&M column
                // at all.
                loadCKLGroup();
                addGroupedPOAMstatus(dtAnalyze);
            }

            // Setting DataSource raises InitializeLayout, which applies the saved layout for the
            // name GetGridName returns for the current mode.
            ugAnalyze.DataSource = dtAnalyze;

            // The text filter is reapplied only for real input. The placeholder and an empty box
            // leave the freshly built table unfiltered.
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
            {
                filterGrid();
            }

            await Style.setGridPromptTotal(ugAnalyze);

            // Walks both data rows and group-by rows so rows under collapsed groups are reached,
            // skips the group headers, and selects the first row whose RuleID and Hostname both
            // match. In grouped mode the hostname cell holds a joined list such as "a, b", so a
            // row is found again only if that list is unchanged. A null saved hostname never
            // matches.
            if (!string.IsNullOrEmpty(activeRowRuleID))
            {
                GridRowType targetRows = GridRowType.DataRow | GridRowType.GroupByRow;
                foreach (var row in ugAnalyze.Rows.GetRowEnumerator(targetRows, null, null))
                {
                    if (!row.IsGroupByRow && row.Cells["RuleID"].Value.ToString() == activeRowRuleID && row.Cells["Hostname"].Value.ToString() == activeRowHostname)
                    {
                        ugAnalyze.ActiveRow = row;
                        ugAnalyze.ActiveRow.Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the layout key for the current mode: "ugAnalyze", "ugAnalyzeByControl" or
        /// "ugAnalyzeGrouped". Later checks win, so grouped beats by-CCI if both are checked. It
        /// contains no await, so the .Result call in InitializeLayout completes at once.
        /// </summary>
        private async Task<string> GetGridName()
        {
            string gridname = "ugAnalyze";

            if (chkboxByControl.CheckState == CheckState.Checked)
            {
                gridname = "ugAnalyzeByControl";
            }

            if ((chkboxByControl.CheckState == CheckState.Unchecked) && (chkboxGroup.CheckState == CheckState.Unchecked))
            {
                gridname = "ugAnalyze";
            }

            if (chkboxGroup.CheckState == CheckState.Checked)
            {
                gridname = "ugAnalyzeGrouped";
            }

            return gridname;
        }

        /// <summary>
        /// Does nothing, not even adding the column, when the POA&amp;M table is empty. Otherwise
        /// POA&amp;M rows are grouped by "Security Checks", and each group's key is passed through
        /// ExtractRuleID and paired with its joined statuses and its lowercased joined "Devices
        /// Affected". An analyze row matches a group when the key equals its STIGID, its VulnID, or
        /// its RuleID with the revision stripped. A match counts only if the row's host appears in
        /// that group's device list.
        /// </summary>
        private void addPOAMstatus(DataTable dt)
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                return; // Exit if there's no POA&M data
            }

            // The Contains check lets this run on a table that already carries the column without
            // Add throwing.
            if (!dt.Columns.Contains("In POA&M"))
            {
                dt.Columns.Add("In POA&M", typeof(string));
            }

            // Cache existence check
            bool hasDevicesAffectedColumn = tablesPOAM._dtpoam.Columns.Contains("Devices Affected");

            // Pre-process POAM data into a more efficient structure
            var poam = tablesPOAM._dtpoam.AsEnumerable()
                .GroupBy(g => g.Field<string>("Security Checks"))
                .Select(s => new
                {
                    seccheck = ExtractRuleID(s.Key ?? string.Empty),
                    status = string.Join(", ", s.Select(v => v.Field<string>("POA&M Status") ?? string.Empty)),
                    devicesAffected = hasDevicesAffectedColumn
                        ? string.Join(", ", s.Select(v => v.Field<string>("Devices Affected")?.ToLower() ?? string.Empty))
                        : string.Empty
                }).ToList();

            // Process analyze results
            dt.AsEnumerable()
                .Select(analyze => new
                {
                    ANALYZE = analyze,
                    POAMStatuses = poam.Where(poamItem =>
                        poamItem.seccheck == (analyze["STIGID"]?.ToString() ?? string.Empty) ||
                        poamItem.seccheck == (analyze["VulnID"]?.ToString() ?? string.Empty) ||
                        poamItem.seccheck == ExtractRuleID(analyze["RuleID"]?.ToString() ?? string.Empty)
                    ).Select(poamItem => new
                    {
                        status = poamItem.status,
                        devicesAffected = poamItem.devicesAffected
                    }).ToList()
                })
                .ToList()
                .ForEach(r =>
                {
                    // Devices Affected was lowercased when it was collected, so the hostname is
                    // lowercased to match. It must equal one entry of the joined list; an empty
                    // hostname never matches. Without a Devices Affected column that list is
                    // empty, so every row gets "No".
                    var hostname = r.ANALYZE["Hostname"].ToString().ToLower();
                    // Device lists are split on commas, semicolons, spaces, pipes and line breaks,
                    // then trimmed. For example "web01; DB02" yields "web01" and "db02", so
                    // hostname "DB02", lowercased to "db02", matches. A device name containing a
                    // space can never match as a whole.
                    var distinctStatuses = r.POAMStatuses
                        .Where(poamItem => hostname.Length > 0 && poamItem.devicesAffected
                            .Split(new[] { ',', ';', ' ', '|', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(d => d.Trim())
                            .Contains(hostname))
                        .Select(poamItem => poamItem.status)
                        .ToList();

                    // Distinct drops repeats when several groups matched the same row with the
                    // same status text. For example, "Ongoing" from a STIGID group and "Ongoing"
                    // from a RuleID group give "Ongoing", not "Ongoing, Ongoing".
                    if (distinctStatuses.Any())
                    {
                        r.ANALYZE["In POA&M"] = string.Join(", ", distinctStatuses.Distinct());
                    }
                    else
                    {
                        // Rows with no matching group, or whose host is absent from every matching
                        // device list, are marked "No" rather than left empty.
                        r.ANALYZE["In POA&M"] = "No";
                    }
                });
        }

        /// <summary>
        /// Grouped variant. A grouped row combines many hosts, so there is no device filtering, and
        /// any group whose key matches the row's STIGID, VulnID, raw RuleID or revision-stripped
        /// RuleID contributes its status. The column is added without a Contains check because
        /// loadCKLGroup always builds a new table without it.
        /// </summary>
        private void addGroupedPOAMstatus(DataTable dt) {

            if(tablesPOAM._dtpoam.Rows.Count == 0)
            {
                return;
            }
            // Adds the "In POA&M" column before the rows are filled in below.
            dt.Columns.Add("In POA&M", typeof(string));

            var poam = tablesPOAM._dtpoam.AsEnumerable()
                .GroupBy(g => g.Field<string>("Security Checks"))
                .Select(s => new
                {
                    seccheck = ExtractRuleID(s.Key),
                    status = string.Join(", ", s.Select(v => v.Field<string>("POA&M Status")))
                }).ToList();

            dt.AsEnumerable()
                .Select(analyze => new
                {
                    ANALYZE = analyze,
                    POAMStatuses = poam.Where(poamItem =>
                        poamItem.seccheck == analyze["STIGID"].ToString() ||
                        poamItem.seccheck == analyze["VulnID"].ToString() ||
                        poamItem.seccheck == analyze["RuleID"].ToString() ||
                        poamItem.seccheck == ExtractRuleID(analyze["RuleID"].ToString())
                    ).Select(poamItem => poamItem.status).ToList()
                })
                .ToList()
                .ForEach(r =>
                {
                    if (r.POAMStatuses.Any())
                    {
                        // Statuses are joined as they were found, so a status matched by two keys
                        // appears twice, unlike the Distinct in addPOAMstatus.
                        r.ANALYZE["In POA&M"] = string.Join(", ", r.POAMStatuses);
                    }
                    else
                    {
                        r.ANALYZE["In POA&M"] = "No";
                    }
                });

        }

        /// <summary>
        /// Removes the revision suffix from IDs that start with "SV-" by cutting at the first 'r'.
        /// For example "SV-1000r2_rule" becomes "SV-1000". Any other string is returned unchanged,
        /// and null or empty gives "". The check rIndex &gt; 0 always holds once "SV-" matched,
        /// because the first three characters contain no 'r'.
        /// </summary>
        private string ExtractRuleID(string ruleID)
        {
            if (string.IsNullOrEmpty(ruleID))
            {
                return "";
            }

            if (ruleID.StartsWith("SV-"))
            {
                var rIndex = ruleID.IndexOf('r');
                if (rIndex > 0)
                {
                    return ruleID.Substring(0, rIndex);
                }
            }

            return ruleID;
        }

        private void filterGrid()
        {
            // With an empty table there is nothing to filter, and the grid is not rebound.
            if (dtAnalyze.Rows.Count == 0) { return; }

            // Only real text turns the filter icon on; the icon is hidden again by the
            // clear-filters button or by filterState checks elsewhere.
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
            {
                pbFilter.Visible = true;
                string filterText = EscapeFilterValue(ufteFilter.Text);
                // Substring match over six text columns joined with OR, with spaced column names
                // in brackets. For example, input "a'b" becomes "Title Like '%a''b%' or Discussion
                // Like '%a''b%' ...", so a row matches if any of the six columns contains a'b.
                dtAnalyze.DefaultView.RowFilter = "Title Like '%" + filterText + "%' or Discussion Like '%" + filterText + "%' or Fix Like '%" + filterText + "%' or Check Like '%" + filterText + "%' or [Finding Details] Like '%" + filterText + "%' or [Finding Comments] Like '%" + filterText + "%'";
            }
            
            // Rebinding makes the grid pick up the filtered DefaultView.
            ugAnalyze.DataSource = dtAnalyze;
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn LIKE pattern. The wildcards * and % and both
        /// brackets are wrapped in brackets, and a single quote is doubled so it cannot end the
        /// string literal. For example "50%" becomes "50[%]", and "[x]" becomes "[[]x[]]".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var escaped = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    escaped.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(ch);
                }
            }
            return escaped.ToString();
        }

        private void ugAnalyze_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Reads the Hostname, Source and RuleID cells of the clicked row, and all three table
            // shapes define those columns. The title reads like "host - source - rule".
            string findingtext = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string source = e.Cell.Row.Cells["Source"].Text;
            string ruleid = e.Cell.Row.Cells["RuleID"].Text;
            string checklist = hostname + " - " + source + " - " + ruleid;

            //Opens the double clicked cell in a window for easier viewing of large text amounts otherwise hidden from display in the row.
            PopupForm popup = new PopupForm(findingtext, checklist);
            // Modal, so the grid cannot be used until the popup closes.
            popup.ShowDialog();
        }

        private void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clears the column filters of every band, not just the top one.
            foreach (var band in ugAnalyze.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            var gridName = this.Name;
            Style style = new Style();
            // Saves under the control's Name ("ucAnalyze") so the cleared filters persist.
            style.SaveGridAsXML(ugAnalyze, gridName);
            pbFilter.Hide();
            // Emptying the box raises TextChanged, which already calls chooseData when checklist
            // data exists, and the call below refreshes again.
            ufteFilter.Text = "";
            chooseData();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the filter box's two right-hand buttons. "Clear" empties the text.
        /// "ViewPrevious" pops up the saved searches under the box, and choosing one sets the text,
        /// which raises TextChanged. Both keys end with an awaited chooseData, except when no
        /// saved-search setting exists.
        /// </summary>
        private async void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                ufteFilter.Text = "";
            }

            if(e.Button.Key == "ViewPrevious")
            {
                StringCollection prevsearches = Properties.Settings.Default.ucAnalyzePreviousSearch;
                // Returns before the refresh at the end when no search has ever been saved.
                if (prevsearches == null){ return; }

                // The menu is built from a list copied out of the setting.
                var previoussearches = Properties.Settings.Default.ucAnalyzePreviousSearch.Cast<string>().ToList();

                var contextMenu = new ContextMenuStrip();
                Style style = new Style();
                style.styleContextMenuStrip(contextMenu);

                ToolStripItem hoveredItem = null;

                contextMenu.KeyDown += (a, f) =>
                {
                    if (f.KeyCode == Keys.Delete)
                    {
                        if (hoveredItem != null)
                        {
                            previoussearches.Remove(hoveredItem.Text);
                            Properties.Settings.Default.Save();
                            contextMenu.Items.Remove(hoveredItem);
                            hoveredItem = null;
                            return;
                        }
                    }
                };

                // In C# each foreach iteration gets its own search variable, so every menu item
                // sets its own text and not the last one's.
                foreach (var search in previoussearches)
                {
                    contextMenu.Items.Add(search).Click += (g, args) =>
                    {
                        ufteFilter.Text = search;
                    };
                }


                var temp = (UltraFormattedTextEditor)sender;
                // Anchors the menu to the editor's bottom-right corner: x is the editor width
                // minus the menu width, y is the editor height. For example, a 363-pixel editor
                // and a 200-pixel menu give x = 163.
                contextMenu.Show(temp, temp.Width - contextMenu.Width, temp.Height);
            }
            // Refreshes after any button. After "Clear" this is a second refresh, since emptying
            // the text already raised TextChanged.
            await chooseData();
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog colChooser = Style.colChooserDialog(ugAnalyze);
            colChooser.FormClosing += ColumnChoose_FormClosing;
            // Shown modelessly. Closing the dialog is what saves the layout, through
            // ColumnChoose_FormClosing.
            colChooser.Show();
        }

        private void ColumnChoose_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            var ultragrid = ugAnalyze;

            Style style = new Style();
            var gridName = this.Name;
            // Saves the chosen columns under the control's Name before the chooser button's state
            // is refreshed from the grid.
            style.SaveGridAsXML(ultragrid, gridName);
            style.columnsHidden(ultragrid, ubtnColumnChoose);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, in its current shape.
            excelFunctions.saveGridToExcel(ugAnalyze);
        }

        /// <summary>
        /// Checking by-CCI unchecks Group first. Group's handler then sees itself unchecked and
        /// by-CCI checked, so it does not refresh, and this handler refreshes once. Unchecking
        /// by-CCI while Group is unchecked also refreshes once, back to all rows.
        /// </summary>
        private void chkboxByControl_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxByControl.Checked)
            {
                chkboxGroup.CheckState = CheckState.Unchecked;
                chooseData();
            }

            if (chkboxGroup.CheckState == CheckState.Unchecked)
            {
                if (chkboxByControl.CheckState == CheckState.Unchecked)
                {
                    chooseData();
                }
            }
        }

        /// <summary>
        /// Mirrors the by-CCI handler. Checking Group unchecks by-CCI, which refreshes nothing
        /// because Group is checked, then one refresh runs. Unchecking Group with by-CCI unchecked
        /// returns to all rows.
        /// </summary>
        private void chkboxGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxGroup.Checked)
            {
                chkboxByControl.CheckState = CheckState.Unchecked;
                chooseData();
            }

            if (chkboxByControl.CheckState == CheckState.Unchecked)
            {
                if (chkboxGroup.CheckState == CheckState.Unchecked)
                {
                    chooseData();
                }
            }
        }

        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke rebuilds the whole view, but only once checklist data exists.
            // Setting the placeholder text also lands here, and chooseData treats it as no filter.
            if (tablesCKL._dtCKL.Rows.Count == 0) { return; }
            chooseData();
        }

        private async void ufteFilter_Enter(object sender, EventArgs e)
        {
            // On first focus, the placeholder is cleared and the editor restyled, which drops the
            // grey. Setting the text to "" raises TextChanged, so the grid refreshes unfiltered.
            if (ufteFilter.Text == TourFilterPlaceholder || ufteFilter.Text == "")
            {
                var x = new Style();
                await x.styleUltraFormattedTextEditor(ufteFilter);
                ufteFilter.Text = "";
            }
        }

        /// <summary>
        /// Binds the raw checklist table first so InitializeLayout applies the current layout,
        /// including its column filters. Then it reads back only the rows those filters let
        /// through, copies them into a staging table, and collapses them into one row per RuleID
        /// and STIGFilename pair.
        /// </summary>
        private void loadCKLGroup()
        {
            ugAnalyze.DataSource = tablesCKL._dtCKL;

            // This schema has a Mitigation column and no "Web Site or DB Instance" column; the
            // instance is folded into Hostname below.
            DataTable finalCollapsedResults = new DataTable();
            finalCollapsedResults.Columns.Add("Hostname", typeof(string));
            finalCollapsedResults.Columns.Add("HostIP", typeof(string));
            finalCollapsedResults.Columns.Add("HostMAC", typeof(string));
            finalCollapsedResults.Columns.Add("HostFQDN", typeof(string));
            finalCollapsedResults.Columns.Add("Target Comment", typeof(string));
            finalCollapsedResults.Columns.Add("VulnID", typeof(string));
            finalCollapsedResults.Columns.Add("Severity", typeof(string));
            finalCollapsedResults.Columns.Add("RuleID", typeof(string));
            finalCollapsedResults.Columns.Add("STIGID", typeof(string));
            finalCollapsedResults.Columns.Add("Title", typeof(string));
            finalCollapsedResults.Columns.Add("Discussion", typeof(string));
            finalCollapsedResults.Columns.Add("IA Controls", typeof(string));
            finalCollapsedResults.Columns.Add("Check", typeof(string));
            finalCollapsedResults.Columns.Add("Fix", typeof(string));
            finalCollapsedResults.Columns.Add("Status", typeof(string));
            finalCollapsedResults.Columns.Add("Finding Details", typeof(string));
            finalCollapsedResults.Columns.Add("Finding Comments", typeof(string));
            finalCollapsedResults.Columns.Add("Mitigation", typeof(string));
            finalCollapsedResults.Columns.Add("CCI", typeof(string));
            finalCollapsedResults.Columns.Add("Control Family", typeof(string));
            finalCollapsedResults.Columns.Add("Control", typeof(string));
            finalCollapsedResults.Columns.Add("AP", typeof(string));
            finalCollapsedResults.Columns.Add("rev5AP", typeof(string));
            finalCollapsedResults.Columns.Add("Reference", typeof(string));
            finalCollapsedResults.Columns.Add("Source", typeof(string));
            finalCollapsedResults.Columns.Add("STIGFilename", typeof(string));
            finalCollapsedResults.Columns.Add("Legacy VulnID", typeof(string));
            finalCollapsedResults.Columns.Add("Legacy RuleID", typeof(string));
            finalCollapsedResults.Columns.Add("Filename", typeof(string));


            // Only filtered-in data rows are taken, so column filters set by the user shape the
            // grouped result.
            UltraGridRow[] visibleRows = ugAnalyze.Rows.GetFilteredInNonGroupByRows();
            UltraGridColumn Hostname = ugAnalyze.DisplayLayout.Bands[0].Columns["Hostname"];
            UltraGridColumn hostIP = ugAnalyze.DisplayLayout.Bands[0].Columns["HostIP"];
            UltraGridColumn hostMAC = ugAnalyze.DisplayLayout.Bands[0].Columns["HostMAC"];
            UltraGridColumn fqdn = ugAnalyze.DisplayLayout.Bands[0].Columns["HostFQDN"];
            UltraGridColumn databaseinstance = ugAnalyze.DisplayLayout.Bands[0].Columns["Web Site or DB Instance"];
            UltraGridColumn targetcomment = ugAnalyze.DisplayLayout.Bands[0].Columns["Target Comment"];
            UltraGridColumn vulnid = ugAnalyze.DisplayLayout.Bands[0].Columns["VulnID"];
            UltraGridColumn severity = ugAnalyze.DisplayLayout.Bands[0].Columns["Severity"];
            UltraGridColumn ruleid = ugAnalyze.DisplayLayout.Bands[0].Columns["RuleID"];
            UltraGridColumn stigid = ugAnalyze.DisplayLayout.Bands[0].Columns["STIGID"];
            UltraGridColumn title = ugAnalyze.DisplayLayout.Bands[0].Columns["Title"];
            UltraGridColumn discussion = ugAnalyze.DisplayLayout.Bands[0].Columns["Discussion"];
            UltraGridColumn iacontrols = ugAnalyze.DisplayLayout.Bands[0].Columns["IA Controls"];
            UltraGridColumn check = ugAnalyze.DisplayLayout.Bands[0].Columns["Check"];
            UltraGridColumn fix = ugAnalyze.DisplayLayout.Bands[0].Columns["Fix"];
            UltraGridColumn status = ugAnalyze.DisplayLayout.Bands[0].Columns["Status"];
            UltraGridColumn findingdetails = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Details"];
            UltraGridColumn findingcomments = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Comments"];
            UltraGridColumn mitigations = ugAnalyze.DisplayLayout.Bands[0].Columns["Mitigation"];
            UltraGridColumn cci = ugAnalyze.DisplayLayout.Bands[0].Columns["CCI"];
            UltraGridColumn ControlFam = ugAnalyze.DisplayLayout.Bands[0].Columns["Control Family"];
            UltraGridColumn control = ugAnalyze.DisplayLayout.Bands[0].Columns["Control"];
            UltraGridColumn ap = ugAnalyze.DisplayLayout.Bands[0].Columns["AP"];
            UltraGridColumn rev5ap = ugAnalyze.DisplayLayout.Bands[0].Columns["rev5AP"];
            UltraGridColumn@ref= ugAnalyze.DisplayLayout.Bands[0].Columns["Reference"];
            UltraGridColumn source = ugAnalyze.DisplayLayout.Bands[0].Columns["Source"];
            UltraGridColumn stigfile = ugAnalyze.DisplayLayout.Bands[0].Columns["STIGFilename"];
            UltraGridColumn legacyvulnid = ugAnalyze.DisplayLayout.Bands[0].Columns["Legacy VulnID"];
            UltraGridColumn legacyruleid = ugAnalyze.DisplayLayout.Bands[0].Columns["Legacy RuleID"];
            UltraGridColumn filename = ugAnalyze.DisplayLayout.Bands[0].Columns["Filename"];


            // Empty staging table with the same columns. finalCollapsedResults itself receives
            // only the grouped rows.
            DataTable newFinal = finalCollapsedResults.Copy();
            foreach (var row in visibleRows)
            {
                // An empty instance keeps the bare hostname; otherwise the instance is appended in
                // parentheses. For example, "web01" with "SiteA" becomes "web01(SiteA)". The
                // remaining values are added in the same column order as the schema above.
                newFinal.Rows.Add(
                    row.GetCellValue(databaseinstance).ToString() == "" ? row.GetCellValue(Hostname) : row.GetCellValue(Hostname)?.ToString() + "(" + row.GetCellValue(databaseinstance)?.ToString() + ")",
                    row.GetCellValue(hostIP),       
                    row.GetCellValue(hostMAC),
                    row.GetCellValue(fqdn),
                    row.GetCellValue(targetcomment),
                    row.GetCellValue(vulnid),
                    row.GetCellValue(severity),
                    row.GetCellValue(ruleid),
                    row.GetCellValue(stigid),
                    row.GetCellValue(title),
                    row.GetCellValue(discussion),
                    row.GetCellValue(iacontrols),
                    row.GetCellValue(check),
                    row.GetCellValue(fix),
                    row.GetCellValue(status),
                    row.GetCellValue(findingdetails),
                    row.GetCellValue(findingcomments),
                    row.GetCellValue(mitigations),
                    row.GetCellValue(cci),
                    row.GetCellValue(ControlFam),
                    row.GetCellValue(control),
                    row.GetCellValue(ap),
                    row.GetCellValue(rev5ap),
                    row.GetCellValue(@ref),
                    row.GetCellValue(source),
                    row.GetCellValue(stigfile),
                    row.GetCellValue(legacyvulnid),
                    row.GetCellValue(legacyruleid),
                    row.GetCellValue(filename)
                );
            }

            // Groups on RuleID and STIGFilename. Host fields are joined with ", ", with empties
            // dropped except for Hostname. Descriptive fields come from the group's first row.
            // Status is distinct and sorted, for example "Not A Finding, Open". Finding Details
            // and Finding Comments list each distinct text once, prefixed by the hosts that share
            // it. For example, hosts a and b with "x" and host c with "y" give "a, b - x; \r\n c -
            // y".
            var combinedfinalresults = newFinal.AsEnumerable()
            .GroupBy(x => new { ruleid = x.Field<string>("RuleID"),stigfilename = x.Field<string>("STIGFilename") })
            .Select(x => new
            {
                hostname = String.Join(", ", x.Select(z => z.Field<string>("Hostname")).ToList()),
                hostip = String.Join(", ", x.Select(z => z.Field<string>("HostIP")).Where(h => !string.IsNullOrEmpty(h)).ToList()),
                hostmac = String.Join(", ", x.Select(z => z.Field<string>("HostMAC")).Where(h => !string.IsNullOrEmpty(h)).ToList()),
                hostfqdn = String.Join(", ", x.Select(z => z.Field<string>("HostFQDN")).Where(h => !string.IsNullOrEmpty(h)).ToList()),
                targetcomment = String.Join(", ", x.Select(z => z.Field<string>("Target Comment")).Where(h => !string.IsNullOrEmpty(h)).ToList()),
                vulnid = x.Select(z => z.Field<string>("VulnID")).First(),
                severity = x.Select(z => z.Field<string>("Severity")).First(),
                ruleid = x.Key.ruleid,
                stigid = x.Select(z => z.Field<string>("STIGID")).First(),
                title = x.Select(z => z.Field<string>("Title")).First(),
                discussion = x.Select(z => z.Field<string>("Discussion")).First(),
                iacontrols = x.Select(z => z.Field<string>("IA Controls")).First(),
                check = x.Select(z => z.Field<string>("Check")).First(),
                fix = x.Select(z => z.Field<string>("Fix")).First(),
                status = String.Join(", ", (x.Select(z => z.Field<string>("Status")).Distinct().OrderBy(s => s)).ToList()),
                findingdetails = string.Join("; \r\n", x.GroupBy(h => h.Field<string>("Finding Details")).Select(r => $"{string.Join(", ", r.Select(v => v.Field<string>("Hostname")))} - {r.Key}")),
                findingcomments = string.Join("; \r\n", x.GroupBy(h => h.Field<string>("Finding Comments")).Select(r => $"{string.Join(", ", r.Select(v => v.Field<string>("Hostname")))} - {r.Key}")),
                mitigations = String.Join(", ", x.Select(z => z.Field<string>("Mitigation")).Distinct().ToList()),
                cci = x.Select(z => z.Field<string>("CCI")).First(),
                controlfam = x.Select(z => z.Field<string>("Control Family")).First(),
                control = x.Select(z => z.Field<string>("Control")).First(),
                ap = x.Select(z => z.Field<string>("AP")).First(),
                rev5ap = x.Select(z => z.Field<string>("rev5AP")).First(),   
                reference = x.Select(z => z.Field<string>("Reference")).First(),
                source = String.Join(", ", x.Select(z => z.Field<string>("Source")).Distinct().ToList()),
                stigfilename = x.Key.stigfilename,
                legacyvuln = String.Join(", ", x.Select(z => z.Field<string>("Legacy VulnID")).Distinct().ToList()),
                legacyrule = String.Join(", ", x.Select(z => z.Field<string>("Legacy RuleID")).Distinct().ToList()),
                filename = String.Join(", ", x.Select(z => z.Field<string>("Filename")).ToList())
            }).ToList();

            
            foreach (var newrow in combinedfinalresults)
            {
                // Values go in the schema's column order; changing either one means changing both.
                finalCollapsedResults.Rows.Add(
                    newrow.hostname, 
                    newrow.hostip, 
                    newrow.hostmac, 
                    newrow.hostfqdn, 
                    newrow.targetcomment, 
                    newrow.vulnid, 
                    newrow.severity, 
                    newrow.ruleid, 
                    newrow.stigid, 
                    newrow.title, 
                    newrow.discussion, 
                    newrow.iacontrols, 
                    newrow.check, 
                    newrow.fix, 
                    newrow.status, 
                    newrow.findingdetails, 
                    newrow.findingcomments,
                    newrow.mitigations,
                    newrow.cci, 
                    newrow.controlfam, 
                    newrow.control, 
                    newrow.ap, 
                    newrow.rev5ap, 
                    newrow.reference, 
                    newrow.source, 
                    newrow.stigfilename, 
                    newrow.legacyvuln,
                    newrow.legacyrule,
                    newrow.filename
                );
            }
            // dtAnalyze gets a copy, so the grid binds to a table this method no longer refers to.
            dtAnalyze = finalCollapsedResults.Copy();
        }

        /// <summary>
        /// Emits one row per finding for each CCI row that shares its exact RuleID in
        /// tablesControls._dtCCIRuleIDs. A rule linked to two CCIs gives two rows, and a rule with
        /// none gives one row with the six CCI fields left blank. Null rule IDs are treated as ""
        /// on both sides of the lookup.
        /// </summary>
        private void loadCKLbyControl()
        {
            DataTable dtbyControl = new DataTable();
            // Define the columns you need in your result DataTable
            dtbyControl.Columns.Add("Hostname", typeof(string));
            dtbyControl.Columns.Add("HostIP", typeof(string));
            dtbyControl.Columns.Add("HostMAC", typeof(string));
            dtbyControl.Columns.Add("HostFQDN", typeof(string));
            dtbyControl.Columns.Add("Web Site or DB Instance", typeof(string));
            dtbyControl.Columns.Add("Target Comment", typeof(string));
            dtbyControl.Columns.Add("VulnID", typeof(string));
            dtbyControl.Columns.Add("Severity", typeof(string));
            dtbyControl.Columns.Add("RuleID", typeof(string));
            dtbyControl.Columns.Add("STIGID", typeof(string));
            dtbyControl.Columns.Add("Title", typeof(string));
            dtbyControl.Columns.Add("Discussion", typeof(string));
            dtbyControl.Columns.Add("IA Controls", typeof(string));
            dtbyControl.Columns.Add("Check", typeof(string));
            dtbyControl.Columns.Add("Fix", typeof(string));
            dtbyControl.Columns.Add("Status", typeof(string));
            dtbyControl.Columns.Add("Finding Details", typeof(string));
            dtbyControl.Columns.Add("Finding Comments", typeof(string));
            dtbyControl.Columns.Add("CCI", typeof(string));
            dtbyControl.Columns.Add("Control Family", typeof(string));
            dtbyControl.Columns.Add("Control", typeof(string));
            dtbyControl.Columns.Add("AP", typeof(string));
            dtbyControl.Columns.Add("rev5AP", typeof(string));
            dtbyControl.Columns.Add("Reference", typeof(string));
            dtbyControl.Columns.Add("Source", typeof(string));
            dtbyControl.Columns.Add("STIGFilename", typeof(string));
            dtbyControl.Columns.Add("Legacy VulnID", typeof(string));
            dtbyControl.Columns.Add("Legacy RuleID", typeof(string));
            dtbyControl.Columns.Add("Filename", typeof(string));

            // Preload and cache the CCI-RuleID relationship for faster lookup
            var cciRuleIDLookup = tablesControls._dtCCIRuleIDs.AsEnumerable()
                .ToLookup(r => r.Field<string>("ruleid") ?? string.Empty);

            // BeginLoadData suspends notifications and index upkeep during the bulk adds;
            // EndLoadData below turns them back on.
            dtbyControl.BeginLoadData();

            // The by-CCI table is built from the per-host findings as the grid shows them, so column
            // filters the user has set carry over into it. If the grid has no rows, or its filters
            // hide every row, the whole checklist table is used instead.
            ugAnalyze.DataSource = tablesCKL._dtCKL;
            // GetFilteredInNonGroupByRows is only called when the grid has rows; otherwise
            // visibleRows stays null and the fallback below runs.
            UltraGridRow[] visibleRows = ugAnalyze.Rows.Count > 0
            ? ugAnalyze.Rows.GetFilteredInNonGroupByRows()
            : null;

            // Row values are read through the grid's columns, so they come in the band's column
            // order regardless of the layout.
            if(visibleRows != null && visibleRows.Length > 0) {

                UltraGridBand ultraGridBand = ugAnalyze.DisplayLayout.Bands[0];

                UltraGridColumn Hostname = ultraGridBand.Columns["Hostname"];
                UltraGridColumn hostIP = ultraGridBand.Columns["HostIP"];
                UltraGridColumn hostMAC = ultraGridBand.Columns["HostMAC"];
                UltraGridColumn fqdn = ultraGridBand.Columns["HostFQDN"];
                UltraGridColumn databaseinstance = ultraGridBand.Columns["Web Site or DB Instance"];
                UltraGridColumn targetcomment = ultraGridBand.Columns["Target Comment"];
                UltraGridColumn vulnid = ultraGridBand.Columns["VulnID"];
                UltraGridColumn severity = ultraGridBand.Columns["Severity"];
                UltraGridColumn ruleid = ultraGridBand.Columns["RuleID"];
                UltraGridColumn stigid = ultraGridBand.Columns["STIGID"];
                UltraGridColumn title = ultraGridBand.Columns["Title"];
                UltraGridColumn discussion = ultraGridBand.Columns["Discussion"];
                UltraGridColumn iacontrols = ultraGridBand.Columns["IA Controls"];
                UltraGridColumn check = ultraGridBand.Columns["Check"];
                UltraGridColumn fix = ultraGridBand.Columns["Fix"];
                UltraGridColumn status = ultraGridBand.Columns["Status"];
                UltraGridColumn findingdetails = ultraGridBand.Columns["Finding Details"];
                UltraGridColumn findingcomments = ultraGridBand.Columns["Finding Comments"];
                UltraGridColumn source = ultraGridBand.Columns["Source"];
                UltraGridColumn stigfile = ultraGridBand.Columns["STIGFilename"];
                UltraGridColumn legacyvulnid = ultraGridBand.Columns["Legacy VulnID"];
                UltraGridColumn legacyruleid = ultraGridBand.Columns["Legacy RuleID"];
                UltraGridColumn filename = ultraGridBand.Columns["Filename"];

                foreach (var row in visibleRows)
                {

                    var hostnames = row.GetCellValue(Hostname);
                    var hostips = row.GetCellValue(hostIP);
                    var hostmacs = row.GetCellValue(hostMAC);
                    var fqdns = row.GetCellValue(fqdn);
                    var DBInstances = row.GetCellValue(databaseinstance);
                    var targetcomments = row.GetCellValue(targetcomment);
                    var vulnids = row.GetCellValue(vulnid);
                    var severities = row.GetCellValue(severity);
                    // Only RuleID is turned into a string, because it is the lookup key; the other
                    // cells are passed on as stored.
                    var ruleids = row.GetCellValue(ruleid)?.ToString() ?? string.Empty;
                    var stigids = row.GetCellValue(stigid);
                    var titles = row.GetCellValue(title);
                    var discussions = row.GetCellValue(discussion);
                    var iacontrolss = row.GetCellValue(iacontrols);
                    var checks = row.GetCellValue(check);
                    var fixs = row.GetCellValue(fix);
                    var statuses = row.GetCellValue(status);
                    var findingdetailss = row.GetCellValue(findingdetails);
                    var findingcommentss = row.GetCellValue(findingcomments);
                    var sources = row.GetCellValue(source);
                    var stigfiles = row.GetCellValue(stigfile); 
                    var legacyvulnids = row.GetCellValue(legacyvulnid); 
                    var legacyruleids = row.GetCellValue(legacyruleid);
                    var files = row.GetCellValue(filename); 


                    // An ILookup indexer returns an empty sequence for an unknown key, so an
                    // unmatched rule does not throw.
                    var correspondingCCIs = cciRuleIDLookup[ruleids];
                    if (!correspondingCCIs.Any())
                    {
                        dtbyControl.Rows.Add(hostnames, hostips, hostmacs, fqdns, DBInstances, targetcomments, vulnids, severities, ruleids, stigids, titles, discussions, iacontrolss, checks, fixs, statuses, findingdetailss, findingcommentss, "", "", "", "", "", "", sources, stigfiles, legacyvulnids, legacyruleids, files);
                    }
                    else
                    {
                        foreach (var corCCI in correspondingCCIs)
                        {
                            // family, control, ap, rev5ap and reference are read only if the CCI
                            // table has those columns, otherwise "". The cci column itself is
                            // always read.
                            dtbyControl.Rows.Add(hostnames, hostips, hostmacs, fqdns, DBInstances, targetcomments, vulnids, severities, ruleids, stigids, titles, discussions, iacontrolss, checks, fixs, statuses, findingdetailss, findingcommentss, corCCI.Field<string>("cci") ?? "", corCCI.Table.Columns.Contains("family") ? corCCI.Field<string>("family") ?? "" : "", corCCI.Table.Columns.Contains("control") ? corCCI.Field<string>("control") ?? "" : "", corCCI.Table.Columns.Contains("ap") ? corCCI.Field<string>("ap") ?? "" : "", corCCI.Table.Columns.Contains("rev5ap") ? corCCI.Field<string>("rev5ap") ?? "" : "", corCCI.Table.Columns.Contains("reference") ? corCCI.Field<string>("reference") ?? "" : "", sources, stigfiles, legacyvulnids, legacyruleids, files);
                        }
                    }
                }
            } else
            {
                // Fallback: every row of the checklist table, read directly by column name, with
                // the same per-CCI expansion.
                foreach(DataRow row in tablesCKL._dtCKL.Rows)
                {
                    string ruleid = row.Field<string>("RuleID") ?? string.Empty;
                    var correspondingCCIs = cciRuleIDLookup[ruleid];

                    if (!correspondingCCIs.Any())
                    {
                        dtbyControl.Rows.Add(row.Field<string>("Hostname"), row.Field<string>("HostIP"), row.Field<string>("HostMAC"), row.Field<string>("HostFQDN"), row.Field<string>("Web Site or DB Instance"), row.Field<string>("Target Comment"), row.Field<string>("VulnID"), row.Field<string>("Severity"), row.Field<string>("RuleID"), row.Field<string>("STIGID"), row.Field<string>("Title"), row.Field<string>("Discussion"), row.Field<string>("IA Controls"), row.Field<string>("Check"), row.Field<string>("Fix"), row.Field<string>("Status"), row.Field<string>("Finding Details"), row.Field<string>("Finding Comments"), "", "", "", "", "", "", row.Field<string>("Source"), row.Field<string>("STIGFilename"), row.Field<string>("Legacy VulnID"), row.Field<string>("Legacy RuleID"), row.Field<string>("Filename"));
                    }
                    else
                    {
                        foreach (var corCCI in correspondingCCIs)
                        {
                            dtbyControl.Rows.Add(row.Field<string>("Hostname"), row.Field<string>("HostIP"), row.Field<string>("HostMAC"), row.Field<string>("HostFQDN"), row.Field<string>("Web Site or DB Instance"), row.Field<string>("Target Comment"), row.Field<string>("VulnID"), row.Field<string>("Severity"), row.Field<string>("RuleID"), row.Field<string>("STIGID"), row.Field<string>("Title"), row.Field<string>("Discussion"), row.Field<string>("IA Controls"), row.Field<string>("Check"), row.Field<string>("Fix"), row.Field<string>("Status"), row.Field<string>("Finding Details"), row.Field<string>("Finding Comments"), corCCI.Field<string>("cci") ?? "", corCCI.Table.Columns.Contains("family") ? corCCI.Field<string>("family") ?? "" : "", corCCI.Table.Columns.Contains("control") ? corCCI.Field<string>("control") ?? "" : "", corCCI.Table.Columns.Contains("ap") ? corCCI.Field<string>("ap") ?? "" : "", corCCI.Table.Columns.Contains("rev5ap") ? corCCI.Field<string>("rev5ap") ?? "" : "", corCCI.Table.Columns.Contains("reference") ? corCCI.Field<string>("reference") ?? "" : "", row.Field<string>("Source"), row.Field<string>("STIGFilename"), row.Field<string>("Legacy VulnID"), row.Field<string>("Legacy RuleID"), row.Field<string>("Filename"));
                        }
                    }
                }

            }


            dtbyControl.EndLoadData();
            // The loaded table is copied into dtAnalyze; chooseData binds it to the grid.
            dtAnalyze = dtbyControl.Copy();
        }

        private void ugAnalyze_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // ActivateOnly prevents editing, so clicking a cell only selects it. Any non-empty
            // text is copied to the clipboard each time a cell becomes active.
            e.Cell.Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            if (e.Cell.Text != "")
            {
                Clipboard.SetText(e.Cell.Text);
            }
        }

        private void ugAnalyze_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            //Saving column changes here!
            var gridName = this.Name;
            Style style = new Style();
            // Column order is saved under the control's Name as soon as a column is moved.
            style.SaveGridAsXML(sender, gridName);
        }

        private void ugAnalyze_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            var gridName = this.Name;
            Style style = new Style();
            // Sort changes are saved the same way.
            style.SaveGridAsXML(sender, gridName);
        }

        /// <summary>
        /// After a column filter changes, the layout is saved, the filter icon follows the grid's
        /// filter state, and the prompt total is recounted for the rows now shown.
        /// </summary>
        private async void ugAnalyze_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            //Saving column changes here!
            var gridname = this.Name;
            Style style = new Style();
            style.SaveGridAsXML(sender, gridname);
            pbFilter.Visible = Style.filterState(ugAnalyze);
            await Style.setGridPromptTotal(ugAnalyze);
        }

        private void ugAnalyze_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            // Runs whenever DataSource changes, so the mode-specific layout follows the
            // checkboxes. GetGridName has no await, so .Result returns at once without blocking.
            var gridname = GetGridName().Result;
            Style style = new Style();

            // Applies the layout saved for that key before the filter icon is refreshed from the
            // grid's filter state.
            style.gridIntializeLayout(grid, gridname);
            pbFilter.Visible = Style.filterState(ugAnalyze);

            _ = ugAnalyze.Rows.Count;
        }

        /// <summary>
        /// Copies five columns of the rows currently shown into a new table for the
        /// find-and-replace dialog. Mitigation is optional because the by-CCI table lacks it, and
        /// that column is left null there. After the modal dialog closes, the view is rebuilt from
        /// the shared tables.
        /// </summary>
        private async void ubtnFindReplace_Click(object sender, EventArgs e)
        {
            DataTable grdResults = new DataTable();
            // Define the columns you need in your result DataTable
            grdResults.Columns.Add("Finding Details", typeof(string));
            grdResults.Columns.Add("Finding Comments", typeof(string));
            grdResults.Columns.Add("Mitigation", typeof(string));
            grdResults.Columns.Add("RuleID", typeof(string));
            grdResults.Columns.Add("Filename", typeof(string));

            // Only filtered-in data rows are handed to the dialog.
            UltraGridRow[] visibleRows = ugAnalyze.Rows.GetFilteredInNonGroupByRows();

            UltraGridColumn findingdetails = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Details"];
            UltraGridColumn findingcomments = ugAnalyze.DisplayLayout.Bands[0].Columns["Finding Comments"];
            UltraGridColumn mitigations = ugAnalyze.DisplayLayout.Bands[0].Columns.Exists("Mitigation") ? ugAnalyze.DisplayLayout.Bands[0].Columns["Mitigation"] : null;
            UltraGridColumn ruleid = ugAnalyze.DisplayLayout.Bands[0].Columns["RuleID"];
            UltraGridColumn filename = ugAnalyze.DisplayLayout.Bands[0].Columns["Filename"];

            foreach (var row in visibleRows)
            {
                grdResults.Rows.Add(
                    row.GetCellValue(findingdetails),
                    row.GetCellValue(findingcomments),
                    mitigations != null ? row.GetCellValue(mitigations) : null,
                    row.GetCellValue(ruleid),
                    row.GetCellValue(filename)
                );
            }
            grdResults.PrimaryKey = new[] { grdResults.Columns["pkey"] };
            PopupFindReplace popup = new PopupFindReplace(grdResults);
            popup.ShowDialog();

            // The view is rebuilt only after the modal dialog has closed.
            await chooseData();
        }

        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Style style = new Style();
            // Resets the layout stored under the control's Name, then rebuilds the data for the
            // current mode.
            await style.resetGrid(ugAnalyze, this.Name);
            await chooseData();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the grid layout to the chosen XML file, then passes that path to the writer that
        /// stores both checkbox states. LoadView reads the states back and applies them before the
        /// layout. Cancelling leaves FileName empty, so nothing is written or remembered.
        /// </summary>
        private void ubtnSaveView_Click(object sender, EventArgs e)
        {
            // Create a SaveFileDialog instance
            var saveFileDialog = new SaveFileDialog
            {
                Filter = "XML files (*.xml)|*.xml",
                Title = "Save Current Grid Layout"
            };

            // Show the dialog and get the selected file path
            saveFileDialog.ShowDialog();
            if (saveFileDialog.FileName != "")
            {
                ugAnalyze.DisplayLayout.SaveAsXml(saveFileDialog.FileName);
                UltraGridViewStateWriter.AnalyzeViewWriteCheckBoxState(saveFileDialog.FileName, chkboxGroup.Checked, chkboxByControl.Checked);
                FileActions.PreviousItemsHandler previousitemshandler = new FileActions.PreviousItemsHandler("ucAnalyzeViewPreviousFiles");
                // Adds the file to the "ucAnalyzeViewPreviousFiles" list that the ViewPrevious
                // button reads from settings.
                previousitemshandler.SavePreviousFile(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// "Clear" resets the grid and empties the path, "Browse" loads a file chosen in a dialog,
        /// and "ViewPrevious" offers recently used view files. Any exception raised along these
        /// awaited paths, including a failed reset, ends in the same invalid-preset message.
        /// </summary>
        private async void ufteLoadView_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                if (e.Button.Key == "Clear")
                {
                    Style style = new Style();
                    await style.resetGrid(ugAnalyze, this.Name);
                    ufteLoadView.Text = "";
                    await chooseData();
                }
                if (e.Button.Key == "Browse")
                {
                    string filepath = await LoadViewFileDialog();

                    if (filepath != null)
                    {
                        await LoadView(filepath);
                    }
                }
                if (e.Button.Key == "ViewPrevious")
                {
                    var previousfiles = Properties.Settings.Default.ucAnalyzeViewPreviousFiles;
                    // No menu appears until at least one view file has been saved or loaded.
                    if (previousfiles == null || previousfiles.Count == 0) { return; }

                    FileActions.ContextMenuPreviousItem contextmenu = new FileActions.ContextMenuPreviousItem(previousfiles, async xmlFile =>
                    {
                        await LoadView(xmlFile);
                    });

                    await contextmenu.ShowMenu(ufteLoadView);
                }
            } catch
            {
                MessageBox.Show("The selected file is not a valid grid layout preset.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the selected path, or null on cancel. With several files selected, FileName
        /// gives only the first one.
        /// </summary>
        private async Task<string> LoadViewFileDialog()
        {
            var openFileDialog = new OpenFileDialog
            {
                Title = "Load Grid Layout Preset", // Set a title for the dialog
                CheckFileExists = true, // Ensure the file exists
                CheckPathExists = true, // Ensure the path exists
                DefaultExt = "xml", // Default extension
                Filter = "XML files (*.xml)|*.xml", // Filter for XML files
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true // Allow multiple file selection
            };

            // Show the dialog and check if the user selected a file
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                return openFileDialog.FileName;
            }
            return null;
        }

        /// <summary>
        /// The checkbox states are applied first, so chooseData binds the table shape the layout
        /// was saved for, and LoadFromXml then applies the layout to that band. Setting the
        /// checkboxes already triggers refreshes through their handlers; the explicit chooseData
        /// covers states that did not change.
        /// </summary>
        private async Task LoadView(string filepath)
        {
            (bool groupState, bool controlState) = UltraGridViewStateReader.ReadCheckBoxState(filepath);
            chkboxGroup.Checked = groupState;
            chkboxByControl.Checked = controlState;
            await chooseData();
            ugAnalyze.DisplayLayout.LoadFromXml(filepath);
            // The filter icon follows the filters that came with the loaded layout.
            pbFilter.Visible = Style.filterState(ugAnalyze);
            FileActions.PreviousItemsHandler prevItemHandler = new FileActions.PreviousItemsHandler("ucAnalyzeViewPreviousFiles");
            // Loading a file also adds it to the recent-files list.
            prevItemHandler.SavePreviousFile(filepath);
            ufteLoadView.Text = filepath;

            // Applying the comparer again since it can be lost on reload
            ugAnalyze.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");

            Style style = new Style();
            // Reapplies the style preset and recounts the total after the loaded layout.
            await style.applyPreset(ugAnalyze);
            await Style.setGridPromptTotal(ugAnalyze);
        }

        /// <summary>
        /// Each help button passes its own key to classPopupHelp.popupHelp and shows the result to
        /// the right of the clicked button. The cast assumes the sender is an UltraButton.
        /// </summary>
        private void ubtnHelpGroupRuleID_Click(object sender, EventArgs e)
        {
            var info = classPopupHelp.popupHelp("21-002");
            info.Show((Infragistics.Win.Misc.UltraButton)(sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpShowbyCCI_Click(object sender, EventArgs e)
        {
            var info = classPopupHelp.popupHelp("21-003");
            info.Show((Infragistics.Win.Misc.UltraButton)(sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpSaveView_Click(object sender, EventArgs e)
        {
            var info = classPopupHelp.popupHelp("21-004");
            info.Show((Infragistics.Win.Misc.UltraButton)(sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpLoadView_Click(object sender, EventArgs e)
        {
            var info = classPopupHelp.popupHelp("21-005");
            info.Show((Infragistics.Win.Misc.UltraButton)(sender as Infragistics.Win.Misc.UltraButton), Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ufteFilter_Validated(object sender, EventArgs e)
        {
            // Records the search once focus leaves the box, not on every keystroke.
            previousSearches(ufteFilter.Text);
        }

        /// <summary>
        /// Keeps up to 8 recent searches, newest first, each cut to 100 characters. A repeat moves
        /// to the front instead of being added twice. For example, with a full list a..h, "c" gives
        /// c,a,b,d..h, and a new "z" pushes out h. A missing setting becomes a new collection that
        /// is assigned back and saved.
        /// </summary>
        private void previousSearches(string newSearch)
        {
            if (string.IsNullOrEmpty(newSearch))
                return;

            if (newSearch.Length > 100)
                newSearch = newSearch.Substring(0, 100);

            // Directly work with the existing StringCollection
            StringCollection previousSearches = Properties.Settings.Default.ucAnalyzePreviousSearch ?? new StringCollection();

            // Remove the new search if it already exists in the collection
            if (previousSearches.Contains(newSearch))
            {
                previousSearches.Remove(newSearch);
            }

            // Insert the new search at the beginning of the collection
            previousSearches.Insert(0, newSearch);

            // Ensure the collection doesn't exceed 8 items
            while (previousSearches.Count > 8)
            {
                previousSearches.RemoveAt(previousSearches.Count - 1);
            }

            // Save the updated collection back to settings
            Properties.Settings.Default.ucAnalyzePreviousSearch = previousSearches;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Registers four named tour actions; only "analyze.filter" uses its argument. The cleanup
        /// restores the pre-tour view once the tour ends.
        /// </summary>
        private void RegisterTourActions()
        {
            ZentaTia.Tours.TourService tour =
                ZentaTia.Tours.TourService.Instance;

            tour.RegisterAction("analyze.groupByRule", async arg =>
            {
                await SetTourViewAsync(group: true, byControl: false);
            });

            tour.RegisterAction("analyze.byCci", async arg =>
            {
                await SetTourViewAsync(group: false, byControl: true);
            });

            tour.RegisterAction("analyze.allRows", async arg =>
            {
                await SetTourViewAsync(group: false, byControl: false);
            });

            tour.RegisterAction("analyze.filter", async arg =>
            {
                await SetTourFilterAsync(arg);
            });

            // Restores the view the technician had before the tour.
            tour.RegisterCleanup(RestoreAfterTourAsync, 20);
        }

        /// <summary>
        /// Only the first tour action takes the snapshot, so a tour that changes the view several
        /// times is still restored to the state before it began.
        /// </summary>
        private void RememberTourState()
        {
            if (tourTouched)
            {
                return;
            }

            tourTouched = true;
            tourSavedGroup = chkboxGroup.Checked;
            tourSavedByControl = chkboxByControl.Checked;
            tourSavedFilter = ufteFilter.Text;
        }

        /// <summary>
        /// Checking one box fires its handler, which unchecks the other and rebuilds the grid. For
        /// all rows, both boxes are unchecked. For example, coming from grouped, unchecking Group
        /// finds both boxes clear and refreshes, while by-CCI is already false, so no event fires.
        /// </summary>
        private async Task SetTourViewAsync(bool group, bool byControl)
        {
            RememberTourState();

            if (group)
            {
                chkboxGroup.Checked = true;
            }
            else if (byControl)
            {
                chkboxByControl.Checked = true;
            }
            else
            {
                chkboxGroup.Checked = false;
                chkboxByControl.Checked = false;
            }

            // The checked handlers re-render the grid; give it time
            // to paint.
            await Task.Delay(400);
        }

        /// <summary>
        /// An empty argument puts the grey placeholder back. Otherwise the editor is restyled to
        /// drop the grey before the text is set, and TextChanged then refreshes the grid.
        /// </summary>
        private async Task SetTourFilterAsync(string text)
        {
            RememberTourState();

            if (string.IsNullOrEmpty(text))
            {
                ufteFilter.Text = TourFilterPlaceholder;
                ufteFilter.Appearance.ForeColor = Color.Gray;
            }
            else
            {
                await new Style().styleUltraFormattedTextEditor(ufteFilter);
                ufteFilter.Text = text;
            }

            await Task.Delay(400);
        }

        private async Task RestoreAfterTourAsync()
        {
            // Returns if no tour action ran; clearing the flag first means a second call does
            // nothing.
            if (!tourTouched)
            {
                return;
            }

            tourTouched = false;

            // Restoring the checkboxes fires their handlers, which rebuild the grid as they do in
            // normal use.
            chkboxGroup.Checked = tourSavedGroup;
            chkboxByControl.Checked = tourSavedByControl;

            // An empty saved filter comes back as the grey placeholder, so the box looks as it did
            // when loaded.
            string savedFilter = string.IsNullOrEmpty(tourSavedFilter)
                ? TourFilterPlaceholder
                : tourSavedFilter;

            ufteFilter.Text = savedFilter;
            if (savedFilter == TourFilterPlaceholder)
            {
                ufteFilter.Appearance.ForeColor = Color.Gray;
            }

            // Put the grid back the way the technician had it, but only
            // while the tab is on screen - otherwise it renders lazily
            // when they next visit.
            if (Visible)
            {
                await chooseData();
            }
        }
    }
}
