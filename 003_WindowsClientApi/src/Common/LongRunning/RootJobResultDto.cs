/*
 * Groups the results of a root job's child jobs into one list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.DeviceHandling.Acap;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;
using WindowsClientApi.DeviceHandling.UpgradeFirmware;
using WindowsClientApi.Streaming.Export;

namespace WindowsClientApi.Common.LongRunning
{
    [DataContract]
    public class RootJobResultDto : Dto
    {
        public RootJobResultDto(IList<ChildJobResultDto> childJobResults)
        {
            // Rejects null, so ChildJobResults is never null when built here; an empty list is
            // accepted.
            if (childJobResults == null)
            {
                throw new ArgumentNullException("childJobResults");
            }

            // Stores the caller's list itself, so later changes to it show through this property.
            ChildJobResults = childJobResults;
        }

        [DataMember]
        public IList<ChildJobResultDto> ChildJobResults { get; private set; }
    }
}
