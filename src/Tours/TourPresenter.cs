using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZentaTia.Properties;

namespace ZentaTia.Tours
{
    /// <summary>
    /// The tour callout: the step's title and text, where the tour is, and Back, Next, Pause, Voice and Stop.
    /// It frames the step's target on the main window and sits beside it. Esc stops the tour.
    /// </summary>
    public class TourPresenter : Form, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int TextWidth = 360;

        private readonly TourService service;
        private readonly ITourHost host;
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private readonly Label lblStep = new Label();
        private readonly Label lblTitle = new Label();
        private readonly Label lblText = new Label();
        private readonly Label lblStatus = new Label();
        private readonly UltraButton btnBack = new UltraButton { Text = "Back" };
        private readonly UltraButton btnNext = new UltraButton { Text = "Next" };
        private readonly UltraButton btnPause = new UltraButton { Text = "Pause" };
        private readonly UltraButton btnVoice = new UltraButton { Text = "Voice off" };
        private readonly UltraButton btnStop = new UltraButton { Text = "Stop" };
        private readonly Timer tick = new Timer { Interval = 250 };
        private readonly Highlight highlight;

        private string shownStep;
        private Rectangle? shownTarget;

        public TourPresenter(TourService service, ITourHost host)
        {
            this.service = service;
            this.host = host;
            this.highlight = new Highlight(host.HostForm);

            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(1);
            this.KeyPreview = true;
            this.Text = "Guided Tour";
            this.Owner = host.HostForm;

            this.body.FlowDirection = FlowDirection.TopDown;
            this.body.WrapContents = false;
            this.body.AutoSize = true;
            this.body.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.body.Padding = new Padding(12);
            this.body.Location = new Point(1, 1);
            foreach (Label label in new[] { lblStep, lblTitle, lblText, lblStatus })
            {
                label.AutoSize = true;
                label.UseMnemonic = false;
                label.MaximumSize = new Size(TextWidth, 0);
                label.Margin = new Padding(0, 0, 0, 6);
                this.body.Controls.Add(label);
            }
            this.lblText.MinimumSize = new Size(TextWidth, 0);

            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0, 6, 0, 0) };
            foreach (UltraButton button in new[] { btnBack, btnNext, btnPause, btnVoice, btnStop })
            {
                button.AutoSize = false;
                button.Margin = new Padding(0, 0, 6, 0);
                button.TextChanged += (s, e) => FitButton((UltraButton)s);
                buttons.Controls.Add(button);
            }
            this.body.Controls.Add(buttons);
            this.Controls.Add(this.body);

            btnBack.Click += async (s, e) => await service.BackAsync();
            btnNext.Click += async (s, e) =>
            {
                if (service.IsLastStep && !string.IsNullOrWhiteSpace(service.Active?.NextTourId))
                    await service.StartNextTourAsync();
                else
                    await service.NextAsync();
            };
            btnPause.Click += (s, e) => service.TogglePause();
            btnVoice.Click += async (s, e) => await service.ToggleVoiceAsync();
            btnStop.Click += async (s, e) => await service.StopAsync();

            service.Changed += Service_Changed;
            tick.Tick += (s, e) => UpdateLive();
            Application.AddMessageFilter(this);
            SetColors();
            ucOptions.stylechange += Options_stylechange;
        }

        protected override bool ShowWithoutActivation => true;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RefreshView();
            tick.Start();
        }

        /// <summary>
        /// Esc on the main window or on the callout leaves the tour.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || ((Keys)(int)(long)m.WParam & Keys.KeyCode) != Keys.Escape || !service.IsRunning) return false;
            Form active = Form.ActiveForm;
            if (active != null && active != this && active != host.HostForm) return false;
            _ = service.StopAsync();
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Settings.Default.ColorTabHottrack))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the callout by hand leaves the tour; the service itself closes it after ending.
            if (e.CloseReason == CloseReason.UserClosing && service.IsRunning)
                _ = service.StopAsync();
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tick.Stop();
            service.Changed -= Service_Changed;
            ucOptions.stylechange -= Options_stylechange;
            Application.RemoveMessageFilter(this);
            highlight.Dispose();
            base.OnFormClosed(e);
        }

        private void Options_stylechange(object sender, EventArgs e)
        {
            SetColors();
        }

        private async void SetColors()
        {
            Font font = Settings.Default.FontAllOther ?? SystemFonts.MessageBoxFont;
            this.BackColor = Settings.Default.ColorChecklistBackground;
            this.ForeColor = Settings.Default.ColorChecklistText;
            this.Font = font;
            this.lblStep.Font = new Font(font.Name, font.Size, FontStyle.Italic);
            this.lblTitle.Font = new Font(font.Name, font.Size + 2F, FontStyle.Bold);
            this.lblStatus.Font = new Font(font.Name, font.Size, FontStyle.Italic);
            this.highlight.Color = Settings.Default.ColorTabHottrack;
            Style style = new Style();
            foreach (UltraButton button in new[] { btnBack, btnNext, btnPause, btnVoice, btnStop })
            {
                await style.styleButton(button);
                FitButton(button);
            }
        }

        // Fixed sizes from the text, as on the tours page, so a button never crops its text.
        private void FitButton(UltraButton button)
        {
            Font font = button.Font ?? this.Font;
            button.Size = new Size(TextRenderer.MeasureText(button.Text, font).Width + 28, font.Height + 14);
        }

        private void Service_Changed(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshView));
                return;
            }
            RefreshView();
        }

        private void RefreshView()
        {
            TourDefinition tour = service.Active;
            TourStep step = service.Step;
            if (IsDisposed || tour == null || step == null) return;

            lblStep.Text = tour.Title + " - step " + (service.StepIndex + 1) + " of " + tour.Steps.Count;
            lblTitle.Text = step.Title ?? string.Empty;
            lblText.Text = step.Text ?? string.Empty;

            btnBack.Enabled = service.StepIndex > 0 && !service.Busy;
            btnNext.Enabled = !service.Busy;
            btnNext.Text = !service.IsLastStep ? "Next" : string.IsNullOrWhiteSpace(tour.NextTourId) ? "Finish" : "Next tour";
            btnPause.Visible = service.AutoPlay;
            btnPause.Text = service.Paused ? "Resume" : "Pause";
            btnVoice.Visible = service.HasNarration;
            btnVoice.Text = service.Muted ? "Voice on" : "Voice off";

            UpdateLive();
        }

        /// <summary>
        /// The countdown and the target frame follow the clock: the target can move or appear while the step shows.
        /// </summary>
        private void UpdateLive()
        {
            TourStep step = service.Step;
            if (IsDisposed || step == null) return;

            if (service.Busy)
                lblStatus.Text = "Working...";
            else if (step.Targets.Count > 0 && !service.TargetFound)
                lblStatus.Text = "The item this step points at is not on screen.";
            else if (service.AutoPlay && service.Paused)
                lblStatus.Text = "Paused.";
            else if (service.DwellRunning)
                lblStatus.Text = "Next step in " + Math.Max(0, (int)Math.Ceiling((service.DwellMs - (DateTime.UtcNow - service.DwellStartedUtc).TotalMilliseconds) / 1000)) + " s.";
            else
                lblStatus.Text = service.IsLastStep ? "This is the last step." : "Press Next to go on. Esc leaves the tour.";

            ResolvedTarget target = step.Targets.Count > 0 ? TourTargetResolver.Resolve(step.Targets, host.HostForm) : null;
            highlight.Show(target?.Bounds);

            string stepKey = service.Active?.Id + "#" + service.StepIndex;
            if (stepKey != shownStep || target?.Bounds != shownTarget)
            {
                shownStep = stepKey;
                shownTarget = target?.Bounds;
                Place(target?.Bounds);
            }
        }

        /// <summary>
        /// Beside the target where the screen has room (below, above, right, left), else at the main window's
        /// lower right corner.
        /// </summary>
        private void Place(Rectangle? target)
        {
            Form main = host.HostForm;
            Rectangle screen = Screen.FromControl(main).WorkingArea;
            Size size = PreferredSize;
            const int gap = 12;
            List<Point> candidates = new List<Point>();
            if (target.HasValue)
            {
                Rectangle t = target.Value;
                candidates.Add(new Point(t.Left, t.Bottom + gap));
                candidates.Add(new Point(t.Left, t.Top - gap - size.Height));
                candidates.Add(new Point(t.Right + gap, t.Top));
                candidates.Add(new Point(t.Left - gap - size.Width, t.Top));
            }
            Point place = candidates.Select(p => new Point(Math.Min(p.X, screen.Right - size.Width), p.Y))
                .FirstOrDefault(p => screen.Contains(new Rectangle(p, size)));
            if (place == Point.Empty)
                place = new Point(main.Bounds.Right - size.Width - 24, main.Bounds.Bottom - size.Height - 48);
            place.X = Math.Max(screen.Left, Math.Min(place.X, screen.Right - size.Width));
            place.Y = Math.Max(screen.Top, Math.Min(place.Y, screen.Bottom - size.Height));
            Location = place;
        }

        /// <summary>
        /// A frame of four thin borderless windows around the target, over the main window.
        /// </summary>
        private sealed class Highlight : IDisposable
        {
            private const int Thickness = 3;
            private readonly Bar[] bars;

            public Highlight(Form owner)
            {
                bars = Enumerable.Range(0, 4).Select(i => new Bar { Owner = owner }).ToArray();
            }

            public Color Color
            {
                set { foreach (Bar bar in bars) bar.BackColor = value; }
            }

            public void Show(Rectangle? target)
            {
                if (!target.HasValue)
                {
                    foreach (Bar bar in bars) bar.Hide();
                    return;
                }
                Rectangle r = Rectangle.Inflate(target.Value, Thickness + 1, Thickness + 1);
                SetBar(bars[0], new Rectangle(r.Left, r.Top, r.Width, Thickness));
                SetBar(bars[1], new Rectangle(r.Left, r.Bottom - Thickness, r.Width, Thickness));
                SetBar(bars[2], new Rectangle(r.Left, r.Top, Thickness, r.Height));
                SetBar(bars[3], new Rectangle(r.Right - Thickness, r.Top, Thickness, r.Height));
            }

            private static void SetBar(Bar bar, Rectangle bounds)
            {
                if (bar.Bounds != bounds) bar.Bounds = bounds;
                if (!bar.Visible) bar.Show();
            }

            public void Dispose()
            {
                foreach (Bar bar in bars) bar.Dispose();
            }

            private sealed class Bar : Form
            {
                public Bar()
                {
                    FormBorderStyle = FormBorderStyle.None;
                    ShowInTaskbar = false;
                    StartPosition = FormStartPosition.Manual;
                    MinimumSize = new Size(1, 1);
                }

                protected override bool ShowWithoutActivation => true;
            }
        }
    }
}
