// Stand-in for the Infragistics UltraCombo and UltraDropDown (bound value lists), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Reads a bound list row's display text and value by member name (the first column when none is named).</summary>
    internal static class ComboItems
    {
        internal static string ItemText(UltraGridRow row, string member)
        {
            UltraGridCell cell = Cell(row, member);
            return cell == null ? "" : cell.Text;
        }
        internal static object ItemValue(UltraGridRow row, string member)
        {
            UltraGridCell cell = Cell(row, member);
            return cell == null ? null : cell.Value;
        }
        private static UltraGridCell Cell(UltraGridRow row, string member)
        {
            if (row.Band == null || row.Band.Columns.Count == 0) return null;
            if (!string.IsNullOrEmpty(member) && row.Cells.Exists(member)) return row.Cells[member];
            return row.Cells[0];
        }
        internal static bool SameValue(object a, object b)
        {
            string x = a == null || a is DBNull ? null : a.ToString();
            string y = b == null || b is DBNull ? null : b.ToString();
            return x == y;
        }
    }

    /// <summary>A drop-down list bound to a table: shows DisplayMember, gives ValueMember as Value.</summary>
    public partial class UltraCombo : Control, ISupportInitialize, IGridOwner
    {
        private readonly UltraGridLayout layout;
        private readonly ComboBox box;
        private object dataSource;
        private string displayMember, valueMember;
        private object value;
        private bool filling, boundInInit, initializing, refillPosted;
        private List<UltraGridRow> itemRows = new List<UltraGridRow>();
        private AppearanceBase appearance;
        private UltraComboStyle dropDownStyle;
        private AutoCompleteMode autoCompleteMode;

        public UltraCombo()
        {
            layout = new UltraGridLayout { Owner = this };
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            Controls.Add(box);
            Size = new Size(150, box.PreferredHeight);
            box.SelectedIndexChanged += (s, e) => { if (!filling) SetValue(box.SelectedIndex >= 0 && box.SelectedIndex < itemRows.Count ? ComboItems.ItemValue(itemRows[box.SelectedIndex], ValueMember) : null); };
            box.TextChanged += (s, e) =>
            {
                if (filling || box.DropDownStyle == ComboBoxStyle.DropDownList || box.SelectedIndex >= 0) return;
                int i = itemRows.FindIndex(r => ComboItems.ItemText(r, DisplayMember) == box.Text);
                SetValue(i >= 0 ? ComboItems.ItemValue(itemRows[i], ValueMember) : (box.Text.Length == 0 ? null : box.Text));
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Enter += (s, e) => OnEnter(e);
            box.Leave += (s, e) => OnLeave(e);
        }

        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; ApplyLook(); } }
        public AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode; }
            set
            {
                autoCompleteMode = value;
                if (box.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    box.AutoCompleteSource = AutoCompleteSource.ListItems;
                    // Only SuggestAppend turns completion on in this stub, so Append and Suggest
                    // both leave the box with no completion, unlike the Infragistics combo, which
                    // appends or suggests for those modes.
                    box.AutoCompleteMode = value == AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend : System.Windows.Forms.AutoCompleteMode.None;
                }
            }
        }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public string DataMember { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (initializing) boundInInit = true;
                layout.Rows.Bind(value, DataMember);
                Refill();
            }
        }
        public UltraGridLayout DisplayLayout { get { return layout; } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Refill(); } }
        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                Refill();
            }
        }
        public int DropDownWidth { get { return box.DropDownWidth; } set { if (value > 0) box.DropDownWidth = value; } }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        /// <summary>
        /// The TextChanged handler above makes unmatched typed text the Value whatever this flag
        /// says, unlike the Infragistics combo, which with LimitToList set does not accept text
        /// outside its list.
        /// </summary>
        public bool LimitToList { get; set; }
        public int MaxDropDownItems { get { return box.MaxDropDownItems; } set { if (value > 0) box.MaxDropDownItems = value; } }
        public RowsCollection Rows { get { return layout.Rows; } }
        /// <summary>The row whose ValueMember value is the combo's Value.</summary>
        public UltraGridRow SelectedRow
        {
            get { return layout.Rows.GetAllNonGroupByRows().FirstOrDefault(r => value != null && ComboItems.SameValue(ComboItems.ItemValue(r, ValueMember), value)); }
            set { Value = value == null ? null : ComboItems.ItemValue(value, ValueMember); }
        }
        /// <summary>The selected row's ValueMember value; text typed that matches no row stands as the value itself.</summary>
        public object Value
        {
            get { return value; }
            set { SetValue(value, true); }
        }
        public event EventHandler ValueChanged;
        public string ValueMember { get { return valueMember; } set { valueMember = value; Refill(); } }
        public override string Text { get { return box.Text; } set { filling = true; try { box.Text = value; } finally { filling = false; } } }
        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (boundInInit) { boundInInit = false; layout.Rows.Bind(dataSource, DataMember); Refill(); }
        }

        public override Size GetPreferredSize(Size proposedSize) { return new Size(Math.Max(Width, 100), box.PreferredHeight); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Height = box.PreferredHeight; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyLook(); Refill(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        // A value set in code shows in the box before ValueChanged, so handlers read its Text.
        private void SetValue(object v, bool show = false)
        {
            bool same = ComboItems.SameValue(v, value) && (v == null) == (value == null);
            value = v;
            if (show) ShowValue();
            if (!same) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowValue()
        {
            filling = true;
            try
            {
                int i = value == null ? -1 : itemRows.FindIndex(r => ComboItems.SameValue(ComboItems.ItemValue(r, ValueMember), value));
                if (i >= 0 && i < box.Items.Count) box.SelectedIndex = i;
                else
                {
                    box.SelectedIndex = -1;
                    if (box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = value == null ? "" : value.ToString();
                }
            }
            finally { filling = false; }
        }

        private void Refill()
        {
            filling = true;
            try
            {
                itemRows = layout.Rows.Visible.ToList();
                box.BeginUpdate();
                box.Items.Clear();
                foreach (var r in itemRows) box.Items.Add(ComboItems.ItemText(r, DisplayMember));
                box.EndUpdate();
            }
            finally { filling = false; }
            ShowValue();
            ApplyLook();
        }

        private void ApplyLook()
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) box.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) box.ForeColor = appearance.ForeColor;
        }

        void IGridOwner.RaiseInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        void IGridOwner.RaiseInitializeRow(InitializeRowEventArgs e) { InitializeRow?.Invoke(this, e); }
        void IGridOwner.SetCellValue(UltraGridCell cell, object v) { cell.Write(v); }
        void IGridOwner.LayoutChanged(bool columns)
        {
            if (refillPosted || !IsHandleCreated) return;
            refillPosted = true;
            try { BeginInvoke(new Action(() => { refillPosted = false; layout.Rows.Sync(); Refill(); })); } catch (InvalidOperationException) { refillPosted = false; }
        }
        UltraGridRow IGridOwner.ActiveRow { get { return SelectedRow; } set { SelectedRow = value; } }
        bool IGridOwner.IsSelected(UltraGridRow row) { return row == SelectedRow; }
        void IGridOwner.SetSelected(UltraGridRow row, bool selected) { if (selected) SelectedRow = row; }
        UIElement IGridOwner.ElementOf(object part) { return null; }
        UIElement IGridOwner.LayoutElement { get { return new UIElement(ClientRectangle, this); } }
        int IGridOwner.ShownWidth(UltraGridColumn column) { return 0; }
        bool IGridOwner.IsInEditMode(UltraGridCell cell) { return false; }
        void IGridOwner.SetEditMode(UltraGridCell cell, bool edit) { }
        void IGridOwner.AutoResizeColumns() { }
    }

    public partial class UltraDropDownBase : Control
    {

    }

    /// <summary>A bound value list for grid columns: its rows give the items, ValueMember the value and DisplayMember the text. It never shows itself.</summary>
    public partial class UltraDropDown : Control, ISupportInitialize, IValueList
    {
        private readonly UltraGridLayout layout;
        private object dataSource;
        private string dataMember;

        public UltraDropDown()
        {
            layout = new UltraGridLayout();
            Visible = false;
        }
        public object DataSource { get { return dataSource; } set { SetDataBinding(value, dataMember); } }
        public UltraGridLayout DisplayLayout { get { return layout; } }
        public string DisplayMember { get; set; }
        public void SetDataBinding(object source, string member)
        {
            dataSource = source;
            dataMember = member;
            layout.Rows.Bind(source, member);
        }
        public DefaultableBoolean UseOsThemes { get; set; }
        public string ValueMember { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }

        internal List<ValueListItem> Items()
        {
            return layout.Rows.GetAllNonGroupByRows()
                .Select(r => new ValueListItem(ComboItems.ItemValue(r, ValueMember ?? DisplayMember), ComboItems.ItemText(r, DisplayMember ?? ValueMember)))
                .ToList();
        }
    }
}
