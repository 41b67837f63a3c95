namespace Agilent.SA.Vsa
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using System.Runtime.Serialization.Formatters;
    using System.Threading;
    using Microsoft.Win32;
    using System.Net.NetworkInformation;

    /// <summary>
    /// Static helper class for client applications to start a new instance or connect to a running instance of the Agilent 89600B VSA.
    /// </summary>
    public static class ApplicationFactory
    {
        /// <summary>
        /// This is used when the port argument is negative and as the lowest port reported by
        /// GetRunningInstances.
        /// </summary>
        const int DEFAULT_PORT = 60189;

        /// <summary>
        /// This is set only after both channels and the resolver are registered, so later calls
        /// skip registration. Registering the same channel names again would throw.
        /// </summary>
        static bool _isRegistered = false;
        /// <summary>
        /// This is non-null only while Create waits for a started process. It is shared with the
        /// Exited handler.
        /// </summary>
        static EventWaitHandle _startEvent;

        /// <summary>
        /// Null values are stored on purpose to record names that were not found.
        /// </summary>
        static Dictionary<string, Assembly> _assmCache = new Dictionary<string, Assembly>();

        /// <summary>
        /// Connects to a running instance of the Agilent 89600B VSA object model.
        /// </summary>
        /// <returns>A reference to the Agilent 89600B VSA object model, or <see langword="null"/> when no instances are currently running.</returns>
        public static Application Create()
        {
            // Connect-only mode with the default port: the result is null when no VSA process
            // runs.
            return Create(false, null, null, -1);
        }

        /// <summary>
        /// Create a new instance of the Agilent 89600B VSA object model. 
        /// </summary>
        /// <param name="startNewCopy">When <see langword="false"/>, only connects to an existing instance of the 89600B VSA program - if no instances are currently running, this method will return <see langword="null"/>. When <see langword="true"/>, a new instance is started.</param>
        /// <param name="version">The version of the 89600B VSA software to use. To use the most recent version installed, specify the value <see langword="null"/> or <see cref="string.Empty"/>; to select a specific version, use a value such as "07.00" or "07.01.01".</param>
        /// <param name="hostName">The name of the computer on which the 89600B VSA software is installed. Currently the host name must be "localhost".</param>
        /// <param name="portNumber">When <see paramref="startNewCopy"/> is <see langword="false"/>, use a specific remote object connection on the target host, otherwise the 89600B VSA software is started with this TCP port number for remote object connections. Specify a value of -1 to select the default port number.</param>
        /// <returns>A reference to the Agilent 89600B VSA object model.</returns>
        /// <remarks>
        /// If <paramref name="version"/> is <see langword="null"/> or the empty string and more than one version of the 89600B VSA software is installed, the most recent version is started or connected to.</remarks>
        /// <exception cref="ArgumentException">
        /// <paramref name="hostName"/> does not refer to the local host.
        /// -or-
        /// The <paramref name="version"/> of the 89600B VSA software is not installed.
        /// -or-
        /// <paramref name="portNumber"/> is greater than 65535.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// No versions of the 89600B VSA software are installed on the local host.
        /// -or-
        /// The version of the 89600B VSA software isn't properly installed on the local host.
        /// -or-
        /// The 89600B VSA software failed to properly start.
        /// </exception>
        public static Application Create(bool startNewCopy, string version, string hostName, int portNumber)
        {
            // A wait of 0 means no time limit.
            return Create(startNewCopy, version, hostName, portNumber, 0);
        }

        /// <summary>
        /// Create a new instance of the Agilent 89600B VSA object model. 
        /// </summary>
        /// <param name="startNewCopy">When <see langword="false"/>, only connects to an existing instance of the 89600B VSA program - if no instances are currently running, this method will return <see langword="null"/>. When <see langword="true"/>, a new instance is started.</param>
        /// <param name="version">The version of the 89600B VSA software to use. To use the most recent version installed, specify the value <see langword="null"/> or <see cref="string.Empty"/>; to select a specific version, use a value such as "07.00" or "07.01.01".</param>
        /// <param name="hostName">The name of the computer on which the 89600B VSA software is installed. Currently the host name must be "localhost".</param>
        /// <param name="portNumber">When <see paramref="startNewCopy"/> is <see langword="false"/>, use a specific remote object connection on the target host, otherwise the 89600B VSA software is started with this TCP port number for remote object connections. Specify a value of -1 to select the default port number.</param>
        /// <param name="secondsToWait">The maximum number of seconds to wait for a new instance of the 89600B VSA software to start. If the software requires more than this number of seconds to startup, <see cref="InvalidOperationException"/> is thrown. Specifying 0 or a negative value will wait an infinite time period.</param>
        /// <returns>A reference to the Agilent 89600B VSA object model.</returns>
        /// <remarks>
        /// If <paramref name="version"/> is <see langword="null"/> or the empty string and more than one version of the 89600B VSA software is installed, the most recent version is started or connected to.</remarks>
        /// <exception cref="ArgumentException">
        /// <paramref name="hostName"/> does not refer to the local host.
        /// -or-
        /// The <paramref name="version"/> of the 89600B VSA software is not installed.
        /// -or-
        /// <paramref name="portNumber"/> is greater than 65535.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// No versions of the 89600B VSA software are installed on the local host.
        /// -or-
        /// The version of the 89600B VSA software isn't properly installed on the local host.
        /// -or-
        /// The 89600B VSA software failed to properly start.
        /// </exception>
        public static Application Create(bool startNewCopy, string version, string hostName, int portNumber, int secondsToWait)
        {
            // Must run before GetObject: the client channel carries calls out, and the server
            // channel receives callbacks.
            RegisterRemoting();

            // The host is compared exactly against "localhost", so other spellings or addresses
            // are rejected below.
            if (string.IsNullOrEmpty(hostName))
            {
                hostName = "localhost";
            }

            if (!startNewCopy)
            {
                if (hostName != "localhost")
                {
                    throw new ArgumentException("Can only connect to already running instance on localhost", "hostName");
                }

                // This only checks that some VSA process exists, not that one listens on
                // portNumber.
                Process[] glacierProcesses = Process.GetProcessesByName("Agilent.SA.Vsa.Vector");
                if (glacierProcesses.Length == 0)
                {
                    return null;
                }
            }

            if (startNewCopy && hostName!="localhost")
            {
                throw new ArgumentException("Can only start new instance on localhost", "hostName");
            }

            // Any negative value selects the default port. Values from 0 to 65535 are used as
            // given.
            if (portNumber < 0)
            {
                portNumber = DEFAULT_PORT;
            }
            else if ((portNumber < IPEndPoint.MinPort) || (portNumber > IPEndPoint.MaxPort))
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, @"Invalid TCP port number {0}; valid range is {1} to {2}", portNumber, IPEndPoint.MinPort, IPEndPoint.MaxPort), "portNumber");
            }

            if (startNewCopy)
            {
                string installPath = ChosenInstallPath(version);
                if (string.IsNullOrEmpty(installPath))
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA version '{0}' is not properly installed - InstallFolderVSA value missing.", version));
                }

                // Disposing the Process object releases only its handle. The started program keeps
                // running after Create returns.
                using (var proc = new Process())
                {

                    // This must be set before Start for Exited to fire. The exit handler signals
                    // the start event, so a child that dies early ends the wait instead of
                    // blocking until the timeout.
                    proc.EnableRaisingEvents = true;
                    proc.Exited += OnGlacierExited;

                    string glacierProgram = Path.Combine(installPath, "Agilent.SA.Vsa.Vector.exe");
                    // InvariantCulture keeps the digits unlocalized, e.g. "/programmatic
                    // /port:60189".
                    string glacierArgument = string.Format(CultureInfo.InvariantCulture, @"/programmatic /port:{0}", portNumber);
                    proc.StartInfo = new ProcessStartInfo(glacierProgram, glacierArgument);
                    proc.StartInfo.WorkingDirectory = installPath;
                    proc.Start();

                    // The name is derived from the child's process ID, so parallel starts each
                    // wait on their own event. For example, process 4242 gives "89601Start_4242".
                    string eventName = @"89601Start_" + proc.Id.ToString(CultureInfo.InvariantCulture);
                    bool createdNew;
                    // The field is set so OnGlacierExited can signal this handle. The event is
                    // manual-reset, so a signal raised before WaitOne starts is still seen. If the
                    // child opens the named event first, this call opens the same object.
                    using (_startEvent = new EventWaitHandle(false, EventResetMode.ManualReset, eventName, out createdNew))
                    {
                        if (secondsToWait <= 0)
                        {
                            secondsToWait = -1;
                        }

                        // A negative value maps to -1, which WaitOne treats as infinite. For
                        // example, 30 seconds becomes 30000 ms.
                        int millisToWait = (secondsToWait < 0) ? -1 : secondsToWait * 1000;
                        try
                        {
                            if (!_startEvent.WaitOne(millisToWait))
                            {
                                string message;
                                if (millisToWait > 0)
                                {
                                    message = string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA failed to start within {0} seconds.", millisToWait / 1000);
                                }
                                else if (proc.HasExited)
                                {
                                    message = string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA failed to start - exit code {0}.", proc.ExitCode);
                                }
                                else
                                {
                                    message = string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA failed to start - reason unknown.");
                                }
                                throw new InvalidOperationException(message);
                            }
                            else if (proc.HasExited)
                            {
                                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA failed to start - exit code {0}.", proc.ExitCode));
                            }
                        }
                        finally
                        {
                            // The field is cleared and the handler detached before the using block
                            // disposes the handle, so a later exit cannot Set a disposed handle.
                            _startEvent = null;
                            proc.Exited -= OnGlacierExited;
                        }
                    }
                }
            }

            // Get an object reference to the remote application object, and return a reference to the local interface.
            string remoteUri = string.Format(CultureInfo.InvariantCulture, @"tcp://{0}:{1}/Application", hostName, portNumber);
            // GetObject only builds a proxy and does not contact the host. A missing or wrong
            // listener shows up on the first member access.
            var remoteApp = (Application)Activator.GetObject(typeof(Application), remoteUri, WellKnownObjectMode.Singleton);
            return remoteApp;
        }

        static void OnGlacierExited(object sender, EventArgs e)
        {
            // The field is copied once into a local because the finally block in Create may null
            // it on another thread between the check and the Set.
            EventWaitHandle startEvent = _startEvent;
            if (startEvent != null)
            {
                startEvent.Set();
            }
        }

        /// <summary>
        /// With no version given, this picks the subkey whose Build value is highest. Otherwise it
        /// looks up the subkey named by the "Agilent 89600B VSA " prefix plus the version, e.g.
        /// "07.00" becomes "Agilent 89600B VSA 07.00". A Build value that Version cannot parse
        /// throws out of this method.
        /// </summary>
        private static string ChosenInstallPath(string version)
        {
            string installDir;
            using (RegistryKey listKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Agilent\VSA\Installation"))
            {
                if (listKey == null)
                {
                    throw new InvalidOperationException(@"No versions of Agilent 89600B VSA software are installed.");
                }

                if (string.IsNullOrEmpty(version))
                {
                    string[] subKeyNames = listKey.GetSubKeyNames();
                    var maxBuildVersion = new Version(0, 0, 0, 0);

                    // Just find the most recent version.
                    foreach (string subKeyName in subKeyNames)
                    {
                        using (RegistryKey subkey = listKey.OpenSubKey(subKeyName))
                        {
                            if (subkey != null)
                            {
                                var buildStr = (string)subkey.GetValue(@"Build");
                                if (buildStr != null)
                                {
                                    var buildVersion = new Version(buildStr);
                                    // The comparison is strict, so when two subkeys share the
                                    // highest build, the first one enumerated wins.
                                    if (buildVersion > maxBuildVersion)
                                    {
                                        maxBuildVersion = buildVersion;
                                        // This keeps the full subkey name, which already carries
                                        // the prefix, so no prefix is added later.
                                        version = subKeyName;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    version = @"Agilent 89600B VSA " + version;
                }

                using (RegistryKey versionKey = listKey.OpenSubKey(version))
                {
                    if (versionKey == null)
                    {
                        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA version '{0}' is not installed.", version), "version");
                    }

                    installDir = (string)versionKey.GetValue(@"InstallFolderVSA");

                    if (string.IsNullOrEmpty(installDir))
                    {
                        throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, @"Agilent 89600B VSA version '{0}' is not properly installed - InstallFolderVSA value missing.", version));
                    }
                }
            }

            return installDir;
        }

        static void RegisterRemoting()
        {
            if (!_isRegistered)
            {
                // Register a tcp channel with the remoting system for sending method calls to remote objects.
                var clientProperties = new Hashtable();
                // Channel names must be unique within the AppDomain, which is one reason
                // registration happens only once.
                clientProperties["name"] = "vsaOutgoingTcpClient";
                clientProperties["priority"] = "0";
                // Leaving assembly versions out of serialized type names lets the client and the
                // VSA differ in assembly versions.
                clientProperties["includeVersions"] = "False";

                var formatterProperties = new Hashtable();
                formatterProperties["includeVersions"] = "False";

                var clientChannel = new TcpClientChannel(clientProperties,
                    new BinaryClientFormatterSinkProvider(formatterProperties, null));

                ChannelServices.RegisterChannel(clientChannel, false);

                // Register a tcp channel with the remoting system for receiving method calls from remote objects.
                var serverProperties = new Hashtable();
                serverProperties["includeVersions"] = false;

                var serverFormatter = new BinaryServerFormatterSinkProvider(serverProperties, null);
                // Full lets the VSA pass object references and delegates back through this
                // channel; the Low level rejects them.
                serverFormatter.TypeFilterLevel = TypeFilterLevel.Full;

                // Only the VSA on this computer calls back, so listen on the loopback address alone.
                var serverChannelProperties = new Hashtable();
                serverChannelProperties["name"] = "vsaIncomingTcpClient";
                // Port 0 lets the system pick any free port, so several clients on one machine do
                // not collide.
                serverChannelProperties["port"] = 0;
                serverChannelProperties["bindTo"] = IPAddress.Loopback.ToString();

                var serverChannel = new TcpServerChannel(serverChannelProperties, serverFormatter);
                ChannelServices.RegisterChannel(serverChannel, false);

                // This lets types arriving from the VSA be loaded from beside this assembly or
                // from its subfolders.
                AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;

                _isRegistered = true;
            }
        }

        private static Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string assmName = new AssemblyName(args.Name).Name;

            // The key is the simple name only, so every version or culture of a name resolves to
            // the single file found. A failed lookup is cached as null, so the folder tree is
            // searched once per name.
            if (!_assmCache.ContainsKey(assmName))
            {
                string location = Path.GetDirectoryName(typeof(ApplicationFactory).Assembly.Location);

                string filename = FindFile(location, assmName + ".dll");

                if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
                {
                    _assmCache.Add(assmName, Assembly.LoadFrom(filename));
                }
                else
                {
                    _assmCache.Add(assmName, null);
                }
            }

            return _assmCache[assmName];
        }

        private static string FindFile(string rootPath, string filename)
        {
            string path = Path.Combine(rootPath, filename);
            if (File.Exists(path))
            {
                return path;
            }

            // The root folder is tried first, then every subfolder at any depth, and the first
            // match wins. If nothing is found, the result is null.
            foreach (string subPath in Directory.GetDirectories(rootPath, "*", SearchOption.AllDirectories))
            {
                path = Path.Combine(subPath, filename);
                if (File.Exists(path))
                {
                    return path;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the installation path for the specified application.
        /// </summary>
        /// <returns>A <see cref="string"/> containing the installation path; or <see cref="String.Empty"/> if invalid.</returns>
        public static string GetInstallPath(Application app)
        {
            if (app == null)
            {
                throw new ArgumentNullException("app");
            }

            // The last space-separated word of Build is taken as the version. An empty Build
            // yields "", which ChosenInstallPath treats as "newest installed".
            var appVersionArray = app.Build.Split(' ');

            string version = appVersionArray[appVersionArray.Length - 1];

            string installPath = string.Empty;

            // Both lookup failures are turned into the empty-string result.
            try
            {
                installPath = ChosenInstallPath(version);
            }
            catch (ArgumentException)
            { }
            catch (InvalidOperationException)
            { }

            return installPath;
        }

        /// <summary>
        /// Gets the unique identifiers of all 89600B VSA software instances running on this host.
        /// </summary>
        /// <returns>An array of identifiers, or an empty array when no instances are currently running.</returns>
        public static ApplicationIdentifier[] GetRunningInstances()
        {
            // The default port doubles as the lower bound, so VSA listeners on lower ports are not
            // reported.
            return ApplicationFactory.TcpHelper.GetGlacierPortNumbers(DEFAULT_PORT);
        }


        /// <summary>
        /// Helper for getting running 89600 VSA instances
        /// </summary>
        static class TcpHelper
        {        
            /// <summary>
            /// TCP Row for managed code
            /// </summary>
            struct MIB_TCPROW_OWNER_PID
            {
                /// <summary>
                /// Field order and sizes mirror the native row that GetExtendedTcpTable writes.
                /// Each port is kept as four separate bytes so the network byte order can be put
                /// back together by hand.
                /// </summary>
                public TcpState state;
                public uint localAddr;
                public byte localPort1, localPort2, localPort3, localPort4;
                public uint remoteAddr;
                public byte remotePort1, remotePort2, remotePort3, remotePort4;
                public int owningPid;
            };

            /// <summary>
            /// Extended TCP Table
            /// </summary>
            public struct MIB_TCPTABLE_OWNER_PID
            {
                public uint dwNumEntries;
                private MIB_TCPROW_OWNER_PID table;
            };

            /// <summary>
            /// TCP Table type
            /// </summary>
            public enum TCP_TABLE_CLASS { 

                /// <summary>
                /// TCP_TABLE_BASIC_LISTENER
                /// </summary>
                TCP_TABLE_BASIC_LISTENER = 0, 
                
                /// <summary>
                /// TCP_TABLE_BASIC_CONNECTIONS
                /// </summary>
                TCP_TABLE_BASIC_CONNECTIONS, 

                /// <summary>
                /// TCP_TABLE_BASIC_ALL
                /// </summary>
                TCP_TABLE_BASIC_ALL, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_PID_LISTENER
                /// </summary>
                TCP_TABLE_OWNER_PID_LISTENER, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_PID_CONNECTIONS
                /// </summary>
                TCP_TABLE_OWNER_PID_CONNECTIONS, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_PID_ALL
                /// </summary>
                TCP_TABLE_OWNER_PID_ALL, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_MODULE_LISTENER
                /// </summary>
                TCP_TABLE_OWNER_MODULE_LISTENER, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_MODULE_CONNECTIONS
                /// </summary>
                TCP_TABLE_OWNER_MODULE_CONNECTIONS, 
                
                /// <summary>
                /// TCP_TABLE_OWNER_MODULE_ALL
                /// </summary>
                TCP_TABLE_OWNER_MODULE_ALL
            }; 
       
            /// <summary>
            /// Dll importation and p/invokes
            /// </summary>
            static class NativeMethods
            {
                /// <summary>
                /// P/invoke dll wrapper and method to call into Microsoft dll
                /// </summary>
                [DllImport("iphlpapi.dll", SetLastError = true)]
                [return: MarshalAs(UnmanagedType.U4)]
                public static extern uint GetExtendedTcpTable(IntPtr pTcpTable, ref int dwOutBufLen,
                    [MarshalAs(UnmanagedType.Bool)] bool sort, int ipVersion, TCP_TABLE_CLASS tblClass, int reserved);
            }

            /// <summary>
            /// Only IPv4 listening sockets owned by VSA processes are scanned. One process
            /// listening on several qualifying ports yields several identifiers.
            /// </summary>
            public static ApplicationIdentifier[] GetGlacierPortNumbers(int minPortNumber)
            {
                int[] glacierPids = Process.GetProcessesByName(@"Agilent.SA.Vsa.Vector").Select(proc => proc.Id).ToArray();

                if (glacierPids.Length > 0)
                {
                    var portNumbers = new List<ApplicationIdentifier>();

                    // ask TCP for the running port numbers
                    int ipVersion = (int)AddressFamily.InterNetwork;
                    int tableSize = 0;

                    // Getting the buffer size required by TCP first
                    uint check = NativeMethods.GetExtendedTcpTable(IntPtr.Zero, ref tableSize, true, ipVersion, TCP_TABLE_CLASS.TCP_TABLE_OWNER_PID_LISTENER, 0);

                    IntPtr tableBuffer = Marshal.AllocHGlobal(tableSize);
                    try
                    {
                        check = NativeMethods.GetExtendedTcpTable(tableBuffer, ref tableSize, true, ipVersion, TCP_TABLE_CLASS.TCP_TABLE_OWNER_PID_LISTENER, 0);
                        if (check != 0) return new ApplicationIdentifier[0];

                        MIB_TCPTABLE_OWNER_PID currentTable = (MIB_TCPTABLE_OWNER_PID)Marshal.PtrToStructure(tableBuffer, typeof(MIB_TCPTABLE_OWNER_PID));
                        // The rows start right after the 4-byte entry count. Only one row is
                        // declared in the table struct, so each row is read by pointer arithmetic.
                        IntPtr rowBuffer = (IntPtr)((long)tableBuffer + Marshal.SizeOf(currentTable.dwNumEntries));

                        for (int i = 0; i < currentTable.dwNumEntries; i++)
                        {
                            var currentRow = (MIB_TCPROW_OWNER_PID)Marshal.PtrToStructure(rowBuffer, typeof(MIB_TCPROW_OWNER_PID));

                            // The native port field holds the port in network byte order in its
                            // low two bytes. For example, localPort1 = 0xEB and localPort2 = 0x1D
                            // give 0xEB1D = 60189.
                            int localPort = BytesToInt(currentRow.localPort1, currentRow.localPort2, currentRow.localPort3, currentRow.localPort4);

                            if ((localPort >= minPortNumber) && glacierPids.Contains(currentRow.owningPid))
                            {
                                portNumbers.Add(new ApplicationIdentifier(currentRow.owningPid, localPort));
                            }

                            // Advances by the managed row size, which must match the native row
                            // layout, or every row after the first is misread.
                            rowBuffer = (IntPtr)((long)rowBuffer + Marshal.SizeOf(currentRow));
                        }
                    }
                    finally
                    {
                        // This runs on the early return too, so the native buffer is always freed.
                        Marshal.FreeHGlobal(tableBuffer);
                    }

                    return portNumbers.ToArray();
                }
                else
                {
                    return new ApplicationIdentifier[0];
                }
            }

            private static int BytesToInt(byte byte1, byte byte2, byte byte3, byte byte4)
            {
                return byte2 + (byte1 << 8) + (byte4 << 16) + (byte3 << 24);
            }
        }
    }
}
