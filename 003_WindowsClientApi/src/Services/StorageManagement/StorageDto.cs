/*
 * Holds the abstract storage base with its three polymorphic variants, plus id and record types.
 * StorageDto takes its server id from the storage record, so both carry the same server.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;

[JsonDerivedType(typeof(AxisRecorderDto), 0)]
[JsonDerivedType(typeof(LocalDiskDto), 1)]
[JsonDerivedType(typeof(NasDto), 2)]
[Dto]
public abstract class StorageDto : Dto
{
    /// <summary>
    /// storageRecord is dereferenced before any assignment, so passing null throws
    /// NullReferenceException.
    /// </summary>
    protected StorageDto(StorageRecordDto storageRecord, DiskStatus diskStatus) : base(storageRecord.ServerId)
    {
        StorageRecord = storageRecord;
        DiskStatus = diskStatus;
    }

    protected StorageDto()
    {
    }

    [JsonInclude]
    public StorageRecordDto StorageRecord { get; set; } = null!;

    [JsonInclude]
    public DiskStatus DiskStatus { get; set; }
}

[Dto]
public class StorageIdDto : Dto
{
    public StorageIdDto(Guid serverId, int id) : base(serverId)
    {
        Id = id;
    }

    public StorageIdDto()
    {
    }

    [JsonInclude]
    public int Id { get; set; }
}

[Dto]
public class StorageRecordDto : DBDto
{
    public StorageRecordDto(Guid serverId, int id, int version) : base(serverId, id, version)
    {
    }

    /// <summary>
    /// This overload has no serverId and forwards only id and version to DBDto.
    /// </summary>
    public StorageRecordDto(int id, int version) : base(id, version)
    {
    }

    public StorageRecordDto()
    {
    }
}
