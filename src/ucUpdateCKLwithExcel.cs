/*
 * Windows Forms user control that reads a spreadsheet or CSV of results, lets the user map its
 * columns to checklist fields, previews how each row will be used, and then either updates loaded
 * checklists or creates new ones. The Load event fills the combos from saved settings and builds
 * dtMap with one row per checklist field. A file load goes through ShowSheetAsync, which picks a
 * mapping and shows it through ApplyChoice. Every path that changes the sheet, the mapping or an
 * option ends in RefreshPreview, which rebuilds plans and decides whether Run is enabled. The
 * fields currentSource, currentNamed, currentMissing and pickedBeforeLoad together describe where
 * the on-screen mapping came from, and RememberMapping stores it per set of column headers. A
 * guided tour can drive the control through registered actions and later restore a snapshot of
 * what the user had.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.Tours;

namespace ZentaTia
{
    public partial class ucUpdateCKLwithExcel : BaseUserControl
    {
        // The field mapping grid has a "Checklist Field" column the user cannot change, and a
        // "Spreadsheet Column" combo of the spreadsheet's column names (or "(not mapped)").
        private const string NotMapped = "(not mapped)";
        /// <summary>
        /// These names are the column names added to dtMap and also the grid column keys looked up
        /// in the layout and cell handlers, so each lookup must use exactly the name passed to
        /// dtMap.Columns.Add.
        /// </summary>
        private const string FieldColumn = "Checklist Field";
        private const string SheetColumn = "Spreadsheet Column";
        private const string UsedForColumn = "Used For";

        // Where each row's hostname comes from.
        private const string HostFromColumn = "Column";
        /// <summary>
        /// These two strings are the item keys of the hostname-source combo and are also what is
        /// stored in settings.HostSource and passed to Remember and SaveNamed, so changing them
        /// changes how saved settings read back.
        /// </summary>
        private const string HostEntered = "Entered";

        // Shown in the saved-mapping list when the mapping on screen is not one of the saved ones.
        private const string NoSavedMapping = "";

        /// <summary>
        /// Loaded once when the control is created and read again only in RestoreAfterTourAsync;
        /// remembered mappings, named mappings and run choices all change this instance and are
        /// then written with Save.
        /// </summary>
        private SpreadsheetImportSettings settings = SpreadsheetImportSettings.Load();

        /// <summary>
        /// Built once in loadEvents and bound to ugMap; rows are never added or removed later, and
        /// only the Spreadsheet Column cell of each row is rewritten.
        /// </summary>
        private readonly DataTable dtMap = new DataTable();

        // The Match / Checklist / spreadsheet-column table the results grid is bound to.
        private DataTable dtSheet;
        /// <summary>
        /// The spreadsheet's own column names, captured before Match and Checklist are added, so
        /// those two never appear as mapping choices; CurrentMapping drops any mapped name that is
        /// not in this list.
        /// </summary>
        private List<string> headers = new List<string>();
        /// <summary>
        /// File name without extension; Save As offers it as the default name when the mapping on
        /// screen has no saved name.
        /// </summary>
        private string sheetName;
        /// <summary>
        /// One plan per spreadsheet row from the last preview, replaced as a whole on each
        /// RefreshPreview; Run only applies plans whose Ok flag is set.
        /// </summary>
        private List<SheetRowPlan> plans = new List<SheetRowPlan>();
        /// <summary>
        /// Keeps RefreshPreview and the VisibleChanged handler from doing anything before
        /// loadEvents has filled the combos and dtMap.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// RefreshPreview checks this, so a preview recomputed during a run leaves the Run button
        /// disabled.
        /// </summary>
        private bool running; // true while Run is writing checklists

        // What is on screen comes from the file's own columns, from a saved mapping, or by hand.
        // The current mapping is remembered per set of columns, so editing it does not throw those
        // edits away the next time a file with the same columns is loaded.
        private string currentNamed; // saved mapping the columns came from, or it is saved as
        /// <summary>
        /// Selects the sentence ShowMappingState shows; it starts as Auto and becomes Named,
        /// Remembered or Edited as the mapping changes.
        /// </summary>
        private MappingSource currentSource = MappingSource.Auto;
        /// <summary>
        /// Only UseNamedMapping fills this, from the names Resolve could not place; every other
        /// path that changes the mapping resets it to an empty list.
        /// </summary>
        private List<string> currentMissing = new List<string>(); // fields the saved mapping could not use
        /// <summary>
        /// Used and cleared by the next ShowSheetAsync call that is not auto-map-only, and also
        /// cleared when the mapping it names is deleted or no longer exists.
        /// </summary>
        private string pickedBeforeLoad; // saved mapping to use once a file is loaded
        /// <summary>
        /// Set inside try/finally wherever code writes to the grid or the combos, so the change
        /// handlers skip MappingEditedByUser and SavedMappingPicked.
        /// </summary>
        private bool applying; // true while the on-screen mapping is being built, so it does not run as user edits

        // What was on screen before the guided tour changed it.
        private sealed class TourSnapshot
        {
            /// <summary>
            /// The snapshot holds the same DataTable and list objects that were on screen; a tour
            /// load assigns new objects to the fields, so these references still reach what the
            /// user had.
            /// </summary>
            public System.Data.DataTable Sheet;
            public System.Collections.Generic.List<string> Headers;
            public string SheetName;
            public string RowsLabel;
            /// <summary>
            /// Taken from CurrentMapping, so it holds only fields mapped to a column present in the
            /// sheet; RestoreAfterTourAsync puts it back through ApplyChoice.
            /// </summary>
            public System.Collections.Generic.Dictionary<SheetField, string> Map;
            public MappingSource Source;
            public string Named;
            public System.Collections.Generic.List<string> Missing;
            public string PickedBeforeLoad;
            /// <summary>
            /// Raw combo values, kept as object so they can be written back to the combos
            /// unchanged.
            /// </summary>
            public object Mode;
            public object HostSource;
            public string HostText;
        }
        public ucUpdateCKLwithExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// loadEvents does all of its work synchronously before returning a completed task, so the
        /// combos, dtMap and handlers are ready before SetColors reaches its first await.
        /// </summary>
        private async void ucUpdateCKLwithExcel_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(loadEvents(), SetColors());
        }

        private Task loadEvents()
        {
            // Restyles the whole control whenever ucOptions raises stylechange.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };

            // The bar is shown only while Run is writing checklists.
            ultraProgressBar1.Hide();

            ultraPanel3.ClientArea.Padding = new Padding(10);
            ultraPanel2.ClientArea.Padding = new Padding(10, 0, 0, 0);
            ultraPanel4.ClientArea.Padding = new Padding(0, 0, 10, 0);

            // Items are keyed by the enum name, because the Mode property and RememberChoices
            // compare and store those names.
            ucmboMode.Items.Add(SheetMode.Update.ToString(), "Update loaded checklists");
            ucmboMode.Items.Add(SheetMode.Create.ToString(), "Create new checklists");
            ucmboTextMode.Items.Add(TextUpdate.Replace.ToString(), "Replace existing text");
            ucmboTextMode.Items.Add(TextUpdate.Before.ToString(), "Add before existing text");
            ucmboTextMode.Items.Add(TextUpdate.After.ToString(), "Add after existing text");
            // Extension and settings.OutputFormat read these keys, so the key text must stay "CKL"
            // or "CKLB".
            ucmboFormat.Items.Add("CKLB", "CKLB");
            ucmboFormat.Items.Add("CKL", "CKL");
            ucmboHostSource.Items.Add(HostFromColumn, "From a spreadsheet column");
            ucmboHostSource.Items.Add(HostEntered, "Enter one hostname for all rows");

            // Restores the last run's choices, and any unknown stored value falls back: Mode to
            // Update, text mode to Replace, format to CKLB, host source to Column. For example, a
            // stored text mode of "After" parses and is kept, while text that does not parse gives
            // Replace.
            ucmboMode.Value = settings.Mode == SheetMode.Create.ToString() ? SheetMode.Create.ToString() : SheetMode.Update.ToString();
            ucmboTextMode.Value = Enum.TryParse(settings.TextMode, out TextUpdate tm) ? tm.ToString() : TextUpdate.Replace.ToString();
            ucmboFormat.Value = settings.OutputFormat == "CKL" ? "CKL" : "CKLB";
            ucmboHostSource.Value = settings.HostSource == HostEntered ? HostEntered : HostFromColumn;
            // A missing folder setting shows as an empty box.
            uteOutputFolder.Text = settings.OutputFolder ?? string.Empty;
            chkboxUpdateStatus.Checked = settings.UpdateStatus;
            chkboxUpdateDetails.Checked = settings.UpdateDetails;
            chkboxUpdateComments.Checked = settings.UpdateComments;

            // Handlers are attached only after the initial values are set, so restoring those
            // values neither refreshes the preview nor marks the mapping as edited.
            ucmboMode.ValueChanged += (s, f) => { ShowModeOptions(); RefreshPreview(); };
            ucmboFormat.ValueChanged += (s, f) => { RefreshPreview(); };
            // The host source is stored with each mapping, so changing it by hand counts as a
            // mapping edit; the same change made by ApplyChoice (with applying set) does not.
            ucmboHostSource.ValueChanged += (s, f) =>
            {
                ShowHostOptions();
                if (!applying) MappingEditedByUser();
                RefreshPreview();
            };
            // Only the user's picks reach SavedMappingPicked; FillSavedMappings and ApplyChoice
            // set this combo with applying set.
            ucmboSaved.ValueChanged += (s, f) => { if (!applying) SavedMappingPicked(); };
            SetMappingToolTips();
            // FillSavedMappings sets applying itself, so filling the combo here does not count as
            // a pick.
            FillSavedMappings();

            uteHostname.ValueChanged += (s, f) => { RefreshPreview(); };

            // dtMap's columns; the names are also the grid keys used by the layout and cell
            // handlers.
            dtMap.Columns.Add(FieldColumn);
            dtMap.Columns.Add(SheetColumn);
            dtMap.Columns.Add(UsedForColumn);
            foreach (SheetFieldInfo field in SpreadsheetFields.All)
            {
                // Every field starts unmapped, with its description in the Used For column.
                dtMap.Rows.Add(field.Name, NotMapped, field.UsedFor);
            }
            // Binding makes the grid lay out its band, which runs ugMap_InitializeLayout to lock
            // the read-only columns and attach the list of column names, with only (not mapped)
            // while no sheet is loaded.
            ugMap.DataSource = dtMap;

            // Must be set before the calls below, or RefreshPreview would return without updating
            // the summary and the Run button.
            loaded = true;

            ShowModeOptions();
            ShowHostOptions();
            ShowMappingState();
            RefreshPreview();
            // Tour actions are registered once, after the controls they change are ready.
            RegisterTourActions();
            // The STIG library is read in the background; the preview is refreshed once it is ready.
            RefreshLibraryAsync();

            // All work above is synchronous, so a completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Applies the shared style presets to the grids, labels, check boxes, buttons and editors,
        /// and sets the control's background from the sub-tab color setting.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugMap);
            await style.applyPreset(ugRows);

            BackColor = Properties.Settings.Default.ColorSubTab;

            foreach (UltraLabel label in new[] { ulblTitle, ulblMap, ulblRows })
            {
                await style.styleLabel(label);
                // The three headings use the shared font at two points larger and bold.
                label.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            }
            foreach (UltraLabel label in new[] { ulblMode, ulblHost, ulblTextMode, ulblOutput, ulblFormat, ulblSummary, ulblSaved, ulblMapSource })
            {
                await style.styleLabel(label);
            }
            foreach (CheckBox check in new[] { chkboxUpdateStatus, chkboxUpdateDetails, chkboxUpdateComments })
            {
                await style.styleCheckbox(check);
            }
            foreach (UltraButton button in new[] { ubtnLoadFile, ubtnAutoMap, ubtnRemove, ubtnRun, ubtnBrowseOutput, ubtnSaveMapping, ubtnSaveMappingAs, ubtnDeleteMapping, ubtnExportMappings, ubtnImportMappings })
            {
                await style.styleButton(button);
            }
            await style.styleUltraComboEditor(ucmboMode);
            await style.styleUltraComboEditor(ucmboTextMode);
            await style.styleUltraComboEditor(ucmboFormat);
            await style.styleUltraComboEditor(ucmboHostSource);
            await style.styleUltraComboEditor(ucmboSaved);
            await style.styleUltraTextEditor(uteOutputFolder);
            await style.styleUltraTextEditor(uteHostname);
        }

        /// <summary>
        /// Each time the control becomes visible after loading, the preview is recomputed at once
        /// and again once the STIG library index is ready.
        /// </summary>
        private async void ucUpdateCKLwithExcel_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || !loaded) return;
            RefreshPreview();
            await RefreshLibraryAsync();
        }

        /// <summary>
        /// Waits for the STIG library index and then recomputes the preview; if that fails the
        /// error is dropped and no refresh happens, so in Create mode the summary keeps saying the
        /// library is being read while StigLibraryIndex.Current is null.
        /// </summary>
        private async Task RefreshLibraryAsync()
        {
            try
            {
                await StigLibraryIndex.EnsureAsync();
            }
            catch (Exception)
            {
                return;
            }
            // The await may finish after the control has been closed, and then nothing on screen
            // is touched.
            if (IsDisposed) return;
            RefreshPreview();
        }

        /// <summary>
        /// Any value other than the Create key, including no selection, counts as Update.
        /// </summary>
        private SheetMode Mode => ucmboMode.Value as string == SheetMode.Create.ToString() ? SheetMode.Create : SheetMode.Update;
        /// <summary>
        /// Any value other than "CKL" gives the .cklb extension.
        /// </summary>
        private string Extension => ucmboFormat.Value as string == "CKL" ? ".ckl" : ".cklb";

        /// <summary>
        /// The output folder row only matters when creating new files, so it is hidden in Update
        /// mode.
        /// </summary>
        private void ShowModeOptions()
        {
            flowLayoutPanel5.Visible = Mode == SheetMode.Create;
            ubtnRun.Text = Mode == SheetMode.Create ? "Create Checklists" : "Update Checklists";
        }

        private bool HostIsEntered => ucmboHostSource.Value as string == HostEntered;

        /// <summary>
        /// Trimmed typed hostname in Entered mode and null otherwise; for example "  web01 " gives
        /// "web01", while a box holding only spaces gives an empty string, which MissingRequired
        /// reports.
        /// </summary>
        private string EnteredHost => HostIsEntered ? uteHostname.Text.Trim() : null;

        private void ShowHostOptions()
        {
            uteHostname.Visible = HostIsEntered;
            SetHostMapState();
        }

        // The Hostname row can't be mapped while one hostname is typed in for all rows.
        private void SetHostMapState()
        {
            // Before dtMap is bound the grid has no band; ugMap_InitializeLayout calls this again
            // once it has one.
            if (ugMap.DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridRow row in ugMap.Rows)
            {
                // The Hostname row is found by its field name. Disabling the cell only blocks
                // editing: it keeps its value, so CurrentMapping still returns any Hostname column
                // mapped there.
                SheetFieldInfo field = SpreadsheetFields.FromName(row.Cells[FieldColumn].Value as string);
                if (field == null || field.Field != SheetField.Hostname) continue;
                row.Cells[SheetColumn].Activation = HostIsEntered ? Activation.Disabled : Activation.AllowEdit;
                row.ToolTipText = HostIsEntered ? "Not used: the hostname typed at the top is used for every row." : string.Empty;
            }
        }

        // "Load Excel/CSV": the user picks the spreadsheet (or CSV) of results.
        private async void ubtnLoadFile_Click(object sender, EventArgs e)
        {
            string path;
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Load results from Excel or CSV";
                open.Filter = "Excel or CSV files|*.xlsx;*.xlsm;*.xls;*.csv|Excel files|*.xlsx;*.xlsm;*.xls|CSV files|*.csv";
                open.CheckFileExists = true;
                open.RestoreDirectory = true;
                // Cancelling the dialog leaves the current sheet and mapping as they are.
                if (open.ShowDialog() != DialogResult.OK) return;
                path = open.FileName;
            }

            DataTable table;
            try
            {
                // CSV files are parsed on a thread-pool thread; workbooks are read through the
                // reader's async method.
                table = SpreadsheetReader.IsCsv(path) ? await Task.Run(() => SpreadsheetReader.ReadCsv(path)) : await SpreadsheetReader.ReadExcelAsync(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The file could not be read:\r\n" + ex.Message, "Load Excel/CSV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A reader that returns no table ends the load without a message, leaving the previous
            // sheet on screen.
            if (table == null) return;
            // A file with no columns cannot be mapped, so it is rejected before anything on screen
            // changes.
            if (table.Columns.Count == 0)
            {
                MessageBox.Show("No columns were found in " + Path.GetFileName(path) + ".", "Load Excel/CSV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A user load may use a mapping picked before loading, or whatever settings.Choose
            // returns for these headers.
            await ShowSheetAsync(table, path, autoMapOnly: false);
        }

        // Displays a loaded spreadsheet: the columns the user maps, then the results preview.
        private async Task ShowSheetAsync(DataTable table, string path, bool autoMapOnly)
        {
            // Headers are captured before Match and Checklist are added at positions 0 and 1, so
            // the two preview columns lead the rows grid but are never offered as mapping choices.
            headers = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            table.Columns.Add("Match").SetOrdinal(0);
            table.Columns.Add("Checklist").SetOrdinal(1);
            // dtSheet is assigned before the mapping is chosen, because UseNamedMapping,
            // RememberMapping and MappingEditedByUser do nothing while it is null.
            dtSheet = table;
            sheetName = Path.GetFileNameWithoutExtension(path);

            // A saved mapping picked before any file was loaded is used now.
            SavedMapping picked = autoMapOnly ? null : settings.FindNamed(pickedBeforeLoad);
            // A pending pick is used at most once; an auto-map-only load (the tour's) leaves it
            // for the user's next own load.
            if (!autoMapOnly) pickedBeforeLoad = null;

            if (picked != null)
            {
                // Resolves the saved mapping against these headers and remembers the result for
                // them.
                UseNamedMapping(picked);
            }
            else
            {
                // The STIG library is read before the columns are mapped.
                ulblSummary.Text = "Reading your STIG library...";
                // A failed library read is ignored here; the mapping is still chosen and the
                // preview reports the missing library in Create mode.
                try { await StigLibraryIndex.EnsureAsync(); } catch (Exception) { }
                // Auto-map-only uses the column names alone; otherwise settings.Choose returns a
                // mapping together with its source, which ShowMappingState then reports. Neither
                // result is remembered at this point.
                MappingChoice choice = autoMapOnly ? new MappingChoice { Map = SpreadsheetFields.AutoMap(headers, table), Source = MappingSource.Auto } : settings.Choose(headers, table);
                ApplyChoice(choice);
            }

            // The rows grid is bound after the mapping is shown, so the first preview fills Match
            // and Checklist for that mapping, and the label reads like "Spreadsheet Rows -
            // results.xlsx (250)".
            ugRows.DataSource = dtSheet;
            ulblRows.Text = "Spreadsheet Rows - " + Path.GetFileName(path) + " (" + dtSheet.Rows.Count + ")";
            RefreshPreview();
        }

        // Auto-Map: match the spreadsheet columns to the checklist fields.
        private void ubtnAutoMap_Click(object sender, EventArgs e)
        {
            // Re-runs name matching on the loaded sheet. Unlike a load, the result is remembered
            // at once, and because the choice has no saved name the saved-mapping combo returns to
            // (none).
            if (dtSheet == null) return;
            ApplyChoice(new MappingChoice { Map = SpreadsheetFields.AutoMap(headers, dtSheet), Source = MappingSource.Auto });
            RememberMapping();
            RefreshPreview();
        }

        private void ubtnRemove_Click(object sender, EventArgs e)
        {
            // Clears the sheet and its plans; pickedBeforeLoad is kept, so a mapping picked
            // earlier still waits for the next file.
            dtSheet = null;
            sheetName = null;
            headers = new List<string>();
            plans = new List<SheetRowPlan>();
            ugRows.DataSource = null;
            ulblRows.Text = "Spreadsheet Rows";
            // An empty map shows every field as (not mapped) and clears the saved name; nothing is
            // remembered because dtSheet is already null.
            ApplyChoice(new MappingChoice { Map = new Dictionary<SheetField, string>(), Source = MappingSource.Auto });
            RefreshPreview();
        }

        // Shows the given mapping in the field mapping grid.
        private void ApplyMapping(Dictionary<SheetField, string> map)
        {
            // Fields that are not in the map are shown as (not mapped).
            foreach (DataRow row in dtMap.Rows)
            {
                SheetFieldInfo field = SpreadsheetFields.FromName(row[FieldColumn] as string);
                row[SheetColumn] = field != null && map.TryGetValue(field.Field, out string header) ? header : NotMapped;
            }
            // The dropdown list is rebuilt from the current headers so every shown value is one of
            // its choices.
            SetMapChoices();
        }

        // Fields mapped to a column that is in this spreadsheet.
        private Dictionary<SheetField, string> CurrentMapping()
        {
            // For example, with Status mapped to "Result" and "Result" among the headers, the map
            // gets Status → "Result"; a row still naming a column from an earlier file is skipped.
            Dictionary<SheetField, string> map = new Dictionary<SheetField, string>();
            foreach (DataRow row in dtMap.Rows)
            {
                SheetFieldInfo field = SpreadsheetFields.FromName(row[FieldColumn] as string);
                string header = row[SheetColumn] as string;
                if (field != null && !string.IsNullOrEmpty(header) && header != NotMapped && headers.Contains(header))
                    map[field.Field] = header;
            }
            return map;
        }

        private void SetMapChoices()
        {
            // Returns until the grid has bound dtMap; ugMap_InitializeLayout calls this again once
            // the column exists.
            if (ugMap.DisplayLayout.Bands.Count == 0 || !ugMap.DisplayLayout.Bands[0].Columns.Exists(SheetColumn)) return;

            // A fresh list on every call: (not mapped) first, then the headers in file order.
            ValueList choices = new ValueList();
            choices.ValueListItems.Add(NotMapped);
            foreach (string header in headers) choices.ValueListItems.Add(header);

            UltraGridColumn column = ugMap.DisplayLayout.Bands[0].Columns[SheetColumn];
            column.ValueList = choices;
            // DropDownList limits each cell to the listed values, so free text cannot be typed.
            column.Style = ColumnStyle.DropDownList;
        }

        private void ugMap_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shared grid styling is applied first and the settings below override it.
            new Style().gridIntializeLayout(ugMap, Name, null, null, true, null);
            UltraGridBand band = e.Layout.Bands[0];
            // Layout can run before dtMap's columns exist, and the column lookups below would then
            // fail.
            if (!band.Columns.Exists(FieldColumn)) return;
            band.Columns[FieldColumn].CellActivation = Activation.NoEdit;
            band.Columns[UsedForColumn].CellActivation = Activation.NoEdit;
            band.Columns[UsedForColumn].CellMultiLine = DefaultableBoolean.True;
            // AutoFree row sizing lets rows grow to fit the multi-line Used For text.
            band.Override.RowSizing = RowSizing.AutoFree;
            band.Override.AllowRowFiltering = DefaultableBoolean.False;
            band.Columns[FieldColumn].Width = 110;
            band.Columns[SheetColumn].Width = 150;
            // Layout can be rebuilt after headers change, so the choices and the Hostname row
            // state are applied again.
            SetMapChoices();
            SetHostMapState();
        }

        /// <summary>
        /// Leaving edit mode as soon as a combo value changes pushes the choice into dtMap, which
        /// raises AfterCellUpdate and the preview refresh, instead of waiting until the cell loses
        /// focus.
        /// </summary>
        private void ugMap_CellChange(object sender, CellEventArgs e)
        {
            // Commit combo selections immediately.
            if (e.Cell.Column.Key == SheetColumn) ugMap.PerformAction(UltraGridAction.ExitEditMode);
        }

        private void ugMap_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only the Spreadsheet Column cells change the mapping; the other columns are
            // read-only.
            if (e.Cell.Column.Key != SheetColumn) return;
            // Values written while applying is set come from code and are not counted as user
            // edits.
            if (!applying) MappingEditedByUser();
            RefreshPreview();
        }

        // How each spreadsheet's hostname is chosen: from a column, or one value typed in.
        private string CurrentHostSource => HostIsEntered ? HostEntered : HostFromColumn;

        // Shows a mapping on the screen: which fields are used, and the Host setting.
        private void ApplyChoice(MappingChoice choice)
        {
            // applying is set so that setting the host and saved-mapping combos does not re-enter
            // MappingEditedByUser or SavedMappingPicked.
            applying = true;
            try
            {
                ApplyMapping(choice.Map);
                // The host source changes only when the choice carries a saved mapping, and its
                // stored value first goes through SpreadsheetImportSettings.CleanHostSource.
                if (choice.Mapping != null) ucmboHostSource.Value = SpreadsheetImportSettings.CleanHostSource(choice.Mapping.HostSource);
                currentSource = choice.Source;
                currentNamed = choice.NamedMapping;
                // Reset here; UseNamedMapping fills it again after this call returns.
                currentMissing = new List<string>();
                // The combo follows currentNamed and shows (none) when there is no name.
                ucmboSaved.Value = currentNamed ?? NoSavedMapping;
            }
            finally
            {
                // Cleared in finally so a failure part-way cannot leave every later edit ignored.
                applying = false;
            }
            // Called after the flag is cleared, once all the state it reads has been set.
            ShowMappingState();
        }

        // A saved mapping was picked: show it for this spreadsheet.
        private void UseNamedMapping(SavedMapping mapping)
        {
            // Resolve places the saved fields onto this sheet's headers and lists the ones it
            // could not use, which ShowMappingState shows as "Not in this file".
            Dictionary<SheetField, string> map = mapping.Resolve(headers, out List<string> unused, dtSheet);
            ApplyChoice(new MappingChoice { Map = map, Source = MappingSource.Named, Mapping = mapping, NamedMapping = mapping.Name });
            // Set after ApplyChoice, which empties it.
            currentMissing = unused;
            // Remembered so the next file with the same headers opens with this mapping and its
            // name.
            RememberMapping();
            // Shown again because currentMissing changed after ApplyChoice's own call.
            ShowMappingState();
        }

        private void MappingEditedByUser()
        {
            if (dtSheet == null) return; // filling the mapping before a spreadsheet is loaded
            // currentNamed is kept, so the label can say what the mapping was changed from and
            // Save can update that saved mapping.
            currentSource = MappingSource.Edited;
            currentMissing = new List<string>();
            // Every hand edit is written to settings immediately.
            RememberMapping();
            ShowMappingState();
        }

        // Remember what is on screen for files with these columns.
        private void RememberMapping()
        {
            // Does nothing without a sheet or without headers; otherwise it stores the mapping,
            // host source and saved name under this set of headers and writes the settings.
            if (dtSheet == null || headers.Count == 0) return;
            settings.Remember(headers, CurrentMapping(), CurrentHostSource, currentNamed);
            settings.Save();
        }

        // The saved-mapping combo was changed by the user (not while the mapping is being applied).
        private void SavedMappingPicked()
        {
            string name = ucmboSaved.Value as string;
            SavedMapping saved = settings.FindNamed(name);
            if (saved == null)
            {
                // "(none)": the mapping shown is this spreadsheet's own.
                currentNamed = null;
                pickedBeforeLoad = null;
                // Choosing (none) while a saved mapping is shown keeps the grid as it is but
                // unties it from the name, so it counts as edited.
                if (dtSheet != null && currentSource == MappingSource.Named) currentSource = MappingSource.Edited;
                // Remembered without a name, so files with these headers stop following the saved
                // mapping.
                RememberMapping();
                ShowMappingState();
                return;
            }
            // With no sheet there are no headers to resolve against, so the pick is held for the
            // next load.
            if (dtSheet == null)
            {
                // No spreadsheet yet: remember the choice and use it when one is loaded.
                pickedBeforeLoad = saved.Name;
                // currentNamed is set as well, so the label can quote the name and Delete is
                // enabled.
                currentNamed = saved.Name;
                ShowMappingState();
                return;
            }
            UseNamedMapping(saved);
            // The mapping has changed, so the row matches are recomputed.
            RefreshPreview();
        }

        // Fills the list of saved mappings above the field mapping.
        private void FillSavedMappings()
        {
            // applying is set so that rebuilding the items and setting Value is not taken as a
            // user pick.
            applying = true;
            try
            {
                ucmboSaved.Items.Clear();
                ucmboSaved.Items.Add(NoSavedMapping, "(none)");
                // (none) comes first, then saved names sorted by current culture without regard to
                // case.
                foreach (SavedMapping mapping in settings.Named.OrderBy(m => m.Name, StringComparer.CurrentCultureIgnoreCase))
                    ucmboSaved.Items.Add(mapping.Name, mapping.Name);
                // A name no longer among the saved mappings is dropped, so the combo and the label
                // never refer to a mapping that is gone.
                if (settings.FindNamed(currentNamed) == null) currentNamed = null;
                if (settings.FindNamed(pickedBeforeLoad) == null) pickedBeforeLoad = null;
                ucmboSaved.Value = currentNamed ?? NoSavedMapping;
            }
            finally
            {
                applying = false;
            }
        }

        // The sentence above the list: what is on screen and where it came from.
        private void ShowMappingState()
        {
            // The name is quoted for the sentences below, e.g. Audit becomes "Audit"; it stays
            // null when nothing is named.
            string named = currentNamed == null ? null : "\"" + currentNamed + "\"";
            if (dtSheet == null)
            {
                // SavedMappingPicked sets currentNamed and pickedBeforeLoad together, so the
                // quoted name here is the pending mapping's.
                ulblMapSource.Text = pickedBeforeLoad != null ? named + " will be used for the next file you load." : "Load a file to map its columns.";
            }
            else if (currentSource == MappingSource.Remembered)
            {
                ulblMapSource.Text = "Using your mapping from last time for these columns" + (named != null ? " (from " + named + ")." : ".");
            }
            else if (currentSource == MappingSource.Named)
            {
                // For example, with Comments and Severity unresolved this adds "Not in this file:
                // Comments, Severity."
                ulblMapSource.Text = "Using saved mapping " + named + "." + (currentMissing.Count > 0 ? " Not in this file: " + string.Join(", ", currentMissing) + "." : string.Empty);
            }
            else if (currentSource == MappingSource.Edited)
            {
                ulblMapSource.Text = named != null ? "Changed from " + named + ". Kept for files with these columns; Save updates " + named + "." : "Your mapping is kept for files with these columns. Save As to name it and use it for other files.";
            }
            else
            {
                ulblMapSource.Text = "Mapped from the column names. Check it; your changes are kept for files with these columns.";
            }
            // Save and Save As store the current headers, so they need a sheet; Delete needs a
            // saved name, and Export needs at least one saved mapping.
            ubtnSaveMapping.Enabled = dtSheet != null;
            ubtnSaveMappingAs.Enabled = dtSheet != null;
            ubtnDeleteMapping.Enabled = currentNamed != null;
            ubtnExportMappings.Enabled = settings.Named.Count > 0;
        }

        private void SetMappingToolTips()
        {
            // Local helper that gives each control a tooltip with no title image.
            void Tip(Control control, string text) => ultraToolTipManager1.SetUltraToolTip(control, new UltraToolTipInfo(string.Empty, ToolTipImage.Default, text, DefaultableBoolean.Default));
            Tip(ucmboSaved, "Pick a saved mapping to use for this file. Files with the same columns as before map themselves.");
            Tip(ubtnSaveMapping, "Save the current mapping under the selected name (or a new name)");
            Tip(ubtnSaveMappingAs, "Save the current mapping under a new name");
            Tip(ubtnDeleteMapping, "Delete the selected saved mapping");
            Tip(ubtnExportMappings, "Save mappings to a file to share with other people");
            Tip(ubtnImportMappings, "Add mappings from a file someone shared");
        }

        // Save: update the picked saved mapping, or name a new one.
        private void ubtnSaveMapping_Click(object sender, EventArgs e)
        {
            // Without a sheet there are no headers to save against.
            if (dtSheet == null) return;
            // With no saved name shown, Save behaves as Save As.
            if (currentNamed == null) { ubtnSaveMappingAs_Click(sender, e); return; }
            if (MessageBox.Show("Replace saved mapping \"" + currentNamed + "\" with the mapping shown now?", "Save Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            SaveNamedMapping(currentNamed);
        }

        private void ubtnSaveMappingAs_Click(object sender, EventArgs e)
        {
            if (dtSheet == null) return;
            // The default name is the saved name on screen or, failing that, the file's name; null
            // means the user cancelled.
            string name = AskMappingName(currentNamed ?? sheetName);
            if (string.IsNullOrEmpty(name)) return;

            SavedMapping existing = settings.FindNamed(name);
            // Overwriting a different saved mapping needs confirmation; saving again under the
            // name already shown (in any case) does not.
            if (existing != null && !string.Equals(existing.Name, currentNamed, StringComparison.OrdinalIgnoreCase))
            {
                if (MessageBox.Show("A mapping named \"" + existing.Name + "\" already exists. Replace it?", "Save Mapping As", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
            // When FindNamed returns a mapping its stored Name is used rather than the typed text,
            // so the entry keeps its existing spelling.
            SaveNamedMapping(existing?.Name ?? name);
        }

        private void SaveNamedMapping(string name)
        {
            // SaveNamed returns the stored mapping, and its Name becomes the shown name.
            SavedMapping saved = settings.SaveNamed(name, headers, CurrentMapping(), CurrentHostSource);
            currentNamed = saved.Name;
            currentSource = MappingSource.Named;
            currentMissing = new List<string>();
            // Also remembered for these headers, so the next file with the same columns opens with
            // this named mapping.
            settings.Remember(headers, CurrentMapping(), CurrentHostSource, currentNamed);
            settings.Save();
            // The combo is rebuilt so a new name appears, and it is set to currentNamed.
            FillSavedMappings();
            ShowMappingState();
        }

        private void ubtnDeleteMapping_Click(object sender, EventArgs e)
        {
            if (currentNamed == null) return;
            if (MessageBox.Show("Delete saved mapping \"" + currentNamed + "\"? The mapping shown now stays as it is.", "Delete Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Only the saved entry is removed; the grid keeps its values.
            settings.DeleteNamed(currentNamed);
            currentNamed = null;
            pickedBeforeLoad = null;
            // What is on screen is no longer tied to a saved mapping, so it counts as edited.
            if (currentSource == MappingSource.Named || currentSource == MappingSource.Remembered) currentSource = MappingSource.Edited;
            settings.Save();
            FillSavedMappings();
            ShowMappingState();
        }

        private void ubtnExportMappings_Click(object sender, EventArgs e)
        {
            if (settings.Named.Count == 0)
            {
                MessageBox.Show("Save a mapping first (Save As), then export it.", "Export Mappings");
                return;
            }

            // By default every saved mapping is exported.
            List<SavedMapping> toExport = settings.Named.ToList();
            SavedMapping shown = settings.FindNamed(currentNamed);
            // The question is asked only when a saved mapping is shown and there is more than one
            // to choose from.
            if (shown != null && settings.Named.Count > 1)
            {
                DialogResult choice = MessageBox.Show("Export only \"" + shown.Name + "\"?\r\n\r\nYes exports this mapping. No exports all " + settings.Named.Count + " saved mappings.", "Export Mappings", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (choice == DialogResult.Cancel) return;
                if (choice == DialogResult.Yes) toExport = new List<SavedMapping> { shown };
            }

            string suggested = toExport.Count == 1 ? toExport[0].Name : "STIGrevolution mappings";
            // Characters that file names cannot hold become underscores, e.g. "Site A/B" suggests
            // "Site A_B.json".
            foreach (char c in Path.GetInvalidFileNameChars()) suggested = suggested.Replace(c, '_');

            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Title = "Export mappings";
                save.Filter = "Mapping files (*.json)|*.json";
                save.FileName = suggested + ".json";
                save.OverwritePrompt = true;
                save.RestoreDirectory = true;
                if (save.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // A failed write is reported and the dialog closes without the success
                    // message.
                    SpreadsheetMappingFile.Write(save.FileName, toExport);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The mappings could not be saved:\r\n" + ex.Message, "Export Mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("Exported " + toExport.Count + (toExport.Count == 1 ? " mapping" : " mappings") + " to\r\n" + save.FileName, "Export Mappings");
            }
        }

        private void ubtnImportMappings_Click(object sender, EventArgs e)
        {
            List<SavedMapping> imported;
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Import mappings";
                open.Filter = "Mapping files (*.json)|*.json";
                open.CheckFileExists = true;
                open.RestoreDirectory = true;
                if (open.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // A file that cannot be read or parsed is reported and nothing is added.
                    imported = SpreadsheetMappingFile.Read(open.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The mappings could not be imported:\r\n" + ex.Message, "Import Mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Names that already exist among the saved mappings.
            List<string> clashing = imported.Where(m => settings.FindNamed(m.Name) != null).Select(m => m.Name).ToList();
            bool replace = true;
            if (clashing.Count > 0)
            {
                // At most 15 names are listed so the message stays readable.
                DialogResult choice = MessageBox.Show("You already have mappings named:\r\n" + string.Join("\r\n", clashing.Take(15)) + "\r\n\r\nYes replaces yours. No keeps both (the imported ones get a number).", "Import Mappings", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (choice == DialogResult.Cancel) return;
                // Yes replaces the existing mappings; No keeps both by giving the imported ones a
                // new name from UniqueName.
                replace = choice == DialogResult.Yes;
            }

            foreach (SavedMapping mapping in imported)
            {
                // Checked against settings as they stand at each step, so two imported mappings
                // with the same name also clash with each other: the later one replaces the
                // earlier, or gets a new name.
                if (settings.FindNamed(mapping.Name) != null)
                {
                    // Removes every existing entry with this name, compared without regard to
                    // case, before the imported one is added.
                    if (replace) settings.Named.RemoveAll(x => string.Equals(x.Name, mapping.Name, StringComparison.OrdinalIgnoreCase));
                    else mapping.Name = settings.UniqueName(mapping.Name);
                }
                settings.Named.Add(mapping);
            }
            // Written before the combo is rebuilt so the list shows what is saved.
            settings.Save();
            FillSavedMappings();

            // A spreadsheet mapped only from its column names may now match one of the imported mappings.
            if (dtSheet != null && currentSource == MappingSource.Auto)
            {
                // Only a mapping made from column names is replaced, so hand edits and saved
                // mappings in use are kept.
                ApplyChoice(settings.Choose(headers, dtSheet));
                RefreshPreview();
            }
            ShowMappingState();
            MessageBox.Show("Imported " + imported.Count + (imported.Count == 1 ? " mapping." : " mappings."), "Import Mappings");
        }

        // Asks for a name for the mapping being saved.
        private string AskMappingName(string initial)
        {
            // Builds a small modal dialog in code, styled like the rest of the application.
            using (Form box = new Form())
            {
                box.Text = "Save Mapping As";
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterParent;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(12);
                box.BackColor = Properties.Settings.Default.ColorSubTab;
                box.Font = Properties.Settings.Default.FontAllOther;

                UltraLabel label = new UltraLabel { Text = "Name for this mapping (other people see it if you export it):", AutoSize = true };
                // Names are limited to 80 characters.
                UltraTextEditor editor = new UltraTextEditor { Width = 360, MaxLength = 80, Text = initial ?? string.Empty };
                // Each button's DialogResult closes the dialog with that result, with no click
                // handler needed.
                UltraButton save = new UltraButton { Text = "Save", DialogResult = DialogResult.OK, AutoSize = true };
                UltraButton cancel = new UltraButton { Text = "Cancel", DialogResult = DialogResult.Cancel, AutoSize = true };

                // Right-to-left flow places Cancel, added first, at the right edge with Save to
                // its left.
                FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Width = 366, Margin = new Padding(0, 10, 0, 0) };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(save);

                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Dock = DockStyle.Fill };
                panel.Controls.Add(label);
                panel.Controls.Add(editor);
                panel.Controls.Add(buttons);
                box.Controls.Add(panel);

                // Enter saves and Escape cancels.
                box.AcceptButton = save;
                box.CancelButton = cancel;

                Style style = new Style();
                style.styleLabel(label);
                style.styleUltraTextEditor(editor);
                style.styleButton(save);
                style.styleButton(cancel);

                // Focus and select all once the dialog shows, so typing replaces the suggested
                // name.
                box.Shown += (s, e) =>
                {
                    editor.Focus();
                    editor.SelectAll();
                };

                // Save with a blank or all-space name shows the dialog again; Cancel or closing
                // returns null.
                while (box.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    string name = editor.Text.Trim();
                    if (name.Length > 0) return name;
                }
                return null;
            }
        }


        private void RefreshPreview()
        {
            if (!loaded) return;
            // With no sheet there is nothing to plan, and Run stays disabled.
            if (dtSheet == null)
            {
                plans = new List<SheetRowPlan>();
                ulblSummary.Text = "Load an Excel or CSV file to begin.";
                ubtnRun.Enabled = false;
                return;
            }

            Dictionary<SheetField, string> map = CurrentMapping();
            SheetMode mode = Mode;
            // Builds one plan per sheet row from the current mapping, mode and typed host.
            plans = SpreadsheetChecklistService.Preview(dtSheet, map, mode, EnteredHost, null);

            // Updates are suspended while the Match and Checklist cells are rewritten, then the
            // grid is repainted once.
            ugRows.BeginUpdate();
            try
            {
                foreach (SheetRowPlan p in plans)
                {
                    // ugRows_InitializeRow compares against these exact strings: "Yes" or "New
                    // checklist" mark a usable row, and any other text is the reason the row can't
                    // be used.
                    p.Row["Match"] = p.Ok ? (mode == SheetMode.Create ? "New checklist" : "Yes") : p.Problem;
                    // In Create mode this shows the file name that will be made; in Update mode it
                    // lists the target checklists' file names separated by "; ".
                    p.Row["Checklist"] = !p.Ok ? string.Empty : mode == SheetMode.Create ? SpreadsheetChecklistService.NewChecklistName(p.Host, p.StigFilename, Extension) : string.Join("; ", p.Targets.Select(Path.GetFileName));
                }
            }
            finally
            {
                ugRows.EndUpdate();
            }

            int okRows = plans.Count(p => p.Ok);
            // Create counts distinct host and STIG pairs with the host upper-cased, so rows
            // (web01, X), (WEB01, X) and (web01, Y) make 2 checklists; Update counts distinct
            // target paths, ignoring case.
            int checklists = mode == SheetMode.Create
                ? plans.Where(p => p.Ok).Select(p => p.Host.ToUpperInvariant() + "|" + p.StigFilename).Distinct().Count()
                : plans.Where(p => p.Ok).SelectMany(p => p.Targets).Distinct(StringComparer.OrdinalIgnoreCase).Count();
            int fromIds = plans.Count(p => p.Ok && p.StigFromIds);
            // Create mode needs the STIG library to find each row's STIG, so Run waits for it.
            bool libraryMissing = mode == SheetMode.Create && StigLibraryIndex.Current == null;
            string missing = MissingRequired(map, mode);
            // Missing mappings are reported first, then a library still being read, and only then
            // the row counts.
            if (missing != null)
                ulblSummary.Text = missing;
            else if (libraryMissing)
                ulblSummary.Text = "Reading your STIG library to find each row's STIG...";
            else
            {
                // A STIG (benchmark) column that holds check STIG IDs is ignored; say so.
                SheetRowPlan ignoredRow = plans.FirstOrDefault(p => p.IgnoredStig != null);
                // The warning names the mapped column, or just "STIG" when the field is not
                // mapped.
                string stigColumn;
                string stigFieldName = map.TryGetValue(SheetField.Stig, out stigColumn) ? stigColumn : "STIG";
                string stigWarning = ignoredRow == null ? string.Empty : "STIG (benchmark) is mapped to \"" + stigFieldName + "\", which holds check STIG IDs such as " + ignoredRow.IgnoredStig + ", not the ID of a whole STIG, so it was ignored. Set STIG (benchmark) to (not mapped). ";
                // For example: "180 of 200 rows ready; 12 checklists will be updated. Rows that
                // can't be used say why in the Match column."
                ulblSummary.Text = stigWarning + okRows + " of " + plans.Count + " rows ready; " + checklists + (mode == SheetMode.Create ? " checklists will be created." : " checklists will be updated.")
                    + (fromIds > 0 && mode == SheetMode.Create ? " STIG found from the check IDs for " + fromIds + " rows." : string.Empty)
                    + (okRows < plans.Count ? " Rows that can't be used say why in the Match column." : string.Empty);
            }
            // Run needs no run in progress, nothing missing, the library ready when creating, and
            // at least one usable row.
            ubtnRun.Enabled = !running && missing == null && !libraryMissing && okRows > 0;
        }

        // What still has to be mapped or typed in before the rows can be used, or null when nothing is missing.
        private string MissingRequired(Dictionary<SheetField, string> map, SheetMode mode)
        {
            // Three things are needed: a hostname (typed or mapped), at least one ID field, and at
            // least one of Status, Finding Details or Comments.
            List<string> parts = new List<string>();
            bool missingEnteredHost = HostIsEntered && string.IsNullOrEmpty(EnteredHost);
            if (!HostIsEntered && !map.ContainsKey(SheetField.Hostname)) parts.Add("Hostname");
            if (!SpreadsheetFields.IdFields.Any(map.ContainsKey)) parts.Add("a Vuln ID, Rule ID or STIG ID (check)");
            if (!map.ContainsKey(SheetField.Status) && !map.ContainsKey(SheetField.FindingDetails) && !map.ContainsKey(SheetField.Comments))
                parts.Add("Status, Finding Details or Comments");
            List<string> texts = new List<string>();
            if (missingEnteredHost) texts.Add("Type a hostname at the top");
            if (parts.Count > 0) texts.Add((texts.Count > 0 ? "map " : "Map ") + string.Join(" and ", parts));
            // For example, Entered mode with an empty box and no content field gives "Type a
            // hostname at the top and map Status, Finding Details or Comments to continue."; "map"
            // is lower-case because it follows the first sentence.
            return texts.Count == 0 ? null : string.Join(" and ", texts) + " to continue.";
        }

        private void ugRows_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            new Style().gridIntializeLayout(ugRows, Name, null, null, true, null);
            // The rows grid only shows results, so every column is read-only.
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns) column.CellActivation = Activation.NoEdit;
        }

        private void ugRows_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Group-by rows and bands without a Match column have nothing to color.
            if (e.Row.IsGroupByRow || !e.Row.Band.Columns.Exists("Match")) return;
            string match = e.Row.Cells["Match"].Value as string;
            // An empty Match, before any preview has filled it, is treated like a usable row.
            if (match == "Yes" || match == "New checklist" || string.IsNullOrEmpty(match))
            {
                e.Row.Appearance.ResetBackColor();
            }
            else
            {
                // Rows that can't be used are orange, with a darker shade on alternate rows.
                e.Row.Appearance.BackColor = e.Row.IsAlternate ? Color.DarkOrange : Color.Orange;
            }
        }

        private async void ugRows_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Updates the grid's row-count prompt after filtering.
            await Style.setGridPromptTotal(ugRows);
        }

        private void ubtnBrowseOutput_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
            {
                folder.Description = "Folder for the new checklists";
                // The browser starts at the current folder when it exists, and the box changes
                // only on OK.
                if (Directory.Exists(uteOutputFolder.Text)) folder.SelectedPath = uteOutputFolder.Text;
                if (folder.ShowDialog() == DialogResult.OK) uteOutputFolder.Text = folder.SelectedPath;
            }
        }

        /// <summary>
        /// Run options read from the controls; text that is not a known mode falls back to Replace,
        /// and the folder is trimmed.
        /// </summary>
        private SheetRunOptions Options() => new SheetRunOptions
        {
            UpdateStatus = chkboxUpdateStatus.Checked,
            UpdateDetails = chkboxUpdateDetails.Checked,
            UpdateComments = chkboxUpdateComments.Checked,
            TextUpdate = Enum.TryParse(ucmboTextMode.Value as string, out TextUpdate mode) ? mode : TextUpdate.Replace,
            Extension = Extension,
            OutputFolder = uteOutputFolder.Text.Trim()
        };

        /// <summary>
        /// Called only after the user confirms Run, so the choices are saved just for runs that go
        /// ahead.
        /// </summary>
        private void RememberChoices()
        {
            settings.Mode = Mode.ToString();
            settings.UpdateStatus = chkboxUpdateStatus.Checked;
            settings.UpdateDetails = chkboxUpdateDetails.Checked;
            settings.UpdateComments = chkboxUpdateComments.Checked;
            settings.TextMode = ucmboTextMode.Value as string ?? TextUpdate.Replace.ToString();
            settings.OutputFolder = uteOutputFolder.Text.Trim();
            settings.OutputFormat = ucmboFormat.Value as string ?? "CKLB";
            settings.HostSource = HostIsEntered ? HostEntered : HostFromColumn;
            // The mapping is also remembered for these headers when a sheet is loaded.
            if (headers.Count > 0) settings.Remember(headers, CurrentMapping(), CurrentHostSource, currentNamed);
            settings.Save();
        }

        private async void ubtnRun_Click(object sender, EventArgs e)
        {
            // Recomputed first so the plans match the current screen and loaded checklists.
            RefreshPreview();
            List<SheetRowPlan> toApply = plans.Where(p => p.Ok).ToList();
            if (toApply.Count == 0) return;

            SheetRunOptions options = Options();
            // Update mode writes only the ticked parts, so at least one must be ticked; Create
            // mode skips this check.
            if (!options.UpdateStatus && !options.UpdateDetails && !options.UpdateComments && Mode == SheetMode.Update)
            {
                MessageBox.Show("Tick Update Status, Update Finding Details or Update Comments.", ubtnRun.Text);
                return;
            }
            if (Mode == SheetMode.Create)
            {
                // An empty folder opens the folder browser; if it is still empty afterwards the
                // run is abandoned.
                if (string.IsNullOrEmpty(options.OutputFolder)) ubtnBrowseOutput_Click(sender, e);
                options.OutputFolder = uteOutputFolder.Text.Trim();
                if (string.IsNullOrEmpty(options.OutputFolder)) return;
            }

            // Same counting as in RefreshPreview, for the confirmation message.
            int checklists = Mode == SheetMode.Create ? toApply.Select(p => p.Host.ToUpperInvariant() + "|" + p.StigFilename).Distinct().Count() : toApply.SelectMany(p => p.Targets).Distinct(StringComparer.OrdinalIgnoreCase).Count();
            string message = Mode == SheetMode.Create
                ? "Create " + checklists + " checklists from " + toApply.Count + " rows in\r\n" + options.OutputFolder + "?"
                : "Update " + checklists + " checklists with " + toApply.Count + " rows? The changes are saved to the checklist files.";
            // A typed host applies to every row, so the confirmation repeats it.
            if (HostIsEntered) message += "\r\n\r\nEvery row is for host " + EnteredHost + ".";
            if (MessageBox.Show(message, ubtnRun.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Choices are saved before the run starts, whether or not it succeeds.
            RememberChoices();
            // running keeps RefreshPreview from re-enabling Run while checklists are written.
            running = true;
            ubtnRun.Enabled = false;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Show();
            ultraProgressBar1.BringToFront();

            SheetRunResult result;
            try
            {
                // The service reports progress through UpdateProgress.
                result = Mode == SheetMode.Create
                    ? await SpreadsheetChecklistService.CreateAsync(toApply, options, UpdateProgress)
                    : await SpreadsheetChecklistService.UpdateAsync(toApply, options, UpdateProgress);
            }
            finally
            {
                // The bar is hidden and the button enabled again whether the run finishes or
                // throws.
                ultraProgressBar1.Hide();
                running = false;
                ubtnRun.Enabled = true;
            }

            // At most 20 problems are listed in the message.
            string summary = (Mode == SheetMode.Create ? "Created " : "Updated ") + result.Checklists + " checklists (" + result.RulesChanged + " rules)."
                + (result.RowsNotFound > 0 ? "\r\n" + result.RowsNotFound + " rows named a rule the checklist doesn't have." : string.Empty)
                + (result.Errors.Count > 0 ? "\r\n\r\nProblems:\r\n" + string.Join("\r\n", result.Errors.Take(20)) : string.Empty);

            // Updated files are removed from the loaded set and loaded again, so the application
            // shows what was written to disk.
            if (Mode == SheetMode.Update)
            {
                if (result.Paths.Count > 0)
                {
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(result.Paths));
                    await new loadCKLs().loadCKLsAsync(result.Paths);
                }
                MessageBox.Show(summary, ubtnRun.Text, MessageBoxButtons.OK, result.Errors.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
            else if (result.Paths.Count > 0 && MessageBox.Show(summary + "\r\n\r\nOpen the new checklists now?", ubtnRun.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // New checklists are loaded only if the user says yes.
                await new loadCKLs().loadCKLsAsync(result.Paths);
            }
            else if (result.Paths.Count == 0)
            {
                // Nothing was created, so the summary is shown as a warning.
                MessageBox.Show(summary, ubtnRun.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Recomputed so the matches reflect the changed or reloaded checklists.
            RefreshPreview();
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Shows this tool's help popup to the left of the button.
            UltraPeekPopup pp = classPopupHelp.popupHelp("15-002");
            pp.Show(sender as UltraButton, PeekLocation.LeftOfItem);
        }
        // Lets the guided tour work this tool with the sample results spreadsheet.
        private void RegisterTourActions()
        {
            // Each action is looked up by name when a tour step runs; mode and host changes take a
            // snapshot first.
            TourService service = TourService.Instance;
            // The argument names a sample file; a blank argument uses the default sample.
            service.RegisterAction("excel.loadSample", async arg => await LoadTourSampleAsync(arg));
            service.RegisterAction("excel.mode", arg =>
            {
                NoteStateForTour();
                SetTourMode(arg);
                return Task.CompletedTask;
            });
            service.RegisterAction("excel.host", arg =>
            {
                NoteStateForTour();
                SetTourHost(arg);
                return Task.CompletedTask;
            });
            service.RegisterAction("excel.run", async arg => await RunTourAsync());
            // RestoreAfterTourAsync puts the user's screen back when the tour is cleaned up.
            service.RegisterCleanup(RestoreAfterTourAsync, 20);
        }

        // Remember what was on screen before the tour, so it can be put back afterwards.
        private TourSnapshot tourSnapshot;

        private void NoteStateForTour()
        {
            // Only the first call in a tour records, so later steps cannot overwrite the user's
            // original state; the restore clears it again.
            if (tourSnapshot != null) return;
            tourSnapshot = new TourSnapshot
            {
                Sheet = dtSheet,
                Headers = headers,
                SheetName = sheetName,
                RowsLabel = ulblRows.Text,
                Map = CurrentMapping(),
                Source = currentSource,
                Named = currentNamed,
                Missing = currentMissing,
                PickedBeforeLoad = pickedBeforeLoad,
                Mode = ucmboMode.Value,
                HostSource = ucmboHostSource.Value,
                HostText = uteHostname.Text
            };
        }

        // Loads the named sample spreadsheet in the tool, as though the user loaded it.
        private async Task LoadTourSampleAsync(string arg)
        {
            NoteStateForTour();
            // A blank argument loads the default sample; when no sample is found, nothing changes.
            string path = TourCatalog.Samples(string.IsNullOrWhiteSpace(arg) ? "TOUR-Results.csv" : arg.Trim()).FirstOrDefault();
            if (path == null) return;

            // Samples are always read as CSV.
            DataTable table = await Task.Run(() => SpreadsheetReader.ReadCsv(path));
            if (table == null || table.Columns.Count == 0) return;
            // Auto-map-only ignores the pending pick and the remembered mappings, and nothing is
            // remembered for the sample's headers.
            await ShowSheetAsync(table, path, autoMapOnly: true);
        }

        // Update the loaded checklists, or create new ones from the rows.
        private void SetTourMode(string arg)
        {
            // Any argument other than "Create", in any case, selects Update.
            ucmboMode.Value = string.Equals(arg, "Create", StringComparison.OrdinalIgnoreCase) ? SheetMode.Create.ToString() : SheetMode.Update.ToString();
        }

        // "Column" reads the hostname from the spreadsheet; "Entered:172.16.0.5" types it in.
        private void SetTourHost(string arg)
        {
            arg = arg ?? string.Empty;
            // The "entered:" prefix is matched without regard to case, and the rest is trimmed to
            // become the hostname; any other argument reads the hostname from a column.
            if (arg.StartsWith("entered:", StringComparison.OrdinalIgnoreCase))
            {
                uteHostname.Text = arg.Substring("entered:".Length).Trim();
                ucmboHostSource.Value = HostEntered;
            }
            else
            {
                ucmboHostSource.Value = HostFromColumn;
            }
            RefreshPreview();
        }

        // Runs the update with whatever is shown, to the sample checklists.
        private async Task RunTourAsync()
        {
            // The tour runs only while nothing but the sample working copies is loaded.
            if (!TourSamples.OnlyWorkingCopiesLoaded()) return;

            RefreshPreview();
            List<SheetRowPlan> toApply = plans.Where(p => p.Ok).ToList();
            if (toApply.Count == 0) return;

            // Fixed options for the tour: all three parts updated, text replaced, .ckl files,
            // written to the tour's work folder.
            SheetRunOptions options = new SheetRunOptions { UpdateStatus = true, UpdateDetails = true, UpdateComments = true, TextUpdate = TextUpdate.Replace, Extension = ".ckl", OutputFolder = TourSamples.EnsureWorkFolder() };
            if (Mode == SheetMode.Update)
            {
                // Does nothing if any target checklist is not a working copy.
                if (toApply.SelectMany(p => p.Targets).Any(t => !TourSamples.IsWorkingCopy(t))) return;
                SheetRunResult result = await SpreadsheetChecklistService.UpdateAsync(toApply, options, null);
                if (result.Paths.Count > 0)
                {
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(result.Paths));
                    await new loadCKLs().loadCKLsAsync(result.Paths);
                }
            }
            else
            {
                // Only created files that count as working copies are loaded.
                List<string> paths = (await SpreadsheetChecklistService.CreateAsync(toApply, options, null)).Paths.Where(TourSamples.IsWorkingCopy).ToList();
                if (paths.Count > 0) await new loadCKLs().loadCKLsAsync(paths);
            }
            RefreshPreview();
        }

        // Put the screen back the way the user had it when the tour took over.
        private async Task RestoreAfterTourAsync()
        {
            // The snapshot is taken and cleared first, so a second cleanup call does nothing.
            TourSnapshot was = tourSnapshot;
            tourSnapshot = null;
            if (was == null) return;

            // Settings are read from storage again instead of keeping the copy used during the
            // tour.
            settings = SpreadsheetImportSettings.Load();
            // applying is set so that restoring the host source is not counted as a mapping edit.
            applying = true;
            try
            {
                ucmboMode.Value = was.Mode;
                uteHostname.Text = was.HostText;
                ucmboHostSource.Value = was.HostSource;
            }
            finally
            {
                applying = false;
            }

            // Sheet and headers come back before ApplyChoice, so the dropdown lists the user's own
            // columns.
            dtSheet = was.Sheet;
            headers = was.Headers ?? new List<string>();
            sheetName = was.SheetName;
            ApplyChoice(new MappingChoice { Map = was.Map ?? new Dictionary<SheetField, string>(), Source = was.Source, NamedMapping = was.Named });
            // Set after ApplyChoice, which empties it.
            currentMissing = was.Missing ?? new List<string>();
            pickedBeforeLoad = was.PickedBeforeLoad;
            ugRows.DataSource = dtSheet;
            ulblRows.Text = was.RowsLabel;
            // Drops a restored saved name that no longer exists and sets the combo to match.
            FillSavedMappings();
            ShowModeOptions();
            ShowHostOptions();
            ShowMappingState();
            RefreshPreview();
            // The library may still be loading, so the preview is refreshed again once it is
            // ready.
            await RefreshLibraryAsync();
        }

        private void UpdateProgress(int done, int total)
        {
            // Maximum is at least 1 and Value never exceeds it; for example total 0 gives Maximum
            // 1, and done 5 of total 4 shows 4.
            ultraProgressBar1.Maximum = Math.Max(1, total);
            ultraProgressBar1.Value = Math.Min(done, ultraProgressBar1.Maximum);
        }
    }
}
