/*
 * Sets up the popup window by running the designer setup, centering it, and then styling the form
 * font and the form manager's caption area from saved application settings.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZentaTia
{
    /// <summary>
    /// Popup form styled with the application's font and caption colors
    /// </summary>
    public partial class Popup : Form
    {
        /// <summary>
        /// Constructor initializes form
        /// </summary>
        public Popup()
        {
            // This must run first because it creates ultraFormManager1, which the caption lines
            // below rely on.
            InitializeComponent();

            CenterToParent();

            //Font
            Font = Properties.Settings.Default.FontChecklist;

            //Caption Styling
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // The caption takes only the name and size of the FontAllOther setting, so its bold
            // state comes from the line above.
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            // With no gradient, the caption shows the flat ColorBackground setting.
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }
    }
}
