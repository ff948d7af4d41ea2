/*
 * Event payload that pairs a list of bookmarks with a search-session Guid.
 * BookmarkSearchStoppedRemotingEventArgs carries a Guid with the same name, so result batches and
 * the stop notice can be tied to one session.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class BookmarkResultRemotingEventArgs : ServerEventArgs
{
    public BookmarkResultRemotingEventArgs(Guid searchSessionIdentifier, IList<BookmarkDto> bookmarks)
    {
        SearchSessionIdentifier = searchSessionIdentifier;
        Bookmarks = bookmarks;
    }

    public BookmarkResultRemotingEventArgs()
    {
    }

    [JsonInclude]
    public IList<BookmarkDto> Bookmarks { get; set; }

    [JsonInclude]
    public Guid SearchSessionIdentifier { get; set; }
}
