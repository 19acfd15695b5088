/*
 * Shows the host details of every loaded checklist in one editable grid, writes edits back to the
 * checklist files, and colours cells where host data looks inconsistent. On load the grid is bound
 * to the shared `tablesCKL._dtHostInfo` table. The control then listens for loader events that
 * unbind and rebind the grid, and it registers two guided-tour actions. A committed row edit flows
 * through `SaveHostRowAsync`: it edits the file, drops it from the loaded tables, renames it to
 * match host and STIG, and reloads it. The bulk buttons and the COPY button follow the same edit,
 * remove and reload pattern over many files. After each such change, and each time the control
 * becomes visible, a fixed sequence repaints the warning colours and the two dashboard buttons.
 * The order of that sequence matters, because later passes overwrite colours set by earlier ones.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataLoading;
using ZentaTia.DataStatus;
using ZentaTia.DataEdits;
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using ZentaTia.Properties;
namespace ZentaTia
{
    /// <summary>
    /// Grid view and editor over `tablesCKL._dtHostInfo`. Each row is one loaded CKL file, keyed by
    /// its "Filename/Path" cell.
    /// </summary>
    public class ucHostInfo : BaseUserControl
    {
        /// <summary>
        /// Set to `ugHostInfo` in `loadEvents` and read by the data-source handlers. It is null
        /// until `loadEvents` has run.
        /// </summary>
        private UltraGrid myUltraGrid;
        /// <summary>
        /// Table that `HandleDataSourceChange` rebinds to the grid. It is set in `loadEvents` to
        /// the same shared host info table.
        /// </summary>
        private DataTable myDataTable;
        /// <summary>
        /// True only while `SetTourCellAsync` commits a cell, so `ugHostinfo_AfterRowUpdate`
        /// returns early and the row is saved once, by the explicit call.
        /// </summary>
        private bool tourSavingRow;

        #region Tour Actions

        // Registers the two actions the guided tour's hostinfo.* steps drive.
        private void RegisterTourActions()
        {
            // Actions are looked up by name; the registered handlers ignore args that don't parse
            // or don't point at a tour working copy.
            var tourService = Tours.TourService.Instance;
            // arg: "row|column|value"
            tourService.RegisterAction("hostinfo.setCell", async arg =>
            {
                await SetTourCellAsync(arg);
            });
            // arg: "row"
            tourService.RegisterAction("hostinfo.copy", async arg =>
            {
                await CopyTourRowAsync(arg);
            });
        }

        /// <summary>
        /// Only these columns may be set by a tour step. The requested name is matched
        /// case-insensitively and replaced by the spelling here, so "hostip" becomes "HostIP".
        /// </summary>
        private static readonly string[] TourEditableColumns =
            { "Hostname", "HostIP", "HostMAC", "HostFQDN", "Target Comment",
              "Asset Type", "Site", "Instance" };

        /// <summary>
        /// Resolves a row spec in one of two forms. A number is a 1-based position among visible,
        /// unfiltered data rows in display order, so "2" is the second row shown. "Column=value"
        /// finds the first such row whose displayed text equals value, ignoring case, so
        /// "Hostname=web01" matches "WEB01". Returns null when nothing matches or the spec can't be
        /// used.
        /// </summary>
        private UltraGridRow TourRow(string spec)
        {
            spec = (spec ?? string.Empty).Trim();
            // With no data source or no bands there are no cells to look up, so any spec yields
            // null.
            if (spec.Length == 0 || ugHostInfo.DataSource == null
                || ugHostInfo.DisplayLayout.Bands.Count == 0)
            {
                return null;
            }
            // Only data rows are taken, so group-by rows never count. Ordering by `VisibleIndex`
            // makes position numbers match what the user sees after sorting.
            var rows = ugHostInfo.Rows.GetRowEnumerator(GridRowType.DataRow, null, null)
                .OfType<UltraGridRow>()
                .Where(r => !r.IsFilteredOut && !r.Hidden)
                .OrderBy(r => r.VisibleIndex)
                .ToList();
            // A numeric spec is never read as `key=value`. "0", negative numbers and numbers past
            // the row count return null.
            if (int.TryParse(spec, out int index))
            {
                return index >= 1 && index <= rows.Count ? rows[index - 1] : null;
            }
            int eq = spec.IndexOf('=');
            // -1 means there is no '=' and 0 means the key is empty; both are rejected.
            if (eq <= 0)
            {
                return null;
            }
            // The spec is split at the first '=', so the value may itself contain '='.
            string key = spec.Substring(0, eq).Trim();
            string value = spec.Substring(eq + 1).Trim();
            // Checking the column first keeps `Cells[key]` from throwing for a name the band
            // doesn't have.
            if (!ugHostInfo.DisplayLayout.Bands[0].Columns.Exists(key))
            {
                return null;
            }
            return rows.FirstOrDefault(
                r => string.Equals(r.Cells[key].Text, value, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Tour steps may only touch rows whose file path `Tours.TourSamples` reports as a working
        /// copy. A null row from a failed lookup is rejected here.
        /// </summary>
        private static bool IsTourRow(UltraGridRow row)
        {
            return row != null
                && Tours.TourSamples.IsWorkingCopy(row.Cells["Filename/Path"].Value?.ToString());
        }

        /// <summary>
        /// Splitting into at most three parts lets the value contain '|'. For example,
        /// "1|hostname|web01" resolves column "Hostname" on the first visible row and sets it to
        /// "web01".
        /// </summary>
        private async Task SetTourCellAsync(string arg)
        {
            var parts = (arg ?? string.Empty).Split(new[] { '|' }, 3);
            if (parts.Length < 3)
            {
                return;
            }
            string column = TourEditableColumns.FirstOrDefault(
                c => string.Equals(c, parts[1].Trim(), StringComparison.OrdinalIgnoreCase));
            var row = TourRow(parts[0]);
            // An unknown column or a row that isn't a tour working copy ends the step without any
            // change.
            if (column == null || !IsTourRow(row))
            {
                return;
            }
            tourSavingRow = true;
            try
            {
                row.Cells[column].Value = parts[2];
                // Commits the cell into the bound `DataRow`. If this raises `AfterRowUpdate`, the
                // flag makes that handler skip its own save.
                row.Update();
            }
            finally
            {
                // Cleared in `finally`, so a failing assignment can't leave later user edits
                // unsaved.
                tourSavingRow = false;
            }
            // Saving after the flag is cleared writes the new value to the file, renames it if
            // needed and reloads it, like a user edit.
            await SaveHostRowAsync(row);
        }

        /// <summary>
        /// Runs the COPY action for a tour row, but only inside tour sample data.
        /// </summary>
        private async Task CopyTourRowAsync(string arg)
        {
            var row = TourRow(arg);
            if (!IsTourRow(row))
            {
                return;
            }
            // Only copies when every checklist of that host is a tour working copy.
            var hostChecklists = HostChecklists(row.Cells["Hostname"].Text);
            if (hostChecklists.Count == 0
                || !hostChecklists.All(Tours.TourSamples.IsWorkingCopy))
            {
                return;
            }
            // Goes through the same path as the grid's COPY button.
            await CopyHostInfoAsync(row);
        }

        #endregion
        /// <summary>
        /// Pairs a file path with the exception raised while editing it. Filled by
        /// `ubtnRemoveFQDN_Click` to build its error list.
        /// </summary>
        public class HostnameFileExceptionPair
        {
            public string Filename { get; set; }
            public Exception Exception { get; set; }
        }

        public ucHostInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// `loadEvents` contains no await, so it runs to completion, including binding the grid,
        /// before `SetColors` starts. `WhenAll` then waits for the colour work.
        /// </summary>
        private async void ucHostInfo_Load(object sender, EventArgs e)
        {
            var event1 = loadEvents();
            var event2 = SetColors();

            await Task.WhenAll(event1, event2);
        }

        /// <summary>
        /// The fields are set before the loader events are subscribed, because
        /// `OnDataSourceChanged` reads them.
        /// </summary>
        private async Task loadEvents()
        {
            myUltraGrid = ugHostInfo;
            myDataTable = tablesCKL._dtHostInfo;
            loadPOAMstatus.DataSourceChanged += OnDataSourceChanged;
            loadCKLs.DataSourceChanged += OnDataSourceChanged;
            // Re-applies all colours whenever the options screen raises a style change.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };
            ugHostInfo.DataSource = tablesCKL._dtHostInfo;

            // Row deletes and table clears change the row count, so the grid's total prompt is
            // refreshed.
            tablesCKL._dtHostInfo.RowDeleted += async (s, f) => {
                await Style.setGridPromptTotal(ugHostInfo);
            };
            tablesCKL._dtHostInfo.TableCleared += async (s, f) => {
                await Style.setGridPromptTotal(ugHostInfo);
            };

            // The progress bar stays hidden; nothing shown here displays it again.
            ultraProgressBar1.Hide();
            BindUltraDropDown();

            // The filter icon reflects whatever filter state the grid already has on load.
            pbFilter.Visible = Style.filterState(ugHostInfo);

            Style style = new Style();
            // Updates the column-chooser button to show whether any columns are hidden.
            style.columnsHidden(ugHostInfo, ubtnColumnChoose);

            // Restores the expanded state saved by `uegbAdvanced_ExpandedStateChanged`.
            uegbAdvanced.Expanded = Settings.Default.ucHostInfoGroupBoxExpanded;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            RegisterTourActions();
        }

        /// <summary>
        /// Runs the refresh sequence each time the control is shown. Data may have changed on other
        /// screens while it was hidden.
        /// </summary>
        private async void ucHostInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;

            // Clears every cell to its row colour first, so each later pass only adds warnings.
            // `HostChecks` resets the Hostname cell before `gridMultipleCKL` can paint it Bad, so
            // the pair must stay in this order.
            await resetGridColors();
            await checkForUpdatedSTIG();
            await MultipleSTIGver();
            // `duplicateColumnValue` is synchronous and only paints cells, so it isn't awaited.
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await HostChecks();
            await gridMultipleCKL();
            await Style.setGridPromptTotal(ugHostInfo);
        }

        /// <summary>
        /// Applies the current theme settings to the grid, the group box, the dashboard buttons,
        /// the labels and the action buttons. The title font is the base size plus 4 points, bold,
        /// and the subtitle is the base size plus 2 points.
        /// </summary>
        private async Task SetColors()
        {
            //Style Map for this window
            Style style = new Style();
            await style.applyPreset(ugHostInfo);
            //for ultraexpandablegroubox background and buttons
            await style.styleUltraExpGrpBox(uegbAdvanced);

            //dashboard status buttons
            await style.styleButtonDash(ubtnDashHost);
            await style.styleButtonDash(ubtnDashSTIG);

            //Labels
            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 4, FontStyle.Bold);
            ulblSubTitle.ForeColor = Settings.Default.ColorTextSubTab;
            ulblSubTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);


            await style.styleButton(ubtnRemoveLocal);
            await style.styleButton(ubtnComputing);
            await style.styleButton(ubtnRemoveFQDN);
            await style.styleButton(ubtnUpdateComment);
            await style.styleButton(ubtnBulkRemove);
            await style.styleCheckbox(chkboxStandardizeHostname);

            BackColor = Settings.Default.ColorSubTab;
            // The four toolbar buttons above the grid share the grid-button style.
            UltraButton[] styleListButtonGrid = {
                    ubtnClrFilters,
                    ubtnColumnChoose,
                    ubtnExportExcel,
                    ubtnReset
                };
            foreach (UltraButton button in styleListButtonGrid)
            {
                await style.styleButtonGrid(button);
            }
        }
        /// <summary>
        /// Loader events may be raised off the UI thread. `Invoke` runs the rebind synchronously on
        /// the grid's thread before the loader continues.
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
        /// Unbinding while a loader changes the table keeps the grid from reacting to each row
        /// change; binding again shows the finished data.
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

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ugHostInfo);
        }

        /// <summary>
        /// Every committed row edit is written straight to its file. Tour edits are skipped because
        /// `SetTourCellAsync` saves them itself.
        /// </summary>
        private async void ugHostinfo_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (tourSavingRow) return;
            await SaveHostRowAsync(e.Row);
        }

        // Persists the host info the grid currently shows for one CKL row:
        // writes it to the file, re-reads it, refreshes the grids, and renames
        // the checklist to match the hostname/STIG.
        private async Task SaveHostRowAsync(UltraGridRow row)
        {
            string host = row.Cells["Hostname"]?.Text ?? string.Empty;
            string ip = row.Cells["HostIP"].Text;
            string mac = row.Cells["HostMAC"].Text;
            string fqdn = row.Cells["HostFQDN"].Text;

            // The web/database flag is sent as the string "true" or "false". It becomes "true"
            // when either Site or Instance is non-empty.
            string iswebdb = "false";
            string webdbsite = row.Cells["Site"].Text;
            string webdbinst = row.Cells["Instance"].Text;
            string comments = row.Cells["Target Comment"].Text;
            string type = row.Cells["Asset Type"].Text;

            string selFilename = row.Cells["Filename/Path"].Text;
            string selSTIGID = row.Cells["STIGID"].Text;
            string selVersion = row.Cells["Version"].Text;
            string selRelease = row.Cells["Release"].Text;


            string appendInstSite = "";
            string newFilenamePrefix = "";
            string newFilename;

            // The new name is built in the same directory as the current file.
            string newFilepath = Path.GetDirectoryName(selFilename) + @"\";
            string fileExtension = Path.GetExtension(selFilename);

            if (webdbsite != "")
            {
                iswebdb = "true";
                // Site and Instance are each wrapped in parentheses, Site first. Site "S1" with
                // Instance "I1" gives "(S1)(I1)".
                appendInstSite = "(" + webdbsite + ")";
            }

            if (webdbinst != "")
            {
                iswebdb = "true";
                appendInstSite = appendInstSite + "(" + webdbinst + ")";
            }

            // A version of "0" is replaced by the number found in the current filename's
            // "V<n>R<m>" pattern. "web01_X_V3R2.ckl" gives "3". The release cell is still used as
            // is.
            if (selVersion == "0")
            {
                Match match = Regex.Match(Path.GetFileName(selFilename), "V(\\d{1,2})R\\d{1,2}");
                if (match.Success)
                {
                    selVersion = match.Groups[1].Value;
                }
            }
            // For directory C:\ckl, host "web01", no site or instance, STIGID "X", version 2 and
            // release 5, the target is "C:\ckl\web01_X_V2R5.ckl".
            newFilenamePrefix = newFilepath + host + appendInstSite + "_" + selSTIGID + "_V" + selVersion + "R" + selRelease;
            newFilename = newFilenamePrefix + fileExtension;

            // The collision search runs only when the name really changes, compared without case.
            // Otherwise the file would collide with itself.
            if (!string.Equals(selFilename, newFilename, StringComparison.CurrentCultureIgnoreCase))
            {
                int versionCounter = 1;
                string tmpSelFilename = newFilename;
                while (File.Exists(tmpSelFilename))
                {
                    // Appends (1), (2) and so on until a name is free. If the base name and "(1)"
                    // both exist, the result ends in "(2)".
                    tmpSelFilename = $"{newFilenamePrefix}({versionCounter}){fileExtension}";
                    versionCounter++;
                }
                // The user is told only when a suffix was actually added.
                if (tmpSelFilename != newFilename)
                {
                    MessageBox.Show($"A file with the name '{newFilename}' already exists.\r\nThe file will be saved as '{Path.GetFileName(tmpSelFilename)}' instead.", "Duplicate File Detected");
                    newFilename = tmpSelFilename;
                }
            }

            // Build dictionary of updates
            var updates = new Dictionary<string, string>
            {
                { "type", type },
                { "hostname", host },
                { "ip", ip },
                { "mac", mac },
                { "fqdn", fqdn },
                { "comments", comments },
                { "iswebdatabase", iswebdb },
                { "webdbsite", webdbsite },
                { "webdbinstance", webdbinst },
            };

            // Check if the file exists
            if (File.Exists(selFilename))
            {
                // Call the updated EditCKL method
                var editService = new editService();
                // Writes the host fields into this one file. If the file is missing, the method
                // stops before the loaded tables are touched.
                await editService.EditCKLHostInformation(new List<string> { selFilename }, updates);
            }
            else
            {
                MessageBox.Show($"File does not exist: {selFilename}");
                return;
            }


            // Dropping the old path from the loaded tables before the move lets the reload add the
            // file fresh under whichever name it ends up with.
            await loadCKLs.RemoveCKL(selFilename);

            bool renameSuccess = true;
            // rename file based on updates
            if (selFilename != newFilename)
            {
                // A failed move is reported, not thrown. The host data is already written, so the
                // file is reloaded under its old name.
                try
                {
                    // The rename runs whenever the names differ case-sensitively, so a case-only
                    // change skips the collision search but still moves the file.
                    File.Move(selFilename, newFilename);
                }
                catch
                {
                    renameSuccess = false;
                    MessageBox.Show($"Unable to rename file from {selFilename} to {newFilename}\r\nChanges to the host data were saved to the file, however the filename remains the same and may not reflect the correct information.", "Unable to rename CKL");
                }
            }

            //load file updates
            var updatefile = new loadCKLs();
            // Reloads from the path that now holds the file.
            var updatefiles = new List<string> { renameSuccess ? newFilename : selFilename };
            await updatefile.loadCKLsAsync(updatefiles);

            //update grid on file system changes above
            await resetGridColors();
            // Same refresh sequence as on becoming visible, but with `HostChecks` before
            // `MultipleSTIGver`. Both set separate cells, so their order doesn't matter.
            await checkForUpdatedSTIG();
            await HostChecks();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await gridMultipleCKL();
        }

        /// <summary>
        /// Only the COPY column's button starts a copy; other cell buttons are ignored here.
        /// </summary>
        private async void ugHostinfo_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "COPY") return;
            await CopyHostInfoAsync(e.Cell.Row);
        }

        // Paths of every loaded CKL sharing this (case-insensitive) hostname.
        private static List<string> HostChecklists(string host)
        {
            // Matches against the loaded-files table, not the host info table, and lowercases both
            // sides. The result includes the source row's own file.
            return tablesCKL._dtFiles.AsEnumerable()
                .Where(w => w.Field<string>("Hostname").ToLower() == host.ToLower())
                .Select(s => s.Field<string>("Filename/Path"))
                .ToList();
        }

        // Copies one row's host information -- hostname, MAC/IP/FQDN,
        // comments, asset type -- to every other CKL (of any STIG) with the
        // same hostname.
        private async Task CopyHostInfoAsync(UltraGridRow row)
        {
            string host = row.Cells["Hostname"].Text;
            string mac = row.Cells["HostMAC"].Text;
            string ip = row.Cells["HostIP"].Text;
            string fqdn = row.Cells["HostFQDN"].Text;
            string comments = row.Cells["Target Comment"].Text;
            string type = row.Cells["Asset Type"].Text;

            // The source file is in this list, so it is rewritten with its own values as well.
            List<string> fname = HostChecklists(host);

            try
            {
                // Site, Instance and the web/database flag aren't in this set, so each target file
                // keeps its own.
                var updates = new Dictionary<string, string>
                {
                    { "type", type },
                    { "hostname", host },
                    { "ip", ip },
                    { "mac", mac },
                    { "fqdn", fqdn },
                    { "comments", comments },
                };
                var edit = new editService();
                await edit.EditCKLHostInformation(fname, updates);
            }
            catch
            {
                // A failed edit is only reported. The files are still removed and reloaded below,
                // so the grid shows what the files now hold.
                MessageBox.Show("Error in copy action", "Copy error");
            }

            // Every matched file is dropped from the loaded tables and then reloaded in one batch.
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(fname));
            var load = new loadCKLs();
            await load.loadCKLsAsync(fname);

            //update grid on file system changes above
            await resetGridColors();
            await checkForUpdatedSTIG();
            await HostChecks();
            await MultipleSTIGver();
            duplicateColumnValue("HostIP");
            duplicateColumnValue("HostMAC");
            await setStatusHostname();
            await gridMultipleCKL();
        }

        // check if there is a new version of a stig loaded into library
        private async Task checkForUpdatedSTIG()
        {
            // Every row starts at "No" and is set to "Yes" when a library STIG with the same
            // STIGID has a higher version, or the same version and a higher release. A checklist
            // at V2R5 against a library V2R6 or V3R1 shows "Yes".
            foreach (DataRow row in tablesCKL._dtHostInfo.Rows)
            {
                // Version and Release are read as floats, so the comparison is numeric.
                float cklver = row.Field<float>("Version");
                float cklrel = row.Field<float>("Release");
                string cklstigid = row.Field<string>("STIGID");
                row["Updated STIG Version Available?"] = "No";

                // Every library row with the same STIGID is checked. Once "Yes" is set no later
                // row resets it, so one newer library entry is enough.
                foreach (DataRow stigrow in tablesSTIGLibrary._dtSTIGS.AsEnumerable())
                {
                    if (stigrow.Field<string>("STIGID") != cklstigid) continue;
                    float stigver = stigrow.Field<float>("Version");
                    float stigrel = stigrow.Field<float>("Release");
                    if (stigver > cklver)
                    {
                        row["Updated STIG Version Available?"] = "Yes";
                    }
                    else if (stigver == cklver && stigrel > cklrel)
                    {
                        row["Updated STIG Version Available?"] = "Yes";
                    }
                }
            }
            // Also recolours the STIG dashboard button from the status queries.
            await setStatusVersion();
        }


        // launch rename form on  button click
        private static void renameButton_Click(object sender, EditorButtonEventArgs e)
        {
            string selFilename = ((UltraGridCell)e.Context).Row.Cells["Filename/Path"].Text;
            PopupRenameFile renameForm = new PopupRenameFile(selFilename);
            renameForm.ShowDialog();
        }
        // reset cell coloring that is highlighted by HostChecks
        private async Task resetGridColors()
        {
            // With no files loaded there is nothing to reset.
            if (tablesCKL._dtFiles.Rows.Count == 0) return;

            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow rows in ugHostInfo.Rows.GetRowEnumerator(rowType, null, null))
            {
                // Group-by rows have no data cells and are skipped.
                if (rows.IsGroupByRow) continue;
                foreach (UltraGridCell cell in rows.Cells)
                {
                    // Alternate rows take `BackColor2` of the alternate appearance and normal rows
                    // take `BackColor` of the row appearance. The highlight passes use the same
                    // pair whenever they restore a cell.
                    if (rows.IsAlternate)
                    {
                        cell.Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        cell.Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }

        }
        // Highlight checklists that have the same hostname but have a different STIG checklist
        private async Task MultipleSTIGver()
        {
            // Returns early unless some status entry has more than one STIG. In that case no
            // `STIGFilename` cell is changed.
            if (tablesCKL._dtFiles.Rows.Count == 0) return;
            var statuses = await StatusCKL.multipleSTIG();
            if (!statuses.Any(a => a.stigcount > 1)) return;
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugHostInfo.Rows.GetRowEnumerator(rowType, null, null);
            foreach (var status in statuses)
            {
                if (status.stigcount <= 1) continue;
                foreach (UltraGridRow row in rows)
                {
                    if (row.IsGroupByRow) continue;
                    // A row's `STIGFilename` cell turns Warn when its Title matches any status
                    // with `stigcount` above 1; otherwise it goes back to the row colour. The test
                    // covers all statuses, so each pass of the outer loop paints the same result.
                    if (statuses.Any(a => a.stigcount > 1 && a.stigtitle == (string)row.Cells["Title"].Value))
                    {
                        row.Cells["STIGFilename"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                    }
                    else if (row.IsAlternate)
                    {
                        row.Cells["STIGFilename"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        row.Cells["STIGFilename"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }

        // various cell checks
        private async Task HostChecks()
        {
            // Returns early when no files are loaded, leaving the colours from `resetGridColors`.
            if (tablesCKL._dtFiles.Rows.Count == 0) return;
            var nonmatches = await StatusCKL.hostInfoNonMatching();
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugHostInfo.Rows.GetRowEnumerator(rowType, null, null))
            {
                if (row.IsGroupByRow) continue;
                string filename = row.Cells["Filename"].Value.ToString();
                string filenamepath = row.Cells["Filename/Path"].Value.ToString();
                string hostname = row.Cells["Hostname"].Value.ToString().ToLower();
                // The Hostname cell is first set back to its row colour, so the checks below start
                // from a clean state.
                if (row.IsAlternate)
                {
                    row.Cells["Hostname"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                }
                else
                {
                    row.Cells["Hostname"].Appearance.BackColor = ugHostInfo.DisplayLayout.Override.RowAppearance.BackColor;
                }

                // A file listed in any non-matching host-info group has its IP, MAC, FQDN and
                // comment cells turned Warn.
                if (nonmatches.AsEnumerable().ToList().Where(w => w.filenames.Contains(filenamepath)).Any())
                {
                    row.Cells["HostIP"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                    row.Cells["HostMAC"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                    row.Cells["HostFQDN"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                    row.Cells["Target Comment"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                }

                // Warn when the hostname isn't contained in the filename, ignoring case. Hostname
                // "web01" with file "WEB01_X_V2R5.ckl" passes, while "db01" fails.
                if (hostname != ""
                    && filename.IndexOf(hostname, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    row.Cells["Hostname"].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                }

                // An empty hostname is marked Bad; the substring check above skips empty names.
                if (hostname == "")
                {
                    row.Cells["Hostname"].Appearance.BackColor = Settings.Default.ColorStatusBad;
                }
            }
        }

        // highlight multiple ckls with same hostname
        private async Task gridMultipleCKL()
        {
            // Runs after `HostChecks` in every refresh, so its Bad colour overrides a Warn set
            // there.
            if (tablesCKL._dtFiles.Rows.Count == 0) return;
            var statuses = await StatusCKL.multipleCKL();
            if (!statuses.Any(a => a.cklcount > 1)) return;
            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugHostInfo.Rows.GetRowEnumerator(rowType, null, null);
            foreach (var status in statuses)
            {
                if (status.cklcount <= 1) continue;
                foreach (UltraGridRow row in rows)
                {
                    if (row.IsGroupByRow) continue;
                    // The cell text is lowercased and compared to `status.hostname` as given. Only
                    // hosts whose status entry matches that lowercased text are painted.
                    if (row.Cells["Hostname"].Value.ToString().ToLower() != status.hostname) continue;
                    row.Cells["Hostname"].Appearance.BackColor = Settings.Default.ColorStatusBad;
                }
            }
        }

        /// <summary>
        /// Builds the two-choice list for the Asset Type column in a local table, not the
        /// `myDataTable` field. Each call replaces the previous binding.
        /// </summary>
        private void BindUltraDropDown()
        {
            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add("Type", typeof(string));
            myDataTable.Rows.Add("Computing");
            myDataTable.Rows.Add("Non-Computing");
            myDataTable.AcceptChanges();
            ultraDropDown1.SetDataBinding(myDataTable, null);
            ultraDropDown1.ValueMember = "Type";
            ultraDropDown1.DisplayMember = "Type";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        // setup grid
        private void ugHostInfo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The layout event can fire again after a rebind, so the dropdown list is bound again
            // here.
            BindUltraDropDown();

            UltraGrid ultraGrid = (UltraGrid)sender;
            Style style = new Style();
            // Passes the control's `Name`, the same key `SaveGridAsXML` uses for this grid's
            // layout.
            style.gridIntializeLayout(ultraGrid,Name);

            //resizable grid filename column with button
            var _textBoxFilename = new UltraTextEditor();
            var button1 = new EditorButton();
            button1.Text = "Rename";
            button1.Appearance.ForeColor = Color.Black;
            _textBoxFilename.ButtonsLeft.Add(button1);
            e.Layout.Bands[0].Columns["Filename"].EditorComponent = _textBoxFilename;
            // Asset Type cells drop down the two values from `BindUltraDropDown`.
            e.Layout.Bands[0].Columns["Asset Type"].ValueList = ultraDropDown1;
            _textBoxFilename.EditorButtonClick += renameButton_Click;
            // Shows COPY cells as always-visible buttons. Their clicks raise `ClickCellButton`.
            ultraGrid.DisplayLayout.Bands[0].Columns["COPY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid.DisplayLayout.Bands[0].Columns["COPY"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGrid.DisplayLayout.Bands[0].Columns["COPY"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGrid.DisplayLayout.Bands[0].Columns["COPY"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // HostIP sorts with an IP-aware comparer instead of plain text order.
            ugHostInfo.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new Grid_Functions.GridSorting.IPColumnSortComparer("HostIP");
        }
        // call to save col pos changed to file
        private void ugHostInfo_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender,Name);
        }
        // call to save sort index changes to file
        private void ugHostInfo_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender,Name);
        }


        /// <summary>
        /// Strips the loopback IP from HostIP and the all-zero MAC from HostMAC in every file that
        /// contains them. Each file is edited separately, then all are reloaded together.
        /// </summary>
        private async void ubtnRemoveLocal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            var rows = tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => w.Field<string>("HostIP").Contains("127.0.0.1") ||
                            w.Field<string>("HostMAC").Contains("00:00:00:00:00:00"))
                .ToList();

            foreach (DataRow row in rows)
            {
                string ip = row.Field<string>("HostIP");
                string mac = row.Field<string>("HostMAC");
                string fname = row.Field<string>("Filename/Path");

                ip = ip.Replace("127.0.0.1;", "");
                ip = ip.Replace("; 127.0.0.1", "");
                ip = ip.Replace("127.0.0.1", "");
                ip = ip.Trim();

                mac = mac.Replace("00:00:00:00:00:00;", "");
                mac = mac.Replace("; 00:00:00:00:00:00", "");
                mac = mac.Replace("00:00:00:00:00:00", "");
                mac = mac.Trim();

                var edit = new editService();
                await edit.EditCKLHostInformation(new List<string> { fname }, new Dictionary<string, string>
                {
                    { "ip", ip },
                    { "mac", mac},
                });
                // Every edited path is collected so the batch reload below covers them all.
                ckls.Add(fname);
            }

            await loadCKLs.RemoveMultipleCKLs(ckls);
            var load = new loadCKLs();
            await load.loadCKLsAsync(ckls.ToList());

            Cursor.Current = Cursors.Default;

            MessageBox.Show("All 127.0.0.1 IP addresses have been removed from HostIP fields. " +
                "\r\n " +
                "\r\nAll 00:00:00:00:00:00 MAC addresses have been removed from Host MAC fields.", "Local Host Information Removal");
        }

        /// <summary>
        /// Sets Asset Type to "Computing" in every file not already set to it, using one edit call
        /// for the whole list. The files are then removed and reloaded.
        /// </summary>
        private async void ubtnComputing_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();

            List<string> updateckls = tablesCKL._dtHostInfo.AsEnumerable()
                .Where(w => w.Field<string>("Asset Type") != "Computing")
                .Select(row => row.Field<string>("Filename/Path"))
                .ToList();

            var edit = new editService();
            await edit.EditCKLHostInformation(updateckls, new Dictionary<string, string> { { "type", "Computing" } });
            foreach (string ckl in updateckls)
            {
                ckls.Add(ckl);
            }

            await loadCKLs.RemoveMultipleCKLs(ckls);
            var load = new loadCKLs();
            await load.loadCKLsAsync(ckls.ToList());

            Cursor.Current = Cursors.Default;

            MessageBox.Show("All ckls asset type has been changed to computing", "Asset Type Change to Computing");
        }

        /// <summary>
        /// Cuts each hostname that contains a dot down to the part before the first dot. Files that
        /// fail are reported and dropped from the recent-files list and, when enabled, from the
        /// project file.
        /// </summary>
        private async void ubtnRemoveFQDN_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ConcurrentBag<string> ckls = new ConcurrentBag<string>();
            ConcurrentBag<HostnameFileExceptionPair> cklerrors = new ConcurrentBag<HostnameFileExceptionPair>();
            List<DataRow> rows = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Hostname").Contains(".")).ToList();
            foreach (DataRow row in rows)
            {
                string fname = row.Field<string>("Filename/Path");
                string host = row.Field<string>("Hostname");
                // "web01.example.local" becomes "web01". Only the first dot counts.
                int dotIndex = host.IndexOf(".", StringComparison.Ordinal);
                if (dotIndex >= 0)
                {
                    host = host.Substring(0, dotIndex);
                }

                try
                {
                    var edit = new editService();

                    await edit.EditCKLHostInformation(new List<string> { fname }, new Dictionary<string, string> {
                       { "hostname", host },
                    });

                    ckls.Add(fname);
                }
                catch (Exception ex)
                {
                    // A failure is recorded and the loop goes on, so one bad file doesn't stop the
                    // rest.
                    cklerrors.Add(new HostnameFileExceptionPair { Filename = fname, Exception = ex });
                }
            }

            // Only files that were edited successfully are removed and reloaded.
            await loadCKLs.RemoveMultipleCKLs(ckls);
            var load = new loadCKLs();
            await load.loadCKLsAsync(ckls.ToList());

            if (cklerrors.Any())
            {
                DataTable errorDataTable = new DataTable();
                errorDataTable.Columns.Add("Filename", typeof(string));
                errorDataTable.Columns.Add("Exception", typeof(string));

                // Each failed path appears once in the removal lists even if it failed more than
                // once.
                List<string> errorFiles = cklerrors.Select(s => s.Filename).Distinct().ToList();

                foreach (var cklerror in cklerrors)
                {
                    DataRow newRow = errorDataTable.NewRow();
                    newRow["Filename"] = cklerror.Filename;
                    newRow["Exception"] = cklerror.Exception.Message;
                    errorDataTable.Rows.Add(newRow);
                }

                MRUmanager mru = new MRUmanager();
                mru.RemoveFiles("ucFilesOpenMRUlist", errorFiles);

                if (Settings.Default.ProjectFileUse)
                {
                    // The callback receives the project file and the failed paths, and keeps only
                    // the `NessusFiles` entries not among them.
                    await DataServices.ProjectFileManager.RemoveFilesAsync(errorFiles, (projectFile, files) =>
                    {
                        projectFile.NessusFiles = projectFile.NessusFiles.Except(files).ToList();
                    });
                }

                // The error grid is shown without blocking. The summary message below appears
                // whether or not any file failed.
                PopupGrid grid = new PopupGrid(errorDataTable, "Files Could Not Be Edited", "The following files could not be edited.");
                grid.Show();
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show("All ckls have FQDN removed from hostname", "Remove FQDN from Hostname");
        }

        /// <summary>
        /// Filtering changes the visible row total and whether the filter icon shows.
        /// </summary>
        private async void ugHostInfo_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugHostInfo);
            pbFilter.Visible = Style.filterState(ugHostInfo);
        }



        private void duplicateColumnValue(string col)
        {
            var updatecell = tablesCKL._dtHostInfo.AsEnumerable()
             .Where(w => w.Field<string>(col) != "")
           .GroupBy(r => new { host = r["Hostname"].ToString().ToLower(), colval = r[col].ToString().ToLower() })
           .Select(l => new { l.Key.host, l.Key.colval })
           .ToList()
           .GroupBy(g => new { g.colval })
           .Select(m => new { m.Key.colval, countv = m.Select(n => n.colval).Count() })
           .ToList();

            GridRowType rowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var ultraRows = ugHostInfo.Rows.GetRowEnumerator(rowType, null, null);

            foreach (var row in updatecell)
            {
                if(row.countv < 2) continue;
                foreach (UltraGridRow urow in ultraRows)
                {
                    if (urow.IsGroupByRow) continue;
                    if (urow.Cells[col].Value.ToString().ToLower() != row.colval) continue;
                    urow.Cells[col].Appearance.BackColor = Settings.Default.ColorStatusWarn;
                }
            }
        }

        /// <summary>
        /// The STIG dashboard button shows None when there is no library or no loaded file.
        /// Otherwise it starts at Good and turns Bad when either status query returns any entry.
        /// </summary>
        private async Task setStatusVersion()
        {
            //default color none
            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Settings.Default.ColorStatusNone;
                return;
            }

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashSTIG.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            //start as ok and set to warn or bad later
            ubtnDashSTIG.BackColor = Settings.Default.ColorStatusGood;

            var updatedstig = await StatusCKL.updatedSTIG();
            if (updatedstig.Any())
            {
                ubtnDashSTIG.BackColor = Settings.Default.ColorStatusBad;
            }

            var multistig = await StatusCKL.multipleSTIG();
            if (multistig.Any())
            {
                ubtnDashSTIG.BackColor = Settings.Default.ColorStatusBad;
            }
        }

        /// <summary>
        /// The host dashboard button shows None with no files loaded. Otherwise the checks run in
        /// order and stop at the first problem, setting Bad. The order is: empty hostname,
        /// mismatched host info, hostname not in filename, several CKLs per host, several MACs per
        /// host, several IPs per host. If none is found it stays Good.
        /// </summary>
        private async Task setStatusHostname()
        {
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusNone;
                return;
            }
            ubtnDashHost.BackColor = Settings.Default.ColorStatusGood;

            // host names empty
            if (tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Hostname") == "").ToList().Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
                return;
            }

            // host info mismatched
            var hostinfononmatch = await StatusCKL.hostInfoNonMatching();
            if (hostinfononmatch.Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
                return;
            }

            // hostname not in filename
            var statushostnameinfilename = await StatusCKL.statushostnameNotInFilename();
            if (statushostnameinfilename.Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
                return;
            }

            // multiple ckls with same hostname
            var statusmultipleCKL = await StatusCKL.multipleCKL();
            if (statusmultipleCKL.Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
                return;
            }

            // multiple macs per host
            var hostnamemac = await StatusCKL.statushostnameMAC();
            if (hostnamemac.Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
                return;
            }

            // multiple ips per host
            var hostnameip = await StatusCKL.statushostnameIP();
            if (hostnameip.Any())
            {
                ubtnDashHost.BackColor = Settings.Default.ColorStatusBad;
            }

        }

        /// <summary>
        /// Each dashboard button opens a peek popup for its status key below the clicked button.
        /// </summary>
        private async void ubtnDashHost_Click(object sender, EventArgs e)
        {
            var ultraPeekPopupDash = await UltraPeekPopupDash.popupDashboard("hostinfo");
            ultraPeekPopupDash.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        private async void ubtnDashSTIG_Click(object sender, EventArgs e)
        {
            var ultraPeekPopupDash = await UltraPeekPopupDash.popupDashboard("stigversion");
            ultraPeekPopupDash.Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        /// <summary>
        /// Opens the help popup for this screen's help key.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            var popup = classPopupHelp.popupHelp("04-001");
            popup.Show(sender as UltraButton, PeekLocation.Default);
        }

        /// <summary>
        /// The comment dialog is modal, so the refresh sequence runs only after it closes, whatever
        /// it changed.
        /// </summary>
        private async void ubtnUpdateComment_Click(object sender, EventArgs e)
        {
            //comments
            PopupHostInfoAddComment addComment = new PopupHostInfoAddComment();
            addComment.ShowDialog();

            //update grid on file system changes above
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
        /// Same pattern as the comment dialog: modal popup first, then the full refresh.
        /// </summary>
        private async void ubtnBulkRemove_Click(object sender, EventArgs e)
        {
            PopupHostInfoRemove hostinforemove = new PopupHostInfoRemove();
            hostinforemove.ShowDialog();

            //update grid on file system changes above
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
        /// The column chooser is non-modal. Its closing event saves the layout and updates the
        /// chooser button.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            var columChooserDialog = Style.colChooserDialog(ugHostInfo);
            columChooserDialog.FormClosing += ColumnChoose_FormClosing;
            columChooserDialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ultraGrid = ugHostInfo;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid, Name);
            style.columnsHidden(ultraGrid, ubtnColumnChoose);
        }

        /// <summary>
        /// Clears filters on every band, then refreshes the totals and saves the layout so the
        /// cleared state persists.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (var band in ugHostInfo.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            await Style.setGridPromptTotal(ugHostInfo);
            UltraGrid ultraGrid = ugHostInfo;
            Style style = new Style();
            style.SaveGridAsXML(ultraGrid, Name);
            pbFilter.Hide();
        }

        /// <summary>
        /// `resetGrid` restores the default layout and leaves the grid unbound. The rebind, totals,
        /// hidden-column state and full colour refresh follow it.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugHostInfo, Name);
            pbFilter.Hide();
            HandleDataSourceChange(true); //rebinds grid after being reset in resetgrid
            await Style.setGridPromptTotal(ugHostInfo);
            style.columnsHidden(ugHostInfo, ubtnColumnChoose);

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
        /// Sizes the group box to the flow panel's preferred height plus 40 pixels, so wrapped
        /// buttons stay visible. Any exception while sizing is ignored.
        /// </summary>
        private void flowLayoutPanel4_Resize(object sender, EventArgs e)
        {
            try
            {
                Size preferredSize = flowLayoutPanel4.GetPreferredSize(Size);
                uegbAdvanced.Height = preferredSize.Height + 40;
            }
            catch { }
        }

        /// <summary>
        /// Saves the expanded state immediately; `loadEvents` restores it on the next load.
        /// </summary>
        private void uegbAdvanced_ExpandedStateChanged(object sender, EventArgs e)
        {
            Settings.Default.ucHostInfoGroupBoxExpanded = uegbAdvanced.Expanded;
            Settings.Default.Save();
        }

        /// <summary>
        /// Opens the cell's text in a modal popup titled "hostname - title". Double-clicks on COPY
        /// cells are ignored.
        /// </summary>
        private void ugHostInfo_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // don't do anything for the copy button
            if (e.Cell.Column.Key == "COPY") return;

            // pass the current row text to popup window
            string inputText = e.Cell.Text;
            string hostname = e.Cell.Row.Cells["Hostname"].Text;
            string title = e.Cell.Row.Cells["Title"].Text;
            string titlebar = $"{hostname} - {title}";
            PopupForm inputPopup = new PopupForm(inputText, titlebar);
            inputPopup.ShowDialog();

            // leave the filename cell alone
            if (e.Cell.Column.Key == "Filename" || e.Cell.Column.Key == "Filename/Path") return;

            // pass the input from popup back to the cell
            string popupResult = inputPopup.PopupText;
            // Writes the popup text into the cell. Once the row is committed,
            // `ugHostinfo_AfterRowUpdate` saves it to the file.
            e.Cell.Value = popupResult;
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugHostInfo;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveLocal;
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
        /// <summary>
        /// Shown only while the grid has active filters; the filter handlers and buttons toggle it.
        /// </summary>
        private System.Windows.Forms.PictureBox pbFilter;
        private System.Windows.Forms.CheckBox chkboxStandardizeHostname;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;

        /// <summary>
        /// Disposes the designer component container, which holds the filter UI provider and the
        /// tooltip manager.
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
        /// Builds the control tree and wires every event handler the code above relies on.
        /// `ultraDropDown1` is created hidden because it only serves as the Asset Type value list.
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
    }
}
