/*
 * Edge storage states; Ok is 0 and the default, and later members count up implicitly.
 */
namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Statuses for edge-storage.
/// </summary>
public enum EdgeStorageStatus
{
    Ok,
    StorageFull,
    StorageLocked,
    StorageConnectedButUnavailable,
    StorageDisconnected,
    StorageFailed,
    StorageNotSupported,
    NoContact
}
