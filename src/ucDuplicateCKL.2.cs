/*
 * Builds copies of a chosen checklist file for each host listed in an editable host table, then
 * hands that table, the chosen file's path and a save folder to duplicateCKLService. Host rows
 * come from an Excel sheet, a CSV file, a test-plan popup or direct typing in the grid, and the
 * CSV and Excel imports end by pruning repeated hostnames. The checklist grid shows a private copy
 * of tablesCKL._dtFiles, refreshed each time the control becomes visible and narrowed by a
 * free-text row filter. A persisted "save beside original" setting decides whether the save-path
 * editor is used or replaced by the source file's own folder. Styling, grid layouts and the
 * editors' placeholder text are reapplied from user settings and the shared Style helper.
 */
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using static ZentaTia.FileActions;
using static ZentaTia.DataServices;
using static ZentaTia.Grid_Functions.GridSorting;
using static ZentaTia.classPopupHelp;

namespace ZentaTia
{
    public partial class ucDuplicateCKL : BaseUserControl
    {
        public ucDuplicateCKL()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Copy of tablesCKL._dtFiles, replaced on each refresh, so filtering and sorting here
        /// never touch the shared table; filterCKLs sets the RowFilter on its DefaultView.
        /// </summary>
        private DataTable dtCKLs = new DataTable();
        /// <summary>
        /// Host list with Hostname, IP, MAC and FQDN string columns, in that order, which every
        /// import relies on; its columns are added once, and the reference itself never changes.
        /// </summary>
        private readonly DataTable dtHostInfo = new DataTable();
        /// <summary>
        /// Event wiring and styling are started together and awaited as a pair; both run on the UI
        /// thread's context, so their awaits interleave rather than run in parallel.
        /// </summary>
        private async void ucDuplicateCKL_Load(object sender, EventArgs e)
        {
            Task leTask = loadEvents();
            Task scTask = SetColors();
            await Task.WhenAll(leTask, scTask);
        }
        
        /// <summary>
        /// Wires the change handlers, creates the host table's schema and binds both grids; it
        /// expects to run once, because each call adds another copy of every handler.
        /// </summary>
        private async Task loadEvents()
        {
            // Restyles this control whenever the user changes the style options elsewhere.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            ugCKLs.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            // Any delete, clear or new row in the host table refreshes the host grid's total
            // through Style.setGridPromptTotal.
            dtHostInfo.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugHostInfo); };
            dtHostInfo.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugHostInfo); };
            dtHostInfo.TableNewRow += async (s, f) => { await Style.setGridPromptTotal(ugHostInfo); };

            ultraProgressBar1.Visible = false;
            ufteFilter.ForeColor = SystemColors.GrayText;
            chkboxSaveOrig.Checked = Properties.Settings.Default.ucDuplicateCKLsSaveOrig;

            // Column positions matter: the CSV import writes by index and the Excel import passes
            // four cell values in this order.
            if (dtHostInfo.Columns.Count == 0)
            {
                dtHostInfo.Columns.Add("Hostname", typeof(string));
                dtHostInfo.Columns.Add("IP", typeof(string));
                dtHostInfo.Columns.Add("MAC", typeof(string));
                dtHostInfo.Columns.Add("FQDN", typeof(string));
            }

            // Takes a snapshot, so files loaded later appear only when the control becomes visible
            // again.
            dtCKLs = tablesCKL._dtFiles.Copy();
            ugCKLs.DataSource = dtCKLs;
            ugHostInfo.DataSource = dtHostInfo;

            ultraPanel2.ClientArea.Padding = new Padding(10, 10, 10, 10);
            ultraPanel3.ClientArea.Padding = new Padding(10,0,0,0);
            ultraPanel4.ClientArea.Padding = new Padding(0, 0, 10, 0);
        }

        /// <summary>
        /// Runs on both show and hide; only becoming visible rebinds the checklist grid to a fresh
        /// copy and resets the save-path editor to match the saved "save beside original" setting.
        /// </summary>
        private void ucDuplicateCKL_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { return; }

            // The new copy has no RowFilter yet, so after this refresh the grid lists every file
            // until the filter text changes again.
            dtCKLs = tablesCKL._dtFiles.Copy();
            ugCKLs.DataSource = dtCKLs;
            
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteDuplicateCKLpath);

            ufteDuplicateCKLpath.Enabled = true;
            
            // Same enable/disable rule as chkboxSaveOrig_CheckedChanged: the path editor is styled
            // as normal first, then greyed and disabled when files go beside the original.
            if (Properties.Settings.Default.ucDuplicateCKLsSaveOrig)
            {
                ufteDuplicateCKLpath.Enabled = false;
                ufteDuplicateCKLpath.Appearance.BackColor = SystemColors.Control;
                ufteDuplicateCKLpath.Appearance.ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Applies the shared grid presets, the sub-tab background and label, checkbox and button
        /// styles; section titles get the "other" font at two points larger and bold, for example 9
        /// pt becomes 11 pt bold.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugHostInfo);
            await style.applyPreset(ugCKLs);

            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            
            BackColor = Properties.Settings.Default.ColorSubTab;

            // Caps the path editor's height at 30 pixels, while flowLayoutPanel3_Resize sets its
            // width.
            ufteDuplicateCKLpath.MaximumSize = new Size(1000, 30);
            
            await style.styleUltraFormattedTextEditor(ufteFilter);
            await style.styleUltraFormattedTextEditor(ufteDuplicateCKLpath);

            foreach (var lbl in new[] {ulblTitle, ulblCKLs, ulblHostInfo, ulblSavePath })
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }
            
            await style.styleLabel(ulblSelectCKL);
            await style.styleLabel(ulblHostInfoDesc);

            foreach (var cb in new[] {chkboxSaveOrig })
            {
                await style.styleCheckbox(cb);
            }

            foreach (var btn in new[] {ubtnRemoveAll, ubtnDuplicateCKL, ubtnLoadCSV, ubtnLoadExcel, ubtnLoadTestplan })
            {
                await style.styleButton(btn);
            }
            
        }

        /// <summary>
        /// Loads hosts from one worksheet chosen in PopupExcelImport, reading the first four cells
        /// of each row into Hostname, IP, MAC and FQDN by position.
        /// </summary>
        private async void ImportExcel()
        {
            Cursor.Current = Cursors.WaitCursor;

            string excelfile = excelFunctions.getExcelFilename("Import host list file");
            if (excelfile == null) { return;}
            
            // Existing hosts are cleared only after a file is chosen, so cancelling the file
            // prompt leaves the list unchanged.
            dtHostInfo.Clear();
            int startrow = 0;

            var thisBook = await excelFunctions.loadExcelWorkbook(excelfile);
            if (thisBook == null) { return; }
            
            var popupExcelImport = new PopupExcelImport(thisBook, excelfile);
            popupExcelImport.ShowDialog();
            
            string thisTab = popupExcelImport.SelSheet;
            
            // Row 0 of the sheet is treated as a header and skipped, so reading starts at index 1.
            startrow += 1;
            
            var thisSheet = thisBook.Worksheets[thisTab];
            for (int i = startrow; i < thisSheet.Rows.Count(); i++)
            {
                var thisRow = new List<object>();
                // Only the first four cells are taken, which matches the host table's four
                // columns; a row with fewer cells fills only the leading columns.
                foreach (var thisCell in thisSheet.Rows[i].Cells.Take(4))
                { thisRow.Add(thisCell.Value); }
                dtHostInfo.Rows.Add(thisRow.ToArray());
            }

            // Rows from the same sheet may repeat a hostname, so they are pruned before the grid
            // is rebound.
            removeDuplicateHosts();
            
            ugHostInfo.DataSource = dtHostInfo;
            Style.setGridPromptTotal(ugHostInfo);
            
            Cursor.Current = Cursors.Default;
        }

        private void ubtnLoadExcel_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        /// <summary>
        /// Reads hosts from the first selected CSV file: the first line is a header, and each later
        /// line is split on every comma and copied into the columns by position.
        /// </summary>
        private void ubtnLoadCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = "Import Host Information",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "CSV",
                Filter = "CSV files (*.csv)|*.csv",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                StreamReader reader;
                try
                {
                    reader = new StreamReader(openFileDialog1.FileName);
                }
                catch (IOException)
                {
                    MessageBox.Show("Error loading CSV. It appears the CSV is open in another application." +
                                    "\r\nEnsure the CSV is not open in another application and try again.",
                        "Error Importing CSV - File Open");
                    return;
                }
                catch
                {
                    MessageBox.Show("Error loading CSV. Ensure the CSV is not corrupt.",
                        "Error Importing CSV");
                    return;
                }

                // The reader was opened outside the using block so an open failure can show its
                // own message; the using block still disposes it after the read.
                using (reader)
                {
                    // The header fixes how many fields per line are considered; a file whose only
                    // line is the header adds no rows.
                    string[] headers = reader.ReadLine()?.Split(',');
                    while (!reader.EndOfStream)
                    {
                        string[] rows = reader.ReadLine()?.Split(',');
                        DataRow row = dtHostInfo.NewRow();
                        if (headers != null)
                            for (int i = 0; i < headers.Length; i++)
                            {
                                if (rows != null && i < rows.Length && i < dtHostInfo.Columns.Count)
                                {
                                    row[i] = rows[i];
                                }
                            }

                        dtHostInfo.Rows.Add(row);
                    }
                }

                Cursor.Current = Cursors.Default;
            }

            // Runs whether or not the dialog returned OK, so hosts already in the table are also
            // checked for repeats.
            removeDuplicateHosts();
            
            ugHostInfo.DataSource = dtHostInfo;
            Style.setGridPromptTotal(ugHostInfo);
        }

        /// <summary>
        /// Finds hostnames that occur more than once, ignoring case, lists them in a message box
        /// and deletes every repeat except the first row for each name in table order.
        /// </summary>
        private void removeDuplicateHosts()
        {
            // Groups by lower-cased hostname and keeps groups with more than one row; the IP
            // projection does not filter, so the count is simply the group's row count, and rows
            // with no hostname form one group of their own.
            var nonUniqueRecords = (from g in dtHostInfo.AsEnumerable()
                    group g by g.Field<string>("Hostname")?.ToLower()
                    into grps
                    where grps.Select(s => s.Field<string>("IP")).Count() > 1
                    select new { host = grps.Key }).ToList();
            
            // Nothing is shown or deleted when every hostname is unique.
            if (!nonUniqueRecords.Any()) { return; }
            // Names are listed in their lower-cased form, for example "web01,db02", because the
            // group keys were lowered.
            var hostswithDupResults = string.Join(",", nonUniqueRecords.Select(s => s.host));
            MessageBox.Show("Duplicate hostnames were loaded and will be removed." +
                            "\r\nHostnames with duplicates: \r\n" + hostswithDupResults,
                            "Duplicate Hosts Found");
            foreach (var dupe in nonUniqueRecords.ToList())
            {
                // Matching rows are materialised with ToList before any delete so the enumeration
                // over the table is not changed mid-loop; Skip(1) keeps the first occurrence, so
                // three rows named "HostA", "hosta" and "HOSTA" leave only "HostA".
                foreach (DataRow r2 in dtHostInfo.AsEnumerable().Where(w =>
                                        string.Equals(w.Field<string>("Hostname"), dupe.host, StringComparison.CurrentCultureIgnoreCase))
                                                    .ToList().Skip(1))
                {
                    r2.Delete();
                }
            }
        }
        
        private void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            dtHostInfo.Clear();
        }
        
        /// <summary>
        /// Validates that a checklist row is selected and that a save folder is known, then lets
        /// duplicateCKLService create the copies for every host row while its ProgressChanged event
        /// steps the progress bar.
        /// </summary>
        private async void ubtnDuplicateCKL_Click(object sender, EventArgs e)
        {
            if (ugCKLs.ActiveRow == null)
            {
                MessageBox.Show("Select a CKL/CKLB to duplicate.", "No CKL/CKLB Selected");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            //Progress bar
            int total = dtHostInfo.Rows.Count;
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, total);

            // The service receives the path stored in the active row's "Filename/Path" cell, not
            // the grid's current filter state.
            string thisCkl = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();
            string thisSavePath = ufteDuplicateCKLpath.Text;

            // With "save beside original" checked, any typed path is ignored and the source file's
            // folder is used instead.
            if (chkboxSaveOrig.Checked) { thisSavePath = Path.GetDirectoryName(thisCkl); }

            // The path editor still holding its placeholder text means no folder was ever chosen.
            if (thisSavePath == @"Save path for duplicate CKLs/CKLBs ...") 
            {
                MessageBox.Show("No Save path for CKLs/CKLBs is defined. Either configure a save path or check the box above to save files in the same folder as the original CKL/CKLB.", 
                    "No Save Path Defined");
                progressBarUpdater.Reset();
                Cursor.Current = Cursors.Default;
                return;
            }
            var scs = new duplicateCKLService();
            // Subscribed only for this run and removed after the await, so repeated clicks do not
            // stack handlers on a service instance.
            scs.ProgressChanged += progressBarUpdater.PerformStep;
            await scs.DuplicateCKLs(dtHostInfo, thisCkl, thisSavePath);
            progressBarUpdater.Reset();
            scs.ProgressChanged -= progressBarUpdater.PerformStep;
            Cursor.Current = Cursors.Default;
            MessageBox.Show("CKL creation complete");
        }
        
        /// <summary>
        /// Clears any previous filter, then, unless the box is empty or shows its placeholder,
        /// matches the text as a substring of any of eight columns with OR.
        /// </summary>
        private void filterCKLs()
        {
            dtCKLs.DefaultView.RowFilter = null;
            if (ufteFilter.Text != "Type here to filter ..." && ufteFilter.Text != "")
            {
                string filterText = EscapeLikeValue(ufteFilter.Text);
                // Text is escaped first, so typing "50%" builds "Hostname Like '%50[%]%'" and
                // matches a literal percent sign rather than any text.
                dtCKLs.DefaultView.RowFilter =
                    "Hostname Like '%" + filterText + "%' or HostIP Like '%" + filterText +
                    "%' or HostMAC Like '%" + filterText + "%' or HostFQDN Like '%" + filterText +
                    "%' or Title Like '%" + filterText + "%' or STIGID Like '%" + filterText +
                    "%' or STIGFilename Like '%" + filterText + "%' or Filename Like '%" + filterText + 
                    "%'";
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern: wildcard and bracket characters are wrapped in
        /// brackets and single quotes are doubled, so "O'Neil*" becomes "O''Neil[*]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Any click empties the filter box, including text the user typed, which through
        /// TextChanged removes the filter.
        /// </summary>
        private void ufteFilter_Click(object sender, EventArgs e)
        {
            ufteFilter.Text = null;
        }

        /// <summary>
        /// Clears only the grey placeholder on focus and switches to normal text colour, so real
        /// filter text survives re-entry.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilter.Text != "Type here to filter ...") { return; }
            ufteFilter.Appearance.ForeColor = SystemColors.WindowText;
            ufteFilter.Text = "";
        }

        /// <summary>
        /// The editor's clear button restores the grey placeholder; setting that text raises
        /// TextChanged, and filterCKLs treats the placeholder as no filter.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            ugCKLs.Focus();
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Type here to filter ...";
            ufteFilter.Focus();
        }

        /// <summary>
        /// Skipped while the copy has no rows, since there is nothing to filter.
        /// </summary>
        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            if (dtCKLs.Rows.Count == 0) { return; }
            filterCKLs();
        }

        /// <summary>
        /// "Browse" picks a folder and records it in the previous-items list; "ViewPrevious" offers
        /// saved folders from settings and puts the chosen one into the editor.
        /// </summary>
        private async void ufteDuplicateCKLpath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    DialogResult result = dlg.ShowDialog();
                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.SelectedPath))
                    {
                        ufteDuplicateCKLpath.Text = dlg.SelectedPath;
                        // Stores the folder under the same settings key that "ViewPrevious" reads
                        // back.
                        PreviousItemsHandler previousPath = new PreviousItemsHandler("ucDuplicateCKLPreviousFiles");
                        previousPath.SavePreviousFile(dlg.SelectedPath);
                    }
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {
                var previousFiles = Properties.Settings.Default.ucDuplicateCKLPreviousFiles;
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    ContextMenuPreviousItem cm = new ContextMenuPreviousItem(previousFiles, async (file) =>
                    {
                        ufteDuplicateCKLpath.Text = file;
                    });

                    await cm.ShowMenu(ufteDuplicateCKLpath);
                }
            }
        }
        /// <summary>
        /// Saves the checkbox to user settings immediately, so the state survives restarts and
        /// VisibleChanged later applies the same enable/disable rule.
        /// </summary>
        private void chkboxSaveOrig_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucDuplicateCKLsSaveOrig = chkboxSaveOrig.Checked;
            Properties.Settings.Default.Save();
            
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteDuplicateCKLpath);
            ufteDuplicateCKLpath.Enabled = true;
            
            if (Properties.Settings.Default.ucDuplicateCKLsSaveOrig)
            {
                ufteDuplicateCKLpath.Enabled = false;
                ufteDuplicateCKLpath.Appearance.BackColor = SystemColors.Control;
                ufteDuplicateCKLpath.Appearance.ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Restores the saved host grid layout, then allows multi-cell operations and a new-row
        /// template at the bottom so hosts can be typed in directly.
        /// </summary>
        private void ugHostInfo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            Style style = new Style();
            style.gridIntializeLayout(grid, Name);
            
            grid.DisplayLayout.Override.AllowMultiCellOperations =
                Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;

            // IP values are strings, so IPColumnSortComparer handles their ordering instead of the
            // default string sort.
            grid.DisplayLayout.Bands[0].Columns["IP"].SortComparer = new IPColumnSortComparer("IP");
        }

        private void ugHostInfo_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugHostInfo_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Skipped while tablesCKL._dtCKL is empty, which leaves the default layout; otherwise
        /// applies the saved layout and hides bookkeeping columns.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0) { return; }
            
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            Style style = new Style();
            style.gridIntializeLayout(grid, Name);

            // Each hidden column is also excluded from the column chooser, so users cannot bring
            // it back.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser =
                Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            
            grid.DisplayLayout.Bands[0].Columns["Classification"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Classification"].ExcludeFromColumnChooser =
                Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;

            grid.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser =
                Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            
            // Shows "%Complete" values as a bar on a 0 to 100 scale.
            var uebar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            uebar.Maximum = 100;
            uebar.Minimum = 0;
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = uebar;

            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        /// <summary>
        /// Column moves and sort changes on either grid save its layout under this control's Name,
        /// which gridIntializeLayout uses when restoring it.
        /// </summary>
        private void ugCKLs_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugCKLs_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }
        
        /// <summary>
        /// Rows added through the grid's template do not go through the import paths, so the total
        /// is refreshed here too.
        /// </summary>
        private async void ugHostInfo_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            await Style.setGridPromptTotal(ugHostInfo);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var thisBtn = sender as Infragistics.Win.Misc.UltraButton;
            var popup = popupHelp("16-001");
            popup.Show(thisBtn, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Lets the path editor fill the panel minus its own margins and 40 pixels of room, for
        /// example 600 client width and 3+3 margins give 554.
        /// </summary>
        private void flowLayoutPanel3_Resize(object sender, EventArgs e)
        {
            ufteDuplicateCKLpath.Width = flowLayoutPanel3.ClientSize.Width - ufteDuplicateCKLpath.Margin.Horizontal - 40;
        }

        /// <summary>
        /// Adds the hosts picked in PopupDuplicateTestplanInfo to the existing list without
        /// clearing it; nothing is added when the popup returns null.
        /// </summary>
        private void ubtnLoadTestplan_Click(object sender, EventArgs e)
        {
            PopupDuplicateTestplanInfo duplicatetestplan = new PopupDuplicateTestplanInfo();
            duplicatetestplan.ShowDialog();

            DataTable selected = duplicatetestplan.GetSelectedRecords();
            if (selected == null) { return; }
            
            // Fields are copied by name, and unlike the CSV and Excel imports removeDuplicateHosts
            // is not called, so repeated hostnames stay in the list.
            foreach (DataRow r in selected.Rows)
            {
                DataRow row = dtHostInfo.NewRow();
                row["Hostname"] = r["Hostname"];
                row["IP"] = r["IP"];
                row["MAC"] = r["MAC"];
                row["FQDN"] = r["FQDN"];
                dtHostInfo.Rows.Add(row);
            }
        }
    }
}
