/*
 * Network storage variant of StorageDto, discriminator 2, with the same path, capacity and usage
 * fields as LocalDiskDto. It comes with a separate credentials type holding a username and
 * password.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

/// <summary>
/// No constructor is declared, so values come from object initializers or deserialization, and both
/// strings stay null otherwise.
/// </summary>
[Dto]
public class NasCredentialsDto
{
    [JsonInclude]
    public string Username { get; set; } = null!;

    [JsonInclude]
    public string Password { get; set; } = null!;
}

[Dto]
public class NasDto : StorageDto
{
    /// <summary>
    /// Parameter list and order match LocalDiskDto. diskStatus sits between the capacities and
    /// recordingsSize, so positional calls must follow that order.
    /// </summary>
    public NasDto(
        StorageRecordDto storageRecord,
        string rootPath,
        string recordingDirectory,
        uint maxUsePercent,
        ulong totalCapacity,
        ulong freeCapacity,
        DiskStatus diskStatus,
        ulong recordingsSize,
        string volumeLabel) : base(storageRecord, diskStatus)
    {
        RootPath = rootPath;
        RecordingDirectory = recordingDirectory;
        MaxUsePercent = maxUsePercent;
        TotalCapacity = totalCapacity;
        FreeCapacity = freeCapacity;
        RecordingsSize = recordingsSize;
        VolumeLabel = volumeLabel;
    }

    public NasDto()
    {
    }

    [JsonInclude]
    public string RootPath { get; set; } = null!;

    [JsonInclude]
    public string RecordingDirectory { get; set; } = null!;

    [JsonInclude]
    public uint MaxUsePercent { get; set; }

    [JsonInclude]
    public ulong TotalCapacity { get; set; }

    [JsonInclude]
    public ulong FreeCapacity { get; set; }

    [JsonInclude]
    public ulong RecordingsSize { get; set; }

    [JsonInclude]
    public string VolumeLabel { get; set; } = null!;
}
