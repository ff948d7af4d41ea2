using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// DataContractSerializer fills VmsUri through the private setter and skips this constructor
    /// when deserializing.
    /// </summary>
    [DataContract]
    public class AxisConnectSystemAddedEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Constructs a new <see cref="AxisConnectSystemAddedEventArgs"/>.
        /// </summary>
        public AxisConnectSystemAddedEventArgs(Uri vmsUri)
        {
            // Stored as given, and it may be null.
            this.VmsUri = vmsUri;
        }

        /// <summary>
        /// The URI of the VMS web interface.
        /// </summary>
        [DataMember]
        public Uri VmsUri { get; private set; }
    }
}
