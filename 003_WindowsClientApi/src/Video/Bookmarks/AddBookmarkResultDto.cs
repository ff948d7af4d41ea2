/*
 * Returns the outcome of adding a bookmark: the bookmark itself and a flag telling whether it was
 * added. Both values are set only by the constructor or by the serializer.
 */
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class AddBookmarkResultDto : Dto
    {
        public AddBookmarkResultDto(BookmarkDto bookmark, bool isBookmarkAdded)
        {
            Bookmark = bookmark;
            IsBookmarkAdded = isBookmarkAdded;
        }

        [DataMember]
        public BookmarkDto Bookmark { get; private set; }

        [DataMember]
        public bool IsBookmarkAdded { get; private set; }
    }
}
