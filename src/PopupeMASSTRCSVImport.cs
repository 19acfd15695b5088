using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataServices;

namespace ZentaTia
{
    /// <summary>
    /// Loads a CSV of test results and matches its columns to the test-result fields. The first
    /// column of FinalDataTable is the control id ("AP Acronym" or "Control Acronym") that the
    /// results are joined on.
    /// </summary>
    public partial class PopupeMASSTRCSVImport : Form
    {
        public DataTable FinalDataTable { get; private set; }

        private static readonly string[] idColumns = { "AP Acronym", "Control Acronym" };
        private static readonly string[] resultColumns = { "Compliance Status", "Date Tested", "Tested By", "Test Results" };

        private DataTable dtCSV;

        private UltraButton ubtnLoadCSV;
        private UltraLabel ulblFile;
        private UltraGrid ultraGrid1;
        private UltraComboEditor ucmboMatchOn;
        private UltraComboEditor ucmboID;
        private UltraComboEditor[] ucmboResults;
        private UltraButton ubtnImport;
        private UltraButton ubtnCancel;

        public PopupeMASSTRCSVImport()
        {
            InitializeComponent();
            this.CenterToParent();
        }

        private void InitializeComponent()
        {
            ubtnLoadCSV = new UltraButton { Text = "Load CSV", Width = 100 };
            ulblFile = new UltraLabel { Width = 700, Text = "Load a CSV file of test results." };
            var flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            flowLayoutPanel1.Controls.AddRange(new Control[] { ubtnLoadCSV, ulblFile });

            ultraGrid1 = new UltraGrid { Dock = DockStyle.Fill };

            var flowLayoutPanel2 = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 80 };
            ucmboMatchOn = new UltraComboEditor { Width = 140 };
            foreach (string id in idColumns)
            {
                ucmboMatchOn.Items.Add(id);
            }
            ucmboID = new UltraComboEditor { Width = 160 };
            flowLayoutPanel2.Controls.Add(new UltraLabel { Text = "Match on", Width = 70 });
            flowLayoutPanel2.Controls.Add(ucmboMatchOn);
            flowLayoutPanel2.Controls.Add(new UltraLabel { Text = "from column", Width = 80 });
            flowLayoutPanel2.Controls.Add(ucmboID);
            ucmboResults = new UltraComboEditor[resultColumns.Length];
            for (int i = 0; i < resultColumns.Length; i++)
            {
                ucmboResults[i] = new UltraComboEditor { Width = 160 };
                flowLayoutPanel2.Controls.Add(new UltraLabel { Text = resultColumns[i], Width = 110 });
                flowLayoutPanel2.Controls.Add(ucmboResults[i]);
            }
            ubtnImport = new UltraButton { Text = "Import", Width = 100 };
            ubtnCancel = new UltraButton { Text = "Cancel", Width = 100 };
            flowLayoutPanel2.Controls.Add(ubtnImport);
            flowLayoutPanel2.Controls.Add(ubtnCancel);

            ubtnLoadCSV.Click += ubtnLoadCSV_Click;
            ubtnImport.Click += ubtnImport_Click;
            ubtnCancel.Click += ubtnCancel_Click;

            Controls.Add(ultraGrid1);
            Controls.Add(flowLayoutPanel2);
            Controls.Add(flowLayoutPanel1);
            Name = "PopupeMASSTRCSVImport";
            Text = "Import Test Results from CSV";
            Size = new Size(1100, 600);
            BackColor = Properties.Settings.Default.ColorSubTab;
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;
        }

        private void ubtnLoadCSV_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv", Title = "Load test results CSV" })
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    LoadCSV(openFileDialog.FileName);
                }
            }
        }

        internal void LoadCSV(string filePath)
        {
            dtCSV = SpreadsheetReader.ReadCsv(filePath);
            ulblFile.Text = filePath;
            ultraGrid1.DataSource = dtCSV;

            var names = dtCSV.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            foreach (var combo in ucmboResults.Concat(new[] { ucmboID }))
            {
                combo.Items.Clear();
                names.ForEach(n => combo.Items.Add(n));
            }
            // Columns already named as the fields are matched to them.
            string idColumn = idColumns.FirstOrDefault(names.Contains) ?? names.FirstOrDefault();
            ucmboMatchOn.Value = idColumns.Contains(idColumn) ? idColumn : idColumns[0];
            ucmboID.Value = idColumn;
            for (int i = 0; i < resultColumns.Length; i++)
            {
                ucmboResults[i].Value = names.FirstOrDefault(n => n == resultColumns[i]);
            }
        }

        private void ubtnImport_Click(object sender, EventArgs e)
        {
            if (dtCSV == null)
            {
                MessageBox.Show("Load a CSV file first.", "Import Test Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var sourceColumns = new[] { ucmboID }.Concat(ucmboResults).Select(c => c.Value?.ToString()).ToArray();
            if (ucmboMatchOn.Value == null || sourceColumns.Any(string.IsNullOrEmpty))
            {
                MessageBox.Show("Choose a CSV column for each field.", "Import Test Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FinalDataTable = new DataTable();
            FinalDataTable.Columns.Add(ucmboMatchOn.Value.ToString(), typeof(string));
            foreach (string column in resultColumns)
            {
                FinalDataTable.Columns.Add(column, typeof(string));
            }
            foreach (DataRow row in dtCSV.Rows)
            {
                FinalDataTable.Rows.Add(sourceColumns.Select(c => (object)row[c].ToString()).ToArray());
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
