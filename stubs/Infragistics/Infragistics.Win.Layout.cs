// Stand-in for the Infragistics.Win.Layout namespace (not served by any registry), written from the project's own calls.
namespace Infragistics.Win.Layout
{
    public enum AnchorType { Center, Right }
    public enum FillType { None, Both }

    /// <summary>Where a child of an UltraGridBagLayoutPanel sits: its cell, how many columns it spans, and how it fills the cell.</summary>
    public partial class GridBagConstraint
    {
        public GridBagConstraint() { }
        public AnchorType Anchor { get; set; }
        public FillType Fill { get; set; }
        public Insets Insets { get; set; } = new Insets();
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; } = 1;
    }

    public partial class Insets
    {
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }
}
