/*
 * Manages a library of SCAP Benchmark XML files on disk and shows it in a grid bound to the shared
 * dtSCAPlib table. Files come in through a file dialog, drag and drop, or ZIP archives, including
 * nested ones. Each is copied or extracted into the library folder from
 * loadSCAPlibrary.scapLibraryFilepath(). Every add, remove or clear ends by reloading the tables
 * and calling loadCKLstatus.loadSCAPData(), so dependent SCAP data follows the folder's contents.
 * Grid layout, sort, column and filter changes are saved through Style under this control's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using static ZentaTia.DataTables.tablesSCAP;

namespace ZentaTia
{
    public class ucSCAPLib : BaseUserControl
    {
        /// <summary>
        /// Overlay shown on the grid while the library table has no rows; it is created in
        /// InitializeDragDropLabel during loadEvents.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Routes drag events on the grid, is limited to ".xml" files, and passes dropped files to
        /// importBenchmarkFiles.
        /// </summary>
        private DragDropHandler dragDropHandler;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnClearLib;
        private System.Windows.Forms.Label lblSCAPLib;
        private Infragistics.Win.Misc.UltraButton ubtnImportSCAPDataZip;
        private Infragistics.Win.Misc.UltraButton ubtnImportSCAPData;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSCAPlib;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;

        public ucSCAPLib()
        {
            InitializeComponent();
        }
        /// <summary>
        /// loadEvents and SetColors are started together and both awaited, so the empty-library
        /// overlay is set only after the first library load has finished.
        /// </summary>
        private async void ucSCAPLib_Load(object sender, EventArgs e)
        {
            var loadEventsTask = loadEvents();
            var setColorsTask = SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);

            dragDropLabel.Visible = dtSCAPlib.Rows.Count == 0;
        }

        /// <summary>
        /// Adds the event handlers once per Load, builds the drag-and-drop overlay before wiring
        /// the grid's drag events (dragDropHandler is null until then), and loads the library.
        /// Column hiding and the filter icon are applied after the grid is bound, because they read
        /// the bound grid's columns and filters.
        /// </summary>
        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) => await SetColors();
            // sets the grid prompt total after rows are deleted
            dtSCAPlib.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugSCAPlib);
            // Clear() raises TableCleared rather than RowDeleted, so both events are needed to
            // keep the row-count prompt current.
            dtSCAPlib.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugSCAPlib);

            InitializeDragDropLabel();
            ugSCAPlib.AllowDrop = true;

            ugSCAPlib.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAPlib.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAPlib.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            await importSCAPlibrary();

            ugSCAPlib.DataSource = dtSCAPlib;

            var style = new Style();
            style.columnsHidden(ugSCAPlib, ubtnColumnChoose);
            pbFilter.Visible = Style.filterState(ugSCAPlib);
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new DragDropLabel();
            ugSCAPlib.Controls.Add(dragDropLabel);
            dragDropHandler = new DragDropHandler(dragDropLabel,
                new[] { ".xml" }, importBenchmarkFiles);
        }
        /// <summary>
        /// Only hides the overlay when the control becomes visible and rows exist; it never shows
        /// it here.
        /// </summary>
        private void ucSCAPLib_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            { return; }
            if (dragDropLabel != null && dtSCAPlib.Rows.Count > 0)
            { dragDropLabel.Visible = false; }
        }

        /// <summary>
        /// Applies the user's grid preset, fonts and colours; it also runs on every
        /// ucOptions.stylechange.
        /// </summary>
        private async Task SetColors()
        {
            var style = new Style();
            await style.applyPreset(ugSCAPlib);

            ugSCAPlib.Font = Settings.Default.FontGrid;

            var labels = new[] { lblSCAPLib };
            foreach (Label l in labels.AsParallel())
            {
                l.ForeColor = Settings.Default.ColorTextSubTab;
            }

            var otherfontsize = Settings.Default.FontAllOther.Size;
            lblSCAPLib.ForeColor = Settings.Default.ColorTextSubTab;
            // The title uses the general font's family at two points larger and in bold, e.g. a 9
            // pt setting gives 11 pt.
            lblSCAPLib.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, otherfontsize + 2, System.Drawing.FontStyle.Bold);

            // Toolbar buttons above the grid and the import and clear buttons get different button
            // styles.
            var gridbtns = new[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var gridbtn in gridbtns)
            {
                await style.styleButtonGrid(gridbtn);
            }

            var btns = new[] { ubtnImportSCAPData, ubtnImportSCAPDataZip, ubtnClearLib };
            foreach (var btn in btns)
            {
                await style.styleButton(btn);
            }
        }

        /// <summary>
        /// Lets the user pick several XML files; a cancelled dialog changes nothing.
        /// </summary>
        private async void ubtnImportSCAPData_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog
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
                Multiselect = true,
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            { return; }

            await importBenchmarkFiles(dialog.FileNames.ToList());
        }
        /// <summary>
        /// Checks every file before copying any of them, shows all rejections in one message, and
        /// copies only accepted files into the library folder, overwriting any file of the same
        /// name. For example, three files where one fails to parse and one is a results file give
        /// one copy and two lines like "a.xml - could not be read as XML". The library is reloaded
        /// only when at least one file was accepted.
        /// </summary>
        private async Task importBenchmarkFiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;
            var accepted = new List<string>();
            var rejected = new List<string>();

            foreach (var file in files)
            {
                var doc = SCAPfunctions.TryLoadXmlFile(file);
                if (doc != null && SCAPfunctions.IsScapBenchmarkFile(doc))
                {
                    accepted.Add(file);
                }
                else
                {
                    // A readable XML file that is not a benchmark is checked again to see whether
                    // it is a result file, so the message can point to the SCAP Results tab.
                    var reason = doc == null ? "could not be read as XML"
                        : SCAPfunctions.IsScapResultFile(doc) ? "is an XCCDF SCAP result file. Load it on the SCAP Results tab."
                        : "is not a SCAP Benchmark file";
                    rejected.Add(Path.GetFileName(file) + " - " + reason);
                }
            }

            ShowRejectedFiles(rejected);

            if (accepted.Any())
            {
                var scaplibfilepath = loadSCAPlibrary.scapLibraryFilepath();
                foreach (var file in accepted)
                {
                    // The library path and file name are joined with no separator added here.
                    File.Copy(file, scaplibfilepath + Path.GetFileName(file), true);
                }
                await importSCAPlibrary();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Caps the list at 15 entries so the message box stays a usable size; 20 rejections show
        /// 15 lines plus "... and 5 more".
        /// </summary>
        private static void ShowRejectedFiles(List<string> rejected)
        {
            if (!rejected.Any())
            { return; }

            var shown = rejected.Take(15).ToList();
            if (rejected.Count > shown.Count)
            { shown.Add($"... and {rejected.Count - shown.Count} more"); }

            MessageBox.Show("The following files were not loaded:\r\n\r\n" + string.Join("\r\n", shown),
                "Some Files Were Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Reloads the library from disk. The grid is detached while the table is cleared and
        /// refilled, then rebound before dependent SCAP data and the row-count prompt are
        /// refreshed. The null check on the overlay covers calls that come before
        /// InitializeDragDropLabel has run.
        /// </summary>
        private async Task importSCAPlibrary()
        {
            dtSCAPlib.Clear();
            ugSCAPlib.DataSource = null;
            await loadSCAPlibrary.importSCAPlibraryAsync();
            ugSCAPlib.DataSource = dtSCAPlib;
            await loadCKLstatus.loadSCAPData();
            await Style.setGridPromptTotal(ugSCAPlib);
            if (dragDropLabel != null)
            { dragDropLabel.Visible = dtSCAPlib.Rows.Count == 0; }
        }

        /// <summary>
        /// Extracts benchmarks from the chosen ZIP files straight into the library folder and then
        /// reloads it; the XML checks in importBenchmarkFiles are not applied to them.
        /// </summary>
        private async void ubtnImportSCAPDataZip_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog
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
                Multiselect = true,
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            { return; }

            Cursor.Current = Cursors.WaitCursor;

            var scaplibfilepath = loadSCAPlibrary.scapLibraryFilepath();
            ExtractAllZips(dialog.FileNames, scaplibfilepath);

            await importSCAPlibrary();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Each archive is opened on a worker thread. Entries whose path ends in "Benchmark.xml"
        /// are extracted by file name only, so their folder structure inside the archive is
        /// dropped. Entries with ".zip" in their path are extracted and queued. Queued archives are
        /// processed by a recursive call until a pass finds none. Only then are all .zip files in
        /// the library folder deleted, which removes the extracted inner archives along with any
        /// other ZIP file there.
        /// </summary>
        private static void ExtractAllZips(string[] zipfiles, string folderloc)
        {
            var _zipfiles = new List<string>();
            Parallel.ForEach(zipfiles, zipfile =>
            {
                using (var archive = ZipFile.OpenRead(zipfile))
                {
                    foreach (var entry in archive.Entries)
                    {
                        if (entry.FullName.EndsWith("Benchmark.xml"))
                        { lock (_zipfiles) { entry.ExtractToFile(folderloc + entry.Name, true); } }
                        if (entry.FullName.Contains(".zip"))
                        {
                            // Parallel.ForEach runs archives on several threads, so writes to a
                            // shared target file and adds to the shared list must be serialized.
                            lock (_zipfiles)
                            {
                                entry.ExtractToFile(folderloc + entry.Name, true);
                                _zipfiles.Add(folderloc + entry.Name);
                            }
                        }
                    }
                }
            });

            if (_zipfiles.Count != 0)
            {
                zipfiles = _zipfiles.ToArray();
                ExtractAllZips(zipfiles, folderloc);
            }
            else
            {
                DirectoryInfo d = new DirectoryInfo(folderloc);
                // The Where keeps only files whose extension is exactly ".zip" in lower case.
                foreach (var file in d.GetFiles("*.zip").Where(p => p.Extension == ".zip").ToArray())
                {
                    try
                    {
                        // Clearing attributes such as read-only first lets File.Delete remove the
                        // file; a failure is reported for that file and the loop goes on.
                        file.Attributes = FileAttributes.Normal;
                        File.Delete(file.FullName);
                    }
                    catch
                    {
                        MessageBox.Show("Unable to delete extracted zip file " + file);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to the Remove button column. It deletes the benchmark file from disk, then
        /// the grid row, then any remaining rows with the same Filename in both dtSCAPlib and
        /// _dtSCAP, and finally refreshes the dependent SCAP data.
        /// </summary>
        private async void ugSCAPlib_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove")
            { return; }
            Cursor.Current = Cursors.WaitCursor;

            var fname = e.Cell.Row.Cells["Filename"].Text;
            var scaplibfilepath = loadSCAPlibrary.scapLibraryFilepath();
            File.Delete(scaplibfilepath + fname);
            e.Cell.Row.Delete();

            // ToList takes a snapshot first, so deleting rows does not change the sequence being
            // enumerated.
            foreach (var rc in dtSCAPlib.AsEnumerable().Where(r => r.Field<string>("Filename") == fname).ToList())
            { rc.Delete(); }
            foreach (var dr in _dtSCAP.AsEnumerable().Where(r => r.Field<string>("Filename") == fname).ToList())
            { dr.Delete(); }

            await loadCKLstatus.loadSCAPData();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// After a Yes answer, deletes every file listed in the library table, clears both SCAP
        /// tables and refreshes dependent data.
        /// </summary>
        private async void ubtnClearLib_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove these files from the benchmark library?";
            string caption = "Remove Benchmark Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;

            // Displays the MessageBox.

            result = MessageBox.Show(message, caption, buttons);
            if (result != DialogResult.Yes)
            { return; }
            Cursor.Current = Cursors.WaitCursor;

            var filenames = dtSCAPlib.AsEnumerable().Select(s => s.Field<string>("Filename")).ToList();

            var scaplibfilepath = loadSCAPlibrary.scapLibraryFilepath();
            // File names come from the table, not the folder, so files on disk that are not listed
            // are left alone.
            Parallel.ForEach(filenames, scapfile =>
            {
                File.Delete(scaplibfilepath + scapfile);
            });

            dtSCAPlib.Clear();
            _dtSCAP.Clear();

            await loadCKLstatus.loadSCAPData();

            Cursor.Current = Cursors.Default;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help popup anchored to the clicked button.
            classPopupHelp.popupHelp("08-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Default column widths are set only when no saved layout file exists for this grid, so a
        /// saved layout keeps its widths. The Remove column's button style is set after the shared
        /// layout step and so is applied in every case.
        /// </summary>
        private void ugSCAPlib_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid g = (UltraGrid)sender;

            if (!File.Exists(filePathFunctions.gridlayoutXMLpath(g, this.Name)))
            {
                g.DisplayLayout.Bands[0].Columns["Title"].Width = 400;
                g.DisplayLayout.Bands[0].Columns["Version"].Width = 80;
                g.DisplayLayout.Bands[0].Columns["Release"].Width = 80;
                g.DisplayLayout.Bands[0].Columns["Release Info"].Width = 300;
                g.DisplayLayout.Bands[0].Columns["Filename"].Width = 400;
                g.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            }

            Style cs = new Style();
            cs.gridIntializeLayout(g, this.Name, null, null, true, null);

            g.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            g.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            g.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            g.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Turns off the confirmation so Row.Delete in ugSCAPlib_ClickCellButton removes the
            // row without asking.
            g.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        /// <summary>
        /// Column moves are saved at once so the layout is restored on the next load.
        /// </summary>
        private void ugSCAPlib_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Saves the grid as XML
            Style cs = new Style();
            cs.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Sort changes are saved with the layout in the same way.
        /// </summary>
        private void ugSCAPlib_AfterSortChange(object sender, BandEventArgs e)
        {
            // Saves the grid as XML
            Style cs = new Style();
            cs.SaveGridAsXML(sender, this.Name);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugSCAPlib);
        }

        /// <summary>
        /// The column chooser is modeless; its closing handler saves the layout and updates the
        /// column-chooser button.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var cc = Style.colChooserDialog(ugSCAPlib);
            cc.FormClosing += ColumnChoose_FormClosing;
            cc.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid g = ugSCAPlib;
            Style cs = new Style();
            cs.SaveGridAsXML(g, this.Name);
            // Updates the column-chooser button to show whether any columns are now hidden.
            cs.columnsHidden(g, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears filters on every band, then updates the count, saves the layout so the cleared
        /// state persists, and hides the filtered icon.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand ub in ugSCAPlib.DisplayLayout.Bands)
            {
                ub.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ugSCAPlib);
            UltraGrid g = ugSCAPlib;
            Style cs = new Style();
            cs.SaveGridAsXML(g, this.Name);
            pbFilter.Hide();
        }

        /// <summary>
        /// After the grid is reset the table is bound again, then the count and column-chooser
        /// button are updated.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            var cs = new Style();
            await cs.resetGrid(ugSCAPlib, this.Name);
            pbFilter.Hide();
            ugSCAPlib.DataSource = dtSCAPlib;
            await Style.setGridPromptTotal(ugSCAPlib);
            cs.columnsHidden(ugSCAPlib, ubtnColumnChoose);
        }

        /// <summary>
        /// Keeps the visible-row count and the filtered icon in step with the current filters.
        /// </summary>
        private async void ugSCAPlib_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSCAPlib);
            pbFilter.Visible = Style.filterState(ugSCAPlib);
        }

        /// <summary>
        /// Passes the double-clicked cell's text, from whatever column it is in, as the definition
        /// ID, with the row's Title, to a modal popup.
        /// </summary>
        private void ugSCAPlib_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string definitionID = e.Cell.Text;
            string title = e.Cell.Row.Cells["Title"].Text;
            PopupForm form = new PopupForm(definitionID, title);
            form.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the controls, tooltips and grid appearance, wires the event
        /// handlers, and stacks the title, import buttons, grid toolbar and grid with docking.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove All STIG Benchmark Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add Zip with SCAP Benchmarks", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add SCAP Benchmark Files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ubtnClearLib = new Infragistics.Win.Misc.UltraButton();
            this.lblSCAPLib = new System.Windows.Forms.Label();
            this.ubtnImportSCAPDataZip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportSCAPData = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSCAPlib = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAPlib)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnClearLib
            // 
            this.ubtnClearLib.AutoSize = true;
            this.ubtnClearLib.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnClearLib.Location = new System.Drawing.Point(530, 8);
            this.ubtnClearLib.Margin = new System.Windows.Forms.Padding(8);
            this.ubtnClearLib.Name = "ubtnClearLib";
            this.ubtnClearLib.Padding = new System.Drawing.Size(10, 5);
            this.ubtnClearLib.Size = new System.Drawing.Size(93, 38);
            this.ubtnClearLib.TabIndex = 3;
            this.ubtnClearLib.Text = "Clear Files";
            ultraToolTipInfo1.ToolTipTitle = "Remove All STIG Benchmark Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClearLib, ultraToolTipInfo1);
            this.ubtnClearLib.Click += new System.EventHandler(this.ubtnClearLib_Click);
            // 
            // lblSCAPLib
            // 
            this.lblSCAPLib.AutoSize = true;
            this.lblSCAPLib.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSCAPLib.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSCAPLib.Location = new System.Drawing.Point(0, 0);
            this.lblSCAPLib.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSCAPLib.Name = "lblSCAPLib";
            this.lblSCAPLib.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lblSCAPLib.Size = new System.Drawing.Size(730, 32);
            this.lblSCAPLib.TabIndex = 31;
            this.lblSCAPLib.Text = "Import one or more SCAP benchmark files to add notation to checks covered by SCAP";
            // 
            // ubtnImportSCAPDataZip
            // 
            this.ubtnImportSCAPDataZip.AutoSize = true;
            this.ubtnImportSCAPDataZip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnImportSCAPDataZip.Location = new System.Drawing.Point(238, 8);
            this.ubtnImportSCAPDataZip.Margin = new System.Windows.Forms.Padding(8, 8, 60, 8);
            this.ubtnImportSCAPDataZip.Name = "ubtnImportSCAPDataZip";
            this.ubtnImportSCAPDataZip.Padding = new System.Drawing.Size(10, 5);
            this.ubtnImportSCAPDataZip.Size = new System.Drawing.Size(224, 38);
            this.ubtnImportSCAPDataZip.TabIndex = 2;
            this.ubtnImportSCAPDataZip.Text = "Add SCAP Benchmark Data (ZIP)";
            ultraToolTipInfo2.ToolTipTitle = "Add Zip with SCAP Benchmarks";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnImportSCAPDataZip, ultraToolTipInfo2);
            this.ubtnImportSCAPDataZip.Click += new System.EventHandler(this.ubtnImportSCAPDataZip_Click);
            // 
            // ubtnImportSCAPData
            // 
            this.ubtnImportSCAPData.AutoSize = true;
            this.ubtnImportSCAPData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnImportSCAPData.Location = new System.Drawing.Point(8, 8);
            this.ubtnImportSCAPData.Margin = new System.Windows.Forms.Padding(8, 8, 30, 8);
            this.ubtnImportSCAPData.Name = "ubtnImportSCAPData";
            this.ubtnImportSCAPData.Padding = new System.Drawing.Size(10, 5);
            this.ubtnImportSCAPData.Size = new System.Drawing.Size(192, 38);
            this.ubtnImportSCAPData.TabIndex = 1;
            this.ubtnImportSCAPData.Text = "Add SCAP Benchmark Data";
            ultraToolTipInfo3.ToolTipTitle = "Add SCAP Benchmark Files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnImportSCAPData, ultraToolTipInfo3);
            this.ubtnImportSCAPData.Click += new System.EventHandler(this.ubtnImportSCAPData_Click);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSCAPlib);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSCAPLib);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1254, 1120);
            this.ultraPanel1.TabIndex = 34;
            // 
            // ugSCAPlib
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSCAPlib.DisplayLayout.Appearance = appearance1;
            this.ugSCAPlib.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSCAPlib.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAPlib.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugSCAPlib.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSCAPlib.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugSCAPlib.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSCAPlib.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSCAPlib.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSCAPlib.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugSCAPlib.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSCAPlib.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSCAPlib.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugSCAPlib.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSCAPlib.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSCAPlib.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugSCAPlib.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugSCAPlib.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSCAPlib.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugSCAPlib.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugSCAPlib.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSCAPlib.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSCAPlib.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugSCAPlib.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSCAPlib.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSCAPlib.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSCAPlib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSCAPlib.Location = new System.Drawing.Point(0, 137);
            this.ugSCAPlib.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugSCAPlib.Name = "ugSCAPlib";
            this.ugSCAPlib.Size = new System.Drawing.Size(1254, 983);
            this.ugSCAPlib.TabIndex = 4;
            this.ugSCAPlib.Text = "ultraGrid1";
            this.ugSCAPlib.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSCAPlib_InitializeLayout);
            this.ugSCAPlib.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSCAPlib_ClickCellButton);
            this.ugSCAPlib.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugSCAPlib_DoubleClickCell);
            this.ugSCAPlib.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSCAPlib_AfterSortChange);
            this.ugSCAPlib.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSCAPlib_AfterColPosChanged);
            this.ugSCAPlib.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSCAPlib_AfterRowFilterChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel5.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel5.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel5.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel5.Controls.Add(this.pbFilter);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 96);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1254, 41);
            this.flowLayoutPanel5.TabIndex = 63;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = global::ZentaTia.Properties.Resources.excel;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance13;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(1215, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 36;
            ultraToolTipInfo4.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo4);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance14;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(1173, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 40;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo5);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance15;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(1131, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 37;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo6);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = global::ZentaTia.Properties.Resources.reset;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance16;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(1089, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 39;
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo7);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(1046, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 38;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo8.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo8.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo8);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance17;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1216, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 15, 4, 5);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 57;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSCAPData);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportSCAPDataZip);
            this.flowLayoutPanel1.Controls.Add(this.ubtnClearLib);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1254, 64);
            this.flowLayoutPanel1.TabIndex = 32;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSCAPLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucSCAPLib";
            this.Size = new System.Drawing.Size(1254, 1120);
            this.Load += new System.EventHandler(this.ucSCAPLib_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSCAPLib_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSCAPlib)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
