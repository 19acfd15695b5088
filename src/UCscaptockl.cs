/*
 * Lets the user load SCAP result XML files, picked one by one, from ZIP archives, from a folder or
 * dropped on the grid, and lists them in a static table that every instance of the control shares.
 * Each row is checked against the STIG library table, and the rows that match are passed to
 * scapToCKLService, which writes CKL or CKLB files. Loading parses each file on a worker thread
 * and adds its row to dtscap under a lock. It then rebinds the grid and reruns the match, which
 * fills the "STIG Available?" column that checklist creation later filters on. The match also runs
 * each time the control becomes visible. Every option, the save path, the group box state and the
 * file type are written to application settings when they change and read back on load.
 */
namespace ZentaTia
{
    using ChecklistActions;
    using DataServices;
    using static DataServices.scapToCKLService;
    using DataTables;
    using FileActions;
    using Grid_Functions;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinProgressBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public partial class ucSCAPtoCKL : BaseUserControl
    {
        public ucSCAPtoCKL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts event wiring and styling together on the UI thread. The drop hint label is made
        /// visible only after both finish, because loadEvents is where the label is created.
        /// </summary>
        private async void ucSCAPtoCKL_Load(object sender, EventArgs e)
        {
            Task loadEventsTask = this.loadEvents();
            Task setColorsTask = this.SetColors();
            await Task.WhenAll(loadEventsTask, setColorsTask);
            dragDropLabel.Visible = true;
        }

        /// <summary>
        /// Hint label created by InitializeDragDropLabel and placed inside ugSCAP; loadSCAPfiles
        /// hides it when a load starts.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Routes drag events on ugSCAP and holds the label plus the callback that receives dropped
        /// .xml paths.
        /// </summary>
        private DragDropHandler dragDropHandler;

        // Load Events - mostly for the positioning of controls and setting defaults
        private async Task loadEvents()
        {
            // Restyles this control whenever the options page raises a style change; the
            // subscription is added on each Load.
            ucOptions.stylechange += async (s, f) =>
            {
                await this.SetColors();
            };

            // The progress bar and the missing-STIG warning start hidden; loadSCAPfiles and
            // SCAPtoSTIGMatch show them when needed.
            this.ultraProgressBar1.Visible = false;
            this.ulblMissingSTIGs.Hide();

            // dtscap is static, so its columns survive across instances and loads. Columns are
            // added only while the table has none, which avoids duplicate-column errors on a
            // second load. Their order must match the value order in the Rows.Add call in
            // loadSCAP.
            if (dtscap.Columns.Count == 0)
            {
                // Holds the text "REMOVE" for each row; ugSCAP_InitializeLayout turns the column
                // into a button.
                dtscap.Columns.Add("Remove");
                // Filled by SCAPtoSTIGMatch with "Yes" or "No (Need <Release>)". CreateCKLfromSCAP
                // keeps only the rows marked "Yes".
                dtscap.Columns.Add("STIG Available?");
                dtscap.Columns.Add("Filename/Path", typeof(string));
                dtscap.Columns.Add("Filename", typeof(string));
                dtscap.Columns.Add("Title", typeof(string));
                dtscap.Columns.Add("Release", typeof(string));
                // Compared with the library's STIG Release Date in SCAPtoSTIGMatch. It can be
                // null, because CKLfunctions.releaseDate returns a nullable value.
                dtscap.Columns.Add("Release Date", typeof(DateTime));
                // Integer check ID that is matched against the library's ID column; it is 0 when
                // the file has no identifier.
                dtscap.Columns.Add("ID", typeof(int));
            }

            // One-column report of file names, shown after creation when any rows are present.
            if (dtNoMatch.Columns.Count == 0)
            {
                dtNoMatch.Columns.Add("Filename", typeof(string));
            }

            // ugSTIG is bound to the library table itself, so changes made to that table appear
            // here without any copy.
            this.ugSCAP.DataSource = dtscap;
            this.ugSTIG.DataSource = tablesSTIGLibrary._dtSTIGS;
            // 1) Initialize the DragDropLabel and add it to ugSCAP
            InitializeDragDropLabel();

            // 2) Enable drag-and-drop on ugSCAP
            this.ugSCAP.AllowDrop = true;

            // 3) Hook up the drag-drop event handlers
            this.ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            this.ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            this.ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Keeps the row total in the grid prompt current after a single removal; RowDeleted
            // fires once for each deleted row.
            dtscap.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(this.ugSCAP);
            };

            // Clear raises TableCleared rather than RowDeleted, so Remove All needs its own
            // refresh.
            dtscap.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(this.ugSCAP);
            };

            // Set control values based on saved settings
            this.chkboxRemoveLocalHost.Checked = Properties.Settings.Default.CreateSCAPChkRemoveLocalHost;
            this.chkboxRemoveFQDN.Checked = Properties.Settings.Default.CreateSCAPChkRemoveFQDN;
            // Setting Checked fires each CheckedChanged handler when the saved value differs from
            // the unchecked default. For this box that greys the four text boxes, and each handler
            // writes back the value it just read.
            this.chkboxUseSCAP.Checked = Properties.Settings.Default.CreateSCAPChkUseSCAP;
            this.chkboxDetailsClosed.Checked = Properties.Settings.Default.CreateSCAPChkFDClosed;
            this.chkboxDetailsOpen.Checked = Properties.Settings.Default.CreateSCAPChkFDOpen;
            this.chkboxCommentsClosed.Checked = Properties.Settings.Default.CreateSCAPChkCommClosed;
            this.chkboxCommentsOpen.Checked = Properties.Settings.Default.CreateSCAPChkCommOpen;
            // Assigning the text fires each TextChanged handler, which saves the same value back
            // to settings.
            this.txtboxDetailsClosed.Text = Properties.Settings.Default.CreateSCAPTextFDClosed;
            this.txtboxDetailsOpen.Text = Properties.Settings.Default.CreateSCAPTextFDOpen;
            this.txtboxCommentsClosed.Text = Properties.Settings.Default.CreateSCAPTextCommClosed;
            this.txtboxCommentsOpen.Text = Properties.Settings.Default.CreateSCAPTextCommOpen;
            // Restored from ucSCAPtoCKLpath, the key that the Browse button in
            // ufteSavePath_EditorButtonClick writes.
            this.ufteSavePath.Text = Properties.Settings.Default.ucSCAPtoCKLpath;
            // When this differs from the current state it raises the expand events, which switch
            // upnlTop.AutoSize and save the value back.
            this.ultraExpandableGroupBox1.Expanded = Properties.Settings.Default.ucSCAPtoCKLGroupBoxExpanded;
            this.ultraExpandableGroupBox1.AutoSize = true;

            this.upnlTop.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        /// <summary>
        /// Creates the DragDropLabel and adds it to ugSCAP.
        /// </summary>
        private void InitializeDragDropLabel()
        {

            // Create a new DragDropLabel
            dragDropLabel = new DragDropLabel();

            // Add it to ugSCAP as a child control
            this.ugSCAP.Controls.Add(dragDropLabel);

            // Initialize the drag-drop handler
            dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new[] { ".xml" },                     // Only allow .xml
                this.loadSCAPfiles                    // Called after drop
            );
        }

        /// <summary>
        /// Hiding the control does nothing here. Each time it is shown, the SCAP rows are matched
        /// again, because the library table may have changed in the meantime.
        /// </summary>
        private async void ucSCAPtoCKL_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            this.SCAPtoSTIGMatch();
            // Clears any row filter left on the shared library view before the total is
            // recomputed.
            tablesSTIGLibrary._dtSTIGS.DefaultView.RowFilter = null;
            await Style.setGridPromptTotal(this.ugSTIG);
            // Restores the last file type on every show. A saved type this page does not offer
            // ("original", from the Update Checklists page) shows as .ckl and stays saved.
            ucmboFileType.ValueChanged -= ucmboFileType_ValueChanged;
            // A saved ".cklb" selects CKLB, and any other saved value selects ".ckl".
            ucmboFileType.Value = Properties.Settings.Default.ucUpdateCKLverFiletype == ".cklb" ? ".cklb" : ".ckl";
            ucmboFileType.ValueChanged += ucmboFileType_ValueChanged;
        }

        // Set Colors, font, and size
        private async Task SetColors()
        {
            // Applies the current theme from settings. It runs at load and again on every style
            // change, so each step must be safe to repeat.
            Style style = new Style();
            await style.applyPreset(this.ugSCAP);
            await style.applyPreset(this.ugSTIG);
            await style.styleUltraExpGrpBox(this.ultraExpandableGroupBox1);

            var fntsize = Properties.Settings.Default.FontAllOther.Size;

            var labels = new[] { ulblSCAP, ulblSTIG, ulblTitle, ulblFileType };
            foreach (var lbl in labels.AsParallel())
            {
                await style.styleLabel(lbl);
                // Section labels get the base font two points larger and bold; a 9 pt base gives
                // 11 pt labels.
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            await style.styleLabel(ulblFileType);
            await style.styleLabel(ulblMissingSTIGs);

            var chkboxes = new[] { chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen, chkboxRemoveLocalHost, chkboxRemoveFQDN, chkboxUseSCAP };
            foreach (var chk in chkboxes)
            {
                await style.styleCheckbox(chk);
            }

            var btns = new[] { ubtnCreateCKL, ubtnFindSCAP, ubtnLoadSCAP, ubtnLoadSCAPZip, ubtnRemoveAll, ubtnOverride };
            foreach (var btn in btns)
            {
                await style.styleButton(btn);
            }

            var txt = new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentsClosed, txtboxCommentsOpen };
            foreach (var tb in txt)
            {
                await style.styleTextBox(tb);
            }

            await style.styleUltraFormattedTextEditor(this.ufteSavePath);
            await style.styleUltraFormattedTextEditor(this.ufteSavePath);

            // The file type combo uses the checklist font and colours instead of the general
            // control style.
            ucmboFileType.Font = Properties.Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
        }

        // Button Click to manually load SCAP files
        private async void ubtnLoadSCAP_Click(object sender, EventArgs e)
        {
            // Several files can be chosen. Their paths go straight to loadSCAPfiles, without the
            // SCAP-result filtering that the folder load applies.
            OpenFileDialog theDialog = new OpenFileDialog()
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
                Multiselect = true
            };
            if (theDialog.ShowDialog() != DialogResult.OK)
            {
                // If user hit cancel on open file dialog
                return;
            }

            List<string> files = theDialog.FileNames.ToList();
            await loadSCAPfiles(files);
        }

        private async void ubtnLoadSCAPZip_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog()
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
            if (theDialog.ShowDialog() != DialogResult.OK)
            {
                // If user hit cancel on open file menu, just leave the event
                return;
            }

            // Extracts only the .xml entries from every chosen archive and loads the returned
            // paths. If the archives hold no XML, loadSCAPfiles runs with an empty list and a
            // progress maximum of 0.
            Cursor.Current = Cursors.WaitCursor;
            zipHandling ziphandling = new zipHandling();
            List<string> files = await ziphandling.ExtractAllZips(theDialog.FileNames, new List<string> { ".xml" }, false);
            await loadSCAPfiles(files);

            Cursor.Current = Cursors.Default;
        }

        // Button Click to find and load SCAP files from a folder
        private async void ubtnFindSCAP_Click(object sender, EventArgs e)
        {
            LoadFolder loadfolder = new LoadFolder();
            string[] file_types = { ".xml" };
            // When the folder search returns no .xml paths, nothing else happens.
            List<string> XMLfiles = await loadfolder.GetFilesFromFolder(file_types);
            if (XMLfiles.Any())
            {
                Cursor.Current = Cursors.WaitCursor;
                // Narrows the XML files to those that SCAPfunctions accepts as SCAP result files
                // before they are loaded.
                List<string> finalFiles = await SCAPfunctions.GetScapResultFilesAsync(XMLfiles);
                await this.loadSCAPfiles(finalFiles);
                Cursor.Current = Cursors.Default;
            }
        }

        // Loads SCAP files based on path strings
        private async Task loadSCAPfiles(List<string> files)
        {
            // Shared by the three load buttons and the drag-drop handler. Each file is parsed on a
            // thread-pool task while the grid is unbound. After all tasks end, the grid is
            // rebound, the totals are refreshed and the STIG match runs so the new rows get their
            // availability value.
            Cursor.Current = Cursors.WaitCursor;
            this.dragDropLabel.Visible = false;
            List<Task> loadTasks = new List<Task>();
            this.ultraProgressBar1.Show();
            this.ultraProgressBar1.Step = 1;
            this.ultraProgressBar1.Minimum = 0;
            this.ultraProgressBar1.Maximum = files.Count();
            // Unbinding stops rows added from worker threads from sending change notifications
            // into the grid; the grid is rebound after all loads finish.
            this.ugSCAP.DataSource = null;
            foreach (string file in files)
            {
                // Runs before the new load is queued, so a path loaded again replaces its old row
                // instead of adding a second one. Duplicate paths would also make ToDictionary in
                // CreateCKLfromSCAP throw.
                this.removeDuplicateSCAP(file);
                loadTasks.Add(Task.Run(() => this.loadSCAP(file)));
                // The continuation is not scheduled on the UI thread, so the step is marshalled
                // with BeginInvoke. WhenAny completes once any queued load has finished, so after
                // the first file is done the later waits return at once.
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                {
                    return this.ultraProgressBar1.BeginInvoke((Action)(() =>
                    {
                        this.ultraProgressBar1.PerformStep();
                    }));
                });
            }

            try
            {
                // Awaiting all loads rethrows the first failure, such as an unreadable file or a
                // non-numeric identifier. Rows from files that did load are kept, and the grid is
                // still rebound below.
                await Task.WhenAll(loadTasks);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Loading SCAP Files");
            }
            this.ugSCAP.DataSource = dtscap;
            await Style.setGridPromptTotal(this.ugSCAP);
            this.SCAPtoSTIGMatch();
            this.ultraProgressBar1.Value = 0;
            this.ultraProgressBar1.Hide();
            Cursor.Current = Cursors.Default;
        }

        // Loads a SCAP file
        private void loadSCAP(string file)
        {
            // Runs on a worker thread, so it touches no controls and writes to dtscap only inside
            // the lock. A file that fails IsValidSCAPFile adds no row and produces no message.
            XDocument xmlDoc = XDocument.Load(file);

            // (1) Validate the entire file is an actual SCAP file
            if (!SCAPfunctions.IsValidSCAPFile(xmlDoc).Result)
            {
                // Not valid => skip parsing these values
                return;
            }

            // Title, date text and ID are read only from elements in the XCCDF 1.2 namespace;
            // elements in any other namespace are not found.
            string xccdfNamespace = "http://checklists.nist.gov/xccdf/1.2";
            string pathToRuleCheck = file;
            string filename = Path.GetFileName(file);
            string checkTitle = xmlDoc.Root?
                .Element(XName.Get("title", xccdfNamespace))?.Value ?? null;
            // The first plain-text child of the root is stored as raw text in the Release column,
            // and its parsed form goes into Release Date.
            string rawDate = xmlDoc.Root?
                .Element(XName.Get("plain-text", xccdfNamespace))?.Value ?? null;
            DateTime? releaseDate = CKLfunctions.releaseDate(rawDate);
            // The ID comes from the identifier under the first Group, first Rule and first
            // reference, in the Dublin Core namespace. A missing element gives "0". A non-numeric
            // value makes int.Parse throw, and that error reaches the user through Task.WhenAll in
            // loadSCAPfiles.
            int checkID = int.Parse
            (
                xmlDoc.Root?
                .Element(XName.Get("Group", xccdfNamespace))?
                .Element(XName.Get("Rule", xccdfNamespace))?
                .Element(XName.Get("reference", xccdfNamespace))?
                .Element(XName.Get("identifier", "http://purl.org/dc/elements/1.1/")) == null ? "0" : xmlDoc.Root?
                .Element(XName.Get("Group", xccdfNamespace))?
                .Element(XName.Get("Rule", xccdfNamespace))?
                .Element(XName.Get("reference", xccdfNamespace))?
                .Element(XName.Get("identifier", "http://purl.org/dc/elements/1.1/"))?.Value
            );

            // Use the lock for thread-safe access to the shared resource dtscap
            // Thread safety - locking the access so only one file can write to the datatable at a time
            lock (dtscap)
            {
                // The empty second value is the STIG Available? cell, which SCAPtoSTIGMatch fills
                // after loading.
                dtscap.Rows.Add("REMOVE", "", pathToRuleCheck, filename, checkTitle, rawDate, releaseDate, checkID);
            }
        }

        // Removes duplicate SCAP files
        private void removeDuplicateSCAP(string file)
        {
            // Rows match only on the exact Filename/Path string, so the same file reached through
            // a path written differently counts as a new file. The lock is needed because earlier
            // loads may still be adding rows from worker threads.
            lock (dtscap)
            {
                List<DataRow> dr = (from r in dtscap.AsEnumerable()
                                    where r.Field<string>("Filename/Path") == file
                                    select r).ToList();
                if (!(dr.Any()))
                {
                    // No match
                    return;
                }

                foreach (DataRow r in dr)
                {
                    // A row that was added and not yet accepted is removed from the table at once
                    // by Delete.
                    r.Delete();
                }
            }
        }

        private void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove all SCAP files?";
            string title = "Remove SCAP Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // Only a Yes answer clears the rows; the TableCleared handler then updates the grid
            // total.
            if (MessageBox.Show(message, title, buttons) == System.Windows.Forms.DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                dtscap.Clear();
                Cursor.Current = Cursors.Default;
            }
        }

        // Button Click to create a checklist from loaded SCAP files
        private async void ubtnCreateCKL_Click(object sender, EventArgs e)
        {
            // An empty path stops here. A non-empty path must name an existing folder, so the
            // designer's default text "Save path for CKLs/CKLBs ..." fails the next check.
            if (this.ufteSavePath.Text == string.Empty)
            {
                MessageBox.Show("A location for saving CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs", "No Save Location Defined for CKLs");
                return;
            }

            if (!Directory.Exists(this.ufteSavePath.Text))
            {
                MessageBox.Show("Directory specified for saving CKLs does not exist. Please select a valid directory to save new CKLs.", "Directory does not exist.");
                return;
            }

            await this.CreateCKLfromSCAP();
        }

        /// <summary>
        /// Builds a map from path to ID and release date for the rows marked "Yes", ordered by ID.
        /// It passes that map and a config built from the options to scapToCKLService, and advances
        /// the progress bar on each scaploaded event. It is public, and it does not repeat the
        /// save-path checks made in ubtnCreateCKL_Click.
        /// </summary>
        public async Task CreateCKLfromSCAP()
        {
            // Ensure SCAP files and their ID's are captured in this dictionary.
            var filesDict = dtscap.AsEnumerable()
                .OrderBy(o => o.Field<int>("ID"))
                .Where(w => w.Field<string>("STIG Available?") == "Yes")
                .ToDictionary(
                    s => s.Field<string>("Filename/Path"),
                    s => new SCAPInfo { ID = s.Field<int>("ID"), ReleaseDate = s.Field<DateTime>("Release Date") }
                );

            // The map is empty when no rows are loaded or none matched. Reading Field<DateTime>
            // above works for the kept rows, because a "Yes" requires a non-null date that
            // equalled a library date.
            if (!filesDict.Any())
            {
                MessageBox.Show("There are no SCAP files loaded that have matching STIGs loaded in the STIG library.\r\n\r\nLoad STIGs matching the loaded SCAP files to the STIG library and try again", "No Matching STIGs Found");
                return;
            }

            // The count sets the progress range so that each scaploaded event covers one file; for
            // example, 4 matched files give 4 steps.
            int fileCount = filesDict.Count;
            // Cleared before the run, so the report below can only show rows added after this
            // point.
            dtNoMatch.Clear();

            // Status bar for progress
            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(this.ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, fileCount);

            Cursor.Current = Cursors.WaitCursor;

            // Check for details or comments
            this.updateDetails();
            this.updateComments();

            scapToCKLService myService = new scapToCKLService();
            myService.scaploaded += (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };

            // Takes the options as they are at the moment of the click. The text fields are passed
            // even when their checkboxes are off. FileType is the combo's ValueMember, ".ckl" or
            // ".cklb".
            SCAPtoCKLConfig config = new SCAPtoCKLConfig
            {
                RemoveLocalHostInformation = this.chkboxRemoveLocalHost.Checked,
                RemoveFQDN = this.chkboxRemoveFQDN.Checked,
                UseScapInformation = this.chkboxUseSCAP.Checked,
                DefaultScanInformation = "SCAP Scan Information",
                AddFindingDetailsClosed = this.chkboxDetailsClosed.Checked,
                FindingDetailsClosed = this.txtboxDetailsClosed.Text,
                AddFindingDetailsOpen = this.chkboxDetailsOpen.Checked,
                FindingDetailsOpen = this.txtboxDetailsOpen.Text,
                AddCommentsClosed = this.chkboxCommentsClosed.Checked,
                CommentsClosed = this.txtboxCommentsClosed.Text,
                AddCommentsOpen = this.chkboxCommentsOpen.Checked,
                CommentsOpen = this.txtboxCommentsOpen.Text,
                NewCKLLocation = this.ufteSavePath.Text,
                FileType = ucmboFileType.Value.ToString()
            };

            await myService.CreateCKLfromSCAPAsync(filesDict, config);

            progressBarUpdater.Reset();
            myService.scaploaded -= (sender, e) =>
            {
                progressBarUpdater.PerformStep();
            };
            Cursor.Current = Cursors.Default;
            // Any rows in dtNoMatch after the run are listed in a modal grid.
            if (dtNoMatch.Rows.Count > 0)
            {
                // Shows the user which SCAP files did not have matching STIG ID's if there are any.
                PopupGrid result = new PopupGrid(dtNoMatch, "Files with No Matching IDs", "The following files had ID numbers that could not be found in the STIG. This typcially occurs when the SCAP used is a different version or relese from the STIG used.");
                result.ShowDialog();
            }
        }

        private async void ufteSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The button keys come from the designer: Browse, on the left, picks a folder, and
            // ViewPrevious, on the right, lists earlier picks.
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog theDialog = new FolderBrowserDialog();
                theDialog.SelectedPath = this.ufteSavePath.Text;

                if (theDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // A browsed folder is saved as the current path and added to the recent-folder
                // list. A folder picked from that list only sets the text, which
                // ufteSavePath_TextChanged then saves.
                this.ufteSavePath.Text = theDialog.SelectedPath;
                Properties.Settings.Default.ucSCAPtoCKLpath = theDialog.SelectedPath;
                Properties.Settings.Default.Save();

                PreviousItemsHandler handler = new PreviousItemsHandler("ucSCAPtoCKLPreviousFiles");
                handler.SavePreviousFile(theDialog.SelectedPath);
            }

            if (e.Button.Key == "ViewPrevious")
            {
                var previousFiles = Properties.Settings.Default.ucSCAPtoCKLPreviousFiles;
                // Nothing opens when the list is null or empty.
                if (previousFiles?.Count > 0)
                {
                    ContextMenuPreviousItem contextMenu = new ContextMenuPreviousItem(previousFiles, async (file) =>
                    {
                        this.ufteSavePath.Text = file;
                    });
                    await contextMenu.ShowMenu(this.ufteSavePath);
                }
            }
        }

        /// <summary>
        /// Only the Remove button column acts. The path is read before the grid row is deleted, and
        /// any dtscap rows still holding that path are then deleted too. No confirmation appears,
        /// because ugSCAP_InitializeLayout turns the delete prompt off.
        /// </summary>
        private void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
        {
            if (!(e.Cell.Column.Key == "Remove"))
            {
                return;
            }

            string fname = e.Cell.Row.Cells["Filename/Path"].Value.ToString();
            e.Cell.Row.Delete();
            // ToList takes a snapshot, so deleting rows does not change the collection being
            // enumerated.
            var v = from r in dtscap.AsEnumerable().ToList()
                    where r.Field<string>("Filename/Path") == fname
                    select r;
            foreach (var r in v)
            {
                r.Delete();
            }
        }

        private bool updateDetails()
        {
            // True when SCAP data or either Finding Details text option is on.
            return this.chkboxUseSCAP.Checked || this.chkboxDetailsClosed.Checked || this.chkboxDetailsOpen.Checked;
        }

        private bool updateComments()
        {
            // True when SCAP data or either Comments text option is on.
            return this.chkboxUseSCAP.Checked || this.chkboxCommentsClosed.Checked || this.chkboxCommentsOpen.Checked;
        }

        /// <summary>
        /// Each SCAP row is reset to "No (Need &lt;Release&gt;)" and becomes "Yes" if any library
        /// row has the same ID and a STIG Release Date equal to its Release Date. For example,
        /// Release "R3" with no match shows "No (Need R3)". A null Release Date never equals a
        /// library date, so that row stays No. The work grows with SCAP rows times library rows.
        /// </summary>
        private void SCAPtoSTIGMatch()
        {
            this.ulblMissingSTIGs.Hide();

            if (dtscap.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow r in dtscap.Rows)
            {
                int id = r.Field<int>("ID");
                DateTime? releaseDate = r.Field<DateTime?>("Release Date");
                r["STIG Available?"] = "No (Need " + (r["Release"]).ToString() + ")";
                foreach (DataRow v in tablesSTIGLibrary._dtSTIGS.Rows)
                {
                    if (v.Field<int>("ID") == id && v.Field<DateTime>("STIG Release Date") == releaseDate)
                    {
                        r["STIG Available?"] = "Yes";
                    }
                }
            }

            // Rebinding makes the grid show the new values before the rows are coloured.
            this.ugSCAP.DataSource = dtscap;

            // Iterate through rows
            GridRowType _GridType = GridRowType.DataRow | GridRowType.GroupByRow;

            // Iterate over the Grid
            foreach (UltraGridRow theRow in this.ugSCAP.Rows.GetRowEnumerator(_GridType, null, null))
            {
                // Group-by header rows carry no cells to check, so they are skipped.
                if (theRow.IsGroupByRow == true)
                {
                    continue;
                }
                else
                {
                    if (theRow.Cells["STIG Available?"].Value.ToString().StartsWith("No"))
                    {
                        // Unmatched rows turn orange, or dark orange on alternate rows, and show
                        // the warning label hidden at the start of this method. Matched rows get
                        // the layout colour back, since a row may still be orange from an earlier
                        // match.
                        theRow.Appearance.BackColor = (theRow.IsAlternate) ? Color.DarkOrange : Color.Orange;
                        this.ulblMissingSTIGs.Show();
                    }
                    else
                    {
                        theRow.Appearance.BackColor = (theRow.IsAlternate) ? this.ugSCAP.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : this.ugSCAP.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        private void chkboxRemoveLocalHost_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the other option handlers below save their value at once, so the
            // choice is restored on the next load.
            Properties.Settings.Default.CreateSCAPChkRemoveLocalHost = this.chkboxRemoveLocalHost.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxRemoveFQDN_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkRemoveFQDN = this.chkboxRemoveFQDN.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUseSCAP_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkUseSCAP = this.chkboxUseSCAP.Checked;
            Properties.Settings.Default.Save();
            // When this option is on, the four text boxes are greyed because their text is not
            // used; they stay editable. When it is off, the normal text box style is applied
            // again.
            if (this.chkboxUseSCAP.Checked == true)
            {
                txtboxCommentsClosed.BackColor = Color.DimGray;
                txtboxCommentsOpen.BackColor = Color.DimGray;
                txtboxDetailsClosed.BackColor = Color.DimGray;
                txtboxDetailsOpen.BackColor = Color.DimGray;
            }
            else
            {
                foreach (TextBox txt in new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentsClosed, txtboxCommentsOpen })
                {
                    Style style = new Style();
                    style.styleTextBox(txt);
                }
            }
        }

        private void chkboxDetailsClosed_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkFDClosed = this.chkboxDetailsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDetailsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkFDOpen = this.chkboxDetailsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxCommentsClosed_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkCommClosed = this.chkboxCommentsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxCommentsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPChkCommOpen = this.chkboxCommentsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextFDClosed = this.txtboxDetailsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextFDOpen = this.txtboxDetailsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextCommClosed = this.txtboxCommentsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CreateSCAPTextCommOpen = this.txtboxCommentsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void ufteSavePath_TextChanged(object sender, EventArgs e)
        {
            // Saves the path text on each change, including edits typed by hand and picks from the
            // recent list.
            Properties.Settings.Default.CreateSCAPSavePath = this.ufteSavePath.Text;
            Properties.Settings.Default.Save();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows a help topic from classPopupHelp, anchored to the clicked button.
            classPopupHelp.popupHelp("15-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Restores the grid layout using this control's Name. It makes Remove a button column
            // that is always drawn and hides ID, which stays in the data for matching.
            UltraGrid grid = ((UltraGrid)sender);
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name, null, null, true, null);
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            grid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Turned off so that Row.Delete in ugSCAP_ClickCellButton removes the row without
            // asking.
            grid.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Column moves and sort changes on either grid save the layout under this control's
            // Name, the same key passed to gridIntializeLayout.
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIG_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = ((UltraGrid)sender);
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name, null, null, true, null);
            // The library table may have no columns yet, so the method returns before looking up
            // columns by name.
            if (tablesSTIGLibrary._dtSTIGS.Columns.Count == 0)
            {
                return;
            }

            // Hides the library's own action columns and ID, which this page does not use.
            foreach (var column in new[] { "Remove", "Create", "Auto Create", "ID" })
            {
                grid.DisplayLayout.Bands[0].Columns[column].Hidden = true;
                grid.DisplayLayout.Bands[0].Columns[column].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
        }

        private void ugSTIG_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIG_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            // ExpandedStateChanging turned AutoSize on, so upnlTop has already resized to fit the
            // group box. This handler keeps that size, turns AutoSize off and saves the expanded
            // state.
            System.Drawing.Size s = this.upnlTop.Size;
            this.upnlTop.AutoSize = false;
            this.upnlTop.Size = s;
            Properties.Settings.Default.ucSCAPtoCKLGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Properties.Settings.Default.Save();
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // Lets upnlTop grow or shrink to match the group box while it expands or collapses.
            this.upnlTop.AutoSize = true;
        }

        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            PopupSCAPtoCKL theDialog;

            // The dialog opens on the shared dtscap only when rows exist. The count check below
            // runs after the dialog closes, so the message also appears if the table is empty by
            // then.
            if (dtscap.Rows.Count > 0)
            {
                theDialog = new PopupSCAPtoCKL(dtscap);
                theDialog.ShowDialog();
            }

            if (dtscap.Rows.Count < 1)
            {
                MessageBox.Show("You have not loaded any SCAP files to create CKLs. Load one or more SCAP files to create CKLs.");
            }
        }

        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Recomputes the visible row total after filtering; the STIG grid does the same below.
            await Style.setGridPromptTotal(this.ugSCAP);
        }

        private async void ugSTIG_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(this.ugSTIG);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Shows a different classPopupHelp topic from ubtnHelp, anchored to the clicked
            // button.
            classPopupHelp.popupHelp("11-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Static, so every instance of this control shares the loaded SCAP rows and they outlive
        /// any one instance. Writes from the worker tasks in loadSCAP lock this table.
        /// </summary>
        private static DataTable dtscap = new DataTable();

        /// <summary>
        /// Static report table of file names, cleared at the start of CreateCKLfromSCAP and shown
        /// when it has rows.
        /// </summary>
        private static DataTable dtNoMatch = new DataTable();
        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            // Saves under the setting that ucSCAPtoCKL_VisibleChanged reads. That handler unhooks
            // this one while it restores the value, so the restore does not save it again.
            Properties.Settings.Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString();
            Properties.Settings.Default.Save();
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // The editor fills the panel width minus its own horizontal margin and a fixed 375.
            // With a 6-pixel margin, a client width of 816 gives 816 − 6 − 375 = 435.
            this.ufteSavePath.Width = this.flowLayoutPanel1.ClientSize.Width - ufteSavePath.Margin.Horizontal - 375;
        }
    }
}
