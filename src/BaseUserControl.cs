using System.Windows.Forms;
using System.Drawing;

namespace ZentaTia
{
    /// <summary>
    /// Project-wide base for user controls. Turns on font auto-scaling.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        public BaseUserControl()
        {
            // Child controls scale with the form font rather than with the screen DPI.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
