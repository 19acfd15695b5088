using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Lets the user pick one page of a diagram. SelPage stays null when nothing is chosen.
    /// </summary>
    public partial class PopupVisioImport : Form
    {
        public string SelPage { get; private set; }

        public PopupVisioImport(DataTable pages)
        {
            InitializeComponent();
            CenterToParent();
            ShowIcon = false;
            setColors();
            ultraGrid1.DataSource = pages;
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

            Style style = new Style();
            await style.applyPreset(ultraGrid1);
            await style.styleButton(ubtnOK);
            await style.styleButton(ubtnCancel);
            await style.styleLabel(ulblMain);

            Text = "Select Page";
            ulblMain.Text = "Select the page of the diagram to compare with the testplan";
        }

        private void selectPage(UltraGridRow row)
        {
            if (row == null || row.IsGroupByRow)
            {
                return;
            }
            SelPage = row.Cells["Page"].Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            selectPage(ultraGrid1.ActiveRow);
        }

        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            selectPage(e.Cell.Row);
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
