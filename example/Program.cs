using System;
using System.Globalization;
using Agilent.SA.Vsa;

namespace Example
{
    /// <summary>
    /// Connects to a running Agilent 89600B VSA and prints what it is: <c>Example.exe [port]</c>.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Connects to the VSA on the default port, or on the port given as the argument.
        /// </summary>
        public static int Main(string[] args)
        {
            Application app = args.Length > 0
                ? ApplicationFactory.Create(false, null, "localhost", int.Parse(args[0], CultureInfo.InvariantCulture))
                : ApplicationFactory.Create();
            if (app == null)
            {
                Console.WriteLine("No Agilent 89600B VSA is running.");
                return 1;
            }

            Console.WriteLine("Build:          {0}", app.Build);
            Console.WriteLine("Version:        {0}", app.Version);
            Console.WriteLine("Title:          {0}", app.Title);
            Console.WriteLine("Install folder: {0}", ApplicationFactory.GetInstallPath(app));
            foreach (ApplicationIdentifier instance in ApplicationFactory.GetRunningInstances())
            {
                Console.WriteLine("Running:        process {0}, port {1}", instance.ProcessId, instance.TcpPort);
            }
            return 0;
        }
    }
}
