/*
 * Shows one grid row per checklist file from the shared host-information table, lets the user edit
 * host fields in place, and writes each edit back to its checklist file. After writing, it renames
 * the file from hostname, site, instance, STIGID, version and release, then reloads it. Bulk
 * buttons and the COPY column edit many files through editService and then remove and reload them
 * through loadCKLs. After a load, an edit or a bulk action, a fixed series of passes repaints the
 * cells: first a reset to row colors, then warning or bad colors for shared IPs and MACs,
 * mismatched host data, hostnames missing from file names, several checklists per host and several
 * STIG versions. The same passes set the colors of the two dashboard buttons. Two tour actions
 * find a visible row by position or by column=value and act only on working-copy files; the
 * tourSavingRow flag stops the grid's row-update handler from saving a second time.
 */
using Infragistics.Win;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.FileActions;
using ZentaTia.DataLoading;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataServices;
using ZentaTia.Models;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Infragistics.Win.Misc;
using ZentaTia.DataEdits;
using static ZentaTia.Grid_Functions.GridSorting;
using ZentaTia.Services;
using ZentaTia.Tours;

namespace ZentaTia
{
    /// <summary>
    /// Keeps the grid and its backing table in myUltraGrid and myDataTable, so loader events can
    /// unbind and rebind the grid without naming the controls.
    /// </summary>
    public class ucHostInfo : BaseUserControl
    {
        /// <summary>
        /// True only while SetTourCellAsync assigns a cell and commits the row. During that time
        /// ugHostinfo_AfterRowUpdate returns at once, so the tour path saves exactly once, itself,
        /// after the flag is cleared again.
        /// </summary>
        private bool tourSavingRow;

        // Tour actions for editing host information.
        private void RegisterTourActions()
        {
            // Called from loadEvents. Each handler gets the raw argument string from the tour and
            // awaits the matching private method.
            var tour = ZentaTia.Tours.TourService.Instance;
            // Argument form is "row|column|value", parsed in SetTourCellAsync.
            tour.RegisterAction("hostinfo.setCell", async arg => await SetTourCellAsync(arg));
            // Argument is a row spec only, as accepted by TourRow.
            tour.RegisterAction("hostinfo.copy", async arg => await CopyTourRowAsync(arg));
        }

        /// <summary>
        /// Only these columns can be set by a tour. Matching is case-insensitive, and the spelling
        /// from this array becomes the cell key, so "hostip" resolves to "HostIP".
        /// </summary>
        private static readonly string[] TourEditableColumns =
        { "Hostname", "HostIP", "HostMAC", "HostFQDN", "Target Comment", "Asset Type", "Site", "Instance" };

        /// <summary>
        /// Resolves a row spec to a grid row, or returns null. A number picks by 1-based visible
        /// position, e.g. "3" is the third visible row. "Hostname=web01" picks the first visible
        /// row whose Hostname text equals web01, ignoring case. Null is also returned for an empty
        /// spec, an unbound grid, a grid with no bands, a position out of range, a missing key or
        /// an unknown column.
        /// </summary>
        private UltraGridRow TourRow(string spec)
        {
            // A null spec is treated as empty, and surrounding spaces are ignored.
            spec = (spec ?? string.Empty).Trim();
            if (spec.Length == 0 || ugHostInfo.DataSource == null || ugHostInfo.DisplayLayout.Bands.Count == 0)
                return null;
            // Filtered-out and hidden rows are dropped and the rest are ordered by VisibleIndex,
            // so positions match what the user sees on screen, not the order of the underlying
            // table.
            var rows = ugHostInfo.Rows.GetRowEnumerator(GridRowType.DataRow)
                .OfType<UltraGridRow>().Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex).ToList();
            // Positions are 1-based: "0" and any number above the visible count give null.
            if (int.TryParse(spec, out int position))
                return position >= 1 && position <= rows.Count ? rows[position - 1] : null;
            // Splits at the first '=' only, so the value may itself contain '='. A spec such as
            // "=x", with an empty key, gives eq of 0 and is rejected.
            int eq = spec.IndexOf('=');
            if (eq <= 0) return null;
            string key = spec.Substring(0, eq).Trim();
            string value = spec.Substring(eq + 1).Trim();
            // Only band 0 columns are checked, because the grid shows a single band of host rows.
            if (!ugHostInfo.DisplayLayout.Bands[0].Columns.Exists(key)) return null;
            return rows.FirstOrDefault(r => string.Equals(r.Cells[key].Text, value,
                StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A row qualifies only if it is not null and its Filename/Path passes
        /// TourSamples.IsWorkingCopy. This keeps scripted edits off the user's own checklists.
        /// </summary>
        private static bool IsTourRow(UltraGridRow row)
        {
            return row != null && TourSamples.IsWorkingCopy(
                row.Cells["Filename/Path"].Value?.ToString());
        }

        private async System.Threading.Tasks.Task SetTourCellAsync(string arg)
        {
            string[] parts = (arg ?? string.Empty).Split(new[] { '|' }, 3);
            if (parts.Length < 3) return;
            string key = TourEditableColumns.FirstOrDefault(c =>
                string.Equals(c, parts[1].Trim(), StringComparison.OrdinalIgnoreCase));
            UltraGridRow row = TourRow(parts[0]);
            if (key == null || !IsTourRow(row)) return;

            // The flag is set before row.Update raises AfterRowUpdate, so that handler skips its
            // save. The finally block clears the flag even if assigning the value throws.
            tourSavingRow = true;
            try
            {
                row.Cells[key].Value = parts[2];
                row.Update();
            }
            finally
            {
                tourSavingRow = false;
            }

            // Saves after the flag is cleared. SaveHostRowAsync writes, renames and reloads the
            // file just as a user edit would.
            await SaveHostRowAsync(row);
        }

        /// <summary>
        /// Copies only when the hostname has at least one checklist and every checklist listed for
        /// it in _dtFiles is a working copy. Otherwise CopyHostInfoAsync would also write to files
        /// outside the tour samples.
        /// </summary>
        private async System.Threading.Tasks.Task CopyTourRowAsync(string arg)
        {
            UltraGridRow row = TourRow(arg);
            if (!IsTourRow(row)) return;
            List<string> files = HostChecklists(row.Cells["Hostname"].Text);
            if (files.Count == 0 || !files.All(TourSamples.IsWorkingCopy)) return;
            await CopyHostInfoAsync(row);
        }
        public ucHostInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts loadEvents and SetColors one after the other and then awaits both. Both run on
        /// the UI thread and interleave only at their awaits.
        /// </summary>
        private async void ucHostInfo_Load(object sender, EventArgs e)
        {
            var loadEvents = this.loadEvents();

            var _ = SetColors();

            await System.Threading.Tasks.Task.WhenAll(loadEvents, _);
        }

        /// <summary>
        /// Binds the grid, subscribes to events and restores saved UI state. myUltraGrid and
        /// myDataTable are set first because HandleDataSourceChange reads them as soon as a loader
        /// raises DataSourceChanged.
        /// </summary>
        private async System.Threading.Tasks.Task loadEvents()
        {
            myUltraGrid = this.ugHostInfo;
            myDataTable = DataTables.tablesCKL._dtHostInfo;

            // The POAM and checklist loaders raise these events when they bind or unbind the data;
            // OnDataSourceChanged mirrors that on this grid.
            loadPOAMstatus.DataSourceChanged += OnDataSourceChanged;
            loadCKLs.DataSourceChanged += OnDataSourceChanged;
            // Restyles the control whenever the options page raises its style change.
            ucOptions.stylechange += async (s, f) => await SetColors();

            ugHostInfo.DataSource = ZentaTia.DataTables.tablesCKL._dtHostInfo;

            // Deleting rows or clearing the table changes the row count, so the grid prompt total
            // is refreshed from both events.
            ZentaTia.DataTables.tablesCKL._dtHostInfo.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugHostInfo);
            ZentaTia.DataTables.tablesCKL._dtHostInfo.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugHostInfo);

            // The progress bar is only shown by other code paths; it starts hidden.
            ultraProgressBar1.Hide();

            BindUltraDropDown();

            // Shows the filter icon only if the grid already has active filters, e.g. from a
            // restored layout.
            pbFilter.Visible = Style.filterState(ugHostInfo);

            Style s1 = new Style();
            s1.columnsHidden(ugHostInfo, ubtnColumnChoose);

            // Restores the expanded state that uegbAdvanced_ExpandedStateChanged saves to
            // settings.
            uegbAdvanced.Expanded = Properties.Settings.Default.ucHostInfoGroupBoxExpanded;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // Registers the tour actions once the grid is bound, since TourRow reads the grid's
            // rows.
            RegisterTourActions();
        }

        /// <summary>
        /// Runs the full check pass each time the control becomes visible, and does nothing on
        /// hiding. resetGridColors must run first because it wipes cell backgrounds, and the later
        /// passes paint warning and bad colors over that. gridMultipleCKL runs after HostChecks, so
        /// its bad color on Hostname overrides the warning that HostChecks may have set there.
        /// </summary>
        private async void ucHostInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false)
                return;

            await resetGridColors();
            await checkForUpdatedSTIG();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await HostChecks();
            await gridMultipleCKL();
            await Style.setGridPromptTotal(ugHostInfo);
        }

        /// <summary>
        /// Applies the current style preset to the grid, group box, dashboard and action buttons,
        /// and the checkbox. Titles use the configured font, with the title 4 points and the
        /// subtitle 2 points larger, both bold.
        /// </summary>
        private async System.Threading.Tasks.Task SetColors()
        {
            Style s1 = new Style();

            await s1.applyPreset(ugHostInfo);

            await s1.styleUltraExpGrpBox(uegbAdvanced);

            await s1.styleButtonDash(ubtnDashHost);

            await s1.styleButtonDash(ubtnDashSTIG);

            this.ulblTitle.ForeColor = ZentaTia.Properties.Settings.Default.ColorTextSubTab;
            this.ulblTitle.Font = new System.Drawing.Font(ZentaTia.Properties.Settings.Default.FontAllOther.Name, ZentaTia.Properties.Settings.Default.FontAllOther.Size + 4, System.Drawing.FontStyle.Bold);
            this.ulblSubTitle.ForeColor = ZentaTia.Properties.Settings.Default.ColorTextSubTab;
            this.ulblSubTitle.Font = new System.Drawing.Font(ZentaTia.Properties.Settings.Default.FontAllOther.Name, ZentaTia.Properties.Settings.Default.FontAllOther.Size + 2, System.Drawing.FontStyle.Bold);

            await s1.styleButton(ubtnRemoveLocal);
            await s1.styleButton(ubtnComputing);
            await s1.styleButton(ubtnRemoveFQDN);
            await s1.styleButton(ubtnUpdateComment);
            await s1.styleButton(ubtnBulkRemove);
            await s1.styleCheckbox(chkboxStandardizeHostname);

            this.BackColor = ZentaTia.Properties.Settings.Default.ColorSubTab;

            //grid toolbar
            var gridButtons = new[] { this.ubtnClrFilters, this.ubtnColumnChoose, this.ubtnExportExcel, this.ubtnReset };
            foreach (var btn in gridButtons)
            {
                await s1.styleButtonGrid(btn);
            }
        }

        /// <summary>
        /// Loader events can be raised off the UI thread. Invoke runs the rebinding synchronously
        /// on the grid's thread before returning, and calls on the UI thread go straight through.
        /// </summary>
        private void OnDataSourceChanged(object sender, DataSourceEventArgs e)
        {
            if (myUltraGrid.InvokeRequired)
            {
                myUltraGrid.Invoke(new Action(() => HandleDataSourceChange(e.IsBinding)));
            }
            else
            {
                HandleDataSourceChange(e.IsBinding);
            }
        }

        /// <summary>
        /// Binding assigns the shared host-info table again, and unbinding detaches the grid by
        /// setting null. ubtnReset_Click also calls this directly to rebind after a layout reset.
        /// </summary>
        private void HandleDataSourceChange(bool isBinding)
        {
            if (isBinding)
            {
                myUltraGrid.DataSource = myDataTable;
            }
            else
            {
                myUltraGrid.DataSource = null;
            }
        }


        private UltraGrid myUltraGrid;
        private DataTable myDataTable;

        /// <summary>
        /// Exports the grid as currently shown through excelFunctions.saveGridToExcel.
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugHostInfo);
        }

        /// <summary>
        /// Fires when the grid commits an edited row; every user edit goes through
        /// SaveHostRowAsync.
        /// </summary>
        private async void ugHostinfo_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Tour scripted edits call SaveHostRowAsync themselves.
            if (tourSavingRow) return;
            await SaveHostRowAsync(e.Row);
        }

        /// <summary>
        /// Writes one row back to its checklist file. It reads all host cells, derives the target
        /// file name, writes the host fields into the existing file and drops the file's loaded
        /// data. It then renames the file if the name changed, reloads it under the final name and
        /// reruns the coloring passes. If the file no longer exists, it shows a message and returns
        /// before anything is removed or renamed.
        /// </summary>
        private async System.Threading.Tasks.Task SaveHostRowAsync(UltraGridRow row)
        {
                // A null Hostname cell falls back to an empty string. An empty hostname then
                // yields a base name that starts with the site or the underscore.
                string hostname = row.Cells["Hostname"]?.Text ?? string.Empty;
                string hostip = row.Cells["HostIP"].Text;
                string hostmac = row.Cells["HostMAC"].Text;
                string hostfqdn = row.Cells["HostFQDN"].Text;
                // iswebdb becomes "true" when Site or Instance has text. webdbadd wraps each one
                // in parentheses: Site "S1" alone gives "(S1)", and Site "S1" with Instance "I2"
                // gives "(S1)(I2)".
                string iswebdb = "false";
                string webdbsite = row.Cells["Site"].Text;
                string webdbinstance = row.Cells["Instance"].Text;
                string hosttargetcomment = row.Cells["Target Comment"].Text;
                string hostassettype = row.Cells["Asset Type"].Text;

                string selFilename = row.Cells["Filename/Path"].Text;
                string stigid = row.Cells["STIGID"].Text;
                string version = row.Cells["Version"].Text;
                string release = row.Cells["Release"].Text;

                //gets ckl information for checks
                string webdbadd = "";
                string dir = Path.GetDirectoryName(selFilename);
                string ext = Path.GetExtension(selFilename);
                if (webdbsite != "")
                {
                    iswebdb = "true";
                    webdbadd = "(" + webdbsite + ")";
                }
                if (webdbinstance != "")
                {
                    iswebdb = "true";
                    webdbadd = webdbadd + "(" + webdbinstance + ")";
                }

                // A version of "0" is replaced from the file name when it contains V plus 1–2
                // digits, R plus 1–2 digits. Example: "web01_Win10_V3R1.ckl" gives version "3".
                // Release is not taken from the match, and without a match the version stays "0".
                if (version == "0")
                {
                    var regMver = Regex.Match(System.IO.Path.GetFileName(selFilename), @"V(\d{1,2})R\d{1,2}");

                    if (regMver.Success)
                    {
                        version = regMver.Groups[1].Value;

                    }
                }



                // Example: dir "C:\ckl", hostname "web01", Site "S1", STIGID "Win10", version
                // "2", release "5" gives "C:\ckl\web01(S1)_Win10_V2R5".
                string basename = Path.Combine(dir, hostname + webdbadd + "_" + stigid + "_V" + version + "R" + release);

                // does same as dir+filename+ext
                string newFilename = basename + ext;

                // A free name is searched for only when the target differs from the current name,
                // ignoring case. A file that already has the right name is not compared against
                // itself and does not get a "(1)" suffix.
                if (String.Equals(selFilename, newFilename, StringComparison.CurrentCultureIgnoreCase) == false)
                {
                    int i = 1;
                    //check new filename
                    string newFilenameCheck = newFilename;

                    // Appends (1), (2)… to the base name until no file exists. Example: if
                    // web01_Win10_V2R5.ckl exists, the loop tries web01_Win10_V2R5(1).ckl next.
                    while (System.IO.File.Exists(newFilenameCheck))
                    {
                        newFilenameCheck = string.Format("{0}({1}){2}", basename, i, ext);
                        i++;
                    }

                    // The user is told only when a numbered suffix had to be used.
                    if (newFilenameCheck != newFilename)
                    {
                        // duplicate filename
                        MessageBox.Show("A file with the name '" + newFilename + "' already exists.\r\nThe file will be saved as '" + Path.GetFileName(newFilenameCheck) + "' instead.", "Duplicate File Detected");
                        newFilename = newFilenameCheck;
                    }

                }


                //for EditCKLHostInformation
                if (File.Exists(selFilename))
                {
                    // Unlike the copy path, this edit also sends the iswebdatabase, webdbsite and
                    // webdbinstance values derived above.
                    editService s1 = new editService();
                    await s1.EditCKLHostInformation(new List<string>() { selFilename }, new Dictionary<string, string>
                    {
                        { "type", hostassettype},
                        { "hostname", hostname},
                        { "ip", hostip},
                        { "mac", hostmac},
                        { "fqdn", hostfqdn},
                        { "comments", hosttargetcomment},
                        { "iswebdatabase", iswebdb},
                        { "webdbsite", webdbsite},
                        { "webdbinstance", webdbinstance}
                    });
                }
                else
                {
                    // A missing file ends the save here, so the grid row keeps its edited values
                    // without a file behind them.
                    System.Windows.Forms.MessageBox.Show("File does not exist: " + selFilename);
                    return;
                }

                // Drops the loaded data for the old path before the rename. loadCKLsAsync below
                // then reads the file back under whichever name it ends up with.
                await loadCKLs.RemoveCKL(selFilename);

                // rename the file
                bool renamed = true;

                // This comparison is ordinal and case-sensitive, unlike the check above. A name
                // that differs only in letter case therefore still reaches File.Move.
                if (selFilename != newFilename)
                {
                    try
                    {
                        // If the move fails, the host data is already written. renamed is set to
                        // false so the reload below uses the old path.
                        System.IO.File.Move(selFilename, newFilename);

                    }
                    catch
                    {
                        renamed = false;
                        MessageBox.Show("Unable to rename file from " + selFilename + " to " + newFilename + "\r\nChanges to the host data were saved to the file, however the filename remains the same and may not reflect the correct information.", "Unable to rename CKL");
                    }

                }

                loadCKLs l = new loadCKLs();
                List<string> asList = new List<string> { (renamed) ? newFilename : selFilename };
                await l.loadCKLsAsync(asList);

                // Repaints after the reload with the same passes as VisibleChanged, minus the
                // prompt total.
                await resetGridColors();
                await checkForUpdatedSTIG();
                await HostChecks();
                await MultipleSTIGver();
                duplicateColumnValue("HostIP");
                duplicateColumnValue("HostMAC");
                await setStatusHostname();
                await gridMultipleCKL();
        }

        // added to duplicate line of hostname row information across all matching hostname CKLs

        private async void ugHostinfo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the COPY button column copies host data; clicks on other cell buttons are
            // ignored.
            if (e.Cell.Column.Key != "COPY")
            {
                return;
            }

            // The clicked row is the source of the copy.
            await CopyHostInfoAsync(e.Cell.Row);
        }

        /// <summary>
        /// Returns every loaded checklist path whose Hostname equals host, ignoring case, e.g.
        /// "WEB01" matches "web01". CopyHostInfoAsync and CopyTourRowAsync both use it.
        /// </summary>
        private static List<string> HostChecklists(string host)
        {
            return tablesCKL._dtFiles.AsEnumerable()
                .Where(w => w.Field<string>("Hostname").ToLower() == host.ToLower())
                .Select(s => s.Field<string>("Filename/Path")).ToList();
        }

        /// <summary>
        /// Writes the row's hostname, MAC, IP, FQDN, target comment and asset type into every
        /// checklist with the same hostname, including the row's own file. Site and instance are
        /// not sent, and no file is renamed. If the edit throws, a message is shown, but the files
        /// are still removed and reloaded.
        /// </summary>
        private async System.Threading.Tasks.Task CopyHostInfoAsync(UltraGridRow row)
        {
            string hostname = row.Cells["Hostname"].Text;
            string hostmac = row.Cells["HostMAC"].Text;
            string hostip = row.Cells["HostIP"].Text;
            string hostfqdn = row.Cells["HostFQDN"].Text;
            string hosttargetcomment = row.Cells["Target Comment"].Text;
            string hostassettype = row.Cells["Asset Type"].Text;

            // The list is built before editing, so all later steps work on the same set of paths.
            List<string> updateckls = HostChecklists(hostname);

            try
            {
                editService s1 = new editService();
                await s1.EditCKLHostInformation(updateckls, new Dictionary<string, string>
                {
                    { "type", hostassettype},
                    { "hostname", hostname},
                    { "ip", hostip},
                    { "mac", hostmac},
                    { "fqdn", hostfqdn},
                    { "comments", hosttargetcomment}
                });

            }
            catch
            {

                MessageBox.Show("Error in copy action", "Copy error");
            }

            // Removes and then reloads all affected files, so the grid shows the values now stored
            // in them.
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(updateckls));

            loadCKLs l = new loadCKLs();
            await l.loadCKLsAsync(updateckls);

            await resetGridColors();

            await checkForUpdatedSTIG();
            await HostChecks();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await gridMultipleCKL();

        }

        /// <summary>
        /// Sets "Updated STIG Version Available?" for each host row by checking every library STIG
        /// with the same STIGID. A row at V2R5 becomes "Yes" if the library has V3R1 or V2R6, and
        /// stays "No" if it only has V2R4 or V2R5. Each row is reset to "No" first, so an old "Yes"
        /// clears when the library no longer holds a newer entry.
        /// </summary>
        private async System.Threading.Tasks.Task checkForUpdatedSTIG()
        {
            foreach (DataRow rw in ZentaTia.DataTables.tablesCKL._dtHostInfo.Rows)
            {
                var version = rw.Field<float>("Version");
                var release = rw.Field<float>("Release");
                var title = rw.Field<string>("STIGID");

                rw["Updated STIG Version Available?"] = "No";

                foreach (DataRow rs in ZentaTia.DataTables.tablesSTIGLibrary._dtSTIGS.AsEnumerable())
                {
                    if (rs.Field<string>("STIGID") == title)
                    {
                        if (rs.Field<float>("Version") > version)
                        {
                            rw["Updated STIG Version Available?"] = "Yes";

                        }
                        else if (rs.Field<float>("Version") == version && rs.Field<float>("Release") > release)
                        {
                            rw["Updated STIG Version Available?"] = "Yes";

                        }
                    }
                }
            }


            // Updates the STIG dashboard button from the same data.
            await setStatusVersion();

        }

        /// <summary>
        /// e.Context is the Filename cell whose Rename editor button was clicked. The popup gets
        /// that row's full path and is modal, and this handler does not refresh the grid
        /// afterwards.
        /// </summary>
        private static void renameButton_Click(object sender, EditorButtonEventArgs e)
        {
            PopupRenameFile f = new PopupRenameFile(((UltraGridCell)e.Context).Row.Cells["Filename/Path"].Text);
            f.ShowDialog();
        }

        /// <summary>
        /// Sets every data cell back to its row's plain background: alternate rows get BackColor2
        /// from the alternate appearance, and other rows get the row appearance BackColor. Group-by
        /// rows are skipped. With no files loaded it returns at once and leaves colors as they
        /// were.
        /// </summary>
        private async System.Threading.Tasks.Task resetGridColors()
        {
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
            var resetrows = ugHostInfo.Rows.GetRowEnumerator(rowtype);
            foreach (UltraGridRow resetrow in resetrows)
            {
                if (resetrow.IsGroupByRow == false)
                {
                    foreach (UltraGridCell resetrowcell in resetrow.Cells)
                    {
                        if (resetrow.IsAlternate == true)
                        {
                            resetrowcell.Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                        }
                        else
                        {
                            resetrowcell.Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints the STIGFilename cell with the warning color for rows whose Title matches a STIG
        /// title counted more than once by StatusCKL.multipleSTIG. Other rows get their plain row
        /// color back. Nothing is painted when no title has a count above one.
        /// </summary>
        private async System.Threading.Tasks.Task MultipleSTIGver()
        {
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }
            var stigver = await ZentaTia.DataStatus.StatusCKL.multipleSTIG();

            if (stigver.Any(a => a.stigcount > 1))
            {
                GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
                var stigrows = ugHostInfo.Rows.GetRowEnumerator(rowtype);
                foreach (StatusCKL.statusMultipleSTIG st in stigver)
                {
                    if (st.stigcount > 1)
                    {
                        foreach (UltraGridRow stigrow in stigrows)
                        {
                            if (stigrow.IsGroupByRow == false)
                            {
                                if (stigver.Any(a => a.stigcount > 1 && a.stigtitle == (string)stigrow.Cells["Title"].Value))
                                {
                                    stigrow.Cells["STIGFilename"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                                }
                                else if (stigrow.IsAlternate == true)
                                {
                                    stigrow.Cells["STIGFilename"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                                }
                                else
                                {
                                    stigrow.Cells["STIGFilename"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each data row, first restores the Hostname cell's plain color. It then paints IP,
        /// MAC, FQDN and Target Comment with the warning color when the row's path appears in any
        /// group from hostInfoNonMatching. Hostname gets the warning color when the file name does
        /// not contain it, ignoring case, and the bad color when it is empty. Example: hostname
        /// web01 with file WEB01_Win10_V2R5.ckl passes, while a file named db02_Win10.ckl gets the
        /// warning color.
        /// </summary>
        private async System.Threading.Tasks.Task HostChecks()
        {
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            var nonMatch = await ZentaTia.DataStatus.StatusCKL.hostInfoNonMatching();

            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
            var hostnamerows = ugHostInfo.Rows.GetRowEnumerator(rowtype);

            foreach (UltraGridRow hostnamerow in hostnamerows)
            {
                if (hostnamerow.IsGroupByRow == false)
                {
                    string tCKLFilename = hostnamerow.Cells["Filename"].Value.ToString();
                    string filenamepath = hostnamerow.Cells["Filename/Path"].Value.ToString();
                    string gHostname = hostnamerow.Cells["Hostname"].Value.ToString().ToLower();

                    //alternate row background
                    if (hostnamerow.IsAlternate == true)
                    {
                        hostnamerow.Cells["Hostname"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        hostnamerow.Cells["Hostname"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                    }

                    if (nonMatch.AsEnumerable().ToList().Where(w => w.filenames.Contains(filenamepath)).Any())
                    {
                        hostnamerow.Cells["HostIP"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                        hostnamerow.Cells["HostMAC"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                        hostnamerow.Cells["HostFQDN"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                        hostnamerow.Cells["Target Comment"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                    }

                    // The empty-hostname test guards IndexOf, because an empty string is found in
                    // every file name. The empty case gets its own bad color on the next line.
                    if (gHostname != "" && tCKLFilename.IndexOf(gHostname, StringComparison.OrdinalIgnoreCase) < 0)
                        hostnamerow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;

                    if (gHostname == "")
                        hostnamerow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                }
            }
        }

        /// <summary>
        /// Paints Hostname with the bad color for rows whose lowercased hostname matches a host
        /// that StatusCKL.multipleCKL counts with more than one checklist. Every caller runs it
        /// after HostChecks, so this color replaces any warning set there.
        /// </summary>
        private async System.Threading.Tasks.Task gridMultipleCKL()
        {
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            var mulhost = await ZentaTia.DataStatus.StatusCKL.multipleCKL();

            if (mulhost.Any(a => a.cklcount > 1))
            {
                GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
                var multiplerows = ugHostInfo.Rows.GetRowEnumerator(rowtype);
                foreach (StatusCKL.statusMultipleCKL st in mulhost)
                {
                    if (st.cklcount > 1)
                    {
                        foreach (UltraGridRow multiplerow in multiplerows)
                        {
                            if (multiplerow.IsGroupByRow == false)
                            {
                                if ((string)multiplerow.Cells["Hostname"].Value.ToString().ToLower() == st.hostname)
                                {
                                    multiplerow.Cells["Hostname"].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fixed two-value list, Computing and Non-Computing, for the hidden
        /// ultraDropDown1. ugHostInfo_InitializeLayout uses that list as the Asset Type editor. It
        /// is bound both on load and in InitializeLayout, so the list is filled before the column
        /// is assigned to it.
        /// </summary>
        private void BindUltraDropDown()
        {
            var table = new DataTable();
            table.Columns.Add("Type", typeof(string));
            table.Rows.Add("Computing");
            table.Rows.Add("Non-Computing");
            table.AcceptChanges();
            ultraDropDown1.SetDataBinding(table, null);
            ultraDropDown1.ValueMember = "Type";
            ultraDropDown1.DisplayMember = "Type";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

        }

        /// <summary>
        /// Runs whenever the grid builds its layout, e.g. after a new DataSource. It applies the
        /// shared layout, adds a Rename button at the left of Filename cells and makes COPY an
        /// always-visible centred button column. It also sorts HostIP with IPColumnSortComparer
        /// rather than as plain text.
        /// </summary>
        private void ugHostInfo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            BindUltraDropDown();
            UltraGrid ultraGrid1 = (UltraGrid)sender;

            Style s1 = new Style();

            s1.gridIntializeLayout(ultraGrid1, this.Name);

            UltraTextEditor t = new UltraTextEditor();

            EditorButton b = new EditorButton();
            b.Text = "Rename";
            b.Appearance.ForeColor = Color.Black;
            t.ButtonsLeft.Add(b);
            e.Layout.Bands[0].Columns["Filename"].EditorComponent = t;
            e.Layout.Bands[0].Columns["Asset Type"].ValueList = ultraDropDown1;

            // The handler is static and gets the cell through the event's Context, so it needs no
            // reference to this control.
            t.EditorButtonClick += renameButton_Click;

            ultraGrid1.DisplayLayout.Bands[0].Columns["COPY"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["COPY"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["COPY"].Header.Appearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Columns["COPY"].CellAppearance.TextHAlign = HAlign.Center;

            ugHostInfo.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        /// <summary>
        /// Saves the grid layout as XML under this control's Name whenever a column is moved.
        /// </summary>
        private void ugHostInfo_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style s1 = new Style();
            s1.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Saves the layout after a sort change too, so the sort order is kept along with column
        /// positions.
        /// </summary>
        private void ugHostInfo_AfterSortChange(object sender, BandEventArgs e)
        {
            Style s1 = new Style();
            s1.SaveGridAsXML(sender, this.Name);

        }

        /// <summary>
        /// Pairs a file with the exception raised while editing it. ubtnRemoveFQDN_Click collects
        /// these pairs and shows them in an error grid.
        /// </summary>
        public class HostnameFileExceptionPair
        {
            public string Filename { get; set; }
            public Exception Exception { get; set; }
        }

        private async void ubtnRemoveLocal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ConcurrentBag<string> ckls = new ConcurrentBag<string>();

            // The list is materialised with ToList before the loop, so reloading the table later
            // does not change the rows being edited.
            var updateHost = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("HostIP").Contains("127.0.0.1") || w.Field<string>("HostMAC").Contains("00:00:00:00:00:00")).ToList();

            foreach (DataRow upd in updateHost)
            {
                string hostip = upd.Field<string>("HostIP");
                string hostmac = upd.Field<string>("HostMAC");
                string fname = upd.Field<string>("Filename/Path");

                hostip = hostip.Replace("127.0.0.1;", "");
                hostip = hostip.Replace("; 127.0.0.1", "");
                hostip = hostip.Replace("127.0.0.1", "");
                hostip = hostip.Trim();

                hostmac = hostmac.Replace("00:00:00:00:00:00;", "");
                hostmac = hostmac.Replace("; 00:00:00:00:00:00", "");
                hostmac = hostmac.Replace("00:00:00:00:00:00", "");
                hostmac = hostmac.Trim();

                editService s1 = new editService();
                await s1.EditCKLHostInformation(new List<string>() { fname }, new Dictionary<string, string>
                    {
                        { "ip", hostip},
                        { "mac", hostmac}
                    });

                ckls.Add(fname);
            }

            await loadCKLs.RemoveMultipleCKLs(ckls);

            loadCKLs l = new loadCKLs();
            await l.loadCKLsAsync(ckls.ToList());
            Cursor.Current = Cursors.Default;
            MessageBox.Show("All 127.0.0.1 IP addresses have been removed from HostIP fields. \r\n \r\nAll 00:00:00:00:00:00 MAC addresses have been removed from Host MAC fields.", "Local Host Information Removal");
        }

        /// <summary>
        /// Selects rows whose Asset Type is not exactly "Computing", which includes Non-Computing
        /// and empty values. All those files are set to Computing in a single
        /// EditCKLHostInformation call and then removed and reloaded.
        /// </summary>
        private async void ubtnComputing_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ConcurrentBag<string> ckls = new ConcurrentBag<string>();

            List<string> records = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Asset Type") != "Computing").Select(row => row.Field<string>("Filename/Path")).ToList();

            editService s1 = new editService();
            await s1.EditCKLHostInformation(records, new Dictionary<string, string>
                {
                    { "type", "Computing"}
                });

            foreach (string record in records)
            {
                ckls.Add(record);
            }

            await loadCKLs.RemoveMultipleCKLs(ckls);

            loadCKLs l = new loadCKLs();
            await l.loadCKLsAsync(ckls.ToList());

            Cursor.Current = Cursors.Default;
            MessageBox.Show("All ckls asset type has been changed to computing", "Asset Type Change to Computing");
        }

        /// <summary>
        /// Cuts every hostname that contains a dot at its first dot, e.g. "web01.corp.local"
        /// becomes "web01", and edits each file separately. Files that fail are not reloaded. They
        /// are collected, listed in a popup, and taken out of the recent-files list and, when
        /// project files are in use, out of the project's NessusFiles. The final message box is
        /// shown whether or not errors occurred.
        /// </summary>
        private async void ubtnRemoveFQDN_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            ConcurrentBag<HostnameFileExceptionPair> cklerrors = new ConcurrentBag<HostnameFileExceptionPair>();

            var updateHost = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Hostname").Contains(".")).ToList();

            foreach (DataRow upd in updateHost)
            {
                string fname = upd.Field<string>("Filename/Path");
                string hostname = upd.Field<string>("Hostname");

                // The Contains filter above means a dot is always found here, so the index test
                // only guards the Substring call.
                int index = hostname.IndexOf(".", StringComparison.Ordinal);
                if (index >= 0)
                    hostname = hostname.Substring(0, index);

                try
                {
                    editService s1 = new editService();
                    await s1.EditCKLHostInformation(new List<string>() { fname }, new Dictionary<string, string>
                        {
                            { "hostname", hostname}
                        });
                    ckls.Add(fname);
                }
                catch (Exception ex)
                {
                    cklerrors.Add(new HostnameFileExceptionPair { Filename = fname, Exception = ex });
                }
            }

            await loadCKLs.RemoveMultipleCKLs(ckls);

            loadCKLs l = new loadCKLs();
            await l.loadCKLsAsync(ckls.ToList());

            if (cklerrors.Any())
            {
                DataTable errorDataTable = new DataTable();
                errorDataTable.Columns.Add("Filename", typeof(string));
                errorDataTable.Columns.Add("Exception", typeof(string));
                // One file can appear only once in the loop, but Distinct keeps the removal list
                // free of repeats anyway.
                var toremove = cklerrors.Select(s => s.Filename).Distinct().ToList();

                foreach (var pair in cklerrors)
                {
                    DataRow row = errorDataTable.NewRow();
                    row["Filename"] = pair.Filename;
                    row["Exception"] = pair.Exception.Message;

                    errorDataTable.Rows.Add(row);
                }

                MRUmanager m = new MRUmanager();
                m.RemoveFiles("ucFilesOpenMRUlist", toremove);

                if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
                {
                    await ProjectFileManager.RemoveFilesAsync(
                    toremove,
                           (projectFile, files) => projectFile.NessusFiles = projectFile.NessusFiles.Except(files).ToList());

                }

                PopupGrid popupGrid = new PopupGrid(errorDataTable, "Files Could Not Be Edited", "The following files could not be edited.");
                popupGrid.Show();
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show("All ckls have FQDN removed from hostname", "Remove FQDN from Hostname");
        }

        /// <summary>
        /// Filtering changes the visible rows, so the prompt total and the filter icon are updated
        /// together.
        /// </summary>
        private async void ugHostInfo_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugHostInfo);
            pbFilter.Visible = Style.filterState(ugHostInfo);
        }

        private void duplicateColumnValue(string col)
        {
            var gVal = (from p in tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>(col) != "").Select(r => new
            {
                host = r["Hostname"].ToString().ToLower(),
                colval = r[col].ToString().ToLower()
            }).ToList()
                        group p by new { p.host, p.colval }
                               into l
                        select new
                        {
                            l.Key.host,
                            l.Key.colval
                        } into g
                        group g by new { g.colval }
                        into m
                        select new
                        {
                            m.Key.colval,
                            countv = (from n in m select n.colval).Count<string>()
                        }).ToList();

            int cntr = 0;
            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
            var dupecol = ugHostInfo.Rows.GetRowEnumerator(rowtype);
            foreach (var dupe in gVal)
            {
                if (dupe.countv >= 2)
                {
                    foreach (UltraGridRow row in dupecol)
                    {
                        if (row.IsGroupByRow)
                        {
                            continue;
                        }
                        else if (row.Cells[col].Value.ToString().ToLower() == dupe.colval)
                        {
                            row.Cells[col].Appearance.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusWarn;
                            cntr += 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colors the STIG dashboard button: None when either the STIG library or the loaded files
        /// are empty, otherwise Good. It becomes Bad when any newer STIG is available or any STIG
        /// is loaded in more than one version.
        /// </summary>
        private async System.Threading.Tasks.Task setStatusVersion()
        {
            if (ZentaTia.DataTables.tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashSTIG.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;
            if (((await ZentaTia.DataStatus.StatusCKL.updatedSTIG()).Any()))
            {
                ubtnDashSTIG.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }

            if (((await ZentaTia.DataStatus.StatusCKL.multipleSTIG())).Any())
            {
                ubtnDashSTIG.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// Colors the host dashboard button: None with no files, otherwise Good, then Bad at the
        /// first failing check. The checks run in this order: empty hostname, mismatched host info,
        /// hostname not in file name, several checklists per host, MAC check, IP check. Once a
        /// check fails, the remaining status queries are skipped.
        /// </summary>
        private async System.Threading.Tasks.Task setStatusHostname()
        {
            if (ZentaTia.DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusNone;
                return;
            }

            ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusGood;

            if ((ZentaTia.DataTables.tablesCKL._dtHostInfo.AsEnumerable().ToList().Where(w => w.Field<string>("Hostname") == "").Any()))
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            if (((await ZentaTia.DataStatus.StatusCKL.hostInfoNonMatching())).Any())
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            if (((await ZentaTia.DataStatus.StatusCKL.statushostnameNotInFilename())).Any())
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            if (((await ZentaTia.DataStatus.StatusCKL.multipleCKL())).Any())
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }

            if (((await ZentaTia.DataStatus.StatusCKL.statushostnameMAC())).Any())
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }


            if (((await ZentaTia.DataStatus.StatusCKL.statushostnameIP())).Any())
            {
                ubtnDashHost.BackColor = ZentaTia.Properties.Settings.Default.ColorStatusBad;
                return;
            }


        }

        /// <summary>
        /// Builds the dashboard popup for the "hostinfo" key and shows it below the clicked button.
        /// </summary>
        private async void ubtnDashHost_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popupDash = await UltraPeekPopupDash.popupDashboard("hostinfo");
            popupDash.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        /// <summary>
        /// Same popup pattern as the host button, with the "stigversion" key.
        /// </summary>
        private async void ubtnDashSTIG_Click(object sender, EventArgs e)
        {
            UltraPeekPopup popupDash = await UltraPeekPopupDash.popupDashboard("stigversion");
            popupDash.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        /// <summary>
        /// Shows the help topic for this screen next to the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Uses common function to display help popup
            UltraPeekPopup popup = classPopupHelp.popupHelp("04-001");
            popup.Show(sender as UltraButton);
        }

        /// <summary>
        /// The popup is modal, so the coloring passes run only after it closes and see any comments
        /// it wrote.
        /// </summary>
        private async void ubtnUpdateComment_Click(object sender, EventArgs e)
        {
            PopupHostInfoAddComment f = new PopupHostInfoAddComment();
            f.ShowDialog();

            await resetGridColors();
            await checkForUpdatedSTIG();
            await HostChecks();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await gridMultipleCKL();
            await Style.setGridPromptTotal(ugHostInfo);
        }

        /// <summary>
        /// Same pattern as the comment button: the modal bulk-removal popup closes first, then the
        /// grid is repainted.
        /// </summary>
        private async void ubtnBulkRemove_Click(object sender, EventArgs e)
        {
            PopupHostInfoRemove f = new PopupHostInfoRemove();
            f.ShowDialog();

            await resetGridColors();
            await checkForUpdatedSTIG();
            await HostChecks();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await gridMultipleCKL();
            await Style.setGridPromptTotal(ugHostInfo);
        }

        /// <summary>
        /// The column chooser is non-modal. Layout saving and the hidden-column indicator update
        /// wait for its FormClosing event.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog dCh = Style.colChooserDialog(ugHostInfo);
            dCh.FormClosing += ColumnChoose_FormClosing;
            dCh.Show();
        }

        /// <summary>
        /// Saves the layout after the user changes column visibility, then updates the column
        /// chooser button's hidden-column indicator.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var grd = ugHostInfo;

            Style s1 = new Style();
            s1.SaveGridAsXML(grd, this.Name);

            s1.columnsHidden(grd, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears filters on every band, refreshes the total and saves the layout so the cleared
        /// state persists. The filter icon is hidden directly, because no filters remain.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in ugHostInfo.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ugHostInfo);

            var grd = ugHostInfo;
            Style s1 = new Style();
            s1.SaveGridAsXML(grd, this.Name);

            pbFilter.Hide();
        }

        /// <summary>
        /// Restores the default layout and then rebinds the grid to the shared table. Because the
        /// reset removes per-cell appearances, the full set of coloring passes runs again
        /// afterwards.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style s1 = new Style();
            await s1.resetGrid(ugHostInfo, this.Name);

            pbFilter.Hide();
            HandleDataSourceChange(isBinding: true);
            await Style.setGridPromptTotal(ugHostInfo);

            s1.columnsHidden(ugHostInfo, ubtnColumnChoose);

            await resetGridColors();
            await checkForUpdatedSTIG();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await HostChecks();
            await setStatusHostname();
            await gridMultipleCKL();
        }

        /// <summary>
        /// Sizes the group box to the flow panel's preferred height plus 40 for its header and
        /// padding. Any exception during layout is swallowed, so resizing never breaks the control.
        /// </summary>
        private void flowLayoutPanel4_Resize(object sender, EventArgs e)
        {
            try
            {
                Size preferedSize = this.flowLayoutPanel4.GetPreferredSize(this.Size);
                this.uegbAdvanced.Height = preferedSize.Height + 40;
            }
            catch { }
        }
        /// <summary>
        /// Saves the state right away, so loadEvents restores it the next time the control loads.
        /// </summary>
        private void uegbAdvanced_ExpandedStateChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucHostInfoGroupBoxExpanded = uegbAdvanced.Expanded;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Opens a modal text popup for the cell, titled "hostname - STIG title". COPY cells are
        /// ignored. Filename and Filename/Path stop after the popup is viewed, so paths are never
        /// overwritten from it. For other columns the popup text is written back into the cell, and
        /// the row then follows the normal row-update save.
        /// </summary>
        private void ugHostInfo_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "COPY")
                return;

            string passedText = e.Cell.Text;
            string passedHostName = e.Cell.Row.Cells["Hostname"].Text;
            string passedSTIGTitle = e.Cell.Row.Cells["Title"].Text;
            string passedHostSTIG = passedHostName + " - " + passedSTIGTitle;
            PopupForm pf = new PopupForm(passedText, passedHostSTIG);
            pf.ShowDialog();

            if (e.Cell.Column.Key == "Filename" || e.Cell.Column.Key == "Filename/Path")
                return;

            var popupText = pf.PopupText;
            e.Cell.Value = popupText;
        }

        /// <summary>
        /// Disposes the designer-created components, such as the tooltip manager and filter
        /// provider, along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, their appearances and tooltips, and wires every grid, button and
        /// panel event handler used above. ultraDropDown1 is created hidden, because it only serves
        /// as the Asset Type value list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export Grid to Excel", Infragistics.Win.DefaultableBoolean.Default);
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Click this button for more details", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear All Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reset Grid to Default Layout", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Grid is filtered", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ugHostInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnDashSTIG = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDashHost = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnColumnChoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrFilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.pbFilter = new System.Windows.Forms.PictureBox();
            this.ubtnHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.uegbAdvanced = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnRemoveFQDN = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveLocal = new Infragistics.Win.Misc.UltraButton();
            this.ubtnComputing = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateComment = new Infragistics.Win.Misc.UltraButton();
            this.ubtnBulkRemove = new Infragistics.Win.Misc.UltraButton();
            this.chkboxStandardizeHostname = new System.Windows.Forms.CheckBox();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugHostInfo)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).BeginInit();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAdvanced)).BeginInit();
            this.uegbAdvanced.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::ZentaTia.Properties.Resources.excel;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance1;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(173, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(36, 36);
            this.ubtnExportExcel.TabIndex = 8;
            ultraToolTipInfo1.ToolTipTitle = "Export Grid to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportExcel, ultraToolTipInfo1);
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ugHostInfo
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugHostInfo.DisplayLayout.Appearance = appearance2;
            this.ugHostInfo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugHostInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostInfo.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostInfo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugHostInfo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugHostInfo.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugHostInfo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugHostInfo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugHostInfo.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugHostInfo.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugHostInfo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugHostInfo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugHostInfo.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugHostInfo.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugHostInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugHostInfo.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugHostInfo.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugHostInfo.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugHostInfo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugHostInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugHostInfo.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugHostInfo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugHostInfo.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugHostInfo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugHostInfo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugHostInfo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugHostInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugHostInfo.Location = new System.Drawing.Point(0, 165);
            this.ugHostInfo.Name = "ugHostInfo";
            this.ugHostInfo.Size = new System.Drawing.Size(1400, 563);
            this.ugHostInfo.TabIndex = 9;
            this.ugHostInfo.Text = "ultraGrid1";
            this.ugHostInfo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugHostInfo_InitializeLayout);
            this.ugHostInfo.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugHostinfo_AfterRowUpdate);
            this.ugHostInfo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugHostinfo_ClickCellButton);
            this.ugHostInfo.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugHostInfo_DoubleClickCell);
            this.ugHostInfo.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugHostInfo_AfterSortChange);
            this.ugHostInfo.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugHostInfo_AfterColPosChanged);
            this.ugHostInfo.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugHostInfo_AfterRowFilterChanged);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugHostInfo);
            this.ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ubtnHelp);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.uegbAdvanced);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSubTitle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraDropDown1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1400, 728);
            this.ultraPanel1.TabIndex = 27;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ultraProgressBar1.Location = new System.Drawing.Point(586, 368);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(200, 23);
            this.ultraProgressBar1.TabIndex = 29;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 121);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1400, 44);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnDashSTIG);
            this.flowLayoutPanel1.Controls.Add(this.ubtnDashHost);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(280, 24);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // ubtnDashSTIG
            // 
            this.ubtnDashSTIG.Location = new System.Drawing.Point(10, 0);
            this.ubtnDashSTIG.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashSTIG.Name = "ubtnDashSTIG";
            this.ubtnDashSTIG.Size = new System.Drawing.Size(75, 24);
            this.ubtnDashSTIG.TabIndex = 6;
            this.ubtnDashSTIG.Text = "STIG";
            ultraToolTipInfo2.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashSTIG, ultraToolTipInfo2);
            this.ubtnDashSTIG.Click += new System.EventHandler(this.ubtnDashSTIG_Click);
            // 
            // ubtnDashHost
            // 
            this.ubtnDashHost.Location = new System.Drawing.Point(85, 0);
            this.ubtnDashHost.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnDashHost.Name = "ubtnDashHost";
            this.ubtnDashHost.Size = new System.Drawing.Size(195, 23);
            this.ubtnDashHost.TabIndex = 7;
            this.ubtnDashHost.Text = "HOST INFORMATION";
            ultraToolTipInfo3.ToolTipTitle = "Click this button for more details";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnDashHost, ultraToolTipInfo3);
            this.ubtnDashHost.Click += new System.EventHandler(this.ubtnDashHost_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel2.Controls.Add(this.ubtnColumnChoose);
            this.flowLayoutPanel2.Controls.Add(this.ubtnClrFilters);
            this.flowLayoutPanel2.Controls.Add(this.ubtnReset);
            this.flowLayoutPanel2.Controls.Add(this.pbFilter);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(1178, 3);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(219, 41);
            this.flowLayoutPanel2.TabIndex = 24;
            // 
            // ubtnColumnChoose
            // 
            this.ubtnColumnChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = global::ZentaTia.Properties.Resources.columnchooserblack;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnColumnChoose.Appearance = appearance14;
            this.ubtnColumnChoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnColumnChoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnChoose.Location = new System.Drawing.Point(131, 5);
            this.ubtnColumnChoose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnColumnChoose.Name = "ubtnColumnChoose";
            this.ubtnColumnChoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnChoose.TabIndex = 35;
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnChoose, ultraToolTipInfo4);
            this.ubtnColumnChoose.UseAppStyling = false;
            this.ubtnColumnChoose.Click += new System.EventHandler(this.ubtnColumnChoose_Click);
            // 
            // ubtnClrFilters
            // 
            this.ubtnClrFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::ZentaTia.Properties.Resources.clearfilterblack;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnClrFilters.Appearance = appearance15;
            this.ubtnClrFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnClrFilters.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnClrFilters.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnClrFilters.Location = new System.Drawing.Point(89, 5);
            this.ubtnClrFilters.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnClrFilters.Name = "ubtnClrFilters";
            this.ubtnClrFilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrFilters.TabIndex = 32;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Clear All Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrFilters, ultraToolTipInfo5);
            this.ubtnClrFilters.UseAppStyling = false;
            this.ubtnClrFilters.Click += new System.EventHandler(this.ubtnClrFilters_Click);
            // 
            // ubtnReset
            // 
            this.ubtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = global::ZentaTia.Properties.Resources.reset;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Appearance = appearance16;
            this.ubtnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnReset.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnReset.Location = new System.Drawing.Point(47, 5);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(36, 36);
            this.ubtnReset.TabIndex = 34;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipTitle = "Reset Grid to Default Layout";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnReset, ultraToolTipInfo6);
            this.ubtnReset.UseAppStyling = false;
            this.ubtnReset.Click += new System.EventHandler(this.ubtnReset_Click);
            // 
            // pbFilter
            // 
            this.pbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFilter.BackgroundImage = global::ZentaTia.Properties.Resources.filtered;
            this.pbFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFilter.Location = new System.Drawing.Point(4, 5);
            this.pbFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.pbFilter.Name = "pbFilter";
            this.pbFilter.Size = new System.Drawing.Size(36, 36);
            this.pbFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFilter.TabIndex = 33;
            this.pbFilter.TabStop = false;
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipTitle = "Grid is filtered";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbFilter, ultraToolTipInfo7);
            // 
            // ubtnHelp
            // 
            this.ubtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.FontData.Name = "Webdings";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ubtnHelp.Appearance = appearance17;
            this.ubtnHelp.AutoSize = true;
            this.ubtnHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelp.Location = new System.Drawing.Point(1364, 1);
            this.ubtnHelp.Name = "ubtnHelp";
            this.ubtnHelp.ShowFocusRect = false;
            this.ubtnHelp.ShowOutline = false;
            this.ubtnHelp.Size = new System.Drawing.Size(35, 29);
            this.ubtnHelp.TabIndex = 28;
            this.ubtnHelp.Text = "i";
            this.ubtnHelp.UseAppStyling = false;
            this.ubtnHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelp.Click += new System.EventHandler(this.ubtnHelp_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 121);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1400, 0);
            this.ultraPanel2.TabIndex = 46;
            // 
            // uegbAdvanced
            // 
            this.uegbAdvanced.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegbAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbAdvanced.ExpandedSize = new System.Drawing.Size(1400, 73);
            this.uegbAdvanced.Location = new System.Drawing.Point(0, 48);
            this.uegbAdvanced.Name = "uegbAdvanced";
            this.uegbAdvanced.Size = new System.Drawing.Size(1400, 73);
            this.uegbAdvanced.TabIndex = 1;
            this.uegbAdvanced.Text = "Advanced Options";
            this.uegbAdvanced.ExpandedStateChanged += new System.EventHandler(this.uegbAdvanced_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel4);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1394, 51);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnRemoveFQDN);
            this.flowLayoutPanel4.Controls.Add(this.ubtnRemoveLocal);
            this.flowLayoutPanel4.Controls.Add(this.ubtnComputing);
            this.flowLayoutPanel4.Controls.Add(this.ubtnUpdateComment);
            this.flowLayoutPanel4.Controls.Add(this.ubtnBulkRemove);
            this.flowLayoutPanel4.Controls.Add(this.chkboxStandardizeHostname);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1394, 51);
            this.flowLayoutPanel4.TabIndex = 29;
            this.flowLayoutPanel4.Resize += new System.EventHandler(this.flowLayoutPanel4_Resize);
            // 
            // ubtnRemoveFQDN
            // 
            this.ubtnRemoveFQDN.AutoSize = true;
            this.ubtnRemoveFQDN.Location = new System.Drawing.Point(13, 13);
            this.ubtnRemoveFQDN.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.ubtnRemoveFQDN.Name = "ubtnRemoveFQDN";
            this.ubtnRemoveFQDN.Size = new System.Drawing.Size(172, 24);
            this.ubtnRemoveFQDN.TabIndex = 2;
            this.ubtnRemoveFQDN.Text = "Remove FQDN from Hostname";
            this.ubtnRemoveFQDN.Click += new System.EventHandler(this.ubtnRemoveFQDN_Click);
            // 
            // ubtnRemoveLocal
            // 
            this.ubtnRemoveLocal.AutoSize = true;
            this.ubtnRemoveLocal.Location = new System.Drawing.Point(218, 13);
            this.ubtnRemoveLocal.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.ubtnRemoveLocal.Name = "ubtnRemoveLocal";
            this.ubtnRemoveLocal.Size = new System.Drawing.Size(173, 24);
            this.ubtnRemoveLocal.TabIndex = 3;
            this.ubtnRemoveLocal.Text = "Remove Local Host Information";
            this.ubtnRemoveLocal.Click += new System.EventHandler(this.ubtnRemoveLocal_Click);
            // 
            // ubtnComputing
            // 
            this.ubtnComputing.AutoSize = true;
            this.ubtnComputing.Location = new System.Drawing.Point(424, 13);
            this.ubtnComputing.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.ubtnComputing.Name = "ubtnComputing";
            this.ubtnComputing.Size = new System.Drawing.Size(205, 24);
            this.ubtnComputing.TabIndex = 4;
            this.ubtnComputing.Text = "Change All Asset Types to Computing";
            this.ubtnComputing.Click += new System.EventHandler(this.ubtnComputing_Click);
            // 
            // ubtnUpdateComment
            // 
            this.ubtnUpdateComment.AutoSize = true;
            this.ubtnUpdateComment.Location = new System.Drawing.Point(662, 13);
            this.ubtnUpdateComment.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.ubtnUpdateComment.Name = "ubtnUpdateComment";
            this.ubtnUpdateComment.Size = new System.Drawing.Size(164, 24);
            this.ubtnUpdateComment.TabIndex = 5;
            this.ubtnUpdateComment.Text = "Bulk Update Target Comment";
            this.ubtnUpdateComment.Click += new System.EventHandler(this.ubtnUpdateComment_Click);
            // 
            // ubtnBulkRemove
            // 
            this.ubtnBulkRemove.AutoSize = true;
            this.ubtnBulkRemove.Location = new System.Drawing.Point(859, 13);
            this.ubtnBulkRemove.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.ubtnBulkRemove.Name = "ubtnBulkRemove";
            this.ubtnBulkRemove.Size = new System.Drawing.Size(159, 24);
            this.ubtnBulkRemove.TabIndex = 6;
            this.ubtnBulkRemove.Text = "Bulk Remove IP/MAC/FQDN";
            this.ubtnBulkRemove.Click += new System.EventHandler(this.ubtnBulkRemove_Click);
            // 
            // chkboxStandardizeHostname
            // 
            this.chkboxStandardizeHostname.AutoSize = true;
            this.chkboxStandardizeHostname.Location = new System.Drawing.Point(1051, 13);
            this.chkboxStandardizeHostname.Name = "chkboxStandardizeHostname";
            this.chkboxStandardizeHostname.Size = new System.Drawing.Size(278, 17);
            this.chkboxStandardizeHostname.TabIndex = 7;
            this.chkboxStandardizeHostname.Text = "When copying Host Info, standardize Hostname case";
            this.chkboxStandardizeHostname.UseVisualStyleBackColor = true;
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.AutoSize = true;
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 14);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(20, 10);
            this.ulblSubTitle.Size = new System.Drawing.Size(1400, 34);
            this.ulblSubTitle.TabIndex = 28;
            this.ulblSubTitle.Text = "Clicking \"Copy\" will copy that rows host information to all other rows with the same host name";
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(1400, 14);
            this.ulblTitle.TabIndex = 27;
            this.ulblTitle.Text = "Review host information from checklists, changes made below are automatically written to CKL/CKLB";
            // 
            // ultraDropDown1
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraDropDown1.DisplayLayout.Appearance = appearance18;
            this.ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance25;
            this.ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance28;
            this.ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraDropDown1.Location = new System.Drawing.Point(402, 630);
            this.ultraDropDown1.Name = "ultraDropDown1";
            this.ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.ultraDropDown1.TabIndex = 30;
            this.ultraDropDown1.Text = "ultraDropDown1";
            this.ultraDropDown1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ucHostInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(816, 698);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucHostInfo";
            this.Size = new System.Drawing.Size(1400, 728);
            this.Load += new System.EventHandler(this.ucHostInfo_Load);
            this.VisibleChanged += new System.EventHandler(this.ucHostInfo_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugHostInfo)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter)).EndInit();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbAdvanced)).EndInit();
            this.uegbAdvanced.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        /// <summary>
        /// The single host-information grid. loadEvents binds it to the shared table and also
        /// stores it in myUltraGrid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugHostInfo;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveLocal;
        /// <summary>
        /// Hidden drop-down holding the two asset-type values; BindUltraDropDown fills it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown1;
        private Infragistics.Win.Misc.UltraButton ubtnComputing;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbAdvanced;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveFQDN;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnDashHost;
        private Infragistics.Win.Misc.UltraButton ubtnDashSTIG;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateComment;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnBulkRemove;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        /// <summary>
        /// Checkbox about standardizing hostname case during copies. It is styled in SetColors.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxStandardizeHostname;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
