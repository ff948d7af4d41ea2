/*
 * Job handle for an Acap install that pairs the root job Guid with the Guid of the client-side
 * upload job, both fixed at construction.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common.LongRunning;

namespace WindowsClientApi.DeviceHandling.Acap
{
    [DataContract]
    public class AcapInstallJobHandleDto : JobHandleDto
    {
        public AcapInstallJobHandleDto(Guid rootJobHandle, Guid clientUploadJobHandle)
            : base(rootJobHandle)
        {
            ClientUploadJobHandle = clientUploadJobHandle;
        }

        [DataMember]
        public Guid ClientUploadJobHandle { get; private set; }
    }
}
