// Stand-in for the Infragistics.Win.SupportDialogs.FilterUIProvider namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public partial class UltraGridFilterUIProvider : global::System.ComponentModel.Component, global::Infragistics.Win.UltraWinGrid.IFilterUIProvider
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(global::System.ComponentModel.IContainer p0) { }
    }
}
