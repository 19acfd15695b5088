// Stand-in for the Infragistics.Win.UltraWinEditors namespace (not served by any registry), written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class EditorButtonBase
    {
        /// <summary>
        /// Only Appearance's image and back colour are used when the buttons are built; ButtonStyle
        /// is stored but never read in this stub, unlike Infragistics, where the button style sets
        /// how the editor button is drawn.
        /// </summary>
        public AppearanceBase Appearance { get; set; } = Looks.New();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public string Key { get; set; }
        public int Width { get; set; }
    }

    public partial class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Text { get; set; }
    }

    public partial class DropDownEditorButton : EditorButtonBase
    {
        public DropDownEditorButton(string key) { Key = key; }
    }

    public partial class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
        public EditorButtonBase Button { get; set; }
        public object Context { get; set; }
    }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public partial class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        readonly List<EditorButtonBase> list = new List<EditorButtonBase>();
        readonly TextEditorControlBase owner;
        internal EditorButtonsCollection(TextEditorControlBase owner) { this.owner = owner; }
        public void Add(EditorButtonBase button) { list.Add(button); owner.MakeButtons(); }
        public IEnumerator<EditorButtonBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A text box with editor buttons on its left and right. Clicking a button raises EditorButtonClick with the button.
    /// Text and Value are the box's text; an Appearance's colours and horizontal alignment apply to the box.
    /// </summary>
    public abstract class TextEditorControlBase : ContainerControl
    {
        internal readonly TextBox Box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };
        readonly List<Piece> buttons = new List<Piece>();
        readonly Piece nullLabel = new Piece { ForeColor = SystemColors.GrayText, Visible = false, Align = TextFormatFlags.Left };
        AppearanceBase appearance = Looks.New();
        string nullText;
        float scaleX = 1f;

        protected TextEditorControlBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            base.BackColor = SystemColors.Window;
            ButtonsLeft = new EditorButtonsCollection(this);
            ButtonsRight = new EditorButtonsCollection(this);
            Controls.Add(nullLabel);
            Controls.Add(Box);
            nullLabel.Click += (s, e) => Box.Focus();
            Box.TextChanged += (s, e) => { ShowNullText(); OnTextChanged(e); OnValueChanged(e); };
            Box.GotFocus += (s, e) => { ShowNullText(); OnBoxEntered(); };
            Box.LostFocus += (s, e) => ShowNullText();
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyUp += (s, e) => OnKeyUp(e);
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.Click += (s, e) => OnClick(e);
            Box.MouseDown += (s, e) => OnMouseDown(e);
            Box.MouseUp += (s, e) => OnMouseUp(e);
        }

        public AppearanceBase Appearance { get { return appearance; } set { appearance = value ?? Looks.New(); SyncLooks(); } }
        public EditorButtonsCollection ButtonsLeft { get; }
        public EditorButtonsCollection ButtonsRight { get; }
        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;
        public override string Text { get { return Box.Text; } set { Box.Text = value ?? ""; } }
        internal virtual bool HasBorder => true;
        internal virtual void OnBoxEntered() { }
        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        internal string NullTextCore { get { return nullText; } set { nullText = value; nullLabel.Text = value; ShowNullText(); } }
        void ShowNullText()
        {
            bool show = !string.IsNullOrEmpty(nullText) && Box.TextLength == 0 && !Box.Focused;
            if (nullLabel.Visible != show) nullLabel.Visible = show;
            if (show) nullLabel.BringToFront();
        }

        internal void MakeButtons()
        {
            foreach (Piece b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var side in new[] { ButtonsLeft, ButtonsRight })
                foreach (EditorButtonBase eb in side)
                {
                    EditorButtonBase button = eb;
                    // A DropDownEditorButton here only draws an arrow and raises EditorButtonClick
                    // like any other button; it opens no drop-down, unlike Infragistics, where
                    // such a button drops down a control.
                    var b = new Piece { LeftSide = side == ButtonsLeft, DropDown = button is DropDownEditorButton, Image = Looks.Image(button.Appearance), Cursor = Cursors.Hand };
                    b.Text = b.Image == null ? (button as EditorButton)?.Text : null;
                    b.Want = button.Width > 0 ? (int)(button.Width * scaleX) : b.DropDown ? 18 : Math.Max(20, TextRenderer.MeasureText(b.Text ?? "", Font).Width + 8);
                    b.BackColor = Looks.Back(button.Appearance, SystemColors.Control);
                    b.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, null));
                    buttons.Add(b);
                    Controls.Add(b);
                }
            PerformLayout();
        }

        internal void SyncLooks()
        {
            Color back = BoxBack(), fore = Looks.Fore(appearance, ForeColor);
            if (Box.BackColor != back) Box.BackColor = nullLabel.BackColor = back;
            if (Box.ForeColor != fore) Box.ForeColor = fore;
            ContentAlignment al = Looks.Align(appearance, ContentAlignment.MiddleLeft);
            HorizontalAlignment h = ((int)al & 0x222) != 0 ? HorizontalAlignment.Center : ((int)al & 0x444) != 0 ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (Box.TextAlign != h) Box.TextAlign = h;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = ClientRectangle;
            if (HasBorder) r.Inflate(-1, -1);
            foreach (Piece b in buttons)
                if (b.LeftSide) { b.SetBounds(r.X, r.Y, b.Want, r.Height); r.X += b.Want; r.Width -= b.Want; }
            for (int i = buttons.Count - 1; i >= 0; i--)
                if (!buttons[i].LeftSide) { r.Width -= buttons[i].Want; buttons[i].SetBounds(r.Right, r.Y, buttons[i].Want, r.Height); }
            r.Inflate(-2, 0);
            int h = Box.Multiline ? r.Height - 2 : Math.Min(r.Height, Box.PreferredHeight);
            Box.SetBounds(r.X, Box.Multiline ? r.Y + 1 : r.Y + (r.Height - h) / 2, Math.Max(0, r.Width), Math.Max(0, h));
            nullLabel.Bounds = Box.Bounds;
            SyncLooks();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = BoxBack();
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (HasBorder) Looks.Frame(e.Graphics, ClientRectangle, Looks.Border(appearance, SystemColors.ControlDark));
            if (Box.BackColor != back) BeginInvoke(new MethodInvoker(SyncLooks));
        }

        /// <summary>The appearance's back colour; a see-through one, which a text box cannot show, shows the nearest solid parent colour.</summary>
        Color BoxBack() => Looks.Solid(Looks.Back(appearance, BackColor), this);

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncLooks(); }
        // Button widths given by the designer scale with the form, like the designer's sizes.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { scaleX *= factor.Width; base.ScaleControl(factor, specified); MakeButtons(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); SyncLooks(); PerformLayout(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); SyncLooks(); }
        protected override void OnParentBackColorChanged(EventArgs e) { base.OnParentBackColorChanged(e); SyncLooks(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); SyncLooks(); }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); SyncLooks(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); SyncLooks(); }

        /// <summary>Draws an editor button (text, image or drop-down arrow) or the null text over the box.</summary>
        sealed class Piece : Control
        {
            internal bool DropDown, LeftSide;
            internal int Want;
            internal Image Image;
            internal TextFormatFlags Align = TextFormatFlags.HorizontalCenter;
            public Piece()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.Selectable, false);
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);
                int cx = Width / 2, cy = Height / 2;
                if (DropDown)
                    using (var b = new SolidBrush(ForeColor)) g.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
                else if (Image != null) g.DrawImage(Image, cx - Image.Width / 2, cy - Image.Height / 2, Image.Width, Image.Height);
                else TextRenderer.DrawText(g, Text, Font, ClientRectangle, ForeColor, Align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                int x = LeftSide ? Width - 1 : 0;
                if (Align == TextFormatFlags.HorizontalCenter) g.DrawLine(SystemPens.ControlDark, x, 0, x, Height);
            }
        }
    }

    public partial class UltraTextEditor : TextEditorControlBase, ISupportInitialize
    {
        public UltraTextEditor() { }
        public event EventHandler AfterEnterEditMode;
        /// <summary>
        /// Any border style other than None gives the same one-pixel frame here, unlike
        /// Infragistics, where each UIElementBorderStyle draws its own kind of border; DisplayStyle
        /// below is only stored and changes nothing in this stub.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        internal override bool HasBorder => BorderStyle != UIElementBorderStyle.None;
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public bool Multiline { get { return Box.Multiline; } set { Box.Multiline = Box.AcceptsReturn = value; PerformLayout(); } }
        public string NullText { get { return NullTextCore; } set { NullTextCore = value; } }
        public bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; SyncLooks(); } }
        public ScrollBars Scrollbars { get { return Box.ScrollBars; } set { Box.ScrollBars = value; } }
        public void SelectAll() { Box.SelectAll(); }
        public int TextLength => Box.TextLength;
        public string Value { get { return Text; } set { Text = value; } }
        public bool WordWrap { get { return Box.WordWrap; } set { Box.WordWrap = value; } }
        internal override void OnBoxEntered() { AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public UltraCheckEditor() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A combo box over a value list: Items.Add(dataValue, displayText). Value is the selected item's data value (or the
    /// typed text in DropDown style); setting Value selects the item holding it. ValueChanged fires when Value changes.
    /// </summary>
    public partial class UltraComboEditor : ContainerControl, ISupportInitialize
    {
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Top };
        AppearanceBase appearance = Looks.New();
        object dataSource, lastValue;
        int selected = -1;
        bool syncing;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection();
            Controls.Add(box);
            DropDownStyle = DropDownStyle.DropDown;
            box.DropDown += (s, e) => { BeforeDropDown?.Invoke(this, e); Sync(); };
            box.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, e);
            box.SelectedIndexChanged += (s, e) => { if (!syncing) { selected = box.SelectedIndex; Changed(); } };
            box.TextChanged += (s, e) =>
            {
                if (syncing) return;
                // Text that is an item's text selects that item.
                int i = box.SelectedIndex;
                selected = i >= 0 && i < ItemCount && box.Text == TextOf(i) ? i : IndexOfText(box.Text);
                Changed();
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
        }

        public event EventHandler AfterCloseUp;
        public event EventHandler BeforeDropDown;
        public event EventHandler ValueChanged;
        public AppearanceBase Appearance { get { return appearance; } set { appearance = value ?? Looks.New(); SyncLooks(); } }
        public ValueListItemsCollection Items { get; }
        /// <summary>
        /// NullText is only stored and is never drawn in this stub, unlike Infragistics, where the
        /// combo editor shows it while it has no value.
        /// </summary>
        public string NullText { get; set; }
        public override string Text { get { return box.Text; } set { Select(IndexOfText(value), value); } }

        public DropDownStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                if (value is IListSource source) value = source.GetList();
                if (value is IEnumerable list)
                    foreach (object o in list) Items.Add(o, o?.ToString());
                Select(-1, null);
            }
        }

        public int SelectedIndex
        {
            get { return selected < ItemCount ? selected : -1; }
            set { Select(value >= 0 && value < ItemCount ? value : -1, null); }
        }

        public ValueListItem SelectedItem
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex] : null; }
            set { int i = -1; for (int k = 0; k < ItemCount; k++) if (Items[k] == value) i = k; SelectedIndex = i; }
        }

        public object Value
        {
            get
            {
                if (SelectedIndex >= 0) return Items[SelectedIndex].DataValue;
                return DropDownStyle == DropDownStyle.DropDown && box.Text.Length > 0 ? box.Text : null;
            }
            set
            {
                int i = -1;
                for (int k = 0; k < ItemCount && i < 0; k++)
                    if (Equals(Items[k].DataValue, value) || (value != null && Equals(Items[k].DataValue?.ToString(), value.ToString()))) i = k;
                Select(i, i < 0 ? value?.ToString() : null);
            }
        }

        int ItemCount => Items.Count;

        // The item's text: its DisplayText, else its data value.
        string TextOf(int i)
        {
            ValueListItem item = Items[i];
            return item?.DisplayText ?? item?.DataValue?.ToString() ?? "";
        }

        int IndexOfText(string text)
        {
            for (int k = 0; k < ItemCount; k++) if (TextOf(k) == text) return k;
            return -1;
        }

        void Select(int index, string text)
        {
            selected = index;
            Sync();
            syncing = true;
            try
            {
                box.SelectedIndex = index;
                if (index < 0) box.Text = box.DropDownStyle == ComboBoxStyle.DropDownList ? "" : text ?? "";
            }
            finally { syncing = false; }
            Changed();
        }

        /// <summary>Copies the value list into the combo box when it has changed.</summary>
        void Sync()
        {
            var texts = new string[ItemCount];
            for (int k = 0; k < texts.Length; k++) texts[k] = TextOf(k);
            bool same = texts.Length == box.Items.Count;
            for (int k = 0; same && k < texts.Length; k++) same = Equals(box.Items[k], texts[k]);
            if (same) return;
            syncing = true;
            try
            {
                string typed = box.Text;
                box.BeginUpdate();
                box.Items.Clear();
                box.Items.AddRange(texts);
                box.EndUpdate();
                box.SelectedIndex = selected < texts.Length ? selected : -1;
                if (box.SelectedIndex < 0 && box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = typed;
            }
            finally { syncing = false; }
        }

        void Changed()
        {
            object v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            OnTextChanged(EventArgs.Empty);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void SyncLooks()
        {
            Color back = Looks.Solid(Looks.Back(appearance, SystemColors.Window), this), fore = Looks.Fore(appearance, SystemColors.WindowText);
            if (box.BackColor != back) box.BackColor = back;
            if (box.ForeColor != fore) box.ForeColor = fore;
        }

        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); SyncLooks(); if (AutoSize && Height != box.Height) Height = box.Height; }
        // AutoSize fits the height to the box; the width stays as set.
        public override Size GetPreferredSize(Size proposedSize) { return new Size(Width, box.Height); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Sync(); SyncLooks(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); SyncLooks(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }
        /// <summary>
        /// MaskInput is stored but never applied in this stub, unlike Infragistics, where it sets
        /// the input mask the editor uses; this stub keeps the Short format whatever the mask.
        /// </summary>
        public string MaskInput { get; set; }
        /// <summary>
        /// A null or DBNull value shows today's date in this stub, unlike Infragistics, where Value
        /// can be null and the editor is then shown empty.
        /// </summary>
        public new object Value { get { return base.Value; } set { base.Value = value == null || value is DBNull ? DateTime.Today : Convert.ToDateTime(value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
