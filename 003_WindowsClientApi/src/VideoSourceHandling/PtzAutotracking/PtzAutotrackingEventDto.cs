/*
 * Autotracking event carrying the device's timestamp and lists of objects and zones.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.PtzAutotracking
{
    [Dto]
    public class PtzAutotrackingEventDto : Dto
    {
        /// <summary>
        /// Both constructors create empty lists, so consumers can add to them or iterate without
        /// null checks, unless a caller replaces them with null.
        /// </summary>
        public PtzAutotrackingEventDto(DateTime deviceEventTime)
        {
            DeviceEventTime = deviceEventTime;
            Zones = new List<AutotrackingZone>();
            Objects = new List<AutotrackingObject>();
        }

        /// <summary>
        /// Leaves DeviceEventTime at DateTime.MinValue.
        /// </summary>
        public PtzAutotrackingEventDto()
        {
            Zones = new List<AutotrackingZone>();
            Objects = new List<AutotrackingObject>();
        }

        [JsonInclude]
        public DateTime DeviceEventTime { get; set; }

        [JsonInclude]
        public IList<AutotrackingObject> Objects { get; set; }

        [JsonInclude]
        public IList<AutotrackingZone> Zones { get; set; }
    }
}
