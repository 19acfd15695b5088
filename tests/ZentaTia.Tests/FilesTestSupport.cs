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
        static string Here([CallerFilePath] string p = "") => Path.GetDirectoryName(p);

        public static string DataFile(string name) => Path.Combine(Here(), "Data", "Files", name);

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

        /// <summary>The sample STIG in the STIG library, as the library page adds it (once: the library deletes a second copy).</summary>
        public static async Task LibraryHasSampleStig()
        {
            if (tablesSTIGLibrary._dtSTIGS.AsEnumerable().Any(r => r.Field<string>("STIGID") == "Sample_OS_STIG")) return;
            string stig = Path.Combine(loadSTIGlibrary.stigLibraryFilePath(), "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml");
            File.Copy(Path.Combine(Here(), "Data", "Checklists", "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml"), stig, true);
            await new loadSTIGlibrary().LoadLibraryFilesAsync(new[] { stig });
        }

        /// <summary>Copies the named sample files into a new folder and returns their paths.</summary>
        public static List<string> Copy(params string[] names)
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return names.Select(n =>
            {
                string target = Path.Combine(dir, n);
                File.Copy(DataFile(n), target);
                return target;
            }).ToList();
        }

        static SynchronizationContext ui;

        /// <summary>
        /// Runs the body on the one UI thread of the test run, with a message loop, as the pages run (Mono's forms keep to one UI thread).
        /// </summary>
        public static void Ui(Func<Task> body)
        {
            lock (typeof(FilesEnv))
            {
                if (ui == null)
                {
                    var ready = new ManualResetEventSlim();
                    var thread = new Thread(() =>
                    {
                        ui = new WindowsFormsSynchronizationContext();
                        SynchronizationContext.SetSynchronizationContext(ui);
                        ready.Set();
                        Application.Run();
                    });
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.Wait();
                }
            }
            var done = new TaskCompletionSource<bool>();
            ui.Post(async _ =>
            {
                try { await body(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
            }, null);
            if (Task.WhenAny(done.Task, Task.Delay(TimeSpan.FromMinutes(3))).Result != done.Task) throw new TimeoutException("UI body did not finish");
            done.Task.GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Answers the message boxes the program shows (by the button text chosen from the message) and records their texts.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>The path a file dialog is given (by its title); null cancels it.</summary>
        public Func<string, string> FileAnswer = title => null;
        readonly Func<string, string> answer;
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly System.Threading.Timer timer;

        public Dialogs(Func<string, string> answer = null)
        {
            this.answer = answer ?? (t => null);
            timer = new System.Threading.Timer(Tick, null, 100, 100);
        }

        void Tick(object state)
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { return; }
            foreach (Form f in forms)
            {
                if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm") { AnswerFile(f); continue; }
                if (f.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm") continue;
                lock (seen) { if (!seen.Add(f)) continue; }
                string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                lock (Texts) Texts.Add(text);
                string button = answer(text);
                var buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Button b = buttons.Where(x => x != null).FirstOrDefault(x => button == null || x.Text == button) ?? buttons.First(x => x != null);
                f.BeginInvoke(new Action(() => b.PerformClick()));
            }
        }

        void AnswerFile(Form f)
        {
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            if (!(f.GetType().GetField("owner", any).GetValue(f) is FileDialog dialog) || !f.Visible) return;
            lock (seen) { if (!seen.Add(f)) return; }
            string path = FileAnswer(dialog.Title);
            var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog);
            var button = (Button)typeof(FileDialog).GetField(path == null ? "cancelButton" : "openSaveButton", any).GetValue(dialog);
            f.BeginInvoke(new Action(() => { if (path != null) name.Text = path; button.PerformClick(); }));
        }

        public void Dispose() => timer.Dispose();
    }
}
