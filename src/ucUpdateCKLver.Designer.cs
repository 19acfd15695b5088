using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using static ZentaTia.DataStatus.StatusCKL;
using static ZentaTia.DataTables.tablesCKL;
using static ZentaTia.DataTables.tablesSTIGLibrary;
using static ZentaTia.Grid_Functions.UltraGridCheckboxHelper;
using static ZentaTia.DataServices.updateCKLService;
using static ZentaTia.DataServices.updateCKLService.CKLUpdateConfig;
using static ZentaTia.DataLoading.loadCKLs;
using static ZentaTia.Controls.classComboOptions;
using static ZentaTia.Properties.Settings;
using Infragistics.Win.UltraWinEditors;
using ZentaTia.Grid_Functions;
using static ZentaTia.FileActions.PreviousItemsHandler;
using ZentaTia.FileActions;
using System.Collections.Specialized;
using Infragistics.Win;
using static ZentaTia.Tours.TourSamples;
using ZentaTia.Tours;

namespace ZentaTia
{
    public class ucUpdateCKLver : BaseUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel upnlMain;
        private Infragistics.Win.Misc.UltraSplitter uspltMiddle;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIGs;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.CheckBox chkboxRemoveOldCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private System.Windows.Forms.CheckBox chkboxSaveBackup;
        private Infragistics.Win.Misc.UltraButton ubtnCreateNewCKL;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private System.Windows.Forms.CheckBox chkboxOverrideStatus;
        private System.Windows.Forms.CheckBox chkboxMatchVuln;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraPanel upnlLeft;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblSTIG;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSaveNewPath;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteBackupSavePath;
        private Infragistics.Win.Misc.UltraLabel ulblNote2;
        private Infragistics.Win.Misc.UltraLabel ulblNote1;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelpUpdate;
        private Infragistics.Win.Misc.UltraButton ubtnHelpNew;
        private Infragistics.Win.Misc.UltraButton ubtnOverride;
        private Infragistics.Win.Misc.UltraButton ubtnHelpOverride;
        private Infragistics.Win.Misc.UltraButton ubtnDashSTIG;
        private FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnDashLibrary;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblFileType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFileType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateSelected;
        bool frmloading = true;

        public ucUpdateCKLver()
        {
            InitializeComponent();
        }

        private async void ucUpdateCKLver_Load(object sender, EventArgs e)
        {
            var eventsTask = loadEvents();
            var colorsTask = SetColors();
            await Task.WhenAll(eventsTask, colorsTask);
            FitTopPanel();
        }

        private void FitTopPanel()
        {
            if (IsDisposed || upnlMain.AutoSize) return;

            var area = upnlMain.ClientArea;

            int needed = area.Padding.Vertical;       // top + bottom padding
            foreach (Control c in area.Controls)
            {
                // only include top docked rows (what you see) not fills
                if (c.Dock == DockStyle.Top) needed += c.Height;
            }

            int borders = Math.Max(0, upnlMain.Height - area.Height); // non-client frame
            int desiredOuter = needed + borders + 4;                   // extra breathing room

            if (Math.Abs(upnlMain.Height - desiredOuter) > 1)
                upnlMain.Height = desiredOuter;
        }

        private void HookTopPanelSizing()
        {
            // auto-size the three lines so they can grow
            foreach (var flp in new[] { flowLayoutPanel2, flowLayoutPanel4 })
            {
                flp.AutoSize = true;
                flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }

            // re-fit when any of those lines' size changes
            foreach (Control c in upnlMain.ClientArea.Controls)
            {
                if (c.Dock == DockStyle.Top)
                    c.SizeChanged += (s, e) => FitTopPanel();
            }
        }
        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            ultraProgressBar1.Visible = false;

            if (dtMisMatches.Columns.Count == 0)
            {
                dtMisMatches.Columns.Add("STIG", typeof(string));
                dtMisMatches.Columns.Add("Hostname", typeof(string));
                dtMisMatches.Columns.Add("RuleID", typeof(string));
                dtMisMatches.Columns.Add("Match Status", typeof(string));
                dtMisMatches.Columns.Add("Release", typeof(string));
            }

            ugSTIGs.DataSource = _dtSTIGS;
            ugCKLs.DataSource = _dtFiles;

            //Get settings
            ufteSaveNewPath.Text = Default.UpdateCKLNewPath;
            ufteBackupSavePath.Text = Default.UpdateCKLBackupPath;
            frmloading = true;
            chkboxSaveBackup.Checked = Default.UpdateCKLSaveBackupCKL;
            chkboxMatchVuln.Checked = Default.UpdateCKLMatchVulnID;
            chkboxOverrideStatus.Checked = Default.UpdateCKLNonRuleIDMatch;
            chkboxRemoveOldCKLs.Checked = Default.UpdateCKLRemoveOldCKL;
            frmloading = false;
            RegisterTourActions();

            if (ugSTIGs.DisplayLayout.Bands[0].Columns.Count != 0)
            {
                ugSTIGs.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
                ugSTIGs.DisplayLayout.Bands[0].Columns["Create"].Hidden = true;
                ugSTIGs.DisplayLayout.Bands[0].Columns["Auto Create"].Hidden = true;
                ugSTIGs.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;

                ugSTIGs.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                ugSTIGs.DisplayLayout.Bands[0].Columns["Create"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                ugSTIGs.DisplayLayout.Bands[0].Columns["Auto Create"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

                ugSTIGs.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }


            ugCKLs.AfterHeaderCheckStateChanged += (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            ultraExpandableGroupBox1.Expanded = Default.ucUpdateCKLverGroupBoxExpanded;
            ultraExpandableGroupBox1.AutoSize = true;

            upnlMain.ClientArea.Padding = new Padding(10, 10, 10, 10);
            HookTopPanelSizing();
        }

        private async void ucUpdateCKLver_VisibleChanged(object sender, EventArgs e)
        {
            await ResetSelectField();
            //STIG Filter
            if (!this.Visible) return;
            _dtSTIGS.DefaultView.RowFilter = null;

            await setStatusVersion();
            await setStatusLibrary();

            ugSTIGs.DataSource = _dtSTIGS;
            ugCKLs.DataSource = _dtFiles;

            await Style.setGridPromptTotal(ugSTIGs);
            await Style.setGridPromptTotal(ugCKLs);


            ucmboFileType.Value = Default.ucUpdateCKLverFiletype;
        }

        private async Task SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugCKLs);
            await style.applyPreset(ugSTIGs);
            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            await style.styleButtonDash(ubtnDashSTIG);
            await style.styleButtonDash(ubtnDashLibrary);


            ufteBackupSavePath.MaximumSize = new Size(800, 30);

            //Labels 
            float fntsize = Default.FontAllOther.Size;
            foreach (UltraLabel ul in new[] { ulblTitle, ulblCKLs, ulblTitle, ulblSTIG, ulblNote1, ulblNote2, ulblFileType })
            {
                await style.styleLabel(ul);
            }



            ulblTitle.Font = new Font(Default.FontAllOther.Name, fntsize + 2f, FontStyle.Bold);
            ulblCKLs.Font = new Font(Default.FontAllOther.Name, fntsize + 2f, FontStyle.Bold);
            ulblSTIG.Font = new Font(Default.FontAllOther.Name, fntsize + 2f, FontStyle.Bold);


            //Checkboxes
            foreach (CheckBox chkbx in new[] { chkboxMatchVuln, chkboxOverrideStatus, chkboxRemoveOldCKLs, chkboxSaveBackup })
            {
                await style.styleCheckbox(chkbx);
            }

            //Update CKL Button
            foreach (UltraButton ubtn in new[] { ubtnCreateNewCKL, ubtnUpdateCKLs, ubtnUpdateSelected, ubtnOverride })
            {
                await style.styleButton(ubtn);
            }

            await style.styleUltraFormattedTextEditor(ufteBackupSavePath);
            await style.styleUltraFormattedTextEditor(ufteSaveNewPath);

            ucmboFileType.Font = Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Default.ColorChecklistText;
            ucmboFileType.DisplayLayout.Bands[0].ColHeadersVisible = false;


        }

        private async void ufteBackupSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog dia = new FolderBrowserDialog();
                if (dia.ShowDialog() == DialogResult.OK)
                {
                    ufteBackupSavePath.Text = dia.SelectedPath;
                    PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucUpdateCKLversionPreviousBackupFiles");
                    previousItemsHandler.SavePreviousFile(dia.SelectedPath);
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {
                StringCollection previousFiles = Default.ucUpdateCKLversionPreviousBackupFiles;
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    ContextMenuPreviousItem previousItemMenu = new ContextMenuPreviousItem(previousFiles, async (file) =>
                    {
                        ufteBackupSavePath.Text = file;
                        return;
                    });
                    await previousItemMenu.ShowMenu(ufteBackupSavePath);
                }
            }

        }

        private async void ufteSaveNewPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog dia = new FolderBrowserDialog();
                if (dia.ShowDialog() == DialogResult.OK)
                {
                    ufteSaveNewPath.Text = dia.SelectedPath;
                    PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucUpdateCKLversionPreviousFiles");
                    previousItemsHandler.SavePreviousFile(dia.SelectedPath);
                }
            }

            if (e.Button.Key == "ViewPrevious")
            {
                StringCollection previousFiles = Default.ucUpdateCKLversionPreviousFiles;
                if (previousFiles != null && previousFiles.Count > 0)
                {
                    ContextMenuPreviousItem previousItemMenu = new ContextMenuPreviousItem(previousFiles, async (file) =>
                    {
                        ufteSaveNewPath.Text = file;
                        return;
                    });
                    await previousItemMenu.ShowMenu(ufteSaveNewPath);
                }
            }

        }

        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            await setupUpdates(false, false);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }


        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            await setupUpdates(false, true);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (ufteSaveNewPath.Text == "")
            {
                MessageBox.Show("You have not selected a location to save the new CKLs.\r\n\r\nClick the Browse button and select a path to save the new CKLs.", "No Save Path Specified");
                return;
            }
            if (!Directory.Exists(ufteSaveNewPath.Text))
            {
                MessageBox.Show("The path you have selected to save the new CKLs does not exist.\r\n\r\nClick the Browse button and select a valid path to save the new CKLs.", "Invalid Save Path");
                return;
            }

            await setupUpdates(true, false);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private async Task setupUpdates(Boolean newfiles, Boolean updateselected)
        {
            int cklUpdatesAvailable = _dtFiles.AsEnumerable().Count(w => w.Field<string>("Updated STIG Version Available?") == "Yes" && (!updateselected || w.Field<bool>("Select")));
            if (cklUpdatesAvailable == 0)
            {
                MessageBox.Show("There are no CKLs available for update.", "No CKLs for Update");
                return;
            }

            if (ufteBackupSavePath.Text == "" && chkboxSaveBackup.Checked)
            {
                MessageBox.Show("You have selected the option to backup the original CKLs, but have not selected a location to save them to.\r\n\r\nClick the Backup Location button and select a path to save the original CKLs.", "No Backup Path Specified");
                return;
            }

            //Call updateCKLService
            var config = new CKLUpdateConfig
            {
                MatchOnVulnID = chkboxMatchVuln.Checked,
                UpdateStatusOnVulnID = chkboxOverrideStatus.Checked,
                RemoveOldFiles = chkboxRemoveOldCKLs.Checked,
                BackupOldFiles = chkboxSaveBackup.Checked,
                CreateNewFiles = newfiles,
                NewCKLLocation = ufteSaveNewPath.Text.ToString(),
                BackupLocation = ufteBackupSavePath.Text.ToString(),
                FileType = ucmboFileType.Value.ToString(),
                UpdateSelected = updateselected
            };

            // Show progress bar
            var progressBarUpdater = new DataServices.ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            int updatecount = _dtFiles.AsEnumerable().Count(w => w.Field<string>("Updated STIG Version Available?") == "Yes" && (!updateselected || w.Field<bool>("Select")));
            progressBarUpdater.SetProgress(1, 0, updatecount*2); // The version that matching was not done computes twice as many row as important.  Lame!
            dtMisMatches.Clear();

            //Subscribe to checklistupdated event
            var updatecklservice = new updateCKLService();
            updatecklservice.checklistupdated += (object sender, EventArgs e) =>
            {
                progressBarUpdater.PerformStep();
            };
            try
            {
                // Detach the grid from _dtFiles to prevent async writes.
                ugCKLs.DataSource = null;
                await updatecklservice.UpdateAllCKLsAsync(config);
                STIGverMatch(); // This call added here because of Create new CKL can take longer than expected.
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update Failed");
            }

            // Hide progress bar.
            progressBarUpdater.Reset();

            //UnSubscribe to checklistupdated event
            updatecklservice.checklistupdated -= (object sender, EventArgs e) =>
            {
                progressBarUpdater.PerformStep();
            };

            //Load complete data table into grid
            ugCKLs.DataSource = _dtFiles;

            //Refresh the status
            await setStatusVersion();
        }

        private void STIGverMatch()
        {
            foreach (DataRow cklrow in _dtFiles.Rows)
            {
                float cklVer = cklrow.Field<float>("Version");
                float cklRel = cklrow.Field<float>("Release");
                string cklid = cklrow.Field<string>("STIGID");
                    string chklSTIG = Regex.Replace(cklid, @"[\d-]", string.Empty); //Removes digits and `-` (alpha characters for later distance test)
                    cklrow["Updated STIG Version Available?"] = "No";

                int minDistance = 4; // Set minDistance to a value slightly higher than the expected threshold

                var maxVersion = _dtSTIGS.AsEnumerable()
                .Where(s => s.Field<string>("STIGID") == cklid)
                .OrderByDescending(o => o.Field<float>("Version"))
                .ThenByDescending(o => o.Field<float>("Release"))
                .Select(i => new
                {
                    STIGID = i.Field<string>("STIGID"),
                    Version = i.Field<float>("Version"),
                    Release = i.Field<float>("Release")
                })
                .FirstOrDefault();


                if (maxVersion != null)
                {
                    if (maxVersion.Version > cklVer)
                    {
                        cklrow["Updated STIG Version Available?"] = "Yes";
                        continue;


                    }

                    if (maxVersion.Version == cklVer && maxVersion.Release > cklRel)
                    {
                        cklrow["Updated STIG Version Available?"] = "Yes";
                        continue;
                    }
                }
                else
                {
                    foreach (DataRow stigrow in _dtSTIGS.AsEnumerable())
                    {
                        string stigid = stigrow.Field<string>("STIGID");
                        string stigSTIG = Regex.Replace(stigid, @"[\d-]", string.Empty);

                        if (stigid != cklid)
                        {
                            int distance = LevenshteinDistance.Compute(chklSTIG, stigSTIG);

                            if (distance == 0)
                            {
                                cklrow["Updated STIG Version Available?"] = "No";
                            }
                            else if (distance < minDistance)
                            {
                                minDistance = distance;
                                cklrow["Updated STIG Version Available?"] = $"No - Possible match: {stigid}";
                            }
                        }
                    }
                }
            }

            // This was at the end of the setVersion method.  Moved here because Create can take longer than updated or add.
            GridRowType transf = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow ugr in ugCKLs.Rows.GetRowEnumerator(transf, null, null))
            {
                if (!ugr.IsGroupByRow)
                {
                    if (ugr.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
                    {
                        ugr.Appearance.BackColor = ugr.IsAlternate ? Color.LightSeaGreen : Color.SeaGreen;
                    }
                    else
                    {
                        ugr.Appearance.BackColor = ugr.IsAlternate ? ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        private void chkboxMatchVuln_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
                return;
            Default.UpdateCKLMatchVulnID = chkboxMatchVuln.Checked;
            Default.Save();
            if (chkboxMatchVuln.Checked)
            {
                MessageBox.Show("Non Rule ID matches typically indicate that the check has changed.\r\n\r\nLeaving this box unchecked will cause the status for VulnID and STIGID matched checks to be set as Not Reviewed and the status from the original checklist will be placed at the beginning of Finding Details.\r\n\r\nAre you sure you want to override this setting?", "Update Status On Non-RuleID Matches");
            }
        }

        private void chkboxOverrideStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
                return;
            Default.UpdateCKLNonRuleIDMatch = chkboxOverrideStatus.Checked;
            Default.Save();
            if (chkboxOverrideStatus.Checked)
            {
                MessageBox.Show("Non Rule ID matches typically indicate that the check has changed.\r\n\r\nLeaving this box unchecked will cause the status for VulnID and STIGID matched checks to be set as Not Reviewed and the status from the original checklist will be placed at the beginning of Finding Details.\r\n\r\nAre you sure you want to override this setting?", "Update Status On Non-RuleID Matches");
            }
        }

        private void chkboxSaveBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
                return;
            Default.UpdateCKLSaveBackupCKL = chkboxSaveBackup.Checked;
            Default.Save();
            if (chkboxSaveBackup.Checked)
            {
                MessageBox.Show("A copy of each checklist that is updated will be copied to the backup location folder.\r\n\r\nThe original CKL will be unloaded from STIGRevolution and removed from it's original location.", "Save Backup");
            }
        }

        private void chkboxRemoveOldCKLs_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading)
                return;
            Default.UpdateCKLRemoveOldCKL = chkboxRemoveOldCKLs.Checked;
            Default.Save();
            if (chkboxRemoveOldCKLs.Checked)
            {
                MessageBox.Show("All checklists that are updated will be unloaded from STIGRevolution, but the original CKL will remain in its original location.", "Unload Old CKLs");
            }
        }

        private void ufteBackupSavePath_TextChanged(object sender, EventArgs e)
        {
            Default.UpdateCKLBackupPath = ufteBackupSavePath.Text;
            Default.Save();
        }

        private void ufteSaveNewPath_TextChanged(object sender, EventArgs e)
        {
            Default.UpdateCKLNewPath = ufteSaveNewPath.Text;
            Default.Save();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {

            classPopupHelp.popupHelp("13-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpOverride_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-004").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (_dtFiles.Columns.Count == 0)
                return;

            UltraGrid sndr = (UltraGrid)sender;

            Style styleUltraGrid = new Style();
            styleUltraGrid.gridIntializeLayout(sndr, this.Name, null, null, true, null);


            sndr.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            sndr.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            sndr.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            sndr.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            sndr.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            sndr.DisplayLayout.Bands[0].Columns["%Complete"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["%Complete"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            sndr.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style styleUltraGrid = new Style();
            styleUltraGrid.SaveGridAsXML(sender, this.Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            Style styleUltraGrid = new Style();
            styleUltraGrid.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIGs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (_dtSTIGS.Rows.Count == 0)
                return;

            UltraGrid sndr = (UltraGrid)sender;


            Style styleUltraGrid = new Style();
            styleUltraGrid.gridIntializeLayout(sndr, this.Name, null, null, true, null);

            if (ugSTIGs == null)
                return;

            sndr.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["Create"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["Auto Create"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            sndr.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            sndr.DisplayLayout.Bands[0].Columns["Create"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            sndr.DisplayLayout.Bands[0].Columns["Auto Create"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            sndr.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        private void ugSTIGs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style styleUltraGrid = new Style();
            styleUltraGrid.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIGs_AfterSortChange(object sender, BandEventArgs e)
        {

            Style styleUltraGrid = new Style();
            styleUltraGrid.SaveGridAsXML(sender, this.Name);
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            upnlMain.AutoSize = true;
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            //Lock Upper Panle to STIG list.
            Size defaultsize = upnlMain.Size;
            upnlMain.AutoSize = false;
            upnlMain.Size = defaultsize;

            Default.ucUpdateCKLverGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Default.Save();
            FitTopPanel();
        }

        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            PopupCKLOverride popupCKLOverride = new PopupCKLOverride();
            popupCKLOverride.ShowDialog();
        }

        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs);
        }

        private async void ugSTIGs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGs);
        }

        private async void ubtnDashSTIG_Click(object sender, EventArgs e)
        {
            UltraPeekPopupDash popupDash = await UltraPeekPopupDash.popupDashboard("stigversion");
            popupDash.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private async Task setStatusVersion()
        {
            //Check for STIG loaded
            if (_dtSTIGS.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Default.ColorStatusNone;
                return;
            }

            //Check for CKL loaded
            if (_dtFiles.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Default.ColorStatusNone;
                return;
            }

            ubtnDashSTIG.BackColor = Default.ColorStatusGood;
            if ((await updatedSTIG()).Any())
            {
                ubtnDashSTIG.BackColor = Default.ColorStatusBad;
                return;
            }
            if ((await multipleSTIG()).Any())
            {
                ubtnDashSTIG.BackColor = Default.ColorStatusBad;
                return;
            }
            return;
        }
        
        private async Task setStatusLibrary()
        {
            //Check for STIG loaded
            if (_dtSTIGS.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Default.ColorStatusNone;
                return;
            }

            //Check for CKL loaded
            if (_dtFiles.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Default.ColorStatusNone;
                return;
            }

            ubtnDashLibrary.BackColor = Default.ColorStatusGood;
            if ((await notInLibrary()).Any())
            {
                ubtnDashLibrary.BackColor = Default.ColorStatusBad;
                return;
            }
            return;
        }

        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            UltraPeekPopupDash popupDash = await UltraPeekPopupDash.popupDashboard("stiglib");
            popupDash.Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private void ultraExpandableGroupBox1_Resize(object sender, EventArgs e)
        {
        }

        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString();
            Default.Save();
        }

        private void ugCKLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            bool selectStatus = false;

            foreach (var row in ugCKLs.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {

                    if (row.IsActiveRow)
                    {
                        selectStatus = bool.Parse(row.Cells["Select"].Value.ToString());
                    }
                    
                }
            }

            foreach (var row in ugCKLs.Selected.Rows)
            {
                if(!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !selectStatus;
                }

            }
        }
        private void RegisterTourActions()
        {
            TourService.Instance.RegisterAction("update.run", async arg =>
            {
                await RunTourUpdateAsync();
            });
        }

        private async Task RunTourUpdateAsync()
        {
            if (!OnlyWorkingCopiesLoaded())
                return;

            var config = new CKLUpdateConfig
            {
                MatchOnVulnID = true,
                UpdateStatusOnVulnID = false,
                RemoveOldFiles = false,
                BackupOldFiles = false,
                CreateNewFiles = false,
                NewCKLLocation = string.Empty,
                BackupLocation = string.Empty,
                FileType = "original",
                UpdateSelected = false
            };

            dtMisMatches.Clear();

            // match grid behavior: detach grid before write
            ugCKLs.DataSource = null;
            try
            {
                await new updateCKLService().UpdateAllCKLsAsync(config);
            }
            finally
            {
                STIGverMatch(); // matches the post-update style computations
                ugCKLs.DataSource = _dtFiles;
            }

            await setStatusVersion();
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            ufteBackupSavePath.Width = flowLayoutPanel1.ClientSize.Width - ufteBackupSavePath.Margin.Horizontal - 50;
        }


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileTypeName");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileTypeName");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Manually Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Update CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Create New CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Location for Newly Created CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Path to Save Backup Copies of CKLs", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            this.upnlMain = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFileType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFileType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpOverride = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpUpdate = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCreateNewCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnHelpNew = new Infragistics.Win.Misc.UltraButton();
            this.ufteSaveNewPath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteBackupSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxSaveBackup = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveOldCKLs = new System.Windows.Forms.CheckBox();
            this.ulblNote2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxOverrideStatus = new System.Windows.Forms.CheckBox();
            this.ulblNote1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxMatchVuln = new System.Windows.Forms.CheckBox();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.uspltMiddle = new Infragistics.Win.Misc.UltraSplitter();
            this.ugSTIGs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.upnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashLibrary = new Infragistics.Win.Misc.UltraButton();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSTIG = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.upnlMain.ClientArea.SuspendLayout();
            this.upnlMain.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).BeginInit();
            this.upnlLeft.ClientArea.SuspendLayout();
            this.upnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // upnlMain
            // 
            this.upnlMain.AutoScroll = true;
            // 
            // upnlMain.ClientArea
            // 
            this.upnlMain.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.upnlMain.ClientArea.Controls.Add(this.ubtnHelp);
            this.upnlMain.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.upnlMain.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.upnlMain.ClientArea.Controls.Add(this.ulblTitle);
            this.upnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.upnlMain.Location = new System.Drawing.Point(0, 0);
            this.upnlMain.Name = "upnlMain";
            this.upnlMain.Size = new System.Drawing.Size(934, 375);
            this.upnlMain.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ulblFileType);
            this.flowLayoutPanel4.Controls.Add(this.ucmboFileType);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 345);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(917, 38);
            this.flowLayoutPanel4.TabIndex = 62;
            // 
            // ulblFileType
            // 
            this.ulblFileType.AutoSize = true;
            this.ulblFileType.Location = new System.Drawing.Point(3, 13);
            this.ulblFileType.Name = "ulblFileType";
            this.ulblFileType.Padding = new System.Drawing.Size(10, 0);
            this.ulblFileType.Size = new System.Drawing.Size(162, 14);
            this.ulblFileType.TabIndex = 0;
            this.ulblFileType.Text = "Choose Checklist File Type";
            // 
            // ucmboFileType
            // 
            this.ucmboFileType.DataMember = "Band 0";
            this.ucmboFileType.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFileType.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboFileType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFileType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ucmboFileType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ucmboFileType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFileType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFileType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFileType.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFileType.DisplayLayout.Override.CellAppearance = appearance8;
            this.ucmboFileType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFileType.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ucmboFileType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ucmboFileType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFileType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFileType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ucmboFileType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFileType.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ucmboFileType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFileType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFileType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFileType.DisplayMember = "FileTypeName";
            this.ucmboFileType.Location = new System.Drawing.Point(171, 13);
            this.ucmboFileType.Name = "ucmboFileType";
            this.ucmboFileType.Size = new System.Drawing.Size(162, 22);
            this.ucmboFileType.TabIndex = 1;
            this.ucmboFileType.ValueMember = "FileType";
            this.ucmboFileType.ValueChanged += new System.EventHandler(this.ucmboFileType_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "FileType",
                            "original",
                            "FileTypeName",
                            "Use Original File Type"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "FileType",
                            ".ckl",
                            "FileTypeName",
                            "CKL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "FileType",
                            ".cklb",
                            "FileTypeName",
                            "CKLB"})});
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance13.FontData.Name = "Webdings";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance13;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(867, 3);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 59;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnOverride);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpOverride);
            this.flowLayoutPanel2.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpUpdate);
            this.flowLayoutPanel2.Controls.Add(this.ubtnUpdateSelected);
            this.flowLayoutPanel2.Controls.Add(this.ubtnCreateNewCKL);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpNew);
            this.flowLayoutPanel2.Controls.Add(this.ufteSaveNewPath);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 255);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(917, 90);
            this.flowLayoutPanel2.TabIndex = 61;
            // 
            // ubtnOverride
            // 
            this.ubtnOverride.AutoSize = true;
            this.ubtnOverride.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnOverride.Location = new System.Drawing.Point(3, 13);
            this.ubtnOverride.Name = "ubtnOverride";
            this.ubtnOverride.Padding = new System.Drawing.Size(10, 5);
            this.ubtnOverride.Size = new System.Drawing.Size(85, 38);
            this.ubtnOverride.TabIndex = 62;
            this.ubtnOverride.Text = "Override";
            ultraToolTipInfo1.ToolTipTitle = "Manually Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnOverride, ultraToolTipInfo1);
            this.ubtnOverride.Click += new System.EventHandler(this.ubtnOverride_Click);
            // 
            // ubtnHelpOverride
            // 
            this.ubtnHelpOverride.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.FontData.Name = "Webdings";
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ubtnHelpOverride.Appearance = appearance14;
            this.ubtnHelpOverride.AutoSize = true;
            this.ubtnHelpOverride.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpOverride.Location = new System.Drawing.Point(91, 20);
            this.ubtnHelpOverride.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpOverride.Name = "ubtnHelpOverride";
            this.ubtnHelpOverride.ShowFocusRect = false;
            this.ubtnHelpOverride.ShowOutline = false;
            this.ubtnHelpOverride.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpOverride.TabIndex = 63;
            this.ubtnHelpOverride.Text = "i";
            this.ubtnHelpOverride.UseAppStyling = false;
            this.ubtnHelpOverride.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpOverride.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpOverride.Click += new System.EventHandler(this.ubtnHelpOverride_Click);
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(148, 13);
            this.ubtnUpdateCKLs.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(149, 38);
            this.ubtnUpdateCKLs.TabIndex = 11;
            this.ubtnUpdateCKLs.Text = "Update CKLs/CKLBs";
            ultraToolTipInfo2.ToolTipTitle = "Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateCKLs, ultraToolTipInfo2);
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ubtnHelpUpdate
            // 
            this.ubtnHelpUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.FontData.Name = "Webdings";
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ubtnHelpUpdate.Appearance = appearance15;
            this.ubtnHelpUpdate.AutoSize = true;
            this.ubtnHelpUpdate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpUpdate.Location = new System.Drawing.Point(300, 20);
            this.ubtnHelpUpdate.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpUpdate.Name = "ubtnHelpUpdate";
            this.ubtnHelpUpdate.ShowFocusRect = false;
            this.ubtnHelpUpdate.ShowOutline = false;
            this.ubtnHelpUpdate.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpUpdate.TabIndex = 60;
            this.ubtnHelpUpdate.Text = "i";
            this.ubtnHelpUpdate.UseAppStyling = false;
            this.ubtnHelpUpdate.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpUpdate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpUpdate.Click += new System.EventHandler(this.ubtnHelpUpdate_Click);
            // 
            // ubtnUpdateSelected
            // 
            this.ubtnUpdateSelected.AutoSize = true;
            this.ubtnUpdateSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnUpdateSelected.Location = new System.Drawing.Point(357, 13);
            this.ubtnUpdateSelected.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnUpdateSelected.Name = "ubtnUpdateSelected";
            this.ubtnUpdateSelected.Padding = new System.Drawing.Size(10, 5);
            this.ubtnUpdateSelected.Size = new System.Drawing.Size(201, 38);
            this.ubtnUpdateSelected.TabIndex = 64;
            this.ubtnUpdateSelected.Text = "Update Selected CKLs/CKLBs";
            ultraToolTipInfo3.ToolTipTitle = "Update CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnUpdateSelected, ultraToolTipInfo3);
            this.ubtnUpdateSelected.Click += new System.EventHandler(this.ubtnUpdateSelected_Click);
            // 
            // ubtnCreateNewCKL
            // 
            this.ubtnCreateNewCKL.AutoSize = true;
            this.ubtnCreateNewCKL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnCreateNewCKL.Location = new System.Drawing.Point(621, 13);
            this.ubtnCreateNewCKL.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            this.ubtnCreateNewCKL.Name = "ubtnCreateNewCKL";
            this.ubtnCreateNewCKL.Padding = new System.Drawing.Size(10, 5);
            this.ubtnCreateNewCKL.Size = new System.Drawing.Size(173, 38);
            this.ubtnCreateNewCKL.TabIndex = 12;
            this.ubtnCreateNewCKL.Text = "Create New CKLs/CKLBs";
            ultraToolTipInfo4.ToolTipTitle = "Create New CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnCreateNewCKL, ultraToolTipInfo4);
            this.ubtnCreateNewCKL.Click += new System.EventHandler(this.ubtnCreateNewCKL_Click);
            // 
            // ubtnHelpNew
            // 
            this.ubtnHelpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.FontData.Name = "Webdings";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.ubtnHelpNew.Appearance = appearance16;
            this.ubtnHelpNew.AutoSize = true;
            this.ubtnHelpNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpNew.Location = new System.Drawing.Point(797, 20);
            this.ubtnHelpNew.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpNew.Name = "ubtnHelpNew";
            this.ubtnHelpNew.ShowFocusRect = false;
            this.ubtnHelpNew.ShowOutline = false;
            this.ubtnHelpNew.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpNew.TabIndex = 61;
            this.ubtnHelpNew.Text = "i";
            this.ubtnHelpNew.UseAppStyling = false;
            this.ubtnHelpNew.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpNew.Click += new System.EventHandler(this.ubtnHelpNew_Click);
            // 
            // ufteSaveNewPath
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ufteSaveNewPath.Appearance = appearance17;
            this.ufteSaveNewPath.AutoSize = true;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance18;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSaveNewPath.ButtonsLeft.Add(editorButton1);
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance19;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteSaveNewPath.ButtonsRight.Add(dropDownEditorButton1);
            this.ufteSaveNewPath.Location = new System.Drawing.Point(3, 57);
            this.ufteSaveNewPath.MaximumSize = new System.Drawing.Size(900, 0);
            this.ufteSaveNewPath.MinimumSize = new System.Drawing.Size(397, 34);
            this.ufteSaveNewPath.Name = "ufteSaveNewPath";
            this.ufteSaveNewPath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSaveNewPath.Size = new System.Drawing.Size(397, 34);
            this.ufteSaveNewPath.TabIndex = 23;
            ultraToolTipInfo5.ToolTipTitle = "Location for Newly Created CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteSaveNewPath, ultraToolTipInfo5);
            this.ufteSaveNewPath.Value = "Save location for new CKLs/CKLBs ...";
            this.ufteSaveNewPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSaveNewPath_EditorButtonClick);
            this.ufteSaveNewPath.TextChanged += new System.EventHandler(this.ufteSaveNewPath_TextChanged);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(917, 208);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 47);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(917, 208);
            this.ultraExpandableGroupBox1.TabIndex = 60;
            this.ultraExpandableGroupBox1.Text = "Options";
            this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
            this.ultraExpandableGroupBox1.Resize += new System.EventHandler(this.ultraExpandableGroupBox1_Resize);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxSaveBackup);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxRemoveOldCKLs);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblNote2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxOverrideStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblNote1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxMatchVuln);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(911, 186);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ufteBackupSavePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 156);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(30, 0, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(911, 30);
            this.flowLayoutPanel1.TabIndex = 27;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ufteBackupSavePath
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.ufteBackupSavePath.Appearance = appearance20;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance21;
            editorButton2.Key = "Browse";
            editorButton2.Text = "Browse";
            editorButton2.Width = 100;
            this.ufteBackupSavePath.ButtonsLeft.Add(editorButton2);
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            dropDownEditorButton2.Appearance = appearance22;
            dropDownEditorButton2.Key = "ViewPrevious";
            dropDownEditorButton2.Width = 30;
            this.ufteBackupSavePath.ButtonsRight.Add(dropDownEditorButton2);
            this.ufteBackupSavePath.Location = new System.Drawing.Point(33, 3);
            this.ufteBackupSavePath.Name = "ufteBackupSavePath";
            this.ufteBackupSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteBackupSavePath.Size = new System.Drawing.Size(436, 34);
            this.ufteBackupSavePath.TabIndex = 22;
            ultraToolTipInfo6.ToolTipTitle = "Path to Save Backup Copies of CKLs";
            this.ultraToolTipManager1.SetUltraToolTip(this.ufteBackupSavePath, ultraToolTipInfo6);
            this.ufteBackupSavePath.Value = "Save path for backup ...";
            this.ufteBackupSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteBackupSavePath_EditorButtonClick);
            this.ufteBackupSavePath.TextChanged += new System.EventHandler(this.ufteBackupSavePath_TextChanged);
            // 
            // chkboxSaveBackup
            // 
            this.chkboxSaveBackup.AutoSize = true;
            this.chkboxSaveBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxSaveBackup.Location = new System.Drawing.Point(0, 124);
            this.chkboxSaveBackup.Name = "chkboxSaveBackup";
            this.chkboxSaveBackup.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxSaveBackup.Size = new System.Drawing.Size(911, 32);
            this.chkboxSaveBackup.TabIndex = 2;
            this.chkboxSaveBackup.Text = "When updating CKLs/CKLBs, backup original CKLs/CKLBs";
            this.chkboxSaveBackup.UseVisualStyleBackColor = true;
            this.chkboxSaveBackup.CheckedChanged += new System.EventHandler(this.chkboxSaveBackup_CheckedChanged);
            // 
            // chkboxRemoveOldCKLs
            // 
            this.chkboxRemoveOldCKLs.AutoSize = true;
            this.chkboxRemoveOldCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxRemoveOldCKLs.Location = new System.Drawing.Point(0, 92);
            this.chkboxRemoveOldCKLs.Name = "chkboxRemoveOldCKLs";
            this.chkboxRemoveOldCKLs.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxRemoveOldCKLs.Size = new System.Drawing.Size(911, 32);
            this.chkboxRemoveOldCKLs.TabIndex = 8;
            this.chkboxRemoveOldCKLs.Text = "When creating new CKLs/CKLBs, remove Old CKLs/CKLBs from STIGRevolution";
            this.chkboxRemoveOldCKLs.UseVisualStyleBackColor = true;
            this.chkboxRemoveOldCKLs.CheckedChanged += new System.EventHandler(this.chkboxRemoveOldCKLs_CheckedChanged);
            // 
            // ulblNote2
            // 
            this.ulblNote2.AutoSize = true;
            this.ulblNote2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNote2.Location = new System.Drawing.Point(0, 78);
            this.ulblNote2.Name = "ulblNote2";
            this.ulblNote2.Padding = new System.Drawing.Size(34, 0);
            this.ulblNote2.Size = new System.Drawing.Size(911, 14);
            this.ulblNote2.TabIndex = 26;
            this.ulblNote2.Text = "NOTE: By default, matches on VulnID set the checks status to Not Reviewed and the" +
    " original status is placed in Finding Details";
            // 
            // chkboxOverrideStatus
            // 
            this.chkboxOverrideStatus.AutoSize = true;
            this.chkboxOverrideStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxOverrideStatus.Location = new System.Drawing.Point(0, 46);
            this.chkboxOverrideStatus.Name = "chkboxOverrideStatus";
            this.chkboxOverrideStatus.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxOverrideStatus.Size = new System.Drawing.Size(911, 32);
            this.chkboxOverrideStatus.TabIndex = 16;
            this.chkboxOverrideStatus.Text = "Update status on non-Rule ID match ";
            this.chkboxOverrideStatus.UseVisualStyleBackColor = true;
            this.chkboxOverrideStatus.CheckedChanged += new System.EventHandler(this.chkboxOverrideStatus_CheckedChanged);
            // 
            // ulblNote1
            // 
            this.ulblNote1.AutoSize = true;
            this.ulblNote1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNote1.Location = new System.Drawing.Point(0, 32);
            this.ulblNote1.Name = "ulblNote1";
            this.ulblNote1.Padding = new System.Drawing.Size(34, 0);
            this.ulblNote1.Size = new System.Drawing.Size(911, 14);
            this.ulblNote1.TabIndex = 25;
            this.ulblNote1.Text = "NOTE: This will match Legacy VulnID as well";
            // 
            // chkboxMatchVuln
            // 
            this.chkboxMatchVuln.AutoSize = true;
            this.chkboxMatchVuln.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxMatchVuln.Location = new System.Drawing.Point(0, 0);
            this.chkboxMatchVuln.Name = "chkboxMatchVuln";
            this.chkboxMatchVuln.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxMatchVuln.Size = new System.Drawing.Size(911, 32);
            this.chkboxMatchVuln.TabIndex = 13;
            this.chkboxMatchVuln.Text = "Match by VulnID when no matching RuleID is found";
            this.chkboxMatchVuln.UseVisualStyleBackColor = true;
            this.chkboxMatchVuln.CheckedChanged += new System.EventHandler(this.chkboxMatchVuln_CheckedChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(917, 47);
            this.ulblTitle.TabIndex = 3;
            this.ulblTitle.Text = "Use the options below to update existing CKLs/CKLBs or create new updated CKLs/CK" +
    "LBs in a new folder";
            // 
            // uspltMiddle
            // 
            this.uspltMiddle.Location = new System.Drawing.Point(416, 381);
            this.uspltMiddle.Name = "uspltMiddle";
            this.uspltMiddle.RestoreExtent = 0;
            this.uspltMiddle.Size = new System.Drawing.Size(6, 819);
            this.uspltMiddle.TabIndex = 3;
            // 
            // ugSTIGs
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGs.DisplayLayout.Appearance = appearance23;
            this.ugSTIGs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.ugSTIGs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ugSTIGs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGs.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGs.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGs.DisplayLayout.Override.CellAppearance = appearance30;
            this.ugSTIGs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGs.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.ugSTIGs.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.ugSTIGs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGs.DisplayLayout.Override.RowAppearance = appearance33;
            this.ugSTIGs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGs.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.ugSTIGs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGs.Location = new System.Drawing.Point(422, 423);
            this.ugSTIGs.Name = "ugSTIGs";
            this.ugSTIGs.Size = new System.Drawing.Size(512, 777);
            this.ugSTIGs.TabIndex = 4;
            this.ugSTIGs.Text = "ultraGrid1";
            this.ugSTIGs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGs_InitializeLayout);
            this.ugSTIGs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugSTIGs_AfterSortChange);
            this.ugSTIGs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugSTIGs_AfterColPosChanged);
            this.ugSTIGs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGs_AfterRowFilterChanged);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(296, 488);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(360, 37);
            this.ultraProgressBar1.TabIndex = 26;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // upnlLeft
            // 
            // 
            // upnlLeft.ClientArea
            // 
            this.upnlLeft.ClientArea.Controls.Add(this.ugCKLs);
            this.upnlLeft.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.upnlLeft.ClientArea.Controls.Add(this.ulblCKLs);
            this.upnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.upnlLeft.Location = new System.Drawing.Point(0, 381);
            this.upnlLeft.Name = "upnlLeft";
            this.upnlLeft.Size = new System.Drawing.Size(416, 819);
            this.upnlLeft.TabIndex = 27;
            // 
            // ugCKLs
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance35;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance42;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance45;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCKLs.Location = new System.Drawing.Point(0, 68);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(416, 751);
            this.ugCKLs.TabIndex = 3;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCKLs_AfterSelectChange);
            this.ugCKLs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugCKLs_AfterSortChange);
            this.ugCKLs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugCKLs_AfterColPosChanged);
            this.ugCKLs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugCKLs_AfterRowFilterChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashSTIG);
            this.flowLayoutPanel3.Controls.Add(this.ubtnDashLibrary);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(416, 26);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // ubtnDashSTIG
            // 
            this.ubtnDashSTIG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnDashSTIG.Location = new System.Drawing.Point(3, 3);
            this.ubtnDashSTIG.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.ubtnDashSTIG.Name = "ubtnDashSTIG";
            this.ubtnDashSTIG.Size = new System.Drawing.Size(75, 23);
            this.ubtnDashSTIG.TabIndex = 4;
            this.ubtnDashSTIG.Text = "VERSION";
            this.ubtnDashSTIG.Click += new System.EventHandler(this.ubtnDashSTIG_Click);
            // 
            // ubtnDashLibrary
            // 
            this.ubtnDashLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnDashLibrary.Location = new System.Drawing.Point(78, 3);
            this.ubtnDashLibrary.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.ubtnDashLibrary.Name = "ubtnDashLibrary";
            this.ubtnDashLibrary.Size = new System.Drawing.Size(75, 23);
            this.ubtnDashLibrary.TabIndex = 5;
            this.ubtnDashLibrary.Text = "LIBRARY";
            this.ubtnDashLibrary.Click += new System.EventHandler(this.ubtnDashLibrary_Click);
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.AutoSize = true;
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCKLs.Location = new System.Drawing.Point(0, 0);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Padding = new System.Drawing.Size(10, 10);
            this.ulblCKLs.Size = new System.Drawing.Size(416, 42);
            this.ulblCKLs.TabIndex = 0;
            this.ulblCKLs.Text = "CKLs/CKLBs";
            // 
            // ulblSTIG
            // 
            this.ulblSTIG.AutoSize = true;
            this.ulblSTIG.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIG.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblSTIG.Location = new System.Drawing.Point(422, 381);
            this.ulblSTIG.Name = "ulblSTIG";
            this.ulblSTIG.Padding = new System.Drawing.Size(10, 10);
            this.ulblSTIG.Size = new System.Drawing.Size(512, 42);
            this.ulblSTIG.TabIndex = 4;
            this.ulblSTIG.Text = "STIGLibrary";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 375);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 40;
            this.ultraSplitter1.Size = new System.Drawing.Size(934, 6);
            this.ultraSplitter1.TabIndex = 28;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucUpdateCKLver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 1200);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.ugSTIGs);
            this.Controls.Add(this.ulblSTIG);
            this.Controls.Add(this.uspltMiddle);
            this.Controls.Add(this.upnlLeft);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.upnlMain);
            this.Name = "ucUpdateCKLver";
            this.Size = new System.Drawing.Size(934, 588);
            this.Load += new System.EventHandler(this.ucUpdateCKLver_Load);
            this.VisibleChanged += new System.EventHandler(this.ucUpdateCKLver_VisibleChanged);
            this.upnlMain.ClientArea.ResumeLayout(false);
            this.upnlMain.ClientArea.PerformLayout();
            this.upnlMain.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).EndInit();
            this.upnlLeft.ClientArea.ResumeLayout(false);
            this.upnlLeft.ClientArea.PerformLayout();
            this.upnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private static class LevenshteinDistance
        {
            public static int Compute(string s, string t)
            {
                int n = s.Length;
                int m = t.Length;
                int[,] d = new int[n + 1, m + 1];

                if (n == 0)
                    return m;

                if (m == 0)
                    return n;

                for (int i = 0; i <= n; d[i, 0] = i++)
                { }

                for (int j = 0; j <= m; d[0, j] = j++)
                { }

                for (int i = 1; i <= n; i++)
                {
                    for (int j = 1; j <= m; j++)
                    {
                        int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;
                        d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                    }
                }

                return d[n, m];
            }
        }

        private static readonly DataTable dtMisMatches = new DataTable();
    }



}
