using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Md5Creator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsGenuine_ISOVerifier.Tests
{
    /// <summary>
    /// Runs Form1 as Program.Main builds it, on a UI thread of its own, against the stand-in file
    /// host of stubs/ serving a folder of the test's own. Message boxes are recorded and answered
    /// with their first button (Yes / OK); file dialogs are answered with FilesToOpen.
    /// </summary>
    internal sealed class App
    {
        // The hashes of an empty file, listed in the sample base as en_windows_10_x64_dvd.iso.
        public const string Sha1Empty = "DA39A3EE5E6B4B0D3255BFEF95601890AFD80709";
        public const string Sha256Empty = "E3B0C44298FC1C149AFBF4C8996FB92427AE41E4649B934CA495991B7852B855";

        public static readonly string Root = FindRoot();
        public static readonly string Served = Path.Combine(Path.GetTempPath(), "isoverifier-served");
        public static readonly string Opened = Path.Combine(Path.GetTempPath(), "isoverifier-opened.log");
        public static readonly string Base = Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys";
        private static Process host;

        // One UI thread for all tests, as the program has one: the workers post their progress and
        // completion to it.
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Ui = StartUi();

        private static System.Collections.Concurrent.BlockingCollection<Action> StartUi()
        {
            var work = new System.Collections.Concurrent.BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        public Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public string[] FilesToOpen;
        public Func<Form, bool> OnDialog = f => false;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "isoverifier-" + Guid.NewGuid().ToString("N"));

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "filehost.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// Serves stubs/files (with the given files replaced) from a fresh folder, and points the
        /// program and its host programs there.
        /// </summary>
        public static void Serve(Dictionary<string, string> files = null)
        {
            if (Directory.Exists(Served)) Directory.Delete(Served, true);
            Directory.CreateDirectory(Served);
            foreach (string f in Directory.GetFiles(Path.Combine(Root, "stubs", "files")))
                File.Copy(f, Path.Combine(Served, Path.GetFileName(f)));
            foreach (var f in files ?? new Dictionary<string, string>())
                File.WriteAllText(Path.Combine(Served, f.Key), f.Value);
            if (host == null)
            {
                var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                free.Start();
                int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                host = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "filehost.py") + "\" " + port + " " + Served) { UseShellExecute = false });
                Thread.Sleep(1000);
                Environment.SetEnvironmentVariable("ISOVERIFIER_HOST", "http://127.0.0.1:" + port + "/");
            }
            Environment.SetEnvironmentVariable("ISOVERIFIER_STUB_LOG", Opened);
            string bin = Path.Combine(Root, "stubs", "bin");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// Runs a test on the program's window. keepStart leaves timer7's start-up download and
        /// version check to run as they do at start.
        /// </summary>
        public static void Run(Action<App> test, string[] args = null, bool keepStart = false, Dictionary<string, string> served = null)
        {
            Serve(served);
            Directory.CreateDirectory(Path.GetDirectoryName(Base));
            if (File.Exists(Base)) File.Delete(Base);
            if (File.Exists(Opened)) File.Delete(Opened);
            Exception error = null;
            var done = new ManualResetEvent(false);
            Ui.Add(() =>
            {
                var app = new App();
                Directory.CreateDirectory(app.Dir);
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                try
                {
                    app.Form = new Form1(args ?? new string[0]);
                    if (!keepStart) app.Get<System.Windows.Forms.Timer>("timer7").Stop();
                    answer.Tick += (s, e) => app.Answer();
                    answer.Start();
                    app.Form.Show();
                    app.Pump(200);
                    test(app);
                }
                catch (Exception e)
                {
                    error = e;
                }
                answer.Stop();
                var workers = new[] { "BackgroundWorker", "backgroundWorker2", "backgroundWorker3", "backgroundWorker4" }.Select(w => app.Get<System.ComponentModel.BackgroundWorker>(w)).ToList();
                workers.ForEach(w => w.CancelAsync());
                app.Until(() => workers.All(w => !w.IsBusy));
                if (!app.Form.IsDisposed) app.Form.Dispose();
                Directory.Delete(app.Dir, true);
                done.Set();
            });
            done.WaitOne();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Form) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Controls.OfType<Button>().First().PerformClick();
                }
                else if (f.GetType().Name == "DialogForm" && FilesToOpen != null)
                {
                    Label name = f.Controls.OfType<Label>().First(l => l.Text == "File name:");
                    f.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - name.Top)).First().Text = string.Join(" ", FilesToOpen.Select(p => "\"" + p + "\""));
                    FilesToOpen = null;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                else if (!OnDialog(f) && f.GetType().Name != "DialogForm")
                {
                    f.Close();
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            if (item is Button) ((Button)item).PerformClick();
            else ((ToolStripItem)item).PerformClick();
        }

        /// <summary>
        /// Opens a context menu as a right click on its control does (WM_CONTEXTMENU), so that its
        /// Opening handler runs. Under Mono a menu of the control's own (field context_menu) would
        /// open in its place.
        /// </summary>
        public void Open(string menu)
        {
            var strip = Get<ContextMenuStrip>(menu);
            Control owner = All(Form).First(c => c.ContextMenuStrip == strip);
            object own = typeof(Control).GetField("context_menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            if (own != null) throw new InvalidOperationException(owner.Name + " opens a menu of its own, not " + menu);
            var rightClick = Message.Create(owner.Handle, 0x7B, owner.Handle, (IntPtr)(-1));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { rightClick });
            Pump(100);
            if (!strip.Visible) throw new InvalidOperationException(menu + " did not open on " + owner.Name);
        }

        /// <summary>All the controls inside the control, at any depth.</summary>
        public static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Until(Func<bool> done, int ms = 60000)
        {
            var sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException(Form.Text + " | " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Pump(100);
        }

        /// <summary>Writes a file of the test's own and gives back its path.</summary>
        public string File1(string name, string content)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Chooses a file on the single-file screen with the Select file button.</summary>
        public void Choose(string path)
        {
            FilesToOpen = new[] { path };
            Click("SelectFileButton");
            Until(() => Text("FileTextBox") == path);
        }

        /// <summary>Clicks a Verify button and waits for the result screen.</summary>
        public void Verify(string button)
        {
            Click(button);
            Until(() => Text("btnClear") == "Delete" && Get<Button>("btnClear").Enabled);
        }
    }
}
