using System.Windows.Forms;

namespace ZentaTia
{
    public partial class EULA : Form
    {
    }
}
