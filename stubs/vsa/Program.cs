// Stand-in for the Agilent 89600B VSA program, which can't be had here. It serves one Application
// over .NET Remoting TCP as the VSA program does, records its installation in the registry as the
// VSA installer does, and has no measurements, hardware, registers, macros or licences.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Microsoft.Win32;

namespace Agilent.SA.Vsa.Vector
{
    /// <summary>
    /// Starts the stand-in: <c>Agilent.SA.Vsa.Vector.exe /programmatic /port:N</c>.
    /// </summary>
    public static class Program
    {
        const int DEFAULT_PORT = 60189;

        /// <summary>
        /// Serves the Application on the given port until Quit is called.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = DEFAULT_PORT;
            foreach (string arg in args)
            {
                if (arg.StartsWith("/port:", StringComparison.OrdinalIgnoreCase))
                {
                    port = int.Parse(arg.Substring("/port:".Length), CultureInfo.InvariantCulture);
                }
            }

            Version version = typeof(Program).Assembly.GetName().Version;
            string versionName = string.Format(CultureInfo.InvariantCulture, "{0:00}.{1:00}", version.Major, version.Minor);
            RecordInstallation(versionName, version);

            var serverFormatter = new BinaryServerFormatterSinkProvider();
            serverFormatter.TypeFilterLevel = TypeFilterLevel.Full;
            var properties = new Hashtable();
            properties["port"] = port;
            properties["bindTo"] = IPAddress.Loopback.ToString();
            ChannelServices.RegisterChannel(new TcpChannel(properties, null, serverFormatter), false);

            var quit = new ManualResetEvent(false);
            var app = new StandInApplication("Agilent 89600B VSA " + versionName, version, port, quit);
            RemotingServices.Marshal(app, "Application");

            string startEventName = "89601Start_" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture);
            bool createdNew;
            using (var started = new EventWaitHandle(false, EventResetMode.ManualReset, startEventName, out createdNew))
            {
                started.Set();
                Console.WriteLine("{0} stand-in serving on port {1}", app.Build, port);

                quit.WaitOne();
                // Let the reply to the Quit call go out before the process ends.
                Thread.Sleep(500);
            }
        }

        static void RecordInstallation(string versionName, Version version)
        {
            string keyName = @"SOFTWARE\Agilent\VSA\Installation\Agilent 89600B VSA " + versionName;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyName))
            {
                key.SetValue("Build", version.ToString());
                key.SetValue("InstallFolderVSA", Path.GetDirectoryName(typeof(Program).Assembly.Location));
            }
        }
    }
}
