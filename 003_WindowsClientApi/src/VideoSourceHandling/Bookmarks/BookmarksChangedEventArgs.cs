/*
 * Event payload describing a change to bookmarks: a modification kind, full bookmark DTOs to add
 * or update, and int values for the ones to delete.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class BookmarksChangedEventArgs : ServerEventArgs
{
    public BookmarksChangedEventArgs(
        ModificationType modification,
        IList<BookmarkDto> bookmarkToAddOrUpdate,
        IList<int> bookmarksToDelete)
    {
        Modification = modification;
        // The bookmarkToAddOrUpdate parameter lands in ElementsToAddOrUpdate. Deletions carry only
        // int values, not DTOs, so a receiver gets no bookmark data for removed items.
        ElementsToAddOrUpdate = bookmarkToAddOrUpdate;
        ElementsToDelete = bookmarksToDelete;
    }

    public BookmarksChangedEventArgs()
    {
    }

    [JsonInclude]
    public ModificationType Modification { get; set; }

    [JsonInclude]
    public IList<BookmarkDto> ElementsToAddOrUpdate { get; set; }

    [JsonInclude]
    public IList<int> ElementsToDelete { get; set; }
}
