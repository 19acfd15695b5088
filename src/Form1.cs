using System.Windows.Forms;

namespace ZentaTia
{
    public partial class Form1 : Form
    {
        public Form1()
        {
        }
    }
}
