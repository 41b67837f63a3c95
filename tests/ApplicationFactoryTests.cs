using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using Agilent.SA.Vsa;
using Xunit;

namespace VsaInterfaces.Tests
{
    /// <summary>
    /// ApplicationFactory against the VSA stand-in; each test runs its own on a port of its own.
    /// </summary>
    public class ApplicationFactoryTests
    {
        [Fact]
        public void ConnectsToTheRunningVsa()
        {
            using (var vsa = new StandIn(60189))
            {
                Application app = ApplicationFactory.Create();
                Application onPort = ApplicationFactory.Create(false, null, "localhost", 60189);

                Assert.Equal(vsa.Build, app.Build);
                Assert.Equal(vsa.Build, app.Title);
                Assert.Equal(vsa.Build, onPort.Build);

                // After Create, the test expects a TCP server channel of this name on the client
                // side, and it expects exactly one active listener on that channel's port, bound
                // to the IPv4 loopback address; a listener on any other address, including IPv6
                // loopback, fails the test.
                var incoming = (TcpServerChannel)ChannelServices.GetChannel("vsaIncomingTcpClient");
                int incomingPort = new Uri(incoming.GetChannelUri()).Port;
                Assert.Equal(new[] { IPAddress.Loopback }, IPGlobalProperties.GetIPGlobalProperties()
                    .GetActiveTcpListeners().Where(listener => listener.Port == incomingPort).Select(listener => listener.Address));
            }
        }

        [Fact]
        public void ConnectGivesNullWhenNoVsaRuns()
        {
            Assert.Null(ApplicationFactory.Create());
        }

        [Fact]
        public void ConnectAndStartCheckTheirArguments()
        {
            using (new StandIn(60190))
            {
                // Each call pairs arguments that must be refused with ArgumentException: an other
                // host with port -1 when not starting, starting with a version "99.99", starting
                // on port 70000, which is above the TCP maximum of 65535, and starting on an other
                // host.
                Assert.Throws<ArgumentException>(() => ApplicationFactory.Create(false, null, "otherhost", -1));
                Assert.Throws<ArgumentException>(() => ApplicationFactory.Create(true, "99.99", null, -1));
                Assert.Throws<ArgumentException>(() => ApplicationFactory.Create(true, null, null, 70000));
                Assert.Throws<ArgumentException>(() => ApplicationFactory.Create(true, null, "otherhost", -1));
            }
        }

        [Fact]
        public void ListsTheRunningInstances()
        {
            using (var vsa = new StandIn(60191))
            {
                Assert.Contains(ApplicationFactory.GetRunningInstances(),
                    instance => instance.ProcessId == vsa.Process.Id && instance.TcpPort == 60191);
            }
        }

        [Fact]
        public void FindsTheInstallPath()
        {
            using (new StandIn(60192))
            {
                Application app = ApplicationFactory.Create(false, null, "localhost", 60192);

                Assert.Equal(StandIn.Folder.TrimEnd('/'), ApplicationFactory.GetInstallPath(app));
                Assert.Throws<ArgumentNullException>(() => ApplicationFactory.GetInstallPath(null));
            }
        }

        [Fact]
        public void PropertyChangesCrossRemoting()
        {
            using (new StandIn(60193))
            using (var changed = new ManualResetEvent(false))
            {
                Application app = ApplicationFactory.Create(false, null, "localhost", 60193);
                var wrapper = new NotifyPropertyChangedWrapper(app);
                string name = null;
                wrapper.PropertyChanged += (sender, e) => { name = e.PropertyName; changed.Set(); };

                app.Title = "Renamed";

                // The event arrives on another thread, so the test waits up to 10 seconds for it
                // instead of checking name at once.
                Assert.True(changed.WaitOne(10000));
                Assert.Equal("Title", name);
                Assert.Equal("Renamed", app.Title);
                wrapper.Dispose();
            }
        }

        [Fact]
        public void ResolvesAssembliesInSubfoldersOfTheLibrary()
        {
            // A fresh name on each run means no assembly of that name can be found anywhere except
            // the file written below.
            string name = "ResolveProbe" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Path.GetDirectoryName(typeof(ApplicationFactory).Assembly.Location), "resolve-probe");
            Directory.CreateDirectory(folder);
            try
            {
                // A Save-only dynamic assembly plus a module with a file name gives a real .dll
                // written into the subfolder.
                AssemblyBuilder probe = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Save, folder);
                probe.DefineDynamicModule(name, name + ".dll");
                probe.Save(name + ".dll");

                // Create runs before Assembly.Load and returns null here, since no VSA runs; the
                // test expects that after this call loading by name finds the file in the
                // subfolder.
                ApplicationFactory.Create();
                Assembly loaded = Assembly.Load(name);

                Assert.Equal(Path.Combine(folder, name + ".dll"), loaded.Location);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
