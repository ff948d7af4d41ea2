/*
 * Wraps one integer maximum call duration as a data member that is set only through the
 * constructor.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol
{
    [DataContract]
    public class MaxCallDurationDto
    {
        [DataMember]
        public int Value { get; }

        public MaxCallDurationDto(int value)
        {
            Value = value;
        }
    }
}
