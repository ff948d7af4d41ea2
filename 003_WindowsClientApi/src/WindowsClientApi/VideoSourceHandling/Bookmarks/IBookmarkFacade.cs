using Axis.Core;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

/// <summary>
/// The Bookmark API allows creation, update and removal of bookmarks.
/// </summary>
[Facade]
public interface IBookmarkFacade
{
    /// <summary>
    /// Add a bookmark at a given time span.
    /// </summary>
    Task<AddBookmarkResultDto> AddBookmarkAsync(BookmarkDto bookmark, CancellationToken ct);

    /// <summary>
    /// Deletes the given bookmarks with the given ids.
    /// If a camera is not found, or it cannot be deleted, its status will be set as an error.
    /// </summary>
    Task RemoveBookmarksAsync(IReadOnlyList<IdDto> bookmarks, CancellationToken ct);

    /// <summary>
    /// Updates a bookmark at a given time for a given bookmark id. Only Mark Start Time, Mark End Time and Description can be updated.
    /// </summary>
    Task<UpdateBookmarkResultDto> UpdateBookmarkAsync(ServerIdDto serverId, BookmarkDto bookmark, CancellationToken ct);

    /// <summary>
    /// Get all bookmark on the local NVR.
    /// </summary>
    Task<IReadOnlyList<BookmarkDto>> GetBookmarksAsync(ServerIdDto serverId, CancellationToken ct);
}
