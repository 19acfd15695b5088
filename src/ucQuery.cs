/*
 * A searchable grid over the loaded checklist rows, where edits and find/replace changes are
 * written back to the checklist files. Load styles the controls and wires a restyle handler;
 * showing the control, typing in the filter box or toggling either checkbox calls loadDataGrid,
 * which rebuilds the grid from loadQuery.loadQueryDataTable. Two preset buttons run fixed keyword
 * queries and keep only rows of one status. Layout changes (sort, column move, column chooser,
 * clearing filters) are saved under this control's Name via Style.SaveGridAsXML. A cell edit saves
 * the value, then unloads and reloads only that row's file.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.DataTables;
using ZentaTia.DataLoading;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class ucQuery : BaseUserControl
    {
        public ucQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tasks are started before either is awaited, so their steps may interleave on the UI
        /// thread wherever one of them awaits.
        /// </summary>
        private async void ucQuery_Load(object sender, EventArgs e)
        {
            Task taskLoadEvents = loadEvents();
            Task taskSetColors = SetColors();

            await Task.WhenAll(
                taskLoadEvents,
                taskSetColors);
        }

        /// <summary>
        /// Has no await, so it runs to completion synchronously inside the Load handler.
        /// </summary>
        private async Task loadEvents()
        {
            // Each time ucOptions raises stylechange, this control's fonts and styles are applied
            // again.
            ucOptions.stylechange += new EventHandler(async (s, f) => { await SetColors(); });

            pbFilter.Visible = Style.filterState(ultraGrid1);
            // The designer leaves both boxes unchecked, so setting them here raises CheckedChanged
            // twice, and each of those handlers runs loadDataGrid.
            chkboxFindingDetails.Checked = true;
            chkboxComments.Checked = true;
        }

        /// <summary>
        /// Reloads every time the control becomes visible, not only the first time, so data loaded
        /// elsewhere while it was hidden appears; hiding does nothing.
        /// </summary>
        private async void ucQuery_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;

            await loadDataGrid();
        }

        private async Task SetColors()
        {
            this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style style = new Style();
            await style.applyPreset(this.ultraGrid1);

            await style.styleUltraFormattedTextEditor(ufteFilter);
            this.ultraGrid1.Font = Settings.Default.FontGrid;

            float fontSize = Settings.Default.FontAllOther.Size;
            // The main label uses the general font, two points larger and bold; for example, a 9pt
            // setting gives an 11pt heading.
            this.ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);

            UltraButton[] buttonsTopRight = { ubtnNotAFindingOpenDetails, ubtnOpenClosedDetail };

            foreach (UltraButton ubtn in buttonsTopRight)
                await style.styleButton(ubtn);

            await style.styleCheckbox(chkboxFindingDetails);
            await style.styleCheckbox(chkboxComments);

            UltraButton[] buttonsTopLeft = { ubtnFindReplace, ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset };

            foreach (UltraButton ubtn in buttonsTopLeft)
                await style.styleButtonGrid(ubtn);
        }

        /// <summary>
        /// Returns without touching the grid when no checklist rows are loaded, so the previous
        /// DataSource stays. Otherwise it queries with the filter text, a null second argument and
        /// both checkbox states, then refreshes the row-count prompt.
        /// </summary>
        private async Task loadDataGrid()
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
                return;

            DataTable dtQuery = await loadQuery.loadQueryDataTable(ufteFilter.Text, null, chkboxFindingDetails.Checked, chkboxComments.Checked);

            this.ultraGrid1.DataSource = dtQuery;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Runs whenever the grid binds a new DataSource, including each loadDataGrid and each
        /// preset query, so the Status colouring and drop-down are set up again every time. Band 0
        /// must have a Status column.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;

            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);

            // Color the Status cells by their value
            Infragistics.Win.ConditionValueAppearance conditonValueAppearanceStatus = new Infragistics.Win.ConditionValueAppearance();
            // Contains conditions match substrings, so a value such as "NotAFinding" in any wider
            // text is still coloured.
            Infragistics.Win.Appearance greenNAF = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(54,173,92), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "NotAFinding"), greenNAF);

            Infragistics.Win.Appearance redOpen = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(186,63,63), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open"), redOpen);

            Infragistics.Win.Appearance darkgrayNA = new Infragistics.Win.Appearance() { BackColor = Color.DimGray, ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Applicable"), darkgrayNA);

            Infragistics.Win.Appearance blueNAF = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(49, 78, 173), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Reviewed"), blueNAF);

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Status"].ValueBasedAppearance = conditonValueAppearanceStatus;

            // The drop-down is rebuilt on each layout pass and attached as the Status value list,
            // so editing a Status cell offers the four fixed values.
            BindUltraDropDown();

            e.Layout.Bands[0].Columns["Status"].ValueList = ultraDropDown1;

            this.pbFilter.Visible = Style.filterState(ultraGrid1);


        }

        /// <summary>
        /// Sorting saves the whole layout right away, so the sort order persists under this
        /// control's Name.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// A filter change alters the visible row count and may add or remove the last active
        /// filter, so both the prompt total and the filter icon are refreshed.
        /// </summary>
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
            this.pbFilter.Visible = Style.filterState(ultraGrid1);
        }

        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ultraGrid1);
        }

        /// <summary>
        /// The chooser is modeless, so the layout is saved when it closes rather than after Show
        /// returns.
        /// </summary>
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog ccdialog = Style.colChooserDialog(ultraGrid1);
            ccdialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);

            ccdialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout first, then passes the grid and the chooser button to
            // columnsHidden.
            UltraGrid grid = this.ultraGrid1;

            Style style = new Style();
            style.SaveGridAsXML(grid, this.Name);
            style.columnsHidden(grid, ubtnColumnChoose);
        }

        /// <summary>
        /// Filters are cleared on every band, then the layout with no filters is saved; the icon is
        /// hidden outright because no filter can remain.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (UltraGridBand band in this.ultraGrid1.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            await Style.setGridPromptTotal(ultraGrid1);

            object sender2 = this.ultraGrid1;

            Style style = new Style();
            style.SaveGridAsXML(sender2, this.Name);
            this.pbFilter.Hide();
        }

        /// <summary>
        /// Resets the saved layout, requeries, and recounts. columnsHidden runs last so it sees the
        /// columns after the reset.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            UltraGrid grid = this.ultraGrid1;

            Style style = new Style();
            await style.resetGrid(grid, this.Name);

            await loadDataGrid();
            await Style.setGridPromptTotal(ultraGrid1);

            style.columnsHidden(grid, ubtnColumnChoose);
        }

        /// <summary>
        /// Each keystroke reruns the full query with the current text and checkbox states.
        /// </summary>
        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }

        /// <summary>
        /// If the box held text, clearing it also raises TextChanged, which reloads the grid, so
        /// this handler's own loadDataGrid runs a second time. The filter icon is updated before
        /// either reload.
        /// </summary>
        private async void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            ufteFilter.Text = "";

            this.pbFilter.Visible = Style.filterState(ultraGrid1);
            await loadDataGrid();
        }

        /// <summary>
        /// Searches for the closed-status keywords with "Open" as the second argument, then keeps
        /// only rows whose Status is exactly "Open". The filter box and checkboxes are ignored;
        /// both flags are passed as true.
        /// </summary>
        private async void ubtnOpenClosedDetail_Click(object sender, EventArgs e)
        {
            if(tablesCKL._dtCKL.Rows.Count == 0)
                return;

            DataTable dtBaseLoad = await loadQuery.loadQueryDataTable("\"NotAFinding\" \"Not A Finding\" \"Pass\" \"Closed\"", "Open", true, true);

            var rows = dtBaseLoad.AsEnumerable().Where(w => w.Field<string>("Status") == "Open");
            // CopyToDataTable needs at least one row, so an empty result sets the grid's
            // DataSource to null instead.
            if (rows.Any())
            {
                DataTable query1 = rows.CopyToDataTable();
                this.ultraGrid1.DataSource = query1;
            }
            else
            {
                this.ultraGrid1.DataSource = null;
            }

            await Style.setGridPromptTotal(ultraGrid1);
            
        }

        /// <summary>
        /// The mirror of the Open preset. It searches for "Open" and "Fail" with "NotAFinding" as
        /// the second argument, then keeps rows whose Status is exactly "NotAFinding".
        /// </summary>
        private async void ubtnNotAFindingOpenDetails_Click(object sender, EventArgs e)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
                return;

            DataTable dtBaseLoad = await loadQuery.loadQueryDataTable("\"Open\" \"Fail\"", "NotAFinding", true, true);

            var rows = dtBaseLoad.AsEnumerable().Where(w => w.Field<string>("Status") == "NotAFinding");
            if (rows.Any())
            {
                DataTable query1 = rows.CopyToDataTable();
                this.ultraGrid1.DataSource = query1;
            }
            else
            {
                this.ultraGrid1.DataSource = null;
            }

            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// Handles the DoubleClickCell event of the ultraGrid1 control. Opens the cell text in a popup and writes the
        /// popup text back to the cell for the Finding Details, Finding Comments and Status columns.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The popup opens for every cell, but only the three editable columns below take its
            // text back.
            string celltext = e.Cell.Text;
            string CKLname = e.Cell.Row.Cells["Hostname"].Text;
            string Source = e.Cell.Row.Cells["Source"].Text;
            string RuleID = e.Cell.Row.Cells["RuleID"].Text;

            // For example, Hostname "web01", Source "S1" and RuleID "R1" give the heading "web01 -
            // S1 - R1".
            string heading = CKLname + " - " + Source + " - " + RuleID;

            PopupForm popUpDetails = new PopupForm(celltext, heading);
            popUpDetails.ShowDialog();

            if (e.Cell.Column.Key != "Finding Details" && e.Cell.Column.Key != "Finding Comments" && e.Cell.Column.Key != "Status")
            {
                return;
            }

            // The popup text is written back even when it is unchanged.
            string popupText = popUpDetails.PopupText;
            e.Cell.Value = popupText;
        }

        /// <summary>
        /// Builds the Status choices offered when a Status cell is edited, with the same colours
        /// the grid uses.
        /// </summary>
        private void BindUltraDropDown()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Status", typeof(string));
            dt.Rows.Add(new object[] { "Open" });
            dt.Rows.Add(new object[] { "NotAFinding" });
            dt.Rows.Add(new object[] { "Not_Reviewed" });
            dt.Rows.Add(new object[] { "Not_Applicable" });

            // Marks the four rows as unchanged before they are bound as a value list.
            dt.AcceptChanges();

            this.ultraDropDown1.SetDataBinding(dt, null);
            this.ultraDropDown1.DisplayMember = "Status";
            this.ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Color the Status values by their value
            Infragistics.Win.ConditionValueAppearance conditonValueAppearanceStatus = new Infragistics.Win.ConditionValueAppearance();
            Infragistics.Win.Appearance greenNAF = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(54, 173, 92), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "NotAFinding"), greenNAF);

            Infragistics.Win.Appearance redOpen = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(186, 63, 63), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Open"), redOpen);

            Infragistics.Win.Appearance darkgrayNA = new Infragistics.Win.Appearance() { BackColor = Color.DimGray, ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Applicable"), darkgrayNA);

            Infragistics.Win.Appearance blueNAF = new Infragistics.Win.Appearance() { BackColor = Color.FromArgb(49,78,173), ForeColor = Color.White };
            conditonValueAppearanceStatus.Add(new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.Contains, "Not_Reviewed"), blueNAF);

            // Bands[0].Layout leads back to the drop-down's own layout, so this is band 0's Status
            // column.
            ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Status"].ValueBasedAppearance = conditonValueAppearanceStatus;

            // Turns off Row Active behavior so the Status cells don't turn blue when an entire row is active.
            ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;
        
        }

        /// <summary>
        /// Toggling this box changes one of the two flags passed to loadQueryDataTable, so the grid
        /// is requeried.
        /// </summary>
        private async void chkboxFindingDetails_CheckedChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }

        private async void chkboxComments_CheckedChanged(object sender, EventArgs e)
        {
            await loadDataGrid();
        }

        /// <summary>
        /// Each help button opens its help topic from classPopupHelp by key, anchored to the
        /// clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("48-001").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpFilter_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("48-002").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpNotAfinding_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("48-003").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("48-004").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Shows a wait cursor while the edited value is saved and that row's file is reloaded.
        /// </summary>
        private async void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            UltraGridRow activerow = e.Cell.Row;
            // The column's ToString result is what saveCKLvalue.saveValue receives to identify the
            // edited field.
            string column = e.Cell.Column.ToString();

            // The filename is read before saving, because the same file is then removed and
            // reloaded.
            string cklfilename = e.Cell.Row.Cells["Filename"].Text;

            await saveCKLvalue.saveValue(activerow, column);

            // Only the edited file is unloaded and reloaded, so the loaded data matches the value
            // just saved without reloading every file.
            await loadCKLs.RemoveCKL(cklfilename);
            loadCKLs loadData = new loadCKLs();
            List<string> cklList = new List<string>() { cklfilename };
            await loadData.loadCKLsAsync(cklList);

            Cursor.Current = Cursors.Default;

        }

        private async void ubtnFindReplace_Click(object sender, EventArgs e)
        {
            // Builds the rows handed to the find-and-replace popup: the two text columns plus
            // RuleID and Filename.
            DataTable dtReplace = new DataTable();
            dtReplace.Columns.Add("Finding Details", typeof(string));
            dtReplace.Columns.Add("Finding Comments", typeof(string));
            dtReplace.Columns.Add("RuleID", typeof(string));
            dtReplace.Columns.Add("Filename", typeof(string));

            // Collects the data rows that pass the current filters, with group-by rows excluded,
            // so replacement works only on what the user has filtered to.
            UltraGridRow[] rows = ultraGrid1.Rows.GetFilteredInNonGroupByRows();

            UltraGridColumn colFindingDetails = ultraGrid1.DisplayLayout.Bands[0].Columns["Finding Details"];
            UltraGridColumn colFindingComments = ultraGrid1.DisplayLayout.Bands[0].Columns["Finding Comments"];
            UltraGridColumn colRuleid = ultraGrid1.DisplayLayout.Bands[0].Columns["RuleID"];
            UltraGridColumn colFilename = ultraGrid1.DisplayLayout.Bands[0].Columns["Filename"];

            foreach (UltraGridRow row in rows)
            {
                object detailstext = row.GetCellValue(colFindingDetails);
                object commentstext = row.GetCellValue(colFindingComments);
                object Ruleid = row.GetCellValue(colRuleid);
                object Filename = row.GetCellValue(colFilename);

                dtReplace.Rows.Add(new object[] { detailstext, commentstext, Ruleid, Filename});
            }

            dtReplace.PrimaryKey = new DataColumn[] { dtReplace.Columns["pkey"] };

            PopupFindReplace popfr = new PopupFindReplace(dtReplace);
            popfr.ShowDialog();

            // The popup is modal, so this reload runs after it closes and shows any replacements
            // it made.
            await loadDataGrid();
        }
    }
}
