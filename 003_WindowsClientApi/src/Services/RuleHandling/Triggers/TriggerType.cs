/*
 * Enumerates rule trigger kinds with explicit values 0 to 17, so reordering the members keeps each
 * number. Two members are marked obsolete and direct users to DeviceEvent instead.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Triggers
{
    public enum TriggerType
    {
        Undefined = 0,
        AlwaysActive = 1,
        IO = 2,
        MotionDetection = 3,
        ManualRecording = 4,
        System = 5,
        External = 6,
        /// <summary>
        /// The Obsolete attribute makes any use compile with a warning, but the member and its
        /// value 7 stay defined.
        /// </summary>
        [Obsolete("Tampering should be handled via DeviceEvent")]
        Tampering = 7,
        [Obsolete("CrossLine should be handled via DeviceEvent")]
        CrossLine = 8,
        DeviceEvent = 9,
        ManualTrigger = 10,
        AccessControlTrigger = 11,
        HttpsTrigger = 12,
        LiveView = 13,
        ComponentTrigger = 14,
        ObjectDetection = 15,
        BodyWornActivatedLiveStream = 16,
        /// <summary>
        /// EnumMember, from the serialization namespace, marks ImageHealth for data contract
        /// serialization. No other member here carries it.
        /// </summary>
        [EnumMember]
        ImageHealth = 17
    }
}
