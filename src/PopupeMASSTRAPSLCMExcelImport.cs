using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataLoading;

namespace ZentaTia
{
    /// <summary>
    /// Shows the "Template" sheet of an eMASS SLCM export and lets the user pick the columns that
    /// hold the control acronym and the frequency.
    /// </summary>
    public partial class PopupeMASSTRAPSLCMExcelImport : Form
    {
        public DataTable ResultDataTable { get; private set; }

        private readonly string filePath;
        private DataTable dtImport;

        private UltraLabel ulblTitle;
        private UltraGrid ultraGrid1;
        private UltraLabel ulblControl;
        private UltraComboEditor ucmboControl;
        private UltraLabel ulblFrequency;
        private UltraComboEditor ucmboFrequency;
        private UltraButton ubtnImport;
        private UltraButton ubtnCancel;

        public PopupeMASSTRAPSLCMExcelImport(string filePath)
        {
            this.filePath = filePath;
            InitializeComponent();
            this.CenterToParent();
        }

        private void InitializeComponent()
        {
            ulblTitle = new UltraLabel { Dock = DockStyle.Top, Height = 30, Text = "Select the columns that hold the control acronym and its frequency" };
            ultraGrid1 = new UltraGrid { Dock = DockStyle.Fill };
            ulblControl = new UltraLabel { Text = "Control Acronym column:", Width = 170 };
            ucmboControl = new UltraComboEditor { Width = 220 };
            ulblFrequency = new UltraLabel { Text = "Frequency column:", Width = 140 };
            ucmboFrequency = new UltraComboEditor { Width = 220 };
            ubtnImport = new UltraButton { Text = "Import", Width = 100 };
            ubtnCancel = new UltraButton { Text = "Cancel", Width = 100 };

            var flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            flowLayoutPanel1.Controls.AddRange(new Control[] { ulblControl, ucmboControl, ulblFrequency, ucmboFrequency, ubtnImport, ubtnCancel });

            ubtnImport.Click += ubtnImport_Click;
            ubtnCancel.Click += ubtnCancel_Click;
            Load += PopupeMASSTRAPSLCMExcelImport_Load;

            Controls.Add(ultraGrid1);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(ulblTitle);
            Name = "PopupeMASSTRAPSLCMExcelImport";
            Text = "Import SLCM Data";
            Size = new Size(1000, 600);
        }

        private async void PopupeMASSTRAPSLCMExcelImport_Load(object sender, EventArgs e)
        {
            BackColor = Properties.Settings.Default.ColorSubTab;
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;

            // loadAPSLCMData has already told the user why a file could not be read.
            dtImport = await loadAPSLCMData.ImportFromExcel(filePath);
            if (dtImport == null)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            ultraGrid1.DataSource = dtImport;
            foreach (DataColumn column in dtImport.Columns)
            {
                ucmboControl.Items.Add(column.ColumnName);
                ucmboFrequency.Items.Add(column.ColumnName);
            }
            ucmboControl.Value = dtImport.Columns.Cast<DataColumn>().Select(c => c.ColumnName).FirstOrDefault(c => c.Contains("Control Acronym"));
            ucmboFrequency.Value = dtImport.Columns.Cast<DataColumn>().Select(c => c.ColumnName).FirstOrDefault(c => c.Contains("Frequency"));
        }

        private void ubtnImport_Click(object sender, EventArgs e)
        {
            string controlColumn = ucmboControl.Value?.ToString();
            string frequencyColumn = ucmboFrequency.Value?.ToString();
            if (string.IsNullOrEmpty(controlColumn) || string.IsNullOrEmpty(frequencyColumn))
            {
                MessageBox.Show("Select the column with the Control Acronym and the column with the Frequency.", "Import SLCM Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ResultDataTable = new DataTable();
            ResultDataTable.Columns.Add("Control Acronym", typeof(string));
            ResultDataTable.Columns.Add("Frequency", typeof(string));
            foreach (DataRow row in dtImport.Rows)
            {
                ResultDataTable.Rows.Add(row[controlColumn].ToString(), row[frequencyColumn].ToString());
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
