/*
 * Loads a spreadsheet the user picks, copies every cell into the static table
 * VisioDocumentReaderXML._dtShapes, and shows one grid row per column header where the user picks
 * a host field from the hidden drop-down. Compare turns those picks into a two-column mapping
 * table and opens PopupVisioCompare with it; the asset values themselves stay in the static table.
 * Each load replaces the static table's rows, so a compare always works on the last sheet loaded.
 * Compare needs a load first: with an empty grid the mapping is empty and the Hostname check stops
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZentaTia.DataServices;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using ZentaTia.Testplan;

namespace ZentaTia
{
    /// <summary>
    /// Compares a hardware spreadsheet with the test plan. Each sheet row is taken as one asset
    /// and each column header as a label, in the shape table the diagram compare reads, so the
    /// mapping and the compare work as they do for a Visio diagram.
    /// </summary>
    public partial class PopupTestplanHardwareMap : Form
    {
        public PopupTestplanHardwareMap()
        {
            InitializeComponent();
            ShowIcon = false;
            // setColors is async void, so it runs synchronously only up to its first await that
            // does not complete at once, and the captions set at its end may arrive after the
            // constructor has returned.
            setColors();
        }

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

            Style s = new Style();
            await s.applyPreset(ultraGrid1);
            await s.styleButton(ubtnLoad);
            await s.styleButton(ubtnCompare);
            await s.styleLabel(ulblMain);
            await s.styleLabel(ulblFile);

            // These assignments replace the designer's placeholder title and empty label text.
            Text = "Compare Spreadsheet to Testplan";
            ulblMain.Text = "Load a hardware spreadsheet and choose the host field to compare for each column";
        }

        private async void ubtnLoad_Click(object sender, EventArgs e)
        {
            string fname = excelFunctions.getExcelFilename("Load Hardware Spreadsheet");
            // Returning here happens before the cursor changes, so the shape table, grid and file
            // label keep their previous contents.
            if (fname == null)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            DataTable sheet = await SpreadsheetReader.ReadExcelAsync(fname);
            // A null sheet leaves the previous shapes, grid and file label in place and only
            // restores the cursor.
            if (sheet != null)
            {
                // loadShapes must run before columnSummary, because the summary is read from the
                // shape table and not from the sheet.
                loadShapes(sheet);
                ultraGrid1.DataSource = columnSummary();
                ulblFile.Text = fname;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the shared shape table: Shape = the sheet row, Label = the column header, Value =
        /// the cell text.
        /// </summary>
        private static void loadShapes(DataTable sheet)
        {
            // The table is static and shared, so columns are added only when it has none; later
            // calls rely on its first three columns taking the string values added below.
            DataTable shapes = VisioDocumentReaderXML._dtShapes;
            if (shapes.Columns.Count == 0)
            {
                shapes.Columns.Add("Shape", typeof(string));
                shapes.Columns.Add("Label", typeof(string));
                shapes.Columns.Add("Value", typeof(string));
            }
            // Clear removes the rows but keeps the columns, so each load replaces the previous
            // asset set.
            shapes.Clear();

            for (int irow = 0; irow < sheet.Rows.Count; irow++)
            {
                foreach (DataColumn col in sheet.Columns)
                {
                    // Shape numbers are 1-based: a sheet with 2 rows and columns Name and IP gives
                    // 4 rows, Row 1/Name, Row 1/IP, Row 2/Name, Row 2/IP. Empty cells stay DBNull
                    // and read back as null.
                    shapes.Rows.Add("Row " + (irow + 1), col.ColumnName, sheet.Rows[irow][col]);
                }
            }
        }

        /// <summary>
        /// One row per column header with the first non-empty value as the sample.
        /// </summary>
        private static DataTable columnSummary()
        {
            DataTable dtResults = new DataTable();
            dtResults.Columns.Add("Label", typeof(string));
            dtResults.Columns.Add("Sample Value", typeof(string));
            dtResults.Columns.Add("Host Field to Compare", typeof(string));

            // GroupBy keeps the order in which labels first appear, so summary rows follow the
            // sheet's column order.
            foreach (var g in VisioDocumentReaderXML._dtShapes.AsEnumerable().GroupBy(g => g.Field<string>("Label")))
            {
                dtResults.Rows.Add(g.Key, g.Select(v => v.Field<string>("Value")).FirstOrDefault(v => !string.IsNullOrEmpty(v)));
            }
            return dtResults;
        }

        private void BindUltraDropDown()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field", typeof(string));
            // "Hostname" must be spelled as ubtnCompare_Click checks it.
            string[] fields = { "Hostname", "ip", "mac", "fqdn", "targetcomment", "assettype", "os", "manufacturer", "model", "firmware", "iaenabled", "nsa", "virtual" };
            foreach (string field in fields)
            {
                dt.Rows.Add(field);
            }
            // AcceptChanges marks the rows as unchanged.
            dt.AcceptChanges();

            ultraDropDown1.SetDataBinding(dt, null);
            ultraDropDown1.DisplayMember = "Field";
            ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // InitializeLayout fires again each time DataSource is set, so the drop-down list is
            // rebuilt on every load; the column key must match the one columnSummary creates.
            BindUltraDropDown();
            e.Layout.Bands[0].Columns["Host Field to Compare"].ValueList = ultraDropDown1;
        }

        private void ubtnCompare_Click(object sender, EventArgs e)
        {
            DataTable dtMerge = new DataTable();
            dtMerge.Columns.Add("visiofield", typeof(string));
            dtMerge.Columns.Add("testplanfield", typeof(string));
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
            {
                // Rows with no host field chosen are left out of the mapping.
                if (row.Cells["Host Field to Compare"].Text != string.Empty)
                {
                    // Several labels may map to the same host field; each becomes its own mapping
                    // row.
                    dtMerge.Rows.Add(row.Cells["Label"].Text, row.Cells["Host Field to Compare"].Text);
                }
            }

            // The check is an exact, case-sensitive match on the value offered by the drop-down.
            if (!dtMerge.AsEnumerable().Any(w => w.Field<string>("testplanfield") == "Hostname"))
            {
                MessageBox.Show("You have not created a mapping to a Hostname field. A Hostname mapping is required to match assets from the spreadsheet to the testplan.", "Hostname Mapping Not Specified");
                return;
            }

            PopupVisioCompare pvc = new PopupVisioCompare(dtMerge);
            pvc.ShowDialog();
        }
    }
}
