/*
 * UI tests that drive the main window built by FilesEnv.MainWindow: guided tours, help popups, the
 * long-text editor, the Options page and the licence pages. Each test runs its script through
 * FilesEnv.Ui and first awaits Main(), which stores the window in the shared static field that the
 * helpers below read. CardButton finds a tour card's button, SelectedPage reads the open page, and
 * TourEnded waits until a tour has fully stopped. Tests that change settings, files or addresses
 * put them back in finally blocks, so later tests in the "Files" collection start from the same
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Telerik.WinControls.UI;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Helpers;
using ZentaTia.LicensingClient;
using ZentaTia.LicensingClient.Models;
using ZentaTia.LicensingClient.Services;
using ZentaTia.Properties;
using ZentaTia.Tours;
using static ZentaTia.Tests.FilesEnv;

namespace ZentaTia.Tests
{
    /// <summary>
    /// Guided tours, help popups, the long-text editor, the Options and License pages,
    /// on the main window as the program builds it after the start-up tasks.
    /// </summary>
    [Collection("Files")]
    public class ToursTests
    {
        #region helpers

        /// <summary>
        /// Shared window set only by Main(); SelectedPage and CardButton read it, so they must run
        /// after Main() has been awaited in the same test.
        /// </summary>
        static Form1 main;

        /// <summary>
        /// Stores the window in main and also returns it, so callers can ignore the result.
        /// </summary>
        static async Task<Form1> Main() => main = await FilesEnv.MainWindow();

        /// <summary>
        /// Single throws unless exactly one page view exists; the result is null when no page is
        /// selected.
        /// </summary>
        static string SelectedPage() => Find<Control>(main).OfType<RadPageView>().Single().SelectedPage?.Name;

        /// <summary>The button of a tour card on the Guided Tours page, found by the card's title.</summary>
        static async Task<UltraButton> CardButton(string title, string button)
        {
            // Shows the page first so the Guided Tours control exists before it is searched for.
            main.ShowPage("GuidedTours");
            ucGuidedTours page = Find<Control>(main).OfType<ucGuidedTours>().Single();
            Control card = null;
            // Cards may appear after the page is shown, so this polls until a Panel holds a Label
            // whose text equals the title; with duplicate titles the first card found wins.
            await Until(() => (card = Find<Control>(page).FirstOrDefault(c => c is Panel && c.Controls.OfType<Label>().Any(l => l.Text == title))) != null);
            // Single throws if the card has no button with that text, or more than one.
            return card.Controls.OfType<UltraButton>().Single(b => b.Text == button);
        }

        static async Task TourEnded()
        {
            // A tour counts as ended only when it has stopped running and finished cleaning up;
            // waiting on IsRunning alone would let the asserts see loaded files and copies before
            // cleanup puts them back.
            await Until(() => !TourService.Instance.IsRunning && !TourService.Instance.CleaningUp);
        }

        #endregion

        // Step through shows each step on its page with its target found, the actions run on the tour's
        // copies, and Stop gives back the user's own checklist unchanged.
        [Fact]
        public void StepThroughTourRunsEachStepAndGivesBackOwnFiles() => FilesEnv.Ui(async () =>
        {
            await Main();
            // The user's own checklist; after Stop, the loaded files must again equal exactly this
            // list.
            List<string> own = FilesEnv.Copy("host1_Sample_OS_STIG_V1R2.ckl");
            await new loadCKLs().loadCKLsAsync(own);
            // The text is captured before the tour so it can be compared after Stop to show the
            // file was left unchanged.
            string ownText = File.ReadAllText(own[0]);
            TourService tours = TourService.Instance;

            (await CardButton("Open and review checklists", "Step through")).PerformClick();
            await Until(() => tours.IsRunning);
            // Single requires exactly one open presenter form.
            TourPresenter presenter = Application.OpenForms.OfType<TourPresenter>().Single();
            for (int i = 0; i < tours.Active.Steps.Count; i++)
            {
                // The lambda reads i, which does not change until this wait completes; it waits
                // for the service to reach step i and finish its work before the page and target
                // are checked.
                await Until(() => tours.StepIndex == i && !tours.Busy);
                TourStep step = tours.Step;
                Assert.Equal(step.Route, SelectedPage());
                Assert.True(tours.TargetFound, step.Title);
                // The counter is one-based against a fixed total, e.g. i = 0 expects "step 1 of
                // 8", so this tour must have eight steps.
                Assert.StartsWith("Open and review checklists - step " + (i + 1) + " of 8", Field<Label>(presenter, "lblStep").Text);
                if (i == 0)
                {
                    // On the first step only the tour's working copies are loaded: three files,
                    // none of them the user's own checklist.
                    Assert.True(TourSamples.OnlyWorkingCopiesLoaded());
                    Assert.Equal(3, LoadedFiles().Count);
                }
                // Next is skipped on the last step; there the Next button reads "Next tour"
                // instead.
                if (i < tours.Active.Steps.Count - 1) await tours.NextAsync();
            }

            // The status set by step 6's action is in the tour's copy of TOUR-WS01.
            DataRow ws01 = tablesCKL._dtCKL.AsEnumerable().Single(r => r.RowState != DataRowState.Deleted && r.Field<string>("Hostname") == "TOUR-WS01" && r.Field<string>("RuleID") == "SV-2002r1_rule");
            Assert.Equal("NotAFinding", ws01.Field<string>("Status"));
            // The Filename column holds the path of the tour's copy, whose folder is checked
            // later.
            string copy = ws01.Field<string>("Filename");
            Assert.Contains("Sign-in auditing was turned on and checked.", File.ReadAllText(copy));
            Assert.Equal("Next tour", Field<UltraButton>(presenter, "btnNext").Text);

            Field<UltraButton>(presenter, "btnStop").PerformClick();
            await TourEnded();

            // Order and content must match, so the tour's copies are gone and the user's file is
            // back.
            Assert.Equal(own, LoadedFiles());
            Assert.Equal(ownText, File.ReadAllText(own[0]));
            // The folder that held the tour's copies is removed once the tour ends.
            Assert.False(Directory.Exists(Path.GetDirectoryName(copy)));
            // Either state passes, since the presenter may be closed or only hidden.
            Assert.True(presenter.IsDisposed || !presenter.Visible);
        });

        // Watch moves on by itself; Esc leaves the tour, and the sample STIG it added leaves the library.
        [Fact]
        public void WatchedTourMovesOnAndEscLeaves() => FilesEnv.Ui(async () =>
        {
            await Main();
            TourService tours = TourService.Instance;

            (await CardButton("Keep the STIG library current", "Watch")).PerformClick();
            // The watched tour moves on without NextAsync, so this waits until it reaches step 1
            // on its own, with a longer limit of 40.
            await Until(() => tours.IsRunning && tours.StepIndex == 1 && !tours.Busy, 40);
            Assert.Equal("STIGLibrary", SelectedPage());
            // The sample STIG file the tour adds to the library folder; it must be present now and
            // gone after the tour.
            string sample = Path.Combine(loadSTIGlibrary.stigLibraryFilePath(), "Tour_Sample_Application_V1R2_Manual-xccdf.xml");
            Assert.True(File.Exists(sample));
            Assert.Contains(tablesSTIGLibrary._dtSTIGS.AsEnumerable(), r => r.RowState != DataRowState.Deleted && r.Field<string>("STIGID") == "Tour_Sample_Application_STIG");

            TourPresenter presenter = Application.OpenForms.OfType<TourPresenter>().Single();
            // 0x0100 is the Win32 WM_KEYDOWN message, with Escape as the key; PreFilterMessage is
            // called directly, and true means the presenter consumed the key.
            Message esc = Message.Create(main.Handle, 0x0100, (IntPtr)(int)Keys.Escape, IntPtr.Zero);
            Assert.True(presenter.PreFilterMessage(ref esc));
            await TourEnded();

            // Leaving the tour removes both the sample file and its library row, and leaves no
            // checklists loaded.
            Assert.False(File.Exists(sample));
            Assert.DoesNotContain(tablesSTIGLibrary._dtSTIGS.AsEnumerable(), r => r.RowState != DataRowState.Deleted && r.Field<string>("STIGID") == "Tour_Sample_Application_STIG");
            Assert.Empty(LoadedFiles());
        });

        // A tour file that cannot be read is listed as skipped; the other tours are still offered.
        [Fact]
        public void BrokenTourFileIsListedAsSkipped() => FilesEnv.Ui(async () =>
        {
            await Main();
            string broken = Path.Combine(TourCatalog.ToursDirectory, "zz-broken.json");
            // The JSON is cut off after the steps array opens, so the file cannot be parsed.
            File.WriteAllText(broken, "{ \"id\": \"broken\", \"steps\": [ ");
            try
            {
                // Going to another page and back gives the Guided Tours page a chance to list the
                // tours again with the broken file present.
                main.ShowPage("Options");
                main.ShowPage("GuidedTours");
                ucGuidedTours page = Find<Control>(main).OfType<ucGuidedTours>().Single();
                Label skipped = null;
                // The label names the file and continues after the colon with the reason it was
                // skipped.
                await Until(() => (skipped = Find<Control>(page).OfType<Label>().FirstOrDefault(l => l.Text.StartsWith("Tour file skipped: zz-broken.json: "))) != null);
                Assert.Contains(Find<Control>(page).OfType<Label>(), l => l.Text == "Open and review checklists");
                // The broken tour's id must not show up among the loaded tours.
                Assert.Null(TourService.Instance.Tours.FirstOrDefault(t => t.Id == "broken"));
            }
            finally
            {
                // Removing the file and reloading restores the normal tour list for the other
                // tests.
                File.Delete(broken);
                TourService.Instance.Reload();
            }
        });

        // An "i" button's help comes from help.xml: its caption and body, in a popup beside the button.
        [Fact]
        public void HelpPopupShowsCaptionAndBody() => FilesEnv.Ui(async () =>
        {
            await Main();
            main.ShowPage("Files");
            // Field reads the page's private button, so the popup can be placed beside a real
            // control.
            UltraButton info = Field<UltraButton>(Find<Control>(main).OfType<ucFilesOpen>().Single(), "ubtnCCIInfo");

            // The id is looked up in help.xml to fill the popup's caption and body.
            var popup = classPopupHelp.popupHelp("01-003");
            popup.Show(info, Infragistics.Win.Peek.PeekLocation.RightOfItem);

            Assert.Equal("Default CCI", popup.Caption);
            var body = Assert.IsType<UltraFormattedLinkLabel>(popup.Content);
            Assert.StartsWith("The CCI given to rules that have none in their checklist.", body.Value);
            // The body's grandparent is the drop-down that hosts the popup; the cast throws if the
            // layout is different.
            var shown = (ToolStripDropDown)body.Parent.Parent;
            Assert.True(shown.Visible);
            // The popup is closed so it does not stay open for later tests.
            shown.Close();
            // An id help.xml does not know gives an empty popup, as the code has it.
            Assert.Null(classPopupHelp.popupHelp("99-999").Caption);
        });

        // The long-text editor finds every match, Find next walks them and wraps, mistakes get the
        // editor's own messages, and the edited text and the window's place come back.
        [Fact]
        public void LongTextEditorFindsAndWalksMatches() => FilesEnv.Ui(async () =>
        {
            await Main();
            const string text = "Audit records are kept. The audit log keeps every sign-in; audit records go to the log server.";
            var found = new List<string>();
            Form popup = null;
            // Collects the texts of the messages shown while it is in scope; they are checked in
            // the order they appeared.
            using (var dialogs = new Dialogs())
            {
                // The script runs on Shown; the call returns the edited text only after the form
                // closes.
                string result = await new PopupFormManager().ShowPopupFormAsync(text, "TOUR-WS01", "Popup", form => form.Shown += async (s, e) =>
                {
                    popup = form;
                    var search = Field<RichTextBox>(form, "rtbSearch");
                    var editor = Field<UltraFormattedTextEditor>(form, "ultraFormattedTextEditor1");
                    var find = Field<UltraButton>(form, "ubtnFind");
                    var next = Field<UltraButton>(form, "ubtnNext");

                    // Three mistakes in a row: Find with empty text, Next with nothing found, and
                    // a word absent from the text, giving the three messages checked below.
                    search.Text = "";
                    find.PerformClick();
                    next.PerformClick();
                    search.Text = "firewall";
                    find.PerformClick();
                    // "audit" matches three times regardless of case: "Audit", then "audit" twice.
                    search.Text = "audit";
                    find.PerformClick();
                    found.Add(editor.Value);
                    // Four Next clicks: the first stays on match 0, then matches 1 and 2, and the
                    // fourth wraps back to 0.
                    for (int i = 0; i < 4; i++)
                    {
                        next.PerformClick();
                        found.Add(editor.Value);
                    }
                    // Setting Text before Close makes "Edited." the value the call returns.
                    editor.Text = "Edited.";
                    form.Close();
                });

                popup.Dispose();
                Assert.Equal("Edited.", result);
                Assert.Equal(new[] { "Please enter text to search for.", "No matches to navigate.", "Text not found." }, dialogs.Texts);
            }
            // Splitting on the highlight style gives one more piece than there are matches, so 4
            // pieces means three yellow highlights.
            Assert.Equal(3, found[0].Split(new[] { "background-color: yellow;" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("data-index='0' style=\"background-color: lightblue;\">Audit<", found[1]);
            Assert.Contains("data-index='1' style=\"background-color: lightblue;\">audit<", found[2]);
            Assert.Contains("data-index='2' style=\"background-color: lightblue;\">audit<", found[3]);
            Assert.Contains("data-index='0' style=\"background-color: lightblue;\">", found[4]);
            // Closing the editor stores its window size, so it is no longer Size.Empty.
            Assert.NotEqual(System.Drawing.Size.Empty, Settings.Default.PopupFormSize);
        });

        // Find selects the first match in the editor and Find next walks the selection to the next one.
        [Fact]
        public void LongTextEditorSelectsCurrentMatch() => FilesEnv.Ui(async () =>
        {
            await Main();
            var selected = new List<string>();
            Form popup = null;
            await new PopupFormManager().ShowPopupFormAsync("Audit records\r\nare kept in the audit log.", "TOUR-WS01", "Popup", form => form.Shown += (s, e) =>
            {
                popup = form;
                // The selection is read from the TextBox inside the formatted editor.
                TextBox box = Find<TextBox>(Field<UltraFormattedTextEditor>(form, "ultraFormattedTextEditor1")).Single();
                Field<RichTextBox>(form, "rtbSearch").Text = "audit";
                Field<UltraButton>(form, "ubtnFind").PerformClick();
                selected.Add(box.SelectionStart + ":" + box.SelectedText);
                for (int i = 0; i < 2; i++)
                {
                    Field<UltraButton>(form, "ubtnNext").PerformClick();
                    selected.Add(box.SelectionStart + ":" + box.SelectedText);
                }
                form.Close();
            });
            popup.Dispose();
            // Find selects "Audit" at 0, and the first Next keeps it there; the second Next moves
            // to 31, which is 13 characters of "Audit records", 2 for the line break and 16 for
            // "are kept in the ".
            Assert.Equal(new[] { "0:Audit", "0:Audit", "31:audit" }, selected);
        });

        // Spell Check offers a word the dictionary does not know with its suggestions; Change writes the
        // chosen one into the editor.
        [Fact]
        public void SpellCheckChangeWritesSuggestionIntoEditor() => FilesEnv.Ui(async () =>
        {
            await Main();
            string word = null, value = null;
            List<string> offered = null;
            Form popup = null;
            await new PopupFormManager().ShowPopupFormAsync("Audit recrods are kept.", "TOUR-WS01", "Popup", form => form.Shown += async (s, e) =>
            {
                popup = form;
                // The dialog handler is set up before the click, because the spell-check dialog
                // opens during the click; it matches only forms owned by the editor.
                Task answer = Modal<Form>(async dialog =>
                {
                    word = Find<Label>(dialog).Single().Text;
                    ListBox list = Find<ListBox>(dialog).Single();
                    offered = list.Items.Cast<string>().ToList();
                    // "records" must be among the suggestions for the Change button to apply it.
                    list.SelectedItem = "records";
                    Find<Button>(dialog).Single(b => b.Text == "Change").PerformClick();
                    await Task.Delay(0);
                }, f => f.Owner == form);
                Field<UltraButton>(form, "ubtnSpellCheck").PerformClick();
                await answer;
                value = Field<UltraFormattedTextEditor>(form, "ultraFormattedTextEditor1").Value;
                form.Close();
            });
            popup.Dispose();
            Assert.Equal("recrods", word);
            Assert.Contains("records", offered);
            Assert.Equal("Audit records are kept.", value);
        });

        // The spell-check switch is saved; over 5,000 characters it is neither applied nor saved.
        [Fact]
        public void SpellCheckSwitchIsSavedUpToFiveThousandCharacters() => FilesEnv.Ui(async () =>
        {
            await Main();
            Settings.Default.PopupFormSpellCheck = false;
            // 100 characters is under the limit, so the switch is applied and saved; 5001 is over
            // it, so it stays off and is not saved.
            foreach (var (length, saved) in new[] { (100, true), (5001, false) })
            {
                using (var form = new PopupForm(new string('a', length), "Details"))
                {
                    Field<CheckBox>(form, "chkboxSpellCheck").Checked = true;
                    Assert.Equal(saved, Settings.Default.PopupFormSpellCheck);
                    Assert.Equal(saved, Field<UltraFormattedTextEditor>(form, "ultraFormattedTextEditor1").SpellChecker != null);
                }
                // Reset before the next round so each round starts from false.
                Settings.Default.PopupFormSpellCheck = false;
            }
            // Saved so the reset survives beyond this test.
            Settings.Default.Save();
        });

        // A theme chosen on the Options page is saved and the open pages take it up; the eMASS address
        // typed there is saved for the eMASS pages.
        [Fact]
        public void OptionsSaveThemeAndEmassAddressAndRestyleOpenPages() => FilesEnv.Ui(async () =>
        {
            await Main();
            main.ShowPage("Options");
            ucOptions options = Find<Control>(main).OfType<ucOptions>().Single();
            ucLicense license = Find<Control>(main).OfType<ucLicense>().Single();
            try
            {
                Find<Control>(options).OfType<UltraButton>().Single(b => b.Text == "Dark").PerformClick();
                // Waits until the page view shows the dark background, (60, 57, 57); the licence
                // box on another page must match it.
                await Until(() => Find<Control>(main).OfType<RadPageView>().Single().BackColor == System.Drawing.Color.FromArgb(60, 57, 57));
                Assert.Equal(System.Drawing.Color.FromArgb(60, 57, 57), Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(license, "utxteLicense").BackColor);

                // The first TextBox on the Options page is taken to be the eMASS address box.
                TextBox url = Find<Control>(options).OfType<TextBox>().First();
                url.Text = "https://emass.example.test";
                // Calls the box's leave handling directly, since no focus change happens in the
                // test.
                Call(url, "OnLeave", EventArgs.Empty);
                await Task.Delay(200);

                // Reload reads the saved values back, so the asserts check what was persisted, not
                // what is only in memory.
                Settings.Default.Reload();
                // The saved background colour differs from the page view colour checked above.
                Assert.Equal(System.Drawing.Color.FromArgb(16, 11, 7), Settings.Default.ColorBackground);
                Assert.Equal("dark.xml", Settings.Default.GridPreset);
                Assert.Equal("https://emass.example.test", Settings.Default.POAMurl);
            }
            finally
            {
                // The Blue theme and an empty address are restored even when an assert fails.
                Find<Control>(options).OfType<UltraButton>().Single(b => b.Text == "Blue").PerformClick();
                Settings.Default.POAMurl = "";
                Settings.Default.Save();
            }
        });

        static int ClosedPort()
        {
            // Port 0 lets the system choose a free port; stopping the listener leaves a port that
            // nothing is listening on.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // With no licence the page says so; with a stored key, Cancel keeps it; OK with no licence state on
        // this machine, or with one whose licensing server cannot be reached, ends in the licensing code's own
        // message, the key and the licence kept.
        [Fact]
        public void ReturnLicenseKeepsKeyAndLicenceWhenNotReturned() => FilesEnv.Ui(async () =>
        {
            await Main();
            // Licence state for the main product; the test needs it to be absent at the start.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "STIGrevolution", "license.dat");
            Assert.False(File.Exists(file));
            ucLicense license = Find<Control>(main).OfType<ucLicense>().Single();
            UltraButton returnButton = Field<UltraButton>(license, "ubtnReturnLicense");
            string address = LicenseDialog.LicensingAddress;
            // The Dialogs callback reads this each time the question appears, so changing it
            // between clicks changes the reply.
            string answer = "Cancel";
            try
            {
                // Only the "Are you sure" question gets an answer; other messages get null.
                using (var dialogs = new Dialogs(t => t.StartsWith("Are you sure") ? answer : null))
                {
                    Settings.Default.LicenseCode = "";
                    main.ShowPage("License");
                    returnButton.PerformClick();
                    // With no licence code the button shows one message and asks nothing.
                    await Until(() => dialogs.Texts.Count == 1);

                    Settings.Default.LicenseCode = "TEST-KEY";
                    // Switching pages lets the License page pick up the new code, which the assert
                    // below checks.
                    main.ShowPage("Options");
                    main.ShowPage("License");
                    Assert.Equal("TEST-KEY", Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(license, "utxteLicense").Text);
                    returnButton.PerformClick();
                    // Cancel adds only the question itself, bringing the count to 2.
                    await Until(() => dialogs.Texts.Count == 2);
                    // The pause lets the cancelled return finish before the next click.
                    await Task.Delay(500);
                    answer = "OK";
                    returnButton.PerformClick();
                    // OK with no licence file gives the question and "No local license state",
                    // bringing the count to 4.
                    await Until(() => dialogs.Texts.Count == 4);

                    await new LicenseStorageService(file).SaveAsync(new LocalLicenseState { ProductId = "STIGrevolution", ActivationId = "A1", MachineId = "M1" });
                    // A stored state with an address nobody listens on gives the question and the
                    // unreachable-server message, bringing the count to 6.
                    LicenseDialog.LicensingAddress = "http://127.0.0.1:" + ClosedPort() + "/";
                    returnButton.PerformClick();
                    await Until(() => dialogs.Texts.Count == 6);

                    Assert.Equal("Application is not currently licensed. A valid license code is required to return the license.", dialogs.Texts[0]);
                    Assert.StartsWith("Are you sure you want to return this license?", dialogs.Texts[1]);
                    Assert.Equal("No local license state was found.", dialogs.Texts[3]);
                    Assert.StartsWith("Unable to reach the licensing server.", dialogs.Texts[5]);
                    Assert.Equal("TEST-KEY", Settings.Default.LicenseCode);
                    Assert.True(File.Exists(file));
                }
            }
            finally
            {
                // The address, the key and the file are restored whatever the outcome.
                LicenseDialog.LicensingAddress = address;
                Settings.Default.LicenseCode = "";
                File.Delete(file);
            }
        });

        // A licensing server that answers with a page that is not JSON (a proxy's block page) leaves the
        // licence on the machine, with the licensing code's message quoting the page.
        [Fact]
        public void DeactivateKeepsLicenceWhenServerAnswersNotJson() => FilesEnv.Ui(async () =>
        {
            // A separate product name keeps this licence in its own folder, which is deleted whole
            // at the end.
            const string product = "ZentaTiaTests";
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), product, "license.dat");
            await new LicenseStorageService(file).SaveAsync(new LocalLicenseState { ProductId = product, ActivationId = "A1", MachineId = "M1" });
            string address = "http://127.0.0.1:" + ClosedPort() + "/";
            try
            {
                using (var listener = new HttpListener())
                {
                    listener.Prefixes.Add(address);
                    listener.Start();
                    // Serves exactly one request with a 403 HTML page instead of JSON.
                    Task served = listener.GetContextAsync().ContinueWith(t =>
                    {
                        HttpListenerResponse response = t.Result.Response;
                        response.StatusCode = 403;
                        response.ContentType = "text/html";
                        byte[] body = Encoding.UTF8.GetBytes("<html>Blocked</html>");
                        response.OutputStream.Write(body, 0, body.Length);
                        response.Close();
                    });
                    LicenseOperationResult blocked = await LicensingServiceExtensions.DeactivateAsync(address, product);
                    // Awaiting the server task makes sure the response was written and surfaces
                    // any error it raised.
                    await served;
                    Assert.Equal("UNEXPECTED_CONTENT_TYPE", blocked.Code);
                    Assert.Contains("(HTTP 403)", blocked.Message);
                    Assert.Contains("Body='<html>Blocked</html>'", blocked.Message);
                }
                // The licence file must survive the failed deactivation.
                Assert.True(File.Exists(file));
            }
            finally
            {
                // Deletes the product's folder together with its licence file.
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        });
    }
}
