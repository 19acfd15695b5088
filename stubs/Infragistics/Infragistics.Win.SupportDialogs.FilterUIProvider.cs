// Stand-in for the Infragistics filter UI provider, written from the project's calls: the grid's own filter list does the work.
namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public partial class UltraGridFilterUIProvider : System.ComponentModel.Component, Infragistics.Win.UltraWinGrid.IFilterUIProvider
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(System.ComponentModel.IContainer container) { container?.Add(this); }
    }
}
