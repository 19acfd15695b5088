/*
 * Builds the Options page as one scrolling column of headings, check boxes and wrapping rows, and
 * binds each control to a Settings.Default property. A getter fills the control once, and a setter
 * runs from the control's change event. Every change saves all settings through Changed. Changes
 * that affect the look also raise the static stylechange event, and this page answers that event
 * by restyling its own buttons, labels, check boxes and text boxes. Theme buttons only apply the
 * theme and raise the event; they do not save.
 */
using Infragistics.Win.Misc;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// The Options page: themes, fonts, status colours, the eMASS address and the settings the other pages only read.
    /// Every change is saved and then announced through stylechange, so the open pages re-read their look.
    /// </summary>
    public class ucOptions : BaseUserControl
    {
        /// <summary>
        /// Raised after any change of the look; every page re-reads its colours and fonts.
        /// </summary>
        public static event EventHandler stylechange;

        /// <summary>
        /// The column does not wrap and scrolls instead. Headings and check boxes are its direct
        /// children, while buttons, swatches and labelled text boxes sit one level down in rows;
        /// SetColors reads exactly those two levels.
        /// </summary>
        private readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Padding = new Padding(13) };

        public ucOptions()
        {
            this.Name = "ucOptions";
            this.Controls.Add(this.body);

            AddHeading("Themes");
            FlowLayoutPanel themeRow = AddRow();
            // Each pair holds a button caption and the theme method it runs. The foreach variable
            // is new on every pass, so each button's lambda keeps its own theme.
            foreach (var theme in new (string Name, Action Apply)[]
            {
                ("Blue", themes.blue), ("Dark", themes.dark), ("Light", themes.light), ("Coffee", themes.coffee), ("Warm", themes.warm),
                ("Clean", themes.clean), ("Dark Orange", themes.darkorange), ("Cheerful", themes.cheerful), ("Bold", themes.bold), ("Calm", themes.calm)
            })
            {
                AddButton(themeRow, theme.Name, async () => { theme.Apply(); await themeChange(); });
            }
            // Checking the box applies high-contrast mode using the control default colours.
            // Unchecking only stores false and applies no colours here. Either way look is true,
            // so the page restyles and stylechange is raised.
            AddCheck("Use high contrast colors", () => Settings.Default.UseHighContrast, v =>
            {
                Settings.Default.UseHighContrast = v;
                if (v) themes.highContrastMode(DefaultBackColor, DefaultForeColor);
            }, true);

            AddHeading("Fonts");
            FlowLayoutPanel fontRow = AddRow();
            AddFont(fontRow, "Checklist font", () => Settings.Default.FontChecklist, f => Settings.Default.FontChecklist = f);
            AddFont(fontRow, "Grid font", () => Settings.Default.FontGrid, f => Settings.Default.FontGrid = f);
            AddFont(fontRow, "Font for everything else", () => Settings.Default.FontAllOther, f => Settings.Default.FontAllOther = f);

            AddHeading("Status colors");
            FlowLayoutPanel colorRow = AddRow();
            AddColor(colorRow, "Good", () => Settings.Default.ColorStatusGood, c => Settings.Default.ColorStatusGood = c);
            AddColor(colorRow, "Warning", () => Settings.Default.ColorStatusWarn, c => Settings.Default.ColorStatusWarn = c);
            AddColor(colorRow, "Bad", () => Settings.Default.ColorStatusBad, c => Settings.Default.ColorStatusBad = c);
            AddColor(colorRow, "Very bad", () => Settings.Default.ColorStatusVeryBad, c => Settings.Default.ColorStatusVeryBad = c);
            AddColor(colorRow, "None", () => Settings.Default.ColorStatusNone, c => Settings.Default.ColorStatusNone = c);

            AddHeading("eMASS");
            AddText("eMASS URL", () => Settings.Default.POAMurl, v => Settings.Default.POAMurl = v, false);
            AddText("eMASS API user ID", () => Settings.Default.APIuserid, v => Settings.Default.APIuserid = v, false);
            // This box masks its text. Like the other text settings, it is stored only when the
            // box loses focus.
            AddText("eMASS API key", () => Settings.Default.APIkey, v => Settings.Default.APIkey = v, true);
            // The doubled ampersand shows as a single "&" in the label.
            AddText("Columns hidden in the eMASS POA&&M checklist view (comma separated)",
                () => string.Join(", ", Settings.Default.HiddenColeMASSPOAMChecklist.Cast<string>()),
                v =>
                {
                    // For example, " a, ,b " splits into " a", " " and "b ", trims to "a", "" and
                    // "b", and keeps "a" and "b"; the getter then shows "a, b". Empty text gives
                    // an empty collection, and duplicates are kept.
                    var columns = new StringCollection();
                    columns.AddRange(v.Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray());
                    Settings.Default.HiddenColeMASSPOAMChecklist = columns;
                }, false);

            AddHeading("Files");
            AddCheck("Open Excel files after export", () => Settings.Default.ExcelOpenOnExport, v => Settings.Default.ExcelOpenOnExport = v, false);
            AddCheck("Extract zip files to the root of their folder", () => Settings.Default.ZipToRoot, v => Settings.Default.ZipToRoot = v, false);
            AddCheck("Warn when loaded checklists have blank STIG fields", () => Settings.Default.BlankCKLFieldShowWarning, v => Settings.Default.BlankCKLFieldShowWarning = v, false);
            AddCheck("Update test plan host names from Nessus scans", () => Settings.Default.ucTestplanUpdateNessusHostname, v => Settings.Default.ucTestplanUpdateNessusHostname = v, false);

            // The handler goes on a static event, so every page built stays subscribed and is
            // restyled on each later change from any page.
            stylechange += async (s, f) => await SetColors();
            // The call is not awaited; it runs synchronously up to its first await that does not
            // complete at once.
            SetColors();
        }

        /// <summary>
        /// Re-applies the current theme settings to the open pages.
        /// </summary>
        public async Task themeChange()
        {
            // Nothing here is awaited, so the handlers run synchronously, in subscription order,
            // before this returns.
            stylechange?.Invoke(this, EventArgs.Empty);
        }

        private async Task SetColors()
        {
            // The transparent back colour lets the parent's colour show through the page.
            this.BackColor = Color.Transparent;
            Style style = new Style();
            // Rows are flattened into their children and other controls are taken as they are.
            // Colour swatches (plain Panels) match none of the types below, so they keep the
            // colour they were given.
            foreach (Control c in this.body.Controls.Cast<Control>().SelectMany(c => c is FlowLayoutPanel row ? row.Controls.Cast<Control>() : new[] { c }))
            {
                if (c is UltraButton b) await style.styleButton(b);
                else if (c is UltraLabel l) await style.styleLabel(l);
                else if (c is CheckBox k) await style.styleCheckbox(k);
                else if (c is TextBox t) await style.styleTextBox(t);
            }
        }

        private async Task Changed(bool look)
        {
            // Save writes every setting, not just the one that changed.
            Settings.Default.Save();
            if (look) await themeChange();
        }

        private void AddHeading(string text)
        {
            this.body.Controls.Add(new UltraLabel { Text = text, AutoSize = true, Margin = new Padding(3, 12, 3, 3) });
        }

        private FlowLayoutPanel AddRow()
        {
            // A height of 0 leaves the height unlimited, so a row wraps onto new lines once it
            // passes 1100 pixels wide.
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = true, MaximumSize = new Size(1100, 0) };
            this.body.Controls.Add(row);
            return row;
        }

        private void AddButton(FlowLayoutPanel row, string text, Func<Task> click)
        {
            var button = new UltraButton { Text = text, AutoSize = true };
            button.Click += async (s, e) => await click();
            row.Controls.Add(button);
        }

        private void AddFont(FlowLayoutPanel row, string text, Func<Font> get, Action<Font> set)
        {
            AddButton(row, text, async () =>
            {
                // The dialog opens on the current font. Cancel returns before anything is stored,
                // saved or announced.
                using (var dialog = new FontDialog { Font = get() })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    set(dialog.Font);
                    await Changed(true);
                }
            });
        }

        private void AddColor(FlowLayoutPanel row, string text, Func<Color> get, Action<Color> set)
        {
            // The swatch is added after its button, so it sits to the button's right. Its colour
            // is read once here and then updated only after the dialog's OK.
            var swatch = new Panel { Size = new Size(24, 24), BackColor = get(), BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(3, 6, 12, 3) };
            AddButton(row, text, async () =>
            {
                using (var dialog = new ColorDialog { Color = get() })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    set(dialog.Color);
                    swatch.BackColor = dialog.Color;
                    await Changed(true);
                }
            });
            row.Controls.Add(swatch);
        }

        private void AddCheck(string text, Func<bool> get, Action<bool> set, bool look)
        {
            // Checked is set in the initializer, before the handler below is attached, so building
            // the page saves nothing.
            var check = new CheckBox { Text = text, AutoSize = true, Checked = get() };
            check.CheckedChanged += async (s, e) => { set(check.Checked); await Changed(look); };
            this.body.Controls.Add(check);
        }

        private void AddText(string text, Func<string> get, Action<string> set, bool secret)
        {
            FlowLayoutPanel row = AddRow();
            row.Controls.Add(new UltraLabel { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            var box = new TextBox { Text = get(), Width = 420, UseSystemPasswordChar = secret };
            // Leave fires on every loss of focus, even with unchanged text, so each one stores the
            // text and saves.
            box.Leave += async (s, e) => { set(box.Text); await Changed(false); };
            row.Controls.Add(box);
        }
    }
}
