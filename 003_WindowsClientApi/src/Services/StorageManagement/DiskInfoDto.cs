/*
 * Snapshot of a disk's capacity and access state, with flags saying whether total and free space
 * fall below their minimums.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class DiskInfoDto : Dto
{
    /// <summary>
    /// Parameter order differs from property order, and two ulongs are interleaved with four bools.
    /// Swapping totalCapacity and freeCapacity, or two of the flags, compiles without error and
    /// stores the wrong values.
    /// </summary>
    public DiskInfoDto(
        ulong totalCapacity,
        bool diskExists,
        ulong freeCapacity,
        bool hasDiskAccess,
        bool isMinimumTotalBelow,
        bool isMinimumFreeBelow)
    {
        TotalCapacity = totalCapacity;
        DiskExists = diskExists;
        FreeCapacity = freeCapacity;
        HasDiskAccess = hasDiskAccess;
        IsMinimumTotalBelow = isMinimumTotalBelow;
        IsMinimumFreeBelow = isMinimumFreeBelow;
    }

    public DiskInfoDto()
    {
    }

    [JsonInclude]
    public ulong TotalCapacity { get; set; }

    [JsonInclude]
    public ulong FreeCapacity { get; set; }

    [JsonInclude]
    public bool IsMinimumFreeBelow { get; set; }

    [JsonInclude]
    public bool IsMinimumTotalBelow { get; set; }

    [JsonInclude]
    public bool DiskExists { get; set; }

    [JsonInclude]
    public bool HasDiskAccess { get; set; }
}
