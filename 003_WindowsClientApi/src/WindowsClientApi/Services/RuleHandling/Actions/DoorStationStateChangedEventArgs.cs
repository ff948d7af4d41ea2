using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions
{
    /// <summary>
    /// A class describing a change to a doorstations state
    /// </summary>
    [DataContract]
    public class DoorStationStateChangedEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Constructor for <see cref="DoorStationStateChangedEventArgs"/>
        /// </summary>
        /// <param name="doorStation"></param>
        /// <param name="callState"></param>
        public DoorStationStateChangedEventArgs(DoorStationDto doorStation, DoorStationCallStateDto callState)
        {
            // Both values are stored as given, without a null check. The call state travels beside
            // the station, so receivers read it from CallState.
            DoorStation = doorStation;
            CallState = callState;
        }

        /// <summary>
        /// The changed doorstation
        /// </summary>
        [DataMember]
        public DoorStationDto DoorStation { get; private set; }
    
        /// <summary>
        /// The callstate of the doorstation
        /// </summary>
        [DataMember]
        public DoorStationCallStateDto CallState { get; private set; }
    }
}
