/*
 * Shows one ACAS host's name, IP and scan status above a grid of the troubleshooting plugins
 * recorded for it. The grid rows come from joining tablesNessus._dtNessusRequiredPlugins with
 * tablesNessus._dtscantroubleshooting by plugin id to attach a category, sorted by that category.
 * The layout is built in code rather than in a designer file. Double-clicking any cell opens its
 * full text in a PopupForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Scan status of one ACAS host, with the output of the troubleshooting plugins reported for it.
    /// </summary>
    public class PopupScanStatus : Form
    {
        private System.ComponentModel.IContainer components;
        private Label ulblMain;
        private Label ulblStatus;
        private UltraGrid ultraGrid1;
        private UltraFormManager ultraFormManager1;

        public PopupScanStatus(string host, string hostIP, string status)
        {
            InitializeComponent();
            setColors();

            ulblMain.Text = host + " (" + hostIP + ")";
            ulblStatus.Text = "Scan Status: " + status;
            // The returned table always has all four columns, even when no plugin matches, so the
            // layout handler's lookup of "PluginOutput" finds it.
            ultraGrid1.DataSource = hostPlugins(host, hostIP);
        }

        /// <summary>
        /// The host's troubleshooting plugins with their category; a plugin row matches by host name,
        /// without regard to case, or by IP address.
        /// </summary>
        private static DataTable hostPlugins(string host, string hostIP)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Category", typeof(string));
            dt.Columns.Add("Plugin", typeof(string));
            dt.Columns.Add("Plugin Name", typeof(string));
            dt.Columns.Add("PluginOutput", typeof(string));

            var plugins = tablesNessus._dtNessusRequiredPlugins.AsEnumerable()
                .Where(w => string.Equals(w.Field<string>("Hostname"), host, StringComparison.OrdinalIgnoreCase) || w.Field<string>("HostIP") == hostIP)
                .GroupJoin(tablesNessus._dtscantroubleshooting.AsEnumerable(), p => p.Field<string>("Plugin"), t => t.Field<string>("id"),
                    (p, t) => new { PLUGIN = p, CATEGORY = t.Select(s => s.Field<string>("category")).FirstOrDefault() })
                .OrderBy(o => o.CATEGORY);
            foreach (var item in plugins)
            {
                dt.Rows.Add(item.CATEGORY, item.PLUGIN.Field<string>("Plugin"), item.PLUGIN.Field<string>("Plugin Name"), item.PLUGIN.Field<string>("PluginOutput"));
            }
            return dt;
        }

        private async void setColors()
        {
            Style style = new Style();
            await style.applyPreset(ultraGrid1);

            float fontSize = Settings.Default.FontAllOther.Size;
            // Bold and two units larger than the FontAllOther size, for the heading line.
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2f, FontStyle.Bold);
            ulblMain.ForeColor = Settings.Default.ColorTextSubTab;
            ulblStatus.ForeColor = Settings.Default.ColorTextSubTab;
            BackColor = Settings.Default.ColorSubTab;
            // ulblMain keeps its own font because it was set explicitly; ulblStatus has none, so
            // it takes this one from the form.
            Font = Settings.Default.FontChecklist;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            // Lets plugin output that spans several lines show them all in the cell.
            grid.DisplayLayout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;
            grid.DisplayLayout.Bands[0].Columns["PluginOutput"].Width = 500;
        }

        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Bare line feeds in the cell text become the platform newline before the text is
            // shown.
            PopupForm popup = new PopupForm(e.Cell.Text.Replace("\n", Environment.NewLine), "Nessus Information");
            popup.ShowDialog();
        }

        /// <summary>
        /// The Fill grid is added before the two Top labels, so ulblMain lands at the very top,
        /// ulblStatus sits below it, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ulblMain = new Label();
            this.ulblStatus = new Label();
            this.ultraGrid1 = new UltraGrid();
            this.ultraFormManager1 = new UltraFormManager(this.components);
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).BeginInit();
            this.SuspendLayout();
            //
            // ulblMain
            //
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = DockStyle.Top;
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Padding = new Padding(0, 5, 0, 5);
            //
            // ulblStatus
            //
            this.ulblStatus.AutoSize = true;
            this.ulblStatus.Dock = DockStyle.Top;
            this.ulblStatus.Name = "ulblStatus";
            this.ulblStatus.Padding = new Padding(0, 0, 0, 10);
            //
            // ultraGrid1
            //
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            //
            // ultraFormManager1
            //
            this.ultraFormManager1.Form = this;
            //
            // PopupScanStatus
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ulblStatus);
            this.Controls.Add(this.ulblMain);
            this.Name = "PopupScanStatus";
            this.Padding = new Padding(8);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ACAS Scan Status";
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
