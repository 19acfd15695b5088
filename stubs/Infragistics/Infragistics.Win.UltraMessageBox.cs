// Stand-in for the Infragistics.Win.UltraMessageBox namespace (not served by any registry), written from the project's own calls.
namespace Infragistics.Win.UltraMessageBox
{
    public partial class UltraMessageBox
    {
    }
}
