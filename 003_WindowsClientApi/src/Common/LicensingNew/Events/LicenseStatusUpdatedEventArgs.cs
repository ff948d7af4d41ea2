/*
 * Serializable event payload that adds no members of its own to ServerEventArgs, so it carries
 * only the base class data.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LicensingNew.Events
{
    [DataContract]
    public class LicenseStatusUpdatedEventArgs : ServerEventArgs
    {
        public LicenseStatusUpdatedEventArgs() : base()
        {
        }
    }
}
