/*
 * Drives the test plan creation screen. On load it restores saved option states, creates the
 * shared test plan and exceptions tables if they have no columns yet, binds the test plan grid,
 * and turns on drag-and-drop import of .tpln files. Browse, drag-drop and the previous-file menus
 * all load a plan through ImportTestplan, which then calls postLoadTestPlan to refresh the
 * dashboard, host list, STIG list and row total. The field currtestplan holds the path of the plan
 * in use, and an empty value means no plan. Save As and the library Add button both refuse to act
 * when it is empty. Each time the control is shown, the STIG and SCAP library tables are copied
 * and given an "Add" button column, and grid layout changes are saved through Style.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;
using ZentaTia;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Properties;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;
using Clipboard = System.Windows.Forms.Clipboard;
using MessageBox = System.Windows.Forms.MessageBox;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>
        /// Order matters here: the tables must have columns before the grid is bound and before the
        /// RowDeleted/TableCleared handlers are attached. If the remembered plan file no longer
        /// exists, the method returns early, so the host and STIG lists are not filled and pbFilter
        /// stays hidden.
        /// </summary>
        async Task loadEvents()
        {
            ultraPanel2.ClientArea.Padding = new Padding(10, 10, 10, 10);
            pbFilter.Hide();

            uegbExportTestplan.Expanded = Settings.Default.ucTestplanCreateGroupBoxExpandedExport;
            uegbUpdateTestplan.Expanded = Settings.Default.ucTestplanCreateGroupBoxExpandedUpdate;

            // A style change raised by the options control reapplies every color and font through
            // SetColors. A load from the MRU popup runs the same refresh that a normal import
            // does.
            ucOptions.stylechange += async (s, f) => await SetColors();

            PopupMRU.loadTestplanEvent += async (s, f) => await postLoadTestPlan();

            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            // This exact placeholder string is compared literally in FilterSTIGLib and
            // ufteFilter_Enter, so all three places must stay identical.
            ufteFilter.Text = "Type here to filter stigs ...";

            ucmboUpdate.Value = 1;
            // These column settings assume the combo's data source has "ID" and "Type" columns.
            // The drop-down is 10 pixels wider than the Type column so that the column fits.
            ucmboUpdate.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ucmboUpdate.DisplayLayout.Bands[0].Columns["Type"].Width = 350;
            ucmboUpdate.DropDownWidth = 360;

            // A table is created only when it has no columns, so a repeat call keeps the existing
            // schema and rows.
            if (tablesTestPlan._dtTestPlan.Columns.Count == 0)
                await tablesTestPlan.createDTtestplan();

            if (tablesTestPlan._dtExceptions.Columns.Count == 0)
                await tablesTestPlan.createDTexceptions();

            // These handlers keep the row total prompt in step when rows are deleted or the table
            // is cleared. Loaded rows are counted by postLoadTestPlan instead.
            tablesTestPlan._dtTestPlan.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugTestPlan);
            tablesTestPlan._dtTestPlan.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugTestPlan);

            ugTestPlan.DataSource = tablesTestPlan._dtTestPlan;

            // This must run before the drag handlers below, because it is the method that creates
            // dragDropHandler.
            InitializeDragDropLabel();

            ugTestPlan.AllowDrop = true;
            ugTestPlan.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugTestPlan.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugTestPlan.DragDrop += dragDropHandler.HandleSingleFileDragDrop;

            // Changing the header checkbox on the Select column is passed to the shared helper
            // that applies the checkbox handlers.
            ugTestPlan.AfterHeaderCheckStateChanged += (s, e) =>
            {
                UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            };

            RegisterTourActions();

            chkboxTestPlan.Checked = Settings.Default.ucTestPlanExportTP;
            chkboxMatrix.Checked = Settings.Default.ucTestPlanExportTPMatrix;
            chkboxHosts.Checked = Settings.Default.ucTestPlanExportHosts;
            chkboxSTIGlist.Checked = Settings.Default.ucTestPlanExportSTIG;

            // The load flag is read before the file check because that branch overwrites it with
            // false in the settings.
            var LoadCurrTP = Settings.Default.ucTestPlanLoadCurrPlan;
            currtestplan = Settings.Default.ucTestPlanCurrPlan;

            //check if file exists
            if (!File.Exists(currtestplan))
            {
                // When the stored plan path points to no file (File.Exists also returns false for
                // an empty path), the path and the load flag are both cleared and saved, so the
                // next start does not retry them.
                ufteLoadTestPlan.Text = string.Empty;
                chkboxLoadTP.Checked = false;
                Settings.Default.ucTestPlanCurrPlan = string.Empty;
                Settings.Default.ucTestPlanLoadCurrPlan = false;
                Settings.Default.Save();
                return;
            }

            chkboxLoadTP.Checked = LoadCurrTP;

            await hostList();
            await stigList();
            // The filter indicator shows only when Style.filterState reports that the test plan
            // grid is filtered.
            pbFilter.Visible = Style.filterState(ugTestPlan);
        }
        /// <summary>
        /// The label is added as a child of the test plan grid, so it overlays the grid. The
        /// handler accepts only the .tpln extension and passes the file to ImportTestplan, the same
        /// path the Browse button uses. The label is visible only for an empty table: with 0 rows
        /// it shows, and with 3 rows it is hidden.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            dragDropLabel = new Grid_Functions.DragDropLabel();
            ugTestPlan.Controls.Add(dragDropLabel);

            // Initialize the DragDropHandler
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".tpln" }, async (file) => await ImportTestplan(file));

            // Adjust the DragDropLabel's visibility based on row count
            dragDropLabel.Visible = true;
            if (tablesTestPlan._dtTestPlan.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }

        /// <summary>
        /// This runs on every show and ignores hides. The library tables are copied again each
        /// time, so library changes made elsewhere appear, and the columns removed here never touch
        /// the shared tables.
        /// </summary>
        private async void ucTestPlanCreate_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { return; }

            ufteLoadTestPlan.Text = "Click browse to select a testplan to load ....";

            // The editor shows the stored plan path when one is set, and the browse prompt
            // otherwise.
            if (!string.IsNullOrEmpty(Settings.Default.ucTestPlanCurrPlan))
            {
                ufteLoadTestPlan.Text = Settings.Default.ucTestPlanCurrPlan;
            }

            ShowTourPlanName();

            chkboxLoadTP.Show();
            // The load-current-plan checkbox is hidden when the ProjectFileUse setting is on.
            if (Settings.Default.ProjectFileUse)
                chkboxLoadTP.Hide();

            chkboxLoadTP.Checked = Settings.Default.ucTestPlanLoadCurrPlan;

            dtSTIGs = ZentaTia.DataTables.tablesSTIGLibrary._dtSTIGS.Copy();
            // DataColumnCollection.Remove throws if a named column is missing, so the library
            // table must contain Remove, Create and Auto Create.
            dtSTIGs.Columns.Remove("Remove");
            dtSTIGs.Columns.Remove("Create");
            dtSTIGs.Columns.Remove("Auto Create");
            // Rows already in the copy receive the DefaultValue "ADD", which the grid shows as the
            // button caption. SetOrdinal(0) makes this the first column.
            DataColumn Add = new DataColumn("Add", typeof(string)) { DefaultValue = "ADD" };
            dtSTIGs.Columns.Add(Add);
            dtSTIGs.Columns["Add"].SetOrdinal(0);
            ugSTIGLibrary.DataSource = dtSTIGs;

            dtSCAP = ZentaTia.DataTables.tablesSCAP.dtSCAPlib.Copy();
            // The SCAP copy loses only its Remove column before gaining the same leading "Add"
            // column.
            dtSCAP.Columns.Remove("Remove");
            DataColumn AddSCAP = new DataColumn("Add", typeof(string)) { DefaultValue = "ADD" };
            dtSCAP.Columns.Add(AddSCAP);
            dtSCAP.Columns["Add"].SetOrdinal(0);
            ugSCAP.DataSource = dtSCAP;

            await Style.setGridPromptTotal(ugSTIGLibrary);
            await Style.setGridPromptTotal(ugSCAP);
            await Style.setGridPromptTotal(ugTestPlan);
            await Style.setGridPromptTotal(ugExceptions);

            // The status checks run before the dashboard buttons are colored, so
            // setDashButtonStatus sees current results.
            await loadTestplanstatus.cklLoaded();
            await loadTestplanstatus.updatedSTIG();
            await loadTestplanstatus.updatedSCAP();
            await loadTestplanstatus.checkHostInfo();

            await DashButtonTestResults();
            await setDashButtonStatus();

            // This repeats the Node settings from ugTestPlan_InitializeLayout on every show.
            // Hiding the column and excluding it from the chooser keeps users from unhiding it.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            var style = new Style();

            UltraButton[] UButtons = new UltraButton[] { ubtnClrFilters, ubtnNewWindow, ubtnReset };
            foreach (var button in UButtons)
            {
                button.AutoSize = true;
            }
        }

        /// <summary>
        /// Values are read from Settings.Default at call time, so running this again after an
        /// options change applies the new colors and fonts to the grids, group boxes, dashboard
        /// buttons, tabs, labels, checkboxes and editors.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugTestPlan);
            await style.applyPreset(ugSTIGLibrary);
            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugSTIGlist);
            await style.applyPreset(ugHostList);

            await style.styleUltraExpGrpBox(uegbExportTestplan);
            await style.styleUltraExpGrpBox(uegbUpdateTestplan);
            await style.styleUltraExpGrpBox(uegbCompare);

            ufteLoadTestPlan.MaximumSize = new Size(1000, 30);

            uegbUpdateTestplan.BackColor = Settings.Default.ColorSubTab;
            uegbExportTestplan.BackColor = Settings.Default.ColorSubTab;
            uegbCompare.BackColor = Settings.Default.ColorSubTab;

            ucmboUpdate.Font = Settings.Default.FontAllOther;
            ucmboUpdate.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboUpdate.Appearance.ForeColor = Settings.Default.ColorChecklistText;
            // The update combo shows its values without column headers.
            ucmboUpdate.DisplayLayout.Bands[0].ColHeadersVisible = false;

            //Background Color for UserControl 
            this.BackColor = Settings.Default.ColorSubTab;

            //>>DASHBOARD STATUS<<
            UltraButton[] DashButtons = new[] { ubtnDashACAS, ubtnDashCKL, ubtnDashHostInfo, ubtnDashVersion, ubtnDashLibrary, ubtnDashSCAP, };
            foreach (var button in DashButtons)
            {
                await style.styleButtonDash(button);
            }

            foreach (var UTab in new[] { ultraTabControl1, ultraTabControl2 })
            {
                UTab.Appearance.BackColor = Settings.Default.ColorSidePanel;
                UTab.HotTrackAppearance.BackColor = Settings.Default.ColorTabHottrack;
                UTab.HotTrackAppearance.ForeColor = Settings.Default.ColorTextSubTab;
                UTab.BackColor = Settings.Default.ColorSidePanel;
                UTab.SelectedTabAppearance.BackColor = Settings.Default.ColorBackground;
                UTab.ActiveTabAppearance.BackColor = Settings.Default.ColorBackground;
                UTab.ActiveTabAppearance.ForeColor = Settings.Default.ColorTextSubTab;
                UTab.Appearance.ForeColor = Settings.Default.ColorTextSubTab;
                UTab.TabHeaderAreaAppearance.BackColor = Settings.Default.ColorSubTab;
                // The tab font uses the base font's name and size, made bold.
                UTab.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size, FontStyle.Bold);
                UTab.UseFlatMode = DefaultableBoolean.True;
                UTab.TabButtonStyle = UIElementButtonStyle.Flat;
                UTab.UseHotTracking = DefaultableBoolean.True;
                UTab.DrawFilter = new Style.NoFocusRect();

            }

            // Title labels use the base size plus 2 points, so a 9-point base font gives 11-point
            // bold titles. The smaller host label is styled through styleLabel instead.
            float fntsize = Settings.Default.FontAllOther.Size;
            var buttons = new[] { ubtnClrFilters, ubtnNewWindow, ubtnReset };

            foreach (var button in buttons)
            {
                await style.styleButtonGrid(button);
            }

            foreach (var label in new[] { ulblTitle, ulblTestPlan, ulblSTIGs, })
            {
                label.ForeColor = Settings.Default.ColorTextSubTab;
                label.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            var smaller_labels = new[] { ulblHost };
            foreach (var label in smaller_labels)
            {
                await style.styleLabel(label);
            }

            var checkboxes = new[] {chkboxLoadTP, chkboxHosts, chkboxSTIGlist, chkboxTestPlan, chkboxMatrix, chkboxExceptions, };
            foreach (var chkbox in checkboxes)
            {
                await style.styleCheckbox(chkbox);
            }

            var ExportButton = new[]
            {
                ubtnTestPlanSaveAs, ubtnExportToExcel, ubtnTestPlanNew, ubtnAddACAS, ubtnAddACASAll, ubtnTPHostInfoToCKL, ubtnClone, ubtnAddSCAPall,
                ubtnNotInTestPlan, ubtnNessusNotInTP, ubtnRemoveHost, ubtnRemoveSelected, ubtnImportExceptions, ubtnUpdate,
                ubtneMASSHardware, ubtnVisioDiagram, ubtnCompareSpreadsheet
            };

            foreach (var button in ExportButton)
            {
                await style.styleButton(button);
            }

            //EDITORS
            var editors = new[] { ufteFilter, ufteLoadTestPlan, ufteHostname, };
            foreach (var fte in editors)
            {
                Style style1 = new Style();
                await style1.styleUltraFormattedTextEditor(fte);
            }
        }

        #region TESTPLAN

        /// <summary>
        /// The handler dispatches on the editor button's Key. Clear, Browse and ViewPrevious are
        /// matched exactly, and any other key does nothing.
        /// </summary>
        private async void ufteLoadTestPlan_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                await ClearTestPlan();
            }

            if (e.Button.Key == "Browse")
            {
                string outputFile = await TestplanLoadService.TestplanFileDialogLoad();
                // A cancelled or empty dialog result leaves the current plan untouched. The wait
                // cursor is set only after a file has been chosen.
                if (string.IsNullOrEmpty(outputFile)) { return; }
                Cursor.Current = Cursors.WaitCursor;

                await ImportTestplan(outputFile);

                Cursor.Current = Cursors.Default;
            }

            if (e.Button.Key == "ViewPrevious")
            {
                // The previous-file list can be null if it was never saved. The menu appears only
                // when the list has at least one entry, and each entry imports through
                // ImportTestplan.
                StringCollection _testplans = Settings.Default.ucTestPlanpreviousFiles;
                if (_testplans != null && _testplans.Count > 0)
                {
                    ContextMenuPreviousItem prevfiles = new ContextMenuPreviousItem(_testplans, async (file) => await ImportTestplan(file));
                    await prevfiles.ShowMenu(ufteLoadTestPlan);
                }
            }
        }

        /// <summary>
        /// Clearing currtestplan blocks Save As and the library Add button until a plan is loaded
        /// again. postLoadTestPlan then refreshes the views for the empty state.
        /// </summary>
        private async Task ClearTestPlan()
        {
            await TestplanLoadService.TestplanFileDialogClear();
            ufteHostname.Text = "";
            currtestplan = "";
            ufteLoadTestPlan.Text = "Click browse to select a testplan to load ....";
            await postLoadTestPlan();
        }

        /// <summary>
        /// This is the shared import entry for browse, drag-drop and both previous-file menus. The
        /// drag label is hidden whether or not the load succeeds. On failure it returns false with
        /// the prompt text restored and currtestplan unchanged.
        /// </summary>
        public async Task<bool> ImportTestplan(string testplanfilepath)
        {
            //Remove Drag and Drop Label
            dragDropLabel.Visible = false;

            //Normal Testplan File 
            if (!await TestplanLoadService.LoadTestplanFile(testplanfilepath))
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and try again.",
                    "Error Loading Testplan XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ufteLoadTestPlan.Text = "Click browse to select a testplan to load ....";
                return false;
            }

            // On success, the path is read back from the setting rather than taken from the
            // argument, so the editor and currtestplan match what was stored.
            ufteLoadTestPlan.Text = Settings.Default.ucTestPlanCurrPlan;
            currtestplan = Settings.Default.ucTestPlanCurrPlan;
            await postLoadTestPlan();
            return true;
        }

        /// <summary>
        /// This is the refresh run after any load, new plan, clear or add. Test results are
        /// computed before setDashButtonStatus colors the dashboard buttons, and the row total is
        /// updated last.
        /// </summary>
        async Task postLoadTestPlan()
        {
            await DashButtonTestResults();
            await hostList();
            await stigList();
            await setDashButtonStatus();
            await Style.setGridPromptTotal(ugTestPlan);
        }

        private async void ubtnTestPlanSaveAs_Click(object sender, EventArgs e)
        {
            // The method does nothing when no plan is loaded.
            if (currtestplan == "") { return; }

            SaveFileDialog sfdlg = new SaveFileDialog
            {
                Title = "Select Save Location for Test Plan",
                CheckPathExists = true,
                DefaultExt = "tpln",
                Filter = "tpln files (*.tpln)|*.tpln",
                FilterIndex = 2,
                RestoreDirectory = true
            };

            var result = sfdlg.ShowDialog();
            if (result != DialogResult.OK) { return; }
            string outputFile = sfdlg.FileName;

            // Choosing the current file, compared case-insensitively, returns early instead of
            // copying the file onto itself.
            if (string.Equals(outputFile, currtestplan, StringComparison.OrdinalIgnoreCase)) return;

            // The copy overwrites an existing file at the target path. currtestplan is not
            // changed, so later edits still go to the original file.
            File.Copy(currtestplan, outputFile, true);

            //add it to the previous MRU
            await TestplanLoadService.TestplanFileSavePrevious(outputFile);

            ufteLoadTestPlan.Text = currtestplan;
        }

        private async void ubtnTestPlanNew_Click(object sender, EventArgs e)
        {
            // When the service reports failure or cancel, nothing on screen changes. On success
            // the new path is taken from the settings.
            if (!await TestplanLoadService.CreateNewTestplan()) { return; }
            dragDropLabel.Visible = false;

            ufteHostname.Text = "";
            currtestplan = Settings.Default.ucTestPlanCurrPlan;
            ufteLoadTestPlan.Text = currtestplan;

            await postLoadTestPlan();
        }


        #endregion


        #region TestPlan UltraGrid

        /// <summary>
        /// The three Bind calls run before the columns below are given their value lists. The
        /// column keys used here must exist in _dtTestPlan, or indexing them throws.
        /// </summary>
        private void ugTestPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            BindUltraDropDownTrueFalse();
            BindUltraDropDownType();
            BindUltraDropDownYesNo();

            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            var pasteMenu = new ToolStripMenuItem("Paste");
            pasteMenu.Click += PasteItem_Click;
            var extraMenus = new List<ToolStripMenuItem> { pasteMenu };

            // The shared layout setup also receives a Paste context menu item and the
            // clear-filters button.
            style.gridIntializeLayout(grid, Name,
                clearFilterButton: ubtnClrFilters,
                extraContextMenus: extraMenus
            );

            //assettype, webordb, iaenabled, virtual
            e.Layout.Bands[0].Columns["assettype"].ValueList = ultraDropDown2;
            // The same ultraDropDown3 list serves both the iaenabled and virtual columns.
            e.Layout.Bands[0].Columns["webordb"].ValueList = ultraDropDown4;
            e.Layout.Bands[0].Columns["iaenabled"].ValueList = ultraDropDown3;
            e.Layout.Bands[0].Columns["virtual"].ValueList = ultraDropDown3;


            //ADD CHECK BOX TO FIRST COLUMN
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            //ADD BUTTON - REMOVE
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            // DefaultCellValue gives new rows their "REMOVE" and "EDIT HOST" button captions.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";

            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";

            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Row deletes happen without the grid's confirmation prompt.
            ugTestPlan.DisplayLayout.ShowDeleteRowsPrompt = false;

            //Set AllowAddNew Row
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;


            // Set custom sorting comparer for the IP column
            grid.DisplayLayout.Bands[0].Columns["ip"].SortComparer = new IPColumnSortComparer("ip");
        }

        /// <summary>
        /// Moving a column or changing a sort saves the grid layout through SaveGridAsXML, keyed by
        /// this control's Name.
        /// </summary>
        private void ugTestPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugTestPlan_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        #endregion

        #region UltraGridSTIGList

        private void ugSTIGlist_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name);

            // The STIG list is view-only: cell edits are turned off after the shared layout is
            // applied.
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        #endregion

        #region UltraGridHostList

        private void ugHostList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name);

            // The host list is also view-only.
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        #endregion

        #region UltraGridExceptions

        private void ugExceptions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name);
        }

        #endregion

        #region UltraGridSTIGLibrary

        /// <summary>
        /// Each call clears the old filter first, so an empty or placeholder text shows every row.
        /// Typing "win" produces "STIGID Like '%win%' or Title Like '%win%' or Filename Like
        /// '%win%'".
        /// </summary>
        private async void FilterSTIGLib()
        {
            dtSTIGs.DefaultView.RowFilter = null;

            if (ufteFilter.Text != "Type here to filter stigs ..." && ufteFilter.Text != "")
            {
                string filterText = EscapeFilterText(ufteFilter.Text);
                dtSTIGs.DefaultView.RowFilter = "STIGID Like '%" + filterText + "%' or Title Like '%" + filterText + "%' or Filename Like '%" + filterText + "%'";
            }

            ugSTIGLibrary.DataSource = dtSTIGs;
            await Style.setGridPromptTotal(ugSTIGlist);
        }

        /// <summary>
        /// This wraps *, %, [ and ] in brackets so the DataView LIKE treats them as literal
        /// characters, and doubles single quotes so the string literal stays closed. For example,
        /// "50%a'b" becomes "50[%]a''b". Null is treated as empty.
        /// </summary>
        private static string EscapeFilterText(string text)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char ch in text ?? string.Empty)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        private void ufteFilter_Click(object sender, EventArgs e)
        {
            // Clicking the box clears its text and re-runs the filter, which shows all library
            // rows.
            ufteFilter.Text = null;
            FilterSTIGLib();
        }

        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Focus moves to the library grid before the placeholder is written back in gray, and
            // then returns to the box.
            ugSTIGLibrary.Focus();
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Type here to filter stigs ...";
            ufteFilter.Focus();
        }

        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on entry, so text the user typed is kept. The editor
            // is restyled at the same time.
            if (ufteFilter.Text != "Type here to filter stigs ...") { return; }
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
        }

        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // Filtering is skipped while the library copy has no rows.
            if (dtSTIGs.Rows.Count == 0)
                return;

            FilterSTIGLib();
        }

        private void ugSTIGLibrary_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name);

            // The "Add" column added in ucTestPlanCreate_VisibleChanged is rendered as an
            // always-visible, centered gray button.
            ugSTIGLibrary.DisplayLayout.Bands[0].Columns["Add"].Style = ColumnStyle.Button;
            ugSTIGLibrary.DisplayLayout.Bands[0].Columns["Add"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugSTIGLibrary.DisplayLayout.Bands[0].Columns["Add"].Header.Appearance.TextHAlign = HAlign.Center;
            ugSTIGLibrary.DisplayLayout.Bands[0].Override.CellButtonAppearance.BackColor = Color.Gray;
            ugSTIGLibrary.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ugSTIGLibrary.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
        }

        private void ugSTIGLibrary_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        private void ugSTIGLibrary_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// This reacts only to the Add column. It requires a loaded plan, a hostname, and a plan
        /// XML that parses. It then builds the entry from the row's Title, STIGID, Version and
        /// Release, with "false" and empty benchmark values.
        /// </summary>
        private async void ugSTIGLibrary_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Add") { return; }

            Cursor.Current = Cursors.WaitCursor;

            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }

            if (ufteHostname.Text == "")
            {
                MessageBox.Show("No hostname specified. Please enter a hostname and try again.", "No Hostname");
                return;
            }

            XDocument xmlDoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xmlDoc == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.",
                    "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string host = ufteHostname.Text;
            string title = e.Cell.Row.Cells["Title"].Text;
            string stigid = e.Cell.Row.Cells["STIGID"].Text;
            string ver = e.Cell.Row.Cells["Version"].Text;
            string rel = e.Cell.Row.Cells["Release"].Text;
            string benchmarkid = "";
            string benchmarkfilepath = "";

            // Nothing is reloaded when testplanADD returns false. Otherwise the plan file is
            // loaded again so the tables match the saved XML, the views refresh, and the new host
            // and STIG row is made active.
            if (!testplanADD(xmlDoc, host, title, stigid, ver, rel, "false", benchmarkid, benchmarkfilepath)) { return; }
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            setActiveRow(host, stigid);

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region UltraGridSCAP

        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, Name);

            // The SCAP grid gets the same leading "Add" button styling as the STIG library grid.
            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].Style = ColumnStyle.Button;
            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].Header.Appearance.TextHAlign = HAlign.Center;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.BackColor = Color.Gray;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
        }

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

        #endregion

    }
}
