/*
 * Declares an empty class whose constructor does nothing and keeps no state.
 */
using System.Security.AccessControl;
using System.Windows.Forms;

namespace ZentaTia.DataEdits
{
    class editAPOffline
    {
        public editAPOffline()
        {

        }
    }
}
