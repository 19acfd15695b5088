/*
 * Manages the library tab: a user control that keeps a folder of XML files in step with the shared
 * tablesSTIGLibrary tables and builds CKL or CKLB checklists from their rows. Files arrive by
 * dialog, drag-drop or ZIP, with nested archives unpacked recursively. They leave by row button,
 * bulk clear or outdated removal. The add and clear paths change files on disk first, then refresh
 * the tables, checklist status and the outdated badge. The filter box's text, tested against a
 * placeholder, drives a DataView RowFilter that clear and auto-create reuse. Tour actions add,
 * filter and remove samples, and private flags record what to undo.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using ZentaTia.ChecklistActions;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Helpers;
using ZentaTia.Properties;
using ZentaTia.Tours;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Xsl;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace ZentaTia
{
    public class ucSTIGLib : BaseUserControl
    {
        /// <summary>
        /// Hint label laid over the library grid. loadSTIGLibraryFiles, VisibleChanged and the tour
        /// add hide it, and tour cleanup shows it again only when the library ends up empty.
        /// </summary>
        private Label dragDropLabelSTIGlibrary;
        private Label dragDropLabelRevisions;
        /// <summary>
        /// The field is overwritten by the second Initialize method. Each grid's drag events are
        /// bound to the instance present when they were subscribed, so the library grid keeps the
        /// .xml handler that calls ProcessAllXML and the revisions grid keeps the one that calls
        /// ProcessAllRevisionXML.
        /// </summary>
        private Grid_Functions.DragDropHandler dragDropHandler;
        public ucSTIGLib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static table read after a full library load. It is cleared before each load, and any
        /// rows it holds afterwards are shown in the "Files not loaded" popup.
        /// </summary>
        public static readonly DataTable dtBadFile = new DataTable();
        //Events
        private async void ucSTIGLib_Load(object sender, EventArgs e)
        {
            // Wiring and data binding finish before SetColors applies presets and fonts to the
            // bound grids.
            await loadEvents();
            await SetColors();
        }

        /// <summary>
        /// Binds both grids to the shared tables and wires drag-drop. Keeps the row-count prompts
        /// current on deletes, clears and filter changes, and copies saved settings into the
        /// right-panel controls. It ends by registering the tour actions, once the grids and filter
        /// box are ready.
        /// </summary>
        private async Task loadEvents()
        {
            // Every style change from the options page re-runs SetColors, so this control follows
            // theme changes without being reloaded.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            ugSTIGLibrary.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugRevisions.DataSource = tablesSTIGLibrary._dtSTIGrevfiles;

            // Initialize DragDropLabel
            InitializeDragDropLabelSTIGlibrary();
            // AllowDrop must be true for DragEnter and DragDrop to reach the handler at all.
            ugSTIGLibrary.AllowDrop = true;
            ugSTIGLibrary.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSTIGLibrary.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSTIGLibrary.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            // Shown from the start; it stays until rows are loaded or the tab becomes visible with
            // rows present.
            dragDropLabelSTIGlibrary.Visible = true;

            // Initialize DragDropLabel
            InitializeDragDropLabelRevisions();
            ugRevisions.AllowDrop = true;
            ugRevisions.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugRevisions.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugRevisions.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            Style style = new Style();
            style.columnsHidden(ugSTIGLibrary, ubtnColumnChoose);

            // Deleting a row or clearing the table changes the visible total, so each of these
            // events re-runs the prompt count for its grid. For the revisions grid, column filter
            // changes also refresh it.
            tablesSTIGLibrary._dtSTIGS.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSTIGLibrary); 
            };
            tablesSTIGLibrary._dtSTIGS.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSTIGLibrary);
            };
            tablesSTIGLibrary._dtSTIGrevfiles.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugRevisions);
            };
            tablesSTIGLibrary._dtSTIGrevfiles.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugRevisions);
            };
            ugRevisions.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugRevisions);
            };
            // Initial totals for both grids, since no table event has fired yet at load time.
            await Style.setGridPromptTotal(ugSTIGLibrary);
            await Style.setGridPromptTotal(ugRevisions);
            pbFilter.Visible = Style.filterState(ugSTIGLibrary);
            ultraProgressBar1.Hide();
            // Restored from the setting saved in ExpandedStateChanged, although SetColors later
            // hides the group box.
            ultraExpandableGroupBox1.Expanded = Settings.Default.ucSTIGlibGroupBoxExpanded;

            //Right Panel
            chkboxAddHostInfo.Checked = Settings.Default.ucSTIGLibraryAddHostInfo;
            chkboxLoadChecklists.Checked = Settings.Default.ucSTIGLibraryLoadNewChecklists;
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            // The placeholder doubles as the "no filter" marker. Each filter test compares the box
            // text with this constant and with an empty string.
            ufteFilter.Text = TourFilterPlaceholder;
            // Assigning Value raises ValueChanged, which writes the same value back to Settings
            // and saves.
            ucmboChecklistType.Value = Settings.Default.ucSTIGLibraryFiletype;
            ucmboClassification.Value = Settings.Default.DefaultClassification;
            ufteAutoCreatePath.Value = Settings.Default.ucSTIGlibAutoCreatePath;
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10); // Left, Top, Right, Bottom
            // Called last, so tour actions invoked later find bound grids and a filter box that
            // already holds the placeholder.
            RegisterTourActions();
        }

        // Tour samples: the guided tour adds and filters these STIGs.
        private const string TourFilterPlaceholder = "Type here to filter stigs ...";
        /// <summary>
        /// Set when the tour copied sample files in. Cleanup then runs even if no tour rows remain
        /// in the table, so the copied files still get deleted.
        /// </summary>
        private bool tourAddedStigs;
        /// <summary>
        /// True while tour text has replaced the user's filter. The first tour filter captures the
        /// user's text into tourSavedFilter, and later tour filters leave that saved value alone.
        /// </summary>
        private bool tourFiltered;
        private string tourSavedFilter;

        /// <summary>Library rows that came from the guided tour's sample file.</summary>
        private static List<DataRow> TourStigRows() => tablesSTIGLibrary._dtSTIGS.AsEnumerable()
            .Where(r => r.RowState != DataRowState.Deleted
                        && TourSamples.IsLibraryStig(r.Field<string>("Filename")))
            .ToList();

        /// <summary>
        /// Copies the tour sample files into the library folder and passes only those paths to the
        /// loader, instead of reloading the whole folder. It returns early when tour rows already
        /// exist or the catalog has no matching samples.
        /// </summary>
        private async Task AddTourStigsAsync()
        {
            if (TourStigRows().Any())
                return; // already present

            // Picks sample files by this name pattern; an empty result leaves the library
            // untouched.
            List<string> samples = TourCatalog.Samples("Tour_Sample_*_Manual-xccdf.xml");
            if (samples.Count == 0)
                return;

            string libraryPath = loadSTIGlibrary.stigLibraryFilePath();
            var copied = new List<string>();
            foreach (string sample in samples)
            {
                string dest = Path.Combine(libraryPath, Path.GetFileName(sample));
                // Overwrite replaces a copy left by an earlier run. Setting Normal clears any
                // read-only flag carried over from the source, which would otherwise make
                // File.Delete fail on the copy.
                File.Copy(sample, dest, true);
                File.SetAttributes(dest, FileAttributes.Normal);
                copied.Add(dest);
            }
            // Set before loading, so cleanup still deletes the copied files if the load does not
            // add their rows.
            tourAddedStigs = true;

            await new loadSTIGlibrary().LoadLibraryFilesAsync(copied);
            // Checklist update and version columns are recomputed against the rows just added.
            await RefreshCKLVersionStatusAsync();

            // Rebinding makes the grid show rows added to the table by the loader rather than
            // through the grid.
            ugSTIGLibrary.DataSource = tablesSTIGLibrary._dtSTIGS;
            if (dragDropLabelSTIGlibrary != null)
                dragDropLabelSTIGlibrary.Visible = false;
            // The outdated badge is recomputed because the new samples can change which library
            // files count as outdated.
            await dashStatusOutdatedSTIG();
            await Style.setGridPromptTotal(ugSTIGLibrary);
        }

        /// <summary>Recomputes checklist version-status cells after library rows
        /// were added programmatically.</summary>
        private static async Task RefreshCKLVersionStatusAsync()
        {
            // Deleted rows are skipped because reading a field of a deleted DataRow throws.
            // Working-copy checklists are set to "No" first; then both status loaders run over the
            // checklist table.
            foreach (DataRow ckl in tablesCKL._dtFiles.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted))
            {
                if (TourSamples.IsWorkingCopy(ckl.Field<string>("Filename/Path")))
                    ckl["Updated STIG Version Available?"] = "No";
            }
            await loadCKLstatus.loadStigLibraryStatus();
            await loadCKLstatus.loadupdatedSTIG();
        }

        /// <summary>
        /// Tour entry point for filtering. It saves the user's text only on the first call and
        /// restyles the box the way ufteFilter_Enter does when leaving the placeholder. It then
        /// applies the tour text; a null argument becomes empty, which removes the filter.
        /// </summary>
        private async Task SetTourFilterAsync(string text)
        {
            if (!tourFiltered)
            {
                tourSavedFilter = ufteFilter.Text;
                tourFiltered = true;
            }
            await new Style().styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = text ?? string.Empty;
            FilterSTIGLib();
        }

        /// <summary>"COMPUTER|filename": creates a blank checklist with fixed host
        /// data on a tour library STIG.</summary>
        private async Task CreateTourBlankAsync(string arg)
        {
            // Returns without creating anything unless TourSamples.OnlyWorkingCopiesLoaded() is
            // true.
            if (!TourSamples.OnlyWorkingCopiesLoaded())
                return; // blank checklists must always be working copies
            // Splits "COMPUTER|filename". A blank computer part falls back to the default host
            // name. Without a filename part, the newest Application sample is chosen by Version,
            // then Release. For example, "|" gives the default host and, having two parts, looks
            // up an empty filename, which matches no row.
            string[] parts = (arg ?? string.Empty).Split('|');
            string computer = parts[0].Trim().Length > 0 ? parts[0].Trim() : "TOUR-WS04";
            DataRow tourstig;
            if (parts.Length > 1)
            {
                // Compared with the Filename column of tour rows only, ignoring case. Rows the
                // user loaded never match here.
                string partial = parts[1].Trim();
                tourstig = TourStigRows().FirstOrDefault(r =>
                    string.Equals(r.Field<string>("Filename"), partial,
                        StringComparison.OrdinalIgnoreCase));
            }
            else
                tourstig = TourStigRows()
                    .Where(r => r.Field<string>("STIGID") == "Tour_Sample_Application_STIG")
                    .OrderByDescending(r => r.Field<float>("Version"))
                    .ThenByDescending(r => r.Field<float>("Release"))
                    .FirstOrDefault();
            // No matching tour row: nothing is created and no error is shown.
            if (tourstig == null)
                return;
            string xmlFilepath = loadSTIGlibrary.stigLibraryFilePath() + tourstig.Field<string>("Filename");
            // Float values format without trailing zeros. Version 2 and Release 1 with computer
            // "PC1" give "PC1_Tour_Sample_Application_STIG_V2R1.ckl".
            string checklistName = computer + "_" + tourstig.Field<string>("STIGID")
                + "_V" + tourstig.Field<float>("Version") + "R" + tourstig.Field<float>("Release") + ".ckl";
            string outputFile = Path.Combine(TourSamples.EnsureWorkFolder(), checklistName);
            CKLfunctions.TransformCKL(xmlFilepath, outputFile, ChecklistActions.CreateCKL.cklXSLT());
            // TransformCKL returns nothing here, so checking that the file exists is the only test
            // that a checklist was written before host data is added.
            if (!File.Exists(outputFile))
                return;

            // Fixed host values written into the new checklist. The keys match
            // ConvertHostInfoToDictionary's, plus a comments entry that the dialog path never
            // sets.
            var hostData = new Dictionary<string, string>
            {
                ["hostname"] = computer,
                ["ip"] = "192.0.2.14",
                ["mac"] = "00-00-5E-00-53-14",
                ["fqdn"] = computer.ToLowerInvariant() + ".example.test",
                ["comments"] = "Guided tour sample",
            };
            await new editCKL().EditCKLHost(outputFile, hostData);
            // Loads the new checklist through the normal loader, so it appears with the other
            // loaded checklists.
            await new loadCKLs().loadCKLsAsync(new List<string> { outputFile });
        }

        /// <summary>
        /// Cleanup registered with the tour. It first puts back the user's filter text, using the
        /// gray placeholder when nothing was saved. It then removes each tour row's file from the
        /// library and refreshes rule IDs, the outdated badge, the row total and the empty-grid
        /// label.
        /// </summary>
        private async Task RemoveTourStigsAsync()
        {
            if (tourFiltered)
            {
                tourFiltered = false;
                // A saved null or empty text counts as "no filter", so the placeholder is restored
                // rather than an empty box.
                string saved = string.IsNullOrEmpty(tourSavedFilter) ? TourFilterPlaceholder : tourSavedFilter;
                tourSavedFilter = null;
                ufteFilter.Text = saved;
                if (saved == TourFilterPlaceholder)
                    ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
                FilterSTIGLib();
            }

            // Removal runs if the tour copied files or tour rows are present for any other reason;
            // otherwise there is nothing to undo.
            if (!tourAddedStigs && !TourStigRows().Any())
                return;
            tourAddedStigs = false;

            // ToList snapshots the names before any removal starts, so the loop does not enumerate
            // rows while they are removed. Distinct removes a file once even if several rows name
            // it.
            foreach (string filename in TourStigRows().Select(r => r.Field<string>("Filename")).Distinct().ToList())
            {
                await loadSTIGlibrary.removeSTIGfromLibrary(filename);
            }
            TourSamples.RemoveLibraryStigFiles();
            await StatusCKL.loadSTIGlibraryRuleIDs();
            await dashStatusOutdatedSTIG();
            await Style.setGridPromptTotal(ugSTIGLibrary);
            if (dragDropLabelSTIGlibrary != null)
                dragDropLabelSTIGlibrary.Visible = tablesSTIGLibrary._dtSTIGS.Rows.Count == 0;
        }

        /// <summary>
        /// The action keys are the names the tour service uses to call this control. addSamples
        /// ignores the tour argument, while filter and createBlank pass it on unchanged.
        /// </summary>
        private void RegisterTourActions()
        {
            var tour = TourService.Instance;
            tour.RegisterAction("stiglib.addSamples", async arg => await AddTourStigsAsync());
            tour.RegisterAction("stiglib.filter", async arg => await SetTourFilterAsync(arg));
            tour.RegisterAction("stiglib.createBlank", async arg => await CreateTourBlankAsync(arg));
            tour.RegisterCleanup(RemoveTourStigsAsync, 5);
        }

        /// <summary>
        /// The label is added to the grid's own Controls so it draws over the grid's client area.
        /// The handler accepts only .xml files and hands the dropped list to ProcessAllXML.
        /// </summary>
        private void InitializeDragDropLabelSTIGlibrary()
        {
            dragDropLabelSTIGlibrary = new Grid_Functions.DragDropLabel();
            ugSTIGLibrary.Controls.Add(dragDropLabelSTIGlibrary);
            // Initialize DragDropHandler
            dragDropHandler = new Grid_Functions.DragDropHandler(dragDropLabelSTIGlibrary, new string[] { ".xml" }, ProcessAllXML);
        }

        /// <summary>
        /// Same setup for the revisions grid, routing dropped .xml files to ProcessAllRevisionXML.
        /// </summary>
        private void InitializeDragDropLabelRevisions()
        {
            dragDropLabelRevisions = new Grid_Functions.DragDropLabel();
            ugRevisions.Controls.Add(dragDropLabelRevisions);
            // Initialize DragDropHandler
            dragDropHandler = new Grid_Functions.DragDropHandler(dragDropLabelRevisions, new string[] { ".xml" }, ProcessAllRevisionXML);
        }

        /// <summary>
        /// Copies dropped files into the library folder, overwriting files with the same name, then
        /// reloads the whole folder rather than just the new files.
        /// </summary>
        private async Task ProcessAllXML(List<string> xmlfiles)
        {
            string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
            foreach (string file in xmlfiles.ToArray())
            {
                // The library path is joined by plain concatenation, matching how every other
                // method in this control builds paths inside that folder.
                File.Copy(file, stiglibfilepath + Path.GetFileName(file), true);
            }
            await loadSTIGLibraryFiles();
            await Style.setGridPromptTotal(ugSTIGLibrary);
        }

        /// <summary>
        /// Same as ProcessAllXML, but for the revision folder and the revisions grid.
        /// </summary>
        private async Task ProcessAllRevisionXML(List<string> xmlfiles)
        {
            string stiglibfilepath = loadSTIGlibrary.stigRevisionFilePath();
            foreach (string file in xmlfiles.ToArray())
            {
                File.Copy(file, stiglibfilepath + Path.GetFileName(file), true);
            }
            await loadSTIGrevisions();
            await Style.setGridPromptTotal(ugRevisions);
        }

        /// <summary>
        /// Each time the tab becomes visible, it re-applies the text filter and recomputes the
        /// outdated badge, so changes made elsewhere while it was hidden show up.
        /// </summary>
        private async void ucSTIGLib_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                FilterSTIGLib();
                await dashStatusOutdatedSTIG();

                // The hint label is only ever hidden here, never shown.
                if (ugSTIGLibrary.Rows.Count > 0) { dragDropLabelSTIGlibrary.Visible = false; }
            }
        }

        /// <summary>
        /// Applies theme fonts and colours from Settings to both grids, the labels, combos, buttons
        /// and editors. It runs on load and after each options style change. It ends by hiding the
        /// update-revisions button and the revision-history group box, whatever their saved state.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugSTIGLibrary);
            await style.applyPreset(ugRevisions);
            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);
            ufteAutoCreatePath.MaximumSize = new Size(1000, 30);
            // Title labels use the base size plus 2 and other labels use the base size. A 9pt base
            // gives 11pt bold titles and 9pt bold labels.
            float FontSize = Settings.Default.FontAllOther.Size;

            //Right Panel
            lblSTIGlib.ForeColor = Settings.Default.ColorTextSubTab;
            lblSTIGlib.Font = new Font(Settings.Default.FontAllOther.Name, FontSize + 2, FontStyle.Bold);
            lblAutoPath.ForeColor = Settings.Default.ColorTextSubTab;
            lblAutoPath.Font = new Font(Settings.Default.FontAllOther.Name, FontSize, FontStyle.Bold);
            ulblRevisions.ForeColor = Settings.Default.ColorTextSubTab;
            ulblRevisions.Font = new Font(Settings.Default.FontAllOther.Name, FontSize + 2, FontStyle.Bold);
            ulblCKLtype.ForeColor = Settings.Default.ColorTextSubTab;
            ulblCKLtype.Font = new Font(Settings.Default.FontAllOther.Name, FontSize, FontStyle.Bold);
            ulblDefaultClassification.ForeColor = Settings.Default.ColorTextSubTab;
            ulblDefaultClassification.Font = new Font(Settings.Default.FontAllOther.Name, FontSize, FontStyle.Bold);
            ucmboChecklistType.Font = Settings.Default.FontAllOther;
            ucmboChecklistType.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboChecklistType.Appearance.ForeColor = Settings.Default.ColorChecklistText;
            // Each combo has a single column, so its drop-down needs no header row.
            ucmboChecklistType.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ucmboClassification.Font = Settings.Default.FontAllOther;
            ucmboClassification.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboClassification.Appearance.ForeColor = Settings.Default.ColorChecklistText;
            ucmboClassification.DisplayLayout.Bands[0].ColHeadersVisible = false;

            await style.styleButtonDash(ubtnDashOutdatedSTIGs);
            // AutoSize is turned off after styling so the fixed 136 by 36 size holds.
            ubtnDashOutdatedSTIGs.AutoSize = false;
            ubtnDashOutdatedSTIGs.Height = 36;
            ubtnDashOutdatedSTIGs.Width = 136;
            await style.styleCheckbox(chkboxAddHostInfo);
            await style.styleCheckbox(chkboxLoadChecklists);

            UltraButton[] UBarr2 = new UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };
            foreach (var item in UBarr2)
            {
                await style.styleButtonGrid(item);
            }

            UltraButton[] UBarr3 = new UltraButton[] { ubtnAddSTIG, ubtnAddSTIGzip, ubtnAutoCreateLib, ubtnClearLib, ubtnRevisionXML, ubtnRemoveOldSTIGS, ubtnUpdateRevisions };
            foreach (var item in UBarr3)
            {
                await style.styleButton(item);
            }

            UltraFormattedTextEditor[] TBarr = new UltraFormattedTextEditor[] { ufteFilter, ufteAutoCreatePath };
            foreach (UltraFormattedTextEditor textbox in TBarr)
            {
                await style.styleUltraFormattedTextEditor(textbox);
            }

            // Hidden on every styling pass, so the Excel revision import behind it cannot be
            // reached from the UI.
            ubtnUpdateRevisions.Hide();
            ultraExpandableGroupBox1.Hide();
        }

        /// <summary>
        /// Copies the selected XML files into the library folder, overwriting same-named files, and
        /// then reloads the whole library. Cancelling the dialog changes nothing.
        /// </summary>
        private async void ubtnAddSTIG_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = "Browse for STIG files",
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
            // Any result other than OK, such as Cancel, ends here before any file is touched.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
            foreach (string openedfile in openFileDialog1.FileNames)
            {
                File.Copy(openedfile, stiglibfilepath + Path.GetFileName(openedfile), true);
            }
            await loadSTIGLibraryFiles();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unpacks the chosen ZIPs into the library folder and then reloads. An IOException from
        /// extraction only shows its collected messages; the reload still runs, so files extracted
        /// before or beside a bad archive are loaded.
        /// </summary>
        private async void ubtnAddSTIGzip_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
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
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                await ExtractZipsAndXmlsAsync(openFileDialog1.FileNames.ToList(), stiglibfilepath);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "ZIP Files Not Loaded");
            }
            await loadSTIGLibraryFiles();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds one extraction task per path and waits for all of them. A failing archive does
        /// not stop the others, and awaiting WhenAll rethrows the first failure to the click
        /// handler.
        /// </summary>
        public async Task ExtractZipsAndXmlsAsync(List<string> zipPaths, string destinationFolderPath)
        {
            // Create a task for each zip file and run them in parallel
            var tasks = zipPaths.Select(async zipPath => await ExtractZipAndXmlsAsync(zipPath, destinationFolderPath));

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);           
        }

        /// <summary>
        /// Extracts XML entries into the destination, dropping any folder path in the archive.
        /// Nested ZIPs are extracted there as temporary files, recursed into and then deleted. A
        /// name clash gets a new name from newFilenameFromDuplicate. Corrupt archives and
        /// temporaries that cannot be deleted are reported together as one IOException.
        /// </summary>
        private async Task ExtractZipAndXmlsAsync(string zipPath, string destinationFolderPath)
        {
            List<string> errorMessages = new List<string>();
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipPath))
                {
                    var tempZipPaths = new List<string>(); // Keep track of temporary zip file paths
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (Path.GetExtension(entry.FullName).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                        {
                            // entry.Name has no folder part, so nested ZIPs from different folders
                            // can share a name. The existence check renames rather than letting
                            // ExtractToFile throw on an existing file.
                            string tempZipPath = Path.Combine(destinationFolderPath, entry.Name);
                            if (File.Exists(tempZipPath))
                                tempZipPath = filePathFunctions.newFilenameFromDuplicate(tempZipPath);
                            // Extract the nested zip file
                            entry.ExtractToFile(tempZipPath);
                            tempZipPaths.Add(tempZipPath); // Add the path to the list for later deletion
                        }
                        else if (Path.GetExtension(entry.FullName).Equals(".xml", StringComparison.OrdinalIgnoreCase))
                        {
                            // Keeping only the file name flattens the archive: "a/b/rules.xml"
                            // lands as "rules.xml" in the destination.
                            string filePath = Path.Combine(destinationFolderPath, Path.GetFileName(entry.FullName));
                            if (File.Exists(filePath))
                                filePath = filePathFunctions.newFilenameFromDuplicate(filePath);
                            entry.ExtractToFile(filePath, true); // Overwrite if file exists
                        }
                    }
                    // Recursively handle nested zip files asynchronously
                    var tasks = tempZipPaths.Select(async tempZipPath => await ExtractZipAndXmlsAsync(tempZipPath, destinationFolderPath));
                    // Nested archives are opened only after this archive's entries have all been
                    // written, and each nested call gathers its own errors.
                    await Task.WhenAll(tasks);

                    // Delete the temporary zip files after we're done with all of them
                    foreach (var tempZipPath in tempZipPaths)
                    {
                        try
                        {
                            File.Delete(tempZipPath);
                        }
                        catch (IOException)
                        {
                            errorMessages.Add($"Zip file {tempZipPath} is busy and cannot be accessed. It will not be loaded");
                        }

                    }
                }
            }
            catch (InvalidDataException)
            {
                // ZipFile.OpenRead and the entry reads raise InvalidDataException for data that is
                // not a valid archive; the message names the file instead of failing the whole
                // batch.
                errorMessages.Add($"Zip file {zipPath} is corrupt or invalid and cannot be accessed. It will not be loaded");
            }
            // Thrown only after all work in this archive has run, with one message per line.
            if (errorMessages.Any())
                throw new IOException(string.Join("\n", errorMessages));
        }

        /// <summary>
        /// After a Yes, deletes the files behind the rows that match the filter box, or behind all
        /// rows when the box is empty or shows the placeholder. It then removes those rows and
        /// recomputes checklist status and the badge.
        /// </summary>
        private async void ubtnClearLib_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove these files from the STIG Library?";
            string caption = "Remove Library Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

            // Displays the MessageBox.
            if (MessageBox.Show(message, caption, buttons) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] foundFiles = tablesSTIGLibrary._dtSTIGS.Select();
                //Filter rows if grid is currently filtered
                if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
                {
                    foundFiles = tablesSTIGLibrary._dtSTIGS.Select(LibraryRowFilter());
                }
                string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
                // Parallel.ForEach gathers any failed delete into an AggregateException raised
                // after the loop, before any row is removed.
                Parallel.ForEach(foundFiles.AsEnumerable(), (filePath) => //Parallel for each loop is faster than iterating through grid rows, especially as the list gets bigger
                {
                    File.Delete(stiglibfilepath + filePath.Field<string>("Filename"));
                });
                // Rows are removed only after their files, so the table never lists a file that
                // was deleted from disk.
                foreach (var row in foundFiles)
                {
                    row.Delete();
                }
                // AcceptChanges drops the Deleted rows for good, so later enumerations and
                // Rows.Count see only live rows.
                tablesSTIGLibrary._dtSTIGS.AcceptChanges();
                //These are needed to pick up on change in sourceSTIG
                await loadCKLstatus.loadStigLibraryStatus();
                await loadCKLstatus.loadupdatedSTIG();
                await dashStatusOutdatedSTIG();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a DataView expression that matches the box text anywhere in STIGID, Title or
        /// Filename. Brackets, '*' and '%' are wrapped in brackets so Like treats them literally,
        /// and single quotes are doubled to stay inside the literal. For example, a'b* becomes
        /// a''b[*], giving "STIGID Like '%a''b[*]%' or ...".
        /// </summary>
        private string LibraryRowFilter()
        {
            var text = new StringBuilder();
            foreach (char c in ufteFilter.Text ?? string.Empty)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    text.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    text.Append("''");
                else
                    text.Append(c);
            }
            return "STIGID Like '%" + text + "%' or Title Like '%" + text + "%' or Filename Like '%" + text + "%'";
        }

        /// <summary>
        /// Clears the view filter first, so an empty or placeholder box shows every row; otherwise
        /// it applies LibraryRowFilter and shows the filter icon. The icon is not hidden here; the
        /// clear and reset buttons do that.
        /// </summary>
        private async void FilterSTIGLib()
        {
            tablesSTIGLibrary._dtSTIGS.DefaultView.RowFilter = null;
            if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
            {
                tablesSTIGLibrary._dtSTIGS.DefaultView.RowFilter = LibraryRowFilter();
                pbFilter.Show();
            }
            // Reassigning the DataSource rebinds the grid to the table whose DefaultView now
            // carries the new filter.
            ugSTIGLibrary.DataSource = tablesSTIGLibrary._dtSTIGS;
            await Style.setGridPromptTotal(ugSTIGLibrary);
        }

        /// <summary>
        /// Skipped while the library is empty, so the designer's initial text and typing into an
        /// empty library do not rebind the grid.
        /// </summary>
        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
                return;
            FilterSTIGLib();
        }

        /// <summary>
        /// On focus, replaces the placeholder with an empty box and restyles it so typed text uses
        /// normal colours. Real filter text is left as it is.
        /// </summary>
        private async void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilter.Text != TourFilterPlaceholder)
                return;
            await new Style().styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
        }

        /// <summary>
        /// Any click empties the box and removes the text filter, even when it held a real filter.
        /// </summary>
        private void ufteFilter_Click(object sender, EventArgs e)
        {
            ufteFilter.Text = null;
            FilterSTIGLib();
        }

        /// <summary>
        /// The X button moves focus to the grid, sets the placeholder and focuses the box again.
        /// Setting the placeholder raises TextChanged, and FilterSTIGLib treats that text as no
        /// filter.
        /// </summary>
        private async void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            ugSTIGLibrary.Focus();
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = TourFilterPlaceholder;
            ufteFilter.Focus();
            await Style.setGridPromptTotal(ugSTIGLibrary);
            pbFilter.Hide();
        }

        /// <summary>
        /// Handles the three button columns. Remove drops the row's library entry and refreshes the
        /// badge. Create asks where to save one checklist of the type chosen in Settings. Auto
        /// Create writes it into the saved auto-create folder without asking.
        /// </summary>
        private async void ugSTIGLibrary_ClickCellButton(object sender, CellEventArgs e)
        {
            string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
            if (e.Cell.Column.Key == "Remove")
            {
                await loadSTIGlibrary.removeSTIGfromLibrary(e.Cell.Row.Cells["Filename"].Text);
                await dashStatusOutdatedSTIG();
            }
            if (e.Cell.Column.Key == "Create")
            {
                // The default name comes from the cell texts: STIGID "ABC", Version 2 and Release
                // 1 give "ABC_V2R1", and the dialog's DefaultExt adds the extension.
                string checklistfilename = e.Cell.Row.Cells["STIGID"].Text + "_V" + e.Cell.Row.Cells["Version"].Text + "R" + e.Cell.Row.Cells["Release"].Text;
                string xmlFilepath = stiglibfilepath + e.Cell.Row.Cells["Filename"].Text; //Filepath for stig xml file
                // Only the exact text "CKLB" picks the CKLB path; "CKL" or any other value
                // produces a CKL.
                if (Settings.Default.ucSTIGLibraryFiletype == "CKLB")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog
                    {
                        Title = "Choose a save location for your CKLB",
                        CheckPathExists = true,
                        DefaultExt = "cklb",
                        Filter = "CKLB file (*.cklb)|*.cklb",
                        FilterIndex = 2,
                        RestoreDirectory = true,
                        FileName = checklistfilename,
                    };
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                        return;
                    CreateCKLB createCKLB = new CreateCKLB();
                    await createCKLB.CreateCKLBfile(saveFileDialog1.FileName, xmlFilepath);
                    // Host data is asked for after the file exists, because AddHostInformation
                    // edits the saved file in place. Loading comes after that, so the loaded
                    // checklist includes the host data.
                    if (Settings.Default.ucSTIGLibraryAddHostInfo) AddHostInformation(saveFileDialog1.FileName);
                    if (Settings.Default.ucSTIGLibraryLoadNewChecklists)
                    {
                        loadCKLs loadChecklists = new loadCKLs();
                        var fileList = new List<string>() { saveFileDialog1.FileName };
                        await loadChecklists.loadCKLsAsync(fileList);
                    }
                }
                else
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog
                    {
                        Title = "Choose a save location for your CKL",
                        CheckPathExists = true,
                        DefaultExt = "ckl",
                        Filter = "CKL file (*.ckl)|*.ckl",
                        FilterIndex = 2,
                        RestoreDirectory = true,
                        FileName = checklistfilename,
                    };
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                        return;
                    var stigXSLT = ChecklistActions.CreateCKL.cklXSLT();
                    CKLfunctions.TransformCKL(xmlFilepath, saveFileDialog1.FileName, stigXSLT);
                    if (Settings.Default.ucSTIGLibraryAddHostInfo) AddHostInformation(saveFileDialog1.FileName);
                    if (Settings.Default.ucSTIGLibraryLoadNewChecklists)
                    {
                        loadCKLs loadChecklists = new loadCKLs();
                        var fileList = new List<string>() { saveFileDialog1.FileName };
                        await loadChecklists.loadCKLsAsync(fileList);
                    }
                }
            }
            if (e.Cell.Column.Key == "Auto Create")
            {
                // An empty setting means no folder has been chosen. The Clear button stores empty
                // while the box only shows a prompt, so the box text is never used as a path.
                if (Settings.Default.ucSTIGlibAutoCreatePath != "")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string xmlFilepath = stiglibfilepath + e.Cell.Row.Cells["Filename"].Text; //Filepath for stig xml file
                    // '/' would make an invalid file name; only the name part is changed, as the folder may hold '/'.
                    string cklfilename = Settings.Default.ucSTIGlibAutoCreatePath + "\\" + (e.Cell.Row.Cells["STIGID"].Text + "_V" + e.Cell.Row.Cells["Version"].Text + "R" + e.Cell.Row.Cells["Release"].Text).Replace("/", "-"); //Need this filepath to be: userselected_folder\vuln_ID_#Version#Release#.ckl
                    // For a saved folder X with STIGID "A/B", Version 1 and Release 3, the file is
                    // X\A-B_V1R3. Its directory is created if it is missing, for example a folder
                    // deleted after it was chosen.
                    string directoryPath = Path.GetDirectoryName(cklfilename);
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }
                    if (Settings.Default.ucSTIGLibraryFiletype == "CKLB")
                    {
                        // The extension is added after the directory check, since only the folder
                        // part matters there.
                        cklfilename += ".cklb";
                        CreateCKLB createCKLB = new CreateCKLB();
                        await createCKLB.CreateCKLBfile(cklfilename, xmlFilepath);
                    }
                    else
                    {
                        cklfilename += ".ckl";
                        var stigXSLT = ChecklistActions.CreateCKL.cklXSLT();
                        CKLfunctions.TransformCKL(xmlFilepath, cklfilename, stigXSLT);
                    }
                    if (Settings.Default.ucSTIGLibraryAddHostInfo) AddHostInformation(cklfilename);
                    if (Settings.Default.ucSTIGLibraryLoadNewChecklists)
                    {
                        loadCKLs loadChecklists = new loadCKLs();
                        var fileList = new List<string>() { cklfilename };
                        await loadChecklists.loadCKLsAsync(fileList);
                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Auto create save path is not set. Please choose a location for auto created CKLs by clicking the Auto Save Path button.");
                }
            }
        }

        /// <summary>
        /// Values returned by the host-info popup; ConvertHostInfoToDictionary turns them into the
        /// keyed form the checklist editors take.
        /// </summary>
        public class HostInfo
        {
            public string Hostname { get; set; }
            public string IP { get; set; }
            public string MAC { get; set; }
            public string FQDN { get; set; }
        }

        /// <summary>
        /// hostInfo must not be null. Keys are the host field names editCKL and editCKLB read.
        /// </summary>
        public static Dictionary<string, string> ConvertHostInfoToDictionary(HostInfo hostInfo)
        {
            // Null properties pass through as null values, and no comments key is added.
            return new Dictionary<string, string>
            {
                { "hostname", hostInfo.Hostname },
                { "ip", hostInfo.IP },
                { "mac", hostInfo.MAC },
                { "fqdn", hostInfo.FQDN }
                // Comments is omitted
            };
        }
        /// <summary>
        /// Asks for host data and writes it into the new checklist. Cancelling leaves the file
        /// unchanged. The extension test ignores case, so a ".CKL" or ".CKLB" name is written too.
        /// </summary>
        private void AddHostInformation(string checklistfilename)
        {
            // The using block disposes the popup after its HostInfo has been read. Cancel leaves
            // the file as created.
            using (PopupCreateChecklistHostInfo popup = new PopupCreateChecklistHostInfo())
            {
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    // Access the stored data from the popup.
                    Dictionary<string, string> hostData = ConvertHostInfoToDictionary(popup.HostInfo);

                    // The extension picks the editor: ".ckl" uses editCKL and ".cklb" uses
                    // editCKLB. Any other extension gets no host data and no error.
                    if (Path.GetExtension(checklistfilename).ToLower() == ".ckl")
                    {
                        editCKL editCKL = new editCKL();
                        // Blocking here makes the edit finish before the caller goes on to load
                        // the file.
                        editCKL.EditCKLHost(checklistfilename, hostData).GetAwaiter().GetResult();
                    }
                    else if (Path.GetExtension(checklistfilename).ToLower() == ".cklb")
                    {
                        editCKLB editCKLB = new editCKLB();
                        editCKLB.EditCKLBHostValue(checklistfilename, hostData).GetAwaiter().GetResult();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the whole library from the folder. It clears the table and the bad-file list,
        /// reads every *.xml file through the loader while the bar steps on each stigLoaded event,
        /// then rebinds the grid, lists rejected files and recomputes status. An empty folder
        /// returns right after the clear, with status left as it was.
        /// </summary>
        private async Task loadSTIGLibraryFiles()
        {
            tablesSTIGLibrary._dtSTIGS.Clear();
            dtBadFile.Clear();
            dragDropLabelSTIGlibrary.Visible = false;
            List<string> files = Directory.GetFiles(loadSTIGlibrary.stigLibraryFilePath(), "*.xml").ToList<string>();
            int fileCount = files.Count;
            if (fileCount == 0)
                return;
            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, fileCount);

            loadCKLs loadCKLs = new loadCKLs();
            // The grid is unbound while the loader fills the table, and is rebound once loading
            // ends.
            ugSTIGLibrary.DataSource = null;

            loadSTIGlibrary loadlibrary = new loadSTIGlibrary();
            loadlibrary.stigLoaded += (object sender, EventArgs e) =>
            {
                progressBarUpdater.PerformStep();
            };
            await loadlibrary.loadSTIGLibraryAsync();
            ugSTIGLibrary.DataSource = tablesSTIGLibrary._dtSTIGS;

            progressBarUpdater.Reset();
            loadlibrary.stigLoaded -= (object sender, EventArgs e) =>
            {
                progressBarUpdater.PerformStep();
            };

            // dtBadFile was cleared at the start, so any rows now come from this load only.
            if (dtBadFile.Rows.Count > 0)
            {
                PopupGrid checklistpopupgrid = new PopupGrid(dtBadFile, "Files not loaded", "The listed XML files were not loaded, they are possibly duplicates, corrupt, or not STIG XCCDF files");
                checklistpopupgrid.Show();
            }
            // Both status loaders re-run so loaded checklists pick up the new library contents.
            await loadCKLstatus.loadStigLibraryStatus();
            await loadCKLstatus.loadupdatedSTIG();
            await dashStatusOutdatedSTIG();
            await Style.setGridPromptTotal(ugSTIGLibrary);
        }

        /// <summary>
        /// Creates a blank checklist, in parallel, in the auto-create folder for each row that
        /// matches the filter box, or for all rows when none is set. Names follow
        /// STIGID_V{Version}R{Release} with '/' turned into '-'. Unlike the row button, it does not
        /// create the folder, ask for host data or load the results.
        /// </summary>
        private void ubtnAutoCreateLib_Click(object sender, EventArgs e)
        {
            if (Settings.Default.ucSTIGlibAutoCreatePath != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                int rowCount = tablesSTIGLibrary._dtSTIGS.Rows.Count;
                ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
                progressBarUpdater.Show();
                progressBarUpdater.SetProgress(1, 0, rowCount);
                // Same filter test as ClearLib and FilterSTIGLib, so the rows processed match the
                // text filter currently shown.
                DataRow[] foundFiles = tablesSTIGLibrary._dtSTIGS.Select();
                //Filter rows if grid is currently filtered
                if (ufteFilter.Text != TourFilterPlaceholder && ufteFilter.Text != "")
                {
                    foundFiles = tablesSTIGLibrary._dtSTIGS.Select(LibraryRowFilter());
                }

                // A Progress created on the UI thread captures its context, so Report calls from
                // worker threads run this step callback on the UI thread.
                Progress<int> progress = new Progress<int>(value =>
                {
                    progressBarUpdater.PerformStep();
                });

                if (Settings.Default.ucSTIGLibraryFiletype == "CKLB")
                {
                    string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
                    Parallel.ForEach(foundFiles.AsEnumerable(), (stig) => //Parallel for each loop is faster than iterating through grid rows, especially as the list gets bigger
                    {
                        // Float ToString drops trailing zeros: Version 1 and Release 10 give
                        // "V1R10" in the file name.
                        string version = stig.Field<float>("Version").ToString();
                        string release = stig.Field<float>("Release").ToString();
                        string xmlFilepath = stiglibfilepath + stig.Field<string>("Filename"); //Filepath for stig xml file
                        // '/' would make an invalid file name; only the name part is changed, as the folder may hold '/'.
                        string ckltFilePath = Settings.Default.ucSTIGlibAutoCreatePath + "\\" + (stig.Field<string>("STIGID") + "_V" + version + "R" + release + ".cklb").Replace("/", "-"); //Need this filepath to be: userselected_folder\vuln_ID_#Version#Release#.cklb
                        CreateCKLB createCKLB = new CreateCKLB();
                        // Parallel.ForEach bodies are synchronous, so the async creator is waited
                        // on inside each worker.
                        createCKLB.CreateCKLBfile(ckltFilePath, xmlFilepath).GetAwaiter().GetResult();
                        ((IProgress<int>)progress).Report(1); //Current progress
                    });
                }
                else
                {
                    // The XSLT is loaded once outside the loop and reused for every row's
                    // transform.
                    var stigXSLT = ChecklistActions.CreateCKL.cklXSLT();
                    string stiglibfilepath = loadSTIGlibrary.stigLibraryFilePath();
                    Parallel.ForEach(foundFiles.AsEnumerable(), (stig) => //Parallel for each loop is faster than iterating through grid rows, especially as the list gets bigger
                    {
                        string version = stig.Field<float>("Version").ToString();
                        string release = stig.Field<float>("Release").ToString();
                        string xmlFilepath = stiglibfilepath + stig.Field<string>("Filename"); //Filepath for stig xml file
                        // '/' would make an invalid file name; only the name part is changed, as the folder may hold '/'.
                        string ckltFilePath = Settings.Default.ucSTIGlibAutoCreatePath + "\\" + (stig.Field<string>("STIGID") + "_V" + version + "R" + release + ".ckl").Replace("/", "-"); //Need this filepath to be: userselected_folder\vuln_ID_#Version#Release#.ckl
                        CKLfunctions.TransformCKL(xmlFilepath, ckltFilePath, stigXSLT);
                        ((IProgress<int>)progress).Report(1); //Current progress
                    });
                }
                progressBarUpdater.Reset();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Auto create save path is not set. Please choose a location for auto created CKLs by clicking the Auto Save Path button.", "No Path for Files Defined");
            }
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("07-001").Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Default widths apply only when no saved layout file exists for this grid, so saved
        /// widths are kept. Button columns and centring are set on every layout pass.
        /// </summary>
        private void ugSTIGLibrary_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ultraGrid1 = (UltraGrid)sender;
            if (!File.Exists(filePathFunctions.gridlayoutXMLpath(ultraGrid1, this.Name)))
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Create"].Width = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Auto Create"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Date"].Width = 90;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Version"].Width = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Release"].Width = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ID"].Width = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].Width = 200;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Filename"].Width = 250;
            }

            Style style = new Style();
            // Runs after the default widths, so the shared layout setup sees them when no saved
            // file exists.
            style.gridIntializeLayout(ultraGrid1, this.Name);
            //Button Columns (remove, create, auto create)
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Create"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Create"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Create"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Auto Create"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Auto Create"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Auto Create"].Header.Appearance.TextHAlign = HAlign.Center;
            //A little formatting for certain columns
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            ultraGrid1.DisplayLayout.Bands[0].Columns["STIG Release Date"].Style = ColumnStyle.Default;
        }

        /// <summary>
        /// Saves the grid layout after each column move.
        /// </summary>
        private void ugSTIGLibrary_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Saves the grid layout after each sort change, as column moves do.
        /// </summary>
        private void ugSTIGLibrary_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Copies the selected XML files into the revision folder, overwriting same-named files,
        /// then reloads the revision tables and refreshes the revisions total.
        /// </summary>
        private async void ubtnRevisionXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = "Browse for XML revision files",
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
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string stiglibfilepath = loadSTIGlibrary.stigRevisionFilePath();
            foreach (string openedfile in openFileDialog1.FileNames)
            {
                File.Copy(openedfile, stiglibfilepath + Path.GetFileName(openedfile), true);
            }
            await loadSTIGrevisions();
            await Style.setGridPromptTotal(ugRevisions);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears both revision tables and refills them from the revision folder through the static
        /// loader. The grid is unbound during the load, and the Remove button column is styled only
        /// once rows exist.
        /// </summary>
        private async Task loadSTIGrevisions()
        {
            tablesSTIGLibrary._dtSTIGrevisions.Clear();
            tablesSTIGLibrary._dtSTIGrevfiles.Clear();
            var files = Directory.GetFiles(loadSTIGlibrary.stigRevisionFilePath(), "*.xml");
            ugRevisions.DataSource = null;
            await loadSTIGlibrary.loadSTIGRevisionAsync();
            ugRevisions.DataSource = tablesSTIGLibrary._dtSTIGrevfiles;
            if (tablesSTIGLibrary._dtSTIGrevfiles.Rows.Count > 0)
            {
                //Button columns (remove)
                ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
                ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
                ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
                //A little formatting for certain columns
                ugRevisions.DisplayLayout.Bands[0].Columns["Filename"].Width = 200;
            }
        }

        private void ugRevisions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Button columns (remove)
            ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugRevisions.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
        }

        /// <summary>
        /// Deletes the revision file and its grid row, then reloads both revision tables from disk,
        /// so the grid matches what the folder holds.
        /// </summary>
        private async void ugRevisions_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                File.Delete(loadSTIGlibrary.stigRevisionFilePath() + e.Cell.Row.Cells["Filename"].Text);
                e.Cell.Row.Delete();
                await loadSTIGrevisions();
            }
        }
        /// <summary>
        /// Grid column filters changed: the total and the filter icon are brought up to date.
        /// </summary>
        private async void ugSTIGLibrary_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGLibrary);
            pbFilter.Visible = Style.filterState(ugSTIGLibrary);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugSTIGLibrary);
        }

        /// <summary>
        /// The layout is saved and the button state refreshed when the chooser closes, not on each
        /// column toggle.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog columnChooserDialog = Style.colChooserDialog(ugSTIGLibrary);
            columnChooserDialog.FormClosing += ColumnChoose_FormClosing;
            columnChooserDialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ultraGrid1 = ugSTIGLibrary;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid1, this.Name); //Save changes to grid layout
            style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears the text filter and every band's column filters, refreshes the total, saves the
        /// grid layout and hides the filter icon.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            ufteFilter.Text = null;
            FilterSTIGLib();
            foreach (UltraGridBand band in ugSTIGLibrary.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ugSTIGLibrary);
            UltraGrid ultraGrid1 = ugSTIGLibrary;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid1, this.Name); //Save changes to grid layout
            pbFilter.Hide();
        }

        /// <summary>
        /// Resets the grid to its default layout, then re-applies the text filter, because the box
        /// text is kept while the icon is hidden.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugSTIGLibrary, this.Name);
            FilterSTIGLib();
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugSTIGLibrary);
            style.columnsHidden(ugSTIGLibrary, ubtnColumnChoose);
        }

        /// <summary>
        /// Persisted on each toggle and read back in loadEvents.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            Settings.Default.ucSTIGlibGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Settings.Default.Save();
        }

        /// <summary>
        /// Removes each file that outdatedSTIGs returns, one at a time, then recomputes the badge.
        /// An empty list only refreshes the badge.
        /// </summary>
        private async void ubtnRemoveOldSTIGS_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            statusSTIGlibrary statusSTIGlibrary = new statusSTIGlibrary();
            var outdatedstigs = await statusSTIGlibrary.outdatedSTIGs();
            foreach (string stig in outdatedstigs)
            {
                await loadSTIGlibrary.removeSTIGfromLibrary(stig);
            }
            await dashStatusOutdatedSTIG();
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnDashOutdatedSTIGs_Click(object sender, EventArgs e)
        {
            var popupDash = await UltraPeekPopupDash.popupDashboard("outdatedstigstatus");
            popupDash.Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        /// <summary>
        /// Badge colour: None when the library table has no rows, Bad when outdatedSTIGs returns
        /// any entry, and Good otherwise.
        /// </summary>
        private async Task dashStatusOutdatedSTIG()
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashOutdatedSTIGs.BackColor = Settings.Default.ColorStatusNone;
            }
            else
            {
                ubtnDashOutdatedSTIGs.BackColor = Settings.Default.ColorStatusGood;
                statusSTIGlibrary statusSTIGlibrary = new statusSTIGlibrary();
                if ((await statusSTIGlibrary.outdatedSTIGs()).Any())
                {
                    ubtnDashOutdatedSTIGs.BackColor = Settings.Default.ColorStatusBad;
                }
            }
        }

        /// <summary>
        /// Opens a modal window with the full text of the double-clicked cell, titled by the same
        /// row's Title.
        /// </summary>
        private void ugSTIGLibrary_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string columnData = e.Cell.Text; // Get the text of the double-clicked cell;
            string title = e.Cell.Row.Cells["Title"].Text; // Get the text of the cell on the same row but different column
            PopupForm popupform = new PopupForm(columnData,title);
            popupform.ShowDialog();
        }

        /// <summary>
        /// Handles the path editor's buttons. Clear stores an empty path, meaning unset, while
        /// showing a prompt. Browse stores the chosen folder and adds it to the previous-paths
        /// list. ViewPrevious offers that list and stores the entry picked.
        /// </summary>
        private async void ufteAutoCreatePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                ufteAutoCreatePath.Text = "Set auto create path here ...";
                Settings.Default.ucSTIGlibAutoCreatePath = "";
                Settings.Default.Save();
            }
            if (e.Button.Key == "Browse")
            {
                using (var dlg = new FolderBrowserDialog()) //FolderBrowserDialog
                {
                    // Cancel or a blank selection returns before anything is changed or saved.
                    if (dlg.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(dlg.SelectedPath))
                    return;
            
                    string chosenPath = dlg.SelectedPath;     // ← use this for the actual path
                    ufteAutoCreatePath.Text = dlg.SelectedPath;  // show it in the UI
                    Settings.Default.ucSTIGlibAutoCreatePath = chosenPath;
                    Settings.Default.Save();
                    // Kept for the ViewPrevious menu, which reads this list.
                    new PreviousItemsHandler("ucSTIGLibraryAutoCreatePreviousPaths").SavePreviousFile(chosenPath);
                }
            }
            if (e.Button.Key == "ViewPrevious")
            {
                var _paths = Settings.Default.ucSTIGLibraryAutoCreatePreviousPaths;
                // No menu is shown when no previous paths have been saved.
                if (_paths != null && _paths.Count > 0)
                {
                    var _previousItems = new ContextMenuPreviousItem(_paths, async file =>
                    {
                        ufteAutoCreatePath.Text = file;
                        Settings.Default.ucSTIGlibAutoCreatePath = file;
                        Settings.Default.Save();
                    });
                    await _previousItems.ShowMenu(ufteAutoCreatePath);
                }
            }
        }

        /// <summary>
        /// The stored text is what the create paths compare with "CKLB".
        /// </summary>
        private void ucmboChecklistType_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.ucSTIGLibraryFiletype = ucmboChecklistType.Value.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// Saved as the default classification each time the combo value changes, including when
        /// loadEvents sets it from Settings.
        /// </summary>
        private void ucmboClassification_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.DefaultClassification = ucmboClassification.Value.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// Stretches the path editor to the panel's inner width minus its own left and right
        /// margins. A 536-pixel client width with margins of 4 and 4 gives 528.
        /// </summary>
        private void flowLayoutPanel8_Resize(object sender, EventArgs e)
        {
            ufteAutoCreatePath.Width = flowLayoutPanel8.ClientSize.Width - ufteAutoCreatePath.Margin.Horizontal;
        }

        /// <summary>
        /// Read when each checklist is created, so a change applies to the next Create or Auto
        /// Create click.
        /// </summary>
        private void chkboxAddHostInfo_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucSTIGLibraryAddHostInfo = chkboxAddHostInfo.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Read at the same point as the host-info setting; when true, each newly created file is
        /// passed to loadCKLsAsync.
        /// </summary>
        private void chkboxLoadChecklists_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucSTIGLibraryLoadNewChecklists = chkboxLoadChecklists.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Takes a chosen workbook and writes revisions.json into the application's base folder
        /// through RevisionJsonUpdaterJsonNet. Any exception is shown in a message box instead of
        /// propagating. SetColors hides this button.
        /// </summary>
        private void ubtnUpdateRevisions_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog
            {
                Filter = "Excel Workbook (*.xlsx)|*.xlsx",
                Title = "Select Quarterly Revisions Workbook"
            })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                string outputPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "revisions.json");

                try
                {
                    var u = new UpdateRevisions.RevisionJsonUpdaterJsonNet();
                    u.UpdateFromExcel(dlg.FileName, outputPath, null, null, null);

                    MessageBox.Show(this, "Revisions JSON updated.", "Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Import failed:\n" + ex.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Designer container; Dispose releases the filter provider, data sources and tooltip
        /// manager that were created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnAddSTIGzip;
        private Infragistics.Win.Misc.UltraButton ubtnAddSTIG;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.Label lblSTIGlib;
        private System.Windows.Forms.Label lblAutoPath;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIGLibrary;
        private Infragistics.Win.Misc.UltraButton ubtnAutoCreateLib;
        private Infragistics.Win.Misc.UltraButton ubtnClearLib;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRevisions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnRevisionXML;
        private Infragistics.Win.Misc.UltraLabel ulblRevisions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveOldSTIGS;
        private Infragistics.Win.Misc.UltraButton ubtnDashOutdatedSTIGs;
        /// <summary>
        /// Shows either the chosen folder or a prompt; the create paths read the saved setting,
        /// never this text.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteAutoCreatePath;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.Misc.UltraLabel ulblCKLtype;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboChecklistType;
        private Infragistics.Win.Misc.UltraLabel ulblDefaultClassification;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboClassification;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chkboxAddHostInfo;
        private System.Windows.Forms.CheckBox chkboxLoadChecklists;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateRevisions;

        /// <summary>
        /// Disposes the container's components before the base class disposes the control and its
        /// children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds and docks every control and sets the filter box's first text to
        /// the placeholder. It fills the type combo with CKL and CKLB and the classification combo
        /// with three fixed values, and wires each event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add one or more STIG XML files", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checklist Type");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Checklist Type");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Classification");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Classification");
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Auto Create Blank CKL", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove All STIGs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove Older STIGs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Remove Older STIGs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Add a Revision XML", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            this.ubtnAddSTIGzip = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAddSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.lblSTIGlib = new System.Windows.Forms.Label();
            this.lblAutoPath = new System.Windows.Forms.Label();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSTIGLibrary = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnDashOutdatedSTIGs = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblCKLtype = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboChecklistType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.chkboxAddHostInfo = new System.Windows.Forms.CheckBox();
            this.chkboxLoadChecklists = new System.Windows.Forms.CheckBox();
            this.ulblDefaultClassification = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboClassification = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnAutoCreateLib = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClearLib = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveOldSTIGS = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateRevisions = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugRevisions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRevisionXML = new Infragistics.Win.Misc.UltraButton();
            this.ulblRevisions = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteAutoCreatePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGLibrary)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboChecklistType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboClassification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRevisions)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnAddSTIGzip
            // 
            this.ubtnAddSTIGzip.AutoSize = true;
            this.ubtnAddSTIGzip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnAddSTIGzip.Location = new System.Drawing.Point(154, 3);
            this.ubtnAddSTIGzip.Name = "ubtnAddSTIGzip";
            this.ubtnAddSTIGzip.Padding = new System.Drawing.Size(10, 5);
            this.ubtnAddSTIGzip.Size = new System.Drawing.Size(120, 38);
            this.ubtnAddSTIGzip.TabIndex = 2;
            this.ubtnAddSTIGzip.Text = "Add STIG (ZIP)";
            this.ubtnAddSTIGzip.Click += new System.EventHandler(this.ubtnAddSTIGzip_Click);
            // 
            // ubtnAddSTIG
            // 
            this.ubtnAddSTIG.AutoSize = true;
            this.ubtnAddSTIG.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnAddSTIG.Location = new System.Drawing.Point(3, 3);
            this.ubtnAddSTIG.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.ubtnAddSTIG.Name = "ubtnAddSTIG";
            this.ubtnAddSTIG.Padding = new System.Drawing.Size(10, 5);
            this.ubtnAddSTIG.Size = new System.Drawing.Size(128, 38);
            this.ubtnAddSTIG.TabIndex = 1;
            this.ubtnAddSTIG.Text = "Add STIG (XML)";
            ultraToolTipInfo1.ToolTipTitle = "Add one or more STIG XML files";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnAddSTIG, ultraToolTipInfo1);
            this.ubtnAddSTIG.Click += new System.EventHandler(this.ubtnAddSTIG_Click);
            // 
            // lblSTIGlib
            // 
            this.lblSTIGlib.AutoSize = true;
            this.lblSTIGlib.BackColor = System.Drawing.Color.Transparent;
            this.lblSTIGlib.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSTIGlib.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSTIGlib.Location = new System.Drawing.Point(0, 0);
            this.lblSTIGlib.Name = "lblSTIGlib";
            this.lblSTIGlib.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.lblSTIGlib.Size = new System.Drawing.Size(978, 44);
            this.lblSTIGlib.TabIndex = 48;
            this.lblSTIGlib.Text = "Load DISA STIG XML to create new CKLs/CKLBs, update existing CKLs/CKLBs, and check CKL/CKLB STIG versions";
            // 
            // lblAutoPath
            // 
            this.lblAutoPath.AutoSize = true;
            this.lblAutoPath.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAutoPath.ForeColor = System.Drawing.Color.White;
            this.lblAutoPath.Location = new System.Drawing.Point(3, 0);
            this.lblAutoPath.MaximumSize = new System.Drawing.Size(600, 60);
            this.lblAutoPath.MinimumSize = new System.Drawing.Size(340, 0);
            this.lblAutoPath.Name = "lblAutoPath";
            this.lblAutoPath.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lblAutoPath.Size = new System.Drawing.Size(340, 25);
            this.lblAutoPath.TabIndex = 49;
            this.lblAutoPath.Text = "Path where auto created CKLs will be saved";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraProgressBar1.Location = new System.Drawing.Point(264, 392);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(304, 32);
            this.ultraProgressBar1.TabIndex = 53;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ufteFilter
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance1;
            this.ufteFilter.AutoSize = true;
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance2;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.ufteFilter.Location = new System.Drawing.Point(3, 13);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(3, 8, 5, 15);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(300, 30);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.Size = new System.Drawing.Size(300, 30);
            this.ufteFilter.TabIndex = 4;
            this.ufteFilter.Value = TourFilterPlaceholder;
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.TextChanged += new System.EventHandler(this.ufteFilter_TextChanged);
            this.ufteFilter.Click += new System.EventHandler(this.ufteFilter_Click);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugSTIGLibrary);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSTIGlib);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(836, 728);
            this.ultraPanel1.TabIndex = 55;
            // 
            // ugSTIGLibrary
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGLibrary.DisplayLayout.Appearance = appearance3;
            this.ugSTIGLibrary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGLibrary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGLibrary.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugSTIGLibrary.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGLibrary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGLibrary.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGLibrary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGLibrary.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugSTIGLibrary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGLibrary.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGLibrary.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGLibrary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGLibrary.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugSTIGLibrary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGLibrary.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugSTIGLibrary.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugSTIGLibrary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGLibrary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGLibrary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGLibrary.Location = new System.Drawing.Point(0, 337);
            this.ugSTIGLibrary.Name = "ugSTIGLibrary";
            this.ugSTIGLibrary.Size = new System.Drawing.Size(836, 391);
            this.ugSTIGLibrary.TabIndex = 7;
            this.ugSTIGLibrary.Text = "ultraGrid1";
            this.ugSTIGLibrary.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGLibrary_InitializeLayout);
            this.ugSTIGLibrary.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSTIGLibrary_ClickCellButton);
            this.ugSTIGLibrary.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugSTIGLibrary_DoubleClickCell);
            this.ugSTIGLibrary.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIGLibrary_AfterSortChange);
            this.ugSTIGLibrary.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIGLibrary_AfterColPosChanged);
            this.ugSTIGLibrary.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGLibrary_AfterRowFilterChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.55502F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.44498F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel6, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 277);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(836, 60);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel5.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel5.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel5.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel5.Controls.Add(this.pbFilter);
            this.flowLayoutPanel5.Controls.Add(this.ubtnDashOutdatedSTIGs);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(466, 19);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(367, 41);
            this.flowLayoutPanel5.TabIndex = 62;
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance15.Image = ZentaTia.Properties.Resources.excel;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance15;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(328, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 36;
            ultraToolTipInfo2.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo2);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance16.Image = ZentaTia.Properties.Resources.columnchooserblack;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance16;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(286, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 40;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo3);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance17.Image = ZentaTia.Properties.Resources.clearfilterblack;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance17;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(244, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 37;
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo4);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance18.Image = ZentaTia.Properties.Resources.reset;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance18;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(202, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 39;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo5);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pbFilter.BackgroundImage = ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(159, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 38;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo6);
            // 
            // ubtnDashOutdatedSTIGs
            // 
            this.ubtnDashOutdatedSTIGs.Location = new System.Drawing.Point(0, 4);
            this.ubtnDashOutdatedSTIGs.Margin = new System.Windows.Forms.Padding(0, 4, 20, 0);
            this.ubtnDashOutdatedSTIGs.Name = "ubtnDashOutdatedSTIGs";
            this.ubtnDashOutdatedSTIGs.Size = new System.Drawing.Size(135, 36);
            this.ubtnDashOutdatedSTIGs.TabIndex = 41;
            this.ubtnDashOutdatedSTIGs.Text = "OUTDATED STIGs";
            ultraToolTipInfo7.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashOutdatedSTIGs, ultraToolTipInfo7);
            this.ubtnDashOutdatedSTIGs.Click += new System.EventHandler(this.ubtnDashOutdatedSTIGs_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.MinimumSize = new System.Drawing.Size(310, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(424, 54);
            this.flowLayoutPanel6.TabIndex = 63;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblCKLtype);
            this.flowLayoutPanel1.Controls.Add(this.ucmboChecklistType);
            this.flowLayoutPanel1.Controls.Add(this.chkboxAddHostInfo);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadChecklists);
            this.flowLayoutPanel1.Controls.Add(this.ulblDefaultClassification);
            this.flowLayoutPanel1.Controls.Add(this.ucmboClassification);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 201);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(836, 76);
            this.flowLayoutPanel1.TabIndex = 66;
            // 
            // ulblCKLtype
            // 
            this.ulblCKLtype.AutoSize = true;
            this.ulblCKLtype.Location = new System.Drawing.Point(3, 13);
            this.ulblCKLtype.Name = "ulblCKLtype";
            this.ulblCKLtype.Size = new System.Drawing.Size(82, 14);
            this.ulblCKLtype.TabIndex = 2;
            this.ulblCKLtype.Text = "Checklist Type:";
            // 
            // ucmboChecklistType
            // 
            this.ucmboChecklistType.DataSource = this.ultraDataSource1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboChecklistType.DisplayLayout.Appearance = appearance19;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1 });
            this.ucmboChecklistType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboChecklistType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboChecklistType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboChecklistType.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ucmboChecklistType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboChecklistType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboChecklistType.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboChecklistType.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ucmboChecklistType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboChecklistType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboChecklistType.DisplayLayout.Override.CellAppearance = appearance26;
            this.ucmboChecklistType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboChecklistType.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboChecklistType.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ucmboChecklistType.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ucmboChecklistType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboChecklistType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ucmboChecklistType.DisplayLayout.Override.RowAppearance = appearance29;
            this.ucmboChecklistType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboChecklistType.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ucmboChecklistType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboChecklistType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboChecklistType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboChecklistType.Location = new System.Drawing.Point(91, 13);
            this.ucmboChecklistType.Name = "ucmboChecklistType";
            this.ucmboChecklistType.Size = new System.Drawing.Size(80, 22);
            this.ucmboChecklistType.TabIndex = 0;
            this.ucmboChecklistType.ValueChanged += new System.EventHandler(this.ucmboChecklistType_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn1 });
            this.ultraDataSource1.Rows.AddRange(new object[] {
                new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Checklist Type", "CKL" }),
                new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Checklist Type", "CKLB" })});
            // 
            // chkboxAddHostInfo
            // 
            this.chkboxAddHostInfo.AutoSize = true;
            this.chkboxAddHostInfo.Location = new System.Drawing.Point(194, 13);
            this.chkboxAddHostInfo.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            this.chkboxAddHostInfo.Name = "chkboxAddHostInfo";
            this.chkboxAddHostInfo.Size = new System.Drawing.Size(262, 17);
            this.chkboxAddHostInfo.TabIndex = 0;
            this.chkboxAddHostInfo.Text = "Ask for host information when creating checklists?";
            this.chkboxAddHostInfo.UseVisualStyleBackColor = true;
            this.chkboxAddHostInfo.CheckedChanged += new System.EventHandler(this.chkboxAddHostInfo_CheckedChanged);
            // 
            // chkboxLoadChecklists
            // 
            this.chkboxLoadChecklists.AutoSize = true;
            this.chkboxLoadChecklists.Location = new System.Drawing.Point(476, 13);
            this.chkboxLoadChecklists.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.chkboxLoadChecklists.Name = "chkboxLoadChecklists";
            this.chkboxLoadChecklists.Size = new System.Drawing.Size(185, 17);
            this.chkboxLoadChecklists.TabIndex = 1;
            this.chkboxLoadChecklists.Text = "Load new checklists on creation?";
            this.chkboxLoadChecklists.UseVisualStyleBackColor = true;
            this.chkboxLoadChecklists.CheckedChanged += new System.EventHandler(this.chkboxLoadChecklists_CheckedChanged);
            // 
            // ulblDefaultClassification
            // 
            this.ulblDefaultClassification.AutoSize = true;
            this.ulblDefaultClassification.Location = new System.Drawing.Point(691, 13);
            this.ulblDefaultClassification.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ulblDefaultClassification.Name = "ulblDefaultClassification";
            this.ulblDefaultClassification.Size = new System.Drawing.Size(113, 14);
            this.ulblDefaultClassification.TabIndex = 3;
            this.ulblDefaultClassification.Text = "Default Classification:";
            this.ulblDefaultClassification.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ulblDefaultClassification.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ucmboClassification
            // 
            this.ucmboClassification.DataSource = this.ultraDataSource2;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboClassification.DisplayLayout.Appearance = appearance31;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn2 });
            this.ucmboClassification.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucmboClassification.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboClassification.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboClassification.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboClassification.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.ucmboClassification.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboClassification.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.ucmboClassification.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboClassification.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboClassification.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboClassification.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.ucmboClassification.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboClassification.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboClassification.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboClassification.DisplayLayout.Override.CellAppearance = appearance38;
            this.ucmboClassification.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboClassification.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboClassification.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlignAsString = "Left";
            this.ucmboClassification.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.ucmboClassification.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboClassification.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.ucmboClassification.DisplayLayout.Override.RowAppearance = appearance41;
            this.ucmboClassification.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboClassification.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.ucmboClassification.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboClassification.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboClassification.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboClassification.Location = new System.Drawing.Point(3, 41);
            this.ucmboClassification.Name = "ucmboClassification";
            this.ucmboClassification.Size = new System.Drawing.Size(172, 22);
            this.ucmboClassification.TabIndex = 1;
            this.ucmboClassification.ValueChanged += new System.EventHandler(this.ucmboClassification_ValueChanged);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.AllowAdd = false;
            this.ultraDataSource2.AllowDelete = false;
            this.ultraDataSource2.Band.Columns.AddRange(new object[] { ultraDataColumn2 });
            this.ultraDataSource2.Rows.AddRange(new object[] {
                new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Classification", "CUI" }),
                new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Classification", "UNCLASSIFIED" }),
                new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Classification", "FOUO" })});
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnAutoCreateLib);
            this.flowLayoutPanel3.Controls.Add(this.ubtnClearLib);
            this.flowLayoutPanel3.Controls.Add(this.ubtnRemoveOldSTIGS);
            this.flowLayoutPanel3.Controls.Add(this.ubtnUpdateRevisions);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 141);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(836, 60);
            this.flowLayoutPanel3.TabIndex = 47;
            // 
            // ubtnAutoCreateLib
            // 
            this.ubtnAutoCreateLib.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ubtnAutoCreateLib.AutoSize = true;
            this.ubtnAutoCreateLib.Location = new System.Drawing.Point(20, 13);
            this.ubtnAutoCreateLib.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            this.ubtnAutoCreateLib.Name = "ubtnAutoCreateLib";
            this.ubtnAutoCreateLib.Padding = new System.Drawing.Size(10, 5);
            this.ubtnAutoCreateLib.Size = new System.Drawing.Size(110, 34);
            this.ubtnAutoCreateLib.TabIndex = 5;
            this.ubtnAutoCreateLib.Text = "Auto Create All";
            ultraToolTipInfo8.ToolTipTitle = "Auto Create Blank CKL";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnAutoCreateLib, ultraToolTipInfo8);
            this.ubtnAutoCreateLib.Click += new System.EventHandler(this.ubtnAutoCreateLib_Click);
            // 
            // ubtnClearLib
            // 
            this.ubtnClearLib.AutoSize = true;
            this.ubtnClearLib.Location = new System.Drawing.Point(150, 13);
            this.ubtnClearLib.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.ubtnClearLib.Name = "ubtnClearLib";
            this.ubtnClearLib.Padding = new System.Drawing.Size(10, 5);
            this.ubtnClearLib.Size = new System.Drawing.Size(99, 34);
            this.ubtnClearLib.TabIndex = 6;
            this.ubtnClearLib.Text = "Clear Library";
            ultraToolTipInfo9.ToolTipTitle = "Remove All STIGs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClearLib, ultraToolTipInfo9);
            this.ubtnClearLib.Click += new System.EventHandler(this.ubtnClearLib_Click);
            // 
            // ubtnRemoveOldSTIGS
            // 
            this.ubtnRemoveOldSTIGS.AutoSize = true;
            this.ubtnRemoveOldSTIGS.Location = new System.Drawing.Point(269, 13);
            this.ubtnRemoveOldSTIGS.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnRemoveOldSTIGS.Name = "ubtnRemoveOldSTIGS";
            this.ubtnRemoveOldSTIGS.Padding = new System.Drawing.Size(10, 5);
            this.ubtnRemoveOldSTIGS.Size = new System.Drawing.Size(161, 34);
            this.ubtnRemoveOldSTIGS.TabIndex = 7;
            this.ubtnRemoveOldSTIGS.Text = "Remove Outdated STIGs";
            ultraToolTipInfo10.ToolTipTitle = "Remove Older STIGs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRemoveOldSTIGS, ultraToolTipInfo10);
            this.ubtnRemoveOldSTIGS.Click += new System.EventHandler(this.ubtnRemoveOldSTIGS_Click);
            // 
            // ubtnUpdateRevisions
            // 
            this.ubtnUpdateRevisions.AutoSize = true;
            this.ubtnUpdateRevisions.Location = new System.Drawing.Point(443, 13);
            this.ubtnUpdateRevisions.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnUpdateRevisions.Name = "ubtnUpdateRevisions";
            this.ubtnUpdateRevisions.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateRevisions.Size = new System.Drawing.Size(123, 34);
            this.ubtnUpdateRevisions.TabIndex = 8;
            this.ubtnUpdateRevisions.Text = "Update Revisions";
            ultraToolTipInfo11.ToolTipTitle = "Remove Older STIGs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateRevisions, ultraToolTipInfo11);
            this.ubtnUpdateRevisions.Click += new System.EventHandler(this.ubtnUpdateRevisions_Click);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(836, 302);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 120);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(836, 21);
            this.ultraExpandableGroupBox1.TabIndex = 61;
            this.ultraExpandableGroupBox1.Text = "STIG Revision History";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ugRevisions);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblRevisions);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(830, 276);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ugRevisions
            // 
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRevisions.DisplayLayout.Appearance = appearance43;
            this.ugRevisions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRevisions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRevisions.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRevisions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.ugRevisions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRevisions.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.ugRevisions.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRevisions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRevisions.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Highlight;
            appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRevisions.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.ugRevisions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRevisions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            this.ugRevisions.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRevisions.DisplayLayout.Override.CellAppearance = appearance50;
            this.ugRevisions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRevisions.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRevisions.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            appearance52.TextHAlignAsString = "Left";
            this.ugRevisions.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.ugRevisions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRevisions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.ugRevisions.DisplayLayout.Override.RowAppearance = appearance53;
            this.ugRevisions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRevisions.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.ugRevisions.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ugRevisions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRevisions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRevisions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugRevisions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRevisions.Location = new System.Drawing.Point(0, 74);
            this.ugRevisions.Name = "ugRevisions";
            this.ugRevisions.Size = new System.Drawing.Size(830, 202);
            this.ugRevisions.TabIndex = 27;
            this.ugRevisions.Text = "ultraGrid1";
            this.ugRevisions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRevisions_InitializeLayout);
            this.ugRevisions.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRevisions_ClickCellButton);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnRevisionXML);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(830, 40);
            this.flowLayoutPanel4.TabIndex = 29;
            // 
            // ubtnRevisionXML
            // 
            this.ubtnRevisionXML.AutoSize = true;
            this.ubtnRevisionXML.Location = new System.Drawing.Point(10, 3);
            this.ubtnRevisionXML.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnRevisionXML.Name = "ubtnRevisionXML";
            this.ubtnRevisionXML.Size = new System.Drawing.Size(115, 24);
            this.ubtnRevisionXML.TabIndex = 0;
            this.ubtnRevisionXML.Text = "Add Revision (XML)";
            ultraToolTipInfo12.ToolTipTitle = "Add a Revision XML";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnRevisionXML, ultraToolTipInfo12);
            this.ubtnRevisionXML.Click += new System.EventHandler(this.ubtnRevisionXML_Click);
            // 
            // ulblRevisions
            // 
            this.ulblRevisions.AutoSize = true;
            this.ulblRevisions.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblRevisions.Location = new System.Drawing.Point(0, 0);
            this.ulblRevisions.Name = "ulblRevisions";
            this.ulblRevisions.Padding = new System.Drawing.Size(10, 10);
            this.ulblRevisions.Size = new System.Drawing.Size(830, 34);
            this.ulblRevisions.TabIndex = 28;
            this.ulblRevisions.Text = "Load XML revision history files to view revisions in Checklist tab";
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance55.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance55.FontData.Name = "Webdings";
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance55;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ubtnHelp.Location = new System.Drawing.Point(802, 0);
            this.ubtnHelp.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 56;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.46651F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.53349F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel8, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 44);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(836, 76);
            this.tableLayoutPanel2.TabIndex = 65;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.ubtnAddSTIG);
            this.flowLayoutPanel7.Controls.Add(this.ubtnAddSTIGzip);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(292, 72);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.lblAutoPath);
            this.flowLayoutPanel8.Controls.Add(this.ufteAutoCreatePath);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(298, 2);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(536, 72);
            this.flowLayoutPanel8.TabIndex = 1;
            this.flowLayoutPanel8.Resize += new System.EventHandler(this.flowLayoutPanel8_Resize);
            // 
            // ufteAutoCreatePath
            // 
            appearance56.TextVAlignAsString = "Middle";
            this.ufteAutoCreatePath.Appearance = appearance56;
            appearance57.TextHAlignAsString = "Center";
            appearance57.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance57;
            editorButton2.Key = "Browse";
            editorButton2.Text = "Browse";
            editorButton2.Width = 100;
            this.ufteAutoCreatePath.ButtonsLeft.Add(editorButton2);
            appearance58.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance58.BorderColor = System.Drawing.Color.Red;
            appearance58.TextHAlignAsString = "Center";
            appearance58.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance58;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            appearance59.FontData.BoldAsString = "True";
            appearance59.TextHAlignAsString = "Center";
            appearance59.TextVAlignAsString = "Middle";
            editorButton3.Appearance = appearance59;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton3.Key = "Clear";
            editorButton3.Text = "X";
            editorButton3.Width = 30;
            this.ufteAutoCreatePath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteAutoCreatePath.ButtonsRight.Add(editorButton3);
            this.ufteAutoCreatePath.Location = new System.Drawing.Point(4, 30);
            this.ufteAutoCreatePath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteAutoCreatePath.MinimumSize = new System.Drawing.Size(250, 10);
            this.ufteAutoCreatePath.Name = "ufteAutoCreatePath";
            this.ufteAutoCreatePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteAutoCreatePath.Size = new System.Drawing.Size(518, 36);
            this.ufteAutoCreatePath.TabIndex = 55;
            this.ufteAutoCreatePath.Value = "Set auto create path here ...";
            this.ufteAutoCreatePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteAutoCreatePath_EditorButtonClick);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucSTIGLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucSTIGLib";
            this.Size = new System.Drawing.Size(836, 728);
            this.Load += new System.EventHandler(this.ucSTIGLib_Load);
            this.VisibleChanged += new System.EventHandler(this.ucSTIGLib_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGLibrary)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboChecklistType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboClassification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRevisions)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
