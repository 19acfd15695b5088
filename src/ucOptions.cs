using System;
using System.Threading.Tasks;

namespace ZentaTia
{
    public partial class ucOptions : BaseUserControl
    {
        /// <summary>
        /// Raised after any change of the look; every page re-reads its colours and fonts.
        /// </summary>
        public static event EventHandler stylechange;

        /// <summary>
        /// Re-applies the current theme settings to the open pages.
        /// </summary>
        public async Task themeChange()
        {
            stylechange?.Invoke(this, EventArgs.Empty);
        }
    }
}
