/*
 * Test infrastructure for the whole assembly. Service launches the LayByService process once, on a
 * free loopback port with a private copy of its seed, and gives a new host data file on each
 * ResetHostData call. ServiceCollection ties that one instance to every class in the "service"
 * collection, and test parallelization is turned off for the assembly. UI drives the Windows Forms
 * message loop on the test thread: Pump runs DoEvents until a condition holds, and a timer answers
 * message boxes and other dialogs as they appear. Run combines the two so that async calls
 * complete on this thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelroRo.Tests
{
    /// <summary>
    /// Starts the lay-by service replacement once for the whole run, on a free port with its own
    /// copy of the seed, and points Constants at it; each test class gets a fresh copy of the host
    /// data.
    /// </summary>
    public sealed class Service : IDisposable
    {
        /// <summary>
        /// Root is the first folder above the test binaries that holds BelroRo.sln. The service and
        /// host data paths are built from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static string Url;
        static Process process;

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "BelroRo.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        public static void Start()
        {
            // The process is started only once, however many times Start is called.
            if (process != null) return;
            // Binding to port 0 makes the OS pick a free port. The listener is stopped at once so
            // the service can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string dir = Path.Combine(Root, "stubs", "LayByService");
            // Naming the seed copy by port keeps the checked-in seed unchanged while the service
            // writes to its own copy.
            string seed = Path.Combine(Path.GetTempPath(), "layby-seed-" + port + ".json");
            File.Copy(Path.Combine(dir, "seed.json"), seed, true);
            Url = "http://127.0.0.1:" + port;
            process = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(dir, "bin", "Debug", "net10.0", "LayByService.dll")}\" --seed \"{seed}\" --urls \"{Url}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Both redirected streams are read asynchronously so that neither pipe can fill and
            // stall the child. Standard output is dropped, and standard error is echoed to the
            // test console.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Waits up to 200 tries of 100 ms, about 20 seconds, for the port to accept a
            // connection. After that it carries on either way.
            for (int i = 0; i < 200; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) { break; } }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Points the host program at this run's URL once the service is listening.
            LayByHost.Program.SetServiceUrl(Url);
        }

        /// <summary>
        /// As a collection fixture, xUnit constructs this once before the first test in the
        /// "service" collection.
        /// </summary>
        public Service()
        {
            Start();
        }

        /// <summary>A fresh copy of the host's sample data, and the session the example sets.</summary>
        public static void ResetHostData()
        {
            // A new GUID-named copy per call means no test sees the writes of an earlier one.
            string data = Path.Combine(Path.GetTempPath(), "layby-hostdata-" + Guid.NewGuid().ToString("N") + ".json");
            File.Copy(Path.Combine(Root, "stubs", "Melvinix", "hostdata.json"), data);
            MelvinixDataLib.HostData.DataFile = data;
            melvinix.PubClass.PUserName = "tester";
            melvinix.PubClass.TillName = "TILL9";
            melvinix.PubClass.CashDrawer = "CD9";
        }

        /// <summary>
        /// Called once when the collection is torn down. It kills the service and clears the field
        /// so Start could launch it again.
        /// </summary>
        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process = null;
        }
    }

    /// <summary>
    /// All classes marked [Collection("service")] share the single Service fixture.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<Service> { }

    /// <summary>Runs work on this thread's Windows Forms loop and answers the dialogs it opens.</summary>
    public static class UI
    {
        /// <summary>The dialogs seen, as "caption: text".</summary>
        public static readonly List<string> Seen = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks only while this thread pumps messages, through Pump or
        /// inside a modal dialog's own loop.
        /// </summary>
        static readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// By default no non-message-box form is answered.
        /// </summary>
        static Func<Form, bool> answer = f => false;

        static UI()
        {
            timer.Tick += (s, e) =>
            {
                // The list is copied first because clicking a button can close a form and change
                // OpenForms while it is walked.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognized by type name, and their text is read from a
                    // private field by reflection. That is why Seen holds "caption: text" for
                    // them.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form);
                        Seen.Add(form.Text + ": " + text);
                        var buttons = Buttons(form);
                        (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.First()).PerformClick();
                    }
                    else if (form.Visible && answer(form))
                    {
                        // Only forms the current answer handled are recorded, by caption alone.
                        Seen.Add(form.Text);
                    }
                }
            };
        }

        /// <summary>
        /// Collects every Button in the control tree, depth first.
        /// </summary>
        public static List<Button> Buttons(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => (x is Button b ? new List<Button> { b } : new List<Button>()).Concat(Buttons(x))).ToList();

        /// <summary>Message boxes are answered Yes (or their first button); other open forms by the given answer.</summary>
        public static void Answer(Func<Form, bool> modal)
        {
            answer = modal;
        }

        public static void Pump(Func<bool> until, int seconds = 60)
        {
            // Installing a WindowsFormsSynchronizationContext makes awaits resume on this thread,
            // where DoEvents runs them.
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Start();
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                // Fails the test with a TimeoutException instead of hanging when the condition
                // never becomes true.
                if (watch.Elapsed.TotalSeconds > seconds) throw new TimeoutException("The UI did not finish in time.");
            }
            // One more pass runs messages posted just as the condition became true, such as a
            // RunWorkerCompleted handler.
            Application.DoEvents();
        }

        public static T Run<T>(Func<Task<T>> work)
        {
            // This first pass installs the context before work() starts, so the task's awaits
            // capture it.
            Pump(() => true);
            var task = work();
            Pump(() => task.IsCompleted);
            // GetResult rethrows the task's own exception rather than an AggregateException, so
            // callers can assert on, for example, HttpRequestException.
            return task.GetAwaiter().GetResult();
        }
    }
}
