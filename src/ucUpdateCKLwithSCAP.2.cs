/*
 * Lets the user load SCAP XCCDF result files, pair each one with a loaded CKL/CKLB by STIG ID and
 * hostname, and then update those checklists or create new ones from the results. Files arrive
 * through the file dialog, a folder scan, ZIP extraction or drag and drop, and every one of these
 * paths ends in loadSCAPfiles, which parses each file on a worker thread into a row of dtscap.
 * dtFiles is a private copy of the shared tablesCKL._dtFiles with an extra status column.
 * SCAPtoSTIGMatch writes the match status into both tables and colours both grids, and
 * setStatusMissing and setStatusVersion then colour the two dashboard buttons from that status.
 * Option checkboxes and textboxes are restored from and written back to Settings.Default, and
 * together they form the configuration handed to updateCKLwithSCAPService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.ChecklistActions;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.DialogManagers;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Properties;
using static ZentaTia.Grid_Functions.DragDropLabel;

namespace ZentaTia
{
    public partial class ucUpdateCKLwithSCAP : BaseUserControl
    {
        /// <summary>
        /// Copy of tablesCKL._dtFiles bound to ugCKLs, with "SCAP Result Available?" added as
        /// column 0. It is rebuilt from the shared table each time the control becomes visible, so
        /// CKLs loaded elsewhere show up here.
        /// </summary>
        private DataTable dtFiles;
        /// <summary>
        /// True while loadEvents restores saved option values. The four Closed/Open checkbox
        /// handlers return early while it is set, so restoring a checked box does not raise the
        /// overwrite confirmation dialog.
        /// </summary>
        private bool frmloading;
        private static DataTable dtNoMatch = new DataTable();
        /// <summary>
        /// One row per loaded SCAP file, bound to ugSCAP. Rows are added from worker threads in
        /// loadSCAP, so writes to it are taken under lock (dtscap).
        /// </summary>
        private readonly DataTable dtscap = new DataTable();
        /// <summary>
        /// Drop hint shown inside ugSCAP. The handler below wires grid drag events to
        /// loadSCAPfiles.
        /// </summary>
        private Label dragDropLabel;
        private Grid_Functions.DragDropHandler dragDropHandler;

        public ucUpdateCKLwithSCAP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both setup tasks are awaited before the drop hint is shown, because dragDropLabel is
        /// only created inside loadEvents.
        /// </summary>
        private async void ucUpdateCKLwithSCAP_Load(object sender, EventArgs e)
        {

            var loadevents = loadEvents();
            var colors = SetColors();
            await Task.WhenAll(loadevents, colors);

            dragDropLabel.Visible = true;
        }

        /// <summary>
        /// One-time setup: defines the dtscap columns, builds dtFiles, restores saved options,
        /// binds both grids, hooks up drag and drop, and keeps the grid totals current when rows
        /// are deleted or tables cleared.
        /// </summary>
        private async Task loadEvents()
        {
            frmloading = true;
            // Restyles the grids and controls whenever the application style is changed in the
            // options control.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            ultraProgressBar1.Visible = false;

            // The guard keeps the column definitions from being added a second time, which
            // DataTable would reject with a duplicate-name exception.
            if (dtscap.Columns.Count == 0)
            {
                dtscap.Columns.Add("Remove");
                dtscap.Columns.Add("Found matching CKL?");
                dtscap.Columns.Add("Filename/Path", typeof(string));
                dtscap.Columns.Add("Filename", typeof(string));
                dtscap.Columns.Add("Hostname", typeof(string));
                dtscap.Columns.Add("Title", typeof(string));
                // Version and Release are floats because SCAPtoSTIGMatch compares them numerically
                // against the CKL table's Version and Release columns.
                dtscap.Columns.Add("Version", typeof(float));
                dtscap.Columns.Add("Release", typeof(float));
                dtscap.Columns.Add("Release Info", typeof(string));
                dtscap.Columns.Add("ID", typeof(int)); // This needs to match with the ID in the dtFiles datatable which gets it through the 
                                                       // lookup table. This is the same as the STIG_ID
            }

            // SetOrdinal(0) moves the new status column to the front so it shows first in ugCKLs.
            dtFiles = tablesCKL._dtFiles.Copy();
            dtFiles.Columns.Add("SCAP Result Available?", typeof(string));
            dtFiles.Columns["SCAP Result Available?"].SetOrdinal(0);

            // Restore user control settings that are remembered

            chkboxUpdateHostInfo.Checked = Settings.Default.UpdateSCAPChkHostInfo;
            chkboxDiffStatus.Checked = Settings.Default.UpdateSCAPChkDiffStatus;
            chkboxUseSCAP.Checked = Settings.Default.UpdateSCAPChkUseSCAP;
            // These four assignments fire CheckedChanged handlers that would ask for confirmation,
            // but frmloading makes them return at once.
            chkboxDetailsClosed.Checked = Settings.Default.UpdateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Settings.Default.UpdateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Settings.Default.UpdateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Settings.Default.UpdateSCAPChkCommOpen;
            chkboxRemoveFQDN.Checked = Settings.Default.UpdateSCAPChkRemoveFQDN;
            txtboxDetailsClosed.Text = Settings.Default.UpdateSCAPFDTextClosed;
            txtboxDetailsOpen.Text = Settings.Default.UpdateSCAPFDTextOpen;
            txtboxCommentClosed.Text = Settings.Default.UpdateSCAPCommTextClosed;
            txtboxCommentsOpen.Text = Settings.Default.UpdateSCAPCommTextOpen;
            ufteCKLSavePath.Text = Settings.Default.UpdateSCAPSavePath;

            // Indicate done loading after here
            frmloading = false;

            // The grids are bound only after the options are restored, so the setting handlers do
            // not rebind or re-match on a half-built layout.
            ugCKLs.DataSource = dtFiles;
            ugSCAP.DataSource = dtscap;

            // Setup drag drop label and handler
            InitializeDragDropLabel();
            // ugSCAP accepts file drops. The handler checks the extension and passes the dropped
            // paths to loadSCAPfiles.
            ugSCAP.AllowDrop = true;
            ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Each delete or clear refreshes the row total shown in the grid prompt. The handlers
            // run asynchronously on the same thread that raised the event.
            dtFiles.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            dtFiles.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            dtscap.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };
            dtscap.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugSCAP); };

            upnlTop.ClientArea.Padding = new Padding(10);

        }

        /// <summary>
        /// Creates the drop hint as a child of ugSCAP and a DragDropHandler that accepts only .xml
        /// files and calls loadSCAPfiles with the dropped paths.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new Grid_Functions.DragDropLabel();
            ugSCAP.Controls.Add(dragDropLabel);

            string[] allowedExtensions = new[] { ".xml" };

            // Use the Customized handler everywhere
            dragDropHandler = new Grid_Functions.DragDropHandler(dragDropLabel, allowedExtensions, loadSCAPfiles);
        }

        /// <summary>
        /// Runs each time the control is shown. It reloads the CKL list, recomputes every SCAP
        /// match against it, refreshes the dashboards and restores the saved expanded state of the
        /// options box.
        /// </summary>
        private async void ucUpdateCKLwithSCAP_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                return; // break if checkfiles/excel form opened by not visible
            }

            //  Project the selected CKL files into the dtFiles table

            await loadCKLfiles();

            //  Match all the SCAP results with the right CKL datarow

            SCAPtoSTIGMatch();

            // Matching has to run first, because both dashboard methods read the "Found matching
            // CKL?" values that SCAPtoSTIGMatch writes.
            await setStatusMissing();
            await setStatusVersion();

            await Style.setGridPromptTotal(ugSCAP);

            // Setting Expanded raises the expand events, whose handler resizes the top panel and
            // saves the same value back to settings.
            ultraExpandableGroupBox1.Expanded = Settings.Default.ucUpdateCKLwithSCAPGroupBoxExpanded;
        }

        /// <summary>
        /// Applies the current style preset to both grids, the options box, the dashboard buttons,
        /// labels, checkboxes, textboxes, buttons and the save-path editor. It also runs again on
        /// every style change event.
        /// </summary>
        private async Task SetColors()
        {
            var style = new Style();
            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugCKLs);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);
            await style.styleButtonDash(ubtnDashVersion);
            await style.styleButtonDash(ubtnDashMissing);

            var fntsize = Settings.Default.FontAllOther.Size;

            // Format Labels

            var lbls = new[] { ulblSCAP, ulblCKLs, ulblTitle };
            foreach (var lbl in lbls)
            {
                await style.styleLabel(lbl);
                // Labels get the configured general font, 2 points larger and bold. For example, a
                // 9 pt setting gives 11 pt headings.
                lbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            // Format Checkboxes

            var chkboxes = new[] { chkboxIgnoreRelease, chkboxUpdateHostInfo, chkboxRemoveFQDN, chkboxDiffStatus, chkboxUseSCAP, chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen };
            foreach (var chkbox in chkboxes) { await style.styleCheckbox(chkbox); }

            // Format Textboxes

            var txtboxes = new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed, txtboxCommentsOpen };
            foreach (var txtbox in txtboxes) { await style.styleTextBox(txtbox); }

            // Format buttons

            var btns = new[] { ubtnOverride, ubtnCreateNewCKL, ubtnLoadSCAPZip, ubtnUpdateCKLs, ubtnFindSCAP, ubtnLoadSCAP, ubtnRemoveAll };
            foreach (var btn in btns) { await style.styleButton(btn); }

            await style.styleUltraFormattedTextEditor(ufteCKLSavePath);

            // AutoSize lets the options group box grow to fit the restyled controls.
            ultraExpandableGroupBox1.AutoSize = true;

        }

        /// <summary>
        /// Replaces dtFiles with a fresh copy of the shared CKL table, so any earlier "Yes" marks
        /// are discarded and matching starts again from scratch.
        /// </summary>
        private async Task loadCKLfiles()
        {
            // Update WP0084

            dtFiles = tablesCKL._dtFiles.Copy();
            dtFiles.Columns.Add("SCAP Result Available?", typeof(string));
            dtFiles.Columns["SCAP Result Available?"].SetOrdinal(0);

            foreach (DataRow row in dtFiles.Rows)
            {
                // Every CKL starts at "No". SCAPtoSTIGMatch only ever writes "Yes", so rows with
                // no SCAP match keep this value.
                row["SCAP Result Available?"] = "No";
            }

            ugCKLs.DataSource = dtFiles;

            await Style.setGridPromptTotal(ugCKLs);
        }

        /// <summary>
        /// Lets the user pick one or more XCCDF XML result files and loads them. Cancelling the
        /// dialog changes nothing.
        /// </summary>
        private async void ubtnLoadSCAP_Click(object sender, EventArgs e)
        {

            var openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = @"C:\",
                Title = @"Browse XCCDF SCAP Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = @"XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Any result other than OK, such as the dialog being closed, ends the handler before
            // the wait cursor is set.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Update WP0095

            Cursor.Current = Cursors.WaitCursor;

            // FileNames holds every selected path when Multiselect is on. Each path becomes one
            // dtscap row, or none if the file is not a valid SCAP result.
            var files = openFileDialog1.FileNames.ToList();

            await loadSCAPfiles(files);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Collects .xml files from a folder the user chooses, keeps only those that SCAPfunctions
        /// recognises as SCAP result files, and loads them.
        /// </summary>
        private async void ubtnFindSCAP_Click(object sender, EventArgs e)
        {
            // Update WP0084

            FileActions.LoadFolder loadfolder = new FileActions.LoadFolder();
            string[] fileextensions = new string[1] { ".xml" };
            var xmlfilestheplan = await loadfolder.GetFilesFromFolder(fileextensions);

            if (xmlfilestheplan.Any() == true)
            {
                Cursor.Current = Cursors.WaitCursor;

                // This filter runs before loading, so unrelated XML files in the folder never
                // reach loadSCAP.
                var scapresultfiles = await SCAPfunctions.GetScapResultFilesAsync(xmlfilestheplan);

                await loadSCAPfiles(scapresultfiles);

                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Extracts the .xml entries from each selected ZIP archive and loads the extracted files
        /// as SCAP results.
        /// </summary>
        private async void ubtnLoadSCAPZip_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog
            {
                Title = @"Browse for ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ZIP",
                Filter = @"ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Update WP0084

            var filepath = Path.GetDirectoryName(openFileDialog1.FileName) + @"\";

            // update WP0095

            Cursor.Current = Cursors.WaitCursor;

            var zipHandling = new FileActions.zipHandling();
            // All selected archives are passed at once. Only files ending in .xml are returned for
            // loading.
            var extractedZipFiles = await zipHandling.ExtractAllZips(openFileDialog1.FileNames, new List<string> { ".xml" }, false);

            await loadSCAPfiles(extractedZipFiles);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes any existing dtscap row for the same full path, so loading a file again replaces
        /// its row instead of adding a second one. AcceptChanges removes the deleted rows from the
        /// table, so later scans and row counts no longer see them.
        /// </summary>
        private void removeDuplicateSCAP(string file)
        {
            lock (dtscap) // Synchronize access to the DataTable
            {
                foreach (var row in dtscap.AsEnumerable().Where(w => w.Field<string>("Filename/Path") == file).ToList())
                {
                    row.Delete(); // Delete each row. I could use the grid here, but added case the filter has been changed.
                }

                dtscap.AcceptChanges();
            }
        }


        /// <summary>
        /// Loads a batch of SCAP files. Each file is parsed on a thread-pool task while the
        /// progress bar advances. Once all are done, the grid is rebound and matching and the
        /// dashboards are rerun for the whole table.
        /// </summary>
        private async Task loadSCAPfiles(List<string> files)
        {
            Cursor.Current = Cursors.WaitCursor;
            dragDropLabel.Visible = false;
            var loadTasks = new List<Task>();

            ultraProgressBar1.Show();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = files.Count();
            // ugSCAP is unbound while worker threads add rows, so the additions are not pushed
            // into a grid owned by the UI thread. It is rebound after all loads finish.
            ugSCAP.DataSource = null;

            foreach (var file in files)
            {
                // Runs on the UI thread before the worker for this file starts, so the old row is
                // gone before the new one is added.
                removeDuplicateSCAP(file);
                Task loadTask = Task.Run(() => loadSCAP(file));
                loadTasks.Add(loadTask);

                // Waits until at least one task in the list has finished, then queues a progress
                // step. BeginInvoke is needed because the continuation can run off the UI thread.
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                    ultraProgressBar1.BeginInvoke(new Action(() => { ultraProgressBar1.PerformStep(); })));
            }

            // Every load must finish before the table is rebound and matched. An exception from
            // any load task surfaces here.
            await Task.WhenAll(loadTasks);

            ugSCAP.DataSource = dtscap;
            await Style.setGridPromptTotal(ugSCAP);

            // Matching is run again for all rows, not just the new ones, because a new file can
            // change the status of a CKL row.
            SCAPtoSTIGMatch();
            await setStatusMissing();
            await setStatusVersion();

            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Hide();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Parses one XCCDF file and adds one dtscap row. It runs on a worker thread. Files whose
        /// document has no root, or that SCAPfunctions says are not valid SCAP, add nothing.
        /// </summary>
        private void loadSCAP(string fitem)
        {
            var xmldoc = XDocument.Load(fitem);

            if (xmldoc.Root == null)
            {
                return;
            }

            // Blocks on the validity check's task. This is acceptable here because the method
            // already runs on a thread-pool thread.
            if (SCAPfunctions.IsValidSCAPFile(xmldoc).Result == false)
            {
                return;
            }

            // Set Namespaces

            var scapns = @"http://checklists.nist.gov/xccdf/1.2";
            // Most elements are read in the XCCDF 1.2 namespace. The STIG identifier is read in
            // the Dublin Core namespace.
            var cklns = @"http://purl.org/dc/elements/1.1/";

            // Get required info for columns other than remove

            var remove = "Remove";
            var filenamefullpath = fitem;
            var filename = Path.GetFileName(fitem);

            // The hostname is the TestResult target fact named host_name. If any element along the
            // chain is missing, hostname stays null.
            var hostname = xmldoc.Root.Element(XName.Get("TestResult", scapns))
                ?.Element(XName.Get("target-facts", scapns))
                ?.Elements(XName.Get("fact", scapns))?.FirstOrDefault(i =>
                    i.Attribute("name").Value == @"urn:scap:fact:asset:identifier:host_name")
                ?.Value;

            // Title and the plain-text element fill the Title and Release Info columns. Either one
            // is null when its element is absent.
            var title = xmldoc.Root.Element(XName.Get("title", scapns))?.Value;
            var profile = xmldoc.Root.Element(XName.Get("plain-text", scapns))?.Value;
            var scapversion = xmldoc.Root.Element(XName.Get("version", scapns))?.Value;
            // Version is the part before the first dot, with leading zeros removed. For example,
            // "002.003" becomes "002", then "2", then 2. If parsing fails, including on an
            // all-zero part that trims to empty, the value is 0.
            float.TryParse(scapversion?.Split('.')[0].TrimStart('0'), out var scapversionint);
            // Release is everything after the first dot, so "002.003" gives 3. With no version, or
            // no dot as in "2", release is 0. A non-numeric remainder makes float.Parse throw.
            var scaprelease = string.IsNullOrEmpty(scapversion) || scapversion.IndexOf('.') < 0 ? 0 : float.Parse(scapversion.Substring(scapversion.IndexOf('.') + 1));
            // The ID comes from the first Group's Rule reference identifier. When that element is
            // absent, "0" is parsed, giving ID 0.
            var stigid = int.Parse(xmldoc.Root.Element(XName.Get("Group", scapns))
                ?.Element(XName.Get("Rule", scapns))?.Element(XName.Get("reference", scapns))
                ?.Element(XName.Get("identifier", cklns)) == null
                ? "0"
                : xmldoc.Root.Element(XName.Get("Group", scapns))
                    ?.Element(XName.Get("Rule", scapns))?.Element(XName.Get("reference", scapns))
                    ?.Element(XName.Get("identifier", cklns))?.Value);

            lock (dtscap) // Synchronize access to the DataTable
            {
                // The values follow the column order defined in loadEvents. "Found matching CKL?"
                // starts empty until SCAPtoSTIGMatch runs.
                dtscap.Rows.Add(new object[]
                {
                remove, "", filenamefullpath, filename, hostname, title, scapversionint, scaprelease, profile, stigid
                });
            }
            

        }

        /// <summary>
        /// Removes every SCAP row after a Yes/No confirmation. Clear fires TableCleared, which
        /// refreshes the grid total.
        /// </summary>
        private void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            // Confirm Remove ALL

            const string message1 = "Are you sure you want to remove all SCAP files?";
            const string caption1 = "Remove SCAP Files";
            var result = MessageBox.Show(message1, caption1, MessageBoxButtons.YesNo);

            if (result != DialogResult.Yes)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            dtscap.Clear();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Updates the existing matched CKLs in place. It refuses to run when no SCAP file is
        /// loaded.
        /// </summary>
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            if (dtscap.Rows.Count == 0)
            {
                MessageBox.Show("No SCAP files loaded. Load some SCAP files to update CKLs", "No SCAP Files Loaded");
                return;
            }

            await UpdateCKLswithSCAP(false);
        }

        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {

            // New checklists need a folder that exists. An empty path and a nonexistent one each
            // get their own message.
            if (ufteCKLSavePath.Text == "")
            {
                MessageBox.Show("A location for saving new CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs", "No Save Location Specified");
                return;
            }
            // Any text that is not an existing directory, including the designer's placeholder
            // sentence, ends here.
            if (Directory.Exists(ufteCKLSavePath.Text) == false)
            {
                MessageBox.Show("The specified save location does not exist. Please choose a valid path to save the new CKLs", "Invalid Save Location");
                return;
            }
            await UpdateCKLswithSCAP(true);
        }

        /// <summary>
        /// Sends the paths of matched SCAP files, together with the current option values, to
        /// updateCKLwithSCAPService. When createnew is true, new checklists are written to the save
        /// path instead of updating the loaded ones.
        /// </summary>
        private async Task UpdateCKLswithSCAP(bool createnew)
        {
            // Update WP0084

            var allrowstodelete = dtscap.AsEnumerable()
                .Where(row => row.Field<string>("Found matching CKL?") == "Yes" || row.Field<string>("Found matching CKL?") == "Yes(FQDN Match)")
                .Select(row => row.Field<string>("Filename/Path"))
                .ToList();

            // Only rows whose status is exactly "Yes" or "Yes(FQDN Match)" are counted, so rows
            // marked "Yes - Different Version" or "Yes - Different Release" are not sent for
            // update.
            var numberofscapfiles = allrowstodelete.Count;

            if (numberofscapfiles == 0)
            {
                MessageBox.Show("No matching CKLs were found to update with the loaded SCAP.", "No Matching CKL Files Loaded");
                return;
            }
           
            // Setup Progress Bar

            var colores = new ProgressBarUpdater(ultraProgressBar1);
            // The progress maximum is the number of SCAP files sent. For example, 12 matched files
            // give a bar from 0 to 12.
            colores.Show();
            colores.SetProgress(1, 0, numberofscapfiles);

            Cursor.Current = Cursors.WaitCursor;

            var updatecklwithscap = new updateCKLwithSCAPService();

            // The service raises scaploaded as it works through the files, and each event moves
            // the bar one step.
            updatecklwithscap.scaploaded += (sender, e) =>
            {
                colores.PerformStep();
            };

            // Maps each option control onto the service configuration. The textbox contents are
            // sent even when their checkbox is off, and the Add flags decide whether they are
            // used.
            var setUpdateConfig = new updateCKLwithSCAPService.SCAPtoUpdateCKLConfig
            {
                IgnoreRelease = chkboxIgnoreRelease.Checked,
                StatusComparison = chkboxDiffStatus.Checked,
                UpdateHostInformation = chkboxUpdateHostInfo.Checked,
                UseScapInformation = chkboxUseSCAP.Checked,
                DefaultScanInformation = "SCAP Scan Information",
                AddFindingDetailsClosed = chkboxDetailsClosed.Checked,
                FindingDetailsClosed = txtboxDetailsClosed.Text,
                AddFindingDetailsOpen = chkboxDetailsOpen.Checked,
                FindingDetailsOpen = txtboxDetailsOpen.Text,
                AddCommentsClosed = chkboxCommentsClosed.Checked,
                CommentsClosed = txtboxCommentClosed.Text,
                AddCommentsOpen = chkboxCommentsOpen.Checked,
                CommentsOpen = txtboxCommentsOpen.Text,
                CreateNewCKL = createnew,
                NewCKLLocation = ufteCKLSavePath.Text,
                RemoveHostFQDN = chkboxRemoveFQDN.Checked
            };

            // The wait cursor stays on until the service has finished all files. The bar is then
            // reset.
            var totalupdatedckls = await updatecklwithscap.UpdateCKLfromSCAPAsync(allrowstodelete, setUpdateConfig);
            colores.Reset();
            updatecklwithscap.scaploaded -= (sender, e) =>
            {
                colores.PerformStep();
            };

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Browse picks a folder, puts it in the path box and records it in the previous-items
        /// history. ViewPrevious shows that history as a menu, and picking an entry sets the path.
        /// </summary>
        private async void ufteCKLSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                var folderBrowserDialog1 = new FolderBrowserDialog();
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    ufteCKLSavePath.Text = folderBrowserDialog1.SelectedPath;

                    // Save path

                    var filehelper = new PreviousItemsHandler("ucUpdateCKLwithSCAPpreviousFiles");
                    // Saved under the same key that ViewPrevious reads from Settings.Default.
                    filehelper.SavePreviousFile(folderBrowserDialog1.SelectedPath);
                }
            }
            // The menu only appears when at least one earlier path is stored. Setting Text from
            // the menu fires TextChanged, which saves the path.
            if (e.Button.Key == "ViewPrevious")
            {
                var previousfiles = Settings.Default.ucUpdateCKLwithSCAPpreviousFiles;
                if (previousfiles != null && previousfiles.Count > 0)
                {
                    // Update WP0084
                    var contextmenu = new ContextMenuPreviousItem(previousfiles,
                        async (file) => { ufteCKLSavePath.Text = file; });
                    await contextmenu.ShowMenu(ufteCKLSavePath);
                }
            }
        }

        /// <summary>
        /// Handles clicks on the Remove button column only. It deletes the clicked row and any rows
        /// matching its path, commits the deletes, then reruns matching and the dashboards.
        /// </summary>
        private async void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
        {
            // only remove SCAP files here

            if (e.Cell.Column.Key != "Remove")
            {
                return; // this is not an button and we do not want to delete.
            }

            // Update WP0084 Remove all other instances of the same file from the view and dt

            var fname = e.Cell.Row.Cells[1].Value.ToString();

            foreach (var row in dtscap.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == fname).ToList())
            {
                row.Delete();
            }

            // No confirmation appears because ugSCAP_InitializeLayout turns ShowDeleteRowsPrompt
            // off.
            e.Cell.Row.Delete();

            // Committing removes the deleted rows before SCAPtoSTIGMatch iterates dtscap.Rows.
            dtscap.AcceptChanges();

            SCAPtoSTIGMatch();
            await setStatusMissing();
            await setStatusVersion();
        }

        /// <summary>
        /// For each SCAP row, it scans every CKL row with the same STIG ID and compares hostnames.
        /// A match marks both rows and checks version and release. The grid rows are then coloured
        /// from the result.
        /// </summary>
        private void SCAPtoSTIGMatch()
        {
            // Update WP0084

            foreach (DataRow row in dtscap.Rows)
            {
                // loadSCAP always fills ID, Version and Release, so these non-nullable reads find
                // values. A missing hostname is treated as empty text.
                var stigID = row.Field<int>("ID");
                var scapHN = row.Field<string>("Hostname") ?? "";
                var scapVer = row.Field<float>("Version");
                var scapRel = row.Field<float>("Release");

                // Every row is reset first, so a match that disappeared since the last run falls
                // back to "No".
                row["Found matching CKL?"] = "No"; // Changed to this default since the two other statuses are actual columns with values and this is the one that is an alert for unfound.

                // Remove FQDN if option was chosen. removeHostname only removes the FQDN if a period exists in the string.

                if (chkboxRemoveFQDN.Checked)
                {
                    // Applied once per SCAP row, before the CKL loop, so every comparison below
                    // uses the shortened name.
                    scapHN = CKLfunctions.removeHostnameFQDN(scapHN);
                }

                // Now check if any of the CKL HostName contain the info from the SCAP field like STIG ID and Hostname or FQDN Hostname

                foreach (DataRow cklrow in dtFiles.AsEnumerable())
                {
                    // CKL and SCAP must share the STIG ID. A SCAP file whose identifier was
                    // missing has ID 0 and only matches CKL rows whose ID is also 0.
                    if (cklrow.Field<int>("ID") != stigID)
                    {
                        continue;
                    }

                    var cklVer = cklrow.Field<float>("Version");
                    var cklRel = cklrow.Field<float>("Release");

                    // The CKL hostname is read as text, so a DBNull value becomes empty and is
                    // skipped below.
                    var ckHN = cklrow["Hostname"].ToString();

                    // A blank hostname would match every SCAP host that starts with a dot.
                    if (ckHN == "")
                    {
                        continue;
                    }

                    // The SCAP host must equal the CKL host or start with it and a dot. CKL host
                    // "web01" matches SCAP host "web01.corp.local", but not "web011". When RemoveFQDN
                    // is on, the SCAP side is shortened before this test.
                    if (scapHN.Equals(ckHN, StringComparison.OrdinalIgnoreCase) || scapHN.StartsWith(ckHN + ".", StringComparison.OrdinalIgnoreCase))
                    {
                        // Met all conditions to declare a match. Both status and release are met.
                        row["Found matching CKL?"] = "Yes";
                        cklrow["SCAP Result Available?"] = "Yes";

                        // Worked example: SCAP version 3 against CKL version 2 gives "Different
                        // Version". The release test then does not apply, because it requires
                        // equal versions.
                        if (scapVer != cklVer)
                        {
                            row["Found matching CKL?"] = "Yes - Different Version"; // Alert user that STIG and CKL are not the same version
                        }

                        // Worked example: versions 2 and 2 with releases 3 and 4 give "Different
                        // Release", unless Ignore Release is checked, in which case the row stays
                        // "Yes".
                        if (scapVer == cklVer && chkboxIgnoreRelease.Checked == false && scapRel != cklRel)
                        {
                            row["Found matching CKL?"] = "Yes - Different Release"; // Alert user that STIG and CKL are not same release.
                        }

                        // A hostname match skips the FQDN test for this CKL row only. The loop
                        // goes on, so a later matching CKL row can overwrite this row's status.
                        continue;
                    }

                    // This could not find the CKL hostname (could be CKLB's ID) and therefore could mean that the it is a FQDN match. This happens in cklb or stigmap modes.
                    // Therefore need to also compare the SCAP hostname Fully Qualified Hostname

                    var ckFQDN = cklrow["HostFQDN"].ToString();

                    // An empty FQDN is skipped for the same reason as an empty hostname: the
                    // prefix test would then match any SCAP host starting with a dot.
                    if (ckFQDN == "")
                    {
                        continue;
                    }

                    // For example, CKL FQDN "host1.example" matches SCAP "host1.example" or
                    // "host1.example.sub". It does not match "host1", because the SCAP side must
                    // be at least as long.
                    if (!scapHN.Equals(ckFQDN, StringComparison.OrdinalIgnoreCase) && !scapHN.StartsWith(ckFQDN + ".", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // Met conditions for FQDN match
                    row["Found matching CKL?"] = "Yes(FQDN Match)";
                    cklrow["SCAP Result Available?"] = "Yes";

                    if (scapVer != cklVer)
                    {
                        row["Found matching CKL?"] = "Yes - Different Version"; // Alert user that STIG and CKL are not the same version
                    }

                    if (scapVer == cklVer && chkboxIgnoreRelease.Checked == false && scapRel != cklRel)
                    {
                        row["Found matching CKL?"] = "Yes - Different Release"; // Alert user that STIG and CKL are not same release.
                    }
                }
            }

            // Rebinding refreshes the grid so it shows the status values just written.
            ugSCAP.DataSource = dtscap;

            // Group-by rows are included in the enumeration so rows inside groups are reached.
            // They are then skipped for colouring.
            var filter = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow ultraGridRow in ugSCAP.Rows.GetRowEnumerator(filter))
            {
                if (ultraGridRow.IsGroupByRow == false)
                {
                    if (ultraGridRow.Cells["Found matching CKL?"].Value.ToString() == "No")
                    {
                        // Unmatched SCAP rows are shown in orange, with the darker shade on
                        // alternate rows.
                        ultraGridRow.Appearance.BackColor = ultraGridRow.IsAlternate ? Color.DarkOrange : Color.Orange;
                    }
                    else
                    {
                        // Row Appearance persists between runs, so a row that matches now has to
                        // be set back to the layout's normal colours explicitly.
                        ultraGridRow.Appearance.BackColor = ultraGridRow.IsAlternate ? ugSCAP.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugSCAP.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }

            foreach (UltraGridRow ultraGridRow in ugCKLs.Rows.GetRowEnumerator(filter))
            {
                if (ultraGridRow.IsGroupByRow == false)
                {
                    // CKLs with a SCAP result are shown in green. The text test reads the DBNull
                    // left by loadEvents as empty, so those rows count as no match.
                    if (ultraGridRow.Cells["SCAP Result Available?"].Value.ToString() == "Yes")
                    {
                        if (ultraGridRow.IsAlternate)
                        {
                            ultraGridRow.Appearance.BackColor = Color.YellowGreen;
                        }
                        else
                        {
                            ultraGridRow.Appearance.BackColor = Color.LightGreen;
                        }
                    }
                    else
                    {
                        ultraGridRow.Appearance.BackColor = ultraGridRow.IsAlternate ? ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// This handler and the simple ones below save each change immediately, so the option
        /// survives restarts.
        /// </summary>
        private void chkboxUpdateHostInfo_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPChkHostInfo = chkboxUpdateHostInfo.Checked;
            Settings.Default.Save();
        }

        private void chkboxDiffStatus_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPChkDiffStatus = chkboxDiffStatus.Checked;
            Settings.Default.Save();
        }

        private void chkboxUseSCAP_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPChkUseSCAP = chkboxUseSCAP.Checked;
            Settings.Default.Save();

            // Grey backgrounds show that the four textboxes are ignored while SCAP information is
            // used. Unchecking restores the normal style.
            if (chkboxUseSCAP.Checked)
            {
                // checked to use scap info. These textboxes will not be used, thus do not need to have the text values
                txtboxDetailsOpen.BackColor = Color.DimGray;
                txtboxDetailsClosed.BackColor = Color.DimGray;
                txtboxCommentsOpen.BackColor = Color.DimGray;
                txtboxCommentClosed.BackColor = Color.DimGray;
            }
            else
            {
                //don't want to use scap information. these textboxes will be used, make these white and still grayout.
                var controls = new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed, txtboxCommentsOpen };
                foreach (var control in controls) { var style = new Style(); style.styleTextBox(control); }

            }
        }

        /// <summary>
        /// Asks for confirmation before enabling the overwrite of Closed finding details, then
        /// saves the final checked state.
        /// </summary>
        private void chkboxUpdateDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
            {
                return;
            }

            if (chkboxDetailsClosed.Checked)
            {
                const string message = "This will overwrite finding details in every CKL finding with a status of Closed with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Details in CKLs";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                {
                    // Unchecking here raises this handler again with Checked false. That nested
                    // call skips the prompt and saves false, and the outer call then saves false
                    // as well.
                    chkboxDetailsClosed.CheckState = CheckState.Unchecked;
                }
            }

            Settings.Default.UpdateSCAPChkFDClosed = chkboxDetailsClosed.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Same confirm-then-save pattern as the details handler, for Closed finding comments.
        /// </summary>
        private void chkboxUpdateComments_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
            {
                return;
            }

            if (chkboxCommentsClosed.Checked)
            {
                const string message = "This will overwrite finding comments in every CKL finding with a status of Closed with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Comments in CKLs";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                {
                    chkboxCommentsClosed.CheckState = CheckState.Unchecked;
                }
            }

            Settings.Default.UpdateSCAPChkCommClosed = chkboxCommentsClosed.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Same confirm-then-save pattern, for finding details on Open findings.
        /// </summary>
        private void chkboxDetailsOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
            {
                return;
            }

            if (chkboxDetailsOpen.Checked)
            {
                const string message = "This will overwrite finding details in every CKL finding with a status of Open with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Details in CKLs";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                {
                    chkboxDetailsOpen.CheckState = CheckState.Unchecked;
                }
            }

            Settings.Default.UpdateSCAPChkFDOpen = chkboxDetailsOpen.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Same confirm-then-save pattern, for comments on Open findings.
        /// </summary>
        private void chkboxCommentsOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
            {
                return;
            }

            if (chkboxCommentsOpen.Checked)
            {
                const string message = "This will overwrite finding comments in every CKL finding with a status of Open with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Comments in CKLs";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                {
                    chkboxCommentsOpen.CheckState = CheckState.Unchecked;
                }
            }

            Settings.Default.UpdateSCAPChkCommOpen = chkboxCommentsOpen.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Changing the option changes which hostname is compared, so matching is run again at
        /// once.
        /// </summary>
        private void chkboxRemoveFQDN_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPChkRemoveFQDN = chkboxRemoveFQDN.Checked;
            Settings.Default.Save();

            // needs to rerun the filter
            SCAPtoSTIGMatch();
        }

        /// <summary>
        /// The four textbox handlers and the save-path handler write settings on every text change,
        /// so each keystroke is saved.
        /// </summary>
        private void txtboxDetailsClosed_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPFDTextClosed = txtboxDetailsClosed.Text;
            Settings.Default.Save();
        }

        private void txtboxDetailsOpen_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPFDTextOpen = txtboxDetailsOpen.Text;
            Settings.Default.Save();
        }

        private void txtboxCommentClosed_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPCommTextClosed = txtboxCommentClosed.Text;
            Settings.Default.Save();
        }

        private void txtboxCommentsOpen_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPCommTextOpen = txtboxCommentsOpen.Text;
            Settings.Default.Save();
        }

        private void ultraFormattedTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateSCAPSavePath = ufteCKLSavePath.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Each help button opens a popup keyed by a help ID, anchored to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }
        private void ubtnHelpOverride_Click(object sender, EventArgs e)
        {
        }

        #region Grid Settings

        /// <summary>
        /// Applies the shared grid layout for this control's name, then draws the Remove column as
        /// an always-visible centred button.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;

            // Update WP0084

            var style = new Style();

            style.gridIntializeLayout(grid, Name);

            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            // Turned off so that the row deletes in ugSCAP_ClickCellButton run without a
            // confirmation prompt.
            grid.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        /// <summary>
        /// Column moves and sort changes save the grid layout under this control's Name. Both grids
        /// share this pattern.
        /// </summary>
        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, Name);
        }
        
        /// <summary>
        /// Applies the shared layout to the CKL grid, hides the Remove and Select columns from view
        /// and from the column chooser, shows %Complete as a 0–100 bar, and sorts HostIP as IP
        /// addresses.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // With no columns in the shared table, the named columns below would not exist, so
            // layout setup is skipped.
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return; // break if no datacolumns in source
            }

            var grid = (UltraGrid)sender;

            var style = new Style();

            // Update WP0084

            style.gridIntializeLayout(grid, Name);

            // Exclude Hidden columns from Column Chooser

            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grid.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // A single progress bar control is used as the editor for every %Complete cell. The 0
            // to 100 range matches a percentage value.
            var colores = new UltraProgressBar();
            colores.Maximum = 100;
            colores.Minimum = 0;
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = colores;

            // Sorts addresses by their numeric parts instead of as text.
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            var style = new Style();
            style.SaveGridAsXML(sender, Name);
        }


        #endregion

        #region Expand/Collapse Panel Settings

        /// <summary>
        /// Runs before the box changes size. Turning AutoSize on lets the top panel follow the
        /// group box's new height.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // this is the button preceding the changes to the control - so the groupbox is still in its 
            // previous state, and we need to set the top panel autosize to true.
            upnlTop.AutoSize = true;
        }

        /// <summary>
        /// Once the new size is reached, it is captured and AutoSize is turned off, so the panel
        /// keeps that height. The expanded state is then saved for the next time the control is
        /// shown.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Store the current height of the panel
            var currentHeight = upnlTop.Size;

            // Disable AutoSize to retain the height
            upnlTop.AutoSize = false;

            // Restore the height to the stored value
            upnlTop.Size = currentHeight;

            // save settings
            Settings.Default.ucUpdateCKLwithSCAPGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Settings.Default.Save();
        }


        #endregion

        /// <summary>
        /// Opens the manual-override dialog, which needs both SCAP files and CKLs to be loaded. The
        /// dialog receives the dtscap table itself and runs modally.
        /// </summary>
        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            if (dtscap.Rows.Count == 0)
            {
                MessageBox.Show("You have not loaded any SCAP files to update CKLs. Load one or more SCAP files to update CKLs.", "No SCAP Files Loaded");
                return;
            }

            if (dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("You have not loaded any CKLs to update. Load one or more CKL files to update.", "No CKLs loaded");
                return;
            }

            var popupworkflow = new PopupOverrideUpdateCKLwithSCAP(dtscap);
            popupworkflow.ShowDialog();
        }

        /// <summary>
        /// Filtering changes the number of visible rows, so the prompt total is refreshed. The CKL
        /// grid handler below does the same.
        /// </summary>
        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Update WP0084

            await Style.setGridPromptTotal((UltraGrid)sender);
        }

        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Update WP0084

            await Style.setGridPromptTotal((UltraGrid)sender);
        }

        private void ubtnDashVersion_Click(object sender, EventArgs e)
        {

        }

        private void ubtnDashMissing_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours the version dashboard button. It shows None when either table is empty, Warn
        /// when any SCAP row has a different version or release, and Good otherwise.
        /// </summary>
        private async Task setStatusVersion()
        {
            if (dtscap.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Settings.Default.ColorStatusNone;
            }
            else
            {
                // The empty check reads the shared CKL table, not the local dtFiles copy.
                if (tablesCKL._dtFiles.Rows.Count == 0)
                {
                    ubtnDashVersion.BackColor = Settings.Default.ColorStatusNone;
                }
                else
                {
                    ubtnDashVersion.BackColor = Settings.Default.ColorStatusGood;
                    // The two checks set the same colour, so one warning row of either kind is
                    // enough to show Warn.
                    if (dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "Yes - Different Version").ToList().Any())
                    {
                        ubtnDashVersion.BackColor = Settings.Default.ColorStatusWarn;
                    }
                    if (dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "Yes - Different Release").ToList().Any())
                    {
                        ubtnDashVersion.BackColor = Settings.Default.ColorStatusWarn;
                    }
                }
            }
        }

        /// <summary>
        /// Colours the missing-CKL dashboard button. It shows None when either table is empty, Warn
        /// when any SCAP row has no matching CKL, and Good otherwise.
        /// </summary>
        private async Task setStatusMissing()
        {
            if (dtscap.Rows.Count == 0)
            {
                ubtnDashMissing.BackColor = Settings.Default.ColorStatusNone;
            }
            else
            {
                if (tablesCKL._dtFiles.Rows.Count == 0)
                {
                    ubtnDashMissing.BackColor = Settings.Default.ColorStatusNone;
                }
                else
                {
                    ubtnDashMissing.BackColor = Settings.Default.ColorStatusGood;
                    if (dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "No").ToList().Any())
                    {
                        ubtnDashMissing.BackColor = Settings.Default.ColorStatusWarn;
                    }
                }
            }
        }

        /// <summary>
        /// The release comparison in SCAPtoSTIGMatch depends on this checkbox, so matching is
        /// recomputed whenever it changes.
        /// </summary>
        private void chkboxIgnoreRelease_CheckedChanged(object sender, EventArgs e)
        {
            // needs to rerun if ignore release option is checked
            SCAPtoSTIGMatch();
        }
    }
}
