namespace WindowsClientApi.Common.IpcRemoteFacades.Acm
{
    /// <summary>
    /// This class contains static interface names that AdmClient and AdmGui and AdmBackup 
    /// uses to communicate with Adm Server over Ipc.
    /// </summary>
    public class AcmServerIpcInterfaces : IAcmServerIpcInterfaces
    {
        /// <summary>
        /// The server port that all clients expect the server's endpoints to be 
        /// bound to when not installed/configured otherwise.
        /// </summary>
        public static readonly string DefaultPortName = "e82ad51a-19f6-4215-bd34-3c3ff4982a7e";

        /// <summary>
        /// Auxillary interface for backup purposes
        /// </summary>
        public static readonly string BackupInterfaceName = "backup";

        /// <summary>
        /// The prefix of the IPC channel connection string.
        /// </summary>
        private static readonly string IpcPrefix = "ipc://";

        /// <summary>
        /// Create an interface name combining channel name and interface name.
        /// </summary>
        /// <param name="serverPortName">
        /// The serverPortName.
        /// </param>
        /// <param name="interfaceName">
        /// Interface name.
        /// </param>
        /// <returns>
        /// Combined name.
        /// </returns>
        private static string CombineChannelAndInterfaceName(string serverPortName, string interfaceName)
        {
            return IpcPrefix + serverPortName + "/" + interfaceName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcmServerIpcInterfaces"/> class.
        /// </summary>
        public AcmServerIpcInterfaces()
        {
            // Every instance starts on the default port. PortName has a private setter, so callers
            // outside the class cannot change it.
            this.PortName = DefaultPortName;
        }

        /// <summary>
        /// Port name.
        /// </summary>
        public string PortName { get; private set; }

        /// <summary>
        /// Name of interface used to backup the server.
        /// </summary>
        public string BackupInterface
        {
            get
            {
                // Rebuilt on each read from the current PortName rather than cached.
                return CombineChannelAndInterfaceName(this.PortName, BackupInterfaceName);
            }
        }
    }
}
