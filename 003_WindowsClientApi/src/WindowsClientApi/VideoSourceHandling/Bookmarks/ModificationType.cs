namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

/// <summary>
/// None is zero, so an unset value is None, which clients must never send as an action.
/// </summary>
public enum ModificationType
{
    /// <summary>
    /// Clients and integrations are not allowed to use this value for actions.
    /// None set as any modifications.
    /// </summary>
    None = 0,

    /// <summary>
    /// The client or integration added a new bookmark.
    /// </summary>
    Add,

    /// <summary>
    /// The client or integration changed something on a bookmark.
    /// </summary>
    Update,

    /// <summary>
    /// The client or integration deleted a bookmark.
    /// </summary>
    Delete,
}
