/*
 * Keeps a library of SCAP benchmark XML files in the folder returned by
 * loadSCAPlibrary.scapLibraryFilepath() and lists them in ugSCAPlib, which is bound to the shared
 * table tablesSCAP.dtSCAPlib. Files can come from the file dialog, from drag and drop, or out of
 * ZIP archives. Each of these paths writes into the folder and then calls importSCAPlibrary, which
 * clears the table, reloads it from the folder, rebinds the grid and reruns
 * loadCKLstatus.loadSCAPData. Removing files deletes them on disk and deletes their rows from both
 * dtSCAPlib and _dtSCAP before loadSCAPData runs again. Grid layout changes are passed to
 * Style.SaveGridAsXML, keyed by this.Name.
 */
using DocumentFormat.OpenXml.Office2010.ExcelAc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class ucSCAPLib : BaseUserControl
    {


        public ucSCAPLib()
        {

            this.InitializeComponent();

        }

        /// <summary>
        /// loadEvents and SetColors run at the same time and both are awaited. The label's
        /// visibility is set only afterwards, so it reflects the rows that importSCAPlibrary loaded
        /// inside loadEvents.
        /// </summary>
        private async void ucSCAPLib_Load(object sender,
             System.EventArgs e)
        {
            Task loadEventsTask = loadEvents();
            Task setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);

            dragDropLabel.Visible = tablesSCAP.dtSCAPlib.Rows.Count == 0;
        }


        /// <summary>
        /// The handlers on the shared table keep the grid's total prompt current after a single row
        /// is deleted or the whole table is cleared. InitializeDragDropLabel must run before the
        /// drag events are wired, because it creates the dragDropHandler instance that those events
        /// use.
        /// </summary>
        async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            tablesSCAP.dtSCAPlib.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSCAPlib);
            };
            tablesSCAP.dtSCAPlib.TableCleared += async (s, f) =>
             {
                 await Style.setGridPromptTotal(ugSCAPlib);
             };
            InitializeDragDropLabel();
            ugSCAPlib.AllowDrop = true;
            ugSCAPlib.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAPlib.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAPlib.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            // importSCAPlibrary already rebinds the grid itself, so the next line binds the same
            // table again before the column and filter state is read.
            await importSCAPlibrary();
            ugSCAPlib.DataSource = tablesSCAP.dtSCAPlib;
            Style style = new Style();
            style.columnsHidden(ugSCAPlib, ubtnColumnChoose);
            pbFilter.Visible = Style.filterState(ugSCAPlib);
            this.ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
        }
        /// <summary>
        /// The label is placed inside the grid's own Controls collection. The handler accepts only
        /// .xml files and sends them to importBenchmarkFiles, so dropped files are checked and
        /// copied the same way as files chosen in the dialog.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            this.dragDropLabel = new DragDropLabel();
            this.ugSCAPlib.Controls.Add(this.dragDropLabel);
            this.dragDropHandler = new DragDropHandler(
               targetControl: this.dragDropLabel,
               allowedExtensions: new[] { ".xml" },
               fileProcessor: importBenchmarkFiles);
        }
        /// <summary>
        /// The label is created only during Load, so it can still be null here. This handler only
        /// ever hides the label; importSCAPlibrary is what shows it again when the table is empty.
        /// </summary>
        private void ucSCAPLib_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (this.dragDropLabel != null && tablesSCAP.dtSCAPlib.Rows.Count > 0)
                this.dragDropLabel.Visible = false;
        }
        /// <summary>
        /// The preset styling is applied first, then fonts and colours come from user settings.
        /// Because the ucOptions.stylechange handler calls this method again, it must stay safe to
        /// run more than once.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugSCAPlib);
            ugSCAPlib.Font = Properties.Settings.Default.FontGrid;

            foreach (Label label in new Label[] { lblSCAPLib }.AsParallel())
            {
                label.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            }
            float size = Properties.Settings.Default.FontAllOther.Size;
            this.lblSCAPLib.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            // The title label uses the general font family at two points above its size, in bold;
            // for example, a 9 pt setting gives 11 pt bold.
            this.lblSCAPLib.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, size + 2, System.Drawing.FontStyle.Bold);

            // The toolbar buttons above the grid get the grid-button style, while the three
            // library action buttons get the ordinary button style.
            foreach (var button in new Infragistics.Win.Misc.UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset })
                await style.styleButtonGrid(button);
            foreach (var button in new Infragistics.Win.Misc.UltraButton[] { ubtnImportSCAPData, ubtnImportSCAPDataZip, ubtnClearLib })
                await style.styleButton(button);
        }

        private async void ubtnImportSCAPData_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogOpen = new OpenFileDialog()
            {
                Title = "Browse for SCAP Benchmark files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML file (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (dialogOpen.ShowDialog() != DialogResult.OK)
                return;

            await importBenchmarkFiles(dialogOpen.FileNames.ToList());
        }

        /// <summary>
        /// Each file is loaded as XML and accepted only if SCAPfunctions recognises it as a
        /// benchmark. Rejected files are reported before anything is copied. Accepted files
        /// overwrite any same-named file in the library folder. The folder string is joined
        /// directly to the file name, so it must end with a directory separator. The library is
        /// reloaded only when at least one file was accepted.
        /// </summary>
        private async Task importBenchmarkFiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<string> acceptedFiles = new List<string>();
            List<string> rejected = new List<string>();
            foreach (string file in files)
            {
                XDocument doc = SCAPfunctions.TryLoadXmlFile(file);
                if (doc != null && SCAPfunctions.IsScapBenchmarkFile(doc))
                {
                    acceptedFiles.Add(file);
                }
                else
                {
                    // An unreadable file is reported as not XML. A readable XCCDF result file is
                    // pointed to the SCAP Results tab. Anything else is reported as not a
                    // benchmark.
                    string reason = doc == null ? "could not be read as XML"
                        : SCAPfunctions.IsScapResultFile(doc) ? "is an XCCDF SCAP result file. Load it on the SCAP Results tab."
                        : "is not a SCAP Benchmark file";
                    rejected.Add($"{System.IO.Path.GetFileName(file)} - {reason}");
                }
            }
            ShowRejectedFiles(rejected);

            if (acceptedFiles.Any())
            {
                string folder = loadSCAPlibrary.scapLibraryFilepath();
                foreach (string file in acceptedFiles)
                {
                    File.Copy(file, folder + System.IO.Path.GetFileName(file), true);
                }
                await importSCAPlibrary();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The message lists at most 15 entries. With 20 rejections, for example, the first 15 are
        /// shown and then the line "... and 5 more".
        /// </summary>
        private static void ShowRejectedFiles(List<string> rejected)
        {
            if (!rejected.Any()) return;
            List<string> shown = rejected.Take(15).ToList();
            if (rejected.Count > shown.Count) shown.Add("... and " + (rejected.Count - shown.Count) + " more");
            MessageBox.Show("The following files were not loaded:\r\n\r\n" + string.Join("\r\n", shown),
                "Some Files Were Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }



        /// <summary>
        /// The table is emptied and the grid is unbound while the library is read from the folder,
        /// then the grid is rebound to the refilled table. loadSCAPData runs only after that, so it
        /// sees the new library contents.
        /// </summary>
        async Task importSCAPlibrary()
        {
            tablesSCAP.dtSCAPlib.Clear();
            ugSCAPlib.DataSource = null;
            await loadSCAPlibrary.importSCAPlibraryAsync();
            ugSCAPlib.DataSource = tablesSCAP.dtSCAPlib;

            await loadCKLstatus.loadSCAPData();
            await Style.setGridPromptTotal(ugSCAPlib);
            if (this.dragDropLabel != null)
                this.dragDropLabel.Visible = tablesSCAP.dtSCAPlib.Rows.Count == 0;
        }

        /// <summary>
        /// Extracted benchmarks are not passed through the XML checks that importBenchmarkFiles
        /// applies. Whatever ExtractAllZips writes into the folder is loaded directly.
        /// </summary>
        private async void ubtnImportSCAPDataZip_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogOpen = new OpenFileDialog()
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

            if (dialogOpen.ShowDialog() != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;
            string externalLocation = loadSCAPlibrary.scapLibraryFilepath();
            ExtractAllZips(dialogOpen.FileNames, externalLocation);

            await importSCAPlibrary();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Archives are opened in parallel. Any entry whose path ends in "Benchmark.xml" is written
        /// flat into the folder under its entry name, and any entry whose path contains ".zip" is
        /// written there too and queued. Queued archives are handled by a recursive call, and this
        /// repeats until a pass finds no nested archive. Only then is every .zip file in the folder
        /// deleted. For example, outer.zip holding a.zip, which holds X-Benchmark.xml: the first
        /// pass writes a.zip, the second writes X-Benchmark.xml, and then a.zip is deleted. The
        /// lock serialises writes to both the folder and the list across threads.
        /// </summary>
        static void ExtractAllZips(string[] zipfiles, string folderloc)
        {
            //extracting all zip
            List<string> potentialZips = new List<string>();
            //Extracting all zips and if another zip files are found inside any zip they will be stored and extracted after all zips have been extracted
            Parallel.ForEach(zipfiles, zipfile =>
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipfile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.FullName.EndsWith("Benchmark.xml"))
                        {
                            lock (potentialZips)
                                entry.ExtractToFile(folderloc + entry.Name, true);
                        }

                        if (entry.FullName.Contains(".zip"))
                        {
                            lock (potentialZips)
                            {
                                entry.ExtractToFile(folderloc + entry.Name, true);
                                potentialZips.Add(folderloc + entry.Name);
                            }

                        }

                    }
                }
            });
            // if theres other zip files extract them after initial extraction is completed
            if (potentialZips.Count != 0)
            {
                zipfiles = potentialZips.ToArray();
                ExtractAllZips(zipfiles, folderloc);
            }
            else
            {
                DirectoryInfo diZip = new DirectoryInfo(folderloc);
                // A "*.zip" search pattern can also match longer extensions, so the exact
                // Extension check keeps only files ending in ".zip". That comparison is
                // case-sensitive, so ".ZIP" files are left in place.
                var zips = diZip.GetFiles("*.zip").Where(p => p.Extension == ".zip").ToArray();
                foreach (FileInfo fi in zips)
                {
                    try
                    {
                        // Resetting the attributes clears a read-only flag that would otherwise
                        // block the delete. A failure shows one message per file and moves on to
                        // the next.
                        fi.Attributes = FileAttributes.Normal;
                        File.Delete(fi.FullName);
                    }
                    catch
                    {
                        MessageBox.Show("Unable to delete extracted zip file " + fi);
                    }
                }
            }

        }

        /// <summary>
        /// Only clicks on the Remove column's button act. The file is deleted from the folder, then
        /// the grid row. Any remaining rows with the same Filename are deleted from both dtSCAPlib
        /// and _dtSCAP, and loadSCAPData is rerun. Each row deletion fires the RowDeleted handler
        /// that refreshes the total.
        /// </summary>
        private async void ugSCAPlib_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            Cursor.Current = Cursors.WaitCursor;
            string fname = e.Cell.Row.Cells["Filename"].Text;
            File.Delete(loadSCAPlibrary.scapLibraryFilepath() + fname);
            e.Cell.Row.Delete();

            DataRow[] SCAPrevRow = tablesSCAP.dtSCAPlib.AsEnumerable().Where(r => r.Field<string>("Filename") == fname).ToArray();
            foreach (DataRow r in SCAPrevRow)
                r.Delete();

            DataRow[] SCAPrefRow = tablesSCAP._dtSCAP.AsEnumerable().Where(r => r.Field<string>("Filename") == fname).ToArray();
            foreach (DataRow r in SCAPrefRow)
                r.Delete();
            await loadCKLstatus.loadSCAPData();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only files named in dtSCAPlib are deleted from disk, so other files in the folder stay.
        /// After the deletes, both tables are cleared; clearing dtSCAPlib fires the TableCleared
        /// handler that refreshes the total.
        /// </summary>
        private async void ubtnClearLib_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove these files from the benchmark library?";
            string title = "Remove Benchmark Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show(message, title, buttons) != DialogResult.Yes) return;
            Cursor.Current = Cursors.WaitCursor;
            List<string> SCAPlibrary = tablesSCAP.dtSCAPlib.AsEnumerable().Select(s => s.Field<string>("Filename")).ToList();
            string scaplibfilepath = loadSCAPlibrary.scapLibraryFilepath();
            Parallel.ForEach(SCAPlibrary, scapfile =>
            {
                File.Delete(scaplibfilepath + scapfile);
            });
            tablesSCAP.dtSCAPlib.Clear();
            tablesSCAP._dtSCAP.Clear();
            await loadCKLstatus.loadSCAPData();
            Cursor.Current = Cursors.Default;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Misc.UltraButton button = sender as Infragistics.Win.Misc.UltraButton;
            classPopupHelp.popupHelp("08-001").Show(button, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// The default column widths apply only when no saved layout file exists for this grid and
        /// control name. The Remove column is made an always-visible, centred button every time,
        /// whatever the saved layout says. The delete prompt is switched off, so Remove acts
        /// without asking.
        /// </summary>
        private void ugSCAPlib_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ultraGrid = (UltraGrid)sender;
            if (!File.Exists(filePathFunctions.gridlayoutXMLpath(ultraGrid, this.Name))) // default layout if no stored preference
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["Title"].Width = 400;
                ultraGrid.DisplayLayout.Bands[0].Columns["Version"].Width = 80;
                ultraGrid.DisplayLayout.Bands[0].Columns["Release"].Width = 80;
                ultraGrid.DisplayLayout.Bands[0].Columns["Release Info"].Width = 300;
                ultraGrid.DisplayLayout.Bands[0].Columns["Filename"].Width = 400;
                ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            }

            Style style = new Style();
            style.gridIntializeLayout(ultraGrid, this.Name, null, null, SortBy: true);
            ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            ultraGrid.DisplayLayout.ShowDeleteRowsPrompt = false;

        }

        /// <summary>
        /// Moving a column saves the layout straight away.
        /// </summary>
        private void ugSCAPlib_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Changing the sort also saves the layout straight away.
        /// </summary>
        private void ugSCAPlib_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugSCAPlib);
        }

        /// <summary>
        /// When the chooser closes, the layout is saved and columnsHidden is called again with the
        /// chooser button.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnChooserDialog dialog = Style.colChooserDialog(ugSCAPlib);
            dialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            dialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender,
                FormClosingEventArgs e)
        {
            UltraGrid ultraGrid1 = ugSCAPlib;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid1, this.Name);
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        /// <summary>
        /// Filters are cleared in every band, the total is recounted, the layout is saved, and the
        /// filter indicator is hidden.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugSCAPlib.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();
            await Style.setGridPromptTotal(ugSCAPlib);
            var ultraGrid1 = ugSCAPlib;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid1, this.Name);
            pbFilter.Hide();
        }

        /// <summary>
        /// After the reset, the grid is bound to the library table again, the total is recounted,
        /// and the column chooser state is refreshed.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugSCAPlib, this.Name);
            pbFilter.Hide();
            ugSCAPlib.DataSource = tablesSCAP.dtSCAPlib;
            await Style.setGridPromptTotal(ugSCAPlib);
            style.columnsHidden(ugSCAPlib, ubtnColumnChoose);
        }

        /// <summary>
        /// The filter indicator's visibility follows Style.filterState after each filter change.
        /// </summary>
        private async void ugSCAPlib_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSCAPlib);
            pbFilter.Visible = Style.filterState(ugSCAPlib);
        }

        /// <summary>
        /// Whichever column is double-clicked, that cell's text is passed as the file name,
        /// together with the same row's Title.
        /// </summary>
        private void ugSCAPlib_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string fileName = e.Cell.Text;
            string scapTitle = e.Cell.Row.Cells["Title"].Text;
            PopupForm popupForm = new PopupForm(fileName, scapTitle);
            popupForm.ShowDialog();

        }
    }
}
