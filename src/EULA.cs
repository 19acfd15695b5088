using System;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// The licence agreement shown on the first start. OK only when the user accepts it.
    /// </summary>
    public partial class EULA : Form
    {
        public EULA()
        {
            InitializeComponent();
            Font = Settings.Default.FontAllOther;
            BackColor = Settings.Default.ColorSubTab;
            ForeColor = Settings.Default.ColorTextSubTab;
        }

        private void ubtnAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ubtnDecline_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
