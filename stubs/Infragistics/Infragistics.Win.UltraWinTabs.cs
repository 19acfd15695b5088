// Stand-in for the Infragistics.Win.UltraWinTabs namespace (not served by any registry), written from the project's own calls.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { None, Tab }
}
