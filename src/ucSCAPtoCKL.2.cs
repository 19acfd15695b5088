/*
 * Loads XCCDF result files into the shared dtscap table, marks each one by whether the STIG
 * library holds a STIG with the same ID and release date, and passes the matching ones to the CKL
 * creation service. Files come in from the file dialog, from ZIP archives or from a folder search,
 * and each of these paths ends in loadSCAPfiles; the drag-and-drop handler is given loadSCAPfiles
 * as its callback. loadSCAPfiles parses each file on a worker thread through loadSCAP and then
 * reruns SCAPtoSTIGMatch. CreateCKLfromSCAP filters on the "STIG Available?" column that
 * SCAPtoSTIGMatch writes, so matching has to run after every load and each time the control
 * becomes visible. dtscap and dtNoMatch are static, so every instance of the control shares their
 * columns and rows. Each option box, text box and the file type combo writes its value to the
 * application settings as soon as it changes, and loadEvents reads those values back on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    public partial class ucSCAPtoCKL : BaseUserControl
    {
        /// <summary>
        /// Only builds the designer controls. Data binding, event wiring and the restored settings
        /// are applied later, in the Load handler.
        /// </summary>
        public ucSCAPtoCKL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts event wiring and styling together and waits for both before going on.
        /// </summary>
        private async void ucSCAPtoCKL_Load(object sender, EventArgs e)
        {
            Task events = loadEvents();
            Task color = SetColors();

            await Task.WhenAll(events, color);

            // dragDropLabel is assigned only inside loadEvents, so this line has to follow the
            // await.
            dragDropLabel.Visible = true;
        }



        private async Task loadEvents()
        {
            // Restyles this control each time ucOptions raises stylechange.
            ucOptions.stylechange += async (s, f) => { await SetColors(); }; //listens for style change

            ultraProgressBar1.Visible = false;

            ulblMissingSTIGs.Hide();

            // The table is static, so its columns are added only the first time any instance
            // loads. Adding them a second time would throw a DuplicateNameException.
            if (dtscap.Columns.Count == 0)
            {
                // The column order must match the positional object array that loadSCAP adds.
                // Remove holds the grid button text, and STIG Available? stays empty until
                // SCAPtoSTIGMatch fills it.
                dtscap.Columns.Add("Remove");
                dtscap.Columns.Add("STIG Available?");
                dtscap.Columns.Add("Filename/Path", typeof(string));
                dtscap.Columns.Add("Filename", typeof(string));
                dtscap.Columns.Add("Title", typeof(string));
                dtscap.Columns.Add("Release", typeof(string));
                // Release Date and ID are typed so that SCAPtoSTIGMatch can compare them directly
                // with the library table's ID and STIG Release Date columns.
                dtscap.Columns.Add("Release Date", typeof(DateTime));
                dtscap.Columns.Add("ID", typeof(int));
            }

            if (dtNoMatch.Columns.Count == 0)
            {
                // dtNoMatch is cleared at the start of CreateCKLfromSCAP and is shown in a popup
                // afterwards if it holds any rows.
                dtNoMatch.Columns.Add("Filename", typeof(string));
            }

            ugSCAP.DataSource = dtscap;
            // ugSTIG shows the STIG library table itself, so it reflects whatever that shared
            // table holds.
            ugSTIG.DataSource = DataTables.tablesSTIGLibrary._dtSTIGS;

            // Has to run before the three drag handlers are hooked below, because dragDropHandler
            // is created there.
            InitializeDragDropLabel();

            ugSCAP.AllowDrop = true;
            ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Keeps the grid's row total up to date when single rows are deleted or when Remove
            // All clears the whole table.
            dtscap.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };
            dtscap.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugSCAP);};

            // Assigning a value that differs from the control's current state fires the
            // CheckedChanged or TextChanged handler wired in the designer, which writes the same
            // value back and saves.
            chkboxRemoveLocalHost.Checked = Properties.Settings.Default.CreateSCAPChkRemoveLocalHost;
            chkboxRemoveFQDN.Checked = Properties.Settings.Default.CreateSCAPChkRemoveFQDN;
            chkboxUseSCAP.Checked = Properties.Settings.Default.CreateSCAPChkUseSCAP;
            chkboxDetailsClosed.Checked = Properties.Settings.Default.CreateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Properties.Settings.Default.CreateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Properties.Settings.Default.CreateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Properties.Settings.Default.CreateSCAPChkCommOpen;
            txtboxDetailsClosed.Text = Properties.Settings.Default.CreateSCAPTextFDClosed;
            txtboxDetailsOpen.Text = Properties.Settings.Default.CreateSCAPTextFDOpen;
            txtboxCommentsClosed.Text = Properties.Settings.Default.CreateSCAPTextCommClosed;
            txtboxCommentsOpen.Text = Properties.Settings.Default.CreateSCAPTextCommOpen;
            ufteSavePath.Text = Properties.Settings.Default.ucSCAPtoCKLpath;

            // Setting Expanded can fire the expanding and expanded handlers, which switch
            // upnlTop.AutoSize on and then off again.
            ultraExpandableGroupBox1.Expanded = Properties.Settings.Default.ucSCAPtoCKLGroupBoxExpanded;
            ultraExpandableGroupBox1.AutoSize = true;

            upnlTop.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Puts the drop hint label on top of the SCAP grid. It then builds the handler with the
        /// .xml extension list and loadSCAPfiles as its callback.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new Grid_Functions.DragDropLabel();

            ugSCAP.Controls.Add(dragDropLabel);
            dragDropHandler = new Grid_Functions.DragDropHandler(dragDropLabel, new string[] { ".xml" }, loadSCAPfiles);

        }

        private async void ucSCAPtoCKL_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hide as well as on show, and only showing needs any work.
            if (!Visible) return;

            // Matches again on every show, so the STIG Available? column reflects the library as
            // it is now.
            SCAPtoSTIGMatch();

            // Clears the row filter on the shared library table's default view, so ugSTIG lists
            // every library STIG before its total is counted.
            DataTables.tablesSTIGLibrary._dtSTIGS.DefaultView.RowFilter = null;
            await Style.setGridPromptTotal(ugSTIG);

            // Restores the chosen file type from the same setting that ucmboFileType_ValueChanged
            // writes.
            ucmboFileType.Value = Properties.Settings.Default.ucUpdateCKLverFiletype;
        }

        /// <summary>
        /// Applies the shared Style presets to the grids, labels, check boxes, buttons, text boxes
        /// and the save path editor. The file type combo is styled directly from the checklist font
        /// and color settings instead.
        /// </summary>
        private async Task SetColors()
        {

            Style style = new Style();
            //set base style
            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugSTIG);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            Infragistics.Win.Misc.UltraLabel[] lblitems = { ulblSCAP, ulblSTIG, ulblTitle, ulblFileType };
            foreach (Infragistics.Win.Misc.UltraLabel lbl in lblitems.AsParallel())
            {
                await style.styleLabel(lbl);
                // Section labels use the general font two points larger and in bold. For example,
                // a 9 pt setting gives 11 pt.
                lbl.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            }

            await style.styleLabel(ulblFileType);
            await style.styleLabel(ulblMissingSTIGs);
            CheckBox[] cbxitems = { chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed,
                                    chkboxCommentsOpen, chkboxRemoveLocalHost, chkboxRemoveFQDN, chkboxUseSCAP };

            foreach (CheckBox cbx in cbxitems) { await style.styleCheckbox(cbx); }

            Infragistics.Win.Misc.UltraButton[] ubtnitems = { ubtnCreateCKL, ubtnFindSCAP, ubtnLoadSCAP, ubtnLoadSCAPZip, ubtnRemoveAll, ubtnOverride };

            foreach (Infragistics.Win.Misc.UltraButton ubtn in ubtnitems) { await style.styleButton(ubtn); }

            TextBox[] txtitems = { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentsClosed, txtboxCommentsOpen };
            foreach (TextBox txt in txtitems) { await style.styleTextBox(txt); }

            await style.styleUltraFormattedTextEditor(ufteSavePath);

            await style.styleUltraFormattedTextEditor(ufteSavePath);

            // ucmboFileType takes the checklist font and colors straight from the settings rather
            // than going through Style.
            ucmboFileType.Font = Properties.Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
        }


        /// <summary>
        /// Lets the user pick several XML files at once. Cancelling returns without changing the
        /// table.
        /// </summary>
        private async void ubtnLoadSCAP_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog
            {
                InitialDirectory = @"C:\",
                Title = "Browse XCCDF SCAP Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true,
            };

            if (open.ShowDialog() != DialogResult.OK) return;

            List<string> selectedFiles = open.FileNames.ToList();

            await loadSCAPfiles(selectedFiles);
        }

        /// <summary>
        /// Asks for one or more ZIP archives. Cancelling returns before the wait cursor is set.
        /// </summary>
        private async void ubtnLoadSCAPZip_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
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

            if (ofd.ShowDialog() != DialogResult.OK) return;

            string initialDirectory = System.IO.Path.GetDirectoryName(ofd.FileName) + @"\";

            Cursor.Current = Cursors.WaitCursor;

            FileActions.zipHandling unZIP = new FileActions.zipHandling();

            // ExtractAllZips receives every chosen archive and the .xml filter, and the paths it
            // returns are loaded like any other file list.
            var extractedFilePaths = await unZIP.ExtractAllZips(ofd.FileNames, new List<string>{ ".xml" }, false);
            await loadSCAPfiles(extractedFilePaths);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for a folder of XML files and runs the ones found through
        /// SCAPfunctions.GetScapResultFilesAsync before loading them.
        /// </summary>
        private async void ubtnFindSCAP_Click(object sender, EventArgs e)
        {
            FileActions.LoadFolder loadfolder = new FileActions.LoadFolder();

            string[] extensions = new[] { ".xml" };

            var files = await loadfolder.GetFilesFromFolder(extensions);

            // An empty result skips the load entirely, so the progress bar and cursor stay
            // untouched.
            if (files.Any())
            {
                Cursor.Current = Cursors.WaitCursor;
                
                var scapResults = await ChecklistActions.SCAPfunctions.GetScapResultFilesAsync(files);

                await loadSCAPfiles(scapResults);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared entry point for every load path. It removes earlier rows with the same path,
        /// parses each file on the thread pool, then rebinds, recounts and rematches.
        /// </summary>
        private async Task loadSCAPfiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;

            dragDropLabel.Visible = false;

            // Create a list to hold the loadSCAP tasks
            var loadTasks = new List<Task>();

            // Show the progress bar and set its properties
            ultraProgressBar1.Show();
            // The bar runs from 0 up to the file count and advances by 1 once per loop iteration.
            // For example, 3 files give 3 steps out of 3.
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = files.Count();

            // Unbinds the grid while worker threads add rows to dtscap. It is bound again once all
            // of them finish.
            ugSCAP.DataSource = null;

            foreach (var file in files)
            {
                // Runs before the file's task is queued, so reloading the same path replaces its
                // row instead of adding a second one.
                removeDuplicateSCAP(file);
                // Each task adds its own row under the dtscap lock.
                loadTasks.Add(Task.Run(() => loadSCAP(file)));
                // Update the progress bar when a task is completed
                await Task.WhenAny(loadTasks).ContinueWith(_ => ultraProgressBar1.BeginInvoke(new Action(() => ultraProgressBar1.PerformStep())));
            }

            // Wait for all loadSCAP tasks to complete
            try
            {
                // If any file fails, the first exception is shown once. Rows added by the files
                // that did load stay in the table.
                await Task.WhenAll(loadTasks);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Loading SCAP Files");
            }

            ugSCAP.DataSource = dtscap;

            await Style.setGridPromptTotal(ugSCAP);

            // Matching runs after rebinding because it colors the grid rows that the binding
            // creates.
            SCAPtoSTIGMatch();

            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Hide();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs on a worker thread for a single file. Files that IsValidSCAPFile rejects are
        /// skipped without a message.
        /// </summary>
        private void loadSCAP(string file)
        {
            XDocument xdoc = XDocument.Load(file);

            bool isValidSCAPFile = ChecklistActions.SCAPfunctions.IsValidSCAPFile(xdoc).Result;

            if (!isValidSCAPFile) return; 

            string XCCDFNamespace = "http://checklists.nist.gov/xccdf/1.2";
            string DCNamespace = "http://purl.org/dc/elements/1.1/";

            string Status = "REMOVE";
            string Filenamepath = file;
            string Filename = System.IO.Path.GetFileName(file);
            // Title and the first plain-text element are read from the root in the XCCDF 1.2
            // namespace. Either one is null when absent.
            string Title = xdoc.Root?.Element(XName.Get("title", XCCDFNamespace))?.Value;
            string Release = xdoc.Root?.Element(XName.Get("plain-text", XCCDFNamespace))?.Value;
            // The release date is derived from the Release text and may be null; SCAPtoSTIGMatch
            // then never marks the row as matched.
            DateTime? Datetime = CKLfunctions.releaseDate(Release);

            // The ID comes from the first Group/Rule/reference/dc:identifier. For example, an
            // identifier of "1234" gives 1234 and a missing one gives 0. A non-numeric identifier
            // makes int.Parse throw, which ends up in the catch in loadSCAPfiles.
            int Groupid = int.Parse(xdoc.Root?.Element(XName.Get("Group", XCCDFNamespace))?.Element(XName.Get("Rule", XCCDFNamespace))?.Element(XName.Get("reference", XCCDFNamespace))?.Element(XName.Get("identifier", DCNamespace)) == null
                ? "0"
                : xdoc.Root?.Element(XName.Get("Group", XCCDFNamespace))?.Element(XName.Get("Rule", XCCDFNamespace))?.Element(XName.Get("reference", XCCDFNamespace))?.Element(XName.Get("identifier", DCNamespace))?.Value);

            // Several loadSCAP tasks can add rows at the same time, and DataTable writes are not
            // thread-safe, so every write goes through this lock.
            lock (dtscap)
            {
                // The values follow the column order from loadEvents. "REMOVE" becomes the button
                // text, and STIG Available? starts empty.
                dtscap.Rows.Add(new object[] { Status, "", Filenamepath, Filename, Title, Release, Datetime, Groupid });
            }
        }

        /// <summary>
        /// Deletes every row whose full path equals the given path, using an exact, case-sensitive
        /// string match. It takes the same lock as loadSCAP.
        /// </summary>
        private void removeDuplicateSCAP(string file)
        {
            lock (dtscap)
            {
                //data checking - looking for rows where file name matches
                List<DataRow> AlreadyinList = dtscap.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == file).ToList();

                if (!AlreadyinList.Any()) return;

                //delete these rows
                foreach (var r in AlreadyinList) { r.Delete(); }
            }
        }

        /// <summary>
        /// Asks for confirmation first. Clear then fires TableCleared, which refreshes the grid's
        /// row total.
        /// </summary>
        private void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove all SCAP files?";
            string caption = "Remove SCAP Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, caption, buttons);

            if (result == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                dtscap.Clear();

                Cursor.Current = Cursors.Default;
            }
        }

        private async void ubtnCreateCKL_Click(object sender, EventArgs e)
        {
            // Stops early when no path is given. The designer placeholder text fails the
            // Directory.Exists check below, so it gets the second message.
            if (ufteSavePath.Text == "")
            {
                MessageBox.Show("A location for saving CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs", "No Save Location Defined for CKLs");
                return;
            }

            if(!System.IO.Directory.Exists(ufteSavePath.Text))
            {
                MessageBox.Show("Directory specified for saving CKLs does not exist. Please select a valid directory to save new CKLs.", "Directory does not exist.");
                return;
            }

            await CreateCKLfromSCAP();
        }

        /// <summary>
        /// Builds a dictionary keyed by full path from the rows marked "Yes", ordered by ID, and
        /// gives it to scapToCKLService together with a config read from the option controls.
        /// </summary>
        public async Task CreateCKLfromSCAP()
        {
            // Paths stay unique because removeDuplicateSCAP runs before each load; a repeated path
            // would make ToDictionary throw.
            Dictionary<string, DataServices.scapToCKLService.SCAPInfo> scapFiles = dtscap.AsEnumerable()
                .OrderBy(o => o.Field<int>("ID"))
                .Where(w => w.Field<string>("STIG Available?") == "Yes").ToDictionary(
            s => s.Field<string>("Filename/Path"),
            s => new DataServices.scapToCKLService.SCAPInfo { ID = s.Field<int>("ID"), ReleaseDate = s.Field<DateTime>("Release Date") });

            // Stops here when no row is marked "Yes", which includes an empty table.
            if (!scapFiles.Any())
            {
                MessageBox.Show("There are no SCAP files loaded that have matching STIGs loaded in the STIG library.\r\n\r\nLoad STIGs matching the loaded SCAP files to the STIG library and try again", "No Matching STIGs Found");
                return;
            }

            int scapFilesCount = scapFiles.Count;
            // Clears the previous run's unmatched list before the service runs.
            dtNoMatch.Clear();

            // The bar is sized to the number of matching files and advances once each time the
            // service raises scaploaded.
            DataServices.ProgressBarUpdater progressBarUpdater = new DataServices.ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, scapFilesCount);

            Cursor.Current = Cursors.WaitCursor;

            updateDetails();
            updateComments();

            var SCAPservice = new DataServices.scapToCKLService();

            SCAPservice.scaploaded += (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            // Maps each option control to the service config. FileType is the combo's value
            // member, ".ckl" or ".cklb" from the designer rows.
            var config = new DataServices.scapToCKLService.SCAPtoCKLConfig
            {
                RemoveLocalHostInformation = chkboxRemoveLocalHost.Checked,
                RemoveFQDN = chkboxRemoveFQDN.Checked,
                UseScapInformation = chkboxUseSCAP.Checked,
                DefaultScanInformation = "SCAP Scan Information",
                AddFindingDetailsClosed = chkboxDetailsClosed.Checked,
                FindingDetailsClosed = txtboxDetailsClosed.Text,
                AddFindingDetailsOpen = chkboxDetailsOpen.Checked,
                FindingDetailsOpen = txtboxDetailsOpen.Text,
                AddCommentsClosed = chkboxCommentsClosed.Checked,
                CommentsClosed = txtboxCommentsClosed.Text,
                AddCommentsOpen = chkboxCommentsOpen.Checked,
                CommentsOpen = txtboxCommentsOpen.Text,
                NewCKLLocation = ufteSavePath.Text,
                FileType = ucmboFileType.Value.ToString(),
            };

            await SCAPservice.CreateCKLfromSCAPAsync(scapFiles, config);

            progressBarUpdater.Reset();

            SCAPservice.scaploaded -= (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            Cursor.Current = Cursors.Default;

            // Any rows left in dtNoMatch are listed in a modal grid after creation finishes.
            if (dtNoMatch.Rows.Count > 0)
            {
                var popup = new PopupGrid(dtNoMatch, "Files with No Matching IDs", "The following files had ID numbers that could not be found in the STIG. This typcially occurs when the SCAP used is a different version or relese from the STIG used.");
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Tells the two editor buttons apart by the keys set in the designer, "Browse" and
        /// "ViewPrevious".
        /// </summary>
        private async void ufteSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog SaveLocation = new FolderBrowserDialog();

                // The folder dialog opens at the current path text, and the chosen folder is saved
                // to the settings and added to the previous-items list.
                SaveLocation.SelectedPath = ufteSavePath.Text;

                if (SaveLocation.ShowDialog() != DialogResult.OK) return;

                ufteSavePath.Text = SaveLocation.SelectedPath;
                Properties.Settings.Default.ucSCAPtoCKLpath = SaveLocation.SelectedPath;
                Properties.Settings.Default.Save();

                FileActions.PreviousItemsHandler handler = new FileActions.PreviousItemsHandler("ucSCAPtoCKLPreviousFiles");
                handler.SavePreviousFile(SaveLocation.SelectedPath);
                return;
            }

            if (e.Button.Key == "ViewPrevious")
            {
                var recentFolders = Properties.Settings.Default.ucSCAPtoCKLPreviousFiles;
                // When there is no previous folder, no menu is shown. Picking an entry only sets
                // the text, and the TextChanged handler saves it.
                if (recentFolders != null && recentFolders.Count > 0)
                {
                    var recentFoldersMenu = new FileActions.ContextMenuPreviousItem(recentFolders, async (file) =>
                    {
                        ufteSavePath.Text = file;
                    });

                    await recentFoldersMenu.ShowMenu(ufteSavePath);
                }
            }

        }

        private void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicks on cell buttons in any other column are ignored.
            if (e.Cell.Column.Key != "Remove") return;

            // Reads the path before the row is deleted, because it cannot be read from the grid
            // row afterwards.
            string filename = e.Cell.Row.Cells["Filename/Path"].Value.ToString();

            //remove line from grid view
            e.Cell.Row.Delete();

            //remove line from dtscap if it is in there
            List<DataRow> RemoveRows = dtscap.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == filename).ToList();

            foreach (var r in RemoveRows)
            {
                r.Delete();
            }
        }

        private bool updateDetails() { return chkboxUseSCAP.Checked || chkboxDetailsClosed.Checked || chkboxDetailsOpen.Checked; }
        private bool updateComments() { return chkboxUseSCAP.Checked || chkboxCommentsClosed.Checked || chkboxCommentsOpen.Checked; }

        /// <summary>
        /// Sets each SCAP row to "Yes" when any library row has the same ID and STIG release date,
        /// and otherwise to "No (Need &lt;Release&gt;)". It then colors the unmatched rows.
        /// </summary>
        private void SCAPtoSTIGMatch()
        {
            // The warning is hidden first, so it appears only if this pass finds an unmatched row.
            ulblMissingSTIGs.Hide();

            // With no rows there is nothing to match or color, so the warning stays hidden.
            if (dtscap.Rows.Count == 0) return;
            foreach (DataRow s in dtscap.Rows)
            {
                int ID = s.Field<int>("ID");
                DateTime? releasedate = s.Field<DateTime?>("Release Date");

                s["STIG Available?"] = ("No (Need " + s["Release"]?.ToString() + ")");

                foreach (DataRow l in DataTables.tablesSTIGLibrary._dtSTIGS.Rows)
                {
                    // A null release date never equals a library date, so such a row keeps its
                    // "No" text. For example, ID 10 with an equal release date on both sides gives
                    // "Yes".
                    if (l.Field<int>("ID") == ID && l.Field<DateTime>("STIG Release Date") == releasedate)
                    {
                        s["STIG Available?"] = "Yes";
                    }
                }
            }

            // Rebinds so that the grid rows exist before they are colored.
            ugSCAP.DataSource = dtscap;

            // Change the row color to orange using the UltraGridRow API
            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow ugr in ugSCAP.Rows.GetRowEnumerator(rowtype))
            {
                if (!ugr.IsGroupByRow)
                {
                    if (ugr.Cells["STIG Available?"].Value.ToString().StartsWith("No"))
                    {
                        // Unmatched rows get orange, or dark orange on alternate rows, and the
                        // warning label is shown.
                        ugr.Appearance.BackColor = ugr.IsAlternate ? System.Drawing.Color.DarkOrange : System.Drawing.Color.Orange;
                        ulblMissingSTIGs.Show();
                    }
                    else
                    {
                        // Matched rows are reset to the grid's normal colors, because a row's
                        // appearance keeps the orange from an earlier pass.
                        ugr.Appearance.BackColor = ugr.IsAlternate ? ugSCAP.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugSCAP.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }

        }

        /// <summary>
        /// Each option handler saves its value as soon as the user changes it.
        /// </summary>
        private void chkboxRemoveLocalHost_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkRemoveLocalHost = chkboxRemoveLocalHost.Checked;
            Properties.Settings.Default.Save();
        }


        private void chkboxRemoveFQDN_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkRemoveFQDN = chkboxRemoveFQDN.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUseSCAP_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkUseSCAP = chkboxUseSCAP.Checked;
            Properties.Settings.Default.Save();

            // Dims the four text boxes while SCAP information is used, since their text is ignored
            // then. Unchecking restores the Style text box look.
            if (chkboxUseSCAP.Checked)
            {
                txtboxCommentsClosed.BackColor = System.Drawing.Color.DimGray;
                txtboxCommentsOpen.BackColor = System.Drawing.Color.DimGray;
                txtboxDetailsClosed.BackColor = System.Drawing.Color.DimGray;
                txtboxDetailsOpen.BackColor = System.Drawing.Color.DimGray;
            }
            else
            {
                TextBox[] controls = {txtboxDetailsClosed, txtboxDetailsOpen,
                                    txtboxCommentsClosed, txtboxCommentsOpen };

                foreach (TextBox control in controls)
                {
                    Style styletxt = new Style();
                    styletxt.styleTextBox(control);
                }

            }

        }

        /// <summary>
        /// Persists the check state at once, so the next Load restores it.
        /// </summary>
        private void chkboxDetailsClosed_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkFDClosed = chkboxDetailsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDetailsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkFDOpen = chkboxDetailsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxCommentsClosed_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkCommClosed = chkboxCommentsClosed.Checked;
            Properties.Settings.Default.Save();
        }
        private void chkboxCommentsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkCommOpen = chkboxCommentsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Persists the text on every keystroke, so the next Load restores it.
        /// </summary>
        private void txtboxDetailsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextFDClosed = txtboxDetailsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextFDOpen = txtboxDetailsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextCommClosed = txtboxCommentsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextCommOpen = txtboxCommentsOpen.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the path under CreateSCAPSavePath whenever the text changes, whether typed,
        /// browsed or picked from the list.
        /// </summary>
        private void ufteSavePath_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPSavePath = ufteSavePath.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shows the help peek for the topic key next to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Peek.PeekLocation loc = Infragistics.Win.Peek.PeekLocation.Default;

            classPopupHelp.popupHelp("15-001").Show(sender as Infragistics.Win.Misc.UltraButton, loc);
        }

        /// <summary>
        /// Applies the saved layout under this control's name. The Remove column is then always
        /// shown as a centered button.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ug = (UltraGrid)sender;

            Style style = new Style();

            style.gridIntializeLayout(ug, Name);
            ug.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ug.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ug.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ug.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // ID is used only for matching, so it is hidden and kept out of the column chooser.
            ug.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ug.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Without the prompt, the Remove button deletes a row straight away.
            ug.DisplayLayout.ShowDeleteRowsPrompt = false;

        }

        /// <summary>
        /// Column moves and sort changes save the grid layout as XML under this control's name.
        /// </summary>
        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugSTIG_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ug = (UltraGrid)sender;

            Style style = new Style();

            style.gridIntializeLayout(ug, Name);

            // Returns before hiding columns when the library table has no columns yet, since those
            // columns do not exist then.
            if (DataTables.tablesSTIGLibrary._dtSTIGS.Columns.Count == 0) return;

            // These library columns are hidden and kept out of the column chooser in this view.
            string[] hiddencols = { "Remove", "Create", "Auto Create", "ID" };

            foreach (string col in hiddencols)
            {
                ug.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                ug.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
        }

        private void ugSTIG_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugSTIG_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Freezes the height that AutoSize produced while the group box changed state, then
        /// persists the expanded state.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            var size = upnlTop.Size;
            upnlTop.AutoSize = false;
            upnlTop.Size = size;

            Properties.Settings.Default.ucSCAPtoCKLGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Properties.Settings.Default.Save();
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Lets the top panel grow or shrink to follow the group box while it expands or
            // collapses.
            upnlTop.AutoSize = true;
        }

        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            // The popup gets the shared table itself. The count is checked again after the dialog
            // closes, so the message also appears if the table is empty then.
            if(dtscap.Rows.Count > 0) 
            { 
                new PopupSCAPtoCKL(dtscap).ShowDialog(); 
            }

            if (dtscap.Rows.Count == 0)
            {
                MessageBox.Show("You have not loaded any SCAP files to create CKLs. Load one or more SCAP files to create CKLs.");
            }
        }

        /// <summary>
        /// Recounts the visible rows after a filter change in either grid.
        /// </summary>
        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSCAP);
        }

        private async void ugSTIG_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIG);
        }

        /// <summary>
        /// Shows a second help peek, using another topic key, next to the clicked button.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Infragistics.Win.Peek.PeekLocation loc = Infragistics.Win.Peek.PeekLocation.Default;

            classPopupHelp.popupHelp("11-001").Show(sender as Infragistics.Win.Misc.UltraButton, loc);
        }

        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            // Saves the file type so that it is restored the next time the control is shown.
            Properties.Settings.Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString();
            Properties.Settings.Default.Save();
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // Leaves 375 pixels for the buttons to the left. With a client width of 816 and the
            // default 3+3 margin this gives 435, and the designer's minimum of 200 and maximum of
            // 1000 clamp the result.
            ufteSavePath.Width = flowLayoutPanel1.ClientSize.Width - ufteSavePath.Margin.Horizontal - 375;
        }
    }
}
