/*
 * Runs guided tours from a lazily loaded catalog through one shared instance. For each step it
 * switches to the step's page, runs its setup actions, waits for its on-screen targets and plays
 * narration. With autoplay on, a dwell timer advances the tour. A generation counter is bumped on
 * every start and end, so pending async work can see that its tour was replaced and stop. Hosts
 * and features plug in through AttachHost, RegisterAction and RegisterCleanup, and each
 * registration returns an IDisposable that undoes it. A persistence hold spans the whole tour; on
 * a normal end the cleanups run in order, then the hold is released and Ended fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.Tours
{
    public sealed class TourService
    {
        /// <summary>
        /// The constructor is private, so this instance is the only one.
        /// </summary>
        public static TourService Instance { get; } = new TourService();

        /// <summary>
        /// Raised by Notify with no payload after each state change; listeners read the public
        /// properties to refresh.
        /// </summary>
        public event EventHandler Changed;

        // Raised when a tour ends (not when it hands over to a chained tour), with the id of the
        // tour that just ran.
        public event EventHandler<TourEndedEventArgs> Ended;

        /// <summary>
        /// Longest time WaitForTargetAsync polls, in 100 ms ticks, before it gives up and shows the
        /// step anyway.
        /// </summary>
        private const int TargetWaitMs = 6000;
        /// <summary>
        /// Longest time RunActionAsync polls for a handler with the action's name to be registered
        /// before it skips the action.
        /// </summary>
        private const int ActionWaitMs = 8000;
        /// <summary>
        /// Pause after a step's own action in NextAsync before the next step is entered.
        /// </summary>
        private const int AfterActionMs = 500;
        /// <summary>
        /// Added to a clip's length so an auto-advancing step stays on screen briefly after the
        /// voice ends.
        /// </summary>
        private const int NarrationTailMs = 900;

        private readonly TourCatalog catalog = new TourCatalog();

        /// <summary>
        /// Lookup ignores case, and registering a name again replaces the earlier handler.
        /// </summary>
        private readonly Dictionary<string, Func<string, Task>> actions =
            new Dictionary<string, Func<string, Task>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Kept in registration order; RunCleanupsAsync sorts by Order and uses this order to break
        /// ties.
        /// </summary>
        private readonly List<CleanupEntry> cleanups = new List<CleanupEntry>();

        private readonly TourNarrator narrator = new TourNarrator();

        /// <summary>
        /// As a reference type, each entry is unique, so its Registration removes exactly this
        /// entry even if another has the same delegate and order.
        /// </summary>
        private sealed class CleanupEntry
        {
            public CleanupEntry(Func<Task> cleanup, int order)
            {
                Cleanup = cleanup;
                Order = order;
            }

            public Func<Task> Cleanup { get; }
            public int Order { get; }
        }

        /// <summary>
        /// A Forms timer ticks on the UI thread; it is used one-shot, because the Tick handler
        /// stops it first.
        /// </summary>
        private readonly System.Windows.Forms.Timer dwellTimer = new System.Windows.Forms.Timer();

        private TourService()
        {
            dwellTimer.Tick += DwellTimer_Tick;
        }

        // Suspends persistence while a tour owns the UI, so transient in-tour state does not
        // overwrite the real configuration. Persistence stays off for the whole tour lifetime.
        private static int persistenceHolds;

        /// <summary>
        /// Volatile read so other threads see the current count; true while at least one hold is
        /// outstanding.
        /// </summary>
        public static bool SuppressPersistence =>
            System.Threading.Volatile.Read(ref persistenceHolds) > 0;

        /// <summary>
        /// Holds nest: each call adds one, and disposing the returned Registration removes one
        /// exactly once, because Registration forgets its action after the first Dispose.
        /// </summary>
        public static IDisposable HoldPersistence()
        {
            Interlocked.Increment(ref persistenceHolds);
            return new Registration(() => Interlocked.Decrement(ref persistenceHolds));
        }

        // Set by the host to decide whether a version-gated tour is runnable.
        public static Func<TourDefinition, bool> AvailabilityCheck { get; set; }

        /// <summary>
        /// The service's own hold, taken on the first StartAsync and kept across chained tours;
        /// released only on a non-chaining end or on shutdown.
        /// </summary>
        private IDisposable tourHold;
        private ITourHost host;
        private TourPresenter presenter;
        /// <summary>
        /// Incremented on each start and end; async step work captures it and bails out once it no
        /// longer matches.
        /// </summary>
        private int generation;
        /// <summary>
        /// Generation at the moment the dwell timer was armed, so a tick left over from a replaced
        /// tour is ignored.
        /// </summary>
        private int dwellGeneration;
        /// <summary>
        /// Clip length from the narrator for the current step; zero means nothing is speaking.
        /// </summary>
        private int narrationMs;

        public IReadOnlyList<TourDefinition> Tours
        {
            get
            {
                EnsureCatalog();
                return catalog.Tours;
            }
        }

        // Manifest read/parse failures.
        public IReadOnlyList<string> LoadErrors
        {
            get
            {
                EnsureCatalog();
                return catalog.LoadErrors;
            }
        }

        /// <summary>
        /// Set even when loading reported errors, so a failed load is not retried until Reload is
        /// called explicitly.
        /// </summary>
        private bool catalogLoaded;

        public TourDefinition Active { get; private set; }
        public int StepIndex { get; private set; }

        /// <summary>
        /// Null when no tour is active or the index is past the end.
        /// </summary>
        public TourStep Step => Active != null && StepIndex < Active.Steps.Count ? Active.Steps[StepIndex] : null;

        public bool IsLastStep => Active != null && StepIndex == Active.Steps.Count - 1;
        public bool IsRunning => Active != null;

        // True while the end-of-tour restore/cleanup work runs; the host form shows a wait cursor
        // meanwhile.
        public bool CleaningUp { get; private set; }

        public bool AutoPlay { get; private set; }
        public bool Paused { get; private set; }

        // True while a step's setup actions and target wait are running.
        public bool Busy { get; private set; }

        public bool TargetFound { get; private set; }

        // Dwell bookkeeping for the presenter's countdown.
        public int DwellMs { get; private set; }
        public DateTime DwellStartedUtc { get; private set; }
        public bool DwellRunning => dwellTimer.Enabled;

        public bool HasNarration => Active != null && !string.IsNullOrWhiteSpace(Active.Narration);
        public bool Muted { get; private set; }
        public bool Speaking => narrationMs > 0;

        public ITourHost Host => host;

        public void AttachHost(ITourHost tourHost)
        {
            // StartAsync does nothing until a host has been attached.
            host = tourHost;
        }

        public void Reload()
        {
            // Re-reads the manifests; also the first load, through EnsureCatalog.
            catalog.Load();
            catalogLoaded = true;
        }

        private void EnsureCatalog()
        {
            if (catalogLoaded) return;
            Reload();
        }

        public IDisposable RegisterAction(string name, Func<string, Task> handler)
        {
            // Disposal removes the name only while it still maps to this handler, so disposing an
            // older registration leaves a newer one under the same name in place.
            actions[name] = handler;
            return new Registration(() =>
            {
                if (actions.TryGetValue(name, out var current) && current == handler)
                    actions.Remove(name);
            });
        }

        /// <summary>
        /// Lower order runs earlier; equal orders run in registration order.
        /// </summary>
        public IDisposable RegisterCleanup(Func<Task> cleanup, int order = 10)
        {
            var entry = new CleanupEntry(cleanup, order);
            cleanups.Add(entry);
            return new Registration(() => cleanups.Remove(entry));
        }

        // Tours that are currently available.
        public List<TourDefinition> AvailableTours()
        {
            return Tours.Where(IsAvailable).ToList();
        }

        // Available tours tagged with the given page.
        public List<TourDefinition> ToursForPage(string pageName)
        {
            // A blank page name yields an empty list, and tours without Pages never match.
            if (string.IsNullOrWhiteSpace(pageName)) return new List<TourDefinition>();
            return Tours.Where(t =>
                    t.Pages != null && t.Pages.Any(p => string.Equals(p, pageName, StringComparison.OrdinalIgnoreCase)) &&
                    IsAvailable(t))
                .ToList();
        }

        // Version-gated tours are available only when the host's availability check passes.
        public bool IsAvailable(TourDefinition tour)
        {
            if (tour == null) return false;
            // A tour with neither version requirement is always available.
            if (string.IsNullOrWhiteSpace(tour.RequiresNewerStig) &&
                string.IsNullOrWhiteSpace(tour.RequiresRevisionsFor))
                return true;
            try
            {
                // Gated tours need a host check that exists and returns true; a throwing check
                // counts as unavailable.
                return AvailabilityCheck != null && AvailabilityCheck(tour);
            }
            catch
            {
                return false;
            }
        }

        public async Task StartAsync(string tourId, bool autoPlay)
        {
            EnsureCatalog();
            TourDefinition tour = catalog.Find(tourId);
            // Unknown ids, a missing host, an unavailable tour or cleanup still in progress make
            // the call a silent no-op. Starting over a running tour replaces it without cleanups;
            // the generation bump halts the old tour's pending work.
            if (tour == null || host == null || !IsAvailable(tour) || CleaningUp) return;

            // Only taken when not already held, so a chained start does not stack a second hold.
            if (tourHold == null)
                tourHold = HoldPersistence();

            CancelDwell();
            generation++;
            Active = tour;
            StepIndex = 0;
            AutoPlay = autoPlay;
            Paused = false;
            Busy = false;
            // The saved TourVoice setting mutes narration when it is "off" in any letter case.
            Muted = string.Equals(Properties.Settings.Default.TourVoice, "off", StringComparison.OrdinalIgnoreCase);

            // The presenter is reused across chained tours and recreated only when it has been
            // closed.
            if (presenter == null || presenter.IsDisposed)
                presenter = new TourPresenter(this, host);

            presenter.Show();
            await EnterStepAsync(0, generation);
        }

        public async Task NextAsync()
        {
            // Busy blocks re-entry while a step is being entered or an action is running.
            if (Active == null || Busy) return;
            CancelDwell();
            // Captured so a stop or restart during the action aborts this advance.
            int gen = generation;

            // The step's action runs before moving on to the next step.
            TourStep current = Step;
            StopNarration();
            if (current?.Action != null)
            {
                Busy = true;
                Notify();
                await RunActionAsync(current.Action, gen);
                if (gen != generation) return;
                await Task.Delay(AfterActionMs);
            }

            if (gen != generation) return;
            // Finishing the last step is a normal end, with cleanups and Ended.
            if (IsLastStep)
                await EndAsync(chaining: false);
            else
                await EnterStepAsync(StepIndex + 1, gen);
        }

        public async Task BackAsync()
        {
            // Going back re-enters the earlier step, repeating its route and setup, but the
            // current step's Action is not run.
            if (Active == null || Busy || StepIndex == 0) return;
            CancelDwell();
            StopNarration();
            await EnterStepAsync(StepIndex - 1, generation);
        }

        public void TogglePause()
        {
            // Pause only applies to autoplay tours.
            if (Active == null || !AutoPlay) return;
            Paused = !Paused;

            if (Paused)
            {
                CancelDwell();
                narrator.Pause();
            }
            else if (!Busy)
            {
                // Mid-narration resumes the voice; otherwise the dwell starts over.
                int? resumeDwell = null;
                // Resume's return value plus the tail becomes the dwell, e.g. 2000 returned gives
                // 2900 ms. While Busy, nothing starts here because EnterStepAsync arms the dwell
                // once setup ends.
                if (Speaking)
                    resumeDwell = narrator.Resume() + NarrationTailMs;
                StartDwell(generation, resumeDwell);
            }

            Notify();
        }

        public async Task ToggleVoiceAsync()
        {
            if (Active == null) return;
            int gen = generation;

            if (!Muted)
            {
                Muted = true;
                // Read before StopNarration zeroes narrationMs; muting mid-clip restarts the dwell
                // from step.DwellMs or the word estimate.
                bool wasSpeaking = Speaking;
                StopNarration();
                if (wasSpeaking && AutoPlay && !Paused && !Busy)
                    StartDwell(gen);
            }
            else
            {
                Muted = false;
                // Unmuting replays the current step's clip from its start.
                await NarrateStepAsync();
                // Keep paused while unmuting so Resume can still pick up the unspoken part.
                if (gen == generation && Paused && Speaking)
                    narrator.Pause();
                else if (gen == generation && AutoPlay && !Paused && !Busy)
                    StartDwell(gen);
            }

            try
            {
                // The choice is saved after the state change; save failures leave the in-memory
                // state as set.
                Properties.Settings.Default.TourVoice = Muted ? "off" : "on";
                Properties.Settings.Default.Save();
            }
            catch
            {
                // Best effort.
            }

            Notify();
        }

        public Task StopAsync()
        {
            // A user stop is a normal end: cleanups run and Ended fires.
            return EndAsync(false);
        }

        // Fast shutdown (main form closing): restore layout and library files synchronously and
        // delete the work folder, skipping the registered cleanups. No Ended event.
        public void StopForShutdown()
        {
            // Nothing to do when no tour is active and no hold is outstanding.
            if (Active == null && tourHold == null) return;
            CancelDwell();
            generation++;
            Active = null;
            Busy = false;
            StopNarration();
            presenter?.Close();
            presenter = null;

            try
            {
                TourGridActions.RestoreLayoutFiles();
                TourSamples.RemoveLibraryStigFiles();
                TourSamples.DeleteWorkFolder();
            }
            catch (Exception)
            {
                // Closing anyway; a leftover temp folder is disposable.
            }

            tourHold?.Dispose();
            tourHold = null;
        }

        public async Task StartNextTourAsync()
        {
            // Captured before EndAsync clears the tour state.
            bool auto = AutoPlay && !Paused;
            string next = Active?.NextTourId;

            // Skip over chained tours that aren't available.
            int guard = 0;
            // The 20-hop cap keeps a cycle of unavailable tours from looping forever.
            while (next != null && guard++ < 20)
            {
                TourDefinition candidate = catalog.Find(next);
                // Stops at an id the catalog lacks or at the first available tour; e.g. A → B
                // (unavailable) → C ends A as a chain and starts C.
                if (candidate == null || IsAvailable(candidate))
                    break;
                next = candidate.NextTourId;
            }

            // With no next tour in the catalog, the current tour ends normally.
            if (next == null || catalog.Find(next) == null)
            {
                await EndAsync(false);
                return;
            }

            await EndAsync(chaining: true);
            await StartAsync(next, auto);
        }

        private async Task EndAsync(bool chaining)
        {
            // Captured before Active is cleared; it feeds Ended.
            string endedId = Active?.Id;
            CancelDwell();
            generation++;
            Active = null;
            Busy = false;
            TargetFound = false;
            StopNarration();

            // A chained tour keeps guards and presenter; the next tour's setup re-applies.
            if (!chaining)
            {
                presenter?.Close();
                presenter = null;
            }

            Notify();

            // Chained ends and calls with no active tour return here, so cleanups, hold release
            // and Ended happen once, at the end of the whole chain.
            if (chaining || endedId == null)
                return;

            await RunCleanupsAsync();
            tourHold?.Dispose();
            tourHold = null;

            // Handler errors are swallowed; best effort.
            try { Ended?.Invoke(this, new TourEndedEventArgs(endedId)); }
            catch (Exception) { }
        }

        private async Task RunCleanupsAsync()
        {
            // Grid state goes back first, then the registered cleanups, then the work folder; each
            // stage catches its own exceptions so later stages still run.
            CleaningUp = true;
            var form = host?.HostForm;
            bool waitCursor = form != null && !form.IsDisposed;
            if (waitCursor) form.UseWaitCursor = true;

            try
            {
                // Tour-owned UI state (grid layouts and the like) is put back first, before the
                // registered cleanups run.
                try { await TourGridActions.RestoreAsync(); }
                catch (Exception) { }

                // Sorted into a snapshot list, so a cleanup that disposes its registration during
                // the loop does not disturb enumeration. Orders 10, 5, 10 run as second, first,
                // third.
                foreach (CleanupEntry entry in cleanups.Select((c, i) => new { c, i })
                             .OrderBy(x => x.c.Order)
                             .ThenBy(x => x.i)
                             .Select(x => x.c)
                             .ToList())
                {
                    try
                    {
                        await entry.Cleanup();
                    }
                    catch (Exception)
                    {
                        // Cleanup is best effort; never let it strand the UI.
                    }
                }

                try { TourSamples.DeleteWorkFolder(); }
                catch (Exception) { }
            }
            finally
            {
                // The form may have been disposed during the awaits, so it is checked again.
                if (waitCursor && !form.IsDisposed) form.UseWaitCursor = false;
                CleaningUp = false;
            }
        }

        private async Task EnterStepAsync(int index, int gen)
        {
            // Out-of-range indexes and calls with no active tour are ignored.
            if (Active == null || index < 0 || index >= Active.Steps.Count) return;

            StepIndex = index;
            TargetFound = false;
            Busy = true;
            Notify();

            TourStep step = Active.Steps[index];

            try
            {
                if (!string.IsNullOrWhiteSpace(step.Route))
                {
                    string route = step.Route.Trim();
                    // The short settle delay happens only when ShowPage reports a page change.
                    if (host.ShowPage(route))
                    {
                        host.CloseNavPopups();
                        await Task.Delay(150);
                    }
                }

                // Every await is followed by a generation check so a replaced tour stops touching
                // the UI.
                if (gen != generation) return;

                if (step.Setup != null)
                {
                    foreach (TourAction action in step.Setup)
                    {
                        if (gen != generation) return;
                        await RunActionAsync(action, gen);
                    }
                }

                if (gen != generation) return;

                // A step without targets skips the wait and keeps TargetFound false.
                if (step.Targets.Count > 0)
                    TargetFound = await WaitForTargetAsync(step.Targets, gen);

                if (gen == generation)
                    await NarrateStepAsync();
            }
            catch (Exception)
            {
                // A failed step still shows its text; the tour keeps going.
            }

            // A replaced tour leaves Busy and the dwell to the newer step.
            if (gen != generation) return;

            Busy = false;
            Notify();

            if (AutoPlay && !Paused)
                StartDwell(gen);
        }

        /// <summary>
        /// Polls every 100 ms; with a 6000 ms limit that is up to 61 resolve attempts, at 0, 100, …
        /// 6000 ms.
        /// </summary>
        private async Task<bool> WaitForTargetAsync(List<string> targets, int gen)
        {
            int waited = 0;
            while (gen == generation)
            {
                if (TourTargetResolver.Resolve(targets, host.HostForm) != null)
                    return true;

                if (waited >= TargetWaitMs)
                    return false;

                await Task.Delay(100);
                waited += 100;
            }

            return false;
        }

        private async Task RunActionAsync(TourAction action, int gen)
        {
            // Dispatch order: built-in tour.wait, built-in tour.page, grid actions, then
            // registered handlers.
            if (action == null || string.IsNullOrWhiteSpace(action.Name)) return;

            try
            {
                string name = action.Name.Trim().ToLowerInvariant();

                if (name == "tour.wait")
                {
                    // A missing or non-numeric argument waits 1000 ms.
                    int ms = !int.TryParse(action.Arg, out ms) ? 1000 : ms;
                    await Task.Delay(ms);
                    return;
                }

                if (name == "tour.page")
                {
                    if (host.ShowPage((action.Arg ?? string.Empty).Trim()))
                    {
                        host.CloseNavPopups();
                        await Task.Delay(150);
                    }
                    return;
                }

                if (TourGridActions.Handles(action.Name))
                {
                    await TourGridActions.RunAsync(action.Name.Trim(), action.Arg, host.HostForm);
                    return;
                }

                Func<string, Task> handler;
                // Polls until the trimmed name is registered, ActionWaitMs passes, or the tour is
                // replaced.
                for (int waited = 0; !actions.TryGetValue(action.Name.Trim(), out handler)
                     && waited < ActionWaitMs && gen == generation; waited += 100)
                {
                    await Task.Delay(100);
                }

                // handler stays null when no registration appeared in time.
                if (handler == null || gen != generation) return;

                await handler(action.Arg);
            }
            catch (Exception)
            {
                // Best effort.
            }
        }

        private async Task NarrateStepAsync()
        {
            // Reset first so a muted or clip-less step counts as not speaking.
            narrationMs = 0;
            string clip = Muted ? null : Active?.NarrationClip(StepIndex);
            if (clip == null)
                return;

            // Clip paths are relative to ToursRoot, with forward slashes turned into the platform
            // separator.
            string fullPath = Path.Combine(TourCatalog.ToursRoot ?? string.Empty,
                clip.Replace('/', Path.DirectorySeparatorChar));
            narrationMs = await narrator.PlayAsync(fullPath);
        }

        private void StopNarration()
        {
            narrationMs = 0;
            narrator.Stop();
        }

        private void StartDwell(int gen, int? overrideMs = null)
        {
            TourStep step = Step;
            if (step == null) return;

            CancelDwell();

            // Example estimate: 20 words gives 2500 + 5600 = 8100 ms; 5 words gives 3900, raised
            // to 4500; 60 words gives 19300, capped at 15000.
            int words = (step.Title + " " + step.Text).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;

            // Narrated steps sit a beat past their clip; un-narrated ones use step.DwellMs when set,
            // otherwise a word-count estimate.
            DwellMs = overrideMs ?? ((Speaking ? narrationMs + NarrationTailMs : (int?)null)
                                     ?? step.DwellMs
                                     ?? Math.Min(15000, Math.Max(4500, 2500 + words * 280)));
            DwellStartedUtc = DateTime.UtcNow;
            dwellGeneration = gen;

            // Forms Timer needs a positive interval, so zero or negative dwell becomes 1 ms.
            dwellTimer.Interval = Math.Max(1, DwellMs);
            dwellTimer.Start();
            Notify();
        }

        private void CancelDwell()
        {
            dwellTimer.Stop();
        }

        private async void DwellTimer_Tick(object sender, EventArgs e)
        {
            dwellTimer.Stop();

            // The last step never auto-advances; the user ends the tour from there.
            if (dwellGeneration != generation || Active == null || Paused || IsLastStep)
                return;

            try
            {
                // Goes through NextAsync, so the step's action runs before moving on.
                await NextAsync();
            }
            catch (Exception)
            {
                // Swallow so no exception escapes the async-void timer callback.
            }
        }

        private void Notify()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private sealed class Registration : IDisposable
        {
            /// <summary>
            /// Cleared after the first Dispose so repeated disposal does nothing.
            /// </summary>
            private Action dispose;

            public Registration(Action onDispose) => dispose = onDispose;

            public void Dispose()
            {
                dispose?.Invoke();
                dispose = null;
            }
        }
    }

    /// <summary>
    /// Pairs a target name with its bounds rectangle.
    /// </summary>
    public sealed class ResolvedTarget
    {
        public string Target { get; set; }
        public Rectangle Bounds { get; set; }
    }
}
