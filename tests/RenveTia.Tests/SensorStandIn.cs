/*
 * Starts the Python sensor stub as a child process for one test and removes it afterwards. The
 * constructor runs python3 on stubs/sensor/sensor.py with the COM number and extra options, then
 * waits for a COM<n> entry in the current directory. Dispose stops the process and deletes that
 * entry. RepositoryRoot is also used by UpdatesTests to find stubs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace RenveTia.Tests
{
    /// <summary>Runs stubs/sensor/sensor.py, linked as COM&lt;n&gt; in the working directory where the program opens its ports</summary>
    public sealed class SensorStandIn : IDisposable
    {
        private readonly Process _process;
        private readonly string _link;

        public SensorStandIn(int com, string options)
        {
            _link = Path.Combine(Environment.CurrentDirectory, "COM" + com);
            _process = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(RepositoryRoot, "stubs", "sensor", "sensor.py")}\" --com {com} {options}")
            {
                UseShellExecute = false,
                WorkingDirectory = Environment.CurrentDirectory
            });
            // Polls at most 100 times, 50 ms apart, so about 5 seconds; if the entry never appears
            // the constructor still returns without error.
            for (int i = 0; i < 100 && !File.Exists(_link); i++)
            {
                Thread.Sleep(50);
            }
        }

        public static string RepositoryRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Checks the base directory itself first, then each parent, and stops at the first
                // that holds stubs.
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public void Dispose()
        {
            // Process.Kill throws on a process that has already exited, hence the check.
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit();
            }
            // File.Delete does nothing when the entry is already gone.
            File.Delete(_link);
        }
    }
}
