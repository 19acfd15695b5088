/*
 * A dialog that shows assessment procedures in a grid, lets the user pick some or all of them, and
 * leaves the chosen rows in ResultDataTable with DialogResult OK set. On load it styles the form,
 * restores two checkbox states from user settings, binds the grid, and applies the Inherited
 * filter. Both add buttons build a separate copy of the rows and pass it through ApplyAddOptions
 * before closing. The Exclude Inherited checkbox drives both the grid's column filter and which
 * rows Add All returns.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Grid_Functions;
using static ZentaTia.Grid_Functions.GridSorting;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using static ZentaTia.DataLoading.loadAPOffline;

namespace ZentaTia
{
    public partial class PopupeMASSTRAPOfflineAddAP : Form
    {
        private GridToolbar gridToolbar;
        /// <summary>
        /// Holds the rows to add once an add button closes the dialog, and stays null if the form
        /// is closed any other way.
        /// </summary>
        public DataTable ResultDataTable { get; private set; }

        public PopupeMASSTRAPOfflineAddAP()
        {
            InitializeComponent();
            CenterToParent();

        }

        private async void PopupeMASSTRAPOfflineAddAP_Load(object sender, EventArgs e)
        {
            // The toolbar can clear filters or reset the grid, so both events re-apply the
            // Inherited filter to keep the grid in line with the Exclude Inherited checkbox.
            gridToolbar = GridToolbar.AttachTo(ultraGrid1, this.Name, null, null);
            gridToolbar.FiltersCleared += async (s, f) => await filterUltraGridInherited();
            gridToolbar.GridReset += async (s, f) => await filterUltraGridInherited();

            await SetColors();
            // Setting Checked here raises CheckedChanged, which saves the same value back to
            // settings.
            chkboxPreviousTestResult.Checked = Properties.Settings.Default.PopupeMASSTRAPOfflineAddAPDetails;
            chkboxPreviousStatus.Checked = Properties.Settings.Default.PopupeMASSTRAPOfflineAddAPStatus;
            await Style.setGridPromptTotal(ultraGrid1);

            DataTable DTAPAdd = PopulateDTAPAddFromDTAP();
            ultraGrid1.DataSource = DTAPAdd;

            // This call sets the first filter, because the designer sets Exclude Inherited to
            // checked before it wires CheckedChanged, so that handler does not run at startup.
            await filterUltraGridInherited();
        }

        private async Task SetColors()
        {
            PopupeMASSTRAPOfflineAddAP_Fill_Panel.ClientArea.Padding = new Padding(10, 10, 10, 10);

            this.Text = "Add Assessment Procedures";
            ultraLabel1.Text = "Add assessment procedures from currently loaded TR Export";

            this.BackColor = Properties.Settings.Default.ColorSubTab;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();

            //Box Elements
            await style.applyPreset(ultraGrid1);
            await gridToolbar.ApplyStyle();

            //Font Elements
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            //Subheader
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ultraLabel1);
            ultraLabel1.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            //Buttons
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);

            //Checkbox
            await style.styleCheckbox(chkboxPreviousStatus);
            await style.styleCheckbox(chkboxPreviousTestResult);
            await style.styleCheckbox(chkboxExcludeInherited);
        }

        private void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            // Uses the Select cell values, not the grid's highlighted rows.
            DataTable selectedRows = GetSelectedItems();
            if (selectedRows.Rows.Count == 0)
            {
                MessageBox.Show("No assessment procedures are selected. Check the Select box for each AP to add, or use Add All.", "Add Assessment Procedures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // ApplyAddOptions edits the rows it is given, and these are imported copies, so the
            // grid's bound table is left unchanged.
            ResultDataTable = ApplyAddOptions(selectedRows);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ubtnAddAll_Click(object sender, EventArgs e)
        {
            // Needs no empty check, so an empty table can come back with OK.
            ResultDataTable = ApplyAddOptions(GetAllItems());
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Blanks each offline column unless its checkbox asks to carry the previous value over.
        /// For example, with only Previous Status checked, the compliance status is kept and the
        /// default test result becomes an empty string.
        /// </summary>
        private DataTable ApplyAddOptions(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (!chkboxPreviousStatus.Checked)
                {
                    row["Offline Compliance Status"] = string.Empty;
                }
                if (!chkboxPreviousTestResult.Checked)
                {
                    row["Offline Default Test Result"] = string.Empty;
                }
            }
            return dt;
        }

        private void chkboxPreviousStatus_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PopupeMASSTRAPOfflineAddAPStatus = chkboxPreviousStatus.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxPreviousTestResult_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PopupeMASSTRAPOfflineAddAPDetails = chkboxPreviousTestResult.Checked;
            Properties.Settings.Default.Save();
        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private DataTable GetSelectedItems()
        {
            // Clone copies only the schema, and ImportRow then copies each checked row's values
            // into it.
            DataTable dt = ultraGrid1.DataSource as DataTable ?? throw new InvalidOperationException("DataSource is not a DataTable or is null.");
            DataTable selectedItems = dt.Clone();

            var filteredRows = UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1);
            foreach (var row in filteredRows)
            {
                // Rows whose ListObject is not a DataRowView are skipped.
                var dataRow = row.ListObject as DataRowView;
                if (dataRow != null)
                {
                    selectedItems.ImportRow(dataRow.Row);
                }
            }

            return selectedItems;
        }

        private DataTable GetAllItems()
        {
            // Builds its rows from the bound table, not from the grid. Filters the user sets on
            // other grid columns do not narrow Add All, and only the Inherited rule is applied
            // again here.
            DataTable dt = (DataTable)ultraGrid1.DataSource;
            if (chkboxExcludeInherited.Checked)
            {
                // Matches the grid filter's Equals "Local" on the Inherited column. ToTable and
                // Copy both return new tables, so later edits do not reach the grid.
                DataView view = new DataView(dt) { RowFilter = "Inherited = 'Local'" };
                return view.ToTable();
            }
            return dt.Copy();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Select"))
            {
                // The header checkbox lets the user set the Select cell of every row at once.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility =
                    HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            }
            if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Remove"))
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            }

            // Indexes these columns without an Exists check, so the bound table must have them or
            // this throws.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new Grid_Functions.GridSorting.APSortComparer();
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Reads the Select value of the active row only if that row is among the selected
            // rows. Otherwise currentValue stays false and every selected row gets checked.
            bool currentValue = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow || !row.IsActiveRow)
                    continue;

                // A null or non-boolean value counts as false.
                currentValue = bool.TryParse(row.Cells["Select"].Value?.ToString(), out bool result) && result;
                break;
            }

            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (row.IsGroupByRow)
                    continue;

                // Sets every selected data row to the opposite of the active row's value. For
                // example, if the active row is checked, all selected rows become unchecked.
                row.Cells["Select"].Value = !currentValue;
            }
        }

        private void chkboxExcludeInherited_CheckedChanged(object sender, EventArgs e)
        {
            // Only re-applies the grid filter here, and GetAllItems reads the same checkbox when
            // Add All is clicked.
            filterUltraGridInherited();
        }

        private async Task filterUltraGridInherited()
        {
            if (chkboxExcludeInherited.Checked)
            {
                // The conditions are cleared before adding one so that repeated toggles don't
                // stack up duplicate "Local" conditions.
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Add(FilterComparisionOperator.Equals, "Local");
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Inherited"].FilterConditions.Clear();
            }

            // Refreshes the row total shown in the grid prompt after the filter changes.
            await Style.setGridPromptTotal(ultraGrid1);
        }
    }
}
