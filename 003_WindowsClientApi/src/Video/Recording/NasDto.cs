/*
 * Storage record for a network share, holding the same values as the local disk record plus a
 * login user name and password. Id, version and status go to StorageDto, and every other value is
 * fixed once built.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Runtime.Serialization;

  [DataContract]
  public class NasDto : StorageDto
  {
    /// <summary>
    /// Credentials follow the recording directory and come before MaxUsePercent; status sits
    /// between free capacity and recordingsSize.
    /// </summary>
    public NasDto(int? id, int? version, string rootPath, string recordingDirectory, string userName, string password, uint maxUsePercent, ulong totalCapacity, ulong freeCapacity, RecordingDiskStatus status, ulong recordingsSize, bool hasFiles, string volumeLabel)
      : base(id, version, status)
    {
      this.RootPath = rootPath;
      this.RecordingDirectory = recordingDirectory;
      this.UserName = userName;
      this.Password = password;
      this.MaxUsePercent = maxUsePercent;
      this.TotalCapacity = totalCapacity;
      this.FreeCapacity = freeCapacity;
      this.RecordingsSize = recordingsSize;
      this.HasFiles = hasFiles;
      this.VolumeLabel = volumeLabel;
    }

    /// <summary>
    /// Built without arguments, the share has status Unavailable and null id and version.
    /// </summary>
    protected NasDto() : base(null, null, RecordingDiskStatus.Unavailable) { }

    [DataMember]
    public string RootPath { get; private set; }

    [DataMember]
    public string RecordingDirectory { get; private set; }

    [DataMember]
    public string UserName { get; private set; }

    [DataMember]
    public string Password { get; private set; }

    [DataMember]
    public uint MaxUsePercent { get; private set; }

    [DataMember]
    public ulong TotalCapacity { get; private set; }

    [DataMember]
    public ulong FreeCapacity { get; private set; }

    [DataMember]
    public ulong RecordingsSize { get; private set; }

    [DataMember]
    public bool HasFiles { get; private set; }

    [DataMember]
    public string VolumeLabel { get; private set; }
  }
}
