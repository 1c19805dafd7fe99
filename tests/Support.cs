/*
 * Supplies the test harness. StandIn runs a device script from stubs on the port path named in the
 * app settings, and TestFiles writes input files. Ui hosts a console control in a shown form and
 * acts on it by reflection, raising the protected events that a user's click, typing or choice
 * would raise. It pumps the message loop in WaitFor and Idle. A click that opens a modal dialog
 * blocks until a 50 ms timer inside Ui answers the dialog from queued replies, so tests queue
 * replies with Answer before that click.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCConfig.Tests
{
    /// <summary>A device stand-in of stubs/ on its own pseudo-terminal, for one test.</summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// The port path from the app settings, passed to the script right after the script's own
        /// path.
        /// </summary>
        public readonly string Path;

        public StandIn(string script, string portKey, string arguments = "")
        {
            Path = ConfigurationManager.AppSettings[portKey];
            // A file left at the path from an earlier run is removed before the script starts.
            if (File.Exists(Path))
                File.Delete(Path);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the binaries' folder until one holds stubs. TrimEnd('/') makes
            // GetDirectoryName step a whole level, so /x/bin/ becomes /x rather than /x/bin.
            while (!Directory.Exists(System.IO.Path.Combine(root, "stubs")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            // python3 must be on the PATH. The extra arguments are appended unquoted, so
            // --flash-size 100 arrives as two arguments.
            process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" {2}",
                System.IO.Path.Combine(root, "stubs", script), Path, arguments))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its first line, so the console does not try the port
            // before the script has started, and a script that prints nothing leaves the
            // constructor waiting.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Kill is followed by WaitForExit, so the next test's script starts only after this
            // one has exited.
            process.Kill();
            process.WaitForExit();
        }
    }

    internal static class TestFiles
    {
        /// <summary>
        /// One folder per process id keeps the files of separate runs apart.
        /// </summary>
        private static readonly string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pcconfig-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>A new file of the given bytes, in a folder of the test run's own.</summary>
        public static string Write(byte[] bytes)
        {
            Directory.CreateDirectory(folder);
            // Each name is the first 8 hex digits of a new GUID.
            string file = System.IO.Path.Combine(folder, Guid.NewGuid().ToString("N").Substring(0, 8));
            File.WriteAllBytes(file, bytes);
            return file;
        }
    }

    /// <summary>Hosts a console in a shown window and drives it as a user does.</summary>
    internal sealed class Ui<T> : IDisposable where T : Control, new()
    {
        public readonly T Console = new T { Dock = DockStyle.Fill };
        private readonly Form form = new Form { Width = 1200, Height = 900 };
        private readonly List<string> answers = new List<string>();
        /// <summary>
        /// Records the first time each dialog other than a message box was seen, because it is
        /// answered only 1500 ms later.
        /// </summary>
        private readonly Dictionary<Form, DateTime> dialogSeen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Holds the texts of answered message boxes, plus any exception thrown while answering, in
        /// order.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };

        public Ui()
        {
            form.Controls.Add(Console);
            form.Show();
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
        }

        public C Get<C>(string name)
        {
            // Reads a field of T by its field name, public or not. A missing name makes GetField
            // return null, so the call throws.
            return (C)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Console);
        }

        public void Set(string name, object value)
        {
            // Set and Call see only non-public members.
            typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Console, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(T).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Console, args);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Control control = Get<Control>(name);
            // Only button-based controls get OnClick raised. It runs synchronously, so a dialog
            // the click opens blocks here until the timer answers it.
            if (control is ButtonBase)
                ((ButtonBase)control).GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Types into a text box and leaves it, as the user does.</summary>
        public void Type(string name, string text)
        {
            TextBox tb = Get<TextBox>(name);
            tb.Text = text;
            // Modified is set as typing would set it, and then OnLeave runs the console's Leave
            // handling.
            tb.Modified = true;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { EventArgs.Empty });
        }

        /// <summary>Picks a combo item, as the user does.</summary>
        public void Pick(string name, int index)
        {
            ComboBox cb = Get<ComboBox>(name);
            cb.SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so it is
            // raised here as a user's choice would raise it.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cb, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The next dialogs are answered in order: a button's text for a message box, a file's path for a
        /// file dialog. The message boxes' texts are kept in Messages.
        /// </summary>
        public void Answer(params string[] replies)
        {
            // Replies are used first in, first out, one for each dialog the timer handles.
            answers.AddRange(replies);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            try
            {
                AnswerOpenDialogs();
            }
            catch (Exception ex)
            {
                // An exception from a tick is kept in Messages instead of escaping the timer.
                Messages.Add(ex.ToString());
            }
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only modal, visible forms other than the host are treated as dialogs to answer.
                if (open == form || !open.Visible || !open.Modal)
                    continue;
                // For a dialog other than a message box, the first tick records the time and skips
                // it, and later ticks keep skipping it until 1500 ms have passed.
                List<Control> all = All(open).ToList();
                // a file dialog fills its list of files in the background first
                if (open.GetType().Name != "MessageBoxForm" && (dialogSeen.ContainsKey(open) ? (DateTime.Now - dialogSeen[open]).TotalMilliseconds < 1500 : (dialogSeen[open] = DateTime.Now) != null))
                    continue;
                // A message box's text comes from its private msgbox_text field, falling back to
                // the window title.
                if (open.GetType().Name == "MessageBoxForm")
                    Messages.Add(open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(open) as string ?? open.Text);
                // When no reply is queued, OK is used.
                string reply = answers.Count > 0 ? answers[0] : "OK";
                if (answers.Count > 0)
                    answers.RemoveAt(0);
                // A reply starting with a slash is taken as an absolute file path. It goes into
                // every editable plain ComboBox of the dialog, and then the accept button is
                // clicked.
                if (reply.StartsWith("/"))
                {
                    foreach (ComboBox fileName in all.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList))
                        fileName.Text = reply;
                    // clicked from the message loop, so that this timer goes on ticking in any dialog the click opens
                    form.BeginInvoke(new Action(((Button)open.AcceptButton).PerformClick));
                }
                else
                {
                    // Otherwise the button whose text, without its & marker, equals the reply is
                    // clicked. With no such button, Cancel and No close the dialog as Cancel and
                    // any other reply closes it as OK.
                    Button button = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == reply);
                    if (button != null)
                        button.PerformClick();
                    else
                        open.DialogResult = reply == "Cancel" || reply == "No" ? DialogResult.Cancel : DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Yields every descendant depth first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child))
                    yield return grandchild;
            }
        }

        /// <summary>Runs the message loop until the condition holds; fails after the time-out.</summary>
        public void WaitFor(Func<bool> condition, string what, int milliseconds = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // A condition that is already true returns at once. The time-out is checked before
            // each pump and fails the test with the text given in what.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop for a while, for what must not happen.</summary>
        public void Idle(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            // Stopping the timer first keeps it from answering dialogs while the form closes.
            dialogTimer.Stop();
            form.Close();
            form.Dispose();
        }
    }
}
