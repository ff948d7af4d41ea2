namespace WindowsClientApi.Common.IpcRemoteFacades.Acs
{
    public class AcsServerIpcInterfaces : IAcsServerIpcInterfaces
    {
        /// <summary>
        /// Nothing shown assigns PortName after this, so every instance uses DefaultPortName.
        /// </summary>
        public AcsServerIpcInterfaces()
        {
            PortName = DefaultPortName;
        }
        
        // Since it's a random generated name, we cannot set it as a const variable.
        public static readonly string DefaultPortName = "83673337b8504f6fbb77c4fa6c25c167";
        
        public static readonly string BackupInterfaceName = "backup";
        
        public static readonly string LicenseInterfaceName = "license";
        
        public static readonly string StatusInterfaceName = "status";
        
        private static readonly string IpcPrefix = "ipc://";
        
        public string PortName { get; private set; }

        /// <summary>
        /// Recomputed from PortName on every read instead of being cached.
        /// </summary>
        public string BackupInterface => CombineChannelAndInterfaceName(PortName, BackupInterfaceName);

        public string LicenseInterface => CombineChannelAndInterfaceName(PortName, LicenseInterfaceName);

        public string AcsStatusInterface => CombineChannelAndInterfaceName(PortName, StatusInterfaceName);
        
        private static string CombineChannelAndInterfaceName(string serverPortName, string interfaceName)
        {
            return IpcPrefix + serverPortName + "/" + interfaceName;
        }
    }
}
