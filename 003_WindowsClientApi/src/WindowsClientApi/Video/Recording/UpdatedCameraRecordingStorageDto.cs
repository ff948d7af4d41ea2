/*
 * Camera storage update: camera, storage, optional keep time and two recording switches, with the
 * version inherited from DBDto.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class UpdatedCameraRecordingStorageDto : DBDto
  {
    /// <summary>
    /// No base arguments are passed, so the base's parameterless constructor runs first; Version,
    /// declared in the base, is then set from the argument.
    /// </summary>
    public UpdatedCameraRecordingStorageDto(int? cameraId, int? version, int? storageId, TimeSpan? keepTime, bool isFailoverRecordingEnabled, bool isFallbackRecordingEnabled)
    {
      CameraId = cameraId;
      Version = version;
      StorageId = storageId;
      KeepTime = keepTime;
      IsFailoverRecordingEnabled = isFailoverRecordingEnabled;
      IsFallbackRecordingEnabled = isFallbackRecordingEnabled;
    }

    [DataMember]
    public int? CameraId { get; set; }

    [DataMember]
    public int? StorageId { get; set; }

    /// <summary>
    /// Nullable, so an update may carry no keep time.
    /// </summary>
    [DataMember]
    public TimeSpan? KeepTime { get; set; }

    [DataMember]
    public bool IsFailoverRecordingEnabled { get; set; }

    [DataMember]
    public bool IsFallbackRecordingEnabled { get; set; }
  }
}
