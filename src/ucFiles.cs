/*
 * A WinForms user control that lists loaded checklist, Nessus, SCAP, remediation plan and AWS
 * Inspector files in grids bound to shared static DataTables, and manages the project file and MRU
 * options. On load, loadEvents and SetColors are both started before either is awaited, so on the
 * UI thread they interleave at their await points. loadEvents builds the shared tables if needed,
 * binds the grids, wires drag-and-drop, table-change and style-change events, and restores the
 * project-file checkboxes from Settings. Dropped files and folders are expanded and passed to
 * loadCKLs, after which the STIG rule lists and POAM status are refreshed. The loadingform flag
 * keeps the project-file checkbox handler inert until loadEvents has finished, and toggling that
 * checkbox afterwards creates, picks, loads or resets a project file.
 */
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Models;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucFiles : UserControl
    {

        /// <summary>
        /// Alias of ugCKLs, assigned in loadEvents; drag-drop loading and the grid prompts go
        /// through this field, so it is null until loadEvents runs.
        /// </summary>
        private UltraGrid CKLsUltraGrid;
        /// <summary>
        /// Set to the static tablesCKL._dtFiles in loadEvents, so every instance of this control
        /// shows the same checklist rows.
        /// </summary>
        private DataTable CKLsDataTable = null;

        /// <summary>
        /// Alias of ugNessusFiles, assigned in loadEvents together with NessusDataTable.
        /// </summary>
        private UltraGrid NessusUltraGrid;
        private DataTable NessusDataTable = null;

        // Resize handling
        private System.Windows.Forms.Timer resizeTimer;
        /// <summary>
        /// Interval in milliseconds given to resizeTimer in the constructor.
        /// </summary>
        private const int ResizeTimeout = 300;


        /// <summary>
        /// Created in InitializeDragDropLabel, passed to DragDropHandler, and hidden again by
        /// DragDropEvent once a drop completes.
        /// </summary>
        private System.Windows.Forms.Label dragDropLabel;

        /// <summary>
        /// Built in InitializeDragDropLabel; loadEvents calls that method before subscribing
        /// DragEnter and DragLeave to this instance's handlers, since subscribing while the field
        /// is null would throw.
        /// </summary>
        DragDropHandler dragDropHandler;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadTRExport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadPOAM;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadTestplan;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteProjectFile;
        private Infragistics.Win.Misc.UltraLabel ulblProjectFile;
        private Infragistics.Win.Misc.UltraButton ubtnNewProject;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton ubtnCKLLoadFile;
        private Infragistics.Win.Misc.UltraButton ubtnCKLLoadZip;
        private Infragistics.Win.Misc.UltraButton ubtnCKLLoadFolder;
        private Infragistics.Win.Misc.UltraButton ubtnSCAPLoadFile;
        private Infragistics.Win.Misc.UltraButton ubtnSCAPLoadZip;
        private Infragistics.Win.Misc.UltraButton ubtnSCAPLoadFolder;
        private UltraGrid ugNessusFiles;
        private Infragistics.Win.Misc.UltraButton ubtnNessusLoadFile;
        private Infragistics.Win.Misc.UltraButton ubtnNessusLoadZip;
        private Infragistics.Win.Misc.UltraButton ubtnNessusLoadFolder;
        private Infragistics.Win.Misc.UltraButton ubtnNewTestplan;
        private UltraGrid ugSCAP;
        private UltraGrid ugCKLs;
        private System.Windows.Forms.CheckBox chkboxUseProjectFile;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar3;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar2;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraButton ubtnSCAPRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnSCAPRemoveAll;
        private Infragistics.Win.Misc.UltraButton ubtnCKLRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnCKLRemoveAll;
        private Infragistics.Win.Misc.UltraButton ubtnNessusRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnNessusRemoveAll;
        private System.Windows.Forms.CheckBox chkboxLoadMRU;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ubtnUnloadAll;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar4;
        private UltraGrid ugAWSInspector;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ubtnInspectorLoadFiles;
        private Infragistics.Win.Misc.UltraButton ubtnInspectorLoadZip;
        private Infragistics.Win.Misc.UltraButton ubtnInspectorLoadFolder;
        private Infragistics.Win.Misc.UltraButton ubtnInspectorRemoveSelected;
        private Infragistics.Win.Misc.UltraButton ubtnInspectorRemoveAll;
        private Infragistics.Win.Misc.UltraButton ubtnRemediationPlanLoadFile;
        private Infragistics.Win.Misc.UltraButton ubtnRemediationPlanRemoveAll;
        private UltraGrid ugRemediationPlanFiles;
        private System.Windows.Forms.CheckBox chkboxMRUAWSInspector;
        private System.Windows.Forms.CheckBox chkboxMRUSCAP;
        private System.Windows.Forms.CheckBox chkboxMRUChecklists;
        private System.Windows.Forms.CheckBox chkboxMRUNessus;
        private System.Windows.Forms.CheckBox chkboxMRURemediationPlan;
        private System.Windows.Forms.CheckBox chkboxMRUTRexport;
        private System.Windows.Forms.CheckBox chkboxMRUPOAM;
        private System.Windows.Forms.CheckBox chkboxMRUtestplan;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadFolder;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraLabel ulblFiles;

        /// <summary>
        /// Stays true until the last line of loadEvents; chkboxUseProjectFile_CheckedChanged
        /// returns at once while it is true, so setting the checkbox from Settings during load
        /// neither loads nor resets a project file.
        /// </summary>
        private bool loadingform = true;

        public ucFiles()
        {
            // Must run first: it creates the designer controls that every later method here reads.
            InitializeComponent();

            // Initialize the resize timer
            resizeTimer = new System.Windows.Forms.Timer();
            resizeTimer.Interval = ResizeTimeout;
            // The timer is only configured here; its interval and tick handler are set once per
            // control instance.
            resizeTimer.Tick += ResizeTimer_Tick;
        }

        /// <summary>
        /// SuspendLayout is paired with ResumeLayout(true) in the finally block, so layout is
        /// resumed and a pending layout pass performed even if either task throws.
        /// </summary>
        private async void ucFiles_Load(object sender, EventArgs e)
        {
            // during load process: most code should be here
            this.SuspendLayout();
            try
            {
                // Both tasks are created before awaiting, so SetColors can restyle grids while
                // loadEvents is paused at an await, for example while a DataTable is being built.
                var eventTask = loadEvents();
                var colorsTask = SetColors();
                await Task.WhenAll(eventTask, colorsTask);
            }
            finally
            {
                this.ResumeLayout(true);
            }
            
        }

        /// <summary>
        /// Order matters here: the drag label and handler must exist before the drag events are
        /// attached, and the shared tables must have columns before the grids are bound to them.
        /// </summary>
        private async Task loadEvents()
        {
            InitializeDragDropLabel();
            AllowDrop = true;

            // Set up events
            DragEnter += dragDropHandler.UltraGrid_DragEnter;
            DragLeave += dragDropHandler.UltraGrid_DragLeave;
            DragDrop += DragDropEvent;

            // A table with zero columns has not been built yet; a table that already has columns
            // keeps its schema and rows, so a second ucFiles instance reuses whatever is already
            // loaded.
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                await tablesCKL.createDTfiles();
            }
            if (tablesNessus._dtNessusFiles.Columns.Count == 0)
            {
                await tablesNessus.createDTnessusfiles();
            }
            if (tablesRemediationPlan._dtRemediationPlanFiles.Columns.Count == 0)
            {
                await tablesRemediationPlan.createDTRemediationPlanFiles();
            }
            if (tablesAWSResults._dtAWSInspectorResults.Columns.Count == 0)
            {
                await tablesAWSResults.createDTAWSResults();
            }

            // Placeholder texts; ucFiles_VisibleChanged replaces them with stored paths from
            // Settings whenever the control becomes visible.
            ufteLoadTestplan.Text = "Click browse to select a testplan to load ....";
            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ....";
            ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";

            // ckl DataTable management
            CKLsUltraGrid = ugCKLs;
            CKLsDataTable = tablesCKL._dtFiles;
            CKLsUltraGrid.DataSource = CKLsDataTable;

            // Nessus DataTable management
            NessusUltraGrid = ugNessusFiles;
            NessusDataTable = tablesNessus._dtNessusFiles;
            NessusUltraGrid.DataSource = NessusDataTable;

            // RemediationPlan DataTable management
            ugRemediationPlanFiles.DataSource = tablesRemediationPlan._dtRemediationPlanFiles;

            // AWSInspector DataTable management
            ugAWSInspector.DataSource = tablesAWSResults._dtAWSInspectorResults;

            // eMASS POAM data loaded notification
            loadPOAMstatus.DataSourceChanged += OnDataSourceChanged;

            // CKL File Loading event declarations
            loadCKLs.DataSourceChanged += OnDataSourceChanged;
            
            // Re-runs the whole of SetColors, including progress bar placement, each time
            // ucOptions raises stylechange.
            ucOptions.stylechange += async (s, f) => await SetColors();

            // Removing rows or clearing the table refreshes the grid prompt total, so the count
            // stays in step after Remove Selected or Remove All.
            tablesCKL._dtFiles.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugCKLs);
            tablesCKL._dtFiles.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugCKLs);

            tablesNessus._dtNessusFiles.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugNessusFiles);
            tablesNessus._dtNessusFiles.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugNessusFiles);

            // Both grids forward header checkbox changes to the same UltraGridCheckboxHelper
            // method.
            CKLsUltraGrid.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            NessusUltraGrid.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            // check if loading a project file
            if (Settings.Default.ProjectFileLoadLastFile && Settings.Default.ProjectFileUse
                && !string.IsNullOrEmpty(Settings.Default.ProjectFileLastFilePath))
            {
                // loadingform is still true here, so chkboxUseProjectFile_CheckedChanged, if
                // raised, returns without loading the file; the project itself is loaded
                // elsewhere, not in this method.
                chkboxUseProjectFile.Checked = true;
                chkboxLoadMRU.Checked = true;

                ufteProjectFile.Text = Settings.Default.ProjectFileLastFilePath;
            }
            else
            {
                chkboxLoadMRU.Checked = false;
                chkboxUseProjectFile.Checked = false;
                ufteProjectFile.Text = "Click browse to select a project file to load ....";
                // These assignments change Settings.Default in memory only; no Save call follows
                // in this method.
                Settings.Default.ProjectFileLoadLastFile = false;
                Settings.Default.ProjectFileUse = false;
                Settings.Default.ProjectFileLastFilePath = string.Empty;
            }

            // Always hide the progress bar
            ultraProgressBar1.Hide();
            ultraProgressBar2.Hide();
            ultraProgressBar3.Hide();
            ultraProgressBar4.Hide();

            // Cleared last, so checkbox changes made above are ignored and only user changes made
            // afterwards are acted on.
            loadingform = false;
        }
        private void InitializeDragDropLabel()
        {
            // DragDropLabel is stored in a Label field, so its type derives from Label; it is
            // added to this control's Controls collection.
            dragDropLabel = new DragDropLabel();
            Controls.Add(dragDropLabel);

            // Assign the DragDropHandler instance
            dragDropHandler = new DragDropHandler(dragDropLabel, [".ckl", ".cklb"], openCKLs);

            // Ensure the label is on top
            dragDropLabel.BringToFront();
        }
        /// <summary>
        /// Drop handler for the whole control: it hides the overlay label, expands the dropped
        /// paths, loads them as checklists and may remember the folder for the MRU list.
        /// </summary>
        private async void DragDropEvent(object sender, DragEventArgs e)
        {
            dragDropLabel.Visible = false;

            // handle the file
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            string savedFolder = null;

            // Only a drop of exactly one item, and only when that item is a folder, is remembered;
            // dropping one folder plus one file gives Count 2, so nothing is saved.
            if (files.Count() == 1)
            { // dragging single folder is a trigger for MRU folders
                if (files.Any(f => Directory.Exists(f)))
                {
                    savedFolder = files.First(f => Directory.Exists(f));
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                UseWaitCursor = true;
                // Folders are expanded recursively with the pattern "*", and plain files are kept
                // as they are. Example: dropping {dirA, x.ckl}, where dirA holds a.ckl and
                // sub\b.ckl, yields [dirA\a.ckl, dirA\sub\b.ckl, x.ckl].
                await LoadFolderFiles(files.SelectMany(f => Directory.Exists(f) ? Directory.GetFiles(f, "*", SearchOption.AllDirectories) : new[] { f }).ToArray());
            }
            finally
            {
                // Runs in finally, so a single dropped folder is recorded under
                // "ucFilesPreviousFolders" even if loading throws.
                if (!string.IsNullOrEmpty(savedFolder))
                {
                    PreviousItemsHandler prevHandler = new PreviousItemsHandler("ucFilesPreviousFolders");
                    prevHandler.SavePreviousFile(savedFolder);
                }
                UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a loading prompt on the CKL grid and a status bar message, loads the files through
        /// loadCKLs, updates the grid total, rebuilds the rule-ID lists from the loaded rows,
        /// recomputes POAM status and then sets the final status text.
        /// </summary>
        private async Task LoadFolderFiles(string[] files)
        {

            // Uses CKLsUltraGrid, so this method depends on loadEvents having already assigned it.
            await Style.setGridPromptLoadingFile(CKLsUltraGrid);
            await Style.SetLabelControlText(ucMainWindow.mainwindow.ultraStatusBar2, "Loading checklist ....");

            loadCKLs loadckl = new loadCKLs();
            await loadckl.loadCKLsAsync(files.ToList());

            await Style.setGridPromptTotal(CKLsUltraGrid);

            // create STIGrule column lists based on data in the loaded checklists
            NotifyingLists.stigruleVulIdList = tablesCKL.getDataTableColumnStringList("VulnID");
            NotifyingLists.stigruleRuleIdList = tablesCKL.getDataTableColumnStringList("RuleID");
            NotifyingLists.stigruleRuleVERList = tablesCKL.getDataTableColumnStringList("STIGID");

            // determine which eMASS POAM rows have STIGrule matches
            await loadPOAMstatus.updatePOAMstatus();

            // The final status bar text comes from Constants.wrkls195.
            await Style.SetLabelControlText(ucMainWindow.mainwindow.ultraStatusBar2, Constants.wrkls195);

        }

        /// <summary>
        /// Reapplies styles from Settings: a preset on all five grids, the grid font on three of
        /// them, label, button, editor and checkbox styles, then header font sizes relative to
        /// FontAllOther and progress bar placement.
        /// </summary>
        private async Task SetColors()
        {
            // Padding order is left, top, right, bottom, so the panel keeps 10 on three sides and
            // 120 at the bottom.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 120);

            Style style = new Style();

            await style.applyPreset(ugCKLs);
            await style.applyPreset(ugNessusFiles);
            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugAWSInspector);
            await style.applyPreset(ugRemediationPlanFiles);

            // Only the CKL, Nessus and SCAP grids get FontGrid; the AWS Inspector and remediation
            // plan grids keep whatever font the preset gives them.
            ugCKLs.Font = Settings.Default.FontGrid;
            ugNessusFiles.Font = Settings.Default.FontGrid;
            ugSCAP.Font = Settings.Default.FontGrid;

            float fntsize = Settings.Default.FontAllOther.Size;
            await style.styleLabel(ulblMain);
            // Header sizes derive from FontAllOther. Example: a size of 9 gives 13pt bold for
            // ulblMain and ulblFiles, and 11pt bold for ultraLabel1.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);

            await style.styleLabel(ultraLabel1);
            ultraLabel1.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            await style.styleLabel(ulblFiles);
            ulblFiles.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);

            Infragistics.Win.Misc.UltraLabel[] UltraLabels = [ulblProjectFile, ultraLabel3, ultraLabel4, ultraLabel5, ultraLabel6, ultraLabel7, ultraLabel8, ultraLabel9];
            foreach (var uLabel in UltraLabels)
            {
                await style.styleLabel(uLabel);
            }

            Infragistics.Win.Misc.UltraButton[] UltraButtons = [ubtnNewProject, ubtnRemediationPlanLoadFile, ubtnRemediationPlanRemoveAll, ubtnNewTestplan, ubtnUnloadAll,
                ubtnNessusLoadFile, ubtnNessusLoadFolder, ubtnNessusLoadZip, ubtnNessusRemoveAll, ubtnNessusRemoveSelected,
                ubtnCKLLoadFile, ubtnCKLLoadZip, ubtnCKLLoadFolder, ubtnCKLRemoveAll, ubtnCKLRemoveSelected,
                ubtnSCAPLoadFile, ubtnSCAPLoadZip, ubtnSCAPLoadFolder, ubtnSCAPRemoveAll, ubtnSCAPRemoveSelected,
                ubtnInspectorLoadFiles, ubtnInspectorRemoveAll, ubtnInspectorRemoveSelected, ubtnInspectorLoadFolder, ubtnInspectorLoadZip];
            foreach (var ubutton in UltraButtons)
            {
                await style.styleButton(ubutton);
            }
            Infragistics.Win.Misc.UltraButton[] ubuttons = [];
            foreach (var ubutton in ubuttons)
            {
                ubutton.ForeColor = Settings.Default.ColorTextSubTab;
                ubutton.BackColor = Settings.Default.ColorSubTab;
            }

            Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor[] UltraFormattedTextEditors = [ufteProjectFile,
                ufteLoadTestplan, ufteLoadPOAM, ufteLoadTRExport, ufteLoadFolder];
            foreach (var ufte in UltraFormattedTextEditors)
            {
                await style.styleUltraFormattedTextEditor(ufte);
            }

            await style.styleCheckbox(chkboxUseProjectFile);
            await style.styleCheckbox(chkboxLoadMRU);
            await style.styleCheckbox(chkboxUseProjectFile);
            await style.styleCheckbox(chkboxMRUtestplan);
            await style.styleCheckbox(chkboxMRUPOAM);
            await style.styleCheckbox(chkboxMRUTRexport);
            await style.styleCheckbox(chkboxMRUNessus);
            await style.styleCheckbox(chkboxMRUChecklists);
            await style.styleCheckbox(chkboxMRUSCAP);
            await style.styleCheckbox(chkboxMRUAWSInspector);

            // load project file checkbox. Need to manually set since text changes depending on chkbox checked
            chkboxUseProjectFile.Font = new Font(chkboxUseProjectFile.Font.FontFamily, fntsize + 2, FontStyle.Bold);

            // Reapply progress bar positioning
            PositionProgressBar(ugNessusFiles, ultraProgressBar1);
            PositionProgressBar(ugCKLs, ultraProgressBar2);
            PositionProgressBar(ugSCAP, ultraProgressBar3);
            PositionProgressBar(ugAWSInspector, ultraProgressBar4);
        }
        /// <summary>
        /// Moves the bar into the grid's parent container and places it at a fixed 60, 50 offset
        /// from the grid's top-left corner with a fixed 500 by 30 size. Example: a grid at (10, 40)
        /// puts the bar at (70, 90), whatever size the grid has.
        /// </summary>
        private void PositionProgressBar(Control grid, Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar)
        {
            // Set the parent to the grid's container
            progressBar.Parent = grid.Parent;
            // Brought to the front after reparenting, so the bar draws over the grid it shares a
            // parent with.
            progressBar.BringToFront();

            // Set the location to be in the center of the grid
            progressBar.Location = new System.Drawing.Point(grid.Location.X + 60, grid.Location.Y + 50);
            progressBar.Width = 500; // Set the width of the progress bar
            progressBar.Height = 30; // Set the height of the progress bar
        }

        /// <summary>
        /// Runs on every change of visibility but does nothing when hiding. When shown, it resets
        /// the three path editors to placeholders, replaces each with its stored path if one
        /// exists, shows or hides the MRU checkboxes by ProjectFileUse, and copies each MRU flag
        /// from Settings.
        /// </summary>
        private async void ucFiles_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) //Only react when the control is visible
                return;
            else
            {
                ufteLoadTestplan.Text = "Click browse to select a testplan to load ....";
                ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ....";
                ufteLoadTRExport.Text = "Load a TRexport from eMASS ....";

                if (!string.IsNullOrEmpty(Settings.Default.ucTestPlanCurrPlan))
                    ufteLoadTestplan.Text = Settings.Default.ucTestPlanCurrPlan;
                if (!string.IsNullOrEmpty(Settings.Default.eMASSPOAMpath))
                    ufteLoadPOAM.Text = Settings.Default.eMASSPOAMpath; ;
                if (!string.IsNullOrEmpty(Settings.Default.APImportPath))
                    ufteLoadTRExport.Text = Settings.Default.APImportPath;

                if (Settings.Default.ProjectFileUse)
                {
                    HideMRUCheckboxes();
                } else
                {
                    ShowMRUCheckboxes();
                }

                // These assignments refresh the checkboxes from Settings, so values changed
                // elsewhere, for example by ResetMRUValues, appear the next time the control is
                // shown.
                chkboxMRUtestplan.Checked = Settings.Default.ucTestPlanLoadCurrPlan;
                chkboxMRUPOAM.Checked = Settings.Default.eMASSPOAMload;
                chkboxMRUTRexport.Checked = Settings.Default.APImportLoad;
                chkboxMRURemediationPlan.Checked = Settings.Default.ucRemediationPlanMRUenabled;
                chkboxMRUNessus.Checked = Settings.Default.ucOpenNessusMRUenabled;
                chkboxMRUChecklists.Checked = Settings.Default.ucFilesOpenMRUenabled;
                chkboxMRUSCAP.Checked = Settings.Default.ucSCAPResultMRUenabled;
                chkboxMRUAWSInspector.Checked = Settings.Default.ucAWSInspectorMRUenabled;

            }
        }

        /// <summary>
        /// Ignored during load. Otherwise it saves ProjectFileUse at once and then branches: when
        /// turning on with no stored path, it offers to create a new file (Yes), pick an existing
        /// one (No) or give up (Cancel). Any failure or cancel unchecks the box, which raises
        /// CheckedChanged again (with this handler attached) and runs the turning-off branch.
        /// </summary>
        private async void chkboxUseProjectFile_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingform)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            UseWaitCursor = true;
            // Processes pending messages so the wait cursor appears before the dialogs and loading
            // work begin.
            Application.DoEvents();

            try
            {
                // Saved before any dialog, so a cancelled selection briefly persists true until
                // the unchecking re-entry saves false.
                Settings.Default.ProjectFileUse = chkboxUseProjectFile.Checked;
                Settings.Default.Save();
                if (chkboxUseProjectFile.Checked)
                {
                    // turning on project file

                    if (string.IsNullOrEmpty(Settings.Default.ProjectFileLastFilePath))
                    { // no project file selected
                        DialogResult result = MessageBox.Show("There is no project file currently selected. Would you like to create a new project file?" +
                            "\n\nClick No to load an existing project file.", "No Project File Selected",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            // A false result from CreateNewProjectFileAsync unchecks the box.
                            bool success = await CreateNewProjectFileAsync();
                            if (!success)
                            {
                                chkboxUseProjectFile.Checked = false;
                            }
                        }
                    
                        else if (result == DialogResult.No)
                        {
                            // Show the OpenFileDialog
                            OpenFileDialog openFileDialog = new()
                            {
                                Title = "Select Project File",
                                CheckFileExists = true,
                                CheckPathExists = true,
                                DefaultExt = "json",
                                Filter = "json files (*.json)|*.json",
                                FilterIndex = 1,
                                RestoreDirectory = true
                            };

                            if (openFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                await ApplyProjectFileSelection(openFileDialog.FileName);
                            }
                            else
                            {
                                chkboxUseProjectFile.Checked = false;
                            }

                        } else
                        {
                            // Cancel selected
                            chkboxUseProjectFile.Checked = false;
                        }
                    }
                    else
                    { // loading project file
                        // The MRU flags and lists are cleared and hidden first, so only the
                        // project's own file lists are loaded.
                        ResetMRUValues();
                        HideMRUCheckboxes();
                        ufteProjectFile.Text = Settings.Default.ProjectFileLastFilePath;
                        await LoadProjectFile();
                    }
                } else
                {
                    // turning off project file
                    ufteProjectFile.Text = "Click browse to select a project file to load ....";
                    await ResetProjectFile();
                    ShowMRUCheckboxes();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Saved on every change; this handler has no loadingform check, so changes made during
        /// load are written too.
        /// </summary>
        private void chkboxLoadMRU_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ProjectFileLoadLastFile = chkboxLoadMRU.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Turns off every MRU load flag, clears each MRU list that is non-null, and saves once at
        /// the end.
        /// </summary>
        private void ResetMRUValues()
        {
            // this is used when loading a project file
            // the project will use the loaded list instead of the MRU list
            Settings.Default.ucTestPlanLoadCurrPlan = false;
            Settings.Default.ucRemediationPlanMRUenabled = false;
            Settings.Default.eMASSPOAMload = false;
            Settings.Default.APImportLoad = false;
            Settings.Default.APImportLoadOffline = false;
            Settings.Default.ucFilesOpenMRUenabled = false;
            if (Settings.Default.ucFilesOpenMRUlist != null) Settings.Default.ucFilesOpenMRUlist.Clear();
            Settings.Default.ucOpenNessusMRUenabled = false;
            if (Settings.Default.ucOpenNessusMRUlist != null) Settings.Default.ucOpenNessusMRUlist.Clear();
            Settings.Default.ucRemediationPlanMRUenabled = false;
            if (Settings.Default.ucRemediationPlanMRUlist != null) Settings.Default.ucRemediationPlanMRUlist.Clear();
            Settings.Default.ucSCAPResultMRUenabled = false;
            if (Settings.Default.ucSCAPresultMRUlist != null) Settings.Default.ucSCAPresultMRUlist.Clear();
            Settings.Default.ucAWSInspectorMRUenabled = false;
            if (Settings.Default.ucAWSInspectorMRUlist != null) Settings.Default.ucAWSInspectorMRUlist.Clear();
            Settings.Default.Save();
        }

        /// <summary>
        /// Does nothing unless ProjectFileUse is set. It clears the project tables before reading
        /// the file, so if LoadProjectFileAsync returns null the tables remain empty. Loading then
        /// runs in a fixed order: POAM, testplan, TR export, checklists, Nessus, SCAP, remediation
        /// plans and AWS Inspector.
        /// </summary>
        public async Task LoadProjectFile()
        {
            if (Settings.Default.ProjectFileUse)
            {
                await ClearProjectDataTables();
                ProjectFile projectFile = await ProjectFileManager.LoadProjectFileAsync();
                if (projectFile != null)
                {
                    ufteProjectFile.Text = Settings.Default.ProjectFileLastFilePath;

                    await LoadPOAM(projectFile.eMASSPOAM);

                    if (!string.IsNullOrEmpty(projectFile.Testplan))
                    {
                        await TestplanLoadService.LoadTestplanFile(projectFile.Testplan);
                        // Set after LoadTestplanFile returns, without checking a result, whereas
                        // the TR export text below changes only when ImportFromExcel returns true.
                        ufteLoadTestplan.Text = projectFile.Testplan;
                    }

                    if (!string.IsNullOrEmpty(projectFile.TRExport))
                    {
                        if (await loadAPImport.ImportFromExcel(projectFile.TRExport))
                        {
                            ufteLoadTRExport.Text = projectFile.TRExport;
                        }
                    }

                    loadCKLs loadckl = new loadCKLs();
                    // The project's checklist list is passed straight to loadCKLs, the same loader
                    // used for dropped files.
                    await loadckl.loadCKLsAsync(projectFile.CKLs);

                    await loadNessusFiles(projectFile.NessusFiles);

                    await loadSCAPfiles(projectFile.SCAPResults);

                    await loadRemediationPlanFiles(projectFile.RemediationPlanFiles);

                    await loadAWSInspector(projectFile.AWSInspectorFiles);
                }
            }
        }

    }
}
