/*
 * A dialog that lists the worksheet names of a workbook and, once it closes, lets the caller read
 * the chosen sheet and an optional header row number. The constructor fills the drop-down and
 * selects the first sheet. The checkbox turns the number box on and off. The Load handler applies
 * the colour and font settings and then centres the form again. OK and Cancel set DialogResult
 * before closing, so a caller using ShowDialog can branch on the result and then read the three
 * properties.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Lets the user pick the worksheet of a workbook to import, and the row that holds its headers.
    /// </summary>
    public partial class PopupExcelImport : Form
    {
        /// <summary>
        /// The chosen worksheet's name; the first worksheet until the user picks another.
        /// </summary>
        public string SelSheet { get { return ucmboSheets.Value?.ToString(); } }
        /// <summary>
        /// True only while the header checkbox is ticked; HeaderRow still returns the number box's
        /// value (1 unless changed) when this is false, so the row number alone does not show
        /// whether the user chose one.
        /// </summary>
        public bool UseCustomHeaderRow { get { return chkboxHeaderRow.Checked; } }
        /// <summary>
        /// The header row as the user counts it, from 1.
        /// </summary>
        public int HeaderRow { get { return (int)numHeaderRow.Value; } }

        /// <summary>
        /// The workbook must not be null, since its Worksheets are iterated; fileName only feeds
        /// the label through GetFileName, so "C:\data\plan.xlsx" shows as "plan.xlsx".
        /// </summary>
        public PopupExcelImport(Workbook workbook, string fileName)
        {
            InitializeComponent();
            ultraLabel1.Text = "Select the worksheet to import from " + System.IO.Path.GetFileName(fileName);
            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                // The sheet name is both the item's value and its display text, which is why
                // SelSheet returns the name.
                ucmboSheets.Items.Add(worksheet.Name, worksheet.Name);
            }
            // With no worksheets nothing is selected and SelSheet returns null.
            if (ucmboSheets.Items.Count > 0) ucmboSheets.SelectedIndex = 0;
            // CheckedChanged fires only on a change, so the box's starting disabled state must
            // match the unticked checkbox here.
            numHeaderRow.Enabled = false;
        }

        /// <summary>
        /// Centring runs only after the awaited styling, which changes the form's font and so may
        /// change its scaled size.
        /// </summary>
        private async void PopupExcelImport_Load(object sender, EventArgs e)
        {
            await SetColors();
            this.CenterToParent();
        }

        private async Task SetColors()
        {
            this.BackColor = Settings.Default.ColorSubTab;
            this.Font = Settings.Default.FontChecklist;

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style style = new Style();
            await style.styleLabel(ultraLabel1);
            await style.styleUltraComboEditor(ucmboSheets);
            await style.styleCheckbox(chkboxHeaderRow);
            UltraButton[] buttons = { ubtnOK, ubtnCancel };
            foreach (UltraButton ubtn in buttons)
            {
                await style.styleButton(ubtn);
            }
        }

        private void chkboxHeaderRow_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the number box usable exactly while the checkbox is ticked; its value is kept
            // when disabled.
            numHeaderRow.Enabled = chkboxHeaderRow.Checked;
        }

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
