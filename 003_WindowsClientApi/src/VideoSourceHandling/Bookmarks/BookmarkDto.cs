/*
 * Database-backed bookmark record with a name, description, creation and target times, optional
 * camera and recording references, and a lock flag. The four constructors differ only in which of
 * server Guid, id and version they forward to DBDto.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class BookmarkDto : DBDto
{
    /// <summary>
    /// Explicitly forwards a null id and version rather than relying on an implicit base
    /// constructor call.
    /// </summary>
    public BookmarkDto()
        : base(null, null)
    {
    }

    public BookmarkDto(Guid serverId)
        : base(serverId, null, null)
    {
    }

    public BookmarkDto(int? id, int? version)
        : base(id, version)
    {
    }

    public BookmarkDto(Guid serverId, int? id, int? version)
        : base(serverId, id, version)
    {
    }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public string Description { get; set; }

    /// <summary>
    /// CreationDate and Time hold default(DateTime), the minimum DateTime value, until they are
    /// assigned.
    /// </summary>
    [JsonInclude]
    public DateTime CreationDate { get; set; }

    [JsonInclude]
    public DateTime Time { get; set; }

    [JsonInclude]
    public int? ObsoleteRecordingRef { get; set; }

    [JsonInclude]
    public int? CameraId { get; set; }

    [JsonInclude]
    public bool RecordingLock { get; set; }
}
