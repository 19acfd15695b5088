// Stand-in for the Infragistics.Win.Layout namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.Layout
{
    public enum AnchorType { Right }
    public enum FillType { Both }
    public partial class GridBagConstraint
    {
        public GridBagConstraint() { }
        public global::Infragistics.Win.Layout.AnchorType Anchor { get; set; }
        public global::Infragistics.Win.Layout.FillType Fill { get; set; }
        public global::Infragistics.Win.Layout.Insets Insets { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
    }
    public partial class Insets
    {
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }
}
