/*
 * Job handle for data collection that pairs the root job Guid with a client job Guid, both fixed
 * at construction; it has the same shape as ClientJobHandleDto but is a separate type.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common.LongRunning;

namespace WindowsClientApi.DeviceHandling.CollectData
{
    [DataContract]
    public class CollectDataJobHandleDto : JobHandleDto
    {
        public CollectDataJobHandleDto(Guid rootJobHandle, Guid clientJobHandle)
            : base(rootJobHandle)
        {
            ClientJobHandle = clientJobHandle;
        }

        [DataMember]
        public Guid ClientJobHandle { get; private set; }
    }
}
