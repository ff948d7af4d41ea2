using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    /// <summary>
    /// A class describing the progress of adding devices.
    /// </summary>
    [DataContract]
    public class DevicesAddProgressInfoEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Constructor for <see cref="DevicesAddProgressInfoEventArgs"/>.
        /// </summary>
        /// <param name="deviceCountTotal">The total number of devices.</param>
        /// <param name="deviceCountCurrentlyProcessing">The number of devices currently processing.</param>
        /// <param name="deviceCountFinished">The number of devices that are done.</param>
        public DevicesAddProgressInfoEventArgs(
            int deviceCountTotal,
            int deviceCountCurrentlyProcessing,
            int deviceCountFinished)
        {
            // The counts are stored as given. Nothing enforces that processing plus finished stays
            // within the total, or that any count is non-negative. With a total of 10, 3
            // processing and 5 finished, 2 have not started, but only if the sender keeps the
            // counts consistent.
            DeviceCountTotal = deviceCountTotal;
            DeviceCountCurrentlyProcessing = deviceCountCurrentlyProcessing;
            DeviceCountFinished = deviceCountFinished;
        }

        /// <summary>
        /// The total number of devices.
        /// </summary>
        [DataMember]
        public int DeviceCountTotal { get; private set; }

        /// <summary>
        /// The number of devices currently processing.
        /// </summary>
        [DataMember]
        public int DeviceCountCurrentlyProcessing { get; private set; }

        /// <summary>
        /// The number of devices that are done.
        /// </summary>
        [DataMember]
        public int DeviceCountFinished { get; private set; }
    }
}
