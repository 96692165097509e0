using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sozoku37.Tests
{
    /// <summary>
    /// One UI thread for every test: the forms, their timers and their modal loops live on it.
    /// Settings and data go to a folder of their own, so no earlier run (and no key) is seen.
    /// </summary>
    public static class Ui
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "sozoku37-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>Exceptions that reached the UI thread's loop.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        private static Control marshal;
        private static readonly object startLock = new object();

        /// <summary>Starts the UI thread once (not in a static constructor: the thread uses this class).</summary>
        private static void EnsureStarted()
        {
            lock (startLock)
            {
                if (marshal == null) StartThread();
            }
        }

        private static void StartThread()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);
            var ready = new ManualResetEvent(false);
            Control made = null;
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => { lock (Errors) Errors.Add(e.Exception); };
                made = new Control();
                made.CreateControl();
                IntPtr h = made.Handle;
                Dialogs.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = made;
            // end the UI loop before the runner ends, so no window is left to the finalizers
            EventHandler stop = (s, e) =>
            {
                if (!thread.IsAlive) return;
                marshal.BeginInvoke(new MethodInvoker(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray()) f.Dispose();
                    Application.ExitThread();
                }));
                thread.Join(10000);
            };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
        }

        /// <summary>Runs the step on the UI thread; fails after the timeout (a dialog nobody answered).</summary>
        public static void Run(Action step_, int seconds_ = 120)
        {
            EnsureStarted();
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEvent(false);
            lock (Errors) Errors.Clear();
            marshal.BeginInvoke(new MethodInvoker(() =>
            {
                try { step_(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                finally { done.Set(); }
            }));
            if (!done.WaitOne(seconds_ * 1000))
            {
                marshal.BeginInvoke(new MethodInvoker(Dialogs.CloseAll));
                throw new TimeoutException("UI step did not end; open: " + Dialogs.Open());
            }
            error?.Throw();
            lock (Errors)
            {
                Assert.True(Errors.Count == 0, "exceptions reached the UI loop:\n" + string.Join("\n", Errors));
            }
        }

        /// <summary>Lets the UI thread's loop run (timers, posted calls) for a while.</summary>
        public static void Pump(int ms_ = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms_);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        /// <summary>All controls under a control, depth first.</summary>
        public static IEnumerable<Control> All(Control c_)
        {
            foreach (Control c in c_.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs the program shows, as a user would: records what each one says,
    /// then runs the next queued answer, or closes it (the Cancel / close box answer).
    /// </summary>
    public static class Dialogs
    {
        /// <summary>What each dialog showed: type, title and texts.</summary>
        public static readonly List<string> Seen = new List<string>();
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>Dialogs answered, and when (one still open after a while is answered again).</summary>
        private static readonly Dictionary<Form, DateTime> handled = new Dictionary<Form, DateTime>();
        private static System.Windows.Forms.Timer timer;

        internal static void Start()
        {
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        /// <summary>Queues what to do with the next dialog.</summary>
        public static void Answer(Action<Form> answer_) { answers.Enqueue(answer_); }

        /// <summary>Queues pressing a button (by the start of its text) in the next dialog.</summary>
        public static void Press(string button_) { Answer(f => Click(f, button_)); }

        /// <summary>Queues typing a path into the next file dialog and pressing its Open/Save button.</summary>
        public static void File(string path_)
        {
            Answer(f =>
            {
                ComboBox name = Ui.All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path_;
                f.AcceptButton.PerformClick();
            });
        }

        public static void Reset() { Seen.Clear(); answers.Clear(); }

        /// <summary>The last dialog that showed this text.</summary>
        public static string Find(string text_) { return Seen.LastOrDefault(s => s.Contains(text_)); }

        public static void Click(Control f_, string text_)
        {
            Control b = Ui.All(f_).FirstOrDefault(c => c is IButtonControl && c.Visible && c.Text.Replace("&", "").StartsWith(text_));
            Assert.True(b != null, "no button " + text_ + " in " + Describe(f_));
            ((IButtonControl)b).PerformClick();
        }

        public static string Describe(Control f_)
        {
            // Mono's MessageBox draws its text itself (no Label): read it from the form
            var box = f_.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return f_.GetType().Name + "|" + f_.Text + "|" + (box != null ? box.GetValue(f_) + "|" : "")
                + string.Join("|", Ui.All(f_).Where(c => (c is Label || c is TextBoxBase) && c.Text.Length > 0).Select(c => c.Text));
        }

        internal static string Open()
        {
            return string.Join("; ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(Describe));
        }

        internal static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToArray()) f.Close();
        }

        private static void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || !f.Modal || (handled.ContainsKey(f) && handled[f] > DateTime.Now.AddSeconds(-3))) continue;
                handled[f] = DateTime.Now;
                Seen.Add(Describe(f));
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : (Action<Form>)(x => x.Close());
                // The answer runs after this tick, so a dialog it opens is answered by the next ticks.
                f.BeginInvoke(new MethodInvoker(() => answer(f)));
            }
            foreach (Form f in handled.Keys.Where(f => f.IsDisposed || !f.Visible).ToArray()) handled.Remove(f);
        }
    }
}
