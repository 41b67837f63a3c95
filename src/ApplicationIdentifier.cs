using System;

namespace Agilent.SA.Vsa
{
    /// <summary>
    /// Represents the identifier (port number) for use when connecting to a running instance of the Agilent 89600 VSA software.
    /// </summary>
    [Serializable]
    public class ApplicationIdentifier
    {
        /// <summary>
        /// Gets the operating system process identifier for the running instance of the 89600 VSA software.
        /// </summary>
        /// <value>An <see cref="int"/> value representing the operating system process identifier for the selected application instance.</value>
        public int ProcessId { get; private set; }

        /// <summary>
        /// Gets the network port number of the running instance of the 89600 VSA software.
        /// </summary>
        /// <value>An <see cref="int"/> value representing the port number that an ApplicationObject instance is using for communications.</value>
        /// <remarks>Pass this port number to <see cref="ApplicationFactory.Create(bool, string, string, int, int)"/> when <paramref name="startNewCopy"/> is <see langword="false" />.</remarks>
        public int TcpPort { get; private set; }

        internal ApplicationIdentifier(int processId, int tcpPort)
        {
            ProcessId = processId;
            TcpPort = tcpPort;
        }
    }
}
