/*
 * Shows the Nessus host properties passed in as a grid where the user ticks rows and picks, from a
 * fixed list of test plan host fields, the field each property should update. Binding the table in
 * the constructor triggers the grid's layout event, which builds the drop-down list and sets up
 * the Select and host field columns. Picking a field ticks the row. Compare turns the ticked,
 * mapped rows into a two-column map, rejects an empty map or a field used twice, and hands the map
 * to PopupNessusUpdateHostData as a modal dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Lets the user map Nessus host property tags to test plan host fields, then opens
    /// PopupNessusUpdateHostData with the mapping (columns "scanfield" and "hostfield").
    /// hostInfoParams has the columns Select, Field, Sample Value and Host Field to Update.
    /// </summary>
    public partial class PopupNessusUpdateHost : Form
    {
        public PopupNessusUpdateHost(DataTable hostInfoParams)
        {
            InitializeComponent();
            CenterToParent();
            ShowIcon = false;
            setColors();
            // Binding raises InitializeLayout, which looks up the "Select" and "Host Field to
            // Update" columns by key, so the table must carry both, along with "Field", which
            // Compare reads.
            ultraGrid1.DataSource = hostInfoParams;
        }

        /// <summary>
        /// Being async void, the constructor does not wait for it: anything after an await that has
        /// not yet finished, including the title and label text, runs later on the UI thread.
        /// </summary>
        private async void setColors()
        {
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnCompare);
            await style.styleLabel(ulblMain);

            Text = "Update Testplan with Nessus Host Information";
            ulblMain.Text = "Choose the testplan host field each Nessus host property updates, then click Compare";
        }

        private void BindUltraDropDown()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field", typeof(string));
            // The only values the host field column offers; the chosen one is copied verbatim into
            // the hostfield column of the map.
            string[] fields = { "ip", "mac", "fqdn", "targetcomment", "assettype", "os", "manufacturer", "model", "firmware", "iaenabled", "nsa", "virtual" };
            foreach (string field in fields)
            {
                dt.Rows.Add(field);
            }
            dt.AcceptChanges();

            // The hidden drop-down serves only as a value list; DisplayMember makes the chosen
            // field name the cell's text.
            ultraDropDown1.SetDataBinding(dt, null);
            ultraDropDown1.DisplayMember = "Field";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rebuilt on every layout pass, so the list is fresh each time the grid is bound.
            BindUltraDropDown();
            e.Layout.Bands[0].Columns["Host Field to Update"].ValueList = ultraDropDown1;
            e.Layout.Bands[0].Columns["Select"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            e.Layout.Bands[0].Columns["Select"].Width = 80;
        }

        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Choosing a host field selects the row.
            if (e.Cell.Column.Key == "Host Field to Update" && e.Cell.Text != string.Empty)
            {
                // Clearing the field later leaves the tick in place; Compare still skips that row
                // because its host field is empty.
                e.Cell.Row.Cells["Select"].Value = true;
            }
        }

        private void ubtnCompare_Click(object sender, EventArgs e)
        {
            DataTable dtMap = new DataTable();
            dtMap.Columns.Add("scanfield", typeof(string));
            dtMap.Columns.Add("hostfield", typeof(string));
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                // TryParse on the cell text: "True" counts as selected, while "False" or text that
                // does not parse leaves the row out, as does a tick with no field chosen.
                if (bool.TryParse(row.Cells["Select"].Text, out bool selected) && selected && row.Cells["Host Field to Update"].Text != string.Empty)
                {
                    dtMap.Rows.Add(row.Cells["Field"].Text, row.Cells["Host Field to Update"].Text);
                }
            }

            if (dtMap.Rows.Count == 0)
            {
                // Nothing mapped: warn and stay on this form without opening the compare dialog.
                MessageBox.Show("No Nessus host property has been mapped to a testplan host field. Choose a Host Field to Update for at least one row.", "No Host Field Mapping");
                return;
            }
            // Each host field gets one pair of columns in the compare grid, so it can be mapped once.
            if (dtMap.AsEnumerable().GroupBy(g => g.Field<string>("hostfield")).Any(g => g.Count() > 1))
            {
                // Example: two rows both set to "ip" form one group with a count of 2, so this
                // message shows and no dialog opens.
                MessageBox.Show("A testplan host field can only be mapped to one Nessus host property.", "Host Field Mapped Twice");
                return;
            }

            // ShowDialog blocks until the compare dialog closes, and this form stays open
            // afterwards.
            PopupNessusUpdateHostData popup = new PopupNessusUpdateHostData(dtMap);
            popup.ShowDialog();
        }
    }
}
