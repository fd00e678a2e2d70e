/*
 * Tests the program's main window end to end: each test writes plain-text report templates into
 * its own temporary folder, then Run starts the program's entry point under the pl-PL culture and
 * runs the test's steps on the UI thread once the window exists. Inside the steps, Answer performs
 * a click and answers each modal file dialog or message box from a polling timer, using Choose,
 * Accept, Cancel or a reader of the message text. Controls are reached by their private field
 * names through reflection, so renaming one of those fields breaks the tests that read it.
 * Failures inside the steps are kept and rethrown after the program's loop ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace GTRozszerzenie.Tests
{
    // Drives the window that Program.Main starts as a user would: its buttons, links and menu items
    // are clicked, and the dialogs and message boxes (managed forms under Mono) are answered from a
    // WinForms timer.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The tests expect the minimum header height to sum the counted RH sections from
        /// ReportHeader up to the free section: 567 + 300 = 867 twips, which at 1440/2.54 ≈ 567
        /// twips per centimetre shows as 1,53. Adding Wolna's 850 gives 1717 twips, shown as 3,03.
        /// </summary>
        private const string Wzorzec =
            "PH PageHeader 300 False False 1\n" +
            "RH Logo 500 False False 2\n" +       // before ReportHeader: not measured
            "RH ReportHeader 567 False False 3\n" +
            "RH Adres 283 True False 1\n" +       // suppressed
            "RH Podklad 400 False True 1\n" +     // underlaid
            "RH SecDataWyst 300 False False 2\n" +
            "RH Wolna 850 False False 0\n" +      // the free section
            "RH Dalej 999 False False 0\n";       // after the free section: not measured

        /// <summary>
        /// Each test gets its own random folder, so template and copy names such as wzorzec.rpt
        /// never collide between tests.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Set by Run once the program's window is open, and read by Get and the steps.
        /// </summary>
        private formMain _form;

        public FormMainTests()
        {
            Directory.CreateDirectory(_folder);
            // The file dialogs under Mono may start in the desktop folder, and complain where there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public void Dispose()
        {
            // Deletes recursively, taking the templates and any saved copies with the folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void StartShowsWindow()
        {
            Run(() =>
            {
                // Before any template is opened, the height group and the save button are expected
                // to be disabled.
                Assert.True(_form.Visible);
                Assert.StartsWith("Zmiana wysokości nagłówka", _form.Text);
                Assert.Equal(" Wzorzec wydruku ", Get<GroupBox>("groupBoxWzorzec").Text);
                Assert.Equal(" Wysokość nagłówka (w cm) ", Get<GroupBox>("groupBoxNaglowekWysokosc").Text);
                Assert.False(Get<GroupBox>("groupBoxNaglowekWysokosc").Enabled);
                Assert.Equal("Zapisz jako...", Get<Button>("btnZapiszJako").Text);
                Assert.False(Get<Button>("btnZapiszJako").Enabled);
                Assert.Equal("Zamknij", Get<Button>("btnZamknij").Text);
                Assert.Single(Get<ImageList>("imageList").Images);
                Assert.NotNull(_form.Icon);
            });
        }

        [Fact]
        public void OpenShowsHeaderHeights()
        {
            string path = Template("wzorzec.rpt", Wzorzec);
            // Only ReportHeader is measured here: 567 twips shows as 1,00, and adding Wolna gives
            // 1417 twips, shown as 2,50.
            string wewnatrz = Template("wewnatrz.rpt", "RH ReportHeader 567 False False 3\nRH Wolna 850 False False 0\n");
            Run(() =>
            {
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(path));
                AssertShown(path, "1,53", "3,03", true); // 567 + 300 twips; 850 twips more

                // Cancel changes nothing
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Cancel);
                AssertShown(path, "1,53", "3,03", true);

                // A free section inside the header range is counted once, not in the minimum
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(wewnatrz));
                AssertShown(wewnatrz, "1,00", "2,50", true);
            });
        }

        [Fact]
        public void NowaMenuSetsNewHeight()
        {
            string path = Template("wzorzec.rpt", Wzorzec);
            Run(() =>
            {
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(path));
                LinkLabel link = Get<LinkLabel>("linkLabelWysokoscNowa");
                ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuNaglowekWysokosc");
                NumericUpDown nowa = Get<NumericUpDown>("numericUpDownNaglowekWysokoscNowa");

                // The menu is expected to open only on a left click.
                ClickLink(link, MouseButtons.Right);
                Assert.False(menu.Visible);

                ClickLink(link, MouseButtons.Left);
                Assert.True(menu.Visible);
                // The menu is placed at the link's bottom-left corner, in screen coordinates.
                Assert.Equal(link.PointToScreen(new Point(0, link.Height)), menu.Location);
                Get<ToolStripMenuItem>("menuItemNaglowekWysokoscMinimalna").PerformClick();
                Assert.Equal(1.53m, nowa.Value);

                ClickLink(link, MouseButtons.Left);
                Get<ToolStripMenuItem>("menuItemNaglowekWysokoscAktualna").PerformClick();
                Assert.Equal(3.03m, nowa.Value);
            });
        }

        [Fact]
        public void SaveAsWritesCopyWithNewHeight()
        {
            string path = Template("wzorzec.rpt", Wzorzec);
            Run(() =>
            {
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(path));
                // The comma decimal matches the pl-PL culture that Run sets.
                Get<NumericUpDown>("numericUpDownNaglowekWysokoscNowa").Text = "4,00"; // typed
                // The dialog offers "<name> - Kopia.rpt" in the template's folder
                Answer(Get<Button>("btnZapiszJako").PerformClick, Accept);
            });

            // CmToTwip(4,00) - CmToTwip(1,53) = 2267 - 867
            string copy = File.ReadAllText(Path.Combine(_folder, "wzorzec - Kopia.rpt"));
            // Only the free section's height changes; SaveAs writes every other section back as it
            // was read.
            Assert.Equal(Wzorzec.Replace("Wolna 850", "Wolna 1400"), copy);
            // The chosen template itself is left untouched.
            Assert.Equal(Wzorzec, File.ReadAllText(path));
        }

        [Fact]
        public void ZamknijEndsProgram()
        {
            Run(() =>
            {
                Get<Button>("btnZamknij").PerformClick();
                Assert.True(_form.IsDisposed);
            });
            // Once the entry point has returned, no form of the program remains open.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void ErrorsAreReported()
        {
            string bezWolnej = Template("bez.rpt", "RH ReportHeader 567 False False 3\nRH SecDataWyst 300 False False 2\n");
            string zly = Template("zly.rpt", "to nie jest wzorzec\n");
            string path = Template("wzorzec.rpt", Wzorzec);
            // 47 characters plus ".rpt" make 51, the length quoted in the expected message.
            string longName = new string('x', 47) + ".rpt";
            string message = null;
            Action<Form> read = box =>
            {
                message = MessageText(box);
                Accept(box);
            };

            Run(() =>
            {
                // A template with no free section in RH
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(bezWolnej), read);
                Assert.Equal("Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine
                    + "Nie znaleziono sekcji do zmiany wysokości nagłówka.", message);
                // A failed open clears the path, resets both heights to 0,00 and disables editing
                // again.
                AssertShown("", "0,00", "0,00", false);

                // A file name over 50 characters is refused and the dialog stays open
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(path));
                // Choose accepts the dialog, read takes the message box, and since the dialog is
                // still open afterwards, Cancel closes it.
                Answer(Get<Button>("btnZapiszJako").PerformClick, Choose(longName), read, Cancel);
                Assert.Equal("Długość nazwy pliku (51) nie może być dłuższa niż 50 znaków !", message);
                Assert.False(File.Exists(Path.Combine(_folder, longName)));

                // A file that can't be read resets the opened template
                Answer(Get<Button>("btnWzorzecPlik").PerformClick, Choose(zly), read);
                Assert.StartsWith("Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine + "Invalid section in line 1", message);
                AssertShown("", "0,00", "0,00", false);
            });
        }

        private string Template(string name, string text)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelled control name fails here
            // with a NullReferenceException.
            return (T)typeof(formMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        private void AssertShown(string path, string min, string akt, bool enabled)
        {
            Assert.Equal(path, Get<TextBox>("textBoxWzorzecPlik").Text);
            Assert.Equal(min, Get<TextBox>("textBoxNaglowekWysokoscMin").Text);
            Assert.Equal(akt, Get<TextBox>("textBoxNaglowekWysokoscAkt").Text);
            NumericUpDown nowa = Get<NumericUpDown>("numericUpDownNaglowekWysokoscNowa");
            // decimal.Parse uses the current culture, which is pl-PL while the steps run, so
            // "1,53" parses as 1.53.
            Assert.Equal(decimal.Parse(min), nowa.Minimum);
            Assert.Equal(decimal.Parse(akt), nowa.Value);
            Assert.Equal(enabled, Get<GroupBox>("groupBoxNaglowekWysokosc").Enabled);
            Assert.Equal(enabled, Get<Button>("btnZapiszJako").Enabled);
        }

        private static void ClickLink(LinkLabel link, MouseButtons button)
        {
            // Raises the LinkClicked event with the chosen mouse button, which a plain
            // PerformClick-style call could not set.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0], button) });
        }

        // Starts the program as its entry point does, in the Polish culture it is written for, and
        // runs the steps once its window is shown.
        private void Run(Action steps)
        {
            Exception failure = null;
            // The timer ticks only once the entry point's message loop is running, so the steps
            // start after the window is created.
            Timer start = new Timer { Interval = 100 };
            start.Tick += (s, e) =>
            {
                // Stopped at the first tick so that the steps run once.
                start.Stop();
                _form = Application.OpenForms.OfType<formMain>().Single();
                // Queued through BeginInvoke so the steps run after messages already pending for
                // the window.
                _form.BeginInvoke((Action)(() =>
                {
                    // An exception is kept rather than let out of the message loop; the form is
                    // closed in every case so that the entry point returns.
                    try { steps(); }
                    catch (Exception ex) { failure = ex; }
                    finally { if (!_form.IsDisposed) _form.Close(); }
                }));
            };
            start.Start();

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The expected texts such as "1,53" depend on the comma decimal separator of this
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                typeof(formMain).Assembly.GetType("GTRozszerzenie.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // Rethrows with the original stack trace kept.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // Does the action, answering each dialog or message box that it shows with the next answer.
        // One that no answer is left for is closed, and the test fails.
        private static void Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            string unexpected = null;
            // Modal dialogs run their own message loops, so this timer still ticks while the
            // action is blocked inside one.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible form other than the main window is the topmost dialog or
                // message box.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is formMain) && f.Visible);
                // Keeps a form from being answered again on each tick while it is still open; a
                // dialog that comes back to the top after a message box closes counts as new.
                if (top == null || top == answered) return;
                answered = top;
                // With no answer left, the form is closed and only the first unexpected one is
                // recorded, as its title and message text.
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => { unexpected = unexpected ?? f.Text + ": " + MessageText(f); f.Close(); };
                top.BeginInvoke((Action)(() => answer(top)));
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            // Fails when a form was shown with no answer for it, or when an answer was never used.
            Assert.Null(unexpected);
            Assert.Empty(queue);
        }

        private static Action<Form> Choose(string fileName)
        {
            return dialog =>
            {
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                // The exact-type check skips ComboBox subclasses, and the 10-pixel limit picks the
                // box on the same row as the label.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && Math.Abs(c.Top - label.Top) < 10).Text = fileName;
                Accept(dialog);
            };
        }

        // The text of a message box; null for other forms
        private static string MessageText(Form form)
        {
            // The null-conditional returns null when the form's type has no such field.
            return (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
        }

        /// <summary>
        /// Expects the form to have an AcceptButton; with none, the cast gives null and the click
        /// throws.
        /// </summary>
        private static void Accept(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        private static void Cancel(Form dialog)
        {
            ((Button)dialog.CancelButton).PerformClick();
        }
    }
}
