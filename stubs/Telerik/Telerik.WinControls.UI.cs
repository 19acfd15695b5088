// Stand-in for the Telerik.WinControls.UI page view (not served by any registry): written from the project's own calls.
// It shows its pages in navigation-view mode: a collapsible pane of page buttons on the left, the selected page beside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Lays every page out as a navigation view, which the real Telerik control offers as only one
    /// of several view modes. A left pane holds a hamburger button and one button per page and
    /// sub-page, with sub-pages indented by depth. The selected page fills the rest of the control.
    /// Pages reach the view through a collection's Add, which calls PageAdded. Collapsing the pane,
    /// resizing or adding a page runs LayoutPages and RefreshItems again.
    /// </summary>
    public class RadPageView : Control
    {
        private readonly FlowLayoutPanel pane = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly Button hamburger = new Button { Text = "\u2261", FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
        private readonly RadPageViewNavigationViewElement nav;
        private RadPageViewPage selected;

        public RadPageView()
        {
            hamburger.FlatAppearance.BorderSize = 0;
            nav = new RadPageViewNavigationViewElement(pane, hamburger, () => LayoutPages());
            Pages = new RadPageViewPageCollection(this);
            hamburger.Click += (s, e) => nav.IsCollapsed = !nav.IsCollapsed;
            pane.Controls.Add(hamburger);
            Controls.Add(pane);
        }

        public RadPageViewPageCollection Pages { get; }
        /// <summary>
        /// Typed as object in this stub, whereas Telerik's ViewElement is a RadPageViewElement, so
        /// callers must cast to RadPageViewNavigationViewElement.
        /// </summary>
        public object ViewElement => nav;

        public event EventHandler SelectedPageChanged;

        public RadPageViewPage SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                selected = value;
                foreach (RadPageViewPage page in AllPages()) page.Visible = page == selected;
                LayoutPages();
                RefreshItems();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal IEnumerable<RadPageViewPage> AllPages() => Pages.SelectMany(p => new[] { p }.Concat(p.SubPages));

        internal void PageAdded(RadPageViewPage page, RadPageViewPage parent)
        {
            page.Visible = false;
            page.Owner = this;
            page.Indent = parent == null ? 0 : parent.Indent + 1;
            page.Button.Click += (s, e) => SelectedPage = page;
            pane.Controls.Add(page.Button);
            if (parent != null)
            {
                int position = parent.SubPages.IndexOf(page);
                Control before = position > 0 ? parent.SubPages[position - 1].Button : parent.Button;
                pane.Controls.SetChildIndex(page.Button, pane.Controls.GetChildIndex(before) + 1);
            }
            Controls.Add(page);
            if (selected == null) SelectedPage = page;
            RefreshItems();
        }

        internal void RefreshItems()
        {
            foreach (RadPageViewPage page in AllPages())
            {
                page.Button.Text = nav.IsCollapsed ? page.Text.Substring(0, Math.Min(2, page.Text.Length)) : new string(' ', page.Indent * 3) + page.Text;
                page.Button.Font = new Font(Font, page == selected ? FontStyle.Bold : FontStyle.Regular);
                page.Button.ForeColor = ForeColor;
                page.Button.Width = ItemWidth;
            }
            hamburger.ForeColor = ForeColor;
            hamburger.Width = ItemWidth;
        }

        // Room is left for the pane's vertical scroll bar, so the items never need a horizontal one.
        private int ItemWidth => Math.Max(0, pane.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6);

        private void LayoutPages()
        {
            int width = nav.IsCollapsed ? nav.CollapsedPaneWidth : nav.ExpandedPaneWidth;
            pane.Bounds = new Rectangle(0, 0, width, ClientSize.Height);
            if (selected != null) selected.Bounds = new Rectangle(width, 0, Math.Max(0, ClientSize.Width - width), ClientSize.Height);
            RefreshItems();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutPages();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            pane.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            RefreshItems();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RefreshItems();
        }
    }

    /// <summary>
    /// The navigation view: a pane that collapses to CollapsedPaneWidth and expands to ExpandedPaneWidth.
    /// </summary>
    public class RadPageViewNavigationViewElement : RadElement
    {
        private readonly Action changed;
        private bool collapsed;
        private int collapsedWidth = 48, expandedWidth = 220;

        internal RadPageViewNavigationViewElement(Control pane, Control hamburger, Action changed) : base(pane)
        {
            HamburgerButton = new RadElement(hamburger);
            this.changed = changed;
        }

        public RadElement HamburgerButton { get; }
        public bool IsCollapsed { get => collapsed; set { collapsed = value; changed(); } }
        public int CollapsedPaneWidth { get => collapsedWidth; set { collapsedWidth = value; changed(); } }
        public int ExpandedPaneWidth { get => expandedWidth; set { expandedWidth = value; changed(); } }
    }

    /// <summary>
    /// A page of the view; its Item is its button in the navigation pane.
    /// </summary>
    public class RadPageViewPage : Panel
    {
        internal readonly Button Button = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 32, Margin = new Padding(2, 1, 2, 1) };
        internal RadPageView Owner;
        internal int Indent;

        public RadPageViewPage()
        {
            Button.FlatAppearance.BorderSize = 0;
            Item = new RadElement(Button);
            SubPages = new RadPageViewPageCollection(this);
        }

        public RadPageViewPage(string text) : this() { Text = text; }

        public RadElement Item { get; }
        public RadPageViewPageCollection SubPages { get; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Owner?.RefreshItems();
        }
    }

    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly List<RadPageViewPage> pages = new List<RadPageViewPage>();
        private readonly RadPageView view;
        private readonly RadPageViewPage parent;

        internal RadPageViewPageCollection(RadPageView view) { this.view = view; }
        internal RadPageViewPageCollection(RadPageViewPage parent) { this.parent = parent; }

        public RadPageViewPage this[int index] => pages[index];
        internal int IndexOf(RadPageViewPage page) => pages.IndexOf(page);

        public void Add(RadPageViewPage page)
        {
            pages.Add(page);
            RadPageView owner = view ?? parent.Owner;
            if (owner == null) return;
            owner.PageAdded(page, parent);
            foreach (RadPageViewPage sub in page.SubPages) owner.PageAdded(sub, page);
        }

        public IEnumerator<RadPageViewPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
