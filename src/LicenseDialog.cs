using System.Windows.Forms;

namespace ZentaTia
{
    public partial class LicenseDialog : Form
    {
        public static bool IsLicenseValid { get; private set; }
    }
}
