using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerSettings;

/// <summary>
/// Storage location and retention time are read and written as separate DTOs, so changing both
/// takes two set calls. Neither setter has a server ID parameter, so the server each one applies to
/// depends on the DTO's content. GetAccessibleLocalDisksAsync lists the disks offered on the given
/// server.
/// </summary>
[Facade]
public interface IBodyWornCorruptRecordingSettingsFacade
{
    /// <summary>
    /// Gets available disks.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<BodyWornCorruptRecordingDiskDto>> GetAccessibleLocalDisksAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets the body worn corrupt recording storage location.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<BodyWornCorruptRecordingStorageLocationDto> GetBodyWornCorruptRecordingStorageLocationAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sets the body worn corrupt recording storage location.
    /// </summary>
    /// <param name="bodyWornCorruptRecordingStorageLocationDto">The body Worn Corrupt Recording Storage Location DTO.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetBodyWornCorruptRecordingStorageLocationAsync(
        BodyWornCorruptRecordingStorageLocationDto bodyWornCorruptRecordingStorageLocationDto, CancellationToken ct);

    /// <summary>
    /// Gets the body worn corrupt recording retention time.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<BodyWornCorruptRecordingRetentionTimeDto> GetBodyWornCorruptRecordingRetentionTimeAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sets the body worn corrupt recording retention time.
    /// </summary>
    /// <param name="bodyWornCorruptRecordingRetentionTimeDto">The body Worn Corrupt Recording Retention Time DTO.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetBodyWornCorruptRecordingRetentionTimeAsync(
        BodyWornCorruptRecordingRetentionTimeDto bodyWornCorruptRecordingRetentionTimeDto, CancellationToken ct);
}
