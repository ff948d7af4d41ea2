/*
 * Event stamped with the device time, holding object and zone lists that start empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.PtzAutotracking
{
  [DataContract]
  public class PtzAutotrackingEventDto : Dto
  {
    public PtzAutotrackingEventDto(DateTime deviceEventTime)
    {
      DeviceEventTime = deviceEventTime;
      Zones = new List<AutotrackingZone>();
      // Setters are private, so callers Add to these lists; DataContract deserialization skips
      // this constructor and takes the lists from the payload.
      Objects = new List<AutotrackingObject>();
    }

    [DataMember]
    public DateTime DeviceEventTime { get; set; }

    [DataMember]
    public IList<AutotrackingObject> Objects { get; private set; }

    [DataMember]
    public IList<AutotrackingZone> Zones { get; private set; }
  }
}
