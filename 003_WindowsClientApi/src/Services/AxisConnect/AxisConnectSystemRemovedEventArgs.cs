using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// SystemRemovedResult is filled on deserialization through its private setter, without running
    /// the constructor.
    /// </summary>
    [DataContract]
    public class AxisConnectSystemRemovedEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Constructs a new <see cref="AxisConnectSystemRemovedEventArgs"/>.
        /// </summary>
        /// <param name="systemRemovedResult">The <see cref="SystemRemovedResultDto"/>.</param>
        public AxisConnectSystemRemovedEventArgs(SystemRemovedResultDto systemRemovedResult)
        {
            // Stored as given with no null check, so receivers cannot assume a value.
            this.SystemRemovedResult = systemRemovedResult;
        }

        /// <summary>
        /// The <see cref="SystemRemovedResultDto"/>.
        /// </summary>
        [DataMember]
        public SystemRemovedResultDto SystemRemovedResult { get; private set; }
    }
}
