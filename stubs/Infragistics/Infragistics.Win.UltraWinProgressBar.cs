// Stand-in for the Infragistics.Win.UltraWinProgressBar namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinProgressBar
{
    public partial class UltraProgressBar : global::System.Windows.Forms.Control
    {
        public UltraProgressBar() { }
        public int Maximum { get; set; }
        public int Minimum { get; set; }
        public void PerformStep() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Step { get; set; }
        public int Value { get; set; }
    }
}
