using WindowsClientApi.Common.Events;
using WindowsClientApi.GeneratedCode.Client.WindowsClientApiService;

namespace WindowsClientApi.Common.Licensing.Events {
    [System.Runtime.Serialization.DataContract]
    public class LicenseStatusUpdatedEventArgs : ServerEventArgs {
        public LicenseStatusUpdatedEventArgs() { }
    }
}
