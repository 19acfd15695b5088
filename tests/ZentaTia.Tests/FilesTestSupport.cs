using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Start-up as the program runs it, fresh copies of the sample checklists, a UI thread and answers to the program's dialogs.
    /// </summary>
    static class FilesEnv
    {
        public const string Ckl = "host1_Sample_OS_STIG_V1R2.ckl";
        public const string Cklb = "host2_Sample_OS_STIG_V1R2.cklb";

        static string Here([CallerFilePath] string p = "") => Path.GetDirectoryName(p);

        /// <summary>A sample file kept under Data/&lt;area&gt;/.</summary>
        public static string Data(string area, string name) => Path.Combine(Here(), "Data", area, name);

        public static string DataFile(string name) => Data("Files", name);

        /// <summary>The start-up tasks once per run, the Files table as the Files pages build it, and no checklist loaded.</summary>
        public static async Task Start()
        {
            if (tablesCKL._dtCKL.Columns.Count == 0)
                await ApplicationStartup.ApplicationStartupTasks();
            if (tablesCKL._dtFiles.Columns.Count == 0)
                await tablesCKL.createDTfiles();
            Settings.Default.ProjectFileUse = false;
            Settings.Default.ProjectFileLastFilePath = string.Empty;
            await loadCKLs.ClearAllCKLDatatables();
        }

        static Form1 main;

        /// <summary>
        /// The main window as the program builds it after the start-up tasks (one for the run, as the program has one), shown.
        /// </summary>
        public static async Task<Form1> MainWindow()
        {
            await Start();
            if (main == null)
            {
                main = new Form1();
                main.Show();
            }
            return main;
        }

        /// <summary>Shows the page of the route and returns its screen.</summary>
        public static async Task<T> Page<T>(Form1 form, string route) where T : Control
        {
            if (!form.ShowPage(route)) throw new InvalidOperationException("no page " + route);
            await Task.Delay(200);
            return Find<T>(form).Single();
        }

        static Form host;

        /// <summary>
        /// The page in a window of its own, shown as the main window shows it (its Load and VisibleChanged have run, its grids
        /// fill on becoming visible); the window of the page shown before is closed.
        /// </summary>
        public static async Task<T> Show<T>(T page) where T : Control
        {
            host?.Close();
            host = new Form { Size = new System.Drawing.Size(1400, 900) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            await Task.Delay(300);
            return page;
        }

        public static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }

        /// <summary>A control of the page by its designer name.</summary>
        public static T Get<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A field of the page (or popup) by its name.</summary>
        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>Calls a handler of the page as its control would.</summary>
        public static object Call(object page, string method, params object[] args) => page.GetType().GetMethod(method, Any).Invoke(page, args);

        /// <summary>Calls a click handler of the page as its button would.</summary>
        public static void Click(object page, string handler, EventArgs args = null) => Call(page, handler, null, args ?? EventArgs.Empty);

        /// <summary>
        /// Lets the message loop run until the condition holds (the pages finish their work in async handlers); the tables it
        /// reads may be changing on the loaders' threads meanwhile.
        /// </summary>
        public static async Task Until(Func<bool> condition, int seconds = 60)
        {
            bool Now() { try { return condition(); } catch (Exception e) when (e is InvalidOperationException || e is IndexOutOfRangeException || e is System.Data.RowNotInTableException) { return false; } }
            for (int i = 0; i < seconds * 20 && !Now(); i++)
                await Task.Delay(50);
            if (!Now()) throw new TimeoutException("condition not reached");
        }

        /// <summary>Acts on the modal window of type T (the first that matches) once it shows, as the user would, then closes it.</summary>
        public static async Task Modal<T>(Func<T, Task> act, Func<T, bool> which = null) where T : Form
        {
            T form = null;
            await Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)))) != null);
            await Task.Delay(100);
            try { await act(form); }
            finally { if (!form.IsDisposed && form.Visible) form.Close(); }
        }

        public static UltraGridRow Row(UltraGrid grid, string column, string value) =>
            grid.Rows.Cast<UltraGridRow>().First(r => r.Cells[column].Text == value);

        public static void ClickCell(UltraGrid grid, UltraGridRow row, string column, string handler, object page)
        {
            grid.ActiveRow = row;
            Call(page, handler, grid, new CellEventArgs { Cell = row.Cells[column] });
        }

        /// <summary>The paths of the loaded files.</summary>
        public static List<string> LoadedFiles() =>
            tablesCKL._dtFiles.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).Select(r => r.Field<string>("Filename/Path")).ToList();

        /// <summary>The texts of a sheet of a workbook, by row (as many columns as the first row has, unless given).</summary>
        public static string[][] Sheet(string workbook, string sheet, int columns = 0)
        {
            var ws = Infragistics.Documents.Excel.Workbook.Load(workbook).Worksheets[sheet];
            if (columns == 0) columns = ws.Rows[0].Cells.Cast<object>().Count();
            return Enumerable.Range(0, ws.Rows.Count()).Select(r => Enumerable.Range(0, columns).Select(c => ws.Rows[r].Cells[c].GetText()).ToArray()).ToArray();
        }

        /// <summary>The caption and text of a dashboard popup.</summary>
        public static async Task<string> Dashboard(string id)
        {
            var popup = await UltraPeekPopupDash.popupDashboard(id);
            return popup.Caption + ": " + popup.Content.Controls[0].Text;
        }

        /// <summary>The sample STIG in the STIG library, as the library page adds it (once: the library deletes a second copy).</summary>
        public static async Task LibraryHasSampleStig()
        {
            string stig = Path.Combine(loadSTIGlibrary.stigLibraryFilePath(), "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml");
            // Other tests may remove it, or move the library to another data folder, leaving its row behind.
            var rows = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Where(r => r.Field<string>("Filename") == Path.GetFileName(stig)).ToList();
            if (rows.Count > 0 && File.Exists(stig)) return;
            rows.ForEach(r => tablesSTIGLibrary._dtSTIGS.Rows.Remove(r));
            Directory.CreateDirectory(Path.GetDirectoryName(stig));
            File.Copy(Path.Combine(Here(), "Data", "Checklists", "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml"), stig, true);
            await new loadSTIGlibrary().LoadLibraryFilesAsync(new[] { stig });
        }

        /// <summary>A new empty folder.</summary>
        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The two sample checklists loaded, as the Files page loads them.</summary>
        public static async Task LoadSampleChecklists() => await new loadCKLs().loadCKLsAsync(Copy(Ckl, Cklb));

        /// <summary>Copies the named sample files into a new folder and returns their paths.</summary>
        public static List<string> Copy(params string[] names)
        {
            string dir = NewDir();
            return names.Select(n =>
            {
                string target = Path.Combine(dir, n);
                File.Copy(DataFile(n), target);
                return target;
            }).ToList();
        }

        static SynchronizationContext ui;

        /// <summary>
        /// The UI thread starts when the test assembly is first used, before any test makes a form: Mono's forms keep to the
        /// first thread that makes one, and a loop started later leaves posted work waiting.
        /// </summary>
        [ModuleInitializer]
        internal static void StartUi()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                // As the program's own loop does, an exception on the UI thread is reported and the loop goes on.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => Console.WriteLine("UI thread exception: " + e.Exception);
                ui = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(ui);
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            // The windows are closed and the loop ended before the test domain unloads.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => ui.Send(_ =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                Application.ExitThread();
            }, null);
        }

        /// <summary>
        /// Runs the body on the one UI thread of the test run, with a message loop, as the pages run.
        /// </summary>
        public static void Ui(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            var unexpected = new Dialogs(safety: true);
            ui.Post(async _ =>
            {
                try { await body(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
            }, null);
            bool finished = Task.WhenAny(done.Task, Task.Delay(TimeSpan.FromMinutes(3))).Result == done.Task;
            unexpected.Dispose();
            if (!finished) throw new TimeoutException("UI body did not finish");
            done.Task.GetAwaiter().GetResult();
            if (unexpected.Texts.Any()) throw new InvalidOperationException("Unexpected message: " + string.Join(" | ", unexpected.Texts));
        }

        /// <summary>Runs the body on the UI thread and closes the windows it left open, so later tests start with none.</summary>
        public static void Run(Func<Task> body) => Ui(async () =>
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            try { await body(); }
            finally { foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList()) f.Close(); }
        });
    }

    /// <summary>
    /// Answers the message boxes the program shows (by the button text chosen from the message) and records their texts.
    /// While a test has none open, a safety one answers any message box, so that the test fails instead of hanging.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        static int active;
        public readonly List<string> Texts = new List<string>();
        /// <summary>"caption: text" of each message box.</summary>
        public readonly List<string> Captioned = new List<string>();
        /// <summary>The paths the file and folder dialogs choose, in turn ('|' between several files); with none left a dialog is cancelled.</summary>
        public readonly Queue<string> Paths = new Queue<string>();
        /// <summary>The path a file dialog is given by its title; null leaves it to Paths.</summary>
        public Func<string, string> FileAnswer = title => null;
        readonly Func<string, string> answer;
        readonly bool safety;
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>The message boxes answered; one a test's instance answered may still be closing when the test ends it.</summary>
        static readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Threading.Timer timer;

        public Dialogs(Func<string, string> answer = null, bool safety = false)
        {
            this.answer = answer ?? (t => null);
            this.safety = safety;
            if (!safety) Interlocked.Increment(ref active);
            timer = new System.Threading.Timer(Tick, null, 100, 100);
        }

        void Tick(object state)
        {
            if (safety && active > 0) return;
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { return; }
            foreach (Form f in forms)
            {
                if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm") { Choose(f); continue; }
                if (f.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm") continue;
                lock (seen) { if (!seen.Add(f)) continue; }
                lock (answered) { if (safety && answered.Contains(f)) continue; answered.Add(f); }
                string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                lock (Texts) { Texts.Add(text); Captioned.Add(f.Text + ": " + text); }
                string button = answer(text);
                var buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Button b = buttons.Where(x => x != null).FirstOrDefault(x => button == null || x.Text == button) ?? buttons.First(x => x != null);
                f.BeginInvoke(new Action(() => b.PerformClick()));
            }
        }

        void Choose(Form f)
        {
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            lock (seen) { if (!f.Visible || !seen.Add(f)) return; }
            object dialog = f.GetType().GetField("owner", any).GetValue(f);
            string path = dialog is FileDialog file ? FileAnswer(file.Title) : null;
            if (path == null) lock (Paths) path = Paths.Count > 0 ? Paths.Dequeue() : null;
            if (dialog is FolderBrowserDialog) typeof(FolderBrowserDialog).GetField("selectedPath", any).SetValue(dialog, path);
            if (dialog is FileDialog)
            {
                typeof(FileDialog).GetField("fileNames", any).SetValue(dialog, path?.Split('|'));
                typeof(FileDialog).GetField("disable_form_closed_event", any).SetValue(dialog, path != null);
            }
            f.BeginInvoke(new Action(() => f.DialogResult = path == null ? DialogResult.Cancel : DialogResult.OK));
        }

        public void Dispose()
        {
            timer.Dispose();
            if (!safety) Interlocked.Decrement(ref active);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // The compiler runs a method marked with this when the module loads; net48 lacks the attribute.
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
