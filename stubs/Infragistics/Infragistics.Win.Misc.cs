// Stand-in for the Infragistics.Win.Misc namespace (not served by any registry), written from the project's own calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.Misc
{
    public enum CollapseUIType { Default, None }
    public enum GroupBoxBorderStyle { Default, HeaderSolid }
    public enum GroupBoxHeaderPosition { Default, TopOutsideBorder }
    public enum GroupBoxViewStyle { Default, Office2003 }

    /// <summary>How the stand-in controls read an Appearance: set colours win over the control's own, alignments are read by name.</summary>
    internal static class Looks
    {
        internal static Infragistics.Win.Appearance New() => new Infragistics.Win.Appearance();
        internal static Color Back(AppearanceBase a, Color c) => a != null && !a.BackColor.IsEmpty ? a.BackColor : c;
        // A text box cannot be see-through; a transparent back colour shows the colour behind the editor instead.
        internal static Color Solid(Color c, Control behind) => c.A == 255 ? c : behind?.Parent != null ? Solid(behind.Parent.BackColor, behind.Parent) : SystemColors.Window;
        internal static Color Fore(AppearanceBase a, Color c) => a != null && !a.ForeColor.IsEmpty ? a.ForeColor : c;
        internal static Color Border(AppearanceBase a, Color c) => a != null && !a.BorderColor.IsEmpty ? a.BorderColor : c;
        internal static Image Image(AppearanceBase a) => a?.Image as Image;

        internal static Font Font(AppearanceBase a, Font f) => a == null ? f : a.ResolveFont(f);

        internal static ContentAlignment Align(AppearanceBase a, ContentAlignment fallback)
        {
            if (a == null) return fallback;
            int col = Array.IndexOf(new[] { "Left", "Center", "Right" }, a.TextHAlign.ToString());
            int row = Array.IndexOf(new[] { "Top", "Middle", "Bottom" }, a.TextVAlign.ToString());
            int f = Bit(fallback);
            if (col < 0) col = f % 4;
            if (row < 0) row = f / 4;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal static int Bit(ContentAlignment a) { int i = 0; while (((int)a >> i) > 1) i++; return i; }

        // Texts take "&&" for "&", as WinForms labels do; formatted text does not.
        internal static TextFormatFlags Flags(ContentAlignment al, bool wrap, bool prefix = true)
        {
            var f = (prefix ? 0 : TextFormatFlags.NoPrefix) | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            int i = Bit(al);
            if (i % 4 == 1) f |= TextFormatFlags.HorizontalCenter; else if (i % 4 == 2) f |= TextFormatFlags.Right;
            if (i / 4 == 1) f |= TextFormatFlags.VerticalCenter; else if (i / 4 == 2) f |= TextFormatFlags.Bottom;
            return f;
        }

        internal static void Frame(Graphics g, Rectangle r, Color c)
        {
            using (var p = new Pen(c)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        /// <summary>Size of a wrapped text block no wider than <paramref name="maxWidth"/> (0: no limit).</summary>
        internal static Size Measure(string text, Font font, int maxWidth, bool wrap, bool prefix)
        {
            if (string.IsNullOrEmpty(text)) text = " ";
            var flags = (prefix ? 0 : TextFormatFlags.NoPrefix) | (wrap && maxWidth > 0 ? TextFormatFlags.WordBreak : 0);
            return TextRenderer.MeasureText(text, font, new Size(wrap && maxWidth > 0 ? maxWidth : int.MaxValue, int.MaxValue), flags);
        }

        /// <summary>Sizes an AutoSize control to its preferred size, keeping a docked width.</summary>
        internal static void AutoFit(Control c)
        {
            if (!c.AutoSize || c.Parent == null) return;
            bool wide = c.Dock == DockStyle.Top || c.Dock == DockStyle.Bottom || c.Dock == DockStyle.Fill;
            Size s = c.GetPreferredSize(wide ? new Size(c.Width, 0) : Size.Empty);
            if (c is Button b && b.AutoSizeMode == AutoSizeMode.GrowOnly) s = new Size(Math.Max(s.Width, c.Width), Math.Max(s.Height, c.Height));
            if (wide) c.Height = s.Height; else c.Size = s;
        }
    }

    public partial class ScrollProperties
    {
        readonly ScrollableControl area;
        internal ScrollProperties(ScrollableControl area) { this.area = area; }
        public int Value
        {
            get { return -area.AutoScrollPosition.Y; }
            set { area.AutoScrollPosition = new Point(-area.AutoScrollPosition.X, Math.Max(0, value)); }
        }
    }

    /// <summary>A button drawn by the stand-in: its Appearance's colours, border colour, image (at ImageSize) and alignment.</summary>
    public partial class UltraButton : Button
    {
        AppearanceBase appearance = Looks.New();
        Image shown, scaled;
        Size scaledTo;
        bool hot, pressed;
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraButton() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true); }
        public AppearanceBase Appearance { get { return appearance; } set { appearance = value ?? Looks.New(); Looks.AutoFit(this); Invalidate(); } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// DrawFilter, SupportsZooming, UseAppStyling, UseHotTracking and UseOsThemes are only
        /// stored in this stub and never read. No draw filter runs, and hot tracking shows whatever
        /// UseHotTracking says, whereas Infragistics applies each of them.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        public AppearanceBase HotTrackAppearance { get; set; } = Looks.New();
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool SupportsZooming { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public override Color BackColor { get { return Looks.Back(appearance, base.BackColor); } set { base.BackColor = value; } }
        public override Color ForeColor { get { return Looks.Fore(appearance, base.ForeColor); } set { base.ForeColor = value; } }

        Image Picture
        {
            get
            {
                Image img = Looks.Image(appearance);
                if (img != shown || ImageSize != scaledTo)
                {
                    shown = img;
                    scaledTo = ImageSize;
                    scaled = img != null && !ImageSize.IsEmpty && img.Size != ImageSize ? new Bitmap(img, ImageSize) : img;
                }
                return scaled;
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Image img = Picture;
            Size t = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(Text, Font);
            int w = t.Width + (img != null ? img.Width + (t.Width > 0 ? 4 : 0) : 0), h = Math.Max(t.Height, img?.Height ?? 0);
            return new Size(w + base.Padding.Horizontal + 12, h + base.Padding.Vertical + 8);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            bool flat = ButtonStyle == UIElementButtonStyle.Flat || UseFlatMode == DefaultableBoolean.True;
            Color back = BackColor;
            if (hot && Enabled) back = Looks.Back(HotTrackAppearance, ControlPaint.Light(back, 0.4f));
            if (pressed) back = ControlPaint.Dark(back, 0.05f);
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            if (flat) { if (ShowOutline || !appearance.BorderColor.IsEmpty) Looks.Frame(g, r, Looks.Border(appearance, SystemColors.ControlDark)); }
            else ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            r = new Rectangle(r.X + base.Padding.Left + 3, r.Y + base.Padding.Top + 2, r.Width - base.Padding.Horizontal - 6, r.Height - base.Padding.Vertical - 4);
            Image img = Picture;
            Size t = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(Text, Font);
            int w = Math.Min(r.Width, t.Width + (img != null ? img.Width + (t.Width > 0 ? 4 : 0) : 0));
            int col = Looks.Bit(Looks.Align(appearance, ContentAlignment.MiddleCenter)) % 4;
            int x = col == 0 ? r.X : col == 2 ? r.Right - w : r.X + (r.Width - w) / 2;
            if (img != null) { g.DrawImage(img, x, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); x += img.Width + 4; }
            if (t.Width > 0)
                TextRenderer.DrawText(g, Text, Font, new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height), Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            if (Focused && ShowFocusRect && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = pressed = false; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); pressed = e.Button == MouseButtons.Left; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Looks.AutoFit(this); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Looks.AutoFit(this); }
        protected override void OnAutoSizeChanged(EventArgs e) { base.OnAutoSizeChanged(e); Looks.AutoFit(this); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Looks.AutoFit(this); }
    }

    public partial class UltraLabel : Control
    {
        AppearanceBase appearance = Looks.New();
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }
        public AppearanceBase Appearance { get { return appearance; } set { appearance = value ?? Looks.New(); Invalidate(); } }
        /// <summary>
        /// BorderStyleInner is never drawn in this stub. Any outer style other than Default or None
        /// draws the same one-pixel frame, while Infragistics draws each style as named.
        /// </summary>
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        /// <summary>
        /// UseAppStyling, UseFlatMode and UseOsThemes are only stored here and change nothing about
        /// the label, unlike in Infragistics.
        /// </summary>
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        internal virtual bool Wrap => true;
        internal virtual bool Prefix => true;
        bool Bordered => BorderStyleOuter != UIElementBorderStyle.Default && BorderStyleOuter != UIElementBorderStyle.None;

        public override Size GetPreferredSize(Size proposedSize)
        {
            int max = MaximumSize.Width > 0 ? MaximumSize.Width : proposedSize.Width > 1 && proposedSize.Width < int.MaxValue ? proposedSize.Width : 0;
            int extra = base.Padding.Horizontal + (Bordered ? 2 : 0);
            Image img = Looks.Image(appearance);
            Size s = Looks.Measure(Text, Font, max > 0 ? max - extra : 0, Wrap, Prefix);
            s = new Size(s.Width + extra + (img != null ? img.Width + 2 : 0), Math.Max(s.Height, img?.Height ?? 0) + base.Padding.Vertical + (Bordered ? 2 : 0));
            if (max > 0 && s.Width > max) s.Width = max;
            if (MaximumSize.Height > 0 && s.Height > MaximumSize.Height) s.Height = MaximumSize.Height;
            return s;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            using (var b = new SolidBrush(Looks.Back(appearance, BackColor))) if (b.Color.A > 0) e.Graphics.FillRectangle(b, r);
            if (Bordered) { Looks.Frame(e.Graphics, r, Looks.Border(appearance, SystemColors.ControlDark)); r.Inflate(-1, -1); }
            r = new Rectangle(r.X + base.Padding.Left, r.Y + base.Padding.Top, r.Width - base.Padding.Horizontal, r.Height - base.Padding.Vertical);
            Image img = Looks.Image(appearance);
            if (img != null) { e.Graphics.DrawImage(img, r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + 2; r.Width -= img.Width + 2; }
            TextRenderer.DrawText(e.Graphics, Text, Looks.Font(appearance, Font), r, Looks.Fore(appearance, Enabled ? ForeColor : SystemColors.GrayText), Looks.Flags(Looks.Align(appearance, ContentAlignment.TopLeft), Wrap, Prefix));
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Looks.AutoFit(this); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Looks.AutoFit(this); }
        protected override void OnAutoSizeChanged(EventArgs e) { base.OnAutoSizeChanged(e); Looks.AutoFit(this); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Looks.AutoFit(this); }
        protected override void OnDockChanged(EventArgs e) { base.OnDockChanged(e); Looks.AutoFit(this); }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Looks.AutoFit(this);
        }
    }

    public partial class UltraPanelClientArea : Panel
    {
        internal UltraPanelClientArea() { }

        // Mono's auto-scroll sets a scroll range below zero while the area is narrower (or lower) than a scroll bar,
        // and then fails resetting the hidden bar to 0; the ranges are kept at zero or above.
        void KeepScrollRanges()
        {
            if (HorizontalScroll.Maximum < 0) HorizontalScroll.Maximum = 0;
            if (VerticalScroll.Maximum < 0) VerticalScroll.Maximum = 0;
        }
        protected override void OnLayout(LayoutEventArgs levent) { KeepScrollRanges(); base.OnLayout(levent); }
        protected override void OnSizeChanged(EventArgs e) { KeepScrollRanges(); base.OnSizeChanged(e); }
        protected override void OnVisibleChanged(EventArgs e) { KeepScrollRanges(); base.OnVisibleChanged(e); }
    }

    /// <summary>A panel whose children live in <see cref="ClientArea"/>, which fills it.</summary>
    public partial class UltraPanel : Control
    {
        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
            VerticalScrollProperties = new ScrollProperties(ClientArea);
        }
        public bool AutoScroll { get { return ClientArea.AutoScroll; } set { ClientArea.AutoScroll = value; } }
        public UltraPanelClientArea ClientArea { get; }
        public ScrollProperties VerticalScrollProperties { get; }
    }

    public partial class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel() { }
    }

    /// <summary>
    /// A group box with a clickable header. Collapsing shrinks it to the header height; expanding restores ExpandedSize,
    /// which follows the box's size while it is expanded. The children live in <see cref="Panel"/>.
    /// </summary>
    public partial class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        UltraExpandableGroupBoxPanel panel;
        bool expanded = true, resizing;
        Size expandedSize;
        int init;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(new UltraExpandableGroupBoxPanel());
        }
        public AppearanceBase Appearance { get; set; } = Looks.New();
        /// <summary>
        /// BorderStyle, HeaderBorderStyle, HeaderPosition and ViewStyle are only stored in this
        /// stub. The header is always drawn at the top inside a one-pixel frame, whereas
        /// Infragistics draws the box as these properties say.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public AppearanceBase ContentAreaAppearance { get; set; } = Looks.New();
        public Bitmap ExpansionIndicatorCollapsed { get; set; }
        public Bitmap ExpansionIndicatorExpanded { get; set; }
        public AppearanceBase HeaderAppearance { get; set; } = Looks.New();
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public UltraExpandableGroupBoxPanel Panel => panel;
        public GroupBoxViewStyle ViewStyle { get; set; }
        public event EventHandler ExpandedStateChanged;
        public event CancelEventHandler ExpandedStateChanging;

        int HeaderHeight => Math.Max(Font.Height + 6, (ExpansionIndicatorExpanded?.Height ?? 0) + 4);
        public override Rectangle DisplayRectangle => new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 1));

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded && init == 0) Size = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                var args = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, args);
                if (args.Cancel) return;
                if (!value) expandedSize = Size;
                expanded = value;
                resizing = true;
                try { Size = value ? ExpandedSize : new Size(Width, HeaderHeight); }
                finally { resizing = false; }
                panel.Visible = value;
                Invalidate();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraExpandableGroupBoxPanel p && p != panel)
            {
                // The designer adds its own panel; it takes the place of the empty one made by the constructor.
                UltraExpandableGroupBoxPanel old = panel;
                panel = p;
                p.Dock = DockStyle.Fill;
                p.Visible = expanded;
                if (old != null && old.Controls.Count == 0) { Controls.Remove(old); old.Dispose(); }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (expanded && !resizing) expandedSize = Size;
        }

        // While collapsed the box keeps its header height; a height set then is the height it expands to.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!expanded && !resizing && init == 0 && (specified & BoundsSpecified.Height) != 0 && height != HeaderHeight)
            {
                expandedSize = new Size(width, height);
                height = HeaderHeight;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (!expanded) Height = HeaderHeight; PerformLayout(); }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (!expandedSize.IsEmpty) expandedSize = new Size((int)Math.Round(expandedSize.Width * factor.Width), (int)Math.Round(expandedSize.Height * factor.Height));
            base.ScaleControl(factor, specified);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int hh = HeaderHeight;
            using (var b = new SolidBrush(Looks.Back(Appearance, BackColor))) g.FillRectangle(b, ClientRectangle);
            var header = new Rectangle(0, 0, Width, hh);
            using (var b = new SolidBrush(Looks.Back(HeaderAppearance, SystemColors.ControlLight))) g.FillRectangle(b, header);
            Color fore = Looks.Fore(HeaderAppearance, ForeColor);
            Bitmap ind = expanded ? ExpansionIndicatorExpanded : ExpansionIndicatorCollapsed;
            int x = 4;
            if (ind != null) { g.DrawImage(ind, x, (hh - ind.Height) / 2, ind.Width, ind.Height); x += ind.Width + 4; }
            else
            {
                int m = hh / 2, s = 4;
                Point[] tri = expanded ? new[] { new Point(x, m - s / 2), new Point(x + 2 * s, m - s / 2), new Point(x + s, m + s / 2 + 1) }
                                       : new[] { new Point(x + s / 2, m - s), new Point(x + s / 2, m + s), new Point(x + s + s / 2 + 1, m) };
                using (var b = new SolidBrush(fore)) g.FillPolygon(b, tri);
                x += 2 * s + 6;
            }
            TextRenderer.DrawText(g, Text, Looks.Font(HeaderAppearance, Font), new Rectangle(x, 0, Width - x, hh), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            Looks.Frame(g, ClientRectangle, Looks.Border(ContentAreaAppearance, Looks.Border(Appearance, SystemColors.ControlDark)));
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        public void BeginInit() { init++; }
        public void EndInit() { if (init > 0) init--; }
    }

    public partial class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        /// <summary>
        /// This stub lays nothing out: it has no settings, and BeginInit and EndInit do nothing. In
        /// Infragistics the flow layout manager arranges the controls of the container it is given.
        /// </summary>
        public UltraFlowLayoutManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraGridBagLayoutManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Like the flow manager, this stub places no controls; Infragistics lays out its
        /// container's controls by grid-bag constraints.
        /// </summary>
        public UltraGridBagLayoutManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Lays its children out on a grid: each child takes the cell (OriginX, OriginY) and SpanX columns; a column is as wide,
    /// and a row as high, as the widest and highest preferred size (plus insets) in it. ExpandToFitWidth/Height share the
    /// panel's spare room among the columns/rows in proportion to their size; a grid that does not expand is centred.
    /// Fill stretches a child over its cell,
    /// otherwise Anchor places it.
    /// </summary>
    public partial class UltraGridBagLayoutPanel : Panel, ISupportInitialize
    {
        readonly Dictionary<Control, GridBagConstraint> constraints = new Dictionary<Control, GridBagConstraint>();
        readonly Dictionary<Control, Size> preferred = new Dictionary<Control, Size>();
        int init;
        bool expandHeight, expandWidth;

        public UltraGridBagLayoutPanel() { }
        public bool ExpandToFitHeight { get { return expandHeight; } set { expandHeight = value; PerformLayout(); } }
        public bool ExpandToFitWidth { get { return expandWidth; } set { expandWidth = value; PerformLayout(); } }
        public void SetGridBagConstraint(Control control, GridBagConstraint constraint) { constraints[control] = constraint ?? new GridBagConstraint(); PerformLayout(); }
        public void SetPreferredSize(Control control, Size size) { preferred[control] = size; PerformLayout(); }
        public void BeginInit() { init++; }
        public void EndInit() { if (init > 0 && --init == 0) PerformLayout(); }

        // Without a preferred size a child keeps the size it had when first laid out (later sizes are the layout's own).
        Size PreferredOf(Control c, bool remember)
        {
            if (preferred.TryGetValue(c, out Size s)) return s;
            if (c.AutoSize) return c.GetPreferredSize(Size.Empty);
            if (remember) preferred[c] = c.Size;
            return c.Size;
        }

        List<(Control c, GridBagConstraint g, Size s)> Items(bool remember)
        {
            var list = new List<(Control, GridBagConstraint, Size)>();
            foreach (Control c in Controls)
                list.Add((c, constraints.TryGetValue(c, out GridBagConstraint g) ? g : new GridBagConstraint(), PreferredOf(c, remember)));
            return list;
        }

        static int[] Tracks(IEnumerable<(int origin, int span, int size)> cells, int count)
        {
            var t = new int[count];
            foreach (var (o, sp, size) in cells) if (sp == 1) t[o] = Math.Max(t[o], size);
            foreach (var (o, sp, size) in cells)
                if (sp > 1)
                {
                    int have = 0;
                    for (int i = o; i < o + sp; i++) have += t[i];
                    if (have < size) t[o + sp - 1] += size - have;
                }
            return t;
        }

        static void Spread(int[] t, int room, bool shrink)
        {
            int total = 0;
            foreach (int v in t) total += v;
            room = Math.Max(0, room);
            if (t.Length == 0 || total <= 0 || room == total || (room < total && !shrink)) return;
            int left = room;
            for (int i = 0; i < t.Length; i++) left -= t[i] = i == t.Length - 1 ? Math.Max(0, left) : (int)((long)t[i] * room / total);
        }

        void Grid(bool remember, out List<(Control c, GridBagConstraint g, Size s)> items, out int[] cols, out int[] rows)
        {
            items = Items(remember);
            int nc = 0, nr = 0;
            foreach (var (c, g, s) in items) { nc = Math.Max(nc, Math.Max(0, g.OriginX) + Math.Max(1, g.SpanX)); nr = Math.Max(nr, Math.Max(0, g.OriginY) + 1); }
            var w = new List<(int, int, int)>();
            var h = new List<(int, int, int)>();
            foreach (var (c, g, s) in items)
            {
                Insets ins = g.Insets ?? new Insets();
                w.Add((Math.Max(0, g.OriginX), Math.Max(1, g.SpanX), s.Width + ins.Left + ins.Right));
                // Every child is taken as spanning one row in this stub, while Infragistics lets a
                // constraint span several rows.
                h.Add((Math.Max(0, g.OriginY), 1, s.Height + ins.Top + ins.Bottom));
            }
            cols = Tracks(w, nc);
            rows = Tracks(h, nr);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Grid(false, out _, out int[] cols, out int[] rows);
            int cw = 0, rh = 0;
            foreach (int v in cols) cw += v;
            foreach (int v in rows) rh += v;
            return new Size(cw + base.Padding.Horizontal, rh + base.Padding.Vertical);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (init > 0) return;
            Grid(true, out var items, out int[] cols, out int[] rows);
            Rectangle area = DisplayRectangle;
            area = new Rectangle(area.X + base.Padding.Left, area.Y + base.Padding.Top, area.Width - base.Padding.Horizontal, area.Height - base.Padding.Vertical);
            // Spare room is shared in proportion to each track's size, and only width may shrink
            // below the preferred size. In Infragistics the constraints' weights decide the
            // sharing.
            if (expandWidth) Spread(cols, area.Width, true);
            if (expandHeight) Spread(rows, area.Height, false);
            // A grid that does not expand sits in the middle of the panel.
            int cw0 = 0, rh0 = 0;
            foreach (int v in cols) cw0 += v;
            foreach (int v in rows) rh0 += v;
            area.X += Math.Max(0, (area.Width - cw0) / 2);
            area.Y += Math.Max(0, (area.Height - rh0) / 2);
            foreach (var (c, g, s) in items)
            {
                int ox = Math.Max(0, g.OriginX), oy = Math.Max(0, g.OriginY), x = area.X, y = area.Y, w = 0;
                for (int i = 0; i < ox; i++) x += cols[i];
                for (int i = ox; i < ox + Math.Max(1, g.SpanX); i++) w += cols[i];
                for (int i = 0; i < oy; i++) y += rows[i];
                Insets ins = g.Insets ?? new Insets();
                var cell = new Rectangle(x + ins.Left, y + ins.Top, Math.Max(0, w - ins.Left - ins.Right), Math.Max(0, rows[oy] - ins.Top - ins.Bottom));
                // Only FillType.Both stretches a child, and only AnchorType.Right moves it off
                // centre. Every other fill and anchor leaves it centred in its cell, unlike
                // Infragistics, which fills or anchors along the named direction or side.
                bool fill = g.Fill == FillType.Both;
                int cw = fill ? cell.Width : Math.Min(s.Width, cell.Width);
                int ch = fill ? cell.Height : Math.Min(s.Height, cell.Height);
                int cx = g.Anchor == AnchorType.Right ? cell.Right - cw : cell.X + (cell.Width - cw) / 2;
                int cy = cell.Y + (cell.Height - ch) / 2;
                c.SetBounds(cx, cy, cw, ch);
            }
            // A panel docked to fill takes its parent's size whatever it would like, as WinForms docking does.
            if (AutoSize && Dock != DockStyle.Fill)
            {
                Size p = GetPreferredSize(Size.Empty);
                if (AutoSizeMode == AutoSizeMode.GrowOnly) p = new Size(Math.Max(p.Width, Width), Math.Max(p.Height, Height));
                if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) p.Width = Width;
                if (Dock == DockStyle.Left || Dock == DockStyle.Right) p.Height = Height;
                if (p != Size) Size = p;
            }
        }

        // The preferred sizes and insets the designer gave scale with the form, like its sizes.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            int X(int v) => (int)Math.Round(v * factor.Width);
            int Y(int v) => (int)Math.Round(v * factor.Height);
            foreach (Control c in new List<Control>(preferred.Keys)) preferred[c] = new Size(X(preferred[c].Width), Y(preferred[c].Height));
            foreach (GridBagConstraint g in constraints.Values)
                if (g.Insets != null) { g.Insets.Left = X(g.Insets.Left); g.Insets.Right = X(g.Insets.Right); g.Insets.Top = Y(g.Insets.Top); g.Insets.Bottom = Y(g.Insets.Bottom); }
            base.ScaleControl(factor, specified);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            constraints.Remove(e.Control);
            preferred.Remove(e.Control);
        }
    }

    public partial class UltraPeekPopup : Component, ISupportInitialize
    {
        /// <summary>
        /// This stub never shows anything, whereas Infragistics opens a popup with the content it
        /// is given.
        /// </summary>
        public UltraPeekPopup() { }
        public UltraPeekPopup(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraSplitter : Splitter
    {
        public UltraSplitter() { }
        /// <summary>
        /// Both properties are only stored in this stub, and the splitter never collapses;
        /// Infragistics shows a collapse button and restores the stored extent.
        /// </summary>
        public CollapseUIType CollapseUIType { get; set; }
        public int RestoreExtent { get; set; }
    }
}
