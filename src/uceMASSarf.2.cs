/*
 * Lists loaded checklist files in a grid, colours cells that point to data problems, and exports
 * either every listed file or only the ticked ones through eMASSReportService, using a report name
 * and save folder that persist in user settings. Load wires table and style events, restores the
 * saved name and path, then styles the controls. Each time the control becomes visible it
 * refreshes testplan status, reruns the colouring passes and binds tablesCKL._dtFiles to the grid.
 * The colouring passes run in a fixed order inside gridLoadActions, so a later pass can overwrite
 * a colour set by an earlier one. Sorting, moving columns, clearing filters and closing the column
 * chooser all save the grid layout through Style.SaveGridAsXML under this control's Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using ZentaTia.DataTables;
using static ZentaTia.DataStatus.StatusTables;
using static ZentaTia.DataStatus.StatusCKL;
using static ZentaTia.FileActions.excelFunctions;
using static ZentaTia.DataParsing.parseData;
using static ZentaTia.DataLoading.loadTestplan;
using static ZentaTia.DataLoading.loadCKLs;
using static ZentaTia.DataLoading.loadCKLstatus;
using static ZentaTia.Storage_Functions.readCKL;
using Infragistics.Win.UltraWinEditors;
using System.Security.Principal;
using ZentaTia.DataServices;
using ZentaTia.DataUsers;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataPublish;
using ZentaTia.APIs;

namespace ZentaTia
{
    public partial class uceMASSarf : BaseUserControl
    {
        public uceMASSarf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited; loadEvents contains no await, so it
        /// runs to completion before SetColors starts, and WhenAll only gathers the two results.
        /// </summary>
        private async void uceMASSarf_Load(object sender, EventArgs e)
        {
            var t1 = loadEvents();
            var t2 = SetColors();

            await Task.WhenAll(t1, t2);
        }

        /// <summary>
        /// The delete and clear handlers keep the grid's row-total prompt in step with the files
        /// table; the stylechange handler restyles the control whenever options change. These
        /// handlers are added each time Load fires.
        /// </summary>
        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
                return;
            };
            tablesCKL._dtFiles.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugCKLs);
                return;
            };
            tablesCKL._dtFiles.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugCKLs);
                return;
            };

            // Setting these two controls raises ValueChanged and TextChanged, which write the same
            // values straight back to settings and save them.
            ultraFormattedTextEditor1.Text = Properties.Settings.Default.uceMASSarfSavePath;
            textBox1.Text = Properties.Settings.Default.uceMASSarfReportName;

            ultraProgressBar1.Hide();
            // The filter icon is shown only while the grid reports an active filter.
            pbFilter.Visible = Style.filterState(ugCKLs);
        }

        /// <summary>
        /// Runs on load and again on every stylechange event, so anything set here must be safe to
        /// repeat.
        /// </summary>
        private async System.Threading.Tasks.Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);

            var s = new Style();

            await s.applyPreset(ugCKLs);

            ugCKLs.Font = Properties.Settings.Default.FontGrid;

            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            await s.styleLabel(ulblSub);
            // The subheading is two points larger than the general font and bold; for example, a 9
            // pt setting gives 11 pt here.
            ulblSub.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            await s.styleLabel(ultraLabel1);
            await s.styleLabel(ultraLabel2);
            await s.styleUltraFormattedTextEditor(ultraFormattedTextEditor1);
            await s.styleTextBox(textBox1);

            foreach (Infragistics.Win.Misc.UltraButton b in new Infragistics.Win.Misc.UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
            {
                await s.styleButtonGrid(b);
            }
            foreach (Infragistics.Win.Misc.UltraButton b in new Infragistics.Win.Misc.UltraButton[] { ubtnDashHost, ubtnDashTestplan, ubtnDashWebOrDB })
            {
                await s.styleButtonDash(b);
            }
            foreach (Infragistics.Win.Misc.UltraButton b in new Infragistics.Win.Misc.UltraButton[] { ubtnExportAll, ubtnExportSelected })
            {
                await s.styleButton(b);
            }
            
            // This info button takes the sub-tab colours straight from settings instead of going
            // through a Style helper.
            foreach (Infragistics.Win.Misc.UltraButton b in new Infragistics.Win.Misc.UltraButton[] { ubtnHelpExportSelected })
            {
                b.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                b.BackColor = Properties.Settings.Default.ColorSubTab;
            }
        }
        
        /// <summary>
        /// ResetSelectField runs on both show and hide, before the visibility check.
        /// </summary>
        private async void uceMASSarf_VisibleChanged(object sender, EventArgs e)
        {
            await ResetSelectField();
            if (Visible == false)
                return;

            // The status and colouring passes need checklist rows to compare against. Testplan
            // status is loaded before gridLoadActions, which colours rows from it.
            if (tablesCKL._dtCKL.Rows.Count > 0) // only update if CKLs are loaded
            {
                await loadTestplanStatus();
                await gridLoadActions();
                await updateNessusHostnames();
            }

            // With an empty files table the DataSource is left as it was.
            if (tablesCKL._dtFiles.Rows.Count > 0)
                ugCKLs.DataSource = tablesCKL._dtFiles;

            await Style.setGridPromptTotal(ugCKLs);
        }

        private void ubtnExportAll_Click(object sender, EventArgs e)
        {
            exportFiles(false);
        }

        private void ubtnExportSelected_Click(object sender, EventArgs e)
        {
            exportFiles(true);
        }

        /// <summary>
        /// Checks run in order: file rows present, report name given, save path given. The first
        /// failure shows an error and stops the export.
        /// </summary>
        private void exportFiles(bool exportselected)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No data to export", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only an exactly empty string is rejected; a name of spaces passes.
            if (textBox1.Text == "")
            {
                MessageBox.Show("Please enter a name for the report", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ultraFormattedTextEditor1.Text == "")
            {
                MessageBox.Show("Please enter a save path" , "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The default list holds every Filename/Path value in the table, including rows the
            // grid currently hides with filters.
            List<string> cols = tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();


            if (exportselected)
            {
                // In selected mode the list is replaced by the ticked, unfiltered grid rows. A
                // null result from an empty grid and an empty list are both reported as "No files
                // selected".
                cols = getUploadCKLS();
                if (cols == null || cols.Count == 0)
                {
                    MessageBox.Show("No files selected", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            eMASSReportService eMASSRS = new eMASSReportService();
            // The Use OS from Testplan checkbox state is passed through as the last argument.
            eMASSRS.GenerateAndSaveCKLUploadReports(textBox1.Text, ultraFormattedTextEditor1.Text, cols, chkboxUseTestplan.Checked);            

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Walks data rows under any group-by rows, skips rows hidden by filters, and keeps the
        /// Filename/Path of each row whose Select cell text parses as true. A row whose text fails
        /// to parse shows a message and is left out. Returns null when the grid has no rows and an
        /// empty list when nothing is ticked.
        /// </summary>
        public List<string> getUploadCKLS()
        {
            if (ugCKLs.Rows.Count == 0)
                return null;

            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);
            List<string> files = new List<string>();

            foreach (UltraGridRow dr in ie)
            {
                if (!dr.IsGroupByRow && !dr.IsFilteredOut)
                {
                    try
                    {
                        if (Boolean.Parse(dr.Cells["Select"].Text))
                        {
                            string filename = dr.Cells["Filename/Path"].Text;
                            files.Add(filename);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }

            return files;
        }

        private void ubtnReset_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters. resetGridColors clears every cell first. gridHostToFileMatch resets the
        /// Hostname colour on each row, so gridMultipleCKL must come after it for its bad-host
        /// colour to stay visible.
        /// </summary>
        private async Task gridLoadActions()
        {
            await resetGridColors();
            await gridMultipleSTIGver();
            await gridUpdatedSTIG();
            await gridHostToFileMatch();
            await gridDuplicateColumnValue("HostIP");
            await gridDuplicateColumnValue("HostMAC");
            await gridMultipleCKL();
        }

        /// <summary>
        /// Paints every cell of each data row with the default back colour: BackColor2 of the
        /// alternate-row appearance for alternate rows, otherwise the row appearance BackColor.
        /// </summary>
        private Task resetGridColors()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                return Task.CompletedTask;
            }

            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);

            foreach (UltraGridRow dr in ie)
            {
                if (!dr.IsGroupByRow)
                {
                    foreach (UltraGridCell c in dr.Cells)
                    {
                        if (dr.IsAlternate == true)
                            c.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        else
                            c.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// For each title whose stigcount is above 1, paints STIGFilename with the warning colour
        /// on rows with that Title. Rows whose title has no such entry are returned to the default.
        /// Example: title X with count 2 and title Y with count 1 give warning cells on X rows and
        /// default cells on Y rows.
        /// </summary>
        private async Task gridMultipleSTIGver()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            IEnumerable<statusMultipleSTIG> sSTIG = await multipleSTIG();
            // The pass exits early when no title appears more than once.
            if (!sSTIG.Any(a => a.stigcount > 1))
                return;
            
            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);
            foreach (statusMultipleSTIG row in sSTIG)
            {
                if (row.stigcount > 1)
                {
                    foreach (UltraGridRow dr in ie)
                    {
                        if (!dr.IsGroupByRow)
                        {
                            if ((string)dr.Cells["Title"].Value == row.stigtitle)
                                dr.Cells["STIGFilename"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                            else if (!sSTIG.Any(a => a.stigcount > 1 && a.stigtitle == (string)dr.Cells["Title"].Value))
                            {
                                if (dr.IsAlternate == true)
                                    dr.Cells["STIGFilename"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                                else
                                    dr.Cells["STIGFilename"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks Hostname in the bad colour on every row whose lowercased hostname equals a
        /// hostname with cklcount above 1.
        /// </summary>
        private async Task gridMultipleCKL()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            IEnumerable<statusMultipleCKL> mCKLs = await multipleCKL();

            if (!mCKLs.Any(a => a.cklcount > 1))
                return;

            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);
            foreach (statusMultipleCKL row in mCKLs)
            {
                if (row.cklcount > 1)
                {
                    foreach (UltraGridRow dr in ie)
                    {
                        if (!dr.IsGroupByRow)
                        {
                            // Only the grid value is lowercased, and the comparison with
                            // row.hostname is exact and case-sensitive.
                            if ((dr.Cells["Hostname"].Value).ToString().ToLower() == row.hostname)
                                dr.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Flags host details that hostInfoNonMatching reports for a file, and hostnames that are
        /// empty or missing from the file name.
        /// </summary>
        private async Task gridHostToFileMatch()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            IEnumerable<hostInfoNonMatch> hostinfo = await hostInfoNonMatching();
            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);

            foreach (UltraGridRow dr in ie)
            {
                if (!dr.IsGroupByRow)
                {
                    string filename = dr.Cells["Filename"].Value.ToString();
                    string filenamepath = dr.Cells["Filename"].Value.ToString();
                    string host = dr.Cells["Hostname"].Value.ToString().ToLower();

                    // Hostname is reset on every row first, so a row that is no longer flagged
                    // loses any colour left from an earlier pass.
                    if (dr.IsAlternate == true)
                        dr.Cells["Hostname"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    else
                        dr.Cells["Hostname"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;

                    // trigger if there is any issue in host info
                    var nonMatchingTable = hostinfo.AsEnumerable().Where(w => w.filenames.Contains(filenamepath)).ToList();
                    // A match marks all four host detail cells as warnings together, whichever
                    // field caused it.
                    if (nonMatchingTable.Any())
                    {
                        dr.Cells["HostIP"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                        dr.Cells["HostMAC"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                        dr.Cells["HostFQDN"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                        dr.Cells["Target Comment"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    }

                    // The hostname is searched for in the file name without regard to case; for
                    // example, host "web01" in "WEB01_os.ckl" passes. An empty hostname skips this
                    // test and gets the bad colour below.
                    if (host != "" && filename.IndexOf(host, StringComparison.OrdinalIgnoreCase) < 0)
                        dr.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    if (host == "")
                        dr.Cells["Hostname"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                }
            }
        }

        /// <summary>
        /// Unlike the other passes, this one has no empty-table guard. Only the exact text "Yes" is
        /// painted bad; any other value gets the default colour.
        /// </summary>
        private async Task gridUpdatedSTIG()
        {
            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);

            foreach (UltraGridRow dr in ie)
            {
                if (!dr.IsGroupByRow)
                {
                    if (dr.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
                        dr.Cells["Updated STIG Version Available?"].Appearance.BackColor = Properties.Settings.Default.ColorStatusBad;
                    else
                    {
                        if (dr.IsAlternate == true)
                            dr.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        else
                            dr.Cells["Updated STIG Version Available?"].Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Warns on values of the given column, such as HostIP or HostMAC, that are shared by two
        /// or more different hostnames in _dtHostInfo.
        /// </summary>
        private async Task gridDuplicateColumnValue(string col)
        {
            // Empty values are dropped. Hostname and value are lowercased, and duplicate
            // host/value pairs are collapsed before counting hosts per value. Example: hosts A and
            // B with MAC "aa" give countv 2, which is flagged; host A listed twice with "aa" gives
            // countv 1, which is not.
            var duplicateHostMAC = tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => w.Field<string>(col) != "")
                .Select(hostRow => new { host = hostRow["Hostname"].ToString().ToLower(), colval = hostRow[col].ToString().ToLower() })
                .GroupBy(g => new { host = g.host, colval = g.colval })
                .Select(l => new { host = l.Key.host, colval = l.Key.colval })
                .ToList()
                .GroupBy(g => new { colval = g.colval })
                .Select(m => new { colval = m.Key.colval, countv = m.Select(n => n.colval).Count() })
                .ToList();

            GridRowType r = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable ie = ugCKLs.Rows.GetRowEnumerator(r, null, null);

            foreach (var row in duplicateHostMAC)
            {
                if (row.countv >= 2)
                {
                    foreach (UltraGridRow dr in ie)
                    {
                        // Null and empty cells are skipped, and the cell is lowercased to match
                        // the lowercased key.
                        if (!dr.IsGroupByRow && dr.Cells[col].Value != null && dr.Cells[col].Value.ToString() != "" && dr.Cells[col].Value.ToString().ToLower() == row.colval)
                        {
                            dr.Cells[col].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears filters on every band, updates the row total, saves the layout and hides the
        /// filter icon.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand ugb in ugCKLs.DisplayLayout.Bands)
            {
                ugb.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ugCKLs);

            var s = ugCKLs;
            var t = new Style();
            t.SaveGridAsXML(s, Name);

            pbFilter.Hide();
        }

        /// <summary>
        /// The layout is saved when the chooser dialog closes, not on each change made in it.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var s = Style.colChooserDialog(ugCKLs);
            s.FormClosing += ColumnChoose_FormClosing;
            s.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var s = ugCKLs;
            var t = new Style();
            t.SaveGridAsXML(s, Name);

            // After saving, Style.columnsHidden is given the grid and the chooser button.
            t.columnsHidden(s, ubtnColumnChoose);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            saveGridToExcel(ugCKLs);
        }

        /// <summary>
        /// Applies the shared Style layout first, then the column settings that belong only to this
        /// grid; the columns are looked up by name in band 0.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var s = (UltraGrid)sender;

            var t = new Style();
            t.gridIntializeLayout(s, Name, null, null, true, null);

            // %Complete is shown as a progress bar with a range of 0 to 100.
            var p = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            p.Maximum = 100;
            p.Minimum = 0;
            s.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = p;

            // Select is shown as a checkbox column with a header checkbox; getUploadCKLS and the
            // selection toggle read this column.
            s.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            s.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            s.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Remove and ID are hidden and kept out of the column chooser, so users cannot show
            // them.
            s.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            s.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            s.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            s.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            pbFilter.Visible = Style.filterState(ugCKLs);

            // HostIP sorts with IPColumnSortComparer instead of as plain text.
            ugCKLs.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");

            // The two date columns are set back to the Default style after the shared layout has
            // run.
            s.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            s.DisplayLayout.Bands[0].Columns["File Modified Date"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
        }

        /// <summary>
        /// Saves the layout after each sort change so the sort is kept.
        /// </summary>
        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            var t = new Style();
            t.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Saves the layout after columns are moved.
        /// </summary>
        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var t = new Style();
            t.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Updates the row total and the filter icon after each filter change.
        /// </summary>
        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs);
            pbFilter.Visible = Style.filterState(ugCKLs);
        }

        /// <summary>
        /// Writes the path to settings and saves on every change, including each keystroke.
        /// </summary>
        private void ultraFormattedTextEditor1_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSarfSavePath = ultraFormattedTextEditor1.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Writes the report name to settings and saves on every keystroke.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSarfReportName = textBox1.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Gives every selected data row the opposite of the active row's current Select value.
        /// Example: if the active row is ticked, all selected rows become unticked. With no active
        /// row among them, prevval stays false and all become ticked.
        /// </summary>
        private void ugCKLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool prevval = false;

            foreach (UltraGridRow ugdr in ugCKLs.Selected.Rows)
            {
                if (!ugdr.IsGroupByRow && ugdr.IsActiveRow)
                    prevval = Boolean.Parse(ugdr.Cells["Select"].Value.ToString());
            }

            foreach (UltraGridRow ugdr in ugCKLs.Selected.Rows)
            {
                if (!ugdr.IsGroupByRow)
                    ugdr.Cells["Select"].Value = !prevval;
            }
        }

        

        /// <summary>
        /// Sets the save path only when the folder dialog returns OK; this raises ValueChanged,
        /// which saves it.
        /// </summary>
        private void ultraFormattedTextEditor1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    ultraFormattedTextEditor1.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Saves the checkbox state to settings; exportFiles reads the checkbox itself, not the
        /// setting.
        /// </summary>
        private void chkboxUseTestplan_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.uceMASSarfUseTestplan = chkboxUseTestplan.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shows the help popup for this tab, anchored to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var p = classPopupHelp.popupHelp("66-001");
            p.Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }
    }
}
