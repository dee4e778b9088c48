using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class UpdatesTests
    {
        /// <summary>Serves a copy of stubs/updates on 127.0.0.1:8741 (the tests' App.config) with the manifest's version set</summary>
        private sealed class UpdatesStandIn : IDisposable
        {
            private readonly Process _server;

            public UpdatesStandIn(string folder, string version)
            {
                var source = Path.Combine(SensorStandIn.RepositoryRoot, "stubs", "updates");
                foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    // Cutting source.Length + 1 characters removes the source folder and its
                    // separator, so a path such as stubs/updates/a/b.json becomes a/b.json under
                    // the target folder.
                    var copy = Path.Combine(folder, file.Substring(source.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    // Every file is read and written as text, and every "1.1.0" in it is replaced,
                    // not only the one in the manifest.
                    File.WriteAllText(copy, File.ReadAllText(file).Replace("1.1.0", version));
                }
                _server = Process.Start(new ProcessStartInfo("python3", $"-m http.server 8741 --bind 127.0.0.1 --directory \"{folder}\"") { UseShellExecute = false });
                // Waits about 5 seconds at most (100 × 50 ms), then returns whether the server is
                // listening or not.
                for (int i = 0; i < 100 && !Listening(); i++)
                {
                    Thread.Sleep(50);
                }
            }

            private static bool Listening()
            {
                // A completed TCP connection means the server is up; a refused one raises
                // SocketException.
                try { using (new TcpClient("127.0.0.1", 8741)) return true; }
                catch (SocketException) { return false; }
            }

            public void Dispose()
            {
                _server.Kill();
                _server.WaitForExit();
            }
        }

        [Fact]
        public void CheckForUpdatesReportsANewerVersionAndLogsItsAddress()
        {
            // The server starts before the app. Nested usings dispose in reverse order, so the
            // server stops before the app driver.
            using (var app = new AppDriver())
            using (new UpdatesStandIn(Path.Combine(app.Home, "updates"), "2.5.0"))
            {
                app.Start(TestData.User());
                app.Click("btnLeftNav_Settings");

                // No declines the offer shown with the newer-version message; the address of the
                // installer is still expected in the log.
                app.Answers.Enqueue(DialogResult.No);
                app.Click("lblCheckNowForUpdates");

                Assert.Contains("A new version of the TALREDEX Sensor App is available: 2.5.0 (you have 1.0.0)", app.Messages.Single());
                Assert.Contains("RenveTia_Setup_2.5.0.msi", app.Log);
            }
        }

        [Fact]
        public void CheckForUpdatesReportsUpToDateOrTheConnectionError()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                app.Click("btnLeftNav_Settings");

                // No server is running yet, so the check must report the connection error.
                app.Click("lblCheckNowForUpdates");
                Assert.Contains("Please check your internet connection", app.Messages.Single());

                // The server stops right after the click, once the reply has been recorded as a
                // message.
                using (new UpdatesStandIn(Path.Combine(app.Home, "updates"), "1.0.0"))
                {
                    app.Click("lblCheckNowForUpdates");
                }

                // Last() is needed because this is the second message box of the test.
                Assert.Contains("You have the latest version of the TALREDEX Sensor App (1.0.0)", app.Messages.Last());
                // The failed first check must not have written this error to the log.
                Assert.DoesNotContain("ERROR in CheckForUpdates", app.Log);
            }
        }
    }
}
