/*
 * Wraps one progress bar so that any thread can show, hide, set up, step or reset it. Each public
 * method packs its change into a delegate and passes it to UpdateProgressBar, which runs it on the
 * thread that owns the control.
 */
using Infragistics.Win.UltraWinProgressBar;
using System;

namespace ZentaTia.DataServices
{
    internal class ProgressBarUpdater
    {
        private readonly UltraProgressBar progressBar;

        public ProgressBarUpdater(UltraProgressBar progressBar)
        {
            this.progressBar = progressBar;
        }

        public void Show()
        {
            UpdateProgressBar(() => progressBar.Show());
        }

        public void Hide()
        {
            UpdateProgressBar(() => progressBar.Hide());
        }

        /// <summary>
        /// Sets only the step size and range. The current Value is left as it is, so Reset is what
        /// brings it back to zero.
        /// </summary>
        public void SetProgress(int step, int min, int max)
        {
            UpdateProgressBar(() =>
            {
                progressBar.Step = step;
                progressBar.Minimum = min;
                progressBar.Maximum = max;
            });
        }

        public void PerformStep()
        {
            UpdateProgressBar(() => progressBar.PerformStep());
        }

        public void Reset()
        {
            UpdateProgressBar(() =>
            {
                progressBar.Hide();
                progressBar.Value = 0;
            });
        }

        /// <summary>
        /// Invoke is synchronous, so a background caller waits until the UI thread has applied the
        /// change, and the changes keep their order.
        /// </summary>
        private void UpdateProgressBar(Action updateAction)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(updateAction);
            }
            else
            {
                updateAction();
            }
        }
    }
}
