using System.Windows.Forms;

namespace ZentaTia.Tours
{
    // Shell for the declaration pass; the tours part writes it.
    public class TourPresenter : Form
    {
        public TourPresenter(TourService service, ITourHost host) { }
    }
}
