/*
 * External page type whose only serialized member is the URL sub-path; IsConfigurable is fixed at
 * true.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public sealed class ExternalMotionDetectionConfigurationPageDto : IMotionDetectionConfigurationPageDto
  {
    [DataMember]
    public Uri UrlSubPath { get; set; }

    public bool IsConfigurable => true;
  }
}
