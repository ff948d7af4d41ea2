/*
 * Job handle for a firmware upgrade that pairs the root job Guid with Guids for a client import
 * job and a client download job.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common.LongRunning;

namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    [DataContract]
    public class UpgradeJobHandleDto : JobHandleDto
    {
        public UpgradeJobHandleDto(Guid rootJobHandle, Guid clientImportJobHandle, Guid clientDownloadJobHandle)
            : base(rootJobHandle)
        {
            ClientImportJobHandle = clientImportJobHandle;
            ClientDownloadJobHandle = clientDownloadJobHandle;
        }

        [DataMember]
        public Guid ClientImportJobHandle { get; private set; }
        /// <summary>
        /// Unlike the import handle, this one has a public setter and can be replaced after
        /// construction.
        /// </summary>
        [DataMember]
        public Guid ClientDownloadJobHandle { get; set; }
    }
}
