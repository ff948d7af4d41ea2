/*
 * Holds the start and end time of one smart-search result, both fixed in the constructor.
 */
namespace WindowsClientApi.Video.Metadata
{
  using System;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MetadataSmartSearchResultDto : Dto
  {
    public MetadataSmartSearchResultDto(
      DateTime startTime,
      DateTime endTime)
    {
      // Start is not compared with end, so a reversed pair is kept as given.
      StartTime = startTime;
      EndTime = endTime;
    }

    [DataMember]
    public DateTime EndTime { get; private set; }

    [DataMember]
    public DateTime StartTime { get; private set; }
  }
}
