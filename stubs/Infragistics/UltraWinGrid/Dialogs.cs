// Stand-in for the Infragistics grid's column chooser, filter list and layout files, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class ColumnChooserDialog : Form
    {
        public ColumnChooserDialog(float zoomFactor) : this() { }
        public ColumnChooserDialog(int zoomFactor) : this() { }
        public ColumnChooserDialog()
        {
            Text = "Choose Columns";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Size = new Size(200, 400);
            ColumnChooserControl = new UltraGridColumnChooser { Dock = DockStyle.Fill };
            Controls.Add(ColumnChooserControl);
        }
        public UltraGridColumnChooser ColumnChooserControl { get; }
    }

    /// <summary>The grid's columns (except those kept out of the chooser) as check boxes; ticking one shows its column.</summary>
    public partial class UltraGridColumnChooser : Control
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
        private UltraGrid grid;
        private List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private bool filling;

        public UltraGridColumnChooser()
        {
            Controls.Add(list);
            list.ItemCheck += List_ItemCheck;
        }
        public MultipleBandSupport MultipleBandSupport { get; set; }
        public UltraGrid SourceGrid { get { return grid; } set { grid = value; Fill(); } }
        public ColumnChooserStyle Style { get; set; }

        private void Fill()
        {
            filling = true;
            try
            {
                list.Items.Clear();
                // Fill lists only the first band's columns, whatever MultipleBandSupport holds,
                // unlike the Infragistics chooser, which can offer the columns of other bands when
                // multiple bands are supported.
                columns = grid == null ? new List<UltraGridColumn>()
                    : grid.DisplayLayout.Bands[0].Columns.InDisplayOrder().Where(c => c.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True).ToList();
                foreach (var c in columns) list.Items.Add(c.Header.Caption ?? c.Key, !c.Hidden);
            }
            finally { filling = false; }
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (filling || e.Index < 0 || e.Index >= columns.Count) return;
            columns[e.Index].Hidden = e.NewValue != CheckState.Checked;
            grid?.ColumnsChosen();
        }
    }

    /// <summary>The list of a column's values to tick, with Select All and Clear Filter.</summary>
    internal sealed class FilterDialog : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly List<string> values;
        private bool filling;

        internal FilterDialog(string caption, List<string> values, Func<string, bool> isTicked)
        {
            this.values = values;
            Text = "Filter: " + caption;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            Size = new Size(300, 340);
            var all = new CheckBox { Text = "(Select All)", Dock = DockStyle.Top, Height = 24, Padding = new Padding(3, 0, 0, 0) };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34, WrapContents = false };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, AutoSize = true };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, AutoSize = true };
            var clear = new Button { Text = "Clear Filter", AutoSize = true };
            clear.Click += (s, e) => { Cleared = true; DialogResult = DialogResult.OK; };
            buttons.Controls.AddRange(new Control[] { cancel, ok, clear });
            Controls.Add(list);
            Controls.Add(all);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            foreach (var v in values) list.Items.Add(v, isTicked(v));
            all.Checked = values.All(isTicked);
            all.CheckedChanged += (s, e) =>
            {
                if (filling) return;
                filling = true;
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, all.Checked);
                filling = false;
            };
        }

        internal bool Cleared { get; private set; }
        internal List<string> Ticked { get { return list.CheckedItems.Cast<string>().ToList(); } }
    }

    /// <summary>
    /// The stand-in's own layout file: per column of the first band its position, width and hidden state,
    /// then the sort keys and the filter conditions.
    /// </summary>
    internal static class LayoutXml
    {
        internal static void Save(UltraGridLayout layout, Stream stream)
        {
            UltraGridBand band = layout.Bands[0];
            var order = band.Columns.InDisplayOrder();
            var root = new XElement("GridLayout", new XAttribute("version", 1),
                new XElement("Band", new XAttribute("key", band.Key ?? ""),
                    order.Select((c, i) => new XElement("Column",
                        new XAttribute("key", c.Key), new XAttribute("position", i),
                        new XAttribute("width", c.WidthSet), new XAttribute("hidden", c.Hidden))),
                    band.SortedColumns.Keys.Select(k => new XElement("Sort", new XAttribute("key", k.Key), new XAttribute("descending", k.Value))),
                    band.ColumnFilters.Active().Select(f => new XElement("Filter",
                        new XAttribute("key", f.Key), new XAttribute("operator", f.LogicalOperator),
                        f.FilterConditions.Select(fc => new XElement("Condition",
                            new XAttribute("operator", fc.ComparisionOperator), new XAttribute("value", fc.CompareValue ?? "")))))));
            new XDocument(root).Save(stream);
        }

        /// <summary>Reads a layout file; a file of another format changes nothing. Columns the bound data lacks are skipped.</summary>
        internal static void Load(UltraGridLayout layout, string path)
        {
            XDocument doc = XDocument.Load(path);
            XElement bandEl = doc.Root == null || doc.Root.Name != "GridLayout" ? null : doc.Root.Element("Band");
            if (bandEl == null) return;
            UltraGridBand band = layout.Bands[0];
            bool bound = layout.Rows.DataSource != null;
            foreach (XElement ce in bandEl.Elements("Column"))
            {
                string key = (string)ce.Attribute("key");
                if (string.IsNullOrEmpty(key)) continue;
                UltraGridColumn c = band.Columns.Find(key);
                if (c == null)
                {
                    if (bound) continue;
                    c = band.Columns.Add(new UltraGridColumn(key));
                }
                c.Header.SetPosition((int?)ce.Attribute("position") ?? c.Header.VisiblePosition);
                int w = (int?)ce.Attribute("width") ?? 0;
                if (w > 0) c.WidthSet = w;
                c.Hidden = (bool?)ce.Attribute("hidden") ?? false;
            }
            var order = band.Columns.InDisplayOrder();
            for (int i = 0; i < order.Count; i++) order[i].Header.SetPosition(i);
            band.SortedColumns.Set(bandEl.Elements("Sort")
                .Select(s => new KeyValuePair<string, bool>((string)s.Attribute("key"), (bool?)s.Attribute("descending") ?? false))
                .Where(k => !string.IsNullOrEmpty(k.Key)));
            foreach (ColumnFilter f in band.ColumnFilters) f.FilterConditions.ClearQuiet();
            foreach (XElement fe in bandEl.Elements("Filter"))
            {
                string key = (string)fe.Attribute("key");
                if (string.IsNullOrEmpty(key) || (bound && !band.Columns.Exists(key))) continue;
                ColumnFilter f = band.ColumnFilters.Get(key);
                FilterLogicalOperator op;
                f.LogicalOperator = Enum.TryParse((string)fe.Attribute("operator"), out op) ? op : FilterLogicalOperator.And;
                // Every condition is read back as Equals, and the operator attribute Save wrote
                // for it is not read here, unlike an Infragistics layout load, which restores each
                // condition with its own comparison operator.
                foreach (XElement cond in fe.Elements("Condition")) f.FilterConditions.Add(FilterComparisionOperator.Equals, (string)cond.Attribute("value") ?? "");
            }
            layout.Rows.ApplySort();
            layout.Rows.FiltersChanged();
            layout.Changed(true);
        }
    }
}
