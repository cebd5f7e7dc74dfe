/*
 * Sets up and tears down a test station: a fresh temp folder made the current directory, copies of
 * the shipped config files, optional socat pty pairs with a Board on the far end, and a MainForm
 * built by its own constructor. The static helpers drive the form through reflection: they read
 * private fields, call private handlers, pump the message loop and capture message-box text.
 * Dispose undoes everything that construction started, in reverse.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AdvancedHMICS;
using BoardStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdvancedHMICS.Tests
{
    /// <summary>
    /// A temp working folder holding the shipped config files, optionally the two pty pairs with the
    /// board stand-in on the far end of COM4, and the MainForm built there by its own constructor.
    /// </summary>
    public sealed class Station : IDisposable
    {
        public const string Init = @"C:\BraranexDAQ\Core\init.txt";
        public const string Spec = @"C:\BraranexDAQ\Config\default.txt";
        public const string Daily = @"C:\BraranexDAQ\Core\daily.txt";
        /// <summary>
        /// The current directory is process-wide, which is why the assembly turns off test
        /// parallelization: two stations at once would move each other's working folder.
        /// </summary>
        private readonly string oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// There is one socat process per pty pair, index 0 for the board and index 1 for the
        /// scanner; entries stay null when ports is false, and Dispose checks for that.
        /// </summary>
        private readonly Process[] links = new Process[2];
        /// <summary>
        /// A new GUID for each instance keeps every test's folder distinct.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "station-" + Guid.NewGuid().ToString("N"));
        public Board Board;
        public MainForm Form;

        public Station(bool ports = true, bool init = true, bool form = true)
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
            Directory.CreateDirectory(Folder);
            // The current directory is switched before the copies and before the form is built, so
            // everything done afterwards works inside Folder.
            Environment.CurrentDirectory = Folder;
            if (init)
            {
                File.Copy(Path.Combine(config, "init.txt"), Init);
            }
            File.Copy(Path.Combine(config, "default.txt"), Spec);
            // Clears ControlID's static fields so that values left by an earlier test's form do
            // not carry into this one.
            ControlID.NowID = ControlID.OldID = ControlID.TextData = null;
            try
            {
                if (ports)
                {
                    links[0] = Link("COM4", "board");
                    links[1] = Link("COM5", "scanner");
                    Board = new Board("board");
                }
                if (form)
                {
                    Form = new MainForm();
                    Form.Show();
                }
            }
            catch
            {
                // A failure partway through still kills any socat already started and deletes the
                // folder before the exception propagates.
                Dispose();
                throw;
            }
        }

        private static Process Link(string program, string far)
        {
            // socat creates each pty and a symlink to it, named program and far, so the form opens
            // one end and Board opens the other.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + program + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about 5 seconds, for both link names; on timeout the
            // process is returned anyway.
            for (int i = 0; i < 100 && !(File.Exists(program) && File.Exists(far)); i++)
            {
                Thread.Sleep(50);
            }
            return socat;
        }

        /// <summary>The content of daily.txt for that day and counter, as the program writes it.</summary>
        public static string DailyFile(DateTime day, int counter)
        {
            // Month and day have no leading zeros, so day 5 of month 3 with counter 7 ends
            // "3\n5\n7\n".
            return day.Year + "\n" + day.Month + "\n" + day.Day + "\n" + counter + "\n";
        }

        /// <summary>Runs the UI's message loop until the condition holds; false after the timeout.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents runs pending handlers on this thread, so the condition is checked only
                // after queued UI work has been processed.
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        public static void Pump(int milliseconds)
        {
            // The condition is never true, so this simply keeps the UI pumping for the whole
            // duration.
            Pump(() => false, milliseconds);
        }

        public static T Get<T>(object target, string name)
        {
            // Reads a private instance field; a wrong name makes GetField return null and the call
            // throw.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so callers and assertions see the handler's own
                // exception type.
                throw e.InnerException;
            }
        }

        /// <summary>Runs the action and returns the text of the message box that it shows (closed at once), or null.</summary>
        public static string Message(Action action)
        {
            string shown = null;
            // A WinForms timer ticks on the UI thread, so it fires while a modal message box's
            // loop is running inside the action.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        // The type and field are matched by name strings, so this depends on the
                        // WinForms implementation in use; if several boxes appear, the last one
                        // read is returned.
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            shown = Get<string>(box, "msgbox_text");
                            box.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Clicks a button's handler as a user's click would run it.</summary>
        public static void Click(object form, string handler)
        {
            // The form itself is passed as the sender, along with empty event args.
            Call(form, handler, form, EventArgs.Empty);
        }

        public string Text(string control)
        {
            return Get<Control>(Form, control).Text;
        }

        /// <summary>Registers this PC through the settings window's own LOAD and SAVE.</summary>
        public static void Register(string hardwareId)
        {
            // The settings window is never shown; its handlers run directly and it is disposed
            // afterwards.
            using (SettingsForm settings = new SettingsForm())
            {
                Click(settings, "btnRegLoad_Click");
                Get<TextBox>(settings, "txtHWId").Text = hardwareId;
                Click(settings, "btnRegSave_Click");
            }
        }

        public void Dispose()
        {
            // Form and Board are released before their socat processes are killed, so no port is
            // still open when its pty disappears.
            if (Form != null)
            {
                Form.Dispose();
            }
            if (Board != null)
            {
                Board.Dispose();
            }
            foreach (Process socat in links)
            {
                if (socat != null)
                {
                    socat.Kill();
                    socat.WaitForExit();
                }
            }
            // The old directory is restored first so that the folder being deleted is not the
            // current directory.
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Folder, true);
        }
    }
}
