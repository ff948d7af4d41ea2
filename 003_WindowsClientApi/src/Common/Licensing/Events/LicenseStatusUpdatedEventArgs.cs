
/*
 * Declares a data-contract serializable subclass of ServerEventArgs that adds no members.
 */
namespace WindowsClientApi.Common.Licensing.Events {
    [System.Runtime.Serialization.DataContract]
    public class LicenseStatusUpdatedEventArgs : ServerEventArgs {
        public LicenseStatusUpdatedEventArgs() { }
    }
}
