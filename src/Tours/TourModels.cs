using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZentaTia.Tours
{
    /// <summary>
    /// One tour as its manifest describes it.
    /// </summary>
    public class TourDefinition
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Summary { get; set; }
        public string Category { get; set; }
        public List<string> Pages { get; set; } = new List<string>();
        public List<TourStep> Steps { get; set; } = new List<TourStep>();
        public string Narration { get; set; }
        public List<string> NarrationClips { get; set; } = new List<string>();
        public string RequiresNewerStig { get; set; }
        public string RequiresRevisionsFor { get; set; }
        public string NextTourId { get; set; }

        /// <summary>
        /// The narration clip of a step, relative to the tours folder, or null when the step has none.
        /// </summary>
        public string NarrationClip(int stepIndex)
        {
            if (string.IsNullOrWhiteSpace(Narration) || NarrationClips == null || stepIndex < 0 || stepIndex >= NarrationClips.Count) return null;
            string clip = NarrationClips[stepIndex];
            return string.IsNullOrWhiteSpace(clip) ? null : Narration.TrimEnd('/') + "/" + clip;
        }
    }

    /// <summary>
    /// One step: the page it shows, what it runs first, the controls it points at and the action Next runs.
    /// </summary>
    public class TourStep
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Route { get; set; }
        public List<TourAction> Setup { get; set; }
        public TourAction Action { get; set; }
        public List<string> Targets { get; set; } = new List<string>();
        public int? DwellMs { get; set; }
    }

    /// <summary>
    /// A named action with its argument, run by the tour service or the page that registered it.
    /// </summary>
    public class TourAction
    {
        public string Name { get; set; }
        public string Arg { get; set; }
    }

    public class TourEndedEventArgs : EventArgs
    {
        public TourEndedEventArgs(string tourId) { TourId = tourId; }
        public string TourId { get; }
    }

    /// <summary>
    /// The main window, as the tour service sees it.
    /// </summary>
    public interface ITourHost
    {
        bool ShowPage(string route);
        void CloseNavPopups();
        Form HostForm { get; }
    }
}
