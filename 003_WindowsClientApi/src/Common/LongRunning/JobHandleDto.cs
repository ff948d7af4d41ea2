/*
 * Base handle for long-running jobs that holds the Guid of the root job, with subclasses adding
 * Guids for related jobs. A subclass sent where JobHandleDto is declared must be named as a
 * KnownType here.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.DeviceHandling.UpgradeFirmware;

namespace WindowsClientApi.Common.LongRunning
{
    [DataContract]
    [KnownType(typeof(ClientJobHandleDto))]
    [KnownType(typeof(UpgradeJobHandleDto))]
    public class JobHandleDto : Dto
    {
        public JobHandleDto(Guid rootJobHandle)
        {
            this.RootJobHandle = rootJobHandle;
        }

        [DataMember]
        public Guid RootJobHandle { get; private set; }
    }
}
