/*
 * Gives an UltraButton a flat, hot-tracked look in the saved button colours and a bold
 * FontAllOther font, and runs synchronously; unlike Style.styleButton, it leaves AutoSize
 * unchanged.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using static ZentaTia.Style;

namespace ZentaTia
{
    class StyleButton
    {
        // Style button is not async
        public void styleButton(UltraButton ubtn)
        {
            ubtn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ubtn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            ubtn.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // The 220 alpha level (out of 255) only affects the hover back colour because the next
            // line sets BackColorAlpha to UseAlphaLevel.
            ubtn.HotTrackAppearance.AlphaLevel = 220;
            ubtn.HotTrackAppearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ubtn.BackColor = Properties.Settings.Default.ColorBackButton;
            ubtn.ForeColor = Properties.Settings.Default.ColorTextButton;
            ubtn.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
        }
    }
}
