/*
 * Video redaction settings: a redaction flag fixed at construction, a masking effect and a list of
 * bounding boxes.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class VideoRedactionConfigurationDto : Dto
  {
    public VideoRedactionConfigurationDto(bool isVideoRedacted)
    {
      IsVideoRedacted = isVideoRedacted;
      // Starts as an empty collection, but the public setter lets callers replace it, null
      // included.
      BoundingBoxes = new Collection<BoundingBoxDto>();
    }

    [DataMember]
    public bool IsVideoRedacted { get; private set; }

    [DataMember]
    public MaskingEffect BackgroundMaskingEffect { get; set; }

    [DataMember]
    public Collection<BoundingBoxDto> BoundingBoxes { get; set; }
  }
}
