/*
 * Extends a job handle with a second Guid for a client-side job, set once at construction next to
 * the root handle given to JobHandleDto.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning
{
    [DataContract]
    public class ClientJobHandleDto : JobHandleDto
    {
        public ClientJobHandleDto(Guid rootJobHandle, Guid clientJobHandle)
            : base(rootJobHandle)
        {
            ClientJobHandle = clientJobHandle;
        }

        [DataMember]
        public Guid ClientJobHandle { get; private set; }
    }
}
