/*
 * Turns text target specs of the form "scheme:rest" into on-screen rectangles inside a Windows
 * Forms window. Resolve tries candidate specs in order, and ResolveOne sends each one to the nav,
 * control, grid or toolbar resolver according to its scheme. Each resolver finds a control, either
 * by a dotted name path or by searching for the navigation view. It then measures the control or
 * one of its sub-elements in the host's coordinates, converts that to screen coordinates and clips
 * it to the visible area, so a partly hidden target shrinks and a fully hidden one gives null.
 * Every member is static and they share no state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using WForms = System.Windows.Forms;

namespace ZentaTia.Tours
{
    public static class TourTargetResolver
    {
        /// <summary>
        /// Candidates act as fallbacks and the first one with positive area wins. For example, with
        /// ["grid:Main.Orders/header:Qty", "control:Main.Orders"] and the Qty column hidden, the
        /// first gives null and the second returns the grid's bounds. The result keeps the raw,
        /// untrimmed spec.
        /// </summary>
        public static ResolvedTarget Resolve(IEnumerable<string> targets, WForms.Form root)
        {
            if (targets == null || root == null || root.IsDisposed) { return null; }

            foreach (string raw in targets)
            {
                if (string.IsNullOrWhiteSpace(raw)) { continue; }
                Rectangle? bounds = null;
                // Swallowing every exception lets a failure inside one resolver or third-party
                // lookup fall through to the next candidate instead of ending the whole search.
                try { bounds = ResolveOne(raw.Trim(), root); }
                catch { /* an unusable target is treated as missing */ }
                // A rectangle with zero width or height counts the same as no match.
                if (bounds.HasValue && bounds.Value.Width > 0 && bounds.Value.Height > 0)
                {
                    return new ResolvedTarget { Target = raw, Bounds = bounds.Value };
                }
            }
            return null;
        }

        public static Rectangle? ResolveOne(string target, WForms.Form root)
        {
            int colon = target.IndexOf(':');
            // Rejects both a missing colon and a leading colon, which would mean an empty scheme.
            // Only the first colon splits the spec, so "grid:Main.Orders/cell:3:Qty" gives scheme
            // "grid" and keeps "Main.Orders/cell:3:Qty" whole for the grid resolver.
            if (colon <= 0) { return null; }

            string scheme = target.Substring(0, colon).Trim().ToLowerInvariant();
            string rest = target.Substring(colon + 1).Trim();

            switch (scheme)
            {
                case "nav":     return ResolveNav(rest, root);
                case "control": return ResolveControlTarget(rest, root);
                case "grid":    return ResolveGrid(rest, root);
                case "toolbar": return ResolveToolbar(rest, root);
                default:        return null;
            }
        }

        /// <summary>
        /// Pre-order depth-first search that also tests the root itself. It returns the first
        /// RadPageView whose view element is the navigation-view kind and ignores page views in
        /// other modes.
        /// </summary>
        public static RadPageView FindNavigationView(WForms.Control root)
        {
            if (root == null) { return null; }
            RadPageView rpv = root as RadPageView;
            if (rpv != null && rpv.ViewElement is RadPageViewNavigationViewElement) { return rpv; }
            foreach (WForms.Control child in root.Controls)
            {
                RadPageView found = FindNavigationView(child);
                if (found != null) { return found; }
            }
            return null;
        }

        // Depth-first by name.
        public static RadPageViewPage FindPage(RadPageView view, string name)
        {
            if (view == null || string.IsNullOrWhiteSpace(name)) { return null; }
            return FindPage(view.Pages.Cast<RadPageViewPage>(), name.Trim());
        }

        /// <summary>
        /// A page is tested before its sub-pages, and a whole subtree is searched before the next
        /// sibling. So if a name appears twice, the match nearer the top of the tree in this order
        /// wins.
        /// </summary>
        private static RadPageViewPage FindPage(IEnumerable<RadPageViewPage> pages, string name)
        {
            foreach (RadPageViewPage page in pages)
            {
                if (string.Equals(page.Name, name, StringComparison.OrdinalIgnoreCase)) { return page; }
                RadPageViewPage inSub = FindPage(page.SubPages.Cast<RadPageViewPage>(), name);
                if (inSub != null) { return inSub; }
            }
            return null;
        }

        // ---- Individual scheme resolvers ----

        private static Rectangle? ResolveNav(string rest, WForms.Form root)
        {
            RadPageView view = FindNavigationView(root);
            // A hidden navigation view makes every nav target missing, including the pane and the
            // hamburger button.
            if (view == null || !view.Visible) { return null; }
            RadPageViewNavigationViewElement nav = view.ViewElement as RadPageViewNavigationViewElement;

            // The visible column of buttons, not merely the hamburger button.
            if (string.Equals(rest, "pane", StringComparison.OrdinalIgnoreCase))
            {
                RadPageViewPage selected = view.SelectedPage;
                // The selected page's left edge, when positive, is used as the pane width.
                // Otherwise the collapsed or expanded pane width is used to match the current
                // state. If nav is null the width is 0, which gives null. Example: Left = 48 gives
                // the rectangle (0, 0, 48, client height) in view coordinates, which is then
                // mapped to the screen.
                int width = (selected != null && selected.Left > 0) ? selected.Left
                    : (nav?.IsCollapsed == true ? nav.CollapsedPaneWidth : (nav?.ExpandedPaneWidth ?? 0));
                if (width <= 0) { return null; }
                return view.RectangleToScreen(new Rectangle(0, 0, width, view.ClientSize.Height));
            }

            if (string.Equals(rest, "hamburger", StringComparison.OrdinalIgnoreCase))
            {
                return ElementRect(nav?.HamburgerButton);
            }

            // Any other rest is read as a page name, and that page's Item element is measured.
            return ElementRect(FindPage(view, rest)?.Item);
        }

        private static Rectangle? ElementRect(RadElement element)
        {
            // Only Visible passes, so both hidden and collapsed elements are missing.
            if (element == null || element.Visibility != Telerik.WinControls.ElementVisibility.Visible) { return null; }
            WForms.Control host = element.ElementTree?.Control;
            if (host == null || host.IsDisposed || !host.IsHandleCreated || !host.Visible) { return null; }

            // ControlBoundingRectangle is in the host control's coordinates, so it is clipped to
            // the host's client area before conversion. Unlike VisibleScreenRect, it is not
            // clipped to the host's ancestors.
            Rectangle r = element.ControlBoundingRectangle;
            if (r.Width <= 0 || r.Height <= 0) { return null; }
            r.Intersect(host.ClientRectangle);
            if (r.Width <= 0 || r.Height <= 0) { return null; }
            return host.RectangleToScreen(r);
        }

        // Dotted path from the tour's own root form.
        public static WForms.Control FindControl(string path, WForms.Control root)
        {
            if (string.IsNullOrWhiteSpace(path) || root == null) { return null; }
            WForms.Control current = root;
            // Each segment is searched recursively below the current control. Intermediate
            // segments therefore narrow the scope but need not be direct parents. An empty
            // segment, as in "Main..Save", fails the whole path.
            foreach (string part in path.Split('.'))
            {
                string name = part.Trim();
                if (name.Length == 0) { return null; }
                // The current == root test lets only the first segment name the root itself. For
                // example, "MainForm.Orders" with a root named MainForm matches the root and then
                // searches its descendants for Orders. When several controls share a name, the
                // first one Find returns is used.
                WForms.Control next = (string.Equals(current.Name, name, StringComparison.OrdinalIgnoreCase) && current == root)
                    ? current
                    : current.Controls.Find(name, true).FirstOrDefault();
                if (next == null) { return null; }
                current = next;
            }
            return current;
        }

        private static Rectangle? ResolveControlTarget(string path, WForms.Form root)
        {
            return VisibleScreenRect(FindControl(path, root));
        }

        // ---- Shared ----

        // The screen rectangle of a control, clipped to the client area of every
        // ancestor.
        public static Rectangle? VisibleScreenRect(WForms.Control control)
        {
            if (control == null || control.IsDisposed || !control.IsHandleCreated || !control.Visible) { return null; }

            // Bounds are in the parent's client coordinates, so the parent converts them. A
            // control with no parent already has screen-based bounds.
            Rectangle screenRect = control.Parent != null
                ? control.Parent.RectangleToScreen(control.Bounds)
                : control.Bounds;
            return ClipToAncestors(control.Parent, screenRect);
        }

        private static Rectangle? ClipToAncestors(WForms.Control parent, Rectangle screenRect)
        {
            // Intersects with each ancestor's client area in screen coordinates. For example, a
            // button 200 pixels wide inside a panel whose client area shows only 120 of them is
            // clipped to 120. Any ancestor without a handle, or an empty intersection, makes the
            // target missing.
            for (WForms.Control c = parent; c != null; c = c.Parent)
            {
                if (!c.IsHandleCreated) { return null; }
                screenRect.Intersect(c.RectangleToScreen(c.ClientRectangle));
                if (screenRect.Width <= 0 || screenRect.Height <= 0) { return null; }
            }
            return screenRect;
        }

        // ---- Grid / toolbar ----

        private static Rectangle? ResolveGrid(string rest, WForms.Form root)
        {
            int slash = rest.IndexOf('/');
            // "Main.Orders/header:Qty" splits at the first slash into the path "Main.Orders" and
            // the part "header:Qty". Without a slash the whole grid is the target.
            string path = slash < 0 ? rest : rest.Substring(0, slash);
            string part = slash < 0 ? null : rest.Substring(slash + 1).Trim();

            // A control that is found but is not an UltraGrid becomes null here and is then
            // rejected by VisibleScreenRect.
            UltraGrid grid = FindControl(path, root) as UltraGrid;
            Rectangle? gridRect = VisibleScreenRect(grid);
            if (!gridRect.HasValue) { return null; }
            if (string.IsNullOrEmpty(part)) { return gridRect; }

            Rectangle? partRect = GridPartRect(grid, part);
            if (!partRect.HasValue) { return null; }

            // Sub-elements are laid out in grid coordinates.
            Rectangle screen = grid.RectangleToScreen(partRect.Value);
            // Part rectangles are clipped to the grid's already clipped screen rectangle, so a
            // header scrolled partly out of view shrinks to its visible piece.
            screen.Intersect(gridRect.Value);
            if (screen.Width <= 0 || screen.Height <= 0) { return null; }
            return screen;
        }

        private static Rectangle? GridPartRect(UltraGrid grid, string part)
        {
            // Only the first band is consulted, so column names of child bands cannot be targeted.
            if (grid.DisplayLayout.Bands.Count == 0) { return null; }
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            // "<kind>[:<detail>]" for the parts that need one.
            int colon = part.IndexOf(':');
            // The kind is lowercased for the switch, while the detail keeps its case for the
            // column-key lookups below.
            string kind = (colon < 0 ? part : part.Substring(0, colon)).Trim().ToLowerInvariant();
            string detail = colon < 0 ? string.Empty : part.Substring(colon + 1).Trim();

            switch (kind)
            {
                case "header":
                    // Checking Exists first turns an unknown column key into a missing target
                    // before the indexer is used.
                    if (!band.Columns.Exists(detail)) { return null; }
                    UltraGridColumn hCol = band.Columns[detail];
                    if (hCol.Hidden) { return null; }
                    return UiRect(hCol.Header.GetUIElement());

                case "filter":
                    if (!band.Columns.Exists(detail)) { return null; }
                    UltraGridColumn fCol = band.Columns[detail];
                    if (fCol.Hidden) { return null; }
                    Infragistics.Win.UIElement fHeader = fCol.Header.GetUIElement();
                    Rectangle? button = UiRect(fHeader?.GetDescendant(typeof(FilterDropDownButtonUIElement)));
                    // Without a filter button the header cell stands in.
                    return button ?? UiRect(fHeader);

                case "groupbox":
                    return UiRect(grid.DisplayLayout.UIElement?.GetDescendant(typeof(GroupByBoxUIElement)));

                case "chooser":
                    Infragistics.Win.UIElement cLayoutEl = grid.DisplayLayout.UIElement;
                    Rectangle? chooser = UiRect(cLayoutEl?.GetDescendant(typeof(ColumnChooserButtonUIElement)));
                    // If no column-chooser button is present, the row-selector header area is used
                    // instead.
                    return chooser ?? UiRect(cLayoutEl?.GetDescendant(typeof(RowSelectorHeaderUIElement)));

                case "rows":
                    // The visible block after filtering.
                    Rectangle? rows = null;
                    // The counter counts every top-level row examined, including hidden ones, and
                    // stops after 501 rows. Rows without a measurable UI element are skipped.
                    int walk = 0;
                    foreach (UltraGridRow r in grid.Rows)
                    {
                        if (walk++ > 500) { break; } // bounded
                        if (r.Hidden || r.IsFilteredOut) { continue; }
                        Rectangle? rr = UiRect(r.GetUIElement());
                        // The union is a bounding box, so it also covers any gaps between visible
                        // rows that are not next to each other.
                        if (rr.HasValue) { rows = rows.HasValue ? Rectangle.Union(rows.Value, rr.Value) : rr.Value; }
                    }
                    return rows;

                case "row":
                    UltraGridRow row = RowAt(grid, detail);
                    return row != null ? UiRect(row.GetUIElement()) : null;

                case "cell":
                    // "cell:3:Qty" leaves "3:Qty", which splits into row spec "3" and column
                    // "Qty". "cell:Id=42:Qty" works too, but a value containing a colon cannot be
                    // expressed.
                    int sep = detail.IndexOf(':');
                    if (sep < 0) { return null; }
                    UltraGridRow cellRow = RowAt(grid, detail.Substring(0, sep));
                    string cellCol = detail.Substring(sep + 1).Trim();
                    if (cellRow == null || !cellRow.Cells.Exists(cellCol)) { return null; }
                    return UiRect(cellRow.Cells[cellCol].GetUIElement());

                default:
                    return null;
            }
        }

        // `3` is a 1-based visible index; `Col=value` resolves through a column's
        // displayed text, matched case-insensitively.
        public static UltraGridRow RowAt(UltraGrid grid, string spec)
        {
            spec = (spec ?? string.Empty).Trim();
            int eq = spec.IndexOf('=');
            // eq > 0 requires a non-empty column name, so "=x" falls through to the numeric path
            // and fails to parse.
            if (eq > 0)
            {
                string column = spec.Substring(0, eq).Trim();
                string value = spec.Substring(eq + 1).Trim();
                if (grid.DisplayLayout.Bands.Count == 0 || !grid.DisplayLayout.Bands[0].Columns.Exists(column)) { return null; }
                // Data rows are compared by their cell's displayed Text, not the underlying value.
                // The first row that is not filtered out or hidden and has a case-insensitive
                // match is returned.
                return grid.Rows.GetRowEnumerator(GridRowType.DataRow, null, null)
                    .OfType<UltraGridRow>()
                    .FirstOrDefault(r => !r.IsFilteredOut && !r.Hidden
                        && string.Equals(r.Cells[column].Text, value, StringComparison.OrdinalIgnoreCase));
            }

            int index;
            // "3" gives visible index 2. Zero, negative values and values past VisibleRowCount are
            // missing.
            if (!int.TryParse(spec, out index) || index < 1) { return null; }
            if (index > grid.Rows.VisibleRowCount) { return null; }
            return grid.Rows.GetRowAtVisibleIndex(index - 1);
        }

        private static Rectangle? UiRect(Infragistics.Win.UIElement element)
        {
            if (element == null) { return null; }
            // Rect is in grid control coordinates, and ResolveGrid converts it to screen
            // coordinates.
            Rectangle r = element.Rect;
            if (r.Width <= 0 || r.Height <= 0) { return null; }
            return r;
        }

        private static Rectangle? ResolveToolbar(string rest, WForms.Form root)
        {
            int slash = rest.IndexOf('/');
            // "Main.OrdersView/Save" takes "Main.OrdersView" as an anchor control near the strip
            // and "Save" as the item text.
            string path = slash < 0 ? rest : rest.Substring(0, slash);
            string text = slash < 0 ? null : rest.Substring(slash + 1).Trim();

            WForms.Control anchor = FindControl(path, root);
            if (anchor == null) { return null; }

            WForms.ToolStrip strip = FindNearestToolStrip(anchor);
            if (strip == null) { return null; }
            if (string.IsNullOrEmpty(text)) { return VisibleScreenRect(strip); }

            Rectangle? stripRect = VisibleScreenRect(strip);
            if (!stripRect.HasValue) { return null; }

            // An item on the overflow chevron is unreachable without pressing it.
            List<WForms.ToolStripItem> all = strip.Items.Cast<WForms.ToolStripItem>()
                .Where(i => i.Visible && !i.IsOnOverflow && i.Bounds.Width > 0).ToList();
            // An exact match anywhere on the strip beats an earlier substring match. For example,
            // "Save" picks the item "Save" even when "Save As" comes first.
            WForms.ToolStripItem match = all.FirstOrDefault(i => Matches(i, text, true))
                ?? all.FirstOrDefault(i => Matches(i, text, false));
            if (match == null) { return null; }

            Rectangle screen = strip.RectangleToScreen(match.Bounds);
            screen.Intersect(stripRect.Value);
            if (screen.Width <= 0 || screen.Height <= 0) { return null; }
            return screen;
        }

        private static bool Matches(WForms.ToolStripItem item, string text, bool exact)
        {
            // Text, tooltip and name are each tried, and empty ones are skipped. Exact mode trims
            // the candidate, and the text was already trimmed by the caller.
            return new[] { item.Text, item.ToolTipText, item.Name }.Any(c =>
                !string.IsNullOrEmpty(c) && (exact
                    ? string.Equals(c.Trim(), text, StringComparison.OrdinalIgnoreCase)
                    : c.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        public static WForms.ToolStrip FindNearestToolStrip(WForms.Control anchor)
        {
            // An anchor that is itself a ToolStrip is returned without checking visibility.
            // VisibleScreenRect rejects it later if it is hidden.
            WForms.ToolStrip direct = anchor as WForms.ToolStrip;
            if (direct != null) { return direct; }

            for (WForms.Control scope = anchor; scope != null; scope = scope.Parent)
            {
                // The search widens one parent at a time. At each level, the first visible
                // ToolStrip that is not a MenuStrip, in pre-order among the scope's descendants,
                // is taken.
                WForms.ToolStrip strip = Descendants(scope).OfType<WForms.ToolStrip>()
                    .FirstOrDefault(s => !(s is WForms.MenuStrip) && s.Visible);
                if (strip != null) { return strip; }
                // A self-contained screen keeps its own strip; do not reach into a
                // neighbour composed elsewhere in the form.
                if (scope is WForms.UserControl) { break; }
            }
            return null;
        }

        private static IEnumerable<WForms.Control> Descendants(WForms.Control root)
        {
            // Lazy pre-order enumeration: each child is yielded before its own descendants.
            foreach (WForms.Control child in root.Controls)
            {
                yield return child;
                foreach (WForms.Control d in Descendants(child)) { yield return d; }
            }
        }
    }
}
