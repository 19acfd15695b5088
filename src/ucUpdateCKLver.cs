/*
 * Lets the user move loaded checklists to newer library versions and keeps a per-row flag showing
 * whether one exists. On Load, the grids are bound to the shared checklist and library tables, and
 * option checkboxes and paths are restored from Settings. Colours and fonts are applied, then the
 * banner height is fitted to its contents. Each visibility change resets selection, clears the
 * library filter and refreshes the dashboard button colours and grid totals. The three update
 * buttons go through setupUpdates. It validates input and builds a CKLUpdateConfig from the
 * controls, then runs updateCKLService with a progress bar. Afterwards STIGverMatch recomputes the
 * "Updated STIG Version Available?" column and the row colours. Option and path changes are
 * written to Settings as soon as they happen.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using ZentaTia.Tours;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZentaTia.DataServices.updateCKLService;

namespace ZentaTia
{
    public partial class ucUpdateCKLver : BaseUserControl
    {
        /// <summary>
        /// While true, the four CheckedChanged handlers return at once. Copying saved settings into
        /// the checkboxes therefore neither writes them back nor shows the warning boxes.
        /// </summary>
        private bool frmloading = true;
        /// <summary>
        /// Static, so every instance shares one table. Its columns are added only when it has none.
        /// </summary>
        private static readonly DataTable dtMisMatches = new DataTable();
        public ucUpdateCKLver()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Styling and loading run together. FitTopPanel waits for both, so it measures the banner
        /// with its final fonts and the restored Options state.
        /// </summary>
        private async void ucUpdateCKLver_Load(object sender, EventArgs e)
        {
            Task loadTask = loadEvents();
            Task styleTask = SetColors();
            await Task.WhenAll(loadTask, styleTask);
            FitTopPanel();
        }
        /// <summary>
        /// Sets the banner height to the vertical padding, plus the heights of its Top-docked
        /// children, plus the panel's non-client spare, plus 4 pixels. Example: padding 10+10 and
        /// children of 47, 208, 90 and 38 give 403; with spare 0 the target is 407. The height is
        /// only assigned when it differs by more than 1 pixel.
        /// </summary>
        private void FitTopPanel()
        {
            // bail if disposed or designer-controlled AutoSize (safety)
            if (IsDisposed || upnlMain.AutoSize) return;

            var client = upnlMain.ClientArea;

            // measure required height = padding + all Top-docked control heights
            int required = client.Padding.Vertical;
            // Only Top-docked children count. The anchored help button overlaps the title row and
            // adds no height.
            foreach (Control c in client.Controls)
                if (c.Dock == DockStyle.Top)
                    required += c.Height;

            // The spare is the gap between the panel and its client area, clamped at 0 so it never
            // shrinks the target.
            int clientSpare = Math.Max(0, upnlMain.Height - client.Height);

            // Header height is the panel height minus its client height.
            // It already includes borders/caption. Just reuse it.
            int target = required + clientSpare + 4;

            // only assign when it changed — prevents designer “snap back”
            if (Math.Abs(upnlMain.Height - target) > 1)
                upnlMain.Height = target;
        }
        /// <summary>
        /// Call it after the banner's children exist. Each call subscribes FitTopPanel again to
        /// every Top-docked child's SizeChanged, so a wrapping flow row or a group box that grows
        /// or shrinks refits the banner.
        /// </summary>
        private void HookTopPanelSizing()
        {
            // Auto-size rows with FlowLayoutPanels
            foreach (var fp in new[] { flowLayoutPanel2, flowLayoutPanel4 })
            {
                fp.AutoSize = true;
                fp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }

            // Whenever any Top-docked control in the banner changes height, recompute
            foreach (Control c in upnlMain.ClientArea.Controls)
            {
                if (c.Dock == DockStyle.Top)
                    c.SizeChanged += (s, e) => FitTopPanel();
            }
        }
        private async Task loadEvents()
        {
            // Restyles the control whenever the options screen raises stylechange.
            ucOptions.stylechange += async (s, f) => await SetColors();
            ultraProgressBar1.Visible = false;
            // Adding the same column names to the static table a second time would throw, so the
            // columns are only created on first use.
            if (dtMisMatches.Columns.Count == 0)
            {
                dtMisMatches.Columns.Add("STIG", typeof(string));
                dtMisMatches.Columns.Add("Hostname", typeof(string));
                dtMisMatches.Columns.Add("RuleID", typeof(string));
                dtMisMatches.Columns.Add("Match Status", typeof(string));
                dtMisMatches.Columns.Add("Release", typeof(string));
            }
            ugSTIGs.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugCKLs.DataSource = tablesCKL._dtFiles;
            ufteSaveNewPath.Text = Settings.Default.UpdateCKLNewPath;
            ufteBackupSavePath.Text = Settings.Default.UpdateCKLBackupPath;
            // Set before the Checked assignments below and cleared straight after, which keeps
            // restoring settings silent.
            frmloading = true;
            chkboxSaveBackup.Checked = Settings.Default.UpdateCKLSaveBackupCKL;
            chkboxMatchVuln.Checked = Settings.Default.UpdateCKLMatchVulnID;
            chkboxOverrideStatus.Checked = Settings.Default.UpdateCKLNonRuleIDMatch;
            chkboxRemoveOldCKLs.Checked = Settings.Default.UpdateCKLRemoveOldCKL;
            frmloading = false;
            RegisterTourActions();
            // These are the same four columns that ugSTIGs_InitializeLayout hides. This covers a
            // layout that already had columns before this point.
            if (ugSTIGs.DisplayLayout.Bands[0].Columns.Count != 0)
            {
                foreach (string col in new[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    ugSTIGs.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    ugSTIGs.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }

            // Delegates the header check state change of the Select column to the shared checkbox
            // helper.
            ugCKLs.AfterHeaderCheckStateChanged += 
            (s, e) => UltraGridCheckboxHelper.AttachHeaderCheckboxHandlers(s, e);

            // Restores the Options expanded state before AutoSize, padding and the sizing hooks
            // are set, so the first FitTopPanel sees the saved state.
            ultraExpandableGroupBox1.Expanded = Properties.Settings.Default.ucUpdateCKLverGroupBoxExpanded;
            ultraExpandableGroupBox1.AutoSize = true;
            upnlMain.ClientArea.Padding = new Padding(10, 10, 10, 10);
            HookTopPanelSizing();
        }
        /// <summary>
        /// ResetSelectField is awaited before the visibility test, so selection is reset on hide as
        /// well as on show. The remaining refresh runs only when the control becomes visible.
        /// </summary>
        private async void ucUpdateCKLver_VisibleChanged(object sender, EventArgs e)
        {
            await Task.WhenAll(loadCKLs.ResetSelectField());
            if (!this.Visible) { return; }
            // Clears any row filter left on the shared library view, so the grid shows every
            // library entry.
            tablesSTIGLibrary._dtSTIGS.DefaultView.RowFilter = null;
            await setStatusVersion();
            await setStatusLibrary();
            ugSTIGs.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugCKLs.DataSource = tablesCKL._dtFiles;
            await Style.setGridPromptTotal(ugSTIGs);
            await Style.setGridPromptTotal(ugCKLs);
            // Setting Value raises ucmboFileType_ValueChanged, which saves the same value back to
            // Settings.
            ucmboFileType.Value = Settings.Default.ucUpdateCKLverFiletype;
        }
        private async Task SetColors()
        {
            Style style = new();
            await style.applyPreset(ugCKLs);
            await style.applyPreset(ugSTIGs);
            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);
            await style.styleButtonDash(ubtnDashSTIG);
            await style.styleButtonDash(ubtnDashLibrary);
            // Caps the backup editor at 800 by 30. flowLayoutPanel1_Resize widens it only up to
            // this limit.
            ufteBackupSavePath.MaximumSize = new Size(800, 30);
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            foreach (UltraLabel i in new[] { ulblTitle, ulblCKLs, ulblTitle, ulblSTIG, ulblNote1, ulblNote2, ulblFileType })
            {
                await style.styleLabel(i);
            }
            // Headings use the general font two points larger and bold. For example, 9 pt becomes
            // 11 pt.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblCKLs.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblSTIG.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            foreach (CheckBox i in new[] { chkboxMatchVuln, chkboxOverrideStatus, chkboxRemoveOldCKLs, chkboxSaveBackup })
            {
                await style.styleCheckbox(i);
            }
            foreach (UltraButton i in new[] { ubtnCreateNewCKL, ubtnUpdateCKLs, ubtnUpdateSelected, ubtnOverride })
            {
                await style.styleButton(i);
            }
            await style.styleUltraFormattedTextEditor(ufteBackupSavePath);
            await style.styleUltraFormattedTextEditor(ufteSaveNewPath);
            // The combo uses the checklist font and colours, and hides its column headers so only
            // the display names show.
            ucmboFileType.Font = Properties.Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ucmboFileType.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }
        /// <summary>
        /// Browse writes the chosen folder into the editor, whose TextChanged persists it, and
        /// records it in the previous-items list. The key passed to PreviousItemsHandler names the
        /// same Settings collection that ViewPrevious reads. ViewPrevious opens a menu only when
        /// that collection is non-null and non-empty.
        /// </summary>
        private async void ufteBackupSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    ufteBackupSavePath.Text = folderBrowserDialog.SelectedPath;
                    FileActions.PreviousItemsHandler PIH = new("ucUpdateCKLversionPreviousBackupFiles");
                    PIH.SavePreviousFile(folderBrowserDialog.SelectedPath);
                }
            }
            if (e.Button.Key == "ViewPrevious")
            {
                System.Collections.Specialized.StringCollection fileCollection = Settings.Default.ucUpdateCKLversionPreviousBackupFiles;
                if (fileCollection != null && fileCollection.Count > 0)
                {
                    ContextMenuPreviousItem ctxPIH = new(fileCollection, async (file) =>
                    {
                        ufteBackupSavePath.Text = file;
                    });
                    await ctxPIH.ShowMenu(ufteBackupSavePath);
                }
            }
        }
        /// <summary>
        /// Same flow as the backup path editor, but with its own previous-items collection and
        /// target editor.
        /// </summary>
        private async void ufteSaveNewPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                FolderBrowserDialog folderBrowserDialog = new();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    ufteSaveNewPath.Text = folderBrowserDialog.SelectedPath;
                    FileActions.PreviousItemsHandler PIH = new("ucUpdateCKLversionPreviousFiles");
                    PIH.SavePreviousFile(folderBrowserDialog.SelectedPath);
                }
            }
            if (e.Button.Key == "ViewPrevious")
            {
                System.Collections.Specialized.StringCollection fileCollection = Settings.Default.ucUpdateCKLversionPreviousFiles;
                if (fileCollection != null && fileCollection.Count > 0)
                {
                    ContextMenuPreviousItem ctxPIH = new(fileCollection, async (file) =>
                    {
                        ufteSaveNewPath.Text = file;
                    });
                    await ctxPIH.ShowMenu(ufteSaveNewPath);
                }
            }
        }
        /// <summary>
        /// Updates every flagged checklist in place, ignoring the Select column.
        /// </summary>
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await setupUpdates(false, false);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same as the full update, but limited to rows whose Select cell is true.
        /// </summary>
        private async void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await setupUpdates(false, true);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The new-file path must be non-empty and an existing directory before any checklist is
        /// touched.
        /// </summary>
        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ufteSaveNewPath.Text == "")
            {
                MessageBox.Show("You have not selected a location to save the new CKLs.\r\n\r\nClick the Browse button and select a path to save the new CKLs.",
                "No Save Path Specified");
                return;
            }
            if (!Directory.Exists(ufteSaveNewPath.Text))
            {
                MessageBox.Show("The path you have selected to save the new CKLs does not exist.\r\n\r\nClick the Browse button and select a valid path to save the new CKLs.",
                "Invalid Save Path");
                return;
            }
            await setupUpdates(true, false);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The newfiles argument becomes CreateNewFiles and updateselected becomes UpdateSelected.
        /// Returns after a message box when nothing is eligible or when backup is on without a
        /// path.
        /// </summary>
        private async Task setupUpdates(bool newfiles, bool updateselected)
        {
            // Counts rows flagged "Yes" by STIGverMatch. When updateselected is false, the
            // short-circuit means the Select field is never read.
            int updateChecklists = tablesCKL._dtFiles.AsEnumerable().Count(w => w.Field<string>("Updated STIG Version Available?") == "Yes" 
                                                        && (!updateselected 
                                                        || w.Field<bool>("Select") == true));
            if (updateChecklists == 0)
            {
                MessageBox.Show("There are no CKLs available for update.", "No CKLs for Update");
                return;
            }
            // A backup path is required only when the backup checkbox is checked.
            if (ufteBackupSavePath.Text == "" && chkboxSaveBackup.Checked)
            {
                MessageBox.Show("You have selected the option to backup the original CKLs, but have not selected a location to save them to.\r\n\r\nClick the Backup Location button and select a path to save the original CKLs.",
                "No Backup Path Specified");
                return;
            }
            // Takes the config from the current checkbox states, the two path editor texts and the
            // combo's FileType value.
            CKLUpdateConfig config = new()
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

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            // The third argument is twice the eligible count: 3 flagged rows give 6. Each
            // checklistupdated event from the service calls PerformStep once.
            progressBarUpdater.SetProgress(1, 0, updateChecklists * 2);
            dtMisMatches.Clear();
            updateCKLService updateService = new updateCKLService();
            updateService.checklistupdated += (sender, e) => progressBarUpdater.PerformStep();
            // Unbinds the grid while the service changes the checklist table. It is rebound below
            // in every case.
            ugCKLs.DataSource = null;
            // A failed update shows its message and skips STIGverMatch. The progress bar is still
            // reset, the grid rebound and the status colour refreshed.
            try
            {
                await updateService.UpdateAllCKLsAsync(config);
                STIGverMatch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update Failed");
            }
            progressBarUpdater.Reset();
            updateService.checklistupdated -= (sender, e) => progressBarUpdater.PerformStep();
            ugCKLs.DataSource = tablesCKL._dtFiles;
            await setStatusVersion();
        }

        /// <summary>
        /// Runs in two passes. The first recomputes the "Updated STIG Version Available?" text for
        /// every checklist row from the library table. The second paints the grid rows from that
        /// text.
        /// </summary>
        private void STIGverMatch()
        {
            foreach (DataRow dropRow in tablesCKL._dtFiles.Rows)
            {
                // Version, Release and STIGID are read as typed fields from each checklist row.
                float depVersion = dropRow.Field<float>("Version");
                float depRelease = dropRow.Field<float>("Release");
                string cklid = dropRow.Field<string>("STIGID");
                // Digits and hyphens are removed before fuzzy comparison. For example, "AB_1-2_CD"
                // becomes "AB__CD", so IDs that differ only in numbers compare as equal.
                string matchCKLID = Regex.Replace(cklid, @"[\d-]", string.Empty);
                dropRow["Updated STIG Version Available?"] = "No";
                // Library IDs within 1 to 3 edits become candidate suggestions. A distance of 4 or
                // more never produces one.
                int bestDist = 4;

                // Takes the library entry with exactly the same STIGID and the highest Version,
                // with Release as the tie-breaker. For example, entries V2R1, V2R5 and V1R9 yield
                // V2R5.
                var match = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Where(s => s.Field<string>("STIGID") == cklid)
                                        .OrderByDescending(o => o.Field<float>("Version")).ThenByDescending(o => o.Field<float>("Release"))
                                        .Select(i => new { Name = i.Field<string>("STIGID"), ver = i.Field<float>("Version"), rel = i.Field<float>("Release")})
                                        .FirstOrDefault();
                // Example: checklist V2R3 against library V3R1 is "Yes", against V2R5 is "Yes",
                // and against V2R3 or V1R9 stays "No".
                if (match != null)
                {
                    // A higher library version flags the row by itself. Otherwise, a higher
                    // release of the same version flags it. Equal or lower values leave the "No" set above.
                    if (match.ver > depVersion)
                    {
                        dropRow["Updated STIG Version Available?"] = "Yes";
                        continue;
                    }
                    else if (match.ver == depVersion && match.rel > depRelease)
                    {
                        dropRow["Updated STIG Version Available?"] = "Yes";
                        continue;
                    }
                }
                else
                {
                    // Reached only when no library entry has exactly this STIGID. Each library
                    // entry is compared on its stripped ID.
                    foreach (DataRow library in tablesSTIGLibrary._dtSTIGS.AsEnumerable())
                    {
                        string libSTIGID = library.Field<string>("STIGID");
                        string libMatchCKLID = Regex.Replace(libSTIGID, @"[\d-]", string.Empty);
                        if (libSTIGID != cklid)
                        {
                            // A distance of 0 writes "No", replacing any earlier suggestion. A
                            // smaller non-zero distance than the best so far records "No -
                            // Possible match:" followed by that library ID, so the closest later
                            // candidate wins.
                            int distance = LevenshteinDistance.Compute(matchCKLID, libMatchCKLID);
                            if (distance == 0)
                            {
                                dropRow["Updated STIG Version Available?"] = "No";
                            }
                            else if (distance < bestDist)
                            {
                                bestDist = distance;
                                dropRow["Updated STIG Version Available?"] = "No - Possible match: " + libSTIGID;
                            }
                        }
                    }
                }
            }
            // Including GroupByRow in the flags lets the enumeration reach data rows nested inside
            // groups. The group rows themselves are skipped below.
            var flags = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugCKLs.Rows.GetRowEnumerator(flags, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    // "Yes" rows are sea green, lighter on alternate rows. Every other row is
                    // reset to the layout's row colours, which clears colour left from an earlier
                    // pass.
                    if (row.Cells["Updated STIG Version Available?"].Value.ToString() == "Yes")
                    {
                        row.Appearance.BackColor = row.IsAlternate
                        ? System.Drawing.Color.LightSeaGreen
                        : System.Drawing.Color.SeaGreen;
                    }
                    else
                    {
                        row.Appearance.BackColor = row.IsAlternate
                        ? ugCKLs.DisplayLayout.Override.RowAlternateAppearance.BackColor2
                        : ugCKLs.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }
        /// <summary>
        /// Counts the fewest single-character insertions, deletions and substitutions that turn one
        /// string into the other. For example, "abc" to "abd" is 1 and "abc" to "" is 3.
        /// </summary>
        private static class LevenshteinDistance
        {
            public static int Compute(string s, string t)
            {
                int n = s.Length;
                int m = t.Length;
                // Cell d[i, j] holds the distance between the first i characters of s and the
                // first j characters of t, so the answer ends up in d[n, m].
                int[,] d = new int[n + 1, m + 1];

                // Step 1
                if (n == 0)
                {
                    // An empty string is as far from the other string as that string's length.
                    return m;
                }

                if (m == 0)
                {
                    return n;
                }

                // Step 2
                for (int i = 0; i <= n; d[i, 0] = i++) { }
                // Column 0 and row 0 hold the cost of building each prefix from an empty string:
                // d[i,0] = i and d[0,j] = j.
                for (int j = 0; j <= m; d[0, j] = j++) { }

                // Step 3
                for (int i = 1; i <= n; i++)
                {
                    // Each cell takes the cheapest of a deletion, an insertion, or a substitution
                    // that costs 0 when the two characters match.
                    for (int j = 1; j <= m; j++)
                    {
                        // Step 4
                        int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;

                        // Step 5
                        d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                    }
                }

                // Step 6
                return d[n, m];
            }
        }

        /// <summary>
        /// Saves the choice immediately, and shows an explanation only when the box is checked.
        /// Both are skipped while settings are being restored.
        /// </summary>
        private void chkboxMatchVuln_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading) { return; }
            Settings.Default.UpdateCKLMatchVulnID = chkboxMatchVuln.Checked;
            Settings.Default.Save();
            if (chkboxMatchVuln.Checked)
            {
                MessageBox.Show("Non Rule ID matches typically indicate that the check has changed.\r\n\r\n" +
                    "Leaving this box unchecked will cause the status for VulnID and STIGID matched checks to be set as Not Reviewed and the status from the original checklist will be placed at the beginning of Finding Details.\r\n\r\n" +
                    "Are you sure you want to override this setting?",
                    "Update Status On Non-RuleID Matches");
            }
        }
        /// <summary>
        /// Same pattern for updating status on non-RuleID matches, with the same explanation.
        /// </summary>
        private void chkboxOverrideStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading) { return; }
            Settings.Default.UpdateCKLNonRuleIDMatch = chkboxOverrideStatus.Checked;
            Settings.Default.Save();
            if (chkboxOverrideStatus.Checked)
            {
                MessageBox.Show("Non Rule ID matches typically indicate that the check has changed.\r\n\r\n" +
                    "Leaving this box unchecked will cause the status for VulnID and STIGID matched checks to be set as Not Reviewed and the status from the original checklist will be placed at the beginning of Finding Details.\r\n\r\n" +
                    "Are you sure you want to override this setting?",
                    "Update Status On Non-RuleID Matches");
            }
        }
        /// <summary>
        /// Saves the backup choice and explains what checking it does to updated checklists.
        /// </summary>
        private void chkboxSaveBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading) { return; }
            Settings.Default.UpdateCKLSaveBackupCKL = chkboxSaveBackup.Checked;
            Settings.Default.Save();
            if (chkboxSaveBackup.Checked)
            {
                MessageBox.Show("A copy of each checklist that is updated will be copied to the backup location folder.\r\n\r\n" +
                    "The original CKL will be unloaded from STIGRevolution and removed from it's original location.",
                    "Save Backup");
            }
        }
        /// <summary>
        /// Saves the remove-old choice and explains what checking it does.
        /// </summary>
        private void chkboxRemoveOldCKLs_CheckedChanged(object sender, EventArgs e)
        {
            if (frmloading) { return; }
            Settings.Default.UpdateCKLRemoveOldCKL = chkboxRemoveOldCKLs.Checked;
            Settings.Default.Save();
            if (chkboxRemoveOldCKLs.Checked)
            {
                MessageBox.Show("All checklists that are updated will be unloaded from STIGRevolution, but the original CKL will remain in its original location.",
                    "Unload Old CKLs");
            }
        }
        /// <summary>
        /// Ignores frmloading, so the value restored in loadEvents is written straight back, and so
        /// is every Browse or menu pick.
        /// </summary>
        private void ufteBackupSavePath_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateCKLBackupPath = ufteBackupSavePath.Text;
            Settings.Default.Save();
        }
        /// <summary>
        /// Saves the new-file path on every text change.
        /// </summary>
        private void ufteSaveNewPath_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.UpdateCKLNewPath = ufteSaveNewPath.Text;
            Settings.Default.Save();
        }
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Each help button opens the popup for its own key, anchored to the clicked button.
            classPopupHelp.popupHelp("13-001").Show(sender as UltraButton);
        }
        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-002").Show(sender as UltraButton);
        }
        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-003").Show(sender as UltraButton);
        }
        private void ubtnHelpOverride_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("13-004").Show(sender as UltraButton);
        }
        /// <summary>
        /// Runs only once the checklist table has columns. Applies the grid layout stored under
        /// this control's Name. Then Select becomes a checkbox column with a header checkbox,
        /// Remove, ID and %Complete are hidden, and HostIP sorts with IPColumnSortComparer.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtFiles.Columns.Count != 0)
            {
                UltraGrid ultraGrid = (UltraGrid)sender;
                Style style = new();
                style.gridIntializeLayout(ultraGrid, this.Name);
                ultraGrid.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
                ultraGrid.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
                ultraGrid.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
                ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                ultraGrid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                ultraGrid.DisplayLayout.Bands[0].Columns["%Complete"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["%Complete"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                ultraGrid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");
            }
        }
        /// <summary>
        /// Saves the grid layout under this control's Name each time a column moves. Sort changes
        /// do the same below.
        /// </summary>
        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Unlike the checklist grid, this one tests the row count, so the layout and hidden
        /// columns apply only when the library has entries.
        /// </summary>
        private void ugSTIGs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count != 0)
            {
                UltraGrid ultraGrid = (UltraGrid)sender;
                Style style = new();
                style.gridIntializeLayout(ultraGrid, this.Name);
                if (ugSTIGs == null) return;
                foreach (string col in new[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }
        }

        private void ugSTIGs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugSTIGs_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new();
            style.SaveGridAsXML(sender, this.Name);
        }
        /// <summary>
        /// While the group box expands or collapses, the banner sizes itself. FitTopPanel does
        /// nothing as long as AutoSize is true.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            upnlMain.AutoSize = true;
        }
        /// <summary>
        /// Keeps the auto-sized height while turning AutoSize back off. It then saves the expanded
        /// state and lets FitTopPanel set the final height.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            Size originalSize = upnlMain.Size;
            upnlMain.AutoSize = false;
            upnlMain.Size = originalSize;
            Properties.Settings.Default.ucUpdateCKLverGroupBoxExpanded = ultraExpandableGroupBox1.Expanded;
            Properties.Settings.Default.Save();
            FitTopPanel();
        }

        /// <summary>
        /// Opens the manual override form modally.
        /// </summary>
        private void ubtnOverride_Click(object sender, EventArgs e)
        {
            PopupCKLOverride popupOverrideForm = new PopupCKLOverride();
            popupOverrideForm.ShowDialog();
        }

        /// <summary>
        /// Refreshes the row-count prompt after each filter change.
        /// </summary>
        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs);
        }

        private async void ugSTIGs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGs);
        }

        /// <summary>
        /// Shows the version dashboard popup below the clicked button.
        /// </summary>
        private async void ubtnDashSTIG_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stigversion")).Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }
        /// <summary>
        /// Uses the None colour when either table is empty. Otherwise it is Good, or Bad when
        /// updatedSTIG returns anything. multipleSTIG is queried only when updatedSTIG returns
        /// nothing.
        /// </summary>
        private async Task setStatusVersion()
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashSTIG.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await StatusCKL.updatedSTIG()).Any())
            {
                ubtnDashSTIG.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
            if ((await StatusCKL.multipleSTIG()).Any())
            {
                ubtnDashSTIG.BackColor = Properties.Settings.Default.ColorStatusBad;
                return;
            }
        }
        /// <summary>
        /// Same empty-table rule as the version button. Bad means notInLibrary returned at least
        /// one entry.
        /// </summary>
        private async Task setStatusLibrary()
        {
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await StatusCKL.notInLibrary()).Any())
            {
                ubtnDashLibrary.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Shows the library dashboard popup below the clicked button.
        /// </summary>
        private async void ubtnDashLibrary_Click(object sender, EventArgs e)
        {
            (await UltraPeekPopupDash.popupDashboard("stiglib")).Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        private void ultraExpandableGroupBox1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the combo's current FileType value so VisibleChanged can restore it.
        /// </summary>
        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString(); Settings.Default.Save();
        }

        /// <summary>
        /// Toggles Select on every selected data row, based on the active row's current value.
        /// Example: if the active row is true, all selected rows become false. If no selected row
        /// is active, all become true.
        /// </summary>
        private void ugCKLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool selectValue = false;
            // Get the current value in the Select column
            foreach (UltraGridRow row in ugCKLs.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // The cell value is turned into text and parsed, so it must read "True" or
                    // "False".
                    selectValue = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            // If the value is TRUE or FALSE change to opposite
            foreach (UltraGridRow row in ugCKLs.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !selectValue;
                }
            }
        }

        /// <summary>
        /// Example: with a client width of 911 and a horizontal margin of 6, the width becomes 855.
        /// The 800 maximum set in SetColors then caps it at 800.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            ufteBackupSavePath.Width = flowLayoutPanel1.ClientSize.Width - ufteBackupSavePath.Margin.Horizontal - 50;
        }
    }
}
