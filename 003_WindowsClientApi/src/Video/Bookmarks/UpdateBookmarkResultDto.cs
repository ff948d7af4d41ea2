/*
 * Returns the outcome of updating a bookmark: the bookmark and a flag telling whether the update
 * took place. Both values are set only by the constructor or by the serializer.
 */
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class UpdateBookmarkResultDto : Dto
    {
        public UpdateBookmarkResultDto(BookmarkDto bookmark, bool isBookmarkUpdated)
        {
            Bookmark = bookmark;
            IsBookmarkUpdated = isBookmarkUpdated;
        }

        [DataMember]
        public BookmarkDto Bookmark { get; private set; }

        [DataMember]
        public bool IsBookmarkUpdated { get; private set; }
    }
}
