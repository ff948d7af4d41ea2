/*
 * Describes one drive of a server for recording: root and recording paths, drive type, size and
 * free space, display and server names, login credentials and several status flags. The server id
 * goes to the Dto base constructor. Most values are fixed once built; only IsSelected, IsOSDrive
 * and IsAvailable have public setters and can change afterwards.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public class DriveInfoDataDto : Dto
  {
    /// <summary>
    /// Size and free size may be null, which stays distinct from zero. The two below-minimum flags
    /// are taken as given and are not derived from the sizes.
    /// </summary>
    public DriveInfoDataDto(Guid serverId,
      string rootPath,
      string recordingPath,
      DriveTypeDto driveTypeDto,
      ulong? size,
      ulong? sizeFree,
      string name,
      string serverName,
      bool isSelected,
      bool isOSDrive,
      bool isAvailableSizeBelowMinimum,
      bool isAccountSizeBelowMinimum,
      string username,
      string password,
      bool isAvailable) : base(serverId)
    {
      this.RootPath = rootPath;
      this.RecordingPath = recordingPath;
      this.DriveType = driveTypeDto;
      this.Size = size;
      this.SizeFree = sizeFree;
      this.Name = name;
      this.ServerName = serverName;
      this.RecordingPath = recordingPath;
      this.IsSelected = isSelected;
      this.IsOSDrive = isOSDrive;
      this.IsAvailableSizeBelowMinimum = isAvailableSizeBelowMinimum;
      this.IsAccountSizeBelowMinimum = isAccountSizeBelowMinimum;
      this.UserName = username;
      this.Password = password;
      this.IsAvailable = isAvailable;
    }

    [DataMember]
    public string RootPath { get; private set; }

    [DataMember]
    public DriveTypeDto DriveType { get; private set; }

    [DataMember]
    public string RecordingPath { get; private set; }

    [DataMember]
    public ulong? Size { get; private set; }

    [DataMember]
    public ulong? SizeFree { get; private set; }

    [DataMember]
    public bool IsAvailableSizeBelowMinimum { get; private set; }

    [DataMember]
    public bool IsAccountSizeBelowMinimum { get; private set; }

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public string ServerName { get; private set; }

    /// <summary>
    /// Filled from the constructor's username parameter.
    /// </summary>
    [DataMember]
    public string UserName { get; private set; }

    [DataMember]
    public string Password { get; private set; }

    [DataMember]
    public bool IsSelected { get; set; }

    [DataMember]
    public bool IsOSDrive { get; set; }

    /// <summary>
    /// Public setter, so availability can be updated after construction, unlike the paths and
    /// sizes.
    /// </summary>
    [DataMember]
    public bool IsAvailable { get; set; }
  }
}
