/*
 * Builds a one-row-per-host table from the loaded test plan and shows it in a grid with a Select
 * checkbox column. The user's choice is kept in NewRecords, which the caller reads through
 * GetSelectedRecords after the form closes. The constructor fills the table before the form loads;
 * Load only applies styling and centering. Both buttons set NewRecords and then close, so a null
 * result means the window was closed some other way.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions;

namespace ZentaTia
{
    /// <summary>
    /// Lists the hosts of the loaded test plan, once each, so the user can pick the ones to duplicate a
    /// checklist for.
    /// </summary>
    public partial class PopupDuplicateTestplanInfo : Form
    {
        // Null until Add All or Add Selected is clicked
        private DataTable NewRecords;

        public PopupDuplicateTestplanInfo()
        {
            InitializeComponent();
            ultraLabel1.Text = "Select the test plan hosts to duplicate the checklist for";

            DataTable dtHosts = new DataTable();
            // New rows start unchecked, so nothing is picked until the user ticks a box.
            dtHosts.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            dtHosts.Columns.Add("Hostname", typeof(string));
            dtHosts.Columns.Add("IP", typeof(string));
            dtHosts.Columns.Add("MAC", typeof(string));
            dtHosts.Columns.Add("FQDN", typeof(string));
            // The test plan holds a row per host and STIG; each host is listed once, with the values
            // of its first row.
            if (tablesTestPlan._dtTestPlan.Columns.Contains("Hostname"))
            {
                // Blank and null hostnames are dropped: a DBNull value prints as an empty string.
                // Grouping uses lowercased names, so "HOST1" and "host1" become one row that keeps
                // the spelling of whichever appeared first. Groups come out in first-appearance
                // order.
                foreach (var host in tablesTestPlan._dtTestPlan.AsEnumerable()
                    .Where(r => !string.IsNullOrWhiteSpace(r["Hostname"]?.ToString()))
                    .GroupBy(r => r["Hostname"].ToString().ToLower()))
                {
                    DataRow first = host.First();
                    // The lowercase column names still resolve, because DataRow lookup by name
                    // falls back to a case-insensitive match.
                    dtHosts.Rows.Add(false, first["Hostname"], first["ip"], first["mac"], first["fqdn"]);
                }
            }
            ultraGrid1.DataSource = dtHosts;
        }

        private async void PopupDuplicateTestplanInfo_Load(object sender, EventArgs e)
        {
            // Styling is awaited before centering, so the form is centered with its final fonts
            // and padding.
            await SetColors();
            this.CenterToParent();
        }

        private async Task SetColors()
        {
            PopupDuplicateTestplanInfo_Fill_Panel.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnAddAll);
            await style.styleButton(ubtnAddSelected);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await style.styleLabel(ultraLabel1);
            ultraLabel1.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            await Style.setGridPromptTotal(ultraGrid1);
        }

        /// <summary>
        /// The hosts picked (columns Hostname, IP, MAC, FQDN), or null if the popup was closed without
        /// adding any.
        /// </summary>
        public DataTable GetSelectedRecords()
        {
            return NewRecords;
        }

        private void ubtnAddAll_Click(object sender, EventArgs e)
        {
            // Returns the grid's own bound table, including its Select column and any unchecked
            // rows.
            NewRecords = ultraGrid1.DataSource as DataTable;
            this.Close();
        }

        private void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            DataTable dtHosts = ultraGrid1.DataSource as DataTable;
            var selectedRows = UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1);
            // Stays open with a message instead of closing, so NewRecords stays null and the user
            // can still pick hosts.
            if (selectedRows.Count == 0)
            {
                MessageBox.Show("No hosts are selected. Check the Select box for each host to add, or use Add All.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Clone copies only the columns, Select included, so the result has the same schema
            // with just the checked rows imported.
            NewRecords = dtHosts.Clone();
            foreach (var row in selectedRows)
            {
                NewRecords.ImportRow((row.ListObject as DataRowView).Row);
            }
            this.Close();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            // Adds a header checkbox to the Select column, which checks or clears every row at
            // once.
            e.Layout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
        }
    }
}
