// Stand-in for the Infragistics.Win.UltraWinTabControl namespace (not served by any registry), written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public partial class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public partial class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public partial class TabClosedEventArgs : EventArgs
    {
        public TabClosedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void TabClosedEventHandler(object sender, TabClosedEventArgs e);

    /// <summary>A tab: its header text and key, and the page shown while it is selected.</summary>
    public partial class UltraTab
    {
        UltraTabPageControl page;
        string text;
        bool active;
        internal UltraTabControl Owner;
        internal bool Closed;
        internal Rectangle Header, CloseBox;

        public UltraTab() { }
        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Invalidate(); } }
        public int Index => Owner?.Tabs.IndexOf(this) ?? -1;

        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (page != null) page.Tab = this; Owner?.Adopt(this); }
        }

        public bool Active
        {
            get { return Owner != null ? Owner.SelectedTab == this : active; }
            set { active = value && Owner == null; if (value && Owner != null) Owner.SelectedTab = this; }
        }

        /// <summary>True once if the tab was made active before it joined a tab control.</summary>
        internal bool TakeActive() { bool a = active; active = false; return a; }

        /// <summary>Hides the tab (it stays in Tabs) and raises TabClosed.</summary>
        public void Close()
        {
            UltraTabControl owner = Owner;
            if (owner == null || Closed) return;
            Closed = true;
            owner.TabWasClosed(this);
        }

        /// <summary>Takes the tab out of its control and disposes its page.</summary>
        public void Dispose()
        {
            Owner?.Tabs.Remove(this);
            page?.Dispose();
        }
    }

    public partial class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly List<UltraTab> list = new List<UltraTab>();
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count => list.Count;
        /// <summary>The tab with this key, or null.</summary>
        public UltraTab this[string key] => list.Find(t => t.Key == key);
        public bool Exists(string key) => this[key] != null;
        public int IndexOf(UltraTab tab) => list.IndexOf(tab);

        public void AddRange(UltraTab[] tabs)
        {
            UltraTab wanted = null;
            foreach (UltraTab t in tabs)
            {
                if (t == null || list.Contains(t)) continue;
                t.Owner = owner;
                t.Closed = false;
                list.Add(t);
                owner.Adopt(t);
                if (t.TakeActive()) wanted = t;
            }
            owner.TabsChanged(wanted);
        }

        public void Remove(UltraTab tab)
        {
            if (tab == null || !list.Remove(tab)) return;
            tab.Owner = null;
            if (tab.TabPage?.Parent == owner) owner.Controls.Remove(tab.TabPage);
            owner.TabsChanged(null);
        }

        public IEnumerator<UltraTab> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { }
        public UltraTab Tab { get; internal set; }
    }

    public partial class UltraTabSharedControlsPage : Panel
    {
        public UltraTabSharedControlsPage() { }
    }

    public enum UltraTabControlStyle { Default, Flat }
    public enum ViewStyle { Default, Standard }

    /// <summary>
    /// Tab headers drawn in a strip along the top; the selected tab's page fills the rest. Clicking a header selects its tab,
    /// and with CloseButtonLocation = Tab a header's cross closes it. SelectedTab and ActiveTab are the same tab here.
    /// </summary>
    public partial class UltraTabControl : Control, ISupportInitialize
    {
        UltraTab selected;
        UltraTabSharedControlsPage shared;
        int init;

        public UltraTabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            Tabs = new UltraTabsCollection(this);
        }

        public AppearanceBase ActiveTabAppearance { get; set; } = Looks.New();
        public AppearanceBase Appearance { get; set; } = Looks.New();
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        /// <summary>
        /// The draw filter is only stored, and OnPaint never calls it, unlike Infragistics
        /// controls, which pass the elements they draw through their DrawFilter.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        /// <summary>
        /// HotTrackAppearance and UseHotTracking are only stored here, and OnPaint never shows a
        /// hovered tab differently, unlike Infragistics, where hot tracking applies this appearance
        /// to the tab under the mouse.
        /// </summary>
        public AppearanceBase HotTrackAppearance { get; set; } = Looks.New();
        public AppearanceBase SelectedTabAppearance { get; set; } = Looks.New();
        /// <summary>
        /// Style, TabButtonStyle, UseFlatMode, UseOsThemes and ViewStyle are stored but never read
        /// in this stub; every tab is drawn the same flat way, unlike Infragistics, where these
        /// settings change how the headers look.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public AppearanceBase TabHeaderAreaAppearance { get; set; } = Looks.New();
        public UltraTabsCollection Tabs { get; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabClosedEventHandler TabClosed;

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return shared; }
            set { shared = value; if (value != null) { if (value.Parent != this) Controls.Add(value); value.Visible = false; } }
        }

        public UltraTab ActiveTab { get { return selected; } set { SelectedTab = value; } }

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value != null && (value.Owner != this || value.Closed)) return;
                if (value == selected) return;
                selected = value;
                ShowPages();
                if (init > 0) return;
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(value));
            }
        }

        int StripHeight => Font.Height + 8;
        bool Closable => CloseButtonLocation == TabCloseButtonLocation.Tab;
        public override Rectangle DisplayRectangle => new Rectangle(1, StripHeight, Math.Max(0, Width - 2), Math.Max(0, Height - StripHeight - 1));

        internal void Adopt(UltraTab tab)
        {
            UltraTabPageControl page = tab.TabPage;
            if (tab.Owner != this || page == null) return;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.Visible = tab == selected;
        }

        internal void TabsChanged(UltraTab wanted)
        {
            if (selected != null && (selected.Owner != this || selected.Closed)) selected = null;
            if (wanted != null) SelectedTab = wanted;
            else if (selected == null && init == 0) SelectedTab = FirstOpen();
            ShowPages();
        }

        UltraTab FirstOpen()
        {
            foreach (UltraTab t in Tabs) if (!t.Closed) return t;
            return null;
        }

        internal void TabWasClosed(UltraTab tab)
        {
            if (tab == selected) { selected = null; SelectedTab = FirstOpen(); }
            ShowPages();
            TabClosed?.Invoke(this, new TabClosedEventArgs(tab));
        }

        void ShowPages()
        {
            foreach (Control c in Controls)
                if (c is UltraTabPageControl p) p.Visible = p.Tab != null && p.Tab == selected && p.Tab.Owner == this;
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl p) { p.Dock = DockStyle.Fill; p.Visible = p.Tab != null && p.Tab == selected; }
            else if (e.Control is UltraTabSharedControlsPage s) s.Visible = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (UltraTab t in Tabs)
            {
                if (t.Closed || !t.Header.Contains(e.Location)) continue;
                if (Closable && t.CloseBox.Contains(e.Location)) t.Close(); else SelectedTab = t;
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int sh = StripHeight, x = 2;
            using (var b = new SolidBrush(Looks.Back(TabHeaderAreaAppearance, Looks.Back(Appearance, BackColor)))) g.FillRectangle(b, 0, 0, Width, sh);
            using (var b = new SolidBrush(Looks.Back(Appearance, BackColor))) g.FillRectangle(b, 0, sh, Width, Height - sh);
            Color line = SystemColors.ControlDark;
            foreach (UltraTab t in Tabs)
            {
                if (t.Closed) { t.Header = Rectangle.Empty; continue; }
                bool sel = t == selected;
                int w = TextRenderer.MeasureText(t.Text ?? "", Font).Width + 16 + (Closable ? 14 : 0);
                t.Header = new Rectangle(x, sel ? 1 : 3, w, sh - (sel ? 1 : 3));
                t.CloseBox = Closable ? new Rectangle(t.Header.Right - 15, t.Header.Y + (t.Header.Height - 10) / 2, 10, 10) : Rectangle.Empty;
                AppearanceBase look = sel ? SelectedTabAppearance : null;
                Color back = sel ? Looks.Back(SelectedTabAppearance, Looks.Back(ActiveTabAppearance, SystemColors.Window)) : SystemColors.Control;
                Color fore = sel ? Looks.Fore(SelectedTabAppearance, Looks.Fore(ActiveTabAppearance, Looks.Fore(Appearance, ForeColor))) : Looks.Fore(Appearance, ForeColor);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, t.Header);
                using (var p = new Pen(line)) g.DrawRectangle(p, t.Header.X, t.Header.Y, t.Header.Width - 1, t.Header.Height);
                TextRenderer.DrawText(g, t.Text ?? "", Looks.Font(look, Font), new Rectangle(t.Header.X + 8, t.Header.Y, t.Header.Width - 16 - (Closable ? 14 : 0), t.Header.Height), fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                if (Closable)
                    using (var p = new Pen(fore, 1.5f))
                    {
                        Rectangle c = Rectangle.Inflate(t.CloseBox, -2, -2);
                        g.DrawLine(p, c.Left, c.Top, c.Right, c.Bottom);
                        g.DrawLine(p, c.Left, c.Bottom, c.Right, c.Top);
                    }
                x += w + 1;
            }
            using (var p = new Pen(line)) g.DrawRectangle(p, 0, sh, Width - 1, Height - sh - 1);
        }

        public void BeginInit() { init++; }
        public void EndInit()
        {
            if (init > 0 && --init == 0 && selected == null) { selected = FirstOpen(); ShowPages(); }
        }
    }
}
