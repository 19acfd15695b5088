/*
 * Handles the file-loading grids for checklists, Nessus files, SCAP results, AWS Inspector JSON
 * and remediation plans. Load buttons gather paths from file dialogs, zip extraction or folder
 * scans and pass them to loader services, which fill the tables the grids show. Bulk removal walks
 * the visible grid rows whose Select cell parses as true and collects their Filename/Path values.
 * It then calls the matching remove service and refreshes the grid's prompt total through
 * Style.setGridPromptTotal. The InitializeLayout handlers turn a Remove column into button cells,
 * and the ClickCellButton handlers remove one file per click. The AfterSelectChange handlers flip
 * Select for selected rows, a timer debounces panel resizes, and the MRU checkboxes save their
 * state to user settings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using static ZentaTia.DataServices.ProgressBarUpdater;
using ZentaTia.DataServices;


using CDataColumn = Infragistics.Win.UltraWinGrid.ColumnsCollection;
using ZentaTia.DataTables;
using Newtonsoft.Json.Linq;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZentaTia.FileActions;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucFiles : UserControl
    {
        /// <summary>
        /// Runs when the grid builds its layout. It returns early when the bound schema has no
        /// Remove column, so the indexer lookups below never run against a missing key. Otherwise
        /// it styles Remove as a centred button column, and ugNessusFiles_ClickCellButton reacts to
        /// clicks on it.
        /// </summary>
        private void ugNessusFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugNessusFiles.DisplayLayout.Bands[0].Columns.Exists("Remove") == false)
            {
                return;
            }

            // The following code sets the remove column to a button and button style
            ugNessusFiles.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            // Always draws the button in every cell, not only in the active or hovered cell, so
            // each row shows its Remove button.
            ugNessusFiles.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugNessusFiles.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugNessusFiles.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Removes every visible checked checklist in one batch. Rows hidden by a filter keep their
        /// Select state but are skipped, so only what the user can see is removed.
        /// </summary>
        private async void ubtnCKLRemoveSelected_Click(object sender, EventArgs e)
        {
            // An empty grid has nothing to collect, so the handler ends before the cursor changes.
            if (ugCKLs.Rows.Count == 0)
            {
                return;
            }

            // Enumerating data rows and group-by rows across all levels reaches data rows nested
            // under group-by headers. The group-by rows themselves are dropped by the check inside
            // the loop.
            var rowEnum = ugCKLs.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);

            
            // The bag is unordered and keeps duplicates, so removal order does not follow grid
            // order.
            ConcurrentBag<string> checklistFiles = new ConcurrentBag<string>();

            foreach (UltraGridRow row in rowEnum)
            {
                // Excludes the ghost row and the group by rows
                if (row.IsGroupByRow == false && row.IsFilteredOut == false)
                {
                    // Boolean.Parse accepts only "True" or "False", ignoring case and surrounding
                    // whitespace. Empty or other cell text throws, and the catch reports that row
                    // and moves on to the next one.
                    try
                    {
                        // Add the checklist file to be removed
                        if (Boolean.Parse(row.Cells["Select"].Text) == true)
                        {
                            string checklistFileToRemove = row.Cells["Filename/Path"].Text;
                            checklistFiles.Add(checklistFileToRemove);

                            continue;
                        }
                    }
                    catch
                    {
                        // The message uses the row's path so the user can tell which entry was
                        // skipped. Removal of the other checked rows still goes ahead.
                        MessageBox.Show("Error removing this checklist file.\r\n" +
                        "Checklist file - " + row.Cells["Filename/Path"].Text, "Checklist File Remove Error");

                    }
                }
            }

            // The wait cursor is set only after collection, so a parse error message box appears
            // with the normal cursor.
            Cursor.Current = Cursors.WaitCursor;

            // The whole bag goes to RemoveMultipleCKLs in one awaited call. The SCAP and Inspector
            // handlers instead remove files one at a time.
            await loadCKLs.RemoveMultipleCKLs(checklistFiles);

            // The prompt total is recomputed after removal so the count reflects the rows that
            // remain.
            await Style.setGridPromptTotal(ugCKLs);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Delegates clearing of every loaded checklist to loadCKLs.removeAllCKLs, with a wait
        /// cursor shown while it runs.
        /// </summary>
        private async void ubtnCKLRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            await loadCKLs.removeAllCKLs();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick one or more XML files and loads them as SCAP results. Cancelling the
        /// dialog leaves the grid unchanged.
        /// </summary>
        private async void ubtnSCAPLoadFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog()
            {
                Title = "Browse SCAP (XCCDF) files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "SCAP (XCCDF) files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // FileNames holds every chosen path when Multiselect is on, for example three entries
            // for three picked files.
            List<string> scapfiles = openFileDialog1.FileNames.ToList();

            // loadSCAPfiles sets and resets the cursor itself as well; the reset on the next line
            // follows its completion.
            await loadSCAPfiles(scapfiles);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads SCAP results from inside chosen ZIP archives, requesting only entries with the
        /// .xml extension.
        /// </summary>
        private async void ubtnSCAPLoadZip_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog()
            {
                Title = "Browse for ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ZIP",
                Filter = "ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            FileActions.zipHandling zipHandling = new FileActions.zipHandling();

            // The extracted paths go straight to loadSCAPfiles. The folder path instead first
            // narrows its list with SCAPfunctions.GetScapResultFilesAsync.
            List<string> extractedFiles = await zipHandling.ExtractAllZips(openFileDialog1.FileNames, new List<string>(new[] { ".xml" }), false);

            await loadSCAPfiles(extractedFiles);

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// LoadFolder.GetFilesFromFolder supplies the files with the listed extensions. An empty
        /// result skips loading and the cursor change entirely.
        /// </summary>
        private async void ubtnSCAPLoadFolder_Click(object sender, EventArgs e)
        {
            LoadFolder lf = new LoadFolder();

            string[] extensions = new[] { ".xml" };

            List<string> foundFiles = await lf.GetFilesFromFolder(extensions);

            if (foundFiles.Any())
            {
                Cursor.Current = Cursors.WaitCursor;

                // Narrows the found XML files to those SCAPfunctions reports as result files
                // before any loading starts.
                List<string> scapResultFiles = await SCAPfunctions.GetScapResultFilesAsync(foundFiles);
                await loadSCAPfiles(scapResultFiles);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows ultraProgressBar1 and gives SetProgress the file count, then awaits the loader.
        /// The bar is reset once every file has been processed. For example, five files give a
        /// count of 5, and each scaploaded event calls PerformStep once.
        /// </summary>
        private async Task loadSCAPfiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);

            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, files.Count);
            // ugSCAP is unbound before loading begins; this method does not bind it again.
            ugSCAP.DataSource = null;

            loadSCAPresult loadSCAP = new loadSCAPresult();
            loadSCAPresult loadSCAPprogress = new loadSCAPresult();

            // Subscribe to the ProgressChanged event
            loadSCAPprogress.scaploaded += (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            // Awaiting here keeps the progress reset and cursor restore below from running until
            // the whole list has been processed.
            await loadSCAP.loadSCAPfilesAsync(files);

            // Reset the progress bar
            progressBarUpdater.Reset();

            // Unsubscribe from the ProgressChanged event
            loadSCAPprogress.scaploaded -= (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Uses the same row walk as the checklist removal. Each checked path is removed only if
        /// File.Exists is true at click time, so a row whose file was moved or deleted since
        /// loading stays in the grid.
        /// </summary>
        private async void ubtnSCAPRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugSCAP.Rows.Count == 0)
            {
                return;
            }

            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            var rowEnum = ugSCAP.Rows.GetRowEnumerator(rowTypes, null, null);

            var scapFiles = new ConcurrentBag<string>();
            foreach (UltraGridRow row in rowEnum)
            {
                // Excludes the ghost row and the group by rows
                if (row.IsGroupByRow == false && row.IsFilteredOut == false)
                {
                    try
                    {
                        // Add the checklist file to be removed
                        if (Boolean.Parse(row.Cells["Select"].Text) == true)
                        {
                            string checklistFileToRemove = row.Cells["Filename/Path"].Text;
                            scapFiles.Add(checklistFileToRemove);

                            continue;
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Error removing this SCAP file.\r\n" +
                        "SCAP file - " + row.Cells["Filename/Path"].Text, "SCAP File Remove Error");

                    }
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            // ToList takes a snapshot of the bag, and the awaits then run one file at a time in
            // that order.
            foreach (string scapfile in scapFiles.ToList())
            {
                if (File.Exists(scapfile))
                {
                    await loadSCAPresult.removeSCAPFile(scapfile);
                }
            }

            // Recounts the grid after all removals so the total shown reflects the remaining SCAP
            // rows.
            await Style.setGridPromptTotal(ugSCAP);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears all SCAP results through the static loadSCAPresult.removeAllSCAP, with a wait
        /// cursor shown meanwhile.
        /// </summary>
        private async void ubtnSCAPRemoveAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            await loadSCAPresult.removeAllSCAP();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Uses the same Remove guard as the other grids. It also gives %Complete an
        /// UltraProgressBar editor, so a value of 75 draws a bar three-quarters full. The code
        /// assumes %Complete exists whenever Remove does, because the indexer is not guarded.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugCKLs.DisplayLayout.Bands[0].Columns.Exists("Remove") == false)
            {
                return;
            }

            // Sets the percent complete column to use the progress bar inside
            UltraProgressBar uPB = new UltraProgressBar();
            // The bar's 0 to 100 range matches percentage values; numbers outside it fall beyond
            // the bar's scale.
            uPB.Maximum = 100;
            uPB.Minimum = 0;
            ugCKLs.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = uPB;

            // The following code sets the remove column to a button and button style
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Loads AWS Inspector JSON files through AWSInspectorLoadService, with ultraProgressBar4
        /// advanced by one step for each jsonLoaded event. It changes this control's Cursor
        /// property rather than Cursor.Current, so the wait cursor persists until it is reset at
        /// the end.
        /// </summary>
        public async Task loadAWSInspector(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;

            int fileCount = files.Count;

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar4);

            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, fileCount);

            DataServices.AWSInspectorLoadService awsInspectorLoadService = new DataServices.AWSInspectorLoadService();

            awsInspectorLoadService.jsonLoaded += (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            await awsInspectorLoadService.ProcessAWSJSONFilesAsync(files);

            // The prompt total is refreshed only when the shared results table holds rows; a load
            // that yields none leaves the prompt as it was.
            if (tablesAWSResults._dtAWSInspectorResults.Rows.Count > 0)
            {
                await Style.setGridPromptTotal(ugAWSInspector);
            }

            // Reset the progress bar
            progressBarUpdater.Reset();

            // Unsubscribe from the ProgressChanged event
            awsInspectorLoadService.jsonLoaded -= (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Awaits the XML load first and only then binds the grid to the shared files table. This
        /// way the grid picks up the rows the load has just added.
        /// </summary>
        public async Task loadRemediationPlanFiles (List<string> remediationplanfiles)
        {
            await RemediationPlanService.loadRemediationPlanXML(remediationplanfiles);
            ugRemediationPlanFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;
        }

        /// <summary>
        /// Same Remove-column guard and button styling as the other grids, here for the SCAP
        /// results grid.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugSCAP.DisplayLayout.Bands[0].Columns.Exists("Remove") == false)
            {
                return;
            }

            // The following code sets the remove column to a button and button style
            ugSCAP.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugSCAP.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugSCAP.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugSCAP.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Loader events may arrive on a worker thread, and only the UI thread may touch the grid.
        /// Invoke runs the handler on the UI thread and blocks the caller until it returns, which
        /// for this async void method is at its first await.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataLoading.DataSourceEventArgs e)
        {
            if (CKLsUltraGrid.InvokeRequired)
            {
                // The grid UI was created on another thread and so to invoke to our main thread
                CKLsUltraGrid.Invoke(new Action(() => HandleDataSourceChange(e.IsBinding)));
            }
            else
            {
                HandleDataSourceChange(e.IsBinding);
            }
        }

        /// <summary>
        /// A true flag binds CKLsDataTable to CKLsUltraGrid and refreshes the ugCKLs total; false
        /// unbinds the grid. Because the await is inside the try, an exception raised after it is
        /// also caught and written to the console.
        /// </summary>
        private async void HandleDataSourceChange(bool isBinding)
        {
            // Check to see if The grid was already disposed for an unknown reason.
            if (CKLsUltraGrid == null || CKLsUltraGrid.IsDisposed) return;

            try
            {
                // ConcurrentBag has been filled, bind to grid
                if (isBinding == true)
                {
                    CKLsUltraGrid.DataSource = CKLsDataTable;

                    await Style.setGridPromptTotal(ugCKLs);
                }
                else
                {
                    // ConcurrentBag is now empty, remove binding
                    if (CKLsUltraGrid.DataSource == null) return;

                    CKLsUltraGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, leaving the grid in whatever binding
                // state it had before.
                Console.WriteLine("Exception: " + ex.Message);
            }
        }

        // Add an event handler for the ultraPanel1's Resize event
        private void ultraPanel1_Resize(object sender, EventArgs e)
        {
            // Each resize restarts the timer, so Tick fires only once resizing pauses for the
            // timer's interval. The null check covers resize events that arrive before the timer
            // exists.
            if (resizeTimer == null) return;
            resizeTimer.Stop();
            resizeTimer.Start();
        }

        // Add an event handler for the timer's Tick event
        private void ResizeTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each tick one-shot until the next resize restarts it.
            resizeTimer.Stop();

            // The target width is the panel's client width minus ufteProjectFile's left and right
            // margins minus a further 40. For example, a width of 800 with margins of 3 and 3
            // gives 800 - 6 - 40 = 754.
            System.Drawing.Size flp = flowLayoutPanel1.ClientSize;
            int panelwidth = flp.Width - this.ufteProjectFile.Margin.Horizontal - 40;
            // Update the widths of the controls
            // fielding a new Task
            Task.Run(() => UpdateControlWidth(ufteLoadTestplan, panelwidth));
            // Each Task.Run queues the update on the thread pool, and UpdateControlWidth marshals
            // it back to the UI thread. The tick handler returns without waiting for the five
            // updates, which can finish in any order.
            Task.Run(() => UpdateControlWidth(ufteLoadPOAM, panelwidth));
            Task.Run(() => UpdateControlWidth(ufteLoadTRExport, panelwidth));
            Task.Run(() => UpdateControlWidth(ufteProjectFile, panelwidth));
            Task.Run(() => UpdateControlWidth(ufteLoadFolder, panelwidth));
            
        }

        // Add a method to update the width of a control
        // using the UI Thread
        private void UpdateControlWidth(Control control, int width)
        {
            // Called from thread-pool tasks, InvokeRequired is true, so Invoke sets Width on the
            // owning thread and blocks the pool thread until that is done.
            if (control.InvokeRequired)
            {
                // The control was created on another thread and so to invoke to our main thread
                control.Invoke(new Action(() => control.Width = width));
            }
            else
            {
                control.Width = width;
            }
        }


        /// <summary>
        /// Reads Select from the active row among the selection, then writes the opposite value to
        /// every selected non-group row. For example, if the active row is False, all selected rows
        /// become True, even rows that were already True. If the active row is not selected, flag
        /// stays false and every selected row becomes True.
        /// </summary>
        private void ugNessusFiles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool flag = false;

            foreach(UltraGridRow row in ugNessusFiles.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow == true)         
                {
                    // A DBNull cell converts to an empty string, which Boolean.Parse rejects with
                    // a FormatException.
                    flag = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // Invert the value of the select column for only the selected rows.
            foreach (UltraGridRow row in ugNessusFiles.Selected.Rows)
            {
                // Excludes the group by rows
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !flag;
                }
            }
        }

        /// <summary>
        /// Same select toggle as the Nessus grid, driven by the active row's Select value, applied
        /// to the checklist grid.
        /// </summary>
        private void ugCKLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool flag = false;

            foreach (UltraGridRow row in ugCKLs.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow == true)
                {
                    flag = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // Invert the value of the select column for only the selected rows.
            foreach (UltraGridRow row in ugCKLs.Selected.Rows)
            {
                // Excludes the group by rows
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !flag;
                }
            }
        }

        /// <summary>
        /// Same select toggle as the Nessus grid, applied to the SCAP results grid.
        /// </summary>
        private void ugSCAP_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool flag = false;

            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow == true)
                {
                    flag = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // Invert the value of the select column for only the selected rows.
            foreach (UltraGridRow row in ugSCAP.Selected.Rows)
            {
                // Excludes the group by rows
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !flag;
                }
            }
        }

        /// <summary>
        /// Only clicks in the Remove column act. The clicked row's Filename/Path text is passed to
        /// loadNessus.RemoveNessusFile, and the total is refreshed afterwards.
        /// </summary>
        private async void ugNessusFiles_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            await loadNessus.RemoveNessusFile(e.Cell.Row.Cells["Filename/Path"].Text);

            await Style.setGridPromptTotal(ugNessusFiles);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes the single checklist on the clicked row through loadCKLs.RemoveCKL, then
        /// recounts the grid.
        /// </summary>
        private async void ugCKLs_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            await loadCKLs.RemoveCKL(e.Cell.Row.Cells["Filename/Path"].Text);

            await Style.setGridPromptTotal(ugCKLs);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unlike Remove Selected, this does not check File.Exists first, so a row is removed even
        /// when its file is no longer on disk.
        /// </summary>
        private async void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string selectedSCAPfile = e.Cell.Row.Cells["Filename/Path"].Text;

            await loadSCAPresult.removeSCAPFile(selectedSCAPfile);

            await Style.setGridPromptTotal(ugSCAP);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the help peek anchored to the clicked button. The as cast yields null when the
        /// sender is not an UltraButton.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("00-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Loads the chosen JSON files directly, without the file-type check the zip and folder
        /// paths apply. The finally block restores the cursor even if loading throws.
        /// </summary>
        private async void ubtnInspectorLoadFiles_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog()
            {
                Title = "Browse AWS Inspector JSON files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "json",
                Filter = "AWS Inspector JSON files (*.json)|*.json",
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                List<string> jsonfiles = openFileDialog1.FileNames.ToList();
                await loadAWSInspector(jsonfiles);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Extracts .json entries from the chosen archives and keeps only those the detector
        /// classes as AWS Inspector files. When none match, nothing is loaded.
        /// </summary>
        private async void ubtnInspectorLoadZip_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog()
            {
                Title = "Browse for ZIP files containing AWS Inspector JSON files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "zip",
                Filter = "ZIP files (*.zip)|*.zip",
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                FileActions.zipHandling zipHandling = new FileActions.zipHandling();

                List<string> extractedFiles = await zipHandling.ExtractAllZips(openFileDialog1.FileNames, new List<string>(new[] { ".json" }), false);
                // Filter for AWS Inspector files only using the JSON file type detector
                List<string> awsInspectorFiles = new List<string>();
                
                foreach (string file in extractedFiles)
                {
                    // Each file's type check is awaited before the next one starts, so detection
                    // runs one file at a time in extraction order.
                    var fileType = await FileActions.JSONFileTypeDetector.DetermineFileType(file);
                    if (fileType == FileActions.JsonFileType.AWSInspector)
                    {
                        awsInspectorFiles.Add(file);
                    }
                }
                
                if (awsInspectorFiles.Any())
                {
                    await loadAWSInspector(awsInspectorFiles);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The dialog sits in a using block so it is disposed on every exit. An empty selected path
        /// is treated the same as a cancel.
        /// </summary>
        private async void ubtnInspectorLoadFolder_Click(object sender, EventArgs e)
        {
            // Use a folder browser dialog to select a folder
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                folderDialog.Description = "Select folder containing AWS Inspector JSON files";
                
                if (folderDialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(folderDialog.SelectedPath))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Get all JSON files in the selected folder
                    string[] jsonFiles = Directory.GetFiles(folderDialog.SelectedPath, "*.json", SearchOption.AllDirectories);
                    
                    // Filter for AWS Inspector files only using the JSON file type detector
                    List<string> awsInspectorFiles = new List<string>();
                    // AllDirectories makes GetFiles recurse into every subfolder. If the scan or a
                    // detection call throws, for example on a subfolder that cannot be read,
                    // finally still restores the cursor.
                    foreach (string file in jsonFiles)
                    {
                        var fileType = await FileActions.JSONFileTypeDetector.DetermineFileType(file);
                        if (fileType == FileActions.JsonFileType.AWSInspector)
                        {
                            awsInspectorFiles.Add(file);
                        }
                    }
                    
                    if (awsInspectorFiles.Any())
                    {
                        await loadAWSInspector(awsInspectorFiles);
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Uses the same checked-row walk as the SCAP removal. Each JSON path is removed through
        /// the static RemoveAWSJSONfile, one at a time and only if the file still exists on disk.
        /// </summary>
        private async void ubtnInspectorRemoveSelected_Click(object sender, EventArgs e)
        {
            if (ugAWSInspector.Rows.Count == 0)
            {
                return;
            }

            GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
            var rowEnum = ugAWSInspector.Rows.GetRowEnumerator(rowTypes, null, null);

            var jsonFiles = new ConcurrentBag<string>();
            foreach (UltraGridRow row in rowEnum)
            {
                // Excludes the ghost row and the group by rows
                if (row.IsGroupByRow == false && row.IsFilteredOut == false)
                {
                    try
                    {
                        // Add the file to be removed
                        if (Boolean.Parse(row.Cells["Select"].Text) == true)
                        {
                            string fileToRemove = row.Cells["Filename/Path"].Text;
                            jsonFiles.Add(fileToRemove);

                            continue;
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Error removing this SCAP file.\r\n" +
                        "SCAP file - " + row.Cells["Filename/Path"].Text, "SCAP File Remove Error");
                    }
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            // A snapshot of the bag is taken so the sequential awaits run over a fixed list.
            foreach (string jsonFile in jsonFiles.ToList())
            {
                if (File.Exists(jsonFile))
                {
                    await DataServices.AWSInspectorLoadService.RemoveAWSJSONfile(jsonFile);
                }
            }

            await Style.setGridPromptTotal(ugAWSInspector);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A new service instance is created for each click to clear all loaded JSON results. No
        /// cursor change or total refresh happens here.
        /// </summary>
        private async void ubtnInspectorRemoveAll_Click(object sender, EventArgs e)
        {
            DataServices.AWSInspectorLoadService awsInspectorLoadService = new DataServices.AWSInspectorLoadService();
            await awsInspectorLoadService.RemoveAllAWSJSON();
        }

        /// <summary>
        /// Same Remove-column guard and centred button styling, applied to the AWS Inspector grid.
        /// </summary>
        private void ugAWSInspector_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugAWSInspector.DisplayLayout.Bands[0].Columns.Exists("Remove") == false)
            {
                return;
            }

            // The following code sets the remove column to a button and button style
            ugAWSInspector.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugAWSInspector.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugAWSInspector.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugAWSInspector.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Same select toggle as the Nessus grid, applied to the AWS Inspector grid.
        /// </summary>
        private void ugAWSInspector_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool flag = false;

            foreach(UltraGridRow row in ugAWSInspector.Selected.Rows)
            {
                if (row.IsGroupByRow == false && row.IsActiveRow == true)
                {
                    flag = Boolean.Parse(row.Cells["Select"].Value.ToString());
                }
            }

            // Invert the value of the select column for only the selected rows.
            foreach (UltraGridRow row in ugAWSInspector.Selected.Rows)
            {
                // Excludes the group by rows
                if (row.IsGroupByRow == false)
                {
                    row.Cells["Select"].Value = !flag;
                }
            }
        }

        /// <summary>
        /// Removes the clicked row's JSON file and then rebinds the grid to the shared results
        /// table instead of recounting it. Errors are shown to the user, and finally always
        /// restores the cursor.
        /// </summary>
        private async void ugAWSInspector_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string selectedAWSJSONfile = e.Cell.Row.Cells["Filename/Path"].Text;
            
            try
            {
                await DataServices.AWSInspectorLoadService.RemoveAWSJSONfile(selectedAWSJSONfile);
                // Refresh the datasource
                ugAWSInspector.DataSource = tablesAWSResults._dtAWSInspectorResults;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error removing the AWS Inspector JSON file: " + ex.Message, "AWS Inspector JSON File Remove Error");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same Remove-column guard and button styling, applied to the remediation plan files grid.
        /// </summary>
        private void ugRemediationPlanFiles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugRemediationPlanFiles.DisplayLayout.Bands[0].Columns.Exists("Remove") == false)
            {
                return;
            }

            // The following code sets the remove column to a button and button style
            ugRemediationPlanFiles.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugRemediationPlanFiles.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugRemediationPlanFiles.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugRemediationPlanFiles.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// This grid keys rows by the Filename column, not Filename/Path. The removal call is
        /// synchronous and is followed by a rebind to the shared files table.
        /// </summary>
        private void ugRemediationPlanFiles_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string selectedRemediationPlanFile = e.Cell.Row.Cells["Filename"].Text;
            
            try
            {
                loadRemediationPlan.RemoveRemediationPlanRowsByFilename(selectedRemediationPlanFile);
                
                // Refresh the datasource
                ugRemediationPlanFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error removing the remediation plan file: " + ex.Message, "Remediation Plan File Remove Error");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each MRU checkbox writes its state to a user setting and saves at once, so the choice
        /// survives a restart. The setting names are used exactly as declared.
        /// </summary>
        private void chkboxMRUtestplan_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucTestPlanLoadCurrPlan = chkboxMRUtestplan.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the POAM checkbox state to eMASSPOAMload immediately on each change.
        /// </summary>
        private void chkboxMRUPOAM_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.eMASSPOAMload = chkboxMRUPOAM.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// This checkbox persists into APImportLoad, a setting whose name differs from the
        /// control's name.
        /// </summary>
        private void chkboxMRUTRexport_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.APImportLoad = chkboxMRUTRexport.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the checklist MRU checkbox state to ucFilesOpenMRUenabled on every change.
        /// </summary>
        private void chkboxMRUChecklists_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucFilesOpenMRUenabled = chkboxMRUChecklists.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the Nessus MRU checkbox state to ucOpenNessusMRUenabled on every change.
        /// </summary>
        private void chkboxMRUNessus_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucOpenNessusMRUenabled = chkboxMRUNessus.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the SCAP MRU checkbox state to ucSCAPResultMRUenabled on every change.
        /// </summary>
        private void chkboxMRUSCAP_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucSCAPResultMRUenabled = chkboxMRUSCAP.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the remediation plan MRU checkbox state to ucRemediationPlanMRUenabled on every
        /// change.
        /// </summary>
        private void chkboxMRURemediationPlan_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucRemediationPlanMRUenabled = chkboxMRURemediationPlan.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the AWS Inspector MRU checkbox state to ucAWSInspectorMRUenabled on every change.
        /// </summary>
        private void chkboxMRUAWSInspector_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucAWSInspectorMRUenabled = chkboxMRUAWSInspector.Checked;
            Properties.Settings.Default.Save();
        }
    }
}
