/*
 * Loads an eMASS POA&M spreadsheet into a grid bound to tablesPOAM._dtpoam and keeps the dashboard
 * buttons, column setup and filter in step with it. On load, loadEvents and SetColors run
 * together: loadEvents binds the grid, builds the toolbar, wires drag-and-drop and subscribes to
 * application-wide events, while SetColors applies the current style settings. Every import path
 * (Browse, the previous-files menu, and a dropped file) ends in ImportPOAM. A successful import
 * runs postPOAMLoadActions; a failed one runs ResetLoadPOAMValues, which clears the tables and the
 * saved path. Each rebind goes through HandleDataSourceChange, which reselects the previously
 * active row by its POA&M Item ID.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Models;
using ZentaTia.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class uceMASSPOAM: BaseUserControl
    {
        /// <summary>
        /// Shared across all instances; loadEvents resets it to false each time the control loads.
        /// </summary>
        public static bool cansavecol = false;
        public static string currXML;
        /// <summary>
        /// Shared across all instances; loadEvents resets it to false on each load.
        /// </summary>
        public static bool editmode;
        /// <summary>
        /// Set to true for the duration of ImportPOAM and cleared on success, failure or exception.
        /// </summary>
        private bool isLoadingGrid = false;
        /// <summary>
        /// Set by loadEvents to ugeMASSPOAM, so the drag-drop and rebinding code works through this
        /// field rather than the designer field.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Set by loadEvents to tablesPOAM._dtpoam; HandleDataSourceChange rebinds the grid to this
        /// table.
        /// </summary>
        private DataTable myDataTable;
        /// <summary>
        /// Overlay prompt shown inside the grid while it holds no POA&amp;M rows; hidden once data
        /// is bound.
        /// </summary>
        private Label dragDropLabel;
        /// <summary>
        /// Created in InitializeDragDropLabel and routes a dropped spreadsheet to ImportPOAM.
        /// </summary>
        private DragDropHandler dragDropHandler;
        /// <summary>
        /// Created in loadEvents; SetColors and the VisibleChanged handler both depend on it.
        /// </summary>
        private GridToolbar gridToolbar;

        private System.ComponentModel.IContainer components;
        private UltraGrid ugeMASSPOAM;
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
        private UltraGrid ugMilestones;
        private UltraButton ubtnLoadView;
        private UltraButton ubtnSaveView;
        private UltraLabel ulblDefaultFilter;

        private DataTable tourImportSnapshot;

        private DataTable tourPoamSnapshot;

        private string tourSavedPath;

        private object tourSavedFilter;

        private bool tourFilterChanged;



        public uceMASSPOAM()
        {
            InitializeComponent();
            // This button stays hidden, but SetColors still styles it along with the other
            // buttons.
            ultraButton1.Hide();

        }

        private async void uceMASSPOAM_Load(object sender, EventArgs e)
        {
            // Layout is suspended while the grid is bound and every control is restyled, and the
            // finally block resumes it even if either task throws.
            SuspendLayout();
            try
            {
                // loadEvents is started before SetColors because SetColors styles gridToolbar,
                // which loadEvents creates. When the POA&M schema already exists, loadEvents
                // reaches that point without yielding.
                var loadTask = loadEvents();
                var colorTask = SetColors();

                // Both tasks run on the UI thread and interleave only at their awaits; the load
                // finishes once both have completed.
                await Task.WhenAll(loadTask, colorTask);
            }
            finally
            {
                ResumeLayout(true);
            }
        }


        private async Task loadEvents()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            myUltraGrid = ugeMASSPOAM;
            myDataTable = tablesPOAM._dtpoam;

            // A table with no columns has not been built yet, so its schema is created before the
            // grid is bound to it.
            if (tablesPOAM._dtpoam.Columns.Count == 0)
            {
                await tablesPOAM.createPOAMDataTableNavy();
            }

            myUltraGrid.DataSource = myDataTable;

            gridToolbar = new GridToolbar(ugeMASSPOAM, this.Name, tablesPOAM._dtpoam);

            // The toolbar is added to the grid's parent rather than to the grid. If the grid has
            // no parent, the toolbar is created but not shown.
            Control parentControl = ugeMASSPOAM.Parent;
            if (parentControl != null)
            {
                parentControl.Controls.Add(gridToolbar.ToolStripControl);
                parentControl.Controls.SetChildIndex(gridToolbar.ToolStripControl, 0); // Ensure it is above the grid
                ugeMASSPOAM.BringToFront(); // Move the grid to the front
            }

            // The toolbar buttons act on the rows whose Select box is ticked. Edit opens them in
            // eMASS, and View CKL/CKLB opens the matching checklist rules.
            gridToolbar.AddCustomButton("eMASS Edit", null, new EventHandler((s, e) =>
            {
                openeMASSPOAM("Edit");
            }), "Edit selected items in eMASS", true, ToolStripItemDisplayStyle.Text);

            gridToolbar.AddCustomButton("View CKL/CKLB", null, new EventHandler((s, e) =>
            {
                ViewCKL_Click();
            }), "View selected items in checklist", true, ToolStripItemDisplayStyle.Text);



            // Must run before the three drag event subscriptions below, because it creates
            // dragDropHandler and they reference it.
            InitializeDragDropLabel();
            myUltraGrid.AllowDrop = true;
            myUltraGrid.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            myUltraGrid.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            // A single dropped .xlsx, .xlsm or .xls file is passed to ImportPOAM through the
            // callback given to DragDropHandler.
            myUltraGrid.DragDrop += dragDropHandler.HandleSingleFileDragDrop;

            //code to handle the checkbox behaviors
            myUltraGrid.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            // The expanded state of the eMASS group box is restored from user settings.
            uegbeMASS.Expanded = Properties.Settings.Default.uceMASSPOAMGroupBoxExpanded;
            // These subscribe to static events. A style change restyles this control, a checklist
            // load reruns the POA&M dashboard checks against the new checklist data, and a POA&M
            // data source change rebinds the grid.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            PopupMRU.loadCKLsEvent += async (s, f) => { await postPOAMLoadActions(); };
            loadPOAMstatus.DataSourceChanged += OnDataSourceChanged;
            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS...";

            Style GlobalStyleObject = new Style();
            cansavecol = false;
            editmode = false;

            // The filter box starts with gray placeholder text.
            ufteFilterGrid.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilterGrid.Text = $"Type here to filter ...";
            // The filter combo shows only its values, with no column header row.
            ucmboFilter.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ufteeMASSID.Text = Properties.Settings.Default.emassPOAMID;


          

            RegisterTourActions();

            //path no longer exists
            if (!File.Exists(Properties.Settings.Default.eMASSPOAMpath))
            {
                Properties.Settings.Default.eMASSPOAMload = false;
                Properties.Settings.Default.eMASSPOAMpath = string.Empty;
                Properties.Settings.Default.Save();
            }
        }



        private void InitializeDragDropLabel()
        {
            // The label is added as a child of the grid, so it overlays the grid area.
            dragDropLabel = new DragDropLabel();

            myUltraGrid.Controls.Add(dragDropLabel);

            // Only Excel workbook extensions are accepted; DragDropHandler receives this list
            // together with ImportPOAM as the import callback.
            string[] allowedExtensions = new string[] { ".xlsx", ".xlsm", ".xls" };

            dragDropHandler = new ZentaTia.Grid_Functions.DragDropHandler(dragDropLabel, allowedExtensions, ImportPOAM);
            // The label is shown by default and hidden straight away if POA&M rows are already
            // loaded, for example when the control is created again after an earlier import.
            dragDropLabel.Visible = true;

            if (tablesPOAM._dtpoam.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// The data source event can be raised from a non-UI thread, so the work is marshalled onto
        /// the grid's thread with Invoke when needed. The drop label is hidden whether the table is
        /// being bound or unbound.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataSourceEventArgs e)
        {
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
        /// Rebinding resets the grid's active row. This method records the active row's POA&amp;M
        /// Item ID first, rebinds (or unbinds when isBinding is false), and then activates the
        /// matching row in the new row set.
        /// </summary>
        private async void HandleDataSourceChange(bool isBinding)
        {
            // Can be called before loadEvents has assigned myUltraGrid; nothing is done in that
            // case.
            if (myUltraGrid == null) return;

            string currentSelectedValue = null;
            // The ID is captured only when there is an active row that has a POA&M Item ID column.
            // Otherwise the method rebinds and returns without trying to reselect.
            if (myUltraGrid.ActiveRow != null && myUltraGrid.ActiveRow.Cells != null && myUltraGrid.ActiveRow.Cells.Exists("POA&M Item ID"))
            {
                currentSelectedValue = myUltraGrid.ActiveRow.Cells["POA&M Item ID"].Text;
            }

            if (isBinding)
            {
                myUltraGrid.DataSource = myDataTable;
            }
            else
            {
                // After unbinding the grid has no rows, so the search below finds nothing.
                myUltraGrid.DataSource = null;
            }

            if (string.IsNullOrEmpty(currentSelectedValue)) return;

            // Search regular rows and data rows in groups
            GridRowType rowsToStartFrom = GridRowType.DataRow | GridRowType.GroupByRow;
            // The enumerator walks data rows together with group-by rows, so a row inside a
            // collapsed or nested group is still reached.
            var rowEnumerator = myUltraGrid.Rows.GetRowEnumerator(rowsToStartFrom, null, null);

            foreach (UltraGridRow row in rowEnumerator)
            {
                // Skip group headers
                if (row.IsGroupByRow) continue;

                // The first row whose ID matches wins. For example, if item 42 was active before a
                // reimport, the row with ID 42 becomes active and selected again, and the loop
                // stops. If no row matches, nothing is selected.
                if (row.Cells["POA&M Item ID"].Value.ToString() == currentSelectedValue)
                {
                    // Select and activate the row
                    myUltraGrid.ActiveRow = row;
                    myUltraGrid.ActiveRow.Selected = true;
                    return;
                }
            }
        }

        private async void uceMASSPOAM_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the control becomes visible; hiding it does nothing.
            if (!Visible) return;

            // The path box shows the saved spreadsheet path, or the Browse prompt when no path is
            // saved.
            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ...";
            if (!string.IsNullOrEmpty(Properties.Settings.Default.eMASSPOAMpath))
            {
                ufteLoadPOAM.Text = Properties.Settings.Default.eMASSPOAMpath;
            }

            chkboxLoadPOAM.Show();
            // When a project file is in use, the auto-load checkbox is hidden; the project file
            // records the POA&M path instead (see ResetLoadPOAMValues).
            if (Properties.Settings.Default.ProjectFileUse)
            {
                chkboxLoadPOAM.Hide();
            }

            chkboxLoadPOAM.Checked = Properties.Settings.Default.eMASSPOAMload;

            // Each time the control is shown, the dashboard, columns and filter are recomputed so
            // they reflect any checklist loaded while it was hidden.
            await postPOAMLoadActions();
            await poamFilterChange();

            // gridToolbar is null until loadEvents has created it, so the label refresh is skipped
            // before then.
            if (gridToolbar != null)
                await gridToolbar.UpdateLabels();
        }

        private async Task SetColors()
        {
            Style GlobalStyleObject = new Style();

            //update grids
            await GlobalStyleObject.applyPreset(ugeMASSPOAM);
            await GlobalStyleObject.applyPreset(ugMilestones);
            await gridToolbar.ApplyStyle();

            //main label
            await GlobalStyleObject.styleUltraExpGrpBox(uegbeMASS);

            await GlobalStyleObject.styleButtonDash(ubtnDashID);
            await GlobalStyleObject.styleButtonDash(ubtnDashStatus);
            await GlobalStyleObject.styleButtonDash(ubtnDashBlankFields);
            await GlobalStyleObject.styleButtonDash(ubtnDashWrongControl);
            await GlobalStyleObject.styleButtonDash(ubtnDashWrongSeverity);
            await GlobalStyleObject.styleButtonDash(ubtnDashDevicesAffected);
            await GlobalStyleObject.styleLabel(ulblSubTitle);
            // The subtitle and the eMASS API heading both use the general font two points larger
            // and bold. For example, a 9 pt base font gives an 11 pt bold heading.
            ulblSubTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await GlobalStyleObject.styleLabel(ulblDefaultFilter);
            await GlobalStyleObject.styleLabel(ulblNote);

            await GlobalStyleObject.styleLabel(ulbleMASSAPI);
            await GlobalStyleObject.styleLabel(ulbleMASSID);
            ulbleMASSAPI.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            // Caps the path box so that a long file path cannot widen it beyond 1000 by 30 pixels.
            ufteLoadPOAM.MaximumSize = new System.Drawing.Size(1000, 30);


            await GlobalStyleObject.styleCheckbox(chkboxLoadPOAM);

            //style the filter control
            ucmboFilter.Font = Settings.Default.FontAllOther;
            // The filter combo takes the checklist colors rather than a style preset.
            ucmboFilter.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboFilter.Appearance.ForeColor = Settings.Default.ColorChecklistText;

            await GlobalStyleObject.styleUltraFormattedTextEditor(ufteFilterGrid);
            await GlobalStyleObject.styleUltraFormattedTextEditor(ufteLoadPOAM);
            await GlobalStyleObject.styleUltraFormattedTextEditor(ufteeMASSID);

            //buttons
            UltraButton[] ButtonArray = { ultraButton1, ubtnImportAPI, ubtnLoadView, ubtnSaveView };

            foreach (UltraButton button in ButtonArray)
            {
                await GlobalStyleObject.styleButton(button);
            }

            var groupBoxes = new UltraExpandableGroupBox[]
           { uegbCVDesc, uegbComments, uegbAssess, uegbDevices, uegbImpact,
           uegbMain, uegbMitigations, uegbPredisposing, uegbRecommendations, uegbThreat};


            // Group boxes, rich text panels and labels in the detail area all take the checklist
            // background, text color and font.
            foreach (var box in groupBoxes.AsParallel())
            {
                box.HeaderAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                box.HeaderAppearance.ForeColor = Settings.Default.ColorChecklistText;
                box.ContentAreaAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                box.ForeColor = Settings.Default.ColorChecklistText;
                box.Font = Settings.Default.FontChecklist;
            }

            var paragraphs = new RichTextBox[]
            {rtbCVD, rtbDevices, rtbComments, rtbImpact, rtbMitigations, rtbPredisposing, rtbRecommendations, rtbThreat };

            foreach (var para in paragraphs.AsParallel())
            {
                para.BackColor = Settings.Default.ColorChecklistBackground;
                para.ForeColor = Settings.Default.ColorChecklistText;
                para.Font = Settings.Default.FontChecklist;
            }


            var labelArray = new UltraLabel[]
            {ulblSecChecks, ulblSecChecksVal, ulblSecControl, ulblSecControlVal, ulblOffice, ulblOfficeVal, ulblResources,
            ulblResourcesVal, ulblSev, ulblSevVal, ulblSource, ulblSourceVal, ulblSummary, ulblSummaryVal, ulblDateIdentified, ulblDateIdentifiedVal, ulblActualCost, ulblActualCostVal
            };

            foreach (var label in labelArray.AsParallel())
            {
                label.BackColor = Settings.Default.ColorChecklistBackground;
                label.ForeColor = Settings.Default.ColorChecklistText;
                // The value labels keep the checklist font family and size but are forced to bold.
                var newFont = new System.Drawing.Font(Settings.Default.FontChecklist.FontFamily,
                   Settings.Default.FontChecklist.Size, System.Drawing.FontStyle.Bold);

                label.Font = newFont;
            }

            var labelArray2 = new Label[]
            {lblSeverity, lblImpact, lblLikelihood, lblRelevance, lblResidual, lblResultingrisk};
            foreach (var label in labelArray2.AsParallel())
            {
                label.Font = Settings.Default.FontChecklist;
                label.BackColor = Settings.Default.ColorChecklistBackground;
                label.ForeColor = Settings.Default.ColorChecklistText;
            }

            var labelArray3 = new Label[]{
                lblAssessSeverity, lblAssessImpact, lblAssessLikelihood, lblAssessRelevance, lblAssessRisk,
                lblAssessResultingRisk};

            // These assessment labels receive colors only, so their designer font is kept.
            foreach (var label in labelArray3.AsParallel())
            {
                label.BackColor = Settings.Default.ColorChecklistBackground;
                label.ForeColor = Settings.Default.ColorChecklistText;
            }
        }

        private async void ufteLoadPOAM_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Application.DoEvents lets the wait cursor paint before the import or reset starts
            // blocking. The finally block restores the cursor on every path.
            Cursor.Current = Cursors.WaitCursor;
            UseWaitCursor = true;
            Application.DoEvents();

            try
            {
                // The three keys are tested separately. Only one matches per click, so at most one
                // branch runs.
                if (e.Button.Key == "Clear")
                {
                    await ResetLoadPOAMValues();
                }

                if (e.Button.Key == "Browse")
                {
                    string excelFile = eMASSLoadPOAMService.getExcelPOAMFile();
                    // A null or empty path from the file picker is reported as a load failure and
                    // clears any loaded POA&M data.
                    if (string.IsNullOrEmpty(excelFile))
                    {
                        MessageBox.Show("Failed to load the Excel file. Please check the file path and try again.", "Error Loading eMASS POA&M", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        await ResetLoadPOAMValues();
                        return;
                    }

                    await ImportPOAM(excelFile);
                }

                if (e.Button.Key == "ViewPrevious")
                {
                    var previousFiles = Properties.Settings.Default.emassPOAMpreviousFiles;
                    // The previous-files menu opens only when the saved list holds at least one
                    // entry; picking an entry imports that file through the same ImportPOAM path
                    // as Browse.
                    if (previousFiles != null && previousFiles.Count > 0)
                    {
                        ContextMenuPreviousItem menuPreviousItem = new ContextMenuPreviousItem(previousFiles, async (excelFile) =>
                        {
                            await ImportPOAM(excelFile);
                        });
                        await menuPreviousItem.ShowMenu(ufteLoadPOAM);
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Returns the control to its empty state: both POA&amp;M tables are cleared and the saved
        /// path is removed. The grid is rebound to the now empty table and every dashboard counter
        /// is recomputed, so the counters drop to match.
        /// </summary>
        private async Task ResetLoadPOAMValues()
        {
            tablesPOAM._dtpoam.Clear();

            tablesPOAM._dtpoamimport.Clear();

            ufteLoadPOAM.Text = "Click Browse to load a POA&M spreadsheet from eMASS ...";
            Properties.Settings.Default.eMASSPOAMpath = string.Empty;
            Properties.Settings.Default.Save();

            HandleDataSourceChange(true);
            await dashStatusFindings();
            await dashStatusID();
            await dashStatusControl();
            await dashStatusSeverity();
            await dashStatusBlankField();
            await dashStatusDevicesAffected();

            //update the project file
            if (Properties.Settings.Default.ProjectFileUse)
            {
                // With a project file in use, its POA&M entry is blanked so that reopening the
                // project does not reload the cleared spreadsheet.
                await ProjectFileManager.UpdatePropertyAsync((projectFile) =>
                {
                    projectFile.eMASSPOAM = "";
                });
            }
        }

        private async Task ImportPOAM(string excelFile)
        {

            try
            {
                isLoadingGrid = true;
                eMASSLoadPOAMService ePOAM = new eMASSLoadPOAMService();
                // The service fills the shared POA&M tables and reports success as a bool. A false
                // result resets the control, while an exception only shows a message and leaves
                // the tables as they are.
                bool success = await ePOAM.ImportPOAM(excelFile);

                if (success)
                {
                    await postPOAMLoadActions();
                    //load was successful
                    ufteLoadPOAM.Text = excelFile;
                }
                else
                {
                    await ResetLoadPOAMValues();
                }
                isLoadingGrid = false;

            }

            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while importing the eMASS POA&M: " + ex.Message, "Error Loading eMASS POA&M", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isLoadingGrid = false;
            }

        }

        /// <summary>
        /// Rebuilds everything that depends on the POA&amp;M data. The blank-field count depends
        /// only on the POA&amp;M table and always runs. The remaining checks compare POA&amp;M rows
        /// against the loaded checklist and run only when tablesCKL._dtCKL has rows.
        /// </summary>
        private async Task postPOAMLoadActions()
        {
            //we cannot update the list view header dashboard until the control has loaded
            //and the list view headers have been sent out to the dashboard control
            await dashStatusBlankField();
            if (tablesCKL._dtCKL.Rows.Count > 0)
            {
                // checkControls runs before checkSecurityChecks, and both complete before the
                // finding, ID, control, severity and device counters are computed.
                await gridLoadActions(); // must come first, so that rule id is available for security checks
                await dashStatusFindings();            
                await dashStatusID();
                await dashStatusControl();
                await dashStatusSeverity();
                await dashStatusDevicesAffected();
            }

            // Rebinding comes after the checks so the grid shows their results. Column setup and
            // the filter are then applied to the rebound grid.
            HandleDataSourceChange(true);

            await ugeMASSPOAM_SetupColumns();

            await poamFilterChange();
        }

        private async Task gridLoadActions()
        {
            //functions to run when importing a CKL, CKB, XML, CAT, SCAP, Excel, or Evalute-STIG
            await checkControls();
            await checkSecurityChecks();
        }

        #region Excel Import/Export
        private void ubtnImportXML_Click(object sender, EventArgs e)
        {
            //not used

        }


        /// <summary>
        /// Opens the rows selected in the grid in eMASS in view mode; the Edit button below uses
        /// edit mode.
        /// </summary>
        private void ubtnViewPOAM_Click(object sender, EventArgs e)
        {
            openeMASSPOAM("View");
        }

        private void ubtnEditPOAM_Click(object sender, EventArgs e)
        {
            openeMASSPOAM("Edit");
        }

        #endregion

        #region UltraGrid Contextmenu, Sorting, Selection 
        /// <summary>
        /// Collects checklist rule IDs for every visible data row whose Select box is ticked,
        /// unticks each of those rows, and opens the checklist viewer with the collected IDs.
        /// ViewCKL_Click does the same for the toolbar button.
        /// </summary>
        private async void ubtnViewCKL_Click(object sender, EventArgs e)
        {
            GridRowType rowsToStartFrom = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable allrows = ugeMASSPOAM.Rows.GetRowEnumerator(rowsToStartFrom, null, null);
            List<string> selecteditems = new List<string>();

            foreach (UltraGridRow row in allrows)
            {
                //skip the group by rows or filtered out items;
                if (row.IsGroupByRow) continue;
                // Rows hidden by the active filter are skipped even when ticked, so only what the
                // user can see is sent.
                if (row.IsFilteredOut) continue;

                try
                {
                    // bool.Parse throws on text other than True or False (any case). The catch
                    // then shows a message for that row and moves on to the next.
                    if (bool.Parse(row.Cells["Select"].Text))
                    {
                        string title = row.Cells["Security Checks"].Text;
                        var ruleID = await GetCKLRuleID(title);

                        // The tick is cleared even when no rule ID is found, so a ticked row whose
                        // security check has no match in the checklist is unticked but not sent.
                        row.Cells["Select"].Value = false;

                        if (ruleID == null || ruleID == "") continue;

                        selecteditems.Add(ruleID);
                    }
                }
                catch
                {
                    MessageBox.Show("Error adding this item");
                }
            }

            // The viewer is opened even when no IDs were collected.
            ViewChecklistItems cView = new ViewChecklistItems();
            await cView.openChecklist(selecteditems);
        }

        /// <summary>
        /// Returns a Task so the toolbar button can call it directly. It walks the visible, ticked
        /// data rows, resolves each row's Security Checks title to a checklist rule ID, unticks the
        /// row, and opens the collected IDs in the checklist viewer.
        /// </summary>
        private async Task ViewCKL_Click()
        {
            GridRowType rowsToStartFrom = GridRowType.DataRow | GridRowType.GroupByRow;
            IEnumerable allrows = ugeMASSPOAM.Rows.GetRowEnumerator(rowsToStartFrom, null, null);
            List<string> selecteditems = new List<string>();

            foreach (UltraGridRow row in allrows)
            {
                //skip the group by rows or filtered out items;
                if (row.IsGroupByRow) continue;
                if (row.IsFilteredOut) continue;

                try
                {
                    // A Select value that is not True or False makes bool.Parse throw. That row is
                    // reported with a message and skipped.
                    if (bool.Parse(row.Cells["Select"].Text))
                    {
                        string title = row.Cells["Security Checks"].Text;
                        var ruleID = await GetCKLRuleID(title);

                        // Unticking happens before the empty-ID check, so rows with no matching
                        // rule are cleared as well.
                        row.Cells["Select"].Value = false;

                        if (ruleID == null || ruleID == "") continue;

                        selecteditems.Add(ruleID);
                    }
                }
                catch
                {
                    MessageBox.Show("Error adding this item");
                }
            }

            // An empty list still opens the viewer.
            ViewChecklistItems cView = new ViewChecklistItems();
            await cView.openChecklist(selecteditems);
        }


        #endregion
    }
}
