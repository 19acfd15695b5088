/*
 * Shows an eMASS POA&M spreadsheet in a grid, with dashboard buttons, a side panel of detail
 * labels and text boxes, and file import by browsing, a recent-files menu or drag-and-drop. Every
 * import route goes through ImportPOAM. It hands the file to eMASSLoadPOAMService and then either
 * refreshes everything through postPOAMLoadActions or clears everything through
 * ResetLoadPOAMValues. The grid is bound to the shared static table tablesPOAM._dtpoam. The saved
 * file path and load flag live in application Settings, so the loaded file persists between
 * sessions. HandleDataSourceChange rebinds the grid and restores the active row by its POA&M Item
 * ID, so refreshes do not lose the user's place.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.Commands;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;

namespace ZentaTia
{
    public partial class uceMASSPOAM : BaseUserControl
    {
        /// <summary>
        /// Static, so the value is shared by every instance of the control; loadEvents resets it
        /// and editmode to false each time it runs.
        /// </summary>
        public static bool cansavecol;
        public static string currXML;
        public static bool editmode;
        /// <summary>
        /// Set true for the whole of an ImportPOAM call and cleared on success, failure and
        /// exception alike.
        /// </summary>
        private bool isLoadingGrid;
        /// <summary>
        /// Points at ugeMASSPOAM once loadEvents has run. Before that it is null, which is why
        /// HandleDataSourceChange checks it first.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid myUltraGrid;
        /// <summary>
        /// Refers to the same object as tablesPOAM._dtpoam. Rows cleared or filled through
        /// tablesPOAM therefore show up in the grid without reassigning this field.
        /// </summary>
        private DataTable myDataTable;
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel; its handler methods are wired to the grid's drag
        /// events in loadEvents.
        /// </summary>
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Created in loadEvents. SetColors calls ApplyStyle on it, and VisibleChanged refreshes
        /// its labels only when it exists.
        /// </summary>
        private GridToolbar gridToolbar;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugeMASSPOAM;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraPanel ultraPanel1;
        private UltraButton ubtnHelp;
        private UltraDataSource ultraDataSource1;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraCombo ucmboFilter;
        private UltraButton ubtnHelpFilter;
        private UltraExpandableGroupBox uegbeMASS;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraButton ubtnHelpImport;
        private CheckBox chkboxLoadPOAM;
        private UltraLabel ulblNote;
        private UltraLabel ulblSubTitle;
        private UltraFormattedTextEditor ufteFilterGrid;
        private UltraFormattedTextEditor ufteLoadPOAM;
        private UltraButton ubtnDashID;
        private UltraButton ubtnDashStatus;
        private FlowLayoutPanel flowLayoutPanel4;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraButton ubtnDashWrongControl;
        private UltraButton ubtnDashBlankFields;
        private UltraButton ubtnDashWrongSeverity;
        private UltraButton ubtnDashDevicesAffected;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraButton ultraButton1;
        private FlowLayoutPanel flowLayoutPanel5;
        private UltraLabel ulbleMASSAPI;
        private UltraLabel ulbleMASSID;
        private UltraFormattedTextEditor ufteeMASSID;
        private UltraButton ubtnImportAPI;
        private UltraSplitter ultraSplitter1;
        private UltraPanel ultraPanel3;
        private UltraSplitter ultraSplitter2;
        private UltraPanel ultraPanel2;
        private UltraExpandableGroupBox uegbMain;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private FlowLayoutPanel flowLayoutPanel6;
        private UltraLabel ulblSource;
        private UltraLabel ulblSourceVal;
        private FlowLayoutPanel flowLayoutPanel7;
        private UltraLabel ulblSev;
        private UltraLabel ulblSevVal;
        private UltraLabel ulblDateIdentified;
        private UltraLabel ulblDateIdentifiedVal;
        private UltraLabel ulblActualCost;
        private UltraLabel ulblActualCostVal;
        private UltraLabel ulblSummary;
        private UltraLabel ulblSummaryVal;
        private FlowLayoutPanel flowLayoutPanel8;
        private UltraLabel ulblSecControl;
        private UltraLabel ulblSecControlVal;
        private UltraLabel ulblResources;
        private UltraLabel ulblResourcesVal;
        private FlowLayoutPanel flowLayoutPanel9;
        private UltraLabel ulblSecChecks;
        private UltraLabel ulblSecChecksVal;
        private UltraLabel ulblOffice;
        private UltraLabel ulblOfficeVal;
        private FlowLayoutPanel flowLayoutPanel10;
        private UltraExpandableGroupBox uegbDevices;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel9;
        private RichTextBox rtbDevices;
        private UltraExpandableGroupBox uegbCVDesc;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private RichTextBox rtbCVD;
        private UltraExpandableGroupBox uegbComments;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private RichTextBox rtbComments;
        private UltraExpandableGroupBox uegbAssess;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel10;
        private FlowLayoutPanel flowLayoutPanel11;
        private Label lblResultingrisk;
        private Label lblAssessResultingRisk;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Label lblAssessRisk;
        private Label lblAssessImpact;
        private Label lblAssessLikelihood;
        private Label lblAssessRelevance;
        private Label lblAssessSeverity;
        private Label lblSeverity;
        private Label lblRelevance;
        private Label lblLikelihood;
        private Label lblImpact;
        private Label lblResidual;
        private UltraExpandableGroupBox uegbMitigations;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private RichTextBox rtbMitigations;
        private UltraExpandableGroupBox uegbPredisposing;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private RichTextBox rtbPredisposing;
        private UltraExpandableGroupBox uegbThreat;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private RichTextBox rtbThreat;
        private UltraExpandableGroupBox uegbImpact;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel8;
        private RichTextBox rtbImpact;
        private UltraExpandableGroupBox uegbRecommendations;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel12;
        private RichTextBox rtbRecommendations;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMilestones;
        private UltraButton ubtnLoadView;
        private UltraButton ubtnSaveView;
        private UltraLabel ulblDefaultFilter;

        public uceMASSPOAM()
        {
            // The designer builds the controls first, so ultraButton1 exists when it is hidden
            // here.
            InitializeComponent();
            ultraButton1.Hide();
        }

        /// <summary>
        /// async void because it is an event handler. Layout stays suspended until both setup tasks
        /// have finished, and the finally block resumes it even if one of them throws.
        /// </summary>
        private async void uceMASSPOAM_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                // Both tasks are started before either is awaited. Their work interleaves on the
                // UI thread at each await point rather than running on other threads.
                var loadTask = loadEvents();
                var colorTask = SetColors();

                await Task.WhenAll(loadTask, colorTask);
            }
            finally
            {
                this.ResumeLayout(true); // Final layout with visual updates
            }
        }

        /// <summary>
        /// Binds the grid to the shared POA&amp;M table, adds the toolbar and its custom buttons,
        /// sets up drag-and-drop, subscribes to app-wide events, restores saved settings, and drops
        /// a saved path whose file no longer exists.
        /// </summary>
        private async Task loadEvents()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            myUltraGrid = ugeMASSPOAM;
            myDataTable = tablesPOAM._dtpoam;

            // Set up the data table and grid
            if (tablesPOAM._dtpoam.Columns.Count == 0)
            {
                 // The column schema is built only when the shared table has no columns. A table
                 // that already has columns from an earlier load keeps its columns and rows.
                 await tablesPOAM.createPOAMDataTableNavy();
            }

            myUltraGrid.DataSource = myDataTable;

            // Initialize the Grid Toolbar
            gridToolbar = new GridToolbar(ugeMASSPOAM,
                this.Name,
                tablesPOAM._dtpoam);

            // Add to parent control
            var parentControl = ugeMASSPOAM.Parent;
            // The toolbar is added only when the grid already sits in a container; otherwise no
            // toolbar control is shown.
            if (parentControl != null)
            {
                parentControl.Controls.Add(gridToolbar.ToolStripControl);
                // Index 0 is the front of the parent's z-order, so the toolbar is placed in front
                // before the grid is brought forward again.
                parentControl.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0);

                // Bring grid back to front (toolstrip can mess with Z-order)
                ugeMASSPOAM.BringToFront();
            }

            // Opens the selected rows in eMASS in edit mode, the same action as
            // ubtnEditPOAM_Click.
            gridToolbar.AddCustomButton(
                text: "eMASS Edit",
                image: null,
                onClick: (s, e) =>
                {
                    openeMASSPOAM("Edit");
                }, 
                toolTipText: "Edit selected items in eMASS",
                addSeparatorBefore: true,
                displayStyle: ToolStripItemDisplayStyle.Text);

            gridToolbar.AddCustomButton(
                text: "View CKL/CKLB",
                image: null,
                onClick: (s, e) =>
                {
                   // Calls the Task-returning ViewCKL_Click, which shares its row-walking logic
                   // with ubtnViewCKL_Click.
                   ViewCKL_Click();
                },
                toolTipText: "View selected items in checklist",
                addSeparatorBefore: true,
                displayStyle: ToolStripItemDisplayStyle.Text);

            // This must run before the three drag event subscriptions below. Those handlers belong
            // to dragDropHandler, which this call creates; in the other order the subscriptions
            // would dereference null.
            InitializeDragDropLabel();
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            myUltraGrid.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            myUltraGrid.DragDrop += dragDropHandler.HandleSingleFileDragDrop;

            // Hook up the header checkbox click event handler
            myUltraGrid.AfterHeaderCheckStateChanged += (s, e) =>
                 UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            // Restores whether the eMASS group box was expanded last time, from the saved user
            // setting.
            uegbeMASS.Expanded = Properties.Settings.Default.uceMASSPOAMGroupBoxExpanded;

            // Style changes in the options screen re-run SetColors. Loading checklists from the
            // MRU popup refreshes the dashboards and grid, because several checks depend on the
            // checklist table.
            ucOptions.stylechange += async (s, f) => await SetColors();
            PopupMRU.loadCKLsEvent += async (s, f) => await postPOAMLoadActions();
            // Raised by the data loader to bind or unbind the grid. The handler marshals to the UI
            // thread, since the event may come from another thread.
            DataLoading.loadPOAMstatus.DataSourceChanged += OnDataSourceChanged;

            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS...";

            var style = new Style();
            cansavecol = false;
            editmode = false;

            // force placeholder prompt to appear infragistics issue loading placeholder off the bat
            ufteFilterGrid.Appearance.ForeColor = SystemColors.GrayText; // Set placeholder color
            // The placeholder is set in code with a gray color so it shows on first load, as the
            // existing comment notes for the Infragistics editor.
            ufteFilterGrid.Text = "Type here to filter ...";

            ucmboFilter.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Set project ID
            ufteeMASSID.Text = ZentaTia.Properties.Settings.Default.emassPOAMID;

            // Register tour actions
            RegisterTourActions();
            // A saved path that points to a missing file is cleared and the load flag turned off,
            // then persisted. The next VisibleChanged then shows the Browse prompt instead of a
            // dead path.
            if (!File.Exists(Properties.Settings.Default.eMASSPOAMpath))
            {
                Properties.Settings.Default.eMASSPOAMload = false;
                Properties.Settings.Default.eMASSPOAMpath = string.Empty;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Builds the overlay label that invites a drop onto the grid and the handler that accepts
        /// only .xlsx, .xlsm and .xls files. A dropped file is passed to ImportPOAM, the same path
        /// Browse uses. The label starts visible and is hidden at once when the POA&amp;M table
        /// already has rows.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Create and configure the instance
            dragDropLabel = new DragDropLabel();

            // Add to the grid
            myUltraGrid.Controls.Add(dragDropLabel);

            // Initialize the drag-and-drop handler
            dragDropHandler = new DragDropHandler(
                dragDropLabel: dragDropLabel,
                allowedExtensions: new[] { ".xlsx", ".xlsm", ".xls" },
                loadFileFunction: async (filePath) =>
                {
                    await ImportPOAM(filePath);
                }
            );

            dragDropLabel.Visible = true;

            // Hide if there are already files in the grid
            if (tablesPOAM._dtpoam.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// Hides the drop prompt and rebinds or unbinds the grid. When raised off the UI thread,
        /// Invoke runs both steps on the grid's thread and blocks the caller until they finish.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataLoading.DataSourceEventArgs e)
        {
            // Ensure UI updates are performed on the main thread
            if (myUltraGrid.InvokeRequired)
            {
                myUltraGrid.Invoke(new Action(() =>
                {
                    dragDropLabel.Visible = false;
                    HandleDataSourceChange(e.IsBinding);
                }));
            }
            else
            {
                dragDropLabel.Visible = false;
                HandleDataSourceChange(e.IsBinding);
            }
        }

        /// <summary>
        /// Declared async but contains no await, so it runs to completion synchronously for every
        /// caller. The active row's POA&amp;M Item ID is read before the DataSource is changed,
        /// because rebinding rebuilds the grid's rows and drops the old active row. Example: with
        /// row ID 12 active, rebinding to myDataTable produces new rows. The loop then makes the
        /// first data row whose ID text is 12 active and selected. After unbinding there are no
        /// rows, so nothing is matched.
        /// </summary>
        private async void HandleDataSourceChange(bool isBinding)
        {
            if (myUltraGrid == null)
                return;

            // Retrieve the value of POA&M Item ID from the currently active row
            string activePoamItemID = null;
            if (myUltraGrid.ActiveRow != null && myUltraGrid.ActiveRow.Cells != null && myUltraGrid.ActiveRow.Cells.Exists("POA&M Item ID"))
            {
                activePoamItemID = myUltraGrid.ActiveRow.Cells["POA&M Item ID"].Text;
            }

            // Set the grid's DataSource based on binding status
            if (isBinding)
            {
                myUltraGrid.DataSource = myDataTable;
            }
            else
            {
                myUltraGrid.DataSource = null;
            }

            // If there's no valid activePoamItemID, nothing further to do
            if (string.IsNullOrEmpty(activePoamItemID))
                return;

            // Define the row types to search in the grid
            GridRowType rowsToSearch = GridRowType.DataRow | GridRowType.GroupByRow;

            // Loop through the grid rows to find the one matching the POA&M Item ID
            foreach (UltraGridRow row in myUltraGrid.Rows.GetRowEnumerator(rowsToSearch, null, null))
            {
                // Group-by rows carry no POA&M Item ID cell, so they are skipped before the cell
                // lookup. Only the first matching data row is selected.
                if (!row.IsGroupByRow && row.Cells["POA&M Item ID"].Value.ToString() == activePoamItemID)
                {
                    // Set the active row and ensure it is selected
                    myUltraGrid.ActiveRow = row;
                    myUltraGrid.ActiveRow.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs every time the control becomes visible and returns at once when it is hidden. The
        /// path editor shows the saved path or the Browse prompt. The auto-load checkbox is hidden
        /// in project-file mode and otherwise reflects the saved eMASSPOAMload flag. Dashboards,
        /// grid columns, filter and toolbar labels are then refreshed, so changes made on other
        /// screens appear here.
        /// </summary>
        private async void uceMASSPOAM_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;

            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ...";

            // If POA&M path is not empty set as text in fte
            if (!string.IsNullOrEmpty(Properties.Settings.Default.eMASSPOAMpath))
            {
                ufteLoadPOAM.Text = Properties.Settings.Default.eMASSPOAMpath;
            }

            chkboxLoadPOAM.Show();

            if (Properties.Settings.Default.ProjectFileUse == true)
            {
                chkboxLoadPOAM.Hide();
            }

            chkboxLoadPOAM.Checked = Properties.Settings.Default.eMASSPOAMload;

            await postPOAMLoadActions();

            await poamFilterChange();

            if (gridToolbar != null)
            {
                await gridToolbar.UpdateLabels();
            }
        }


        /// <summary>
        /// Applies the configured fonts and checklist colors to the grids, toolbar, dashboard
        /// buttons, labels, editors, group boxes and rich text boxes. Runs at load and again after
        /// each style change in options.
        /// </summary>
        private async Task SetColors()
        {
            var style = new Style();

            // Await all UI styling tasks
            await style.applyPreset(ugeMASSPOAM);
            await style.applyPreset(ugMilestones);
            await gridToolbar.ApplyStyle();

            await style.styleUltraExpGrpBox(uegbeMASS);

            await style.styleButtonDash(ubtnDashID);
            await style.styleButtonDash(ubtnDashStatus);
            await style.styleButtonDash(ubtnDashBlankFields);
            await style.styleButtonDash(ubtnDashWrongControl);
            await style.styleButtonDash(ubtnDashWrongSeverity);
            await style.styleButtonDash(ubtnDashDevicesAffected);

            await style.styleLabel(ulblSubTitle);
            // The subtitle uses the general font two points larger and bold. Example: a 9 pt
            // setting gives an 11 pt bold subtitle. ulbleMASSAPI below gets the same treatment.
            ulblSubTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            await style.styleLabel(ulblDefaultFilter);

            await style.styleLabel(ulblNote);

            await style.styleLabel(ulbleMASSAPI);
            await style.styleLabel(ulbleMASSID);
            ulbleMASSAPI.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);

            // Caps the path editor at 1000 by 30 pixels, so a long file path does not stretch the
            // layout.
            ufteLoadPOAM.MaximumSize = new Size(1000, 30);
            await style.styleCheckbox(chkboxLoadPOAM);

            // Style the filter combo through its own Appearance
            ucmboFilter.Font = Properties.Settings.Default.FontAllOther;
            ucmboFilter.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFilter.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;

            await style.styleUltraFormattedTextEditor(ufteFilterGrid);
            await style.styleUltraFormattedTextEditor(ufteLoadPOAM);
            await style.styleUltraFormattedTextEditor(ufteeMASSID);

            var buttons = new[] { ultraButton1, ubtnImportAPI, ubtnLoadView, ubtnSaveView};
            foreach (var button in buttons)
            {
                await style.styleButton(button);
            }

            var groupBoxes = new[]
            {
                uegbCVDesc,
                uegbComments,
                uegbAssess,
                uegbDevices,
                uegbImpact,
                uegbMain,
                uegbMitigations,
                uegbPredisposing,
                uegbRecommendations,
                uegbThreat
            };

            // A foreach over a ParallelQuery consumes its results on the calling thread, so the
            // control properties are still set on the UI thread. Result order is not preserved,
            // which does not matter because each control is styled on its own.
            foreach (var groupBox in groupBoxes.AsParallel())
            {
                groupBox.HeaderAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                groupBox.HeaderAppearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                groupBox.ContentAreaAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;

                groupBox.ForeColor = Properties.Settings.Default.ColorChecklistText;
                groupBox.Font = Properties.Settings.Default.FontChecklist;
            }

            var richTextBoxes = new[]
            {
                rtbCVD,
                rtbDevices,
                rtbComments,
                rtbImpact,
                rtbMitigations,
                rtbPredisposing,
                rtbRecommendations,
                rtbThreat
            };

            foreach (var rtb in richTextBoxes.AsParallel())
            {
                rtb.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                rtb.ForeColor = Properties.Settings.Default.ColorChecklistText;
                rtb.Font = Properties.Settings.Default.FontChecklist;
            }

            var labels = new[]
            {
                ulblSecChecks, ulblSecChecksVal, ulblSecControl, ulblSecControlVal,
                ulblOffice, ulblOfficeVal, ulblResources, ulblResourcesVal,
                ulblSev, ulblSevVal, ulblSource, ulblSourceVal, ulblSummary, ulblSummaryVal,
                ulblDateIdentified,ulblDateIdentifiedVal,ulblActualCost,ulblActualCostVal
            };

            foreach (var label in labels.AsParallel())
            {
                label.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                label.ForeColor = Properties.Settings.Default.ColorChecklistText;

                // A new bold Font is built from the checklist font family and size for each label.
                // The value labels then stand out from the plain checklist font used by the text
                // boxes.
                Font boldFont = new Font(
                    Properties.Settings.Default.FontChecklist.FontFamily,
                    Properties.Settings.Default.FontChecklist.Size,
                    FontStyle.Bold
                );

                label.Font = boldFont;
            }

            var tinylabels = new[]
            {
                lblSeverity,
                lblImpact,
                lblLikelihood,
                lblRelevance,
                lblResidual,
                lblResultingrisk
            };

            foreach (Label label in tinylabels.AsParallel())
            {
                label.Font = Properties.Settings.Default.FontChecklist;
                label.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                label.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }

            // Assessment value labels
            var whiteLabels = new[]
            {
                lblAssessSeverity,
                lblAssessImpact,
                lblAssessLikelihood,
                lblAssessRelevance,
                lblAssessRisk,
                lblAssessResultingRisk
            };

            foreach (Label label in whiteLabels.AsParallel())
            {
                label.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                label.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }
        }

        /// <summary>
        /// Handles the path editor's buttons by their Key: Clear resets everything, Browse asks for
        /// a file and imports it, and ViewPrevious offers recently used files. DoEvents lets the
        /// wait cursor paint before the work starts. The finally block restores the cursor whatever
        /// the outcome.
        /// </summary>
        private async void ufteLoadPOAM_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            Application.DoEvents();

            try
            {
                if (e.Button.Key == "Clear")
                {
                    await ResetLoadPOAMValues();
                }

                if (e.Button.Key == "Browse")
                {
                    string fileName = eMASSLoadPOAMService.getExcelPOAMFile();

                    // An empty name covers a cancelled or failed file choice. The error is shown
                    // and all loaded POA&M data is cleared before returning.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        // Handle the case where no Excel file was chosen
                        MessageBox.Show("Failed to load the Excel file. Please check the file path and try again.", "Error Loading eMASS POA&M", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        await ResetLoadPOAMValues();
                        return; // Exit the method if no Excel file was chosen
                    }
                    await ImportPOAM(fileName);
                }
                if (e.Button.Key == "ViewPrevious")
                {
                    // The recent-file list comes from user settings. The menu is shown only when
                    // the list has at least one entry, and choosing an entry imports that file.
                    StringCollection previousStigs = Properties.Settings.Default.emassPOAMpreviousFiles;
                    if (previousStigs != null && previousStigs.Count > 0)
                    {
                        var menu = new ContextMenuPreviousItem(previousStigs,
                            async (excelFile) =>
                            {
                                await ImportPOAM(excelFile);
                            }); 
                        await menu.ShowMenu(ufteLoadPOAM);
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default; 
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Returns the control to its empty state. It clears the rows of both the POA&amp;M and
        /// import tables, restores the prompt, erases and saves the stored path, and rebinds the
        /// grid to the now-empty table. Every dashboard count is then recomputed so none shows
        /// stale numbers. In project-file mode, the project's eMASSPOAM entry is also blanked.
        /// </summary>
        private async Task ResetLoadPOAMValues()
        {
            
            tablesPOAM._dtpoam.Clear();
            tablesPOAM._dtpoamimport.Clear();
            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ...";
            Properties.Settings.Default.eMASSPOAMpath = string.Empty;
            Properties.Settings.Default.Save();

            HandleDataSourceChange(true);
            // Update dashboard display
            await dashStatusFindings();
            await dashStatusID();
            await dashStatusControl();
            await dashStatusSeverity();
            await dashStatusBlankField();
            await dashStatusDevicesAffected();

            if (Properties.Settings.Default.ProjectFileUse == true)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile =>
                {
                    projectFile.eMASSPOAM = "";
                });
            }
        }

        /// <summary>
        /// Single import path for Browse, the recent-files menu and drag-and-drop. On success the
        /// grid and dashboards are refreshed and the path shown. On a false result everything is
        /// reset. An exception only shows a message: the tables keep whatever state the import
        /// service left.
        /// </summary>
        private async Task ImportPOAM(string excelFile)
        {
            try
            {
                this.isLoadingGrid = true;
                var importService = new eMASSLoadPOAMService();
                bool importsuccess = await importService.ImportPOAM(excelFile);
                if (importsuccess)
                {
                    await postPOAMLoadActions();
                    // The path text is set after the refresh, so the editor shows the file only
                    // once its data is in the grid.
                    ufteLoadPOAM.Text = excelFile;
                }
                else 
                {
                    await ResetLoadPOAMValues();
                }
                this.isLoadingGrid = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "An error occurred while importing the eMASS POA&M: " + ex.Message,
                    "Error Loading eMASS POA&M",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                this.isLoadingGrid = false;
            }
        }


        /// <summary>
        /// The blank-field dashboard runs every time. The control, security-check, findings, ID,
        /// severity and devices-affected updates need checklist data and run only when
        /// tablesCKL._dtCKL has rows. Example: with no checklists loaded, only the blank-field
        /// count changes before the grid is rebound, its columns set up and the current filter
        /// reapplied.
        /// </summary>
        private async Task postPOAMLoadActions()
        {

            await dashStatusBlankField();
            if (tablesCKL._dtCKL.Rows.Count > 0) 
            { 
                await gridLoadActions();
                await dashStatusFindings();
                await dashStatusID();
                await dashStatusControl();
                await dashStatusSeverity();
                await dashStatusDevicesAffected();
            }

            HandleDataSourceChange(true);
            await ugeMASSPOAM_SetupColumns();
            await poamFilterChange();
        }

        private async Task gridLoadActions()
        {
            // Controls are checked before security checks; the two awaits keep that order.
            await checkControls();
            await checkSecurityChecks();
        }

        private void ubtnImportXML_Click(object sender, EventArgs e)
        {

        }


        private void ubtnViewPOAM_Click(object sender, EventArgs e)
        {
            // The mode string is passed through unchanged; ubtnEditPOAM_Click passes "Edit"
            // instead.
            openeMASSPOAM("View");
        }

        private void ubtnEditPOAM_Click(object sender, EventArgs e)
        {
            openeMASSPOAM("Edit");
        }

        /// <summary>
        /// Gathers the checklist rule IDs of every visible data row whose Select box is checked,
        /// unchecks those rows, and opens the checklist viewer with the list. The viewer is opened
        /// even when the list is empty. bool.Parse throws on cell text other than true or false,
        /// such as an empty cell. That exception is caught per row and reported as an error for
        /// that row only.
        /// </summary>
        private async void ubtnViewCKL_Click(object sender, EventArgs e)
        {
            var rowsToSearch = GridRowType.DataRow | GridRowType.GroupByRow;
            var allGridRows = ugeMASSPOAM.Rows.GetRowEnumerator(rowsToSearch, null, null);
            List<string> selecteditems = new List<string>();

            foreach (UltraGridRow row in allGridRows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            string checkcontent = row.Cells["Security Checks"].Text;
                            string ruleid = await GetCKLRuleID(checkcontent);
                            
                            // The checkbox is cleared before the empty-ID test, so rows without a
                            // matching rule are also unchecked. Example: three checked rows where
                            // one lookup returns no ID pass two IDs, and all three end up
                            // unchecked.
                            row.Cells["Select"].Value = false;

                            if (ruleid == null || ruleid == "")
                            {
                                continue;
                            }

                            selecteditems.Add(ruleid);
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error adding this item");
                    }
                }
            }

            ViewChecklistItems openchecklist = new ViewChecklistItems();
            await openchecklist.openChecklist(selecteditems);

        }



        /// <summary>
        /// Same selection walk as ubtnViewCKL_Click, but returns a Task so the toolbar's View
        /// CKL/CKLB button can call it.
        /// </summary>
        private async Task ViewCKL_Click()
        {
            var rowsToSearch = GridRowType.DataRow | GridRowType.GroupByRow;
            var allGridRows = ugeMASSPOAM.Rows.GetRowEnumerator(rowsToSearch, null, null);
            List<string> selecteditems = new List<string>();

            foreach (UltraGridRow row in allGridRows)
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // Filtered-out rows are skipped above, so a checked row hidden by the
                        // filter is neither opened nor unchecked.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            string checkContent = row.Cells["Security Checks"].Text;
                            string ruleid = await GetCKLRuleID(checkContent);

                            row.Cells["Select"].Value = false;

                            if (ruleid == null || ruleid == "")
                            {
                                continue;
                            }

                            selecteditems.Add(ruleid);
                        }

                    }
                    catch
                    {
                        MessageBox.Show("Error adding this item");
                    }
                }
            }

            // A new viewer is created for each call and given only the rule IDs gathered in this
            // pass.
            ViewChecklistItems openchecklist = new ViewChecklistItems();
            await openchecklist.openChecklist(selecteditems);
        }

        // Tour snapshots of the POAM and import DataTables
        private System.Data.DataTable tourImportSnapshot;
        private System.Data.DataTable tourPoamSnapshot;
        private string tourSavedPath;
        private object tourSavedFilter;
        private bool tourFilterChanged;
    }
}
