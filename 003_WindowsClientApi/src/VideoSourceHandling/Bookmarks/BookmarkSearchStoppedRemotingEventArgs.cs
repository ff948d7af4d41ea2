/*
 * Event payload saying a bookmark search session has stopped, with a flag for whether it
 * completed. Its Guid corresponds to SearchSessionIdentifier in BookmarkResultRemotingEventArgs.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class BookmarkSearchStoppedRemotingEventArgs : ServerEventArgs
{
    public BookmarkSearchStoppedRemotingEventArgs(Guid searchSessionIdentifier, bool isCompleted)
    {
        SearchSessionIdentifier = searchSessionIdentifier;
        IsCompleted = isCompleted;
    }

    public BookmarkSearchStoppedRemotingEventArgs()
    {
    }

    [JsonInclude]
    public Guid SearchSessionIdentifier { get; set; }

    [JsonInclude]
    public bool IsCompleted { get; set; }
}
