using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using BRIREREN;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRIREREN.Tests
{
    /// <summary>
    /// One program start against a fresh controller stand-in on its own pseudo-terminal: the
    /// port and language are saved as the program keeps them, then Form1 starts as Program.Main
    /// starts it and runs with its own timer while the test pumps the message loop.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port = "/tmp/brireren-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public Form1 Form;
        public SerialPort Peer;
        readonly Process controller;
        readonly List<string> received = new List<string>();

        /// <summary>The texts of the message boxes shown so far; each is answered with Answer.</summary>
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };

        static Rig()
        {
            // An exception in a handler fails the test instead of opening a modal error window.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public Rig(string language = "English", bool connect = true, string options = "", string port = null)
        {
            boxes.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = Answer;
                        return;
                    }
                }
            };
            boxes.Start();
            // Without the device, a bare pty pair: the test plays the other end through Peer.
            string command = options == null
                ? "-c 'exec socat pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + ".peer'"
                : Path.Combine(Root, "stubs", "controller.sh") + " " + Port + " --verbose " + options;
            controller = Process.Start(new ProcessStartInfo("bash", command)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            });
            controller.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (received) received.Add(e.Data); };
            controller.BeginErrorReadLine();
            controller.BeginOutputReadLine();
            Until(() => File.Exists(Port) && (options != null || File.Exists(Port + ".peer")), "the stand-in's port");
            if (options == null)
            {
                Peer = new SerialPort(Port + ".peer", 19200) { ReadTimeout = 2000 };
                Peer.Open();
            }
            SaveSetting("Port", port ?? Port);
            if (language != null) SaveSetting("Language", language);
            typeof(Form1).Assembly.GetType("BRIREREN.Program").GetMethod("LoadTables").Invoke(null, new object[] { AppDomain.CurrentDomain.BaseDirectory });
            Form = new Form1();
            Form.Show();
            if (connect)
            {
                // The chain ends with the last MAP column; the replies still on their way are read too.
                Until(() => Get<bool>("FL_Connected") && Frames("got 18 [0B]").Count > 0 && Get<byte>("ReadTable_TimeOut") == 0, "the connect chain");
                Pump(500);
            }
        }

        public static void SaveSetting(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\BRIREREN"))
            {
                key.SetValue(name, value);
            }
        }

        public static string ReadSetting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\BRIREREN"))
            {
                return (string)key.GetValue(name);
            }
        }

        /// <summary>The frames the stand-in received whose log line starts with the prefix, e.g. "got 15".</summary>
        public List<string> Frames(string prefix)
        {
            var found = new List<string>();
            lock (received)
            {
                foreach (string line in received)
                {
                    int at = line.IndexOf(prefix, StringComparison.Ordinal);
                    if (at >= 0) found.Add(line.Substring(at));
                }
            }
            return found;
        }

        public void ClearFrames()
        {
            lock (received) received.Clear();
        }

        /// <summary>Runs the message loop until the condition holds; fails after the timeout.</summary>
        public void Until(Func<bool> condition, string what, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) throw new TimeoutException("waited for " + what);
                Pump(20);
            }
        }

        public void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < ms);
        }

        public T Get<T>(string name)
        {
            return (T)Member(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Member(name).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>A click on a CButton of another window: the handler wired to its ClickButtonArea.</summary>
        public void Call(Form window, string handler)
        {
            window.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { window, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>A click on a CButton as the user makes it: the handler wired to ClickButtonArea.</summary>
        public void Click(string button)
        {
            Call(button + "_ClickButtonArea", Get<Control>(button), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        static FieldInfo Member(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
        }

        /// <summary>
        /// Acts on the first open window whose type has this name once it is shown, from inside
        /// the modal loop that the next call opens.
        /// </summary>
        public static void WhenShown(string typeName, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    if (f.GetType().Name == typeName && f.Visible)
                    {
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Types the path into the file dialog that the next call shows and presses its OK button.</summary>
        public static void ChooseFile(FileDialog dialog, string path)
        {
            // Mono's file dialog can hang on closing while it makes thumbnails of pictures in the
            // folder it shows, so it opens in the file's own folder unless the program sets one.
            if (dialog.InitialDirectory == "") dialog.InitialDirectory = Path.GetDirectoryName(path);
            WhenShown("DialogForm", f =>
            {
                ((ComboBox)Private(dialog, "fileNameComboBox")).Text = path;
                ((Button)Private(dialog, "openSaveButton")).PerformClick();
            });
        }

        /// <summary>A copy of the open windows: the list changes while a tick acts on it.</summary>
        static Form[] OpenForms()
        {
            var forms = new List<Form>();
            for (int i = 0; i < Application.OpenForms.Count; i++) forms.Add(Application.OpenForms[i]);
            return forms.ToArray();
        }

        public static object Private(object target, string name, bool inBase = true)
        {
            return (inBase ? target.GetType().BaseType : target.GetType()).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Stops (SIGSTOP) or resumes (SIGCONT) the stand-in: a device that goes quiet and comes back.</summary>
        public void Freeze(bool stop)
        {
            string signal = stop ? "STOP" : "CONT";
            Process.Start("bash", "-c 'pkill -" + signal + " -P $(pgrep -P " + controller.Id + " socat)'").WaitForExit();
        }

        public void Dispose()
        {
            boxes.Stop();
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
                Application.DoEvents();
            }
            if (Peer != null) Peer.Close();
            Process.Start("kill", "-TERM " + controller.Id).WaitForExit();
            controller.WaitForExit(5000);
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BRIREREN.csproj")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }
    }
}
