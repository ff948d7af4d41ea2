/*
 * Reports the outcome of adding a bookmark: the bookmark and a flag saying whether it was added.
 * The value constructor forwards no server Guid, so the Dto base's parameterless constructor runs.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bookmarks;

[Dto]
public class AddBookmarkResultDto : Dto
{
    public AddBookmarkResultDto(
        BookmarkDto bookmark,
        bool isBookmarkAdded)
    {
        Bookmark = bookmark;
        IsBookmarkAdded = isBookmarkAdded;
    }

    public AddBookmarkResultDto()
    {
    }

    [JsonInclude]
    public BookmarkDto Bookmark { get; set; }

    [JsonInclude]
    public bool IsBookmarkAdded { get; set; }
}
