using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using ZentaTia.ChecklistActions;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using static ZentaTia.ChecklistActions.SCAPfunctions;
using static System.IO.Path;
using static System.Windows.Forms.Cursor;
using static System.Windows.Forms.DialogResult;
using static System.Windows.Forms.MessageBoxButtons;
using static System.Xml.Linq.XName;

namespace ZentaTia
{
    public partial class ucUpdateCKLwithSCAP : BaseUserControl
    {
        private DataTable dtFiles;
        private readonly DataTable dtscap = new DataTable();
        private static DataTable dtNoMatch = new DataTable();
        private bool frmloading;

        // Drag and drop elements
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;

        public ucUpdateCKLwithSCAP()
        {
            InitializeComponent();
        }

        private async void ucUpdateCKLwithSCAP_Load(object sender, EventArgs e)
        {
            // Load Events
            var eventsTask = loadEvents();

            // Set Colors
            var colorTask = SetColors();

            // Wait for events and colors to be set
            await Task.WhenAll(eventsTask, colorTask);

            // Show the drag drop label
            dragDropLabel.Visible = true;
        }

        private async Task loadEvents()
        {
            // The four finding details and comments handlers return early while this is true.
            // Restoring their saved state from settings therefore shows no overwrite prompt.
            frmloading = true;

            // Register the style changed event handler to update theme on the fly
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            ultraProgressBar1.Visible = false;

            // Create dtscap columns if the table is empty
            if (dtscap.Columns.Count == 0)
            {
                dtscap.Columns.Add("Remove");
                dtscap.Columns.Add("Found matching CKL?");
                dtscap.Columns.Add("Filename/Path", typeof(string));
                dtscap.Columns.Add("Filename", typeof(string));
                dtscap.Columns.Add("Hostname", typeof(string));
                dtscap.Columns.Add("Title", typeof(string));
                // Version and Release are typed float because SCAPtoSTIGMatch reads them with
                // Field<float> and compares numerically.
                dtscap.Columns.Add("Version", typeof(float));
                dtscap.Columns.Add("Release", typeof(float));
                dtscap.Columns.Add("Release Info", typeof(string));
                dtscap.Columns.Add("ID", typeof(int));
            }

            // Get column order from dtfiles
            dtFiles = tablesCKL._dtFiles.Copy();

            // Add SCAP Result Available column to dtFiles
            dtFiles.Columns.Add("SCAP Result Available?", typeof(string));
            // Ordinal 0 makes the new column the first one shown in the grid.
            dtFiles.Columns["SCAP Result Available?"].SetOrdinal(0);

            // Set checkboxes accordingly
            chkboxUpdateHostInfo.Checked = Properties.Settings.Default.UpdateSCAPChkHostInfo;
            chkboxDiffStatus.Checked = Properties.Settings.Default.UpdateSCAPChkDiffStatus;
            chkboxUseSCAP.Checked = Properties.Settings.Default.UpdateSCAPChkUseSCAP;
            chkboxDetailsClosed.Checked = Properties.Settings.Default.UpdateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Properties.Settings.Default.UpdateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Properties.Settings.Default.UpdateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Properties.Settings.Default.UpdateSCAPChkCommOpen;
            chkboxRemoveFQDN.Checked = Properties.Settings.Default.UpdateSCAPChkRemoveFQDN;

            // Set Finding Details and Comments info
            txtboxDetailsClosed.Text = Properties.Settings.Default.UpdateSCAPFDTextClosed;
            txtboxDetailsOpen.Text = Properties.Settings.Default.UpdateSCAPFDTextOpen;
            txtboxCommentClosed.Text = Properties.Settings.Default.UpdateSCAPCommTextClosed;
            txtboxCommentsOpen.Text = Properties.Settings.Default.UpdateSCAPCommTextOpen;

            // Set saved settings in UI
            ufteCKLSavePath.Text = Properties.Settings.Default.UpdateSCAPSavePath;

            frmloading = false;

            // Bind data sources to grids
            ugCKLs.DataSource = dtFiles;
            ugSCAP.DataSource = dtscap;

            // Initialize drag and drop label
            InitializeDragDropLabel();

            // Configure drag and drop for SCAP grid
            ugSCAP.AllowDrop = true;
            ugSCAP.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugSCAP.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugSCAP.DragDrop += dragDropHandler.UltraGrid_DragDrop;

            // Register row deleted event for CKL grid to update count
            dtFiles.RowDeleted += async (s, f) => 
            {
                await Style.setGridPromptTotal(ugCKLs);
            };

            // Register table cleared event for CKL grid to update count
            dtFiles.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugCKLs);
            };

            // Register row deleted event for SCAP grid to update count
            dtscap.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSCAP);
            };

            // Register table cleared event for SCAP grid to update count
            dtscap.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSCAP);
            };

            // Set padding for the top panel
            upnlTop.ClientArea.Padding = new Padding(10);
        }

        private void InitializeDragDropLabel()
        {
            // Create the drag-drop label
            dragDropLabel = new DragDropLabel();
            ugSCAP.Controls.Add(dragDropLabel);
            
            // Create the drag-drop handler with SCAP file extensions
            dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new[] { ".xml" }, // Valid SCAP file extensions
                loadSCAPfiles // Method to call when files are dropped
            );
        }

        private async void ucUpdateCKLwithSCAP_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the control is hidden. The reload and matching run
            // only when it is shown.
            if (!Visible) return;

            // Load any exisitng loaded CKL files
            await loadCKLfiles();

            // Match SCAPS to CKLs if possible
            SCAPtoSTIGMatch();

            // Set Warnings
            await setStatusMissing();
            await setStatusVersion();

            // Set the Grid Prompt total for ugSCAP
             await Style.setGridPromptTotal(ugSCAP);

            // Set UI Components
            ultraExpandableGroupBox1.Expanded = Properties.Settings.Default.ucUpdateCKLwithSCAPGroupBoxExpanded;
        }

        private async Task SetColors()
        {
            // Set Theme Colors, Sizes and Fonts

            var s = new Style();

            // Apply the selected theme to all UI elements
            await s.applyPreset(ugSCAP);
            await s.applyPreset(ugCKLs);
            await s.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            // Style Dash Buttons #1
            await s.styleButtonDash(ubtnDashVersion);
            await s.styleButtonDash(ubtnDashMissing);

            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            // Style Headers #1
            foreach (var lbl in new[] { ulblSCAP, ulblCKLs, ulblTitle})
            {
                await s.styleLabel(lbl);
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            // Style Checkboxes #2
            foreach (var cb in new[] { chkboxIgnoreRelease, chkboxUpdateHostInfo, chkboxRemoveFQDN, chkboxDiffStatus, chkboxUseSCAP, chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen})
            {
                await s.styleCheckbox(cb);
            }

            // Style Textboxes 
            foreach (var tb in new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed, txtboxCommentsOpen})
            {
                await s.styleTextBox(tb);
            }

            // Style Buttons #3
            foreach (var btn in new[] { ubtnOverride, ubtnCreateNewCKL, ubtnLoadSCAPZip, ubtnUpdateCKLs, ubtnFindSCAP, ubtnLoadSCAP, ubtnRemoveAll })
            {
                await s.styleButton(btn);
            }

            // Style Formatter Text Editor
            await s.styleUltraFormattedTextEditor(ufteCKLSavePath);

            // Set Autosize for the expanded version of the expandable group box
            ultraExpandableGroupBox1.AutoSize = true;
        }

        // Load existing DataTable values
        private async Task loadCKLfiles()
        {
            // Get files from dtFiles
            dtFiles = tablesCKL._dtFiles.Copy();

            // Add SCAP Result Available column to dtFiles
            dtFiles.Columns.Add("SCAP Result Available?", typeof(string));
            dtFiles.Columns["SCAP Result Available?"].SetOrdinal(0);
            foreach (DataRow row in dtFiles.Rows)
            {
                row["SCAP Result Available?"] = "No";
            }

            // Set the data source for ugCKLs
            ugCKLs.DataSource = dtFiles;
            await Style.setGridPromptTotal(ugCKLs);
        }

        // Import both XCCDF SCAP and Custom SCC SCAP files
        private async void ubtnLoadSCAP_Click(object sender, EventArgs e)
        {
            // Create an OpenFileDialog
            var openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = @"C:\",
                Title = @"Browse XCCDF SCAP Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = @"XML",
                Filter = @"XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Show the OpenFileDialog
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            Current = Cursors.WaitCursor;

            // Get the list of selected files
            var filelist = openFileDialog1.FileNames.ToList();

            // Load the files
            await loadSCAPfiles(filelist);
            Current = Cursors.Default;
        }

        // Import only XCCDF SCAP files from a folder
        private async void ubtnFindSCAP_Click(object sender, EventArgs e)
        {
            // Create LoadFolder
            var loadfolder = new LoadFolder();

            // Import XML SCAP files
            string[] exts = { ".xml" };
            var scapfiles = await loadfolder.GetFilesFromFolder(exts);
            if (!scapfiles.Any()) return;
            Current = Cursors.WaitCursor;

            //Filter out non-XCCDF files
            var scapfilesfilted = await GetScapResultFilesAsync(scapfiles);

            // Load the files
            await loadSCAPfiles(scapfilesfilted);
            Current = Cursors.Default;
        }

        // Load SCAP from ZIP files
        private async void ubtnLoadSCAPZip_Click(object sender, EventArgs e)
        {
            // Create an OpenFileDialog
            var o = new OpenFileDialog
            {
                Title = @"Browse for ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = @"ZIP",
                Filter = @"ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Show the OpenFileDialog
            if (o.ShowDialog() != DialogResult.OK) return;

            // Load the zips
            Current = Cursors.WaitCursor;
            var zipHandling = new zipHandling();
            // Only .xml entries from the archives are returned. They are then loaded like files
            // picked directly.
            var loadedFilelist = await zipHandling.ExtractAllZips(o.FileNames, new List<string> { ".xml" });
            await loadSCAPfiles(loadedFilelist);
            Current = Cursors.Default;
        }

        private void removeDuplicateSCAP(string file)
        {
            // Search for duplicated rows in the dtscap
            lock (dtscap)
            {
                // The matches are materialised first so that deleting rows does not change the
                // collection being enumerated.
                foreach (var row in dtscap.AsEnumerable().Where(w => w.Field<string>("Filename/Path") == file).ToList())
                {
                    row.Delete();
                }

                // Deleted rows stay in Rows until changes are accepted. Reading Field values from them
                // throws, so this must happen before the table is enumerated again.
                dtscap.AcceptChanges();
            }
        }

        // Asynchronous function to handle adding rows to the dtscap DataTable
        private async Task loadSCAPfiles(List<string> files)
        {
            Current = Cursors.WaitCursor;
            
            // Hide the drag and drop label
            dragDropLabel.Visible = false;

            // Create a list to hold loading tasks
            var loadTasks = new List<Task>();

            // Show and set up the progress bar
            ultraProgressBar1.Show();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = files.Count();

            // Temporarily disconnect grid from data source to prevent unnecessary UI updates
            ugSCAP.DataSource = null;

            foreach (var file in files)
            {
                // Remove any existing SCAP with the same filename
                removeDuplicateSCAP(file);

                // Add each SCAP file to the loading tasks
                loadTasks.Add(Task.Run(() => loadSCAP(file)));

                // Handle any task completion to update the progress bar
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                    ultraProgressBar1.BeginInvoke(new Action(() => ultraProgressBar1.PerformStep())));
            }

            // Wait for all tasks to complete
            await Task.WhenAll(loadTasks);

            // Update the grid's data source after all tasks are done
            ugSCAP.DataSource = dtscap;

            // Invoke the Style.setGridPromptTotal method on the UI thread
            await Style.setGridPromptTotal(ugSCAP);

            // Match the SCAP to CKL files if applicable
            SCAPtoSTIGMatch();

            // Update the status for missing and version mismatches
            await setStatusMissing();
            await setStatusVersion();

            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Hide();
            Current = Cursors.Default;
        }

        // Function to load a SCAP file and add its data to the dtscap DataTable
        private void loadSCAP(string fitem)
        {
            // Load SCAP XML
            var docscap = XDocument.Load(fitem);
            // A document without a root element adds no row.
            if (docscap.Root == null) return;

            // Validate the SCAP file
            var validateScap = IsValidSCAPFile(docscap);
            // Files that fail validation are skipped without a row or a message.
            if (!validateScap.Result) return;

            // Set up namespaces
            const string xccdfnamespace = "http://checklists.nist.gov/xccdf/1.2";
            const string dcelements = "http://purl.org/dc/elements/1.1/";

            // Define variables
            string ctype = "Remove";
            string filename_path = fitem;
            string filename = GetFileName(fitem);

            // Get hostname
            var targetElement0 = docscap.Root.Element(Get("TestResult", xccdfnamespace))?.Element(Get("target-facts", xccdfnamespace));
            // The hostname is null when TestResult, target-facts or the host_name fact is absent.
            string hostname = targetElement0?.Elements(Get("fact", xccdfnamespace)).FirstOrDefault(i => i.Attribute("name").Value == "urn:scap:fact:asset:identifier:host_name")?.Value;

            var xTitle = docscap.Root.Element(Get("title", xccdfnamespace));
            string title = xTitle?.Value;
            var xRelease = docscap.Root.Element(Get("plain-text", xccdfnamespace));
            string releaseinfo = xRelease?.Value;
            var xVersion = docscap.Root.Element(Get("version", xccdfnamespace));
            string versionstr = xVersion?.Value;
            // Example: a version text of "002.001" gives version 2 (the part before the dot with
            // leading zeros stripped) and release 1 (the part after the dot).
            float.TryParse(versionstr?.IndexOf('.') > 0 ? versionstr.Substring(0, versionstr.IndexOf('.')).TrimStart('0') : versionstr, out float version);
            float.TryParse(versionstr?.IndexOf('.') >= 0 ? versionstr.Substring(versionstr.IndexOf('.') + 1) : "0", out float release);
            // The benchmark ID comes from the first Group/Rule/reference identifier in the Dublin
            // Core namespace, or 0 when that chain is missing. SCAPtoSTIGMatch compares it with
            // the CKL "ID" column, so it must be parsed the same way the CKL side stores it.
            int id = int.Parse(docscap.Root.Element(Get("Group", xccdfnamespace))?.Element(Get("Rule", xccdfnamespace))?.Element(Get("reference", xccdfnamespace))?.Element(Get("identifier", dcelements)) == null
                ? "0"
                : docscap.Root.Element(Get("Group", xccdfnamespace))?.Element(Get("Rule", xccdfnamespace))?.Element(Get("reference", xccdfnamespace))?.Element(Get("identifier", dcelements))?.Value ?? string.Empty);

            // Lock the DataTable to ensure thread safety while adding data
            lock (dtscap)
            {
                // Values are positional and must follow the column order set up in loadEvents.
                // Match status starts empty and is filled in by SCAPtoSTIGMatch.
                dtscap.Rows.Add(ctype, "", filename_path, filename, hostname, title, version, release, releaseinfo, id);
            }
        }

        // Remove all SCAP files
        private void ubtnRemoveAll_Click(object sender, EventArgs e)
        {
            const string message = "Are you sure you want to remove all SCAP files?";
            string caption = "Remove SCAP Files";
            MessageBoxButtons buttons = YesNo;
            if (MessageBox.Show(message, caption, buttons) != Yes) return;
            Current = Cursors.WaitCursor;
            // Clear raises TableCleared, and the handler registered in loadEvents refreshes the
            // grid total.
            dtscap.Clear();
            Current = Cursors.Default;
        }

        // Call CKL updating function. Create new CKL is set to false
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            if (dtscap.Rows.Count == 0)
            {
                MessageBox.Show("No SCAP files loaded. Load some SCAP files to update CKLs",
                    "No SCAP Files Loaded");
                return;
            }

            await UpdateCKLswithSCAP(false);
        }

        // Call CKL updating function. Create new CKL is set to true
        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {
            // An empty path is rejected before the folder check. Directory.Exists would return
            // false for it anyway.
            if (ufteCKLSavePath.Text == "")
            {
                MessageBox.Show("A location for saving new CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs",
                    "No Save Location Specified");
                return;
            }

            if (!Directory.Exists(ufteCKLSavePath.Text))
            {
                MessageBox.Show("The specified save location does not exist. Please choose a valid path to save the new CKLs",
                    "Invalid Save Location");
                return;
            }

            await UpdateCKLswithSCAP(true);
        }

        // Update CKLs with selected SCAP. createnew is set to true to create new CKLs.
        private async Task UpdateCKLswithSCAP(bool createnew)
        {
            // Get all rows from dtscap where "Found matching CKL?" is "Yes" or "Yes(FQDN Match)"
            var matchingrows = dtscap.AsEnumerable()
                .Where(row => row.Field<string>("Found matching CKL?") == "Yes" || row.Field<string>("Found matching CKL?") == "Yes(FQDN Match)")
                .Select(row => row.Field<string>("Filename/Path"))
                .ToList();

            // Count the number of matching rows
            int loadNum = matchingrows.Count;

            // Check if matching rows found
            if (loadNum == 0)
            {
                MessageBox.Show("No matching CKLs were found to update with the loaded SCAP.",
                    "No Matching CKL Files Loaded");
                return;
            }

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, loadNum);
            Current = Cursors.WaitCursor;

            updateCKLwithSCAPService updatecklwithSCAPservice = new updateCKLwithSCAPService();
            // The service raises scaploaded once per processed file, which advances the bar toward
            // loadNum.
            updatecklwithSCAPservice.scaploaded += (sender, e) => progressBarUpdater.PerformStep();

            // Create a configuration object for comprehensive options
            updateCKLwithSCAPService.SCAPtoUpdateCKLConfig config = new updateCKLwithSCAPService.SCAPtoUpdateCKLConfig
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

            // Use config object to update CKL with comprehensive options
            await updatecklwithSCAPservice.UpdateCKLfromSCAPAsync(matchingrows, config);

            // Reset progress bar
            progressBarUpdater.Reset();

            // Unsubscribe from the event handler
            updatecklwithSCAPservice.scaploaded -= (sender, e) => progressBarUpdater.PerformStep();

            Current = Cursors.Default;
        }

        // Show and load previous items of  ufteCKLSavePath
        private async void ufteCKLSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Handle Browse button click
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog fbdSavePath = new FolderBrowserDialog();
                if (fbdSavePath.ShowDialog() == DialogResult.OK)
                {
                    ufteCKLSavePath.Text = fbdSavePath.SelectedPath;
                    // Stores the folder under the settings key that the ViewPrevious branch reads,
                    // so it appears in that menu later.
                    PreviousItemsHandler savePath = new PreviousItemsHandler("ucUpdateCKLwithSCAPpreviousFiles");
                    savePath.SavePreviousFile(fbdSavePath.SelectedPath);
                }
            }

            // Handle ViewPrevious button click
            else if (e.Button.Key == "ViewPrevious")
            {
                StringCollection previousFiles = Properties.Settings.Default.ucUpdateCKLwithSCAPpreviousFiles;
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    ContextMenuPreviousItem contextMenu = new ContextMenuPreviousItem(previousFiles,
                        async (file) => ufteCKLSavePath.Text = file);
                    await contextMenu.ShowMenu(ufteCKLSavePath);
                }
            }
        }

        // SCAP Grid
        private async void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            string fname = e.Cell.Row.Cells[1].Value.ToString();

            // Search for duplicated rows in the dtscap
            foreach (var row in dtscap.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == fname).ToList())
            {
                row.Delete();
            }

            // Remove selected cell row
            e.Cell.Row.Delete();
            // Commits the deletions before SCAPtoSTIGMatch reads every row's fields.
            dtscap.AcceptChanges();

            // Recheck SCAPs with Matching ID
            SCAPtoSTIGMatch();

            // Update Warnings
            await setStatusMissing();
            await setStatusVersion();
        }

        // Highlight matching rows and check Findings
        private void SCAPtoSTIGMatch()
        {
            // Get the ID from the selected row in dtscap
            foreach (DataRow row in dtscap.Rows)
            {
                int idToMatch = row.Field<int>("ID");
                string hostname = row.Field<string>("Hostname") ?? "";
                float scapversion = row.Field<float>("Version");
                float release = row.Field<float>("Release");

                // Reset Status
                row["Found matching CKL?"] = "No";
                if (chkboxRemoveFQDN.Checked)
                {
                    // Only the SCAP hostname is trimmed. CKL hostnames are compared as stored.
                    hostname = CKLfunctions.removeHostnameFQDN(hostname);
                }

                foreach (DataRow rowtofind in dtFiles.AsEnumerable())
                {
                    if (rowtofind.Field<int>("ID") != idToMatch) continue;
                    float rowversion = rowtofind.Field<float>("Version");
                    float rowrelease = rowtofind.Field<float>("Release");
                    string s = rowtofind["Hostname"].ToString();
                    // An empty CKL hostname would match any SCAP hostname that starts with a dot.
                    // Such rows are skipped here and tried by FQDN instead.
                    if (s == "") continue;
                    // Example: a SCAP hostname "web01.example.local" starts with the CKL hostname
                    // "web01" and a dot, so it counts as a match; "web011" does not.
                    if (hostname.Equals(s, StringComparison.OrdinalIgnoreCase) || hostname.StartsWith(s + ".", StringComparison.OrdinalIgnoreCase))
                    {
                        row["Found matching CKL?"] = "Yes";
                        // This only ever sets "Yes". The "No" values come from loadCKLfiles, which
                        // runs before this on every visit.
                        rowtofind["SCAP Result Available?"] = "Yes";
                        if (scapversion != rowversion)
                        {
                            row["Found matching CKL?"] =  "Yes - Different Version";
                        }

                        // A version difference takes precedence, so the release is compared only
                        // when the versions are equal.
                        if (scapversion != rowversion) continue;
                        if (!chkboxIgnoreRelease.Checked && release != rowrelease)
                        {
                            row["Found matching CKL?"] = "Yes - Different Release";
                        }
                    }
                    else
                    {
                        // Highlight rows with matched FQDN while row hostname isn't empty
                        string fqdn = rowtofind["HostFQDN"].ToString();
                        // An empty FQDN is skipped for the same reason as above.
                        if (fqdn == "") continue;
                        if (!hostname.Equals(fqdn, StringComparison.OrdinalIgnoreCase) && !hostname.StartsWith(fqdn + ".", StringComparison.OrdinalIgnoreCase)) continue;
                        row["Found matching CKL?"] = "Yes(FQDN Match)";
                        rowtofind["SCAP Result Available?"] = "Yes";
                        if (scapversion != rowversion)
                        {
                            row["Found matching CKL?"] = "Yes - Different Version";
                        }

                        if (scapversion != rowversion) continue;
                        if (!chkboxIgnoreRelease.Checked && release != rowrelease)
                        {
                            row["Found matching CKL?"] = "Yes - Different Release";
                        }
                    }
                }
            }

            // Reassign the DataTable as the data source to trigger a refresh
            ugSCAP.DataSource = dtscap;

            // Apply color coding
            const GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (var row in ugSCAP.Rows.GetRowEnumerator(rowType))
            {
                if (row.IsGroupByRow)
                    continue;

                if (row.Cells["Found matching CKL?"].Value.ToString() == "No")
                {
                    // The appearance is set per row, so it overrides the grid defaults. Unmatched
                    // scan rows show orange, and dark orange on alternate rows.
                    row.Appearance.BackColor = row.IsAlternate ? Color.DarkOrange : Color.Orange;
                }
                else
                {
                    row.Appearance.BackColor = row.IsAlternate 
                        ? ugSCAP.DisplayLayout.Override.RowAlternateAppearance.BackColor2 
                        : ugSCAP.DisplayLayout.Override.RowAppearance.BackColor;
                }
            }

            // Apply color coding to ugCKLs
            foreach (var row in ugCKLs.Rows.GetRowEnumerator(rowType))
            {
                if (row.IsGroupByRow)
                    continue;

                // CKL rows that have at least one matching scan show green.
                if (row.Cells["SCAP Result Available?"].Value.ToString() == "Yes")
                {
                    if (row.IsAlternate)
                        row.Appearance.BackColor = Color.YellowGreen;
                    else
                        row.Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    if (row.IsAlternate)
                        row.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    else
                        row.Appearance.BackColor = ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                }
            }
        }

        private void chkboxUpdateHostInfo_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkHostInfo = chkboxUpdateHostInfo.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDiffStatus_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkDiffStatus = chkboxDiffStatus.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUseSCAP_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkUseSCAP = chkboxUseSCAP.Checked;
            Properties.Settings.Default.Save();
            // Dimming the boxes signals that their text is ignored while SCAP information is used,
            // as the checkbox label states. Unchecking reapplies the theme style.
            if (chkboxUseSCAP.Checked)
            {
                txtboxDetailsOpen.BackColor = Color.DimGray;
                txtboxDetailsClosed.BackColor = Color.DimGray;
                txtboxCommentsOpen.BackColor = Color.DimGray;
                txtboxCommentClosed.BackColor = Color.DimGray;
            }
            else
            {
                foreach (var tb in new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed, txtboxCommentsOpen})
                {
                    var s = new Style();
                    s.styleTextBox(tb);
                }
            }
        }

        private void chkboxUpdateDetails_CheckedChanged(object sender, EventArgs e)
        {
            // Ignore event during form load
            if (frmloading) return;
            if (chkboxDetailsClosed.Checked)
            {
                const string message = "This will overwrite finding details in every CKL finding with a status of Closed with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Details in CKLs";
                // Unchecking here raises CheckedChanged again. That nested call skips the prompt
                // because Checked is false and saves false, and then this call saves false as
                // well.
                if (MessageBox.Show(message, caption, YesNo) == No)
                {
                    chkboxDetailsClosed.CheckState = CheckState.Unchecked;
                }
            }
            Properties.Settings.Default.UpdateSCAPChkFDClosed = chkboxDetailsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUpdateComments_CheckedChanged(object sender, EventArgs e)
        {
            // Ignore event during form load
            if (frmloading) return;
            if (chkboxCommentsClosed.Checked)
            {
                const string message = "This will overwrite finding comments in every CKL finding with a status of Closed with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Comments in CKLs";
                if (MessageBox.Show(message, caption, YesNo) == No)
                {
                    chkboxCommentsClosed.CheckState = CheckState.Unchecked;
                }
            }
            Properties.Settings.Default.UpdateSCAPChkCommClosed = chkboxCommentsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDetailsOpen_CheckedChanged(object sender, EventArgs e)
        {
            // Ignore event during form load
            if (frmloading) return;
            if (chkboxDetailsOpen.Checked)
            {
                const string message = "This will overwrite finding details in every CKL finding with a status of Open with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Details in CKLs";
                if (MessageBox.Show(message, caption, YesNo) == No)
                {
                    chkboxDetailsOpen.CheckState = CheckState.Unchecked;
                }
            }
            Properties.Settings.Default.UpdateSCAPChkFDOpen = chkboxDetailsOpen.Checked;
            Properties.Settings.Default.Save();

        }

        private void chkboxCommentsOpen_CheckedChanged(object sender, EventArgs e)
        {
            // Ignore event during form load
            if (frmloading) return;
            if (chkboxCommentsOpen.Checked)
            {
                const string message = "This will overwrite finding comments in every CKL finding with a status of Open with contents of the below textbox. Are you sure you want to do this?";
                const string caption = "Update Finding Comments in CKLs";
                if (MessageBox.Show(message, caption, YesNo) == No)
                {
                    chkboxCommentsOpen.CheckState = CheckState.Unchecked;
                }
            }
            Properties.Settings.Default.UpdateSCAPChkCommOpen = chkboxCommentsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxRemoveFQDN_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkRemoveFQDN = chkboxRemoveFQDN.Checked;
            Properties.Settings.Default.Save();

            // Recheck SCAPs with Matching ID (if un/checking "Remove FQDN from SCAP Hostname when comparing to CKLs")
            SCAPtoSTIGMatch();
        }

        private void txtboxDetailsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPFDTextClosed = txtboxDetailsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPFDTextOpen = txtboxDetailsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPCommTextClosed = txtboxCommentClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPCommTextOpen = txtboxCommentsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void ultraFormattedTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPSavePath = ufteCKLSavePath.Text;
            Properties.Settings.Default.Save();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-001").Show(sender as UltraButton, PeekLocation.Default);
        }

        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-002").Show(sender as UltraButton, PeekLocation.Default);
        }

        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("12-003").Show(sender as UltraButton, PeekLocation.Default);
        }

        private void ubtnHelpOverride_Click(object sender, EventArgs e)
        {
        }

        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var s = new Style();
            s.gridIntializeLayout(grid, Name);

            // Set the remove column to be a button
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            // Center only istead of formatting each cell
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            // Set the row deletion prompt
            grid.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var s = new Style();
            s.SaveGridAsXML(sender, Name);
        }

        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            var s = new Style();
            s.SaveGridAsXML(sender, Name);
        }

        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The column lookups below use columns that come from the shared table. When that
            // table has no columns yet, layout is left as it is.
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return;
            }

            var grid = (UltraGrid)sender;
            var s = new Style();
            s.gridIntializeLayout(grid, Name);

            // Hide the "Remove" column and exclude it from the column chooser UI
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // Hide the "Select" column and exclude it from the column chooser UI
            grid.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // Set the %Complete column to use the progress bar control
            UltraProgressBar progressBar = new UltraProgressBar();
            progressBar.Maximum = 100;
            progressBar.Minimum = 0;
            // %Complete values are drawn as a bar on a 0 to 100 scale.
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = progressBar;

            // Apply IP sorting to the HostIP column
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new ZentaTia.Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            var s = new Style();
            s.SaveGridAsXML(sender, Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            var s = new Style();
            s.SaveGridAsXML(sender, Name);
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // AutoSize is turned on just before expanding or collapsing, so the panel grows or
            // shrinks with the group box.
            upnlTop.AutoSize = true;
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Save expanded size
            var size = upnlTop.Size;

            // Set Autosize back to false
            upnlTop.AutoSize = false;

            // Force panel size to be what it was when expanded
            upnlTop.Size = size;

            Properties.Settings.Default.ucUpdateCKLwithSCAPGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Properties.Settings.Default.Save();
        }

        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            // Check if dtscap or dtFiles is empty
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

            // Create and show PopupOverrideUpdateCKLwithSCAP
            PopupOverrideUpdateCKLwithSCAP overridePopup = new PopupOverrideUpdateCKLwithSCAP(dtscap);
            // The popup receives the live dtscap table, not a copy.
            overridePopup.ShowDialog();
        }

        private async void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Update the Grid Prompt total for ugSCAP
            await Style.setGridPromptTotal(ugSCAP);
        }

        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Update the Grid Prompt total for ugCKLs
            await Style.setGridPromptTotal(ugCKLs);
        }

        private void ubtnDashVersion_Click(object sender, EventArgs e)
        {
        }

        private void ubtnDashMissing_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gray when either table is empty, the warning color when any scan row differs in version
        /// or release, and the good color otherwise. It checks the shared CKL table, not the local
        /// copy.
        /// </summary>
        private async Task setStatusVersion()
        {
            // If dtscap is empty, set it to gray and exit
            if (dtscap.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // If dtFiles is empty, set it to gray and exit
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // Set to green initially, assuming no issues
            ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusGood;

            // Orange if a difference version found
            bool differenceVersion = dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "Yes - Different Version").ToList().Any();
            if (differenceVersion)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusWarn;
            }

            bool differenceRelease = dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "Yes - Different Release").ToList().Any();
            if (differenceRelease)
            {
                ubtnDashVersion.BackColor = Properties.Settings.Default.ColorStatusWarn;
            }
        }

         /// <summary>
         /// Gray when either table is empty, the warning color when any scan row has no matching
         /// CKL, and the good color otherwise.
         /// </summary>
         private async Task setStatusMissing()
        {
            // If dtscap is empty, set it to gray and exit
            if (dtscap.Rows.Count == 0)
            {
                ubtnDashMissing.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // If dtFiles is empty, set it to gray and exit
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashMissing.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }

            // Set to green initially, assuming no issues
            ubtnDashMissing.BackColor = Properties.Settings.Default.ColorStatusGood;

            bool missing = dtscap.AsEnumerable().Where(w => w.Field<string>("Found matching CKL?") == "No").ToList().Any();
            if (missing)
            {
                ubtnDashMissing.BackColor = Properties.Settings.Default.ColorStatusWarn;
            }
        }

        private void chkboxIgnoreRelease_CheckedChanged(object sender, EventArgs e)
        {
            // Release differences depend on this box, so the match statuses are recomputed
            // whenever it changes.
            SCAPtoSTIGMatch();
        }
    }
}
