// Stand-in for the Infragistics.Win.FormattedLinkLabel namespace (not served by any registry), written from the project's own calls.
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.FormattedLinkLabel
{
    [Flags]
    public enum FormattedTextMenuItems { None = 0, Copy = 1, Cut = 2, Delete = 4, Paste = 8, SelectAll = 16, SpellingSuggestions = 32, Undo = 64 }

    /// <summary>Formatted text (an XHTML subset) shown as plain text: line breaks become new lines, other tags are dropped.</summary>
    internal static class Markup
    {
        static readonly Regex breaks = new Regex(@"<br\s*/?>|</p\s*>|</div\s*>|</li\s*>", RegexOptions.IgnoreCase);
        static readonly Regex tags = new Regex(@"<[^<>]*>");

        internal static string Plain(string markup)
        {
            if (string.IsNullOrEmpty(markup)) return "";
            string s = breaks.Replace(markup.Replace("\r\n", "\n"), "\n");
            s = tags.Replace(s, "").Replace("&edsp;", " ");
            return WebUtility.HtmlDecode(s).Replace("\n", "\r\n");
        }

        internal static string Escape(string text)
            => WebUtility.HtmlEncode(text ?? "").Replace("&#39;", "'").Replace("&quot;", "\"").Replace("\r\n", "\n").Replace("\n", "<br/>");
    }

    /// <summary>A label showing its formatted Value as text; reading Value gives back what was set.</summary>
    public partial class UltraFormattedLinkLabel : UltraLabel
    {
        string value;
        bool wrap = true;
        public UltraFormattedLinkLabel() { }
        public string Value { get { return value ?? Markup.Escape(Text); } set { Text = Markup.Plain(value); this.value = value; } }
        public bool WrapText { get { return wrap; } set { wrap = value; Looks.AutoFit(this); Invalidate(); } }
        internal override bool Wrap => wrap;
        internal override bool Prefix => false;
        protected override void OnTextChanged(EventArgs e) { value = null; base.OnTextChanged(e); }
    }

    /// <summary>An editor over formatted text: the box shows Value as text, with the current coloured span selected;
    /// after the text is edited, Value is the text escaped.</summary>
    public partial class UltraFormattedTextEditor : TextEditorControlBase
    {
        static readonly Regex spans = new Regex(@"<span[^<>]*background-color:\s*(\w+)[^<>]*>(.*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        string value;
        bool settingValue;
        Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle scrollStyle;
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraFormattedTextEditor() { Box.Multiline = true; Box.AcceptsReturn = true; Box.WordWrap = true; }
        public FormattedTextMenuItems ContextMenuItems { get; set; }
        public Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker SpellChecker { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool WrapText { get { return Box.WordWrap; } set { Box.WordWrap = value; } }

        public Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle ScrollBarDisplayStyle
        {
            get { return scrollStyle; }
            set { scrollStyle = value; PerformLayout(); }
        }

        public string Value
        {
            get { return value ?? Markup.Escape(Text); }
            set
            {
                string old = Value, text = Text;
                this.value = value;
                settingValue = true;
                try { Text = Markup.Plain(value); }
                finally { settingValue = false; }
                if (Text == text && old != Value) OnValueChanged(EventArgs.Empty);
                // Coloured spans (found text) show as the selection: the light-blue span, else the first.
                Match span = spans.Matches(value ?? "").Cast<Match>().OrderBy(m => m.Groups[1].Value.ToLowerInvariant() == "lightblue" ? 0 : 1).FirstOrDefault();
                if (span == null) return;
                Box.HideSelection = false;
                Box.Select(Markup.Plain(value.Substring(0, span.Index)).Length, Markup.Plain(span.Groups[2].Value).Length);
                Box.ScrollToCaret();
            }
        }

        // A box three lines high or more scrolls vertically unless the scroll bars were turned off.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ScrollBars bars = scrollStyle != Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never && Box.Height >= 3 * Box.Font.Height ? ScrollBars.Vertical : ScrollBars.None;
            if (Box.ScrollBars != bars) Box.ScrollBars = bars;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingValue) value = null;
            base.OnTextChanged(e);
        }
    }
}
