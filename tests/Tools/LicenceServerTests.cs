/*
 * Starts a local server process on port 8731 for the class unless something already accepts
 * connections there, and kills it afterwards. The tests then call it twice: through the update
 * window, whose answer is delivered to the test thread via a queueing synchronization context, and
 * directly through the security client, expecting every check to be refused with a SOAP fault.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using FenmeFen;
using VeltaRio.Security;
using Xunit;

namespace Culverts.Tests.Tools
{
    // Starts the stand-in licence server (stubs/LicenceServer, copied beside the tests) for the
    // tests of this class and stops it afterwards; if one is already listening it is used.
    public class LicenceServerFixture : IDisposable
    {
        /// <summary>
        /// Stays null when a listener was already present, so Dispose leaves that server running.
        /// </summary>
        private readonly Process server;

        public LicenceServerFixture()
        {
            if (Listening()) return;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenceServer.exe");
            // Under Mono the executable is launched through the mono command with its quoted path
            // as the first argument; either way the last argument is 120.
            bool mono = Type.GetType("Mono.Runtime") != null;
            // It stops by itself after two minutes, should this test run end without disposing it.
            server = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "120")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });
            // Polls every 100 ms for up to 20 s and stops early if the process exits; the
            // constructor never fails, so a server that never listens shows up as failing tests.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Listening() && DateTime.Now < end && !server.HasExited)
                System.Threading.Thread.Sleep(100);
        }

        private static bool Listening()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect("127.0.0.1", 8731);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (server == null) return;
            // WaitForExit is bounded to 5 s, so a process that does not end cannot hang the test
            // run.
            if (!server.HasExited) server.Kill();
            server.WaitForExit(5000);
            server.Dispose();
        }
    }

    public class LicenceServerTests : IClassFixture<LicenceServerFixture>
    {
        /// <summary>
        /// Post only queues the callback; nothing runs until RunPosted is called on the test
        /// thread.
        /// </summary>
        private class ThisThreadContext : System.Threading.SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                posted.Enqueue(() => d(state));
            }

            public void RunPosted()
            {
                // The loop also drains actions queued by the actions it runs.
                Action action;
                while (posted.TryDequeue(out action)) action();
            }
        }

        [Fact]
        public void UpdateWindow_ShowsTheFileCheckServicesRefusal()
        {
            // As on the program's window thread, the answer is handed back to the thread that asked
            // (the test runner's own context would hold it while this thread waits).
            System.Threading.SynchronizationContext previous = System.Threading.SynchronizationContext.Current;
            AECBuildingsUpdate form = new AECBuildingsUpdate();
            ThisThreadContext context = new ThisThreadContext();
            // Set after the form is built, so any context WinForms installs for the new form is
            // replaced by this one.
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                form.Show();
                Control status = form.Controls["lblStatus"];
                DateTime end = DateTime.Now.AddSeconds(30);
                // Each pass pumps window messages and then runs the posted continuations that
                // update the label, for at most 30 s.
                while (status.Text.StartsWith("Checking") && DateTime.Now < end)
                {
                    Application.DoEvents();
                    context.RunPosted();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal("The update service refused the check", status.Text);
                Assert.Contains("GARDENIAFileCheck refused", form.Controls["txtAnswer"].Text);
            }
            finally
            {
                form.Close();
                // Restores the earlier context so later tests on this thread see what they had
                // before.
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void EveryCheck_IsRefused()
        {
            using (GARDENIASecurity security = new GARDENIASecurity())
            {
                security.Timeout = 20000;
                // All three checks must throw; only the product check's message text is checked.
                SoapException product = Assert.Throws<SoapException>(() => security.GARDENIAProductCheck("ANY-KEY", "LOCK", "user@example.org", "Culverts", DateTime.Today, 1));
                Assert.Contains("GARDENIAProductCheck refused", product.Message);
                Assert.Throws<SoapException>(() => security.GARDENIASubscriptionCheck("ANY-KEY", "LOCK", "user@example.org", "Culverts", DateTime.Today, 1));
                Assert.Throws<SoapException>(() => security.GARDENIAFileCheck(Application.StartupPath));
            }
        }
    }
}
