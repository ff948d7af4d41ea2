/*
 * Storage variant for a recorder device, serialized under StorageDto discriminator 0. The
 * constructor hands the storage record and disk status to StorageDto and keeps the device, RAID,
 * disk and capacity details here.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;

[Dto]
public class AxisRecorderDto : StorageDto
{

    public AxisRecorderDto()
    {
    }

    public AxisRecorderDto(
        StorageRecordDto storageRecord,
        EntityIdDto deviceId,
        DiskStatus diskStatus,
        RaidStatus? raidStatus,
        RaidLevel? raidLevel,
        string diskId,
        ulong totalCapacity,
        ulong freeCapacity,
        string? firmwareVersion = null) : base(storageRecord, diskStatus)
    {
        DeviceId = deviceId;
        RaidStatus = raidStatus;
        RaidLevel = raidLevel;
        DiskId = diskId;
        TotalCapacity = totalCapacity;
        FreeCapacity = freeCapacity;
        FirmwareVersion = firmwareVersion;
    }

    /// <summary>
    /// Null whenever the caller passed null. RaidLevel below follows the same rule.
    /// </summary>
    [JsonInclude]
    public RaidStatus? RaidStatus { get; set; }

    [JsonInclude]
    public RaidLevel? RaidLevel { get; set; }

    [JsonInclude]
    public EntityIdDto DeviceId { get; set; } = null!;

    [JsonInclude]
    public string DiskId { get; set; } = null!;

    /// <summary>
    /// Both capacities are unsigned, and nothing here checks that FreeCapacity stays at or below
    /// TotalCapacity.
    /// </summary>
    [JsonInclude]
    public ulong TotalCapacity { get; set; }

    [JsonInclude]
    public ulong FreeCapacity { get; set; }

    [JsonInclude]
    public string? FirmwareVersion { get; set; }
}
