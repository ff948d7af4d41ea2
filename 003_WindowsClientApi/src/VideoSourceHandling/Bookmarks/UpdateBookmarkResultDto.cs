/*
 * Reports the outcome of updating a bookmark: the bookmark and whether the update took place. No
 * server Guid is forwarded, so the Dto base's parameterless constructor runs.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class UpdateBookmarkResultDto : Dto
{
    public UpdateBookmarkResultDto(BookmarkDto bookmark, bool isBookmarkUpdated)
    {
        Bookmark = bookmark;
        IsBookmarkUpdated = isBookmarkUpdated;
    }

    public UpdateBookmarkResultDto()
    {
    }

    [JsonInclude]
    public BookmarkDto Bookmark { get; set; }

    [JsonInclude]
    public bool IsBookmarkUpdated { get; set; }
}
