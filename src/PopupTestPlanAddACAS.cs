/*
 * Lists each test plan host that has no ACAS entry and adds that entry on request: one host at a
 * time from its row button, for the ticked rows, or for every row. The host list is built from
 * tablesTestPlan._dtTestPlan into a single table reused across reloads. Additions go through
 * ucTestPlanCreate.testplanADD into one XDocument loaded from the plan when the form opens. Adding
 * ticked rows reloads the plan table and rebuilds the list, the row button deletes just its own
 * row, and Add All empties the grid. The constructor's order matters: columns first, then the
 * document, then the host rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Adds the ACAS entry to the test plan hosts that do not have it yet. Writes straight to the
    /// plan file.
    /// </summary>
    public partial class PopupTestPlanAddACAS : Form
    {
        /// <summary>
        /// Bound to the grid, and cleared and refilled by loadHostData but never replaced, so rows
        /// deleted in the grid are removed from it too.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Loaded once; every addACAS call passes this same instance, so additions build up in it
        /// across clicks.
        /// </summary>
        private XDocument xdoc;
        /// <summary>
        /// Plan path, kept so the selected-rows handler can reload the plan table after adding.
        /// </summary>
        private string testplan = "";

        public PopupTestPlanAddACAS(string currtestplan)
        {
            InitializeComponent();
            this.CenterToParent();
            this.ShowIcon = false;
            setColors();
            // Must come before loadHostData, which fills each row from these columns' default
            // values.
            addDataTableColumns();
            xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            testplan = currtestplan;
            loadHostData();
            Style.setGridPromptTotal(ultraGrid1);
            // Keeps the grid's total prompt in step when the user filters rows.
            ultraGrid1.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ultraGrid1); };
        }

        private async void setColors()
        {
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            await style.styleLabel(ulblMain);
            // Set after styleLabel(ulblMain), so this larger bold font is the one the label keeps.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            await style.styleLabel(ulblSub);

            Text = "Add ACAS to Testplan";
            ulblMain.Text = "Use the options below to add ACAS to hosts in the testplan";
            ulblSub.Text = "Only hosts without ACAS in the testplan will be listed";
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Add"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            // Shows a checkbox in the Select header, since the column uses the checkbox style.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            // Without this, row.Delete in the cell-button handler would ask for confirmation.
            ultraGrid1.DisplayLayout.ShowDeleteRowsPrompt = false;
        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool isChecked = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // The active row's current tick decides the new state for the whole selection.
                    // Example: with three rows selected and the active one unticked, all three
                    // become ticked; if the active row is not among them, isChecked stays false
                    // and all become ticked.
                    isChecked = bool.Parse(row.Cells["Select"].Value.ToString());
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // Group-by rows have no Select cell, hence the skip.
                    row.Cells["Select"].Value = !isChecked;
                }
            }
        }

        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            var rowfilterdata = GridRowType.DataRow | GridRowType.GroupByRow;
            // Enumerating both data and group-by rows with no band limit reaches the data rows
            // nested under groups when the grid is grouped.
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rowfilterdata, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        // The Select text is "True" or "False"; a value that does not parse lands
                        // in the catch, which reports it and moves on to the next row.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            addACAS(row);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // loadHostData reads tablesTestPlan._dtTestPlan, so the plan table is reloaded first
            // and the list is rebuilt afterwards.
            await loadTestplan.loadTestPlanDT(testplan);
            loadHostData();
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ubtnAddAll_Click(object sender, EventArgs e)
        {
            var rowfilterdata = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ultraGrid1.Rows.GetRowEnumerator(rowfilterdata, null, null))
            {
                if (!row.IsGroupByRow)
                {
                    try
                    {
                        // Every data row is added, whatever its Select tick.
                        addACAS(row);
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
            // Clears the grid instead of rebuilding the list; the plan table is not reloaded here.
            ultraGrid1.DataSource = null;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Add")
            {
                UltraGridRow row = e.Cell.Row;
                addACAS(row);
                // Deleting the row also removes it from the bound table, so the host leaves the
                // list without a reload.
                row.Delete();
            }
            // Runs after a click on any cell button, not only Add.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void addDataTableColumns()
        {
            // No type is given, so Select is a string column; loadHostData copies this default
            // into each new row.
            dt.Columns.Add("Select").DefaultValue = false;
            dt.Columns.Add("Add", typeof(String)).DefaultValue = "ADD";
            dt.Columns.Add("Hostname", typeof(string));
        }

        /// <summary>
        /// One row per test plan host (case-insensitive) that has no ACAS entry.
        /// </summary>
        private void loadHostData()
        {
            dt.Clear();

            // Example: rows "HostA" and "hosta" form one group keyed "HostA" if that spelling
            // comes first; if either row has STIGID equal to AcasId, neither appears.
            var hosts = tablesTestPlan._dtTestPlan.AsEnumerable()
                .GroupBy(g => g.Field<string>("Hostname"), StringComparer.OrdinalIgnoreCase)
                .Where(g => !g.Any(a => a.Field<string>("STIGID") == ucTestPlanCreate.AcasId));
            foreach (var host in hosts)
            {
                dt.Rows.Add(dt.Columns["Select"].DefaultValue, dt.Columns["Add"].DefaultValue, host.Key);
            }
            ultraGrid1.DataSource = dt;
        }

        private void addACAS(UltraGridRow row)
        {
            string host = row.Cells["Hostname"].Text;
            // The host name comes from the grid cell text; AcasId fills both id arguments, and the
            // remaining arguments are fixed values, the same for every host.
            ucTestPlanCreate.testplanADD(xdoc, host, ucTestPlanCreate.AcasId, ucTestPlanCreate.AcasId, "0", "0", "false", "", "");
        }
    }
}
