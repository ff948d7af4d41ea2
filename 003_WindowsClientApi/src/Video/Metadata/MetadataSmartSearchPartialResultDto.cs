/*
 * Bundles a camera id and a progress value with one nested smart-search result, so a single
 * message carries both.
 */
namespace WindowsClientApi.Video.Metadata
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MetadataSmartSearchPartialResultDto : Dto
  {
    public MetadataSmartSearchPartialResultDto(
        int cameraId,
        double progress,
        MetadataSmartSearchResultDto metadataSmartSearchResultDto)
    {
      CameraId = cameraId;
      Progress = progress;
      // Null is accepted and stored unchanged; nothing here requires a result to accompany the
      // progress value.
      MetadataSmartSearchResult = metadataSmartSearchResultDto;
    }

    [DataMember]
    public int CameraId { get; private set; }

    [DataMember]
    public double Progress { get; private set; }

    [DataMember]
    public MetadataSmartSearchResultDto MetadataSmartSearchResult { get; private set; }
  }
}
