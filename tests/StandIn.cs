using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// Runs the VSA stand-in (stubs/vsa) as its own process, under the VSA program's process name, until disposed.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Resolved once per type load. Single throws unless the assembly carries exactly one
        /// "StandInFolder" metadata entry.
        /// </summary>
        public static readonly string Folder = Path.GetFullPath(typeof(StandIn).Assembly
            .GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "StandInFolder").Value);

        public readonly Process Process;
        public readonly string Build;

        public StandIn(int port)
        {
            var start = new ProcessStartInfo(Path.Combine(Folder, "Agilent.SA.Vsa.Vector"),
                "Agilent.SA.Vsa.Vector.exe /programmatic /port:" + port.ToString(CultureInfo.InvariantCulture))
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            Process = Process.Start(start);
            // ReadLine blocks until the child writes a line, and returns null if the child closes
            // its output without writing one.
            string ready = Process.StandardOutput.ReadLine();
            if (ready == null || !ready.Contains(" stand-in serving on port "))
            {
                // Disposes before throwing, because the caller never receives an instance it could
                // dispose.
                Dispose();
                throw new InvalidOperationException("The VSA stand-in did not start: " + ready);
            }
            Build = ready.Substring(0, ready.IndexOf(" stand-in", StringComparison.Ordinal));
        }

        public void Dispose()
        {
            if (!Process.HasExited)
            {
                Process.Kill();
            }
            // Kill does not wait for the process to end, so WaitForExit is needed before Dispose.
            Process.WaitForExit();
            Process.Dispose();
        }
    }
}
