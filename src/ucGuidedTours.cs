/*
 * Builds a searchable, filterable page of guided-tour cards and starts a tour when a card's button
 * is clicked. Rebuild runs each time the control becomes visible or the style changes: it
 * reapplies colours and fonts from settings, reloads tours from TourService, makes one card per
 * tour, rebuilds the category chips and calls Render. Render also runs on search typing and chip
 * clicks; it reuses the cached cards and puts the matching ones into one wrapping row per
 * category. LayoutPage places the header controls by hand and sizes those rows, on every resize
 * and at the end of each Render.
 */
using ZentaTia.Tours;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public class ucGuidedTours : BaseUserControl
    {
        /// <summary>
        /// Filter value meaning no category filter; it is also the first chip, whose count is the
        /// total number of tours.
        /// </summary>
        private const string AllCategories = "All";
        /// <summary>
        /// Fixed card width; it is also the lower bound for the page and row widths in LayoutPage,
        /// so at least one card always fits.
        /// </summary>
        private const int CardWidth = 360;
        private const int CardGap = 10;
        /// <summary>
        /// Inner card padding, also used as the corner radius of the category chips.
        /// </summary>
        private const int CardPad = 12;
        private const int ContentMaxWidth = 1200;
        /// <summary>
        /// Set while Rebuild is awaiting card creation; a trigger that arrives meanwhile is
        /// dropped, not queued.
        /// </summary>
        private bool rebuilding;
        /// <summary>
        /// Win32 edit-control message that sets the grey placeholder text shown while the box is
        /// empty.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        private readonly Panel header = new Panel();
        private readonly Label lblTitle = new Label();
        private readonly Label lblIntro = new Label();
        private readonly TextBox txtSearch = new TextBox();
        private readonly FlowLayoutPanel chips = new FlowLayoutPanel();
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        /// <summary>
        /// Cached card per tour Id, matched case-insensitively; Rebuild replaces every entry,
        /// Render only moves the cards between rows.
        /// </summary>
        private readonly Dictionary<string, Control> cards = new Dictionary<string, Control>(StringComparer.OrdinalIgnoreCase);

        private List<TourDefinition> tours = new List<TourDefinition>();
        /// <summary>
        /// Currently selected chip; Rebuild resets it to All when its category no longer exists.
        /// </summary>
        private string category = AllCategories;

        public ucGuidedTours()
        {
            this.header.Dock = DockStyle.Top;
            this.header.Padding = new Padding(13, CardGap, 13, 6);

            this.lblTitle.AutoSize = false;
            this.lblTitle.UseMnemonic = false;
            this.lblTitle.Text = "Guided Tours";
            this.lblIntro.AutoSize = false;
            this.lblIntro.UseMnemonic = false;
            this.lblIntro.Text = "Tours walk you through STIGrevolution on the real pages. Step through waits for you to choose Next; Watch plays a tour by itself. Esc leaves a tour at any time. Tours that load sample files set your own files aside and put them back when the tour ends.\n\nPages with a tour also show a Guided Tours button at the top right.";

            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.AccessibleName = "Search tours";
            // The cue banner needs a window handle, so it is sent once the handle exists rather
            // than in the constructor.
            this.txtSearch.HandleCreated += (s, e) => SetCueBanner(this.txtSearch, "Search tours");
            this.txtSearch.TextChanged += (s, e) => Render();
            this.txtSearch.KeyDown += (s, e) =>
            {
                // Esc clears a non-empty search and swallows the key; with an empty box the key is
                // left unhandled. Clearing raises TextChanged, which re-renders.
                if (e.KeyCode == Keys.Escape && this.txtSearch.TextLength > 0)
                {
                    this.txtSearch.Clear();
                    e.SuppressKeyPress = true;
                }
            };
            this.chips.FlowDirection = FlowDirection.LeftToRight;
            this.chips.WrapContents = true;
            this.chips.AutoSize = false;
            this.chips.Margin = Padding.Empty;
            this.chips.Padding = Padding.Empty;

            this.header.Controls.Add(this.lblTitle);
            this.header.Controls.Add(this.lblIntro);
            this.header.Controls.Add(this.txtSearch);
            this.header.Controls.Add(this.chips);

            this.body.Dock = DockStyle.Fill;
            this.body.FlowDirection = FlowDirection.TopDown;
            this.body.WrapContents = false;
            this.body.AutoScroll = true;
            this.body.Padding = new Padding(CardGap, 4, CardGap, CardGap);

            // The header is added after the body so it claims the top edge first and the filling
            // body takes the space left below it.
            this.Controls.Add(this.body);
            this.Controls.Add(this.header);

            // Tours and colours are reloaded every time the page is shown.
            this.VisibleChanged += async (s, e) =>
            {
                if (this.Visible)
                {
                    await this.Rebuild();
                }
            };
            this.Resize += (s, e) => this.LayoutPage();
            // A style change re-runs Rebuild so fonts and colours follow the new settings.
            ucOptions.stylechange += async (s, e) => await this.Rebuild();
        }

        private async Task Rebuild()
        {
            // Skipping when already rebuilding keeps two overlapping runs from filling the card
            // cache at once.
            if (this.IsDisposed || this.rebuilding)
            {
                return;
            }
            this.rebuilding = true;
            try
            {
                Properties.Settings settings = Properties.Settings.Default;
                // Falls back to the system message-box font when no font is configured; every
                // derived font keeps this name and adjusts only size and style.
                Font baseFont = settings.FontAllOther ?? SystemFonts.MessageBoxFont;
                this.BackColor = settings.ColorSubTab;
                this.ForeColor = settings.ColorTextSubTab;
                this.header.BackColor = settings.ColorSubTab;
                this.body.BackColor = settings.ColorSubTab;
                this.lblTitle.Font = new Font(baseFont.Name, baseFont.Size + 2F, FontStyle.Bold);
                this.lblTitle.ForeColor = settings.ColorTextSubTab;
                this.lblIntro.Font = new Font(baseFont.Name, baseFont.Size, FontStyle.Regular);
                this.lblIntro.ForeColor = settings.ColorTextSubTab;
                this.txtSearch.Font = new Font(baseFont.Name, baseFont.Size, FontStyle.Regular);
                this.txtSearch.BackColor = settings.ColorChecklistBackground;
                this.txtSearch.ForeColor = settings.ColorChecklistText;

                TourService.Instance.Reload();
                // The tour list is replaced before its cards exist; Render checks for that gap and
                // waits for this method's own Render call.
                this.tours = TourService.Instance.AvailableTours();

                // Old cards are kept until the new ones are in place, so the page is never left
                // pointing at disposed controls.
                List<Control> old = this.cards.Values.ToList();
                this.cards.Clear();
                foreach (TourDefinition tour in this.tours)
                {
                    this.cards[tour.Id] = await this.MakeCard(tour, baseFont);
                }
                // Categories() only holds tour categories, so with All selected this test is
                // normally false and the reset just keeps All.
                if (!this.Categories().Contains(this.category, StringComparer.OrdinalIgnoreCase))
                {
                    this.category = AllCategories;
                }
                this.BuildChips(baseFont);
                this.Render();

                // Render has already pulled these cards out of their rows, so Parent is usually
                // null here; the null check covers any card still attached.
                foreach (Control card in old)
                {
                    card.Parent?.Controls.Remove(card);
                    card.Dispose();
                }
            }
            finally
            {
                this.rebuilding = false;
            }
        }

        private List<string> Categories()
        {
            // Distinct keeps the first spelling met, so "Basics" and "basics" form one category
            // named after whichever tour comes first.
            return this.tours.Select(t => t.Category).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        private void BuildChips(Font baseFont)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Old chips are disposed before new ones are made so the panel never holds stale
            // buttons.
            foreach (Control old in this.chips.Controls.Cast<Control>().ToList())
            {
                this.chips.Controls.Remove(old);
                old.Dispose();
            }
            List<string> categories = new List<string> { AllCategories };
            categories.AddRange(this.Categories());
            foreach (string name in categories)
            {
                // Example: tours in "Basics", "basics" and "Import" give chips "All (3)", "Basics
                // (2)" and "Import (1)".
                int count = name == AllCategories
                    ? this.tours.Count
                    : this.tours.Count(t => string.Equals(t.Category, name, StringComparison.OrdinalIgnoreCase));
                TourPillButton button = new TourPillButton
                {
                    Text = name + " (" + count + ")",
                    Tag = name,
                    Font = new Font(baseFont.Name, baseFont.Size, FontStyle.Bold),
                    CornerRadius = CardPad,
                    BackColor = settings.ColorSubTab,
                    FillColor = settings.ColorChecklistBackground,
                    TextColor = settings.ColorChecklistText,
                    HoverColor = TourPillButton.Blend(settings.ColorTabHottrack, settings.ColorChecklistBackground, 0.45F),
                    SelectedColor = settings.ColorTabHottrack,
                    SelectedTextColor = settings.ColorTextSubTab,
                    Selected = string.Equals(name, this.category, StringComparison.OrdinalIgnoreCase),
                    Margin = new Padding(0, 0, 6, 6),
                    AccessibleName = "Show " + name + " tours",
                    AccessibleRole = AccessibleRole.RadioButton
                };
                // The chip is sized from its text for a height of 26 rather than auto-sized.
                button.Size = button.MeasureFor(26);
                // A click stores the chip's category from its Tag, marks only the matching pill as
                // selected, radio-style, and re-renders.
                button.Click += (s, e) =>
                {
                    this.category = (string)((Control)s).Tag;
                    foreach (TourPillButton pill in this.chips.Controls.OfType<TourPillButton>())
                    {
                        pill.Selected = string.Equals((string)pill.Tag, this.category, StringComparison.OrdinalIgnoreCase);
                    }
                    this.Render();
                };
                this.chips.Controls.Add(button);
            }
        }

        private void Render()
        {
            // Returns early while any tour still lacks a card, which happens when search typing
            // lands during Rebuild's awaits.
            if (this.IsDisposed || this.tours.Any(t => !this.cards.ContainsKey(t.Id)))
            {
                return; // rebuild still in flight; it renders for itself when it lands
            }
            Properties.Settings settings = Properties.Settings.Default;
            Font baseFont = settings.FontAllOther ?? SystemFonts.MessageBoxFont;
            string search = this.txtSearch.Text.Trim();
            this.body.SuspendLayout();
            // Everything in the body is disposed except the cached cards, which are detached from
            // their rows first so they survive.
            foreach (Control control in this.body.Controls.Cast<Control>().ToList())
            {
                if (control is FlowLayoutPanel row)
                {
                    foreach (Control card in row.Controls.Cast<Control>().ToList())
                    {
                        row.Controls.Remove(card); // keep cached cards; only the rows are disposed
                    }
                }
                this.body.Controls.Remove(control);
                control.Dispose();
            }
            // A tour is shown when it belongs to the selected category (or All is selected) and
            // passes the search words.
            List<TourDefinition> matches = this.tours
                .Where(t => (this.category == AllCategories || string.Equals(t.Category, this.category, StringComparison.OrdinalIgnoreCase))
                    && Matches(t, search))
                .ToList();
            // The two messages are mutually exclusive: no tours at all, or tours present but none
            // passing the filter.
            if (this.tours.Count == 0)
            {
                this.body.Controls.Add(MakeText("No tours were found in " + TourCatalog.ToursDirectory + ".", this.lblIntro.Font, settings.ColorTextSubTab, 720));
            }
            else if (matches.Count == 0)
            {
                this.body.Controls.Add(MakeText("No tours match \"" + search + "\".", this.lblIntro.Font, settings.ColorTextSubTab, 720));
            }
            // GroupBy keeps categories in the order of their first tour, and the same
            // case-insensitive rule as the chips.
            foreach (IGrouping<string, TourDefinition> group in matches.GroupBy(t => t.Category, StringComparer.OrdinalIgnoreCase))
            {
                Label header = MakeText(group.Key, new Font(baseFont.Name, baseFont.Size + 1F, FontStyle.Bold), settings.ColorTextSubTab, 720);
                // The first heading gets a small top margin; later headings get a card gap to
                // separate groups.
                header.Margin = new Padding(3, this.body.Controls.Count == 0 ? 2 : CardGap, 3, 6);
                this.body.Controls.Add(header);
                FlowLayoutPanel row = new FlowLayoutPanel
                {
                    FlowDirection = FlowDirection.LeftToRight,
                    WrapContents = true,
                    AutoSize = false,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    BackColor = Color.Transparent
                };
                // Cards recorded their own height when built, so every card in this group is
                // stretched to the tallest card in the group before layout.
                List<Control> rowCards = group.Select(t => this.cards[t.Id]).ToList();
                // Tag holds each card's natural height from MakeCard, not its current height, so
                // the stretch is recomputed fresh on every Render. Example: natural heights 150
                // and 170 make both cards 170.
                int rowHeight = rowCards.Max(c => (int)c.Tag);
                foreach (Control card in rowCards)
                {
                    card.Height = rowHeight;
                    row.Controls.Add(card);
                }
                this.body.Controls.Add(row);
            }
            // Files TourService skipped while loading are listed after all groups, even when no
            // tours matched.
            foreach (string error in TourService.Instance.LoadErrors)
            {
                this.body.Controls.Add(MakeText("Tour file skipped: " + error, this.lblIntro.Font, settings.ColorTextSubTab, 720));
            }
            // Rows are sized inside the suspended layout so the body lays out once on resume.
            this.LayoutPage();
            this.body.ResumeLayout();
        }

        /// <summary>
        /// Every space-separated word must appear in the title, summary or category. Example: "open
        /// import" matches a tour titled "Import files" whose summary contains "Open".
        /// </summary>
        private static bool Matches(TourDefinition tour, string search)
        {
            if (string.IsNullOrEmpty(search))
            {
                return true;
            }
            // Only spaces separate words; repeated spaces produce no empty words because of
            // RemoveEmptyEntries.
            return search.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .All(word => Contains(tour.Title, word) || Contains(tour.Summary, word) || Contains(tour.Category, word));
        }

        private static bool Contains(string text, string word)
        {
            // A null or empty field never matches, and case is ignored using the current culture.
            return !string.IsNullOrEmpty(text) && text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void LayoutPage()
        {
            if (this.IsDisposed)
            {
                return;
            }
            // The content width is the client width minus the header padding, clamped to
            // 360..1200. Example: client 800 gives 774; client 300 still gives 360.
            int width = Math.Max(CardWidth, Math.Min(ContentMaxWidth, this.ClientSize.Width - this.header.Padding.Horizontal));
            // Title and intro text wrap at 730 at most, so on a client 800 wide they use 730 of
            // the 774.
            int textWidth = Math.Min(width, 730);
            int x = this.header.Padding.Left;
            int y = this.header.Padding.Top;
            this.lblTitle.Size = Measure(this.lblTitle.Text, this.lblTitle.Font, textWidth);
            this.lblTitle.Location = new Point(x, y);
            y = this.lblTitle.Bottom + 4;
            this.lblIntro.Size = Measure(this.lblIntro.Text, this.lblIntro.Font, textWidth);
            this.lblIntro.Location = new Point(x, y);
            y = this.lblIntro.Bottom + CardGap;
            this.txtSearch.Width = Math.Min(textWidth, CardWidth);
            this.txtSearch.Location = new Point(x, y);
            y = this.txtSearch.Bottom + 8;
            // GetPreferredSize with a fixed width returns the height the chips need once they wrap
            // at that width.
            this.chips.Size = this.chips.GetPreferredSize(new Size(width, 0));
            this.chips.Location = new Point(x, y);
            y = this.chips.Bottom + this.header.Padding.Bottom;
            // The header height follows its stacked contents, so the docked body starts right
            // below the chips.
            this.header.Height = y;
            // The rows are sized to the client width the body's padding and scrollbar leave over.
            int scrollBar = this.body.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0;
            // Example: body client width 800, padding 20 and a 17-pixel scrollbar give 763, room
            // for two cards, each taking 370 with its margins; the lower bound 370 keeps one card
            // per line.
            int rowWidth = Math.Max(CardWidth + CardGap, Math.Min(ContentMaxWidth, this.body.ClientSize.Width - this.body.Padding.Horizontal - scrollBar));
            foreach (FlowLayoutPanel row in this.body.Controls.OfType<FlowLayoutPanel>())
            {
                row.Size = row.GetPreferredSize(new Size(rowWidth, 0));
            }
        }

        private async Task<Control> MakeCard(TourDefinition tour, Font baseFont)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Text inside a card wraps at 360 - 2×12 = 336.
            int textWidth = CardWidth - CardPad * 2;
            Panel card = new Panel
            {
                BackColor = settings.ColorChecklistBackground,
                ForeColor = settings.ColorChecklistText,
                Margin = new Padding(3, 0, CardGap - 3, CardGap)
            };
            Label title = MakeText(tour.Title, new Font(baseFont.Name, baseFont.Size + 1F, FontStyle.Bold), settings.ColorChecklistText, textWidth);
            title.Location = new Point(CardPad, CardPad);
            Label summary = MakeText(tour.Summary, new Font(baseFont.Name, baseFont.Size, FontStyle.Regular), settings.ColorChecklistText, textWidth);
            summary.Location = new Point(CardPad, title.Bottom + 4);
            Label steps = MakeText(tour.Steps.Count + " steps", new Font(baseFont.Name, baseFont.Size, FontStyle.Italic), TourPillButton.Blend(settings.ColorChecklistText, settings.ColorChecklistBackground, 0.75F), textWidth);
            steps.Location = new Point(CardPad, summary.Bottom + 4);
            UltraButton step = new UltraButton { Text = "Step through" };
            UltraButton watch = new UltraButton { Text = "Watch" };
            Style style = new Style();
            // Styling is asynchronous, which is why card creation and Rebuild are async.
            await style.styleButton(step);
            await style.styleButton(watch);
            // Fixed sizes keep both buttons inside the card.
            foreach (UltraButton button in new[] { step, watch })
            {
                button.AutoSize = false;
                Font buttonFont = button.Font ?? baseFont;
                // Each button is as wide as its text plus 28 and as tall as its font plus 14, so
                // the later positions can rely on exact sizes.
                button.Size = new Size(TextRenderer.MeasureText(button.Text, buttonFont).Width + 28, buttonFont.Height + 14);
                // Bottom anchoring keeps the buttons on the card's bottom edge when Render
                // stretches the card to a taller group height.
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            }
            step.Location = new Point(CardPad, steps.Bottom + CardGap);
            watch.Location = new Point(CardPad + step.Width + 8, step.Top);
            // The Id is copied to a local so each click handler starts its own card's tour.
            string id = tour.Id;
            step.Click += async (s, e) => await Start(id, false);
            watch.Click += async (s, e) => await Start(id, true);
            // Height is computed explicitly, not left to AutoSize.
            int height = Math.Max(step.Bottom, watch.Bottom) + CardPad;
            card.Size = new Size(CardWidth, height);
            // The natural height is saved in Tag for Render's per-group stretch.
            card.Tag = height;
            card.Controls.Add(title);
            card.Controls.Add(summary);
            card.Controls.Add(steps);
            card.Controls.Add(step);
            card.Controls.Add(watch);
            return card;
        }

        private static async Task Start(string id, bool autoPlay)
        {
            try
            {
                // Start runs from click handlers that are not awaited, so any failure is caught
                // here and shown to the user.
                await TourService.Instance.StartAsync(id, autoPlay);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The tour could not start: " + ex.Message, "Guided Tours", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static Label MakeText(string text, Font font, Color color, int width)
        {
            // Labels use a fixed width and a measured height instead of AutoSize, so long text
            // wraps inside the given width.
            return new Label { AutoSize = false, UseMnemonic = false, Text = text, Font = font, ForeColor = color, BackColor = Color.Transparent, Size = Measure(text, font, width) };
        }

        private static Size Measure(string text, Font font, int width)
        {
            // Empty text is measured as a space so the label still gets one line of height.
            // NoPrefix matches UseMnemonic = false, so '&' is shown as written.
            Size measured = TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? " " : text, font, new Size(width, int.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);
            // The width stays as requested; only the height comes from the measurement, plus 2
            // pixels.
            return new Size(width, measured.Height + 2);
        }

        private static void SetCueBanner(TextBox box, string text)
        {
            try
            {
                // A wParam of 1 asks for the placeholder to stay visible even while the box has
                // focus.
                SendMessage(box.Handle, EM_SETCUEBANNER, (IntPtr)1, text);
            }
            catch (Exception)
            {
            }
        }
    }
}
