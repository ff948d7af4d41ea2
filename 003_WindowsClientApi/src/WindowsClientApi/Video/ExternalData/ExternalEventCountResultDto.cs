/*
 * Result of counting external events: the count and a flag that tells whether counting stopped at
 * a limit.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ExternalData
{
    [DataContract]
    public class ExternalEventCountResultDto
    {
        public ExternalEventCountResultDto(long count, bool isLimitReached)
        {
            Count = count;
            IsLimitReached = isLimitReached;
        }

        [DataMember]
        public long Count { get; private set; }

        [DataMember]
        public bool IsLimitReached { get; private set; }
    }
}
