// Stand-in for the Infragistics status bar, written from the project's calls: a strip that shows its Text.
namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : global::System.Windows.Forms.Label
    {
        public UltraStatusBar()
        {
            TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
