/*
 * Drives the test plan screen: loadEvents binds the test plan table, hooks style,
 * most-recently-used, drag-drop and header-checkbox events, restores checkbox states from user
 * settings and reopens the saved plan when its file still exists. Each time the control becomes
 * visible, fresh copies of the STIG and SCAP library tables are bound with an "Add" button column,
 * and status checks and dashboard buttons are refreshed. Loading, clearing or creating a plan all
 * end in postLoadTestPlan, which refreshes dashboards, host and STIG lists. Clicking Add in the
 * STIG library writes an entry into the plan XML for the typed hostname and reloads the file.
 * Shared state is currtestplan, the dtSTIGs and dtSCAP copies, tablesTestPlan._dtTestPlan and
 * Settings.Default.
 */
using ZentaTia.Properties;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {

        //Load
        async Task loadEvents()
        {
            ultraPanel2.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // setup UI
            pbFilter.Hide();

            // The expanded state of each group box is read back from user settings, so the boxes
            // reopen the way they were left.
            uegbExportTestplan.Expanded = Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedExport;
            uegbUpdateTestplan.Expanded = Properties.Settings.Default.ucTestplanCreateGroupBoxExpandedUpdate;


            //Options Style Update
            ucOptions.stylechange += async (s, f) =>
            {
                // Any style change raised from the options control restyles every grid, button and
                // tab on this screen through SetColors.
                await SetColors();
            };
            PopupMRU.loadTestplanEvent += async (s, f) =>
            {
                // Picking a plan from the recent-files popup only refreshes this screen; this
                // handler does not load a file itself.
                await postLoadTestPlan();
            };

            //Set filter textbox
            ufteFilter.Appearance.ForeColor = SystemColors.GrayText;
            // This exact placeholder string is compared in FilterSTIGLib, ufteFilter_Enter and
            // reset in ufteFilter_EditorButtonClick, so all four must stay identical or the
            // placeholder would be treated as filter text.
            ufteFilter.Text = "Type here to filter stigs ...";

            //update dropdown filters
            ucmboUpdate.Value = 1;
            // Only the Type column stays visible; the dropdown is 10 pixels wider than that
            // column.
            ucmboUpdate.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ucmboUpdate.DisplayLayout.Bands[0].Columns["Type"].Width = 350;
            ucmboUpdate.DropDownWidth = 360;


            // A table with no columns has not been built yet; checking the column count means
            // createDTtestplan runs only once and later calls reuse the existing table and its
            // rows.
            if (tablesTestPlan._dtTestPlan.Columns.Count == 0)
            {
                await tablesTestPlan.createDTtestplan();

            }

            if (tablesTestPlan._dtExceptions.Columns.Count == 0)
            {
                await tablesTestPlan.createDTexceptions();
            }

            // Deleting a row or clearing the table refreshes the grid's total prompt; these
            // handlers are added again every time loadEvents runs.
            tablesTestPlan._dtTestPlan.RowDeleted += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugTestPlan);
            };

            tablesTestPlan._dtTestPlan.TableCleared += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugTestPlan);
            };

            // The grid is bound straight to the shared table, so rows loaded elsewhere into it
            // appear here without rebinding.
            ugTestPlan.DataSource = tablesTestPlan._dtTestPlan;



            #region GridButtons
            // Drad Drop handling
            InitializeDragDropLabel();
            // Files dropped on the grid go through dragDropHandler, which accepts only .tpln files
            // and passes them to ImportTestplan.
            ugTestPlan.AllowDrop = true;
            ugTestPlan.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugTestPlan.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugTestPlan.DragDrop += dragDropHandler.HandleSingleFileDragDrop;

            ugTestPlan.AfterHeaderCheckStateChanged += (s, e) =>
            {
                // Changing the Select header checkbox is passed on to the shared checkbox helper
                // with the original sender and event arguments.
                UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);
            };
            #endregion

            RegisterTourActions();

            // load persistent variables
            chkboxTestPlan.Checked = Settings.Default.ucTestPlanExportTP;
            chkboxMatrix.Checked = Settings.Default.ucTestPlanExportTPMatrix;
            chkboxHosts.Checked = Settings.Default.ucTestPlanExportHosts;
            chkboxSTIGlist.Checked = Settings.Default.ucTestPlanExportSTIG;

            
            // The auto-load flag is read before the existence check, because that check may reset
            // it in settings.
            var loadTP = Settings.Default.ucTestPlanLoadCurrPlan;
            currtestplan = Settings.Default.ucTestPlanCurrPlan;

            // if the saved testplan file does not exist, reset the saved testplan
            if (!File.Exists(currtestplan))
            {
                ufteLoadTestPlan.Text = string.Empty;
                chkboxLoadTP.Checked = false;
                Settings.Default.ucTestPlanCurrPlan = string.Empty;
                Settings.Default.ucTestPlanLoadCurrPlan = false;
                Settings.Default.Save();
                return;
            }

            // Only reached when the saved plan file exists; the host and STIG lists are then
            // filled and the filter icon follows Style.filterState for ugTestPlan.
            chkboxLoadTP.Checked = loadTP;
            await hostList();
            await stigList();
            pbFilter.Visible = Style.filterState(ugTestPlan);
        }

        /// <summary>
        /// The drop hint label sits inside the test plan grid and is shown only while the test plan
        /// table has no rows, so it disappears once a plan is already loaded.
        /// </summary>
        private void InitializeDragDropLabel()
        {
            // Initialize the label for displaying messages
            dragDropLabel = new DragDropLabel();
            ugTestPlan.Controls.Add(dragDropLabel);

            // Create and assign the handler to the member variable
            dragDropHandler = new DragDropHandler(
                dragDropLabel,
                new[] { ".tpln" }, // Allowed extensions
                ImportTestplan
            );

            // Show the label initially
            dragDropLabel.Visible = true;
            if (tablesTestPlan._dtTestPlan.Rows.Count > 0)
            {
                dragDropLabel.Visible = false;
            }
        }


        #region "Click Events"

        /// <summary>
        /// Runs on every visibility change; hiding the control returns at once, so the rebuild
        /// below happens each time the screen is shown.
        /// </summary>
        private async void ucTestPlanCreate_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            // The prompt text is the default and is replaced by the saved plan path whenever one
            // is stored.
            ufteLoadTestPlan.Text = $"Click browse to select a testplan to load ....";
            if (!string.IsNullOrEmpty(Settings.Default.ucTestPlanCurrPlan))
            {
                ufteLoadTestPlan.Text = Settings.Default.ucTestPlanCurrPlan;
            }

            ShowTourPlanName();

            chkboxLoadTP.Show();
            // With ProjectFileUse on, the auto-load checkbox is hidden, but its Checked value is
            // still restored on the next line.
            if (Properties.Settings.Default.ProjectFileUse) chkboxLoadTP.Hide();
            chkboxLoadTP.Checked = Settings.Default.ucTestPlanLoadCurrPlan;

            // remove remove/create columns - they are not needed on this tab
            // STIG Library
            dtSTIGs = tablesSTIGLibrary._dtSTIGS.Copy();
            // DataColumnCollection.Remove throws ArgumentException if a named column is absent, so
            // the source table must contain all three columns.
            dtSTIGs.Columns.Remove("Remove");
            dtSTIGs.Columns.Remove("Create");
            dtSTIGs.Columns.Remove("Auto Create");
            // The new "Add" column takes "ADD" as its default value and is moved to ordinal 0 so
            // it is the leftmost column; ugSTIGLibrary_InitializeLayout turns it into a button and
            // ugSTIGLibrary_ClickCellButton reacts only to this column key.
            var AddCol = new DataColumn("Add", typeof(string));
            AddCol.DefaultValue = "ADD";
            dtSTIGs.Columns.Add(AddCol);
            dtSTIGs.Columns["Add"].SetOrdinal(0);
            ugSTIGLibrary.DataSource = dtSTIGs;

            // SCAP
            dtSCAP = tablesSCAP.dtSCAPlib.Copy();
            dtSCAP.Columns.Remove("Remove");
            var AddCol2 = new DataColumn("Add", typeof(string));
            AddCol2.DefaultValue = "ADD";
            dtSCAP.Columns.Add(AddCol2);
            dtSCAP.Columns["Add"].SetOrdinal(0);
            ugSCAP.DataSource = dtSCAP;

            await Style.setGridPromptTotal(ugSTIGLibrary);
            await Style.setGridPromptTotal(ugSCAP);
            await Style.setGridPromptTotal(ugTestPlan);
            await Style.setGridPromptTotal(ugExceptions);

            // The plan status checks run one after another in this order before the dashboard
            // buttons are recomputed from them.
            await loadTestplanstatus.cklLoaded();
            await loadTestplanstatus.updatedSTIG();
            await loadTestplanstatus.updatedSCAP();
            await loadTestplanstatus.checkHostInfo();

            await DashButtonTestResults();
            await setDashButtonStatus();

            // Node is hidden and kept out of the column chooser here as well as in
            // ugTestPlan_InitializeLayout, so it stays hidden on every show.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            var stylelike = new Style();

            foreach (var ub in new UltraButton[] { ubtnClrFilters, ubtnNewWindow, ubtnReset })
            {
                ub.AutoSize = true;
            }
        }

        /// <summary>
        /// Restyles every grid, group box, dropdown, dash button, tab control, label, checkbox,
        /// button and text editor from the current Settings colors and fonts; loadEvents hooks it
        /// to the options style change event.
        /// </summary>
        private async Task SetColors()
        {
            var f = new Style();

            //grids
            await f.applyPreset(ugTestPlan);
            await f.applyPreset(ugSTIGLibrary);
            await f.applyPreset(ugSCAP);
            await f.applyPreset(ugSTIGlist);
            await f.applyPreset(ugHostList);

            //ExpandableGroupboxes
            await f.styleUltraExpGrpBox(uegbExportTestplan);
            await f.styleUltraExpGrpBox(uegbUpdateTestplan);
            await f.styleUltraExpGrpBox(uegbCompare);

            ufteLoadTestPlan.MaximumSize = new Size(1000, 30);

            // expanded Group Backcolor
            uegbUpdateTestplan.BackColor = Settings.Default.ColorSubTab;
            uegbExportTestplan.BackColor = Settings.Default.ColorSubTab;
            uegbCompare.BackColor = Settings.Default.ColorSubTab;

            // Drop Downs
            ucmboUpdate.Font = Settings.Default.FontAllOther;
            ucmboUpdate.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboUpdate.Appearance.ForeColor = Settings.Default.ColorChecklistText;
            // Column headers are hidden on the update dropdown, leaving just the Type values.
            ucmboUpdate.DisplayLayout.Bands[0].ColHeadersVisible = false;

            //Background
            this.BackColor = Settings.Default.ColorSubTab;

            // filter buttons 
            foreach (var ub in new UltraButton[] { ubtnDashACAS, ubtnDashCKL, ubtnDashHostInfo, ubtnDashVersion, ubtnDashLibrary, ubtnDashSCAP })
            {
                await f.styleButtonDash(ub);
            }

            // tabcontrols

            foreach (var tabCtrl in new UltraTabControl[] { ultraTabControl1, ultraTabControl2 })
            {
                tabCtrl.Appearance.BackColor = Settings.Default.ColorSidePanel;
                tabCtrl.HotTrackAppearance.BackColor = Settings.Default.ColorTabHottrack;
                tabCtrl.HotTrackAppearance.ForeColor = Settings.Default.ColorTextSubTab;

                tabCtrl.BackColor = Settings.Default.ColorSidePanel;
                tabCtrl.SelectedTabAppearance.BackColor = Settings.Default.ColorBackground;
                tabCtrl.ActiveTabAppearance.BackColor = Settings.Default.ColorBackground;
                tabCtrl.ActiveTabAppearance.ForeColor = Settings.Default.ColorTextSubTab;

                tabCtrl.Appearance.ForeColor = Settings.Default.ColorTextSubTab;
                tabCtrl.TabHeaderAreaAppearance.BackColor = Settings.Default.ColorSubTab;

                // Tab text keeps the configured font name and size but is always bold.
                tabCtrl.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size, FontStyle.Bold);

                tabCtrl.UseFlatMode = DefaultableBoolean.True;
                tabCtrl.TabButtonStyle = UIElementButtonStyle.Flat;
                tabCtrl.UseHotTracking = DefaultableBoolean.True;

                // NoFocusRect is set as the draw filter on each tab control.
                tabCtrl.DrawFilter = new Style.NoFocusRect();
            }


            //buttons
            float fntsize = Settings.Default.FontAllOther.Size;

            //grid buttons file backcolor
            foreach (var ugb in new UltraButton[] { ubtnClrFilters, ubtnNewWindow, ubtnReset })
            {
                await f.styleButtonGrid(ugb);
            }

            //title labels
            foreach (var tlbl in new UltraLabel[] { ulblTitle, ulblTestPlan, ulblSTIGs })
            {
                tlbl.ForeColor = Settings.Default.ColorTextSubTab;
                tlbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }


            //text labels
            foreach (var tlbl in new UltraLabel[] { ulblHost })
            {
                await f.styleLabel(tlbl);
            }

            //checkboxes
            foreach (var chkbx in new System.Windows.Forms.CheckBox[]
                     {chkboxLoadTP, chkboxHosts, chkboxSTIGlist, chkboxTestPlan, chkboxMatrix, chkboxExceptions})
            {
                await f.styleCheckbox(chkbx);
            }

            //buttons (not filter)
            foreach (var btn in new UltraButton[]
                     {
	                     ubtnTestPlanSaveAs, ubtnExportToExcel, ubtnTestPlanNew, ubtnAddACAS, ubtnAddACASAll, ubtnTPHostInfoToCKL, ubtnClone
	                     , ubtnAddSCAPall, ubtnNotInTestPlan, ubtnNessusNotInTP, ubtnRemoveHost, ubtnRemoveSelected, ubtnImportExceptions
	                     , ubtnUpdate, ubtneMASSHardware, ubtnVisioDiagram, ubtnCompareSpreadsheet
                     })
            {
                await f.styleButton(btn);
            }


            // ufteuFormattedTextEditors
            foreach (var ufte in new UltraFormattedTextEditor[] { ufteFilter, ufteLoadTestPlan, ufteHostname })
            {
                // Each editor gets its own Style instance, unlike the other controls, which share
                // f.
                Style f3 = new Style();
                await f3.styleUltraFormattedTextEditor(ufte);
            }
        }

        #endregion

        #region "Load Testplan"

        // Load testplan
        private async void ufteLoadTestPlan_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The editor has three button keys; each click matches at most one of them, so the
            // separate if blocks never run together.
            if (e.Button.Key == "Clear")
            {
                await ClearTestPlan();
            }

            if (e.Button.Key == "Browse")
            {
                // An empty or null path from the file dialog ends the handler without touching the
                // current plan.
                string file = await TestplanLoadService.TestplanFileDialogLoad();
                if (string.IsNullOrEmpty(file)) return;
                // The wait cursor covers only the import and is put back afterwards.
                Cursor.Current = Cursors.WaitCursor;
                await ImportTestplan(file);
                Cursor.Current = Cursors.Default;
            }


            if (e.Button.Key == "ViewPrevious")
            {
                // The previous-files setting can be null or empty, in which case no menu appears;
                // choosing an entry imports that file through ImportTestplan.
                StringCollection prevFiles = Settings.Default.ucTestPlanpreviousFiles;
                if (prevFiles != null && prevFiles.Count > 0)
                {
                    var menu = new ContextMenuPreviousItem(prevFiles, async file =>
                    {
                        await this.ImportTestplan(file);
                    });
                    await menu.ShowMenu(ufteLoadTestPlan);
                }
            }
        }

        /// <summary>
        /// After clearing, currtestplan is empty, so the Add and Save As handlers refuse to act
        /// until a plan is loaded or created.
        /// </summary>
        private async Task ClearTestPlan()
        {
            await TestplanLoadService.TestplanFileDialogClear();
            ufteHostname.Text = "";
            currtestplan = "";
            ufteLoadTestPlan.Text = $"Click browse to select a testplan to load ....";
            await postLoadTestPlan();
        }

        /// <summary>
        /// Shared by the Browse button, the previous-files menu and the drag-drop handler; the drop
        /// hint is hidden before loading, even if the load then fails.
        /// </summary>
        public async Task<bool> ImportTestplan(string testplanfilepath)
        {
            dragDropLabel.Visible = false; // Hide the drop label

            bool success = await TestplanLoadService.LoadTestplanFile(testplanfilepath);

            if (!success)
            {
                // On failure the prompt text is restored and false is returned, leaving
                // currtestplan unchanged.
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and try again.",
                   "Error Loading Testplan XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ufteLoadTestPlan.Text = $"Click browse to select a testplan to load ....";
				return false;
            }

            // The shown path and currtestplan are read back from
            // Settings.Default.ucTestPlanCurrPlan, not taken from the argument.
            ufteLoadTestPlan.Text = Settings.Default.ucTestPlanCurrPlan;
            currtestplan = Settings.Default.ucTestPlanCurrPlan;
            await postLoadTestPlan();
            return true;

        }


        /// <summary>
        /// Dashboard results are computed before the host and STIG lists, and button status is set
        /// after them, then the total prompt is refreshed.
        /// </summary>
        private async Task postLoadTestPlan()
        {
            await DashButtonTestResults();
            await hostList();
            await stigList();

            await setDashButtonStatus();
            await Style.setGridPromptTotal(ugTestPlan);
        }

        /// <summary>
        /// Without a loaded plan there is nothing to copy, so the handler returns.
        /// </summary>
        private async void ubtnTestPlanSaveAs_Click(object sender, EventArgs e)
        {
            if (currtestplan == "")
            {
                return;
            }

            var dialog = new SaveFileDialog()
            {
                Title = "Select Save Location for Test Plan",
                CheckPathExists = true,
                DefaultExt = "tpln",
                Filter = "tpln files (*.tpln)|*.tpln",
                FilterIndex = 2,
                RestoreDirectory = true
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string newfilename = dialog.FileName;

            // if the new filename is the same as the original, do not recopy 
            if (string.Equals(newfilename, currtestplan, StringComparison.OrdinalIgnoreCase)) { return; }

            // The copy overwrites any existing file and is added to the previous-files list, but
            // currtestplan still points at the original, so later edits go to the original file.
            File.Copy(currtestplan, newfilename, true);
            await TestplanLoadService.TestplanFileSavePrevious(newfilename);
            ufteLoadTestPlan.Text = currtestplan;
        }

        /// <summary>
        /// If CreateNewTestplan reports failure, nothing on screen changes.
        /// </summary>
        private async void ubtnTestPlanNew_Click(object sender, EventArgs e)
        {
            bool success = await TestplanLoadService.CreateNewTestplan();
            if (!success) return;

            dragDropLabel.Visible = false; // Hide the label after successful file loading
            ufteHostname.Text = "";
            // The new plan's path is taken from settings, and the hostname box is cleared so a
            // host must be entered before adding STIGs.
            currtestplan = Settings.Default.ucTestPlanCurrPlan;
            ufteLoadTestPlan.Text = currtestplan;
            await postLoadTestPlan();
        }
        #endregion

        #region "TestPlan Grids"

        /// <summary>
        /// The dropdowns are bound first because the column ValueList assignments below use them.
        /// </summary>
        private void ugTestPlan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            //setup drop downs
            BindUltraDropDownTrueFalse();
            BindUltraDropDownType();
            BindUltraDropDownYesNo();

            var grid = (UltraGrid)sender;
            Style style = new Style();

            //paste
            var pasteItem = new ToolStripMenuItem("Paste");
            pasteItem.Click += PasteItem_Click;

            List<ToolStripMenuItem> customMenuButtons = new List<ToolStripMenuItem> { pasteItem };

            style.gridIntializeLayout(grid, this.Name, null, ubtnClrFilters, true, customMenuButtons);

            // Columns are matched by key; iaenabled and virtual share the same dropdown.
            e.Layout.Bands[0].Columns["assettype"].ValueList = ultraDropDown2;
            e.Layout.Bands[0].Columns["webordb"].ValueList = ultraDropDown4;

            e.Layout.Bands[0].Columns["iaenabled"].ValueList = ultraDropDown3;
            e.Layout.Bands[0].Columns["virtual"].ValueList = ultraDropDown3;

            // Select is a checkbox column with a header checkbox, whose changes are handled by the
            // header-checkbox helper hooked in loadEvents.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Width = 80;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            // Default cell values give the Remove and Edit Host button cells their captions on new
            // rows.
            ugTestPlan.DisplayLayout.Bands[0].Columns["Remove"].DefaultCellValue = "REMOVE";

            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Style = ColumnStyle.Button;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Width = 100;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].Header.Appearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].CellAppearance.TextHAlign = HAlign.Center;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Edit Host"].DefaultCellValue = "EDIT HOST";

            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].Hidden = true;
            ugTestPlan.DisplayLayout.Bands[0].Columns["Node"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Rows are deleted without the grid's confirmation prompt.
            ugTestPlan.DisplayLayout.ShowDeleteRowsPrompt = false;

            //add a new row on the bottom not the top
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;

            //people want sorting by IP!!!
            grid.DisplayLayout.Bands[0].Columns["ip"].SortComparer = new IPColumnSortComparer("ip");
        }

        /// <summary>
        /// After a column move the layout is saved as XML under this control's name.
        /// </summary>
        private void ugTestPlan_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }


        /// <summary>
        /// Sort changes are saved the same way, so the sort order persists with the layout.
        /// </summary>
        private void ugTestPlan_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIGlist_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);

            // The STIG list grid is read-only.
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;

        }


        private void ugHostList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
            // The host list grid is read-only as well.
            grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        private void ugExceptions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
        }
        #endregion

        #region "STIG Library / SCAP Libraries Grid"
        /// <summary>
        /// Clears the old filter, then filters dtSTIGs with a LIKE match on STIGID, Title or
        /// Filename unless the box is empty or shows the placeholder; typing 50% gives "STIGID Like
        /// '%50[%]%' or ...".
        /// </summary>
        private async void FilterSTIGLib()
        {
            dtSTIGs.DefaultView.RowFilter = null;
            if (!(ufteFilter.Text == "Type here to filter stigs ..." || ufteFilter.Text == ""))
            {
                string filterText = EscapeRowFilterLike(ufteFilter.Text);
                dtSTIGs.DefaultView.RowFilter =
                    "STIGID Like '%" + filterText + "%' or Title Like '%" + filterText + "%' or Filename Like '%" + filterText + "%'";
            }
            // Rebinding the table applies the new view filter to the STIG library grid.
            ugSTIGLibrary.DataSource = dtSTIGs;

            await Style.setGridPromptTotal(ugSTIGlist);
        }

        /// <summary>
        /// Makes user text literal inside a RowFilter LIKE pattern: *, %, [ and ] are each wrapped
        /// in brackets and a single quote is doubled, so "a'b*" becomes "a''b[*]"; null gives an
        /// empty string.
        /// </summary>
        private static string EscapeRowFilterLike(string value)
        {
            if (value == null) return "";

            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // With no library rows there is nothing to filter; setting the placeholder text also
            // raises this event and is treated as no filter.
            if (dtSTIGs.Rows.Count == 0) return;
            FilterSTIGLib();
        }

        private void ufteFilter_Click(object sender, EventArgs e)
        {
            // Any click in the box wipes the current text and removes the filter.
            ufteFilter.Text = null;
            FilterSTIGLib();
        }

        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Focus goes to the library grid first so the final Focus call re-enters the editor
            // and raises its Enter event; setting the placeholder text also clears the filter
            // through TextChanged.
            ugSTIGLibrary.Focus();
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = "Type here to filter stigs ...";
            ufteFilter.Focus();
        }

        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on entry, so text the user typed survives leaving
            // and returning to the box.
            if (ufteFilter.Text != "Type here to filter stigs ...")
            {
                return;
            }

            Style stylelike = new Style();
            // The editor is restyled before the placeholder is removed; this call is not awaited.
            stylelike.styleUltraFormattedTextEditor(ufteFilter);

            ufteFilter.Text = "";
        }

        private void ugSTIGLibrary_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender; //get a reference to the grid
            Style uGridStyle = new Style();
            uGridStyle.gridIntializeLayout(grid, this.Name);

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
            style.SaveGridAsXML(sender, this.Name);
        }


        private void ugSTIGLibrary_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }
        private async void ugSTIGLibrary_ClickCellButton(object sender, CellEventArgs e)
        {
            // if user did not click an add button do nothing
            if (e.Cell.Column.Key != "Add") { return; }
            Cursor.Current = Cursors.WaitCursor;

            //test to see if a host and testplan have been specified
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

            // load the testplan file

            XDocument doc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (doc == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.",
                "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // add to test plan
            // setup all variables for the add
            string hostname = ufteHostname.Text;
            // Values are read from each cell's displayed text in the clicked library row.
            string title = e.Cell.Row.Cells["Title"].Text;
            string stigid = e.Cell.Row.Cells["STIGID"].Text;
            string version = e.Cell.Row.Cells["Version"].Text;
            string release = e.Cell.Row.Cells["Release"].Text;

            // testplanADD edits the loaded document for this host and STIG; a false result stops
            // here without reloading the plan.
            bool testFlag = testplanADD(doc, hostname, title, stigid, version, release, "false", "", "");

            if (!testFlag) return;
            // The plan file is reloaded from disk so the test plan table shows the new entry, then
            // the screen is refreshed.
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            //update testplan
            await postLoadTestPlan();

            // After the refresh, the row matching this hostname and STIG ID is made active.
            setActiveRow(hostname, stigid);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same layout as the STIG library grid: a centered, always-visible gray Add button in the
        /// leftmost column.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender; //get a reference to the grid
            Style uGridStyle = new Style();
            uGridStyle.gridIntializeLayout(grid, this.Name);

            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].Style = ColumnStyle.Button;
            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugSCAP.DisplayLayout.Bands[0].Columns["Add"].Header.Appearance.TextHAlign = HAlign.Center;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.BackColor = Color.Gray;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ugSCAP.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
        }

        /// <summary>
        /// Column moves in the SCAP grid are saved to its layout XML.
        /// </summary>
        private void ugSCAP_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }


        /// <summary>
        /// SCAP grid sort changes are saved to the same layout.
        /// </summary>
        private void ugSCAP_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        #endregion
    }
}
