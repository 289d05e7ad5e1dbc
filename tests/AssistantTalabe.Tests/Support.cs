using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]
[assembly: AssemblyFixture(typeof(AssistantTalabe.Tests.Portal))]
[assembly: AssemblyFixture(typeof(AssistantTalabe.Tests.Tray))]

namespace AssistantTalabe.Tests
{
    /// <summary>The portal stand-in of stubs/portal, serving a copy of its sample folder; the programs reach it through http_proxy.</summary>
    public sealed class Portal : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "portal-" + Guid.NewGuid().ToString("N"));
        readonly int port;
        Process server;

        public Portal()
        {
            CopyFolder(Path.Combine(Root, "stubs", "portal", "sample"), Folder);
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            Start();
        }

        public void Start()
        {
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "portal", "portal.py") + "\" " + port + " \"" + Folder + "\"") { UseShellExecute = false, RedirectStandardError = true });
            server.BeginErrorReadLine();
            Wait.Until(() => { try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } });
        }

        public void Stop()
        {
            server.Kill();
            server.WaitForExit();
        }

        /// <summary>Runs body with the portal stopped: the programs are offline.</summary>
        public void Offline(Action body)
        {
            Stop();
            try { body(); }
            finally { Start(); }
        }

        /// <summary>Sets one value of the served App_version.xml; returns the one it had.</summary>
        public string Set(string xpath, string value)
        {
            string path = Path.Combine(Folder, "App_version.xml");
            var document = new XmlDocument();
            document.Load(path);
            XmlNode node = document.SelectSingleNode(xpath);
            string old = node.InnerText;
            node.InnerText = value;
            document.Save(path);
            return old;
        }

        public void Dispose()
        {
            if (!server.HasExited) Stop();
            Directory.Delete(Folder, true);
        }

        public static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from)) CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "AssistantTalabe.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    /// <summary>A system tray on the tests' display, as a desktop has, from Debian's trayer.</summary>
    public sealed class Tray : IDisposable
    {
        readonly Process trayer = Process.Start(new ProcessStartInfo("trayer", "--edge top --align left --widthtype pixel --width 120 --height 28") { UseShellExecute = false });

        public void Dispose()
        {
            trayer.Kill();
            trayer.WaitForExit();
        }
    }

    /// <summary>App-Config.xml beside the program (here the test's output folder), written afresh from the shipped one.</summary>
    public static class Config
    {
        public static readonly string Path = Application.StartupPath + "/App-Config.xml";

        public static void Write(string versionSoft = "1.0.0.0", params string[] helpVersions)
        {
            var document = new XmlDocument();
            document.Load(System.IO.Path.Combine(Portal.Root, "AssistantTalabe", "App-Config.xml"));
            document.SelectSingleNode("/app-config/versionSoft").InnerText = versionSoft;
            for (int i = 0; i + 1 < helpVersions.Length; i += 2)
                document.SelectSingleNode("/app-config/helpinfo/" + helpVersions[i]).InnerText = helpVersions[i + 1];
            // A widget's update check may still be reading it.
            Wait.Until(() =>
            {
                try { document.Save(Path); return true; }
                catch (IOException) { return false; }
            });
        }

        public static string Read(string xpath)
        {
            var document = new XmlDocument();
            document.Load(Path);
            return document.SelectSingleNode(xpath).InnerText;
        }
    }

    public static class Wait
    {
        public static void Until(Func<bool> done, int seconds = 60)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed.TotalSeconds > seconds) throw new TimeoutException();
                if (Ui.IsUiThread) Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    public static class Ui
    {
        /// <summary>Only a UI thread pumps its windows' messages while it waits.</summary>
        [ThreadStatic]
        public static bool IsUiThread;

        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = StartUiThread();

        /// <summary>
        /// The program's UI thread: one for all tests, since Mono's Windows Forms hands the events of
        /// downloads, and the quit message of Application.Exit, to the thread that made the first window.
        /// </summary>
        static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                IsUiThread = true;
                using (var first = new Form()) first.CreateControl();
                ready.Set();
                foreach (Action next in queue.GetConsumingEnumerable()) next();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return queue;
        }

        /// <summary>
        /// Runs body on the UI thread, or on a thread of its own where it ends with Application.ExitThread,
        /// which ends the thread's message loops for good; rethrows what it threw.
        /// </summary>
        public static void Run(Action body, bool ownThread = false)
        {
            Exception failure = null;
            Action job = () =>
            {
                // Application.Exit leaves a quit message for the UI thread: it is taken away first.
                for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
                try { body(); }
                catch (Exception e) { failure = e; }
            };
            if (ownThread)
            {
                var thread = new Thread(() =>
                {
                    IsUiThread = true;
                    job();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            else
            {
                using (var done = new ManualResetEventSlim())
                {
                    work.Add(() =>
                    {
                        job();
                        done.Set();
                    });
                    done.Wait();
                }
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Runs action and waits for a visible form of the type named; closes it and returns it.</summary>
        public static Form Dialog(string typeName, Action action)
        {
            Form found = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == typeName && form.Visible && found == null)
                    {
                        found = form;
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Wait.Until(() => found != null);
            }
            finally { timer.Dispose(); }
            return found;
        }

        /// <summary>The text of the message box that action shows, closed.</summary>
        public static string Message(Action action)
        {
            Form box = Dialog("MessageBoxForm", action);
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Starts a program under Mono, with its output kept apart from the tests'.</summary>
        public static Process Start(string exe)
        {
            var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            program.BeginOutputReadLine();
            program.BeginErrorReadLine();
            return program;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Raises an event through the control's own On... method, as Windows Forms does.</summary>
        public static void Raise(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            MethodInfo on = null;
            for (; on == null; type = type.BaseType) on = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            on.Invoke(target, args);
        }
    }
}
